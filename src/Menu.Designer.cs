namespace WindowsMediaPlay
{
    partial class Menu
    {
        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = common.softwardName;
        }
    }
}
