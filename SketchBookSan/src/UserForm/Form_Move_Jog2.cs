/*
 * Runs a jog dialog that moves a machine head in X, Y and Z by sending "@@" text commands through
 * f1.user, and can write the head position back into a row of Form1's stamp data. The 200 ms timer
 * drives most of the work: it refreshes the position boxes, makes the one-time move to the row's
 * stored position, and turns a held arrow button into continuous jogging. MouseDown and MouseUp
 * share state with the timer through FlagJog_or_PitchSelect, PitchSelectCounta and ButtonJ. The
 * speed and pitch boxes are typed in mm or inch by userStamp._Unit, and every command carries
 * values scaled by 1000. The caller sets the public Step, CMD and flag fields before showing the
 * dialog, because Load reads them.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public partial class Form_Move_Jog2 : Form
    {
        private Form1 f1;

        private bool PositionEditF = false;
        /// <summary>
        /// Scale of the screen against 96 DPI, for example 1.5 at 144 DPI.
        /// </summary>
        static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96;
        /// <summary>
        /// Speed ceiling in the same ×1000 units CheckJogString12 returns: 50000 shows as 50 in mm
        /// mode, and inch mode caps at 50000 / 25.4.
        /// </summary>
        private int iMaxSpeed = 50000;
        public Form_Move_Jog2(Form1 F1)
        {
            // Text is overwritten and then put back, so the title ends unchanged before
            // InitializeComponent runs.
            string text = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = text;

            InitializeComponent();
            f1 = F1;
        }
        private void button_OK_Click(object sender, EventArgs e)
        {
            // The dialog still closes with OK when WriteJogPosition returns early without writing
            // anything.
            WriteJogPosition();
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void checkBox_Mode_Click(object sender, EventArgs e)
        {


        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // PositionEditF is set while the user types a coordinate, so the live position does
            // not overwrite the typed value; positions arrive ×1000 and are shown divided by 1000.
            if (!PositionEditF)
            {
                textBox_x.Text = (f1.user.mbInfomation.x * 0.001).ToString(f1.userStamp.XYDotPosition);
                textBox_Y.Text = (f1.user.mbInfomation.y * 0.001).ToString(f1.userStamp.XYDotPosition);

                textBox_Z.Text = (f1.user.mbInfomation.z * 0.001).ToString(f1.userStamp.XYDotPosition);
            }

            SetDefoPos();
            // A button held through the next two ticks starts a continuous jog. MouseDown sets the
            // count to 0, the first tick raises it to 1 and the second to 2, and the tick after
            // that sees 2 > 1 and jogs, so the hold lasts about 400–600 ms.
            if (FlagJog_or_PitchSelect)
            {
                if (1 < PitchSelectCounta)
                {
                    FlagJog_or_PitchSelect = false;
                    JogFunction(ButtonJ);
                }
                else
                {
                    PitchSelectCounta++;
                }
            }
        }

        /// <summary>
        /// Reads, clamps and rewrites the speed box, then returns the speed ×1000 that goes into
        /// every command. Examples in mm: "3" gives 3000 and shows "3"; "80" gives 80000, which is
        /// capped to 50000 and shows "50". In inch: "2" gives 2000, which is capped to 1968.5 and
        /// shows "1.97". Text that cannot be parsed falls back to 1 mm or 0.4 inch.
        /// </summary>
        private double CheckJogString12()
        {
            double dSpeed = 0;
            try
            {
                if (f1.userStamp._Unit == "mm")
                {
                    try
                    {
                        dSpeed = double.Parse(textBox_Speed.Text) * 1000;
                    }
                    catch
                    {
                        textBox_Speed.Text = "1";
                        dSpeed = 1000;

                    }
                    if (iMaxSpeed < dSpeed) dSpeed = iMaxSpeed;

                    textBox_Speed.Text = (dSpeed / 1000).ToString();
                }
                else
                {
                    try
                    {
                        dSpeed = double.Parse(textBox_Speed.Text) * 1000;
                    }
                    catch
                    {
                        textBox_Speed.Text = "0.4";
                        dSpeed = 400;
                    }
                    if (iMaxSpeed / 25.4 < dSpeed) dSpeed = iMaxSpeed / 25.4;
                    textBox_Speed.Text = (dSpeed / 1000).ToString("0.00");
                }
            }
            catch { }
            return dSpeed;
        }

        /// <summary>
        /// -10000 means no target on that axis. Load starts the one-time move when X or Y is set,
        /// and values are in display units (mm).
        /// </summary>
        public double StepXPos = -10000;
        public double StepYPos = -10000;
        public double StepZPos = -10000;
        /// <summary>Z of the rotary centre; row heights are measured from it.</summary>
        public double StepZCenterPos = 0;
        /// <summary>True when the caller has already checked the link, so jogging starts at once.</summary>
        public bool JOGRnabledWhenOpened;
        /// <summary>The row has no command yet: OK adds a new step at the head position.</summary>
        public bool AddNewCmdFlag;
        /// <summary>
        /// Row in the stamp data to update; -1 makes WriteJogPosition do nothing.
        /// </summary>
        public int OffLineIndexY = -1;
        /// <summary>The caller's InfomationF, given back when the dialog closes.</summary>
        public bool infomationF;
        /// <summary>
        /// Command of the row. It chooses the update callback in WriteJogPosition, gates the Z move
        /// to BYP, and is shown in the title with ORIGN.
        /// </summary>
        public string CMD = "";
        public string ORIGN = "";
        /// <summary>
        /// Set in Load when a target exists and the link is up; cleared on the first move so the
        /// row position is sent only once.
        /// </summary>
        bool MoveStartF;
        private void SetDefoPos()
        {
            if (MoveStartF)
            {
                if (-10000 != f1.user.mbInfomation.x && -10000 != f1.user.mbInfomation.y)
                {
                    double dSpeed = 1000;
                    dSpeed = CheckJogString12();
                    MoveStartF = false;

                    // Each axis is sent as its own command, X before Y, and an axis already at its
                    // target is skipped.
                    double dX = StepXPos - f1.user.mbInfomation.x * 0.001;
                    string strX = Math.Abs((int)(dX * 1000)).ToString("0.000");

                    if (dX != 0)
                    {
                        if (0 < dX)
                        {
                            f1.user.SendCmd_At("@@pitchx+" + strX + "," + dSpeed.ToString() + "\r\n");
                        }
                        else
                        {

                            f1.user.SendCmd_At("@@pitchx-" + strX + "," + dSpeed.ToString() + "\r\n");
                        }
                    }

                    double dY = StepYPos - f1.user.mbInfomation.y * 0.001;
                    string strY = Math.Abs((int)(dY * 1000)).ToString("0.000");

                    if (dY != 0)
                    {
                        if (0 < dY)
                        {
                            f1.user.SendCmd_At("@@pitchy+" + strY + "," + dSpeed.ToString() + "\r\n");
                        }
                        else
                        {

                            f1.user.SendCmd_At("@@pitchy-" + strY + "," + dSpeed.ToString() + "\r\n");
                        }
                    }

                    // Only BYP rows carry a Z height.
                    if (StepZPos != -10000 && (CMD == "BYP" || CMD == "byp"))
                    {
                        // The stored Z is relative to the rotary centre, so the centre is added
                        // back before comparing with the live Z.
                        double dZ = StepZPos + StepZCenterPos - f1.user.mbInfomation.z * 0.001;
                        string strZ = Math.Abs((int)(dZ * 1000)).ToString("0.000");
                        if (dZ != 0)
                        {
                            f1.user.SendCmd_At("@@pitchz" + (0 < dZ ? "+" : "-") + strZ + "," + dSpeed.ToString() + "\r\n");
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Writes the head position into row OffLineIndexY through Form1's jog callbacks, or adds
        /// a new step there when the row had no command.
        /// </summary>
        private void WriteJogPosition()
        {
            // Nothing is written when jogging was never enabled, when there is no row, or while
            // the position is still unknown.
            if (!JOGRnabledWhenOpened || OffLineIndexY < 0) return;
            if (-10000 == f1.user.mbInfomation.x || -10000 == f1.user.mbInfomation.y) return;
            double x = f1.user.mbInfomation.x * 0.001;
            double y = f1.user.mbInfomation.y * 0.001;
            // Z is stored relative to the rotary centre, the reverse of the offset added in
            // SetDefoPos.
            double z = f1.user.mbInfomation.z * 0.001 - StepZCenterPos;
            f1.UpdateJpgUseIndexY(OffLineIndexY);
            if (AddNewCmdFlag)
            {
                using (var sel = new Form_CMD_Select(f1))
                {
                    sel.lineMode = UserTool.UserStamp.LineMode.Add;
                    sel.StampFileLineIndex = OffLineIndexY;
                    sel.StartPosition = FormStartPosition.CenterParent;
                    // Cancelling the command picker leaves the row untouched.
                    if (sel.ShowDialog(this) != DialogResult.OK) return;
                    f1.userStamp.SetNewCommandType1(sel.SelectCMD, sel.StampString, OffLineIndexY, x, y, 5, 5,
                        sel.QRLevel, sel.DMX, sel.DMY, f1._PosWaitTime, f1.userStamp.MakePositionData(z), false, true);
                    f1.SetUndoDatable();
                }
                return;
            }
            switch (CMD)
            {
                case "":
                    break;
                case "BYP":
                case "byp":
                    // BYP rows take the position as both of their point pairs.
                    f1.UpdateJogPositionB(CMD, x, y, x, y, z);
                    break;
                case "ARC":
                case "arc":
                    f1.UpdateJogPositionARC(CMD, x, y, z);
                    break;
                default:
                    f1.UpdateJogPosition(CMD, x, y, z);
                    break;
            }
        }

        private void Form_Move_Jog2_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Gives back the caller's status-poll flag, whether the dialog closed with OK or
            // Cancel.
            f1.user.InfomationF = infomationF;
        }

        private void button_Left_MouseUp(object sender, MouseEventArgs e)
        {
            Button BT = (Button)sender;
            if (f1.user.ComimucationCheck())
            {
                if (FlagJog_or_PitchSelect)
                {
                    PitchFunction(BT);
                }
                else
                {
                    f1.user.SendCmd_At("@@jog\r\n");
                }
            }
            FlagJog_or_PitchSelect = false;
        }

        /// <summary>
        /// Button from the last MouseDown, read by the timer when it starts a jog.
        /// </summary>
        Button ButtonJ;
        private void button_Left_MouseDown(object sender, MouseEventArgs e)
        {
            Button BT = (Button)sender;
            ButtonJ = BT;

            PitchSelectCounta = 0;
            FlagJog_or_PitchSelect = true;
        }

        /// <summary>
        /// Sends one relative step of the pitch box value ×1000, truncated to an int: "1.00" gives
        /// 1000 and "0.04" gives 40. Text that cannot be parsed sends nothing, although the speed
        /// box has already been normalised.
        /// </summary>
        private void PitchFunction(Button BT)
        {
            double dSpeed = 1000;
            dSpeed = CheckJogString12();
            string strPitch;
            double dPitch;
            if (!double.TryParse(textBox_Pitch.Text, out dPitch)) return;
            int pitch = (int)(dPitch * 1000);
            strPitch = pitch.ToString();

            // The button's Name picks the axis and sign: Up and zUp move minus, Down and zDown
            // move plus.
            switch (BT.Name)
            {
                case "button_Left":
                    f1.user.SendCmd_At("@@pitchx-" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                case "button_Right":
                    f1.user.SendCmd_At("@@pitchx+" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                case "button_UP":
                    f1.user.SendCmd_At("@@pitchy-" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                case "buttonDown":
                    f1.user.SendCmd_At("@@pitchy+" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                case "button_zUp":
                    f1.user.SendCmd_At("@@pitchz-" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                case "button_zDown":
                    f1.user.SendCmd_At("@@pitchz+" + strPitch + "," + dSpeed.ToString() + "\r\n");
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Starts a continuous jog at the checked speed; the direction mapping matches
        /// PitchFunction.
        /// </summary>
        private void JogFunction(Button BT)
        {
            double dSpeed = 1000;
            dSpeed = CheckJogString12();
            switch (BT.Name)
            {
                case "button_Left":
                    f1.user.SendCmd_At("@@jogx-" + dSpeed.ToString() + "\r\n");
                    break;
                case "button_Right":
                    f1.user.SendCmd_At("@@jogx+" + dSpeed.ToString() + "\r\n");
                    break;
                case "button_UP":
                    f1.user.SendCmd_At("@@jogy-" + dSpeed.ToString() + "\r\n");
                    break;
                case "buttonDown":
                    f1.user.SendCmd_At("@@jogy+" + dSpeed.ToString() + "\r\n");
                    break;
                case "button_zUp":
                    f1.user.SendCmd_At("@@jogz-" + dSpeed.ToString() + "\r\n");
                    break;
                case "button_zDown":
                    f1.user.SendCmd_At("@@jogz+" + dSpeed.ToString() + "\r\n");
                    break;


                default:
                    break;
            }
        }
        private void button_Home_Click(object sender, EventArgs e)
        {
            f1.user.At_CmdSetHome();
        }

        private void Form_Move_Jog_Load(object sender, EventArgs e)
        {
            MoveStartF = false;
            if (StepXPos != -10000) MoveStartF = true;
            if (StepYPos != -10000) MoveStartF = true;
            // Without the caller's check the link is checked here; with no link nothing can jog.
            if (!JOGRnabledWhenOpened) JOGRnabledWhenOpened = f1.user.ComimucationCheck();
            groupBox1.Enabled = JOGRnabledWhenOpened;
            groupBoxZ.Enabled = JOGRnabledWhenOpened;
            button_Home.Enabled = JOGRnabledWhenOpened;
            if (!JOGRnabledWhenOpened) MoveStartF = false;
            // The live position needs the status poll while the dialog is open.
            f1.user.InfomationF = JOGRnabledWhenOpened;
            if (CMD != "") this.Text = this.Text + " " + CMD + " " + ORIGN;

            PositionEditF = false;

            //フォームの表示サイズを定義
            {
                var font = this.Font;
                var dpiFont = new System.Drawing.Font(font.Name, font.Size * DpiScale);
                if (f1.userStamp._RotaryType == "RL"
                    || f1.userStamp._RotaryType == "RF"
                    || f1.userStamp._RotaryType == "RR")
                {
                    // The rotary types RL, RF and RR widen the form to show the Z group.
                    this.Width = 720;
                }
                else
                {
                    this.Width = 470;
                }

            }


            // A fresh unnamed button, so a jog started before any press matches no case and sends
            // nothing.
            ButtonJ = new Button();
            //Pitchの単位を変更する
            if (f1.userStamp._Unit == "mm")
            {
                textBox_Pitch.Text = "1.00";
            }
            else
            {
                textBox_Pitch.Text = "0.04";
            }
            // "10000" becomes "10" in mm mode and 10000 / 1000 / 25.4 = 0.3937, shown "0.39", in
            // inch mode.
            textBox_Speed.Text = MakeJogString("10000");
        }



        /// <summary>
        /// Shared by the X, Y, Pitch and Speed boxes. It lets through digits, '.', '-' and control
        /// keys, and it records the key so that Enter, which arrives as '\r', can be told apart
        /// later.
        /// </summary>
        private void textBox_x_KeyPress(object sender, KeyPressEventArgs e)
        {
            charKeyBuf = e.KeyChar;
            if ((e.KeyChar < '0' || e.KeyChar > '9')
                   && e.KeyChar != '.' && e.KeyChar != '-'
                   && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void textBox_x_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox TB = (TextBox)sender;


            if (e.KeyCode == Keys.Return)
            {
                CheckTextBoxPojitonNum(TB);
            }
        }
        /// <summary>
        /// Moves to the typed X/Y only when the last key was Enter. Resetting charKeyBuf afterwards
        /// stops the following Leave from sending the move again.
        /// </summary>
        private void CheckTextBoxPojitonNum(TextBox TB)
        {
            switch (TB.Name)
            {
                case "textBox_x":
                case "textBox_Y":
                    if (charKeyBuf == 0x0D)
                    {
                        charKeyBuf = '\0';
                        double dX1 = 0;
                        double dY0 = 0;
                        bool parseError = false;

                        try
                        {
                            dX1 = double.Parse(textBox_x.Text);
                        }
                        catch
                        {
                            parseError = true;
                        }

                        try
                        {
                            dY0 = double.Parse(textBox_Y.Text);
                        }
                        catch
                        {
                            parseError = true;
                        }

                        //値の範囲のチェック

                        double dMaxX = f1.userStamp.tool.ToolX;
                        double dMaxY = f1.userStamp.tool.ToolY;
                        // Negative values are set to 0 both in the value and in the box. Values
                        // above the tool size are capped in the value only, and the box keeps what
                        // was typed.
                        if (dX1 < 0)
                        {
                            dX1 = 0;
                            textBox_x.Text = "0";
                        }
                        if (dMaxX < dX1) dX1 = dMaxX;
                        if (dY0 < 0)
                        {
                            dY0 = 0;
                            textBox_Y.Text = "0";
                        }
                        if (dMaxY < dY0) dY0 = dMaxY;
                        // If either box did not parse, no move is sent and PositionEditF stays
                        // set.
                        if (parseError) return;
                        TextBookEditMovePitch(dX1, dY0);
                        PositionEditF = false;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Any key in the X/Y boxes pauses the timer's refresh of the position boxes.
        /// </summary>
        private void textBox_x_KeyDown(object sender, KeyEventArgs e)
        {
            PositionEditF = true;
        }

        private void textBox_x_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            CheckTextBoxPojitonNum(TB);
            PositionEditF = false;
        }

        /// <summary>
        /// Takes x and y in mm, converts them to relative pitch steps the same way as SetDefoPos,
        /// and cancels any pending move to the row.
        /// </summary>
        private void TextBookEditMovePitch(double x,double y)
        {
            if (-10000 != f1.user.mbInfomation.x && -10000 != f1.user.mbInfomation.y)
            {
                MoveStartF = false;
                double dSpeed = 1000;
                dSpeed = CheckJogString12();

                double dX = x - f1.user.mbInfomation.x * 0.001;
                string strX = Math.Abs((int)(dX * 1000)).ToString("0.000");

                if (dX != 0)
                {
                    if (0 < dX)
                    {
                        f1.user.SendCmd_At("@@pitchx+" + strX + "," + dSpeed.ToString() + "\r\n");
                    }
                    else
                    {

                        f1.user.SendCmd_At("@@pitchx-" + strX + "," + dSpeed.ToString() + "\r\n");
                    }
                }

                double dY = y - f1.user.mbInfomation.y * 0.001;
                string strY = Math.Abs((int)(dY * 1000)).ToString("0.000");

                if (dY != 0)
                {
                    if (0 < dY)
                    {
                        f1.user.SendCmd_At("@@pitchy+" + strY + "," + dSpeed.ToString() + "\r\n");
                    }
                    else
                    {

                        f1.user.SendCmd_At("@@pitchy-" + strY + "," + dSpeed.ToString() + "\r\n");
                    }
                }
            }

        }

        private void textBox_Speed_Leave(object sender, EventArgs e)
        {
            CheckJogString12();
        }

        /// <summary>
        /// Turns a ×1000 speed into box text. In mm mode the integer division drops the fraction,
        /// so "1500" gives "1". Input that cannot be parsed gives "10" or "4.00".
        /// </summary>
        private string MakeJogString(string text)
        {
            string newtext = "";
            try
            {
                if (f1.userStamp._Unit == "mm")
                {
                    newtext = (int.Parse(text) / 1000).ToString();
                }
                else
                {

                    newtext = (double.Parse(text) / 1000 / 25.4).ToString("0.00");
                }
            }
            catch
            {
                if (f1.userStamp._Unit == "mm")
                {
                    newtext = "10";
                }
                else
                {
                    newtext = "4.00";

                }
            }
            return newtext;
        }
    }

}
