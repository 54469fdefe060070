/*
 * Opens with the picker at the PC's time and, if the link check passes, asks the controller for
 * its clock. A timer then redraws both times on every tick until the Close button stops it. Each
 * button runs ComimucationCheck first and does nothing when that check fails.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The controller's clock: reads it ("@@calender" into user._TimeMB) and sets it to the PC's
    /// time or to the time chosen here ("@@set_calender").
    /// </summary>
    public partial class Form_setting_Clock : Form
    {
        private Form1 f1;

        public Form_setting_Clock(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_setting_Clock_Load(object sender, EventArgs e)
        {
            dateTimePicker_Set.Value = DateTime.Now;
            if (f1.user.ComimucationCheck())
            {
                f1.user.At_CmdCalender();
            }
            timer_Clock.Start();
        }

        private void timer_Clock_Tick(object sender, EventArgs e)
        {
            label_PcTime.Text = "PC : " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            // Shows whatever _TimeMB holds at this tick, so the MB line changes only after
            // something writes that field. TrimEnd drops the trailing CR/LF so the reply's line
            // end does not reach the label.
            label_MbTime.Text = "MB : " + f1.user._TimeMB.TrimEnd('\r', '\n');
        }

        private void button_SetPcTime_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            f1.user.At_CmdSetCalender(DateTime.Now);
        }

        private void button_Set_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            f1.user.At_CmdSetCalender(dateTimePicker_Set.Value);
        }

        private void button_Read_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            f1.user.At_CmdCalender();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            timer_Clock.Stop();
            Close();
        }
    }
}
