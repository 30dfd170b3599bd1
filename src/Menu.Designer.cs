namespace WindowsMediaPlay
{
    partial class Menu
    {
        private void InitializeComponent()
        {
            this.Text = common.softwardName;
        }
    }
}
