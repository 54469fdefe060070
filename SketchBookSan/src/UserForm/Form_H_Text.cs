/*
 * Edits the height, width, pitch and angle of one stamp row: in edit mode it writes to row IndexY
 * of the owning Form1's dt_Stamp table, otherwise to the Form1 defaults AddHigh, AddWide and
 * AddPitch. The caller sets IndexY and lineMode before the form loads. Load picks the unit labels
 * and step sizes, shows the groups that fit the row's Cmd and fills the boxes. Every step button
 * goes through one click handler, and typed values are checked by CheckTextBoxPojitonNum on Enter
 * or on leaving a box. Both paths end by calling f1.UpdateStampView("def"); OK and Cancel only set
 * DialogResult and close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OpenCvSharp;

using SketchBookSan.UserTool;
using System.Diagnostics.Eventing.Reader;

namespace SketchBookSan.UserForm
{
    public partial class Form_H_Text : Form
    {
        /// <summary>
        /// The constructor replaces this instance with the caller's Form1, so every read and write
        /// in this class goes to the caller's stamp data and defaults.
        /// </summary>
        private Form1 f1 = new Form1();

        /// <summary>
        /// Row index into f1.userStamp.dt_Stamp. Load reads its Cmd column even outside edit mode,
        /// so it must be a valid row before the form is shown.
        /// </summary>
        public int IndexY;
        /// <summary>
        /// Edit sends every change to the row at IndexY. Any other mode sends it to f1.AddHigh,
        /// AddWide and AddPitch; the angle is then not stored anywhere.
        /// </summary>
        public UserStamp.LineMode lineMode;

        /// <summary>
        /// Computed once per type as the screen's horizontal DPI over 96, so 144 DPI gives 1.5.
        /// </summary>
        private static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96f;

        public Form_H_Text(Form1 F1)
        {
            // The title is set to a temporary string and then restored before InitializeComponent
            // runs, so Text ends up unchanged.
            string tmptxt = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = tmptxt;
            InitializeComponent();
            f1 = F1;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs after the caller has set IndexY and lineMode, so the boxes can be filled from the
        /// right source.
        /// </summary>
        private void Form_H_Text_Load(object sender, EventArgs e)
        {
            // Any unit other than "mm" is treated as inch. The three radio captions then show
            // steps one tenth as large (0.01, 0.1, 1.0 instead of 0.1, 1, 10), while
            // button_Hp_Click still passes 0.1, 1 or 10 to AddPosition.
            if (f1.userStamp._Unit == "mm")
            {
                label_mm1.Text = "mm";
                label_mm2.Text = "mm";
                label_mm3.Text = "mm";
                radioButton_0_1.Text = "0.1";
                radioButton_1.Text = "1";
                radioButton_10.Text = "10";
            }
            else
            {
                label_mm1.Text = "inch";
                label_mm2.Text = "inch";
                label_mm3.Text = "inch";
                radioButton_0_1.Text = "0.01";
                radioButton_1.Text = "0.1";
                radioButton_10.Text = "1.0";
            }

            //字数表示の対象行以外の場合、FH或はPを無効とする
            switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
            {
                // For a Cmd value not listed here, the groups keep the visibility set in the
                // designer.
                case "TEXT":
                case "text":
                case "ARC":
                case "arc":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = true;
                    groupBox_Pitch.Visible = true;
                    break;
                // QR and DM rows only take a height, so the width and pitch groups are hidden.
                case "QR":
                case "DM":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = false;
                    groupBox_Pitch.Visible = false;
                    break;
            }

            if (lineMode == UserStamp.LineMode.Edit)
            {
                textBoxH.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["FH"].ToString();
                textBoxW.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["FW"].ToString();
                textBoxP.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["P"].ToString();
                textBox_Angle.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["a"].ToString();
            }
            else
            {
                // Height and pitch use the XYDotPosition format string. Width is always shown as a
                // whole number because it is handled as an int everywhere in this class.
                textBoxH.Text = f1.AddHigh.ToString(f1.userStamp.XYDotPosition);
                textBoxW.Text = f1.AddWide.ToString("0");
                textBoxP.Text = f1.AddPitch.ToString(f1.userStamp.XYDotPosition);
            }

            // The middle step is selected on every open, so the step size chosen last time is not
            // kept.
            radioButton_1.Checked = true;
        }

        /// <summary>
        /// Shared click handler for all step buttons; it branches on the sender's Name, so renaming
        /// a button silently disables its case.
        /// </summary>
        private void button_Hp_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            // If no radio button is checked, the defaults stay in force: 0.1 for height, pitch and
            // angle, and 1 for width.
            double pos = 0.1;
            int wid = 1;
            if (radioButton_0_1.Checked)
            {
                pos = 0.1;
                wid = 1;
            }
            if (radioButton_1.Checked)
            {
                pos = 1;
                wid = 1;
            }
            // Width steps are whole numbers, so the 0.1 choice still moves the width by 1. Only
            // the 10 choice gives a width step of 10, and pos and wid are both 10.
            if (radioButton_10.Checked)
            {
                pos = 10;
                wid = 10;
            }


            switch (b.Name)
            {
                case "button_Hp":
                    try
                    {
                        // The increment passes through AddPosition before it is added, and
                        // MakePositionData formats the sum. In edit mode the formatted text goes
                        // into the row; otherwise the unformatted double goes into AddHigh.
                        double vN = double.Parse(textBoxH.Text) + f1.userStamp.AddPosition(pos);
                        textBoxH.Text = f1.userStamp.MakePositionData(vN);
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = textBoxH.Text;
                        }
                        else
                        {
                            f1.AddHigh = vN;
                        }
                        textBoxH.Refresh();
                    }
                    catch { }
                    break;

                case "button_Hm":
                    try
                    {
                        double vN = double.Parse(textBoxH.Text) - f1.userStamp.AddPosition(pos);
                        // Height is clamped below at 0.2, the same floor CheckTextBoxPojitonNum
                        // applies. For example, 0.5 minus a step of 1 gives -0.5, which becomes
                        // 0.2.
                        if (vN < 0.2) { vN = 0.2; }
                        textBoxH.Text = f1.userStamp.MakePositionData(vN);
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = textBoxH.Text;
                        }
                        else
                        {
                            f1.AddHigh = vN;
                        }
                        textBoxH.Refresh();
                    }
                    catch { }
                    break;

                case "button_TWp":
                    try
                    {
                        int vN = int.Parse(textBoxW.Text) + wid;
                        // Stepping keeps width between 1 and 99. A typed width is only floored at
                        // 1 in CheckTextBoxPojitonNum.
                        if (99 < vN) { vN = 99; }
                        textBoxW.Text = vN.ToString();
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FW"] = textBoxW.Text;
                        }
                        else
                        {
                            f1.AddWide = vN;
                        }
                        textBoxW.Refresh();
                    }
                    catch { }
                    break;

                case "button_TWm":
                    try
                    {
                        int vN = int.Parse(textBoxW.Text) - wid;
                        if (vN < 1) { vN = 1; }
                        textBoxW.Text = vN.ToString();
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FW"] = textBoxW.Text;
                        }
                        else
                        {
                            f1.AddWide = vN;
                        }
                        textBoxW.Refresh();
                    }
                    catch { }
                    break;

                case "button_TPp":      // ピッチ
                    try
                    {
                        double vN = double.Parse(textBoxP.Text) + f1.userStamp.AddPosition(pos);
                        textBoxP.Text = f1.userStamp.MakePositionData(vN);
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["P"] = textBoxP.Text;
                        }
                        else
                        {
                            f1.AddPitch = vN;
                        }
                        textBoxP.Refresh();
                    }
                    catch { }
                    break;
                case "button_TPm":
                    try
                    {
                        double vN = double.Parse(textBoxP.Text) - f1.userStamp.AddPosition(pos);
                        // Pitch may reach 0 but never go negative; 0.5 minus 1 gives 0.
                        if (vN <= 0) { vN = 0; }
                        textBoxP.Text = f1.userStamp.MakePositionData(vN);
                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["P"] = textBoxP.Text;
                        }
                        else
                        {
                            f1.AddPitch = vN;
                        }
                        textBoxP.Refresh();
                    }
                    catch { }
                    break;


                // Despite the name, this button subtracts the step and button_Am adds it.
                case "button_Ap":       // Angle-
                    try
                    {
                        double vN = double.Parse(textBox_Angle.Text) - f1.userStamp.AddPosition(pos);
                        // The C# remainder keeps the sign of the dividend, so 355 + 10 gives 5,
                        // while 5 - 10 stays at -5 instead of wrapping to 355.
                        vN = vN % 360;

                        textBox_Angle.Text = f1.userStamp.MakePositionData(vN);
                        // The stepped angle goes to column a, as typed angles in
                        // CheckTextBoxPojitonNum do, and is stored only in edit mode. For ARC
                        // lines KeepAnchorOnResize then works out the start angle Sa from a.
                        if (lineMode == UserStamp.LineMode.Edit)
                        switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                        {
                            case "ARC":
                            case "arc":
                                f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                                f1.KeepAnchorOnResize(f1.dataGridView1, f1.dataGridView1.Columns["A"].Index, IndexY);
                                break;
                            default:
                                f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                                break;

                        }
                        textBox_Angle.Refresh();
                    }
                    catch { }
                    break;

                case "button_Am":       // Angle+
                    try
                    {
                        double vN = double.Parse(textBox_Angle.Text) + f1.userStamp.AddPosition(pos);
                        vN = vN % 360;

                        textBox_Angle.Text = f1.userStamp.MakePositionData(vN);
                        if (lineMode == UserStamp.LineMode.Edit)
                        switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                        {
                            case "ARC":
                            case "arc":
                                f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                                f1.KeepAnchorOnResize(f1.dataGridView1, f1.dataGridView1.Columns["A"].Index, IndexY);
                                break;
                            default:
                                f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                                break;

                        }
                        textBox_Angle.Refresh();
                    }
                    catch { }
                    break;
            }
            f1.UpdateStampView("def");
        }

        /// <summary>
        /// Filters keystrokes for all four boxes; setting Handled drops the character. Since
        /// ShortcutsEnabled is off in the designer, the clipboard shortcuts cannot insert other
        /// text.
        /// </summary>
        private void textBoxH_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox p = (TextBox)sender;
            switch (p.Name)
            {
                case "textBoxH":
                case "textBoxP":
                case "textBox_Angle":
                    // Backspace (char 8) and '.' pass in the decimal boxes. A minus sign is
                    // blocked, so typed values start out non-negative.
                    if (e.KeyChar == (char)8) return;
                    if (e.KeyChar == '.') return;
                    if (e.KeyChar < '0' || '9' < e.KeyChar)
                    {
                        e.Handled = true;
                    }
                    break;
                // Width takes digits and backspace only, so int.Parse sees no decimal point.
                case "textBoxW":
                    if (e.KeyChar == (char)8) return;
                    if (e.KeyChar < '0' || '9' < e.KeyChar)
                    {
                        e.Handled = true;
                    }
                    break;


            }
        }

        /// <summary>
        /// Validating on Leave and again on Enter gives the same result, because a formatted value
        /// parses back to itself.
        /// </summary>
        private void textBoxH_Leave(object sender, EventArgs e)//フォーカスが離れる前に設定
        {
            TextBox tx = (TextBox)sender;
            CheckTextBoxPojitonNum(tx);
        }


        //入力された数字をチェック
        private void CheckTextBoxPojitonNum(TextBox TB)
        {
            // Each case parses, clamps, rewrites the box in its display format and then stores it
            // the same way the step buttons do. On a parse failure the catch leaves everything
            // unchanged.
            switch (TB.Name)
            {
                case "textBoxH":
                    try
                    {
                        double H = double.Parse(TB.Text);
                        // Height below 0.2 is raised to 0.2. The formatted text goes to column FH,
                        // or the clamped double goes to AddHigh.
                        if (H < 0.2) { H = 0.2; }
                        TB.Text = H.ToString(f1.userStamp.XYDotPosition);

                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = TB.Text;
                        }
                        else
                        {
                            f1.AddHigh = H;
                        }
                    }
                    catch { }
                    break;
                case "textBoxW":
                    try
                    {
                        int W = int.Parse(TB.Text);
                        // Only the lower bound of 1 is applied to a typed width, so values above
                        // 99 are kept.
                        if (W <1) { W = 1; }
                        TB.Text = W.ToString();

                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["FW"] = TB.Text;
                        }
                        else
                        {
                            f1.AddWide = W;
                        }
                    }
                    catch { }
                    break;
                case "textBoxP":
                    try
                    {
                        double PP = double.Parse(TB.Text);
                        if (PP < 0) { PP = 0; }
                        TB.Text = PP.ToString(f1.userStamp.XYDotPosition);

                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            f1.userStamp.dt_Stamp.Rows[IndexY]["P"] = TB.Text;
                        }
                        else
                        {
                            f1.AddPitch = PP;
                        }
                    }
                    catch { }
                    break;
                case "textBox_Angle":
                    try
                    {
                        double aN = double.Parse(TB.Text);
                        // A typed 400 becomes 40. The result is formatted with AngDotPosition,
                        // while the step buttons use MakePositionData.
                        aN = aN % 360;

                        TB.Text = aN.ToString(f1.userStamp.AngDotPosition);

                        if (lineMode == UserStamp.LineMode.Edit)
                        {
                            switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                            {
                                case "ARC":
                                case "arc":
                                    f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = TB.Text;

                                    // For ARC lines the grid cell for column a is also passed to
                                    // KeepAnchorOnResize after the row is updated.
                                    f1.KeepAnchorOnResize(f1.dataGridView1, f1.dataGridView1.Columns["A"].Index, IndexY);
                                    break;
                                default:
                                    f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = TB.Text;
                                    break;

                            }

                        }
                    }
                    catch { }
                    break;
            }
            // Called after every check, even when parsing failed and nothing was written.
            f1.UpdateStampView("def");
        }

        private void textBoxH_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox TB = (TextBox)sender;
            // Only Enter triggers validation on key release; other keys leave the text unchecked
            // until focus leaves.
            if (e.KeyCode == Keys.Enter)
            {
                CheckTextBoxPojitonNum(TB);
            }

        }
    }
}
