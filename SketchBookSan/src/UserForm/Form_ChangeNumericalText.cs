/*
 * Lets the user retype the Texts value of the grid rows flagged in LineEnable and sends each edit
 * back through Form1 as it is typed. Load shows the text of the first flagged row that has text
 * and builds Y, the list of flagged row indices. TextChanged filters and shortens the typed text,
 * and KeyUp passes it with X and Y to ChangeDataGridData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    public partial class Form_ChangeNumericalText : Form
    {

        /// <summary>
        /// The caption is saved, overwritten and restored before InitializeComponent, so these
        /// lines leave Text unchanged. F1 replaces the Form1 built by the field initializer, and
        /// _LineEnable replaces the default 128-flag array; its length sets how many grid rows are
        /// scanned.
        /// </summary>
        public Form_ChangeNumericalText(Form1 F1, bool[] _LineEnable,DataGridView dataGridViewA, int x)
        {
            String text = this.Text;
            //　▼書き込んだらビルドする場所
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            //　▲書き込んだらビルドする場所
            this.Text = text;
            InitializeComponent();
            f1 = F1;
            LineEnable = _LineEnable;
            DT = dataGridViewA;
            X = x;
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Runs the same search as Load without showing anything, and sets TopNum to the first
        /// flagged row whose Texts is not empty. Every flagged row up to that match needs a Texts
        /// value, because ToString is called on it.
        /// </summary>
        public bool CheckOpen()
        {
            TopNum = -1;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    if (DT.Rows[i].Cells["Texts"].Value.ToString() != "")
                    {
                        TopNum = i;
                        break;
                    }
                }
            }
            if (TopNum == -1)
            {
                return false;
            }
            return true;
        }

        private void Form_ChangeNumericalValue_Load(object sender, EventArgs e)
        {
            Font baseFont = this.Font;
            // At 144 DPI the scale is 1.5, so a 9 pt form font becomes 13.5 pt and replaces the 14
            // pt font the designer set on the text box.
            Font scaledFont = new Font(baseFont.Name, baseFont.Size * DpiScale);
            this.textBox_Value.Font = scaledFont;
            this.button_Chancel.Font = scaledFont;

            TopNum = -1;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    if (DT.Rows[i].Cells["Texts"].Value.ToString() != "")
                    {
                        TopNum = i;
                        break;
                    }
                }
            }
            if (TopNum == -1)
            {
                this.Close();
                return;
            }
            // Flags set at rows 2 and 5 give SelectNum 2 and Y = {2, 5}; the loop stops as soon as
            // Y is full.
            SelectNum = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                        SelectNum++;
                }
            }
            Y = new int[SelectNum ];
            int count = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i] == true)
                {
                    Y[count] = i;
                    count++;
                }
                if (SelectNum <= count)
                {
                    break;
                }
            }

            string T = "";
            T = DT.Rows[TopNum].Cells["Texts"].Value.ToString();
            textBox_Value.Text = T;
            LoadTextData = T;
            // CMD is read only from the first flagged row that has text; "DM" turns off IME input,
            // and TextChanged also uses CMD to choose the length limit.
            CMD = DT.Rows[TopNum].Cells["CMD"].Value.ToString();
            switch (CMD)
            {
                case "DM":
                    textBox_Value.ImeMode = ImeMode.Disable;
                    break;

                case "QR":
                    break;
                default:
                    break;

            }
        }
        static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96f;



        /// <summary>
        /// Each key release sends the whole box text, so Form1 receives every intermediate edit.
        /// </summary>
        private void textBox_Value_KeyUp(object sender, KeyEventArgs e)
        {
            f1.ChangeDataGridData("Texts", textBox_Value.Text, X, Y);
        }

        /// <summary>
        /// CheckTextSerial runs first, then GetByteSubstr cuts the text to a limit of 80 for a
        /// single QR or DM row and 50 otherwise, including every multi-row edit. When b comes back
        /// set, the caret is moved to the end of the text.
        /// </summary>
        private void textBox_Value_TextChanged(object sender, EventArgs e)
        {
            bool b = false;
            textBox_Value.Text = Form_CMD_setText.CheckTextSerial(textBox_Value.Text);
            
            if (SelectNum == 1)
            {
                switch (CMD)
                {
                    case "QR":
                    case "DM":
                        textBox_Value.Text = Form_CMD_setText.GetByteSubstr(textBox_Value.Text, 80, ref b);
                        break;
                    default:
                        textBox_Value.Text = Form_CMD_setText.GetByteSubstr(textBox_Value.Text, 50, ref b);
                        break;

                }
            }
            else
            {
                textBox_Value.Text = Form_CMD_setText.GetByteSubstr(textBox_Value.Text, 50, ref b);
            }
            if(b)
            {
                textBox_Value.SelectionStart = textBox_Value.Text.Length;
            }

        }

    }
}
