using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Sets up serial counter n (1 to 4) of the current stamp file: start, end, format, repeat,
    /// step, reset and reset time, shown from UserStamp.SerialUnit. OK writes the fields into
    /// UserStamp.Serial (sent with the stamp file) and updates SerialUnit from them. The counter's present value comes from the controller (the caller
    /// asks for it just before opening) and can be changed here too.
    /// </summary>
    public partial class Form_serial_settingOne : Form
    {
        private Form1 f1;
        private int n;
        private int Base;
        private string[] NowCounts;

        public Form_serial_settingOne(Form1 F1, int _n)
        {
            InitializeComponent();
            f1 = F1;
            n = _n;
            // Counter n uses Serial[8(n-1)+1] to Serial[8(n-1)+7].
            Base = 8 * (n - 1);
        }

        private void Form_serial_settingOne_Load(object sender, EventArgs e)
        {
            this.Text = "Serial " + n.ToString();
            var unit = f1.userStamp.SerialUnit[f1.user.StampFileNo, n - 1];
            textBox_Min.Text = unit.Min.ToString();
            textBox_Max.Text = unit.Max.ToString();
            comboBox_View.SelectedItem = unit.View;
            numericUpDown_Repeat.Value = Math.Max(1, Math.Min(20, unit.Repeat));
            numericUpDown_Skip.Value = Math.Max(1, Math.Min(10, unit.Skip));
            comboBox_Reset.SelectedItem = unit.Reset;
            textBox_Time.Text = unit.Time.ToString("HH:mm");
            textBox_Now.Enabled = false;
        }

        /// <summary>
        /// Waits for the controller's counter list (one line per stamp file: no, c1, c2, c3, c4)
        /// and shows counter n of the current file.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (NowCounts != null || f1.user._Serial4 == "") return;
            try
            {
                f1.user.Update_serialDialogView(f1.user._Serial4);
                string[] lines = f1.user._Serial4.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                NowCounts = lines[f1.user.StampFileNo].Split(',');
                textBox_Now.Text = NowCounts[n];
                textBox_Now.Enabled = true;
            }
            catch
            {
                NowCounts = null;
            }
            timer1.Stop();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string[] s = f1.userStamp.Serial;
            s[Base + 1] = textBox_Min.Text;
            s[Base + 2] = textBox_Max.Text;
            if (comboBox_View.SelectedItem != null) s[Base + 3] = comboBox_View.SelectedItem.ToString();
            s[Base + 4] = numericUpDown_Repeat.Value.ToString();
            s[Base + 5] = numericUpDown_Skip.Value.ToString();
            if (comboBox_Reset.SelectedItem != null) s[Base + 6] = comboBox_Reset.SelectedItem.ToString();
            s[Base + 7] = textBox_Time.Text;
            f1.userStamp.SeriaLDataUpdate(f1.user.StampFileNo);
            // A changed present value is sent back with the other three counters unchanged.
            if (NowCounts != null && NowCounts[n] != textBox_Now.Text)
            {
                NowCounts[n] = textBox_Now.Text;
                f1.user.At_CmdSetSerial4(f1.user.StampFileNo.ToString() + "," + NowCounts[1] + "," + NowCounts[2] + "," + NowCounts[3] + "," + NowCounts[4]);
            }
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
