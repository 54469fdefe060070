using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Picks the reference point (origin) of a step: T/M/B for the row and L/C/R for the column,
    /// e.g. "BL". Opened for one row (the caller presets Cmd and RefrencePoint) or for the enabled
    /// rows from the grid header, where the first enabled row with a command gives the start value.
    /// </summary>
    public partial class Form_CMD_RefrencePoint : Form
    {
        private Form1 f1;
        private bool[] LineEnable;
        private DataGridView DT;
        private int X;
        public string Cmd = "";
        public string RefrencePoint = "";

        public Form_CMD_RefrencePoint(Form1 F1, bool[] _LineEnable, DataGridView dataGridViewA, int x)
        {
            InitializeComponent();
            f1 = F1;
            LineEnable = _LineEnable;
            DT = dataGridViewA;
            X = x;
        }

        /// <summary>
        /// Returns the first enabled row whose CMD is not empty, or -1.
        /// </summary>
        private int TopRow()
        {
            for (int i = 0; i < LineEnable.Length && i < DT.Rows.Count; i++)
            {
                if (LineEnable[i] && DT.Rows[i].Cells["CMD"].Value.ToString() != "")
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// True when some enabled row has a command, so the dialog has something to change.
        /// </summary>
        public bool CheckOpen()
        {
            return TopRow() != -1;
        }

        private RadioButton[] Points()
        {
            return new RadioButton[] { radioButton_TL, radioButton_TC, radioButton_TR, radioButton_ML, radioButton_MC,
                radioButton_MR, radioButton_BL, radioButton_BC, radioButton_BR };
        }

        private void Form_CMD_RefrencePoint_Load(object sender, EventArgs e)
        {
            if (Cmd == "")
            {
                int top = TopRow();
                if (top != -1)
                {
                    Cmd = DT.Rows[top].Cells["Cmd"].Value.ToString();
                    RefrencePoint = DT.Rows[top].Cells["Orign"].Value.ToString();
                }
            }
            this.Text = this.Text + " " + Cmd;
            foreach (RadioButton rb in Points())
            {
                rb.Checked = rb.Text == RefrencePoint;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            foreach (RadioButton rb in Points())
            {
                if (rb.Checked) RefrencePoint = rb.Text;
            }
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
