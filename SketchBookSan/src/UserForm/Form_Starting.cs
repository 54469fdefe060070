using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Splash window shown while the main window loads; the main window disposes it when done.
    /// </summary>
    public partial class Form_Starting : Form
    {
        public Form_Starting()
        {
            InitializeComponent();
        }

        private void Form_Starting_Shown(object sender, EventArgs e)
        {
            label_Version.Text = "Ver. " + Application.ProductVersion;
            // The loading runs on the UI thread, so the window is painted once here.
            Refresh();
        }
    }
}
