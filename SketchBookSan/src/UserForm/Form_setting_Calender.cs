/*
 * Shows in the grid only the parameter lines that Form_Setting_Setting.CalenderLines picks out. On
 * OK, ApplyParamGrid writes the grid back into the full parameter text, split into lines. The
 * result is sent on only when it differs from the text that was shown; Cancel discards the grid.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The calendar code lines of the controller's parameters (month, year, day, shift, hour);
    /// OK writes the changed text through Form1.UpdateParameterDone.
    /// </summary>
    public partial class Form_setting_Calender : Form
    {
        private Form1 f1;

        public Form_setting_Calender(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_setting_Calender_Load(object sender, EventArgs e)
        {
            Form_Setting_Setting.FillParamGrid(dataGridView_Calender, f1.user.DALDARIX_parameter_Text, Form_Setting_Setting.CalenderLines);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string text = f1.user.DALDARIX_parameter_Text;
            // Splitting and rejoining on the same "\r\n" leaves lines outside the grid unchanged,
            // so only grid edits can make the texts differ.
            string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            Form_Setting_Setting.ApplyParamGrid(dataGridView_Calender, lines);
            string newText = string.Join("\r\n", lines);
            // When nothing was edited, UpdateParameterDone is not called.
            if (newText != text)
            {
                f1.UpdateParameterDone(newText);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
