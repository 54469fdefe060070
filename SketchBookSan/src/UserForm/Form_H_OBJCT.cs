/*
 * Lets the user edit the size, position, radius and angle of one stamp row, the row at IndexY in
 * f1.userStamp.dt_Stamp, and pushes each change back into that row at once. On Load the row's
 * "Cmd" value picks which group boxes show and how wide the form is, then fills the text boxes
 * from the row's columns. Every +/- button goes through button_Hp_Click. Each text box commits
 * through TexChanged when Enter is released or focus leaves. Both paths write the column and then
 * call f1.UpdateStampView("def") so the main view redraws while the dialog is still open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    public partial class Form_H_OBJCT : Form
    {

        /// <summary>
        /// Row index into f1.userStamp.dt_Stamp that every read and write in this form uses; it
        /// must point at an existing row before Load runs, because Rows[IndexY] is indexed without
        /// a check.
        /// </summary>
        public int IndexY;
        public UserTool.UserStamp.LineMode lineMode;
        /// <summary>
        /// Guard that is true while button_Hp_Click is running, so a second click arriving during
        /// the update returns at once instead of starting another update.
        /// </summary>
        private bool Buttonflag;
        /// <summary>
        /// Replaced in the constructor by the form passed in; all stamp data is reached through
        /// f1.userStamp, and redraws go through f1.UpdateStampView.
        /// </summary>
        private Form1 f1 = new Form1();
        /// <summary>
        /// Computed once per process from a fresh Form's horizontal DPI divided by the 96 DPI
        /// baseline; at 144 DPI it is 1.5, so a width of 410 becomes (int)(410 * 1.5) = 615 pixels.
        /// </summary>
        private static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96f;

        /// <summary>
        /// Stores the owning main form and the row index; no row data is read here, since the
        /// controls are filled later in Form_H_Text_Load.
        /// </summary>
        public Form_H_OBJCT(Form1 F1, int _IndexY)
        {
            string keep = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = keep;
            //dpi for Form2
            InitializeComponent();
            f1 = F1;
            IndexY = _IndexY;

        }
        /// <summary>
        /// Only sets the result and closes; edits were already written into the row by the button
        /// and text-box handlers as they happened.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Sets Cancel and closes; nothing in this handler restores values that earlier clicks or
        /// Enter presses wrote into the row.
        /// </summary>
        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs the two "Cmd" switches in order: the first lays out and captions the group boxes,
        /// the second fills the text boxes; the captions set just before the first switch are the
        /// defaults that some cases then overwrite.
        /// </summary>
        private void Form_H_Text_Load(object sender, EventArgs e)
        {
            // Any unit string other than "mm" is treated as inch. The step captions change with
            // the unit, but button_Hp_Click still passes 0.1, 1 or 10 to AddPosition whatever the
            // caption says.
            if (f1.userStamp._Unit == "mm")
            {
                label_mm1.Text = "mm";
                label_mm2.Text = "mm";
                label_mm3.Text = "mm";
                label_mm4.Text = "mm";
                label_mm5.Text = "mm";

                radioButton_0_1.Text = "0.1";
                radioButton_1.Text = "1";
                radioButton_10.Text = "10";
            }
            else
            {
                label_mm1.Text = "inch";
                label_mm2.Text = "inch";
                label_mm3.Text = "inch";
                label_mm4.Text = "inch";
                label_mm5.Text = "inch";

                radioButton_0_1.Text = "0.01";
                radioButton_1.Text = "0.1";
                radioButton_10.Text = "1.0";
            }

            groupBox_HIgnt.Text = Resources.TE001;
            groupBox_Width.Text = Resources.TE002;
            groupBox_Py.Text = Resources.TE003;
            groupBox_Px.Text = Resources.TE004;
            groupBox_R.Text = Resources.TE010;
            groupBox_Angle.Text = Resources.TE015;

            // Layout pass: each case sets which groups are visible and the form width, scaled by
            // DpiScale; an unknown Cmd keeps the designer layout and width.
            switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
            {
                case "DRW":
                case "BMP":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = false;
                    groupBox_Px.Visible = false;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = false;
                    this.Width = (int)(410 * DpiScale);
                    break;
                case "RECT":
                case "OVAL":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = true;
                    groupBox_Px.Visible = false;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = false;
                    this.Width = (int)(410 * DpiScale);
                    break;

                // Triangles show height, width and the Px box, and retitle that box with TE008.
                case "TRY":
                case "TRI":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = true;
                    groupBox_Px.Visible = true;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = false;
                    groupBox_Px.Text = Resources.TE008;
                    this.Width = (int)(540 * DpiScale);
                    break;
                // The QR/DM case shows height only, at the narrowest width of 280 scaled; the Px
                // caption is set even though that box is hidden.
                case "QR":
                case "DM":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = false;
                    groupBox_Px.Visible = false;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = false;
                    groupBox_Px.Text = "Angle";
                    this.Width = (int)(280 * DpiScale);
                    break;

                // LINE is the only case that hides the angle group. It relabels the four boxes as
                // two X/Y pairs from TE006 and TE005, then swaps positions below.
                case "LINE":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = true;
                    groupBox_Px.Visible = true;
                    groupBox_Py.Visible = true;
                    groupBox_R.Visible = false;
                    groupBox_Angle.Visible = false;
                    groupBox_HIgnt.Text = $"{Resources.TE006} Y";
                    groupBox_Width.Text = $"{Resources.TE006} X";
                    groupBox_Py.Text = $"{Resources.TE005} Y";
                    groupBox_Px.Text = $"{Resources.TE005} X";
                    {
                        // Exchanges the on-screen spots of the height and Py groups, and in the
                        // next block of the width and Px groups, so each pair is laid out
                        // together; the controls and the columns they write stay the same.
                        var keep = groupBox_HIgnt.Location;
                        var next = groupBox_Py.Location;
                        groupBox_HIgnt.Location = next;
                        groupBox_Py.Location = keep;
                    }
                    {
                        var keep = groupBox_Width.Location;
                        var next = groupBox_Px.Location;
                        groupBox_Width.Location = next;
                        groupBox_Px.Location = keep;
                    }
                    this.Width = (int)(540 * DpiScale);
                    break;

                // For a circle, Px shows a value in degrees (label changed to "°"). R moves to
                // where height sits and the angle group to where width sits, filling the gaps left
                // by the two hidden groups.
                case "CIR":
                    groupBox_HIgnt.Visible = false;
                    groupBox_Width.Visible = false;
                    groupBox_Px.Visible = true;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = true;
                    groupBox_R.Location = groupBox_HIgnt.Location;
                    groupBox_Angle.Location = groupBox_Width.Location;
                    this.Width = (int)(540 * DpiScale);
                    label_mm3.Text = "°";
                    groupBox_Px.Text = Resources.TE007;
                    groupBox_Angle.Text = Resources.TE009;
                    break;

                case "ARC":
                case "arc":
                case "TEXT":
                case "text":
                    groupBox_HIgnt.Visible = true;
                    groupBox_Width.Visible = true;
                    groupBox_Px.Visible = true;
                    groupBox_Py.Visible = false;
                    groupBox_R.Visible = false;
                    this.Width = (int)(540 * DpiScale);
                    break;
                default: break;
            }

            // Fill pass: the columns read per Cmd differ. double.Parse here has no try/catch, so a
            // non-numeric h, w or a value in the row throws out of Load.
            switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
            {
                // DRW and BMP read height and width from FH and FW, not h and w, and copy them
                // unformatted; only the angle is reparsed and formatted with AngDotPosition.
                case "DRW":
                case "BMP":
                    textBoxH.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["FH"].ToString();
                    textBoxW.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["FW"].ToString();

                    textBoxPx.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                    textBoxPy.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();
                    textBoxR.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["r"].ToString();
                    double m = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["a"].ToString());
                    textBox_Angle.Text = m.ToString(f1.userStamp.AngDotPosition);
                    break;

                // Only m, n, r and a are loaded for a circle; textBoxH and textBoxW keep their
                // designer text, which is fine because those groups are hidden.
                case "CIR":
                    textBoxPx.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                    textBoxPy.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();
                    textBoxR.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["r"].ToString();
                    double k = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["a"].ToString());
                    textBox_Angle.Text = k.ToString(f1.userStamp.AngDotPosition);
                    break;

                // LINE reformats h and w with XYDotPosition but copies m and n as stored, and
                // loads no radius or angle.
                case "LINE":
                    double lh = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["h"].ToString());
                    textBoxH.Text = lh.ToString(f1.userStamp.XYDotPosition);
                    double lw = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["w"].ToString());
                    textBoxW.Text = lw.ToString(f1.userStamp.XYDotPosition);

                    textBoxPx.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                    textBoxPy.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();
                    break;

                // Triangles load n into nothing, so textBoxPy keeps its designer text; its group
                // is hidden for these commands.
                case "TRY":
                case "TRI":
                    double th = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["h"].ToString());
                    textBoxH.Text = th.ToString(f1.userStamp.XYDotPosition);
                    double tw = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["w"].ToString());
                    textBoxW.Text = tw.ToString(f1.userStamp.XYDotPosition);
                    textBoxPx.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                    textBoxR.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["r"].ToString();
                    double a = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["a"].ToString());
                    textBox_Angle.Text = a.ToString(f1.userStamp.AngDotPosition);
                    break;

                // Every other Cmd, including RECT, OVAL, QR, DM, ARC, TEXT and any unknown value,
                // loads all six boxes from h, w, m, n, r and a.
                default:
                    double h = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["h"].ToString());
                    textBoxH.Text = h.ToString(f1.userStamp.XYDotPosition);
                    double w = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["w"].ToString());
                    textBoxW.Text = w.ToString(f1.userStamp.XYDotPosition);
                    textBoxPx.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                    textBoxPy.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();
                    textBoxR.Text = f1.userStamp.dt_Stamp.Rows[IndexY]["r"].ToString();
                    double b = double.Parse(f1.userStamp.dt_Stamp.Rows[IndexY]["a"].ToString());
                    textBox_Angle.Text = b.ToString(f1.userStamp.AngDotPosition);
                    break;
            }

            // Selects the middle step each time the form loads, so the step size never carries
            // over from a previous opening.
            radioButton_1.Checked = true;

            //dpi for Form2
            Font FntNew = this.Font;
            //遅いから最後に処理する＿
            var newFO = new Font(FntNew.Name, FntNew.Size * DpiScale);
            //ここまで

        }

        /// <summary>
        /// Shared Click handler for all twelve +/- buttons; the pressed button's Name picks the
        /// field. Each branch parses the box, adds or subtracts the step, formats with
        /// MakePositionData, writes the row column and refreshes the box; the view redraw happens
        /// once after the switch.
        /// </summary>
        private void button_Hp_Click(object sender, EventArgs e)
        {
            //ボタンの特定    
            Button bt = (Button)sender;
            //増減値の取得
            double d = 0.1;
            // Checks run in order and the last checked one wins; since the radios share one
            // container only one is checked, giving d = 0.1, 1 or 10, and 0.1 if none is.
            if (radioButton_0_1.Checked) { d = 0.1; }
            if (radioButton_1.Checked) { d = 1; }
            if (radioButton_10.Checked) { d = 10; }
            if (Buttonflag == true) return;
            Buttonflag = true;
            // Dispatch is by the control's Name string, so renaming a button in the designer
            // silently drops it into the default case.
            switch (bt.Name)
            {
                case "button_Hp":
                    // If the box holds text that double.Parse rejects (for example "1.2.3" or
                    // "-"), the empty catch skips the update and the row keeps its old value, but
                    // the redraw below still runs.
                    try
                    {
                        double k = double.Parse(textBoxH.Text) + f1.userStamp.AddPosition(d);
                        textBoxH.Text = f1.userStamp.MakePositionData(k);

                        // DRW and BMP keep their height in FH, matching where Load read it from;
                        // all other commands store it in h.
                        switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                        {
                            case "DRW":
                            case "BMP":
                                f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = textBoxH.Text;
                                break;
                            default:
                                f1.userStamp.dt_Stamp.Rows[IndexY]["h"] = textBoxH.Text;
                                break;
                        }
                        textBoxH.Refresh();
                    }
                    catch { }
                    break;

                case "button_Hm":
                    try
                    {
                        double k = double.Parse(textBoxH.Text) - f1.userStamp.AddPosition(d);
                        textBoxH.Text = f1.userStamp.MakePositionData(k);


                        switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                        {
                            case "DRW":
                            case "BMP":
                                f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = textBoxH.Text;
                                break;
                            default:
                                f1.userStamp.dt_Stamp.Rows[IndexY]["h"] = textBoxH.Text;
                                break;
                        }
                        textBoxH.Refresh();
                    }
                    catch { }
                    break;

                // Width has no lower bound, so repeated minus clicks can store a negative w.
                case "button_TWp":
                    try
                    {
                        double k = double.Parse(textBoxW.Text) + f1.userStamp.AddPosition(d);
                        textBoxW.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["w"] = textBoxW.Text;
                        textBoxW.Refresh();
                    }
                    catch { }
                    break;

                case "button_TWm":
                    try
                    {
                        double k = double.Parse(textBoxW.Text) - f1.userStamp.AddPosition(d);
                        textBoxW.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["w"] = textBoxW.Text;
                        textBoxW.Refresh();
                    }
                    catch { }
                    break;

                // For CIR the Px value is treated as an angle: it is wrapped with % 360 and any
                // negative result is set to 0. Other commands add the step with no limit.
                case "button_TPp":
                    try
                    {
                        double k;
                        if (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString() == "CIR")
                        {
                            k = double.Parse(textBoxPx.Text) + f1.userStamp.AddPosition(d);
                            // If the step adds 1 to 359.5, 360.5 % 360 gives 0.5; only the plus
                            // direction can wrap here, because values are kept between 0 and 360.
                            k = k % 360;
                            if (k < 0)
                            {
                                k = 0;
                            }
                            textBoxPx.Text = f1.userStamp.MakePositionData(k);
                        }
                        else
                        {
                            k = double.Parse(textBoxPx.Text) + f1.userStamp.AddPosition(d);
                            textBoxPx.Text = f1.userStamp.MakePositionData(k);
                        }
                        f1.userStamp.dt_Stamp.Rows[IndexY]["m"] = textBoxPx.Text;
                        textBoxPx.Refresh();
                    }
                    catch { }
                    break;

                // For CIR, subtracting past zero does not wrap around: 0.5 - 1 = -0.5, and -0.5 %
                // 360 is still -0.5 in C#, so it is clamped to 0.
                case "button_TPm":
                    try
                    {
                        double k;
                        if (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString() == "CIR")
                        {
                            k = double.Parse(textBoxPx.Text) - f1.userStamp.AddPosition(d);
                            k = k % 360;
                            if (k < 0)
                            {
                                k = 0;
                            }
                            textBoxPx.Text = f1.userStamp.MakePositionData(k);
                        }
                        else
                        {
                            k = double.Parse(textBoxPx.Text) - f1.userStamp.AddPosition(d);
                            textBoxPx.Text = f1.userStamp.MakePositionData(k);
                        }
                        f1.userStamp.dt_Stamp.Rows[IndexY]["m"] = textBoxPx.Text;
                        textBoxPx.Refresh();
                    }
                    catch { }
                    break;

                // Py has no clamp or wrap in either direction, and it writes column n.
                case "buttonPyp":
                    try
                    {
                        double k = double.Parse(textBoxPy.Text) + f1.userStamp.AddPosition(d);
                        textBoxPy.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["n"] = textBoxPy.Text;
                        textBoxPy.Refresh();
                    }
                    catch { }
                    break;

                case "buttonPym":
                    try
                    {
                        double k = double.Parse(textBoxPy.Text) - f1.userStamp.AddPosition(d);
                        textBoxPy.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["n"] = textBoxPy.Text;
                        textBoxPy.Refresh();
                    }
                    catch { }
                    break;

                case "buttonRp":
                    try
                    {
                        double k = double.Parse(textBoxR.Text) + f1.userStamp.AddPosition(d);
                        textBoxR.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["r"] = textBoxR.Text;
                        textBoxR.Refresh();
                    }
                    catch { }
                    break;

                // Only the minus branch clamps the radius at 0; plus has no upper limit.
                case "buttonRm":
                    try
                    {
                        double k = double.Parse(textBoxR.Text) - f1.userStamp.AddPosition(d);
                        if (k < 0) k = 0;
                        textBoxR.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["r"] = textBoxR.Text;
                        textBoxR.Refresh();
                    }
                    catch { }
                    break;

                // The Ap button subtracts the step and Am adds it, and the Am button carries the
                // icon that the plus buttons of the Width and Px groups use.
                case "button_Ap":
                    try
                    {
                        double k = double.Parse(textBox_Angle.Text) - f1.userStamp.AddPosition(d);
                        // C# % keeps the sign of the left operand, so the angle stays between -360
                        // and 360 exclusive: 10 - 20 = -10 stays -10, and 355 + 10 = 365 becomes
                        // 5.
                        k %= 360;
                        textBox_Angle.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                        textBox_Angle.Refresh();
                    }
                    catch { }
                    break;

                case "button_Am":
                    try
                    {
                        double k = double.Parse(textBox_Angle.Text) + f1.userStamp.AddPosition(d);
                        k %= 360;
                        textBox_Angle.Text = f1.userStamp.MakePositionData(k);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = textBox_Angle.Text;
                        textBox_Angle.Refresh();
                    }
                    catch { }
                    break;

                default: break;
            }
            // Redraws once per click, even for an unknown button or a rejected parse. Buttonflag
            // is cleared only after the redraw returns.
            f1.UpdateStampView("def");
            Buttonflag = false;
        }

        /// <summary>
        /// Input filter shared by all six text boxes: only digits, backspace, '-' and '.' get
        /// through. Both signs may be typed anywhere and more than once, so the text can still fail
        /// to parse, which TexChanged then ignores.
        /// </summary>
        private void textBoxH_KeyPress(object sender, KeyPressEventArgs e)
        {
            string tBoxName = ((TextBox)sender).Name;
            if (tBoxName == "textBoxH" || tBoxName == "textBoxPx" || tBoxName == "textBoxPy" || tBoxName == "textBoxW" || tBoxName == "textBoxR" || tBoxName == "textBox_Angle")
            {
                // 8 is the backspace character; it, the minus sign and the decimal point pass
                // through before the digit test.
                if (e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.')
                {
                    if (e.KeyChar < '0' || '9' < e.KeyChar)
                    {
                        //数字でないときはイベントをキャンセルする
                        e.Handled = true;
                    }
                }
            }
        }

        private void textBoxH_TextChanged(object sender, EventArgs e)
        {
            var TB = (TextBox)sender;
        }

        /// <summary>
        /// Releasing Enter commits the box through TexChanged; other keys only edit the text until
        /// focus leaves.
        /// </summary>
        private void textBoxH_KeyUp(object sender, KeyEventArgs e)
        {
            var TB = (TextBox)sender;

            if (e.KeyCode == Keys.Enter)
            {
                TexChanged(TB);
            }

        }
        /// <summary>
        /// Commits one text box into the row: parse, reformat, then write the formatted string into
        /// the column for that box. Angle is formatted with AngDotPosition and all other boxes with
        /// XYDotPosition.
        /// </summary>
        private void TexChanged(TextBox TB)
        {
            switch (TB.Name)
            {
                case "textBoxH":
                    try
                    {
                        // On a parse failure the catch leaves both the box text and the row
                        // unchanged, so the user sees the invalid text until it is corrected.
                        double k = double.Parse(TB.Text);
                        TB.Text = k.ToString(f1.userStamp.XYDotPosition);

                        switch (f1.userStamp.dt_Stamp.Rows[IndexY]["Cmd"] as string)
                        {
                            case "DRW":
                            case "BMP":
                                f1.userStamp.dt_Stamp.Rows[IndexY]["FH"] = TB.Text;
                                break;
                            default:
                                f1.userStamp.dt_Stamp.Rows[IndexY]["h"] = TB.Text;
                                break;
                        }
                    }
                    catch { }
                    break;
                case "textBoxW":
                    try
                    {
                        double k = double.Parse(TB.Text);
                        TB.Text = k.ToString(f1.userStamp.XYDotPosition);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["w"] = TB.Text;
                    }
                    catch { }
                    break;
                // Px is formatted with the XY format and not wrapped, even for CIR where the
                // plus/minus buttons treat it as degrees.
                case "textBoxPx":
                    try
                    {
                        double k = double.Parse(TB.Text);
                        TB.Text = k.ToString(f1.userStamp.XYDotPosition);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["m"] = TB.Text;
                    }
                    catch { }
                    break;
                case "textBoxPy":
                    try
                    {
                        double k = double.Parse(TB.Text);
                        TB.Text = k.ToString(f1.userStamp.XYDotPosition);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["n"] = TB.Text;
                    }
                    catch { }
                    break;
                case "textBoxR":
                    try
                    {
                        double k = double.Parse(TB.Text);
                        // Typed radii below zero are stored as 0, matching the clamp in the minus
                        // button.
                        if (k < 0) k = 0;
                        TB.Text = k.ToString(f1.userStamp.XYDotPosition);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["r"] = TB.Text;
                    }
                    catch { }
                    break;
                // A typed angle is not wrapped with % 360, so values such as 400 are stored as
                // entered, unlike the plus/minus buttons.
                case "textBox_Angle":
                    try
                    {
                        double k = double.Parse(TB.Text);
                        TB.Text = k.ToString(f1.userStamp.AngDotPosition);
                        f1.userStamp.dt_Stamp.Rows[IndexY]["a"] = TB.Text;
                    }
                    catch { }
                    break;

                default: break;
            }
            // Redraws after every commit, including when the parse failed or the box name is
            // unknown.
            f1.UpdateStampView("def");
        }

        /// <summary>
        /// Leaving a box commits it as well, so Enter followed by a focus change runs TexChanged
        /// twice; the second run parses the already formatted text and writes the column again.
        /// </summary>
        private void textBoxH_Leave(object sender, EventArgs e)
        {
            var TB = (TextBox)sender;
            TexChanged(TB);
        }
    }
}
