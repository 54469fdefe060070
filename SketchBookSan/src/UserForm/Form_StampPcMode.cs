/*
 * Every 200 ms, refreshes a status line showing STA, LineNumber and ERR from f1.user.mbInfomation.
 * Each button only stores one User.MB3ControlFlag value in user.MB3StartFlag, overwriting the
 * previous one, and returns at once. Nothing in this window sends data itself.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// PC mode marking: the program has been sent as file 000; this window starts, pauses,
    /// resumes and stops it through user.MB3StartFlag and shows the machine status.
    /// </summary>
    public partial class Form_StampPcMode : Form
    {
        private Form1 f1;

        public Form_StampPcMode(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_StampPcMode_Load(object sender, EventArgs e)
        {
            // Filled once at Load so the label is not blank until the first tick.
            UpdateView();
            timer_Status.Start();
        }

        private void UpdateView()
        {
            MbInfomation mb = f1.user.mbInfomation;
            label_Status.Text = "STA:" + mb.STA + "  Line:" + mb.LineNumber.ToString() + "  Err:" + mb.ERR.ToString();
        }

        private void timer_Status_Tick(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            f1.user.MB3StartFlag = User.MB3ControlFlag.Start;
        }

        private void button_Pause_Click(object sender, EventArgs e)
        {
            f1.user.MB3StartFlag = User.MB3ControlFlag.Pause;
        }

        private void button_ReStart_Click(object sender, EventArgs e)
        {
            f1.user.MB3StartFlag = User.MB3ControlFlag.ReStart;
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            f1.user.MB3StartFlag = User.MB3ControlFlag.Stop;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            // Polling stops before the window closes.
            timer_Status.Stop();
            Close();
        }
    }
}
