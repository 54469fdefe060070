using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Enters the dummy text shown in place of an insert field until real data arrives.
    /// </summary>
    public partial class Form_CMD_SetInsetDummy : Form
    {
        public string DummyString = "";

        public Form_CMD_SetInsetDummy()
        {
            InitializeComponent();
        }

        private void Form_CMD_SetInsetDummy_Load(object sender, EventArgs e)
        {
            textBox_Dummy.Text = DummyString;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DummyString = textBox_Dummy.Text;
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
