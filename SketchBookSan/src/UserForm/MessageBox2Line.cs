using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// A confirmation box with a title (text) and two message lines (s1, s2); OK or Cancel.
    /// </summary>
    public partial class MessageBox2Line : Form
    {
        public string text = "";
        public string s1 = "";
        public string s2 = "";

        public MessageBox2Line()
        {
            InitializeComponent();
        }

        private void MessageBox2Line_Load(object sender, EventArgs e)
        {
            this.Text = text;
            label_1.Text = s1;
            label_2.Text = s2;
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
