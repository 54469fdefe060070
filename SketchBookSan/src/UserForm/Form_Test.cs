using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Test run of the controller: test/normal mode, LED test, output test, one solenoid shot and
    /// homing, with the machine status shown.
    /// </summary>
    public partial class Form_Test : Form
    {
        private Form1 f1;

        public Form_Test(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_Test_Load(object sender, EventArgs e)
        {
            timer_Status.Start();
        }

        private void timer_Status_Tick(object sender, EventArgs e)
        {
            label_Status.Text = "STA:" + f1.user.mbInfomation.STA + "  Err:" + f1.user.mbInfomation.ERR.ToString()
                + "  " + f1.user.DALDARIX_Version_Text.TrimEnd('\r', '\n');
        }

        private void button_TestMode_Click(object sender, EventArgs e) { f1.user.At_test_comand(); }
        private void button_Nomal_Click(object sender, EventArgs e) { f1.user.At_Nomal_comand(); }
        private void button_Led_Click(object sender, EventArgs e) { f1.user.Set_LedTEST(); }
        private void button_LedEnd_Click(object sender, EventArgs e) { f1.user.Set_LedTESTEnd(); }
        private void button_IoOut_Click(object sender, EventArgs e) { f1.user.Set_IoOutTEST(); }
        private void button_IoEnd_Click(object sender, EventArgs e) { f1.user.End(); }
        private void button_Sole_Click(object sender, EventArgs e)
        {
            // The typed text is taken into Value first: Mono can leave the first typed number unparsed.
            if (decimal.TryParse(numericUpDown_Sole.Text, out decimal typed)) numericUpDown_Sole.Value = Math.Max(numericUpDown_Sole.Minimum, Math.Min(numericUpDown_Sole.Maximum, typed));
            f1.user.At_CmdSetSoleON((int)numericUpDown_Sole.Value);
        }
        private void button_Home_Click(object sender, EventArgs e) { f1.user.At_CmdSetHome(); }

        private void button_Close_Click(object sender, EventArgs e)
        {
            timer_Status.Stop();
            Close();
        }
    }
}
