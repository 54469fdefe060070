/*
 * The timer ticks once a second and starts a background ping only when no ping is still running.
 * The worker records the outcome in volatile flags that the next tick reads. Each tick also
 * advances Form1.RetryContTCP, which drives the progress bar. The dialog closes with OK once a
 * ping has succeeded, and with Cancel when the counter reaches ProgressMax or the user cancels.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Waits for the controller's Wi-Fi address (the ui_wIP_* settings) to answer a ping, one try a
    /// second, counting Form1.RetryContTCP up to ProgressMax. OK when it answers, Cancel when the
    /// tries run out or the user cancels.
    /// </summary>
    public partial class Form_ConectingWIfi : Form
    {
        private Form1 f1;
        /// <summary>
        /// pingOK is set by the worker and read by the timer, and pinging keeps at most one ping in
        /// flight.
        /// </summary>
        private volatile bool pingOK, pinging;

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
            // A reply is seen on the tick after it arrives, so success is reported up to a second
            // late.
            if (pingOK)
            {
                timer_Ping.Stop();
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            if (!pinging)
            {
                pinging = true;
                var st = Properties.Settings.Default;
                string ip = st.ui_wIP_Address1 + "." + st.ui_wIP_Address2 + "." + st.ui_wIP_Address3 + "." + st.ui_wIP_Address4;
                Task.Run(() =>
                {
                    // The 900 ms timeout stays under the 1000 ms tick, and any exception leaves
                    // pingOK false.
                    try { pingOK = new System.Net.NetworkInformation.Ping().Send(ip, 900).Status == System.Net.NetworkInformation.IPStatus.Success; }
                    catch { }
                    pinging = false;
                });
            }
            // The counter is not reset here. For example, with ProgressMax 10 and a count of 0 at
            // open, the tenth tick cancels the dialog.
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
