/*
 * Defines the application's startup window, whose constructor builds its controls through
 * InitializeComponent.
 */
using System.Windows.Forms;

namespace WindowsMediaPlay
{
    public partial class Menu : Form
    {
        public Menu()
        {
            InitializeComponent();
        }
    }
}
