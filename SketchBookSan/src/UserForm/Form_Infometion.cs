/*
 * Shows the program's version, the controller's version text, its serial number, MAC and tool
 * names as read-only text taken from the main form's user and userStamp objects. Load fills the
 * box once and starts a 500 ms timer, so values that arrive while the window is open appear on a
 * later tick. OK stops the timer and closes.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Version information: this program, the controller's "@@VER" reply (requested by the caller
    /// with user.get_Ver), its ID and tool names.
    /// </summary>
    public partial class Form_Infometion : Form
    {
        private Form1 f1;

        public Form_Infometion(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_Infometion_Load(object sender, EventArgs e)
        {
            UpdateView();
            timer_Info.Start();
        }

        private void UpdateView()
        {
            // TrimEnd drops the reply's trailing line breaks so no blank line appears before
            // "Serial No".
            string s = "SketchBookSan " + Application.ProductVersion + "\r\n"
                + "Version : " + f1.user.DALDARIX_Version_Text.TrimEnd('\r', '\n') + "\r\n"
                + "Serial No : " + f1.user._ID_SerialNo + "\r\n"
                + "MAC : " + f1.user._ID_Macadress + "\r\n"
                + "Tool : " + f1.userStamp._Name_tool + "  " + f1.userStamp._Name_HeadNo + "  " + f1.userStamp._Name_Series;
            // Skipping an unchanged text keeps each tick from reassigning Text and resetting the
            // user's selection.
            if (textBox_Info.Text != s) textBox_Info.Text = s;
        }

        private void timer_Info_Tick(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The timer stops first, so no refresh runs while the form closes.
            timer_Info.Stop();
            Close();
        }
    }
}
