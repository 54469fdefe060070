using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Edits a positioning (bypass) step: its command BYP or byp, the wait time W and the Z height h.
    /// The caller presets CMD, wait_time and PosZ and reads them back after OK.
    /// </summary>
    public partial class Form_CMD_POS : Form
    {
        private Form1 f1;
        public int IndexY;
        public string CMD = "";
        public string wait_time = "";
        public string PosZ = "";

        public Form_CMD_POS(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_CMD_POS_Load(object sender, EventArgs e)
        {
            radioButton_byp.Checked = CMD == "byp";
            radioButton_BYP.Checked = !radioButton_byp.Checked;
            textBox_Wait.Text = wait_time;
            textBox_Z.Text = PosZ;
            // The height is used only with a lift of type 1 to 4, as in the grid shading.
            string lift = f1.userStamp._Name_Lift;
            textBox_Z.Enabled = lift == "1" || lift == "2" || lift == "3" || lift == "4";
            label_ZUnit.Text = f1.userStamp._Unit == "mm" ? "mm" : "inch";
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            CMD = radioButton_byp.Checked ? "byp" : "BYP";
            wait_time = textBox_Wait.Text;
            PosZ = textBox_Z.Text;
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
