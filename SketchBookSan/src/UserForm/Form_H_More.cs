using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Switches Pause, Mirror and Reverse of row IndexY. Each change is written into the row at
    /// once and the preview redrawn; the caller puts the old values back unless OK is pressed.
    /// </summary>
    public partial class Form_H_More : Form
    {
        private Form1 f1;
        public int IndexY;
        private bool Loading;

        public Form_H_More(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_H_More_Load(object sender, EventArgs e)
        {
            Loading = true;
            checkBox_Pause.Checked = f1.userStamp.dt_Stamp.Rows[IndexY]["Pause"].ToString() == "True";
            checkBox_Mirror.Checked = f1.userStamp.dt_Stamp.Rows[IndexY]["Mirror"].ToString() == "True";
            checkBox_Reverse.Checked = f1.userStamp.dt_Stamp.Rows[IndexY]["Reverse"].ToString() == "True";
            Loading = false;
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            CheckBox cb = (CheckBox)sender;
            f1.userStamp.dt_Stamp.Rows[IndexY][(string)cb.Tag] = cb.Checked ? "True" : "False";
            f1.UpdateStampView("def");
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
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
