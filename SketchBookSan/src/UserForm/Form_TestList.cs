/*
 * Lets the operator pick a model and edit the serial number and MAC address, then writes them to
 * the controller's ID file. The fields start from the values held on f1.user and the model index
 * saved in Settings. Write stores the edits back on f1.user before MakeIdData is called.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Product test: writes the controller's ID file (0:Id.csv) with the serial number, MAC
    /// address and model, made by user.MakeIdData.
    /// </summary>
    public partial class Form_TestList : Form
    {
        private Form1 f1;

        public Form_TestList(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_TestList_Load(object sender, EventArgs e)
        {
            comboBox_Model.Items.AddRange(new object[] { "DALDARIX-Z", "PM2" });
            // A saved index at or past the list's count is ignored and leaves no model selected,
            // so Write does nothing until one is picked.
            if (Settings.Default.Test_ModelNo < comboBox_Model.Items.Count) comboBox_Model.SelectedIndex = Settings.Default.Test_ModelNo;
            textBox_Serial.Text = f1.user._ID_SerialNo;
            textBox_Mac.Text = f1.user._ID_Macadress;
        }

        private void button_Write_Click(object sender, EventArgs e)
        {
            // With no model chosen, or when the communication check fails, nothing is saved or
            // written.
            if (comboBox_Model.SelectedIndex < 0 || !f1.user.ComimucationCheck()) return;
            Settings.Default.Test_ModelNo = comboBox_Model.SelectedIndex;
            f1.user._ID_SerialNo = textBox_Serial.Text;
            f1.user._ID_Macadress = textBox_Mac.Text;
            f1.user.fileWrite("0:Id.csv", f1.user.MakeIdData((string)comboBox_Model.SelectedItem));
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
