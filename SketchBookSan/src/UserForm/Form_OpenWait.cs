using System;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Modeless "please wait" window shown by User during transfers. With Flag (bulk stamp files,
    /// fonts) it shows the progress of the current file (user.Parsent) and of the whole transfer
    /// (user.FopntParsent), and Stop asks User to end the transfer (user.OpenWaitStopFlag).
    /// </summary>
    public partial class Form_OpenWait : Form
    {
        public string Message = "";
        public bool Flag = false;
        private User user;

        public Form_OpenWait(User User)
        {
            InitializeComponent();
            user = User;
        }

        private void Form_OpenWait_Load(object sender, EventArgs e)
        {
            label_Message.Text = Message;
            progressBar_File.Visible = Flag;
            progressBar_All.Visible = Flag;
            button_Stop.Visible = Flag;
            timer1.Enabled = Flag;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar_File.Value = Math.Max(0, Math.Min(100, user.Parsent));
            progressBar_All.Value = Math.Max(0, Math.Min(100, user.FopntParsent));
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            user.OpenWaitStopFlag = true;
            button_Stop.Enabled = false;
        }
    }
}
