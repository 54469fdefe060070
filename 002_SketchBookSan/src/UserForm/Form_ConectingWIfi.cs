using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Waits for the controller's Wi-Fi to answer a ping (Form1.WifiPingCHeck), one try a second,
    /// counting Form1.RetryContTCP up to ProgressMax. OK when it answers, Cancel when the tries
    /// run out or the user cancels.
    /// </summary>
    public partial class Form_ConectingWIfi : Form
    {
        private Form1 f1;

        public Form_ConectingWIfi(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        public int ProgressMax
        {
            get { return progressBar_TcpConecting.Maximum; }
            set { progressBar_TcpConecting.Maximum = value; }
        }

        private void Form_ConectingWIfi_Load(object sender, EventArgs e)
        {
            timer_Ping.Start();
        }

        private void timer_Ping_Tick(object sender, EventArgs e)
        {
            if (Form1.PingOK)
            {
                timer_Ping.Stop();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (!Form1.WifiPinfDone)
            {
                Task.Run(() => Form1.WifiPingCHeck());
            }
            f1.RetryContTCP++;
            if (ProgressMax <= f1.RetryContTCP)
            {
                timer_Ping.Stop();
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            progressBar_TcpConecting.Value = f1.RetryContTCP;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            timer_Ping.Stop();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
