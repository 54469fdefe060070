using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Start page shown before the main window when Settings.StarScreen is set. OK starts the
    /// program; closing it any other way ends the program.
    /// </summary>
    public partial class Form_StartPage : Form
    {
        public Form_StartPage()
        {
            InitializeComponent();
        }

        private void Form_StartPage_Load(object sender, EventArgs e)
        {
            label_Version.Text = "Ver. " + Application.ProductVersion;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
