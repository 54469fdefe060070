/*
 * A small dialog edits one grid column for every enabled row at once, either by typing a value and
 * pressing Enter or by stepping it with the up and down buttons. The caller passes the main form,
 * per-row enable flags, the grid and a column index, and CheckOpen can tell beforehand whether any
 * enabled row has a value in that column. On load the dialog finds the first such row and shows
 * its value. It also titles itself after the column and builds the list of enabled row indexes,
 * plus each row's x and y offsets from the main form's stamp table. Each edit is clamped and
 * formatted by column name, then handed to the main form's ChangeDataGridData or
 * ChangeDataGridDataXY together with that list.
 */
using OpenCvSharp;
using SketchBookSan.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public partial class Form_ChangeNumericalValue : Form
    {
        /// <summary>
        /// The constructor replaces this with the caller's form; every handler reads its userStamp
        /// formats and stamp table and calls its grid-update methods.
        /// </summary>
        private Form1 f1 = new Form1();

        /// <summary>
        /// Grid being edited, read for the shown value, the column name and each row's Cmd cell.
        /// </summary>
        private DataGridView DT;

        /// <summary>
        /// Name of column X, set on load; the button and Enter handlers pick their step, limits and
        /// format from it, and write nothing for names they don't list.
        /// </summary>
        private string Column = "";

        /// <summary>
        /// Column index in DT; on load it also picks the window title.
        /// </summary>
        private int X;

        /// <summary>
        /// Index of the first row that is enabled and has non-empty text in column X, or -1 when
        /// there is none.
        /// </summary>
        private int TopNum;

        /// <summary>
        /// Indexes of enabled rows in ascending order, passed to every grid update so one edit
        /// reaches all of them.
        /// </summary>
        private int[] Y;

        /// <summary>
        /// Per-row enable flags indexed like the grid rows; the constructor swaps in the caller's
        /// array.
        /// </summary>
        private bool[] LineEnable = new bool[UserTool.UserStamp.StampMax];

        /// <summary>
        /// X offsets per slot of Y, passed when column X is edited; dOffsety plays the same part
        /// for column Y.
        /// </summary>
        private double[] dOffsetx;

        private double[] dOffsety;

        /// <summary>
        /// Step for FH and P, reset on every button click to 0.1 when the XY format is "0.0" and to
        /// 0.01 otherwise.
        /// </summary>
        private double updounPitch = 0.1;

        /// <summary>
        /// Screen DPI over the 96 DPI baseline, worked out once for the class; at 144 DPI it is
        /// 1.5.
        /// </summary>
        private static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96.0f;

        /// <summary>
        /// Only stores the arguments; nothing reads the grid until CheckOpen or the Load event
        /// runs.
        /// </summary>
        public Form_ChangeNumericalValue(Form1 F1, bool[] _LineEnable, DataGridView dataGridViewA, int x)
        {
            string _name = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = _name;
            InitializeComponent();
            f1 = F1;
            LineEnable = _LineEnable;
            DT = dataGridViewA;
            X = x;
        }

        /// <summary>
        /// The Close button starts hidden; when clicked it sets Cancel as the result and closes.
        /// </summary>
        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 数値入力フォームを開くか？
        /// </summary>
        /// <returns>有効行があるか</returns>
        public bool CheckOpen()
        {
            // The scan stops at whichever ends first, the grid rows or the flag array. With flags
            // {false, true} and row 1 holding "5", TopNum becomes 1 and true is returned; if every
            // enabled row is empty, TopNum stays -1 and false is returned.
            TopNum = -1;
            for (int i = 0; i < DT.Rows.Count && i < LineEnable.Length; i++)
            {
                if (LineEnable[i] && DT.Rows[i].Cells[X].Value.ToString() != "")
                {
                    TopNum = i;
                    break;
                }
            }

            if (TopNum == -1)
            {
                return false;
            }
                                   
            return true;
        }

        /// <summary>
        /// 画面ロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_ChangeNumericalValue_Load(object sender, EventArgs e)
        {
            //画面のフォント設定を拡大率に沿って調整する
            Font f = this.Font;
            // Scales the form's font by DpiScale, so a 9 pt font at 144 DPI becomes 13.5 pt for
            // the text box and Close button.
            Font NfVP_p = new Font(f.Name, f.Size * DpiScale);
            textBox_Value.Font = NfVP_p;
            button_Chancel.Font = NfVP_p;

            #region アイテム名初期化
            // Same search as CheckOpen, but bounded only by the flag array; with no match the
            // dialog closes itself before anything else is set up.
            TopNum = -1;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i] && DT.Rows[i].Cells[X].Value.ToString() != "")
                {
                    TopNum = i;
                    break;
                }
            }

            if (TopNum == -1)
            {
                Close();
                return;
            }
            #endregion

            #region 行番号一覧取得
            // Counts enabled flags, capped at the stamp table's row count so Y never has more
            // slots than that table has rows.
            int c = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    c++;
                }
            }

            if (f1.userStamp.dt_Stamp.Rows.Count < c)
            {
                c = f1.userStamp.dt_Stamp.Rows.Count;
            }

            // Slots start at -1, the value the offset loop skips.
            Y = new int[c];
            for (int i = 0; i < c; i++)
            {
                Y[i] = -1;
            }

            // Fills Y with enabled indexes in order until c slots are full. Flags {true, false,
            // true, true} with a two-row stamp table give c = 2 and Y = {0, 2}; index 3 is never
            // reached because the loop breaks once j equals c.
            int j = 0;
            for (int i = 0; i < LineEnable.Length; i++)
            {
                if (LineEnable[i])
                {
                    Y[j] = i;
                    j++;
                }
                if (c <= j)
                {
                    break;
                }
            }
            #endregion

            // Later handlers are driven by the column's name, not its index; the box starts with
            // the first enabled row's text.
            Column = DT.Columns[X].Name;
            string value = DT.Rows[TopNum].Cells[X].Value.ToString();
            textBox_Value.Text = value;
            // Titles the window from resources by column index; unlisted indexes show the bare
            // number.
            switch (X)
            {
                case 6: //VPitch
                    this.Text = Resources.Heder_6;
                    
                    break;
                case 7: //VPitch.R
                    this.Text = Resources.Heder_7;
                    
                    break;
                case 8: //VPitch.M
                    this.Text = Resources.Heder_8;
                    
                    break;
                case 9: //O-X
                    this.Text = Resources.Heder_9;
                    
                    break;
                // Column 23 shows the main form's VerticalPitch_Pitch in the XY format instead of
                // the cell text.
                case 23:
                    this.Text = Resources.Heder_23;
                    value = f1.VerticalPitch_Pitch.ToString(f1.userStamp.XYDotPosition);
                    textBox_Value.Text = value;

                    break;
                case 10: //O-Y
                    this.Text = Resources.Heder_10;

                    break;
                case 11: //1-X
                    this.Text = Resources.Heder_11;

                    break;
                case 12: //1-Y
                    this.Text = Resources.Heder_12;

                    break;
                case 13: //2-X
                    this.Text = Resources.Heder_13;

                    break;
                case 14: //2-Y
                    // For column 14 the title follows the first enabled row's Cmd: LINE, TRY or
                    // TRI, and CIR each have their own text, and anything else falls back to the
                    // number.
                    switch (DT.Rows[TopNum].Cells["Cmd"].Value.ToString())
                    {
                        case "LINE":
                            this.Text = Resources.Heder_14_Line;
                            break;
                        case "TRY":
                        case "TRI":
                            this.Text = Resources.Heder_14_TRY;
                            break;
                        case "CIR":
                            this.Text = Resources.Heder_14_CIR;
                            break;
                        default:
                            this.Text = X.ToString();
                            break;
                    }

                    break;
                case 15: //3-X
                    // Column 15 works the same way but has no CIR case.
                    switch (DT.Rows[TopNum].Cells["Cmd"].Value.ToString())
                    {
                        case "LINE":
                            this.Text = Resources.Heder_15_Line;
                            break;
                        case "TRY":
                        case "TRI":
                            this.Text = Resources.Heder_15_TRY;
                            break;
                        default:
                            this.Text = X.ToString();
                            break;
                    }

                    break;
                case 16: //3-Y
                    this.Text = Resources.Heder_16;

                    break;
                case 17: //A(cr)
                    this.Text = Resources.Heder_17;

                    break;
                case 18: //Ｈ（強弱）
                    this.Text = Resources.Heder_22;

                    break;
                default:
                    this.Text = X.ToString();

                    break;
            }

            // 表示値を取得する前にオフセット値を取得
            dOffsetx = new double[c];
            dOffsety = new double[c];
            // Each offset is the row's x minus its Sx (or y minus Sy). For example, x 12.5 and Sx
            // 10.0 give 2.5. Text that won't parse counts as 0. Slots at -1, indexes past the
            // dt_Stamp rows and rows with an empty Cmd keep offset 0. The offset arrays line up
            // with Y index for index.
            for (int i = 0; i < Y.Length; i++)
            {
                double sdx = 0.0F, sdy = 0.0;
                double dx = 0.0, dy = 0.0;
                if (Y[i] != -1 && Y[i] < f1.userStamp.dt_Stamp.Rows.Count && f1.userStamp.dt_Stamp.Rows[Y[i]]["Cmd"].ToString() != "")
                {
                    string sx = f1.userStamp.dt_Stamp.Rows[Y[i]]["Sx"].ToString();
                    string sy = f1.userStamp.dt_Stamp.Rows[Y[i]]["Sy"].ToString();
                    try
                    {
                        sdx = double.Parse(sx);
                    }
                    catch
                    {
                    }
                    try
                    {
                        dx = double.Parse(f1.userStamp.dt_Stamp.Rows[Y[i]]["x"].ToString());
                    }
                    catch
                    {
                    }
                    dOffsetx[i] = dx - sdx;

                    try
                    {
                        sdy = double.Parse(sy);
                    }
                    catch
                    {
                    }

                    try
                    {
                        dy = double.Parse(f1.userStamp.dt_Stamp.Rows[Y[i]]["y"].ToString());
                    }
                    catch
                    {
                    }
                    dOffsety[i] = dy - sdy;
                }
            }
        }

        /// <summary>
        /// Both arrow buttons run this handler: the designer wires button_Down here too, and the
        /// clicked button's Name picks the direction. Text that won't parse starts from 0.
        /// </summary>
        private void button_UP_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            double a = 0;
            try
            {
                a = double.Parse(textBox_Value.Text.ToString());
            }
            catch
            {
            }

            //Pitchの小数点桁数により判定
            if (f1.userStamp.XYDotPosition == "0.0")
            {
                updounPitch = 0.1;
            }
            else
            {
                updounPitch = 0.01;
            }
            // X and Y step by 1 and go through ChangeDataGridDataXY with that axis's offsets; the
            // other named columns step and clamp as below and go through ChangeDataGridData with
            // the column index.
            switch (Column)
            {
                case "X":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            break;
                        case "button_Down":
                            a--;
                            break;
                    }

                    // The formatted text, not the raw number, is what gets written, so the
                    // format's decimal places set the stored precision.
                    textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                    //置換
                    f1.ChangeDataGridDataXY(Column,textBox_Value.Text, dOffsetx, Y);

                    break;
                case "Y":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            break;
                        case "button_Down":
                            a--;
                            break;
                    }

                    textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                    //置換
                    f1.ChangeDataGridDataXY(Column,textBox_Value.Text, dOffsety, Y);

                    break;
                case "VP":
                // These step by 1 with no bounds, so a value can go below zero.
                case "A":
                case "W":
                case "h":
                case "m":
                case "n":
                case "r":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            break;
                        case "button_Down":
                            a--;
                            break;
                    }

                    textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
                // Steps by twice the pitch and never drops below 0.2: with the "0.0" format, 0.3
                // minus 0.2 gives 0.1, which is raised to 0.2.
                case "FH":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a += updounPitch * 2;
                            break;
                        case "button_Down":
                            a -= updounPitch * 2;
                            break;
                    }
                    if (a <= 0.2)
                    {
                        a = 0.2;
                    }

                    textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
                // Whole numbers from 0 to 99, shown without decimals.
                case "F":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            if (99 <= a)
                            {
                                a = 99;
                            }
                            break;
                        case "button_Down":
                            a--;
                            if (a < 0)
                            {
                                a = 0;
                            }
                            break;
                    }

                    textBox_Value.Text = a.ToString("0");
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
                // Like F, but the floor is 1.
                case "Speed":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            if (99 <= a)
                            {
                                a = 99;
                            }
                            break;
                        case "button_Down":
                            a--;
                            if (a < 1)
                            {
                                a = 1;
                            }
                            break;
                    }

                    textBox_Value.Text = a.ToString("0");
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
                // Steps by the pitch within 0 to 100; with the 0.01 pitch, 99.995 stepped up gives
                // 100.005, which is clamped to 100.
                case "P":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a += updounPitch;
                            if (100 <= a)
                            {
                                a = 100;
                            }
                            break;
                        case "button_Down":
                            a -= updounPitch;
                            if (a < 0)
                            {
                                a = 0;
                            }
                            break;
                    }

                    textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
                // Whole steps from 1 to 100, formatted with the font-width format rather than the
                // XY one.
                case "FW":
                    switch (button.Name)
                    {
                        case "button_UP":
                            a++;
                            if (100 <= a)
                            {
                                a = 100;
                            }
                            break;
                        case "button_Down":
                            a--;
                            if (a < 1)
                            {
                                a = 1;
                            }
                            break;
                    }

                    textBox_Value.Text = a.ToString(f1.userStamp.FontWidthPosition);
                    //置換
                    f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                    break;
            }

            // Refresh repaints the new text at once, and Focus returns the caret to the box for
            // further typing.
            textBox_Value.Refresh();

            textBox_Value.Focus();
        }

        /// <summary>
        /// Lets through only digits, the decimal point and backspace (0x8 and 8 are the same
        /// character). Any other key, the minus sign included, is dropped, so typed values can't be
        /// negative.
        /// </summary>
        private void textBox_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != 0x8 && e.KeyChar != '.' && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only Enter acts. The text is parsed (0 if it won't parse), then clamped and formatted
        /// for the column and written to every row in Y. The dialog then closes, whatever the
        /// column.
        /// </summary>
        private void textBox_Value_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                double a = 0;
                try
                {
                    a = double.Parse(textBox_Value.Text.ToString());
                }
                catch
                {
                }

                // Limits here differ from the arrow buttons. A uses the angle format, FH's floor
                // is 0.1 rather than 0.2, P has no bounds, and Speed and F are only capped at 99.
                switch (Column)
                {
                    case "A":
                        textBox_Value.Text = a.ToString(f1.userStamp.AngDotPosition);
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                        break;
                    case "X":
                        textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);

                        //置換
                        f1.ChangeDataGridDataXY(Column,textBox_Value.Text, dOffsetx, Y);
                        break;
                    case "Y":
                        textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);

                        //置換
                        f1.ChangeDataGridDataXY(Column,textBox_Value.Text, dOffsety, Y);

                        break;
                    case "P":
                    case "W":
                    case "h":
                    case "m":
                    case "n":
                    case "r":
                        textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                        break;
                    case "FH":
                        if (a < 0.1)
                        {
                            a = 0.1;
                        }

                        textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text,X, Y);

                        break; 
                    // VP is floored at 0 here, while its arrow steps have no floor.
                    case "VP":
                        if (a < 0)
                        {
                            a = 0;
                        }

                        textBox_Value.Text = a.ToString(f1.userStamp.XYDotPosition);
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                        break;
                    case "Speed":
                    case "F":
                        if (99 < a)
                        {
                            a = 99;
                        }

                        textBox_Value.Text = a.ToString("0");
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                        break;
                    // FW has a floor of 1 but no cap here, and uses the "0" format rather than the
                    // font-width one.
                    case "FW":
                        if (a < 1)
                        {
                            a = 1;
                        }

                        textBox_Value.Text = a.ToString("0");
                        //置換
                        f1.ChangeDataGridData(Column, textBox_Value.Text, X, Y);

                        break;
                }

                Close();
            }
        }

        /// <summary>
        /// Closes the dialog on any key release.
        /// </summary>
        private void button_UP_KeyUp(object sender, KeyEventArgs e)
        {
            Close();
        }

    }
}
