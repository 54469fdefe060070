/*
 * Shows the four serial counters held in f1.user.mbInfomation and opens an edit dialog for the one
 * whose button was pressed. After that dialog closes, the labels are read again so that changes
 * made while it was open appear.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The four serial counters: shows their current values and opens Form_serial_settingOne for
    /// one of them, after asking the controller for the counters ("@@get_serial").
    /// </summary>
    public partial class Form_serial_setting : Form
    {
        private Form1 f1;

        public Form_serial_setting(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_serial_setting_Load(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void UpdateView()
        {
            label_Serial1.Text = f1.user.mbInfomation.Serial1;
            label_Serial2.Text = f1.user.mbInfomation.Serial2;
            label_Serial3.Text = f1.user.mbInfomation.Serial3;
            label_Serial4.Text = f1.user.mbInfomation.Serial4;
        }

        private void button_Serial_Click(object sender, EventArgs e)
        {
            // The counter number is the suffix of the button's name, so button_Serial3 gives 3 and
            // all four buttons share this handler.
            int n = int.Parse(((Button)sender).Name.Substring("button_Serial".Length));
            Form_serial_settingOne form = new Form_serial_settingOne(f1, n);
            form.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(form);
            // The counter request is sent before ShowDialog, which blocks here until the dialog
            // closes.
            f1.user.At_CmdgetSerial4();
            form.ShowDialog();
            // A form shown with ShowDialog is not disposed by closing, so it is disposed here.
            form.Dispose();
            UpdateView();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
