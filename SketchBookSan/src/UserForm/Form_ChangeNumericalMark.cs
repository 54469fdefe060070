/*
 * Shows a small dialog that sets one grid column to "True" or "False" for every enabled row at
 * once. The constructor keeps the main form, the per-row flags, the grid and the column index.
 * Load collects the enabled row indices and the column name, and either button passes them to
 * Form1.ChangeDataGridData and closes. CheckOpen can be called before showing the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public partial class Form_ChangeNumericalMark : Form
    {
        private Form1 f1 = new Form1();
        private DataGridView DT;
        private string Column = "";
        private int X, TopNum;
        private int[] Y;
        public string thisText = "";
        /// <summary>
        /// One flag per grid row; row i is included only when LineEnable[i] is true. The
        /// constructor replaces it with the caller's array, so that array's length sets how many
        /// rows are scanned.
        /// </summary>
        private bool[] LineEnable = new bool[UserTool.UserStamp.StampMax];
        /// <summary>
        /// Screen horizontal DPI relative to 96; for example, 144 DPI gives 1.5. Load uses it to
        /// scale the Close button's font.
        /// </summary>
        private static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96;
        public Form_ChangeNumericalMark(Form1 F1 , bool[] _LineEnable , DataGridView dataGridViewA, int x)
        {
            #region デザイン項目
            string preview = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = preview;
            #endregion デザイン項目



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
        private void Form_ChangeNumericalValue_Load(object sender, EventArgs e)
        {
            #region デザイン項目
            Font BaseFont = this.Font;
            this.Text = thisText;
            Font Designfont = new Font(BaseFont.Name, BaseFont.Size * DpiScale);
            button_Chancel.Font = Designfont;
            #endregion デザイン項目

            // First enabled row whose cell in column X is non-empty, or -1 when there is none.
            TopNum = -1;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    if (DT.Rows[i].Cells[X].Value.ToString() != "")
                    {
                        TopNum = i;
                        break;
                    }
                }
            }

            // Two passes: count the enabled rows to size Y, then fill Y with their indices. For
            // example, flags {true,false,true,true} give Y = {0,2,3}.
            int YCount;
            YCount = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    YCount++;
                }
            }
            Y = new int[YCount];
            YCount = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    Y[YCount] = i;
                    YCount++;
                }
                // Stops once the last enabled row is stored. With no enabled rows, Y is empty and
                // the loop ends after the first row.
                if (YCount >= Y.Length)
                {
                    break;
                }
            }
            Column = DT.Columns[X].Name;
        }

        /// <summary>
        /// Returns true when any enabled row has a non-empty CMD cell. It uses only constructor
        /// state, so it works before the form loads.
        /// </summary>
        public bool CheckOpen()
        {
            TopNum = -1;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    if (DT.Rows[i].Cells["CMD"].Value.ToString() != "")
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
            else
            {
                return true;
            }
        }
        private void buttonAllcheck_Click(object sender, EventArgs e)
        {

            // Both buttons share this handler and are told apart by control name. Y and Column are
            // filled in by Load.
            switch (((Button)sender).Name)
            {
                case "button_Clear":
                    f1.ChangeDataGridData(Column, "False",X, Y);
                    break;
                case "buttonAllcheck":
                    f1.ChangeDataGridData(Column, "True", X, Y);
                    break;
            }
            this.Close();
        }

    }
}
