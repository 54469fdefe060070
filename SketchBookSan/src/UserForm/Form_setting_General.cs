using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// One-line text entry: the caller sets the title, the prompt Label_1 and the start text
    /// TextBos_1, and reads TextBos_1 after OK.
    /// </summary>
    public partial class Form_setting_General : Form
    {
        public Form_setting_General()
        {
            InitializeComponent();
        }

        public string Label_1
        {
            get { return label_1.Text; }
            set { label_1.Text = value; }
        }

        public string TextBos_1
        {
            get { return textBox_1.Text; }
            set { textBox_1.Text = value; }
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
