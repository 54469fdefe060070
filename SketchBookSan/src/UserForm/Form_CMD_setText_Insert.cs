/*
 * Dialog for an insert field's number and dummy text. The caller presets IndexNoumber and
 * DummyString before showing it, and Load copies them into the controls. OK writes the chosen
 * values back into the same fields, and Cancel leaves them unchanged.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Picks an insert field number and its dummy text for the code "@I[n,dummy]".
    /// </summary>
    public partial class Form_CMD_setText_Insert : Form
    {
        private Form1 f1;
        public int StampFileLineIndex;
        public int IndexNoumber = 1;
        public string DummyString = "";

        public Form_CMD_setText_Insert(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_CMD_setText_Insert_Load(object sender, EventArgs e)
        {
            // Insert numbers run from 1 to InsertMax - 1, as in the barcode field picker.
            for (int i = 1; i < MbInfomation.InsertMax; i++)
            {
                comboBox_No.Items.Add(i.ToString());
            }
            // The items are the strings "1", "2", and so on, so the preset number is matched by
            // its text.
            comboBox_No.SelectedItem = IndexNoumber.ToString();
            textBox_Dummy.Text = DummyString;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // If nothing is selected, IndexNoumber keeps its preset value instead of being parsed
            // from null.
            if (comboBox_No.SelectedItem != null)
            {
                IndexNoumber = int.Parse(comboBox_No.SelectedItem.ToString());
            }
            DummyString = textBox_Dummy.Text;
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
