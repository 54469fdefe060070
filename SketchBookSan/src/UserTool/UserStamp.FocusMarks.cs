/*
 * Draws the marks and guides of a stamp editor and prepares stamp data around them. Positions from
 * user.mbInfomation are divided by 1000 and mapped to an axis pair chosen by tool.RT. Rows of
 * dt_Stamp supply each shape's command, origin code, centre, angle and radius. FoucusSinbol
 * combines corner arrays with checkObjectCursolDot, checkObjectCursolLine, GrawEgeMark and
 * GetFocuseCuller to draw corner marks and coloured edges. SetArc3Point fills the shared CirX/CirY
 * arrays that ArcSet3PointDot draws, so it should run first for the current row. DrowDotBMP stores
 * each loaded file's text in LineKiseki, which MakeStampObjFileList turns into the _LStampObjNo
 * and _LStampObjData lists.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
namespace SketchBookSan.UserTool
{
    /// <summary>
    /// スタンプ機能関連の処理
    /// </summary>
    public partial class UserStamp
    {
        /// <summary>
        /// 配置する目安として、治具上のペン先描画位置を表示する目安になる青い点を表示する
        /// </summary>
        public void GetXY(out double x, out double y, out float Dot)
        {
            // Dot is 0.4 times publicScale times DpiScale when tool.Unit is exactly "mm"; for any
            // other unit string the product is also multiplied by 0.03937. With publicScale 10 and
            // DpiScale 1 this gives 4 for "mm" and about 0.157 otherwise.
            if (tool.Unit == "mm")
            { Dot = (float)(0.4 * publicScale) * DpiScale; }
            else
            { Dot = (float)(0.4 * publicScale * 0.03937) * DpiScale; }
            float X;
            float Y;
            // The axis pair depends on tool.RT. F takes z as X and y as Y, R and L take x as X and
            // z as Y, and every other type takes x and y. Each raw value is divided by 1000, so an
            // x of 12500 yields 12.5.
            switch (tool.RT)
            {
                case Tool.RotaryType.F://OLD
                    X = (float)user.mbInfomation.z / 1000f;
                    Y = (float)user.mbInfomation.y / 1000f;
                    break;
                case Tool.RotaryType.R:
                    X = (float)user.mbInfomation.x / 1000f;
                    Y = (float)user.mbInfomation.z / 1000f;
                    break;
                case Tool.RotaryType.L:
                    X = (float)user.mbInfomation.x / 1000f;
                    Y = (float)user.mbInfomation.z / 1000f;
                    break;
                default:
                    X = (float)user.mbInfomation.x / 1000f;
                    Y = (float)user.mbInfomation.y / 1000f;
                    break;
            }
            // x and y come back unscaled and without _Jiku_Offset; PutOnToolPosition applies
            // ScaleX and _Jiku_Offset to the same values before drawing.
            x = X; y = Y;
        }
        /// <summary>
        /// 治具の位置を表示する。
        /// </summary>
        /// <param name="g"></param>
        /// <param name="ScaleX"></param>
        private void PutOnToolPosition(ref System.Drawing.Graphics g, double ScaleX)
        {
            // Dot2 follows the same size rule as in GetXY, but uses the ScaleX argument in place
            // of publicScale.
            float Dot2;
            if (tool.Unit == "mm")
            { Dot2 = (float)(0.4 * ScaleX) * DpiScale; }
            else
            { Dot2 = (float)(0.4 * ScaleX * 0.03937) * DpiScale; }
            System.Drawing.SolidBrush fb = new System.Drawing.SolidBrush(System.Drawing.Color.Green);

            float X;
            float Y;
            // Axis selection matches GetXY. Each divided value is then multiplied by ScaleX and
            // shifted by _Jiku_Offset, so x = 12500, ScaleX = 10 and _Jiku_Offset = 20 give X =
            // 12.5 * 10 + 20 = 145.
            switch (tool.RT)
            {
                case Tool.RotaryType.F://OLD
                    X = (float)user.mbInfomation.z / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    Y = (float)user.mbInfomation.y / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    break;
                case Tool.RotaryType.R:
                    X = (float)user.mbInfomation.x / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    Y = (float)user.mbInfomation.z / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    break;
                case Tool.RotaryType.L:
                    X = (float)user.mbInfomation.x / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    Y = (float)user.mbInfomation.z / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    break;
                default:
                    X = (float)user.mbInfomation.x / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    Y = (float)user.mbInfomation.y / 1000f * (float)ScaleX + (float)_Jiku_Offset;
                    break;
            }
            // Subtracting half of Dot2 centres the filled circle on (X, Y); with Dot2 = 4 and X =
            // 145 the circle spans 143 to 147.
            g.FillEllipse(fb, X - Dot2 / 2f, Y - Dot2 / 2f, Dot2, Dot2);
        }
        /// <summary>
        /// スタンプのテキストオブジェクトに対応して特殊条件の値を変換する
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string chektextASCI(string text)
        {
            // Builds the result in one scan. A backslash followed by X and two hex digits becomes
            // the single character of that code. A tilde followed by D, M, J, ] or ^ becomes one
            // ASCII control character. Everything else is copied unchanged.
            string s = "";
            char[] charArr = text.ToCharArray();
            for (int i = 0; i < charArr.Length; i++)
            {
                if (charArr[i] == '\\')
                {
                    // The \X form needs four characters starting at the backslash. With fewer
                    // left, the backslash is copied as is and the remaining characters are handled
                    // on later passes.
                    if (i + 4 <= charArr.Length)
                    {
                        if (charArr[i + 1] == 'X')
                        {
                            // Only the two characters after X form the code, so \X41 yields "A"
                            // and any further digits are copied as ordinary text.
                            string ascikey16 = charArr[i + 2].ToString() + charArr[i + 3].ToString();
                            try
                            {
                                // If the two characters are not valid hex, Convert.ToInt32 throws
                                // and the catch appends only the backslash. The loop then treats
                                // the X and both characters as plain text.
                                int ascikey = Convert.ToInt32(ascikey16, 16);
                                byte[] hBytes = new byte[] { (byte)ascikey };

                                // Encoding.ASCII keeps codes 0x00 to 0x7F and replaces higher
                                // codes with '?', so \XFF produces a question mark.
                                string hex = Encoding.ASCII.GetString(hBytes);
                                s += hex;
                                // Adding 3 plus the loop increment moves past the backslash, the X
                                // and both digits.
                                i = i + 3;
                            }
                            catch { s += charArr[i].ToString(); }

                        }
                        else
                        {
                            s += charArr[i].ToString();
                        }
                    }
                    else
                    {
                        s += charArr[i].ToString();
                    }
                }
                else if (charArr[i] == '~')
                {
                    // A tilde in the last position has no letter after it, so it is dropped and
                    // does not reach the output.
                    if (i + 2 > charArr.Length)
                        continue;
                    // The letters are case sensitive. ~M gives 0x0D (CR), ~J gives 0x0A (LF), ~D
                    // gives 0x04, ~] gives 0x1D and ~^ gives 0x1E. Any other letter keeps the
                    // tilde and leaves that letter for the next pass.
                    switch (charArr[i + 1])
                    {
                        case 'D':
                            byte[] KeyBaseD = new byte[] { 0x04 };
                            string hexD = Encoding.ASCII.GetString(KeyBaseD);
                            s += hexD;
                            i++;
                            break;
                        case 'M':
                            byte[] KeyBaseCR = new byte[] { 0x0D };
                            string hexCR = Encoding.ASCII.GetString(KeyBaseCR);
                            s += hexCR;
                            i++;
                            break;
                        case 'J':
                            byte[] KeyBaseLF = new byte[] { 0x0A };
                            string hexLF = Encoding.ASCII.GetString(KeyBaseLF);
                            s += hexLF;
                            i++;
                            break;
                        case ']':
                            byte[] KeyBase29 = new byte[] { 0x1D };
                            string hex29 = Encoding.ASCII.GetString(KeyBase29);
                            s += hex29;
                            i++;
                            break;
                        case '^':
                            byte[] KeyBase30 = new byte[] { 0x1E };
                            string hex30 = Encoding.ASCII.GetString(KeyBase30);
                            s += hex30;
                            i++;
                            break;
                        default:
                            s += charArr[i].ToString();
                            break;
                    }

                }
                else
                {
                    s += charArr[i].ToString();
                }
            }
            return s;
        }
        /// <summary>
        /// マウスでスタンプ形状にフォーカスしている枠を表示する
        /// </summary>
        private void FoucusSinbolmultiple(System.Drawing.Graphics g, int FoucusStep, double ScaleX, double[] EdgeX, double[] EdgeY)
        {
            // Converts the first four model-space edge points to pixels: each is scaled by ScaleX,
            // truncated toward zero by the int cast, then shifted by _Jiku_Offset. For example
            // 3.27 at ScaleX 10 becomes 32, and an offset of 20 makes it 52. EdgeX and EdgeY must
            // hold at least four values.
            int[] FX = new int[4];
            for (int i = 0; i < FX.Length; i++)
            {
                FX[i] = (int)(EdgeX[i] * ScaleX) + _Jiku_Offset;
            }
            int[] FY = new int[4];
            for (int i = 0; i < FY.Length; i++)
            {
                FY[i] = (int)(EdgeY[i] * ScaleX) + _Jiku_Offset;
            }
            FoucusSinbol(g, FoucusStep, ScaleX, FX, FY);
        }
        /// <summary>
        /// マウスでスタンプ形状にフォーカスしている枠を表示する
        /// </summary>
        private void FoucusSinbol(System.Drawing.Graphics g, int FoucusStep, double ScaleX, int[] FX, int[] FY)
        {
            // FoucusStep indexes the rows of dt_Stamp; an index past the last row draws nothing.
            if (dt_Stamp.Rows.Count <= FoucusStep)
                return;
            // For any command other than ARC or arc, mousOption is reset to Non unless
            // MouseDownFlag is true. So mousOption is kept only on arc rows or while the mouse is
            // held.
            switch (dt_Stamp.Rows[FoucusStep]["cmd"] as string)
            {
                case "ARC":
                    break;
                case "arc":
                    break;
                default:
                    if (MouseDownFlag == false)
                    {
                        mousOption = MousOption.Non;
                    }
                    break;
            }
            if (dt_Stamp.Rows.Count <= FoucusStep)
                return;
            // Rows with an empty cmd get no frame.
            if (dt_Stamp.Rows[FoucusStep]["cmd"].ToString() != "")
            {
                // Any exception while drawing, such as a missing column or a short FX/FY array, is
                // swallowed and ends this method without rethrowing.
                try
                {
                    int Dot;
                    // Dot is the mark size in pixels, FocuseSize times ScaleX truncated; with
                    // FocuseSize 1 and ScaleX 10.5 it is 10.
                    Dot = (int)((double)FocuseSize * ScaleX);
                    // Pink remains the pen only for BYP or byp rows, which skip the block below.
                    // For every other row the pen is replaced by the colour of edge 2-3 before the
                    // arc or the remaining edges are drawn.
                    System.Drawing.Pen culler = new System.Drawing.Pen(System.Drawing.Color.Pink);
                    FoucusType foucusType = FoucusType.Non;
                    // Each corner's mark type comes from checkObjectCursolDot for that corner
                    // index. Each edge's colour comes from checkObjectCursolLine, State 0 for edge
                    // 0-1 and State 2 for edge 2-3. foucusType carries over between calls, so a
                    // call that does not set it reuses the previous type.
                    if (dt_Stamp.Rows[FoucusStep]["cmd"].ToString() != "BYP" && dt_Stamp.Rows[FoucusStep]["cmd"].ToString() != "byp")
                    {
                        checkObjectCursolDot(ref foucusType, FoucusStep, 0);
                        GrawEgeMark(g, foucusType, FX[0], FY[0], Dot);
                        checkObjectCursolDot(ref foucusType, FoucusStep, 1);
                        GrawEgeMark(g, foucusType, FX[1], FY[1], Dot);
                        checkObjectCursolDot(ref foucusType, FoucusStep, 2);
                        GrawEgeMark(g, foucusType, FX[2], FY[2], Dot);
                        checkObjectCursolDot(ref foucusType, FoucusStep, 3);
                        GrawEgeMark(g, foucusType, FX[3], FY[3], Dot);
                        checkObjectCursolLine(ref foucusType, FoucusStep, 0);
                        culler = GetFocuseCuller(foucusType);
                        g.DrawLine(culler, FX[0], FY[0], FX[1], FY[1]);
                        checkObjectCursolLine(ref foucusType, FoucusStep, 2);
                        culler = GetFocuseCuller(foucusType);
                        g.DrawLine(culler, FX[2], FY[2], FX[3], FY[3]);
                    }
                    // Arc rows draw a circle in place of the last two edges; any other command
                    // draws edges 1-2 and 3-0 with colours from State 1 and State 3.
                    switch (dt_Stamp.Rows[FoucusStep]["cmd"] as string)
                    {
                        case "ARC":
                        case "arc":
                            float SX;
                            // Sx, Sy and r are read as the circle's centre and radius, and a value
                            // that fails to parse becomes 0.
                            try { SX = float.Parse((string)dt_Stamp.Rows[FoucusStep]["Sx"].ToString()); }
                            catch { SX = 0; }
                            float SY;
                            try { SY = float.Parse((string)dt_Stamp.Rows[FoucusStep]["Sy"].ToString()); }
                            catch { SY = 0; }
                            float ARC_R;
                            try { ARC_R = float.Parse((string)dt_Stamp.Rows[FoucusStep]["r"].ToString()); }
                            catch { ARC_R = 0; }
                            // The bounding square starts one radius before the centre on each
                            // axis. Sx 10, Sy 10, r 5, ScaleX 10 and offset 20 give a corner at
                            // (70, 70) and a side of 100.
                            float SXX = (SX - ARC_R) * (float)ScaleX + _Jiku_Offset;
                            float SYY = (SY - ARC_R) * (float)ScaleX + _Jiku_Offset;
                            float RX = ARC_R * 2 * (float)ScaleX;

                            g.DrawEllipse(culler, SXX, SYY, RX, RX);
                            break;
                        default:
                            checkObjectCursolLine(ref foucusType, FoucusStep, 1);
                            culler = GetFocuseCuller(foucusType);
                            g.DrawLine(culler, FX[1], FY[1], FX[2], FY[2]);
                            checkObjectCursolLine(ref foucusType, FoucusStep, 3);
                            culler = GetFocuseCuller(foucusType);
                            g.DrawLine(culler, FX[3], FY[3], FX[0], FY[0]);
                            break;
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// 円弧の３点記述法を処理する
        /// </summary>
        /// <param name="IndexY"></param>
        public void SetArc3Point(int IndexY)
        {
            // Computes three points on the arc of row IndexY and stores them in the shared CirX
            // and CirY arrays, which ArcSet3PointDot reads.
            double MX;
            double MY;
            double R;
            double A;
            double MoveAng;
            double StartAngSet;
            double EndAngSet;

            double[] arcAng = new double[3];
            // Unparseable Sx, Sy and Sa fall back to 0, and an unparseable r falls back to 5.
            try { MX = double.Parse((string)dt_Stamp.Rows[IndexY]["Sx"].ToString()); }
            catch { MX = 0.0; }
            try { MY = double.Parse((string)dt_Stamp.Rows[IndexY]["Sy"].ToString()); }
            catch { MY = 0.0; }
            try { A = double.Parse((string)dt_Stamp.Rows[IndexY]["Sa"].ToString()); }
            catch { A = 0.0; }

            try { R = double.Parse((string)dt_Stamp.Rows[IndexY]["r"].ToString()); }
            catch { R = 5.0; }
            // The three angles, in degrees, are A, A minus half of this row's ARC_MoveAngle, and A
            // minus the whole move angle, each shifted by 90.
            MoveAng = ARC_MoveAngle[IndexY];
            StartAngSet = A - (MoveAng / 2);
            EndAngSet = A - MoveAng;
            arcAng[0] = 90 + A;
            arcAng[1] = 90 + StartAngSet;
            arcAng[2] = 90 + EndAngSet;
            // Degrees become radians through 2π/360, and the sine term is negated so positive
            // angles move toward smaller Y. Centre (10, 10), R 5, A 0 and a move angle of 180 give
            // angles 90, 0 and -90, and points (10, 5), (15, 10) and (10, 15).
            CirX[0] = R * Math.Cos(2 * Math.PI * arcAng[0] / 360) + MX;
            CirY[0] = (-R * Math.Sin(2 * Math.PI * arcAng[0] / 360)) + MY;
            CirX[1] = R * Math.Cos(2 * Math.PI * arcAng[1] / 360) + MX;
            CirY[1] = (-R * Math.Sin(2 * Math.PI * arcAng[1] / 360)) + MY;
            CirX[2] = R * Math.Cos(2 * Math.PI * arcAng[2] / 360) + MX;
            CirY[2] = (-R * Math.Sin(2 * Math.PI * arcAng[2] / 360)) + MY;
        }
        /// <summary>
        /// 円弧の３点記述法で、３点のどの位置かを示す赤丸を表示する
        /// </summary>
        private void ArcSet3PointDot(System.Drawing.Graphics g, double ScaleX, int _Jiku_Offset)
        {
            // Only ARC2 and ARC3 draw here. ARC2 marks point 0, and ARC3 marks points 0 and 1.
            // Point 2 is not drawn, and other modes draw nothing.
            switch (mousfunction)
            {
                case MouseFunction.ARC2:
                    {
                        int ax; int ay; int ac;
                        // The 0.2 shift and 0.4 size centre a dot 0.4 model units wide on the
                        // point, using the _Jiku_Offset parameter rather than the field. With
                        // CirX[0] 10, ScaleX 10 and offset 20, ax is 118 and the dot is 4 pixels
                        // wide.
                        ax = (int)((CirX[0] - 0.2) * ScaleX) + _Jiku_Offset;
                        ay = (int)((CirY[0] - 0.2) * ScaleX) + _Jiku_Offset;
                        ac = (int)(0.4 * ScaleX);
                        g.FillEllipse(System.Drawing.Brushes.Green, ax, ay, ac, ac);
                    }
                    break;
                case MouseFunction.ARC3:
                    {
                        int ax; int ay; int ac;
                        ax = (int)((CirX[0] - 0.2) * ScaleX) + _Jiku_Offset;
                        ay = (int)((CirY[0] - 0.2) * ScaleX) + _Jiku_Offset;
                        ac = (int)(0.4 * ScaleX);
                        g.FillEllipse(System.Drawing.Brushes.Green, ax, ay, ac, ac);
                    }
                    {
                        int ax; int ay; int ac;
                        ax = (int)((CirX[1] - 0.2) * ScaleX) + _Jiku_Offset;
                        ay = (int)((CirY[1] - 0.2) * ScaleX) + _Jiku_Offset;
                        ac = (int)(0.4 * ScaleX);
                        g.FillEllipse(System.Drawing.Brushes.Green, ax, ay, ac, ac);
                    }
                    break;
            }
        }
        /// <summary>
        /// スクリプト内のスタンプ実行データの配列数取得
        /// </summary>
        /// <param name="FileNo"></param>
        /// <param name="SendType"></param>
        public void MakeStampObjFileList(int FileNo, string SendType)
        {
            // The first pass counts LineKiseki entries that are neither null nor empty, to size
            // the output arrays.
            int i_setTotal = 0;
            for (int i = 0; i < LineKiseki.Length; i++)
            {
                if (LineKiseki[i] != null)
                {
                    if (LineKiseki[i] != "")
                    {
                        i_setTotal++;
                    }
                }
            }
            // Both arrays get one extra slot: index 0 is always an empty string, and entries start
            // at index 1 in LineKiseki order.
            _LStampObjNo = new string[i_setTotal + 1];
            _LStampObjData = new string[i_setTotal + 1];
            _LStampObjNo[0] = "";
            _LStampObjData[0] = "";
            i_setTotal = 1;
            for (int i = 0; i < LineKiseki.Length; i++)
            {
                if (LineKiseki[i] != null)
                {
                    if (LineKiseki[i] != "")
                    {
                        // With SendType "MB" the name is a path: FileNo padded to three digits,
                        // then the original index plus one padded to two. It ends in .MDO for type
                        // 'B' and .MBD for any other type. For FileNo 7 with only LineKiseki[2]
                        // set, of type 'D', slot 1 becomes 1:OBJ\007_03.MBD.
                        if (SendType == "MB")
                        {
                            // LineKisekiType is read with the same index as LineKiseki, so it must
                            // be at least as long for every non-empty entry.
                            switch (LineKisekiType[i])
                            {
                                case 'B'://ビットマップ
                                    _LStampObjNo[i_setTotal] = "1:OBJ\\" + FileNo.ToString("000") + "_" + (i + 1).ToString("00") + ".MDO";
                                    break;
                                case 'D'://Dynamo
                                    _LStampObjNo[i_setTotal] = "1:OBJ\\" + FileNo.ToString("000") + "_" + (i + 1).ToString("00") + ".MBD";
                                    break;
                                default://Dynamo/outLine
                                    _LStampObjNo[i_setTotal] = "1:OBJ\\" + FileNo.ToString("000") + "_" + (i + 1).ToString("00") + ".MBD";
                                    break;
                            }
                        }
                        else
                        {
                            // Other send types get the bare name without prefix or extension. In
                            // both forms the number is the position in LineKiseki, not the slot,
                            // so skipped entries leave gaps in the numbering.
                            _LStampObjNo[i_setTotal] = FileNo.ToString("000") + "_" + (i + 1).ToString("00");
                        }
                        _LStampObjData[i_setTotal] = LineKiseki[i];
                        i_setTotal++;
                    }
                }
            }
        }

        /// <summary>
        /// ビットマップ状態の図形をツールパスに沿って処理する
        /// </summary>
        public void DrowDotBMP(ref System.Drawing.Graphics g, int No, string fileName, float dot, double Angle, double xm, double ym, double hight, ref double width, double DispScale, System.Drawing.Brush br, bool EnableOffset, User_Font.FontJizai Mirr)
        {
            double x, y;
            double ZoomBmp = 1;

            // Reads the whole file and, if No is a valid index, stores the text in LineKiseki[No]
            // for MakeStampObjFileList. If the file cannot be read the method returns without
            // drawing, and width keeps its value.
            string tmpString = "";
            try
            {
                System.IO.StreamReader cc = new System.IO.StreamReader(fileName);
                tmpString = cc.ReadToEnd();
                cc.Close();
                if (No < LineKiseki.Length)
                {
                    LineKiseki[No] = tmpString;
                }
            }
            catch { return; }

            // The text is split on commas. Field 1 is the width and field 3 the height, both hex,
            // and field 5 is the pixel data as pairs of hex digits.
            string[] tmpArray = tmpString.Split(new Char[] { ',' });
            int PictW = Convert.ToInt32(tmpArray[1], 16);
            int PictH = Convert.ToInt32(tmpArray[3], 16);
            string tmpString2 = tmpArray[5];
            byte[] byteData = new byte[tmpString2.Length / 2];
            int lineCenter = 0;
            // With EnableOffset the origin xm, ym is scaled by DispScale/100 and shifted by
            // _Jiku_Offset, and ZoomBmp makes the PictH rows span hight at that scale. With
            // DispScale 100, hight 5 and PictH 10, ZoomBmp is 0.5. lineCenter = PictH gives rows
            // offsets from -PictH*ZoomBmp to -ZoomBmp relative to the origin.
            if (EnableOffset == true)
            {
                x = xm * DispScale / 100 + _Jiku_Offset;
                y = ym * DispScale / 100 + _Jiku_Offset;
                ZoomBmp = DispScale * hight / PictH / 100;
                lineCenter = PictH;
            }
            else
            {
                // Without EnableOffset the pixel grid is scaled by DispScale alone and later drawn
                // at xx, yy with no rotation.
                x = xm;
                y = ym;
                lineCenter = 0;
                ZoomBmp = DispScale;
            }
            // width returns the drawn width in the units of hight, keeping the bitmap's aspect
            // ratio: hight 5 with a 40 x 10 bitmap gives 20.
            width = hight * PictW / PictH;
            int c = 0;
            for (int i = 0; i < tmpString2.Length; i += 2)
            {
                byteData[c] = Convert.ToByte(tmpString2.Substring(i, 2), 16);
                c++;
            }
            c = 0;
            // Angle is given in degrees, negated and converted to radians. x2 and y2 are each
            // pixel offset rotated by that angle about the origin.
            double r = -Angle / 360 * 2 * Math.PI;
            double sin = Math.Sin(r);
            double cos = Math.Cos(r);
            // Each row occupies WByte bytes, so row i starts at byte i * WByte. The data length
            // must be a multiple of PictH for the rows to line up.
            int WByte = (int)(byteData.Length / PictH);
            int z = 0;
            for (int i = 0; i < PictH; i++)
            {
                c = (i) * WByte;
                z = 0;
                // Pixel s is tested against ByteMask2[s % 8], and z moves c to the next byte after
                // every eighth pixel. With PictW 12, pixels 0-7 use the row's first byte and 8-11
                // its second.
                for (int s = 0; s < PictW; s++)
                {
                    int t = s % 8;
                    // A pixel is drawn when its masked bit is zero.
                    if ((byteData[c] & ByteMask2[t]) == 0)
                    {
                        double xx;
                        // DrawMirr reverses the column order, so pixel 0 lands where pixel PictW-1
                        // would otherwise be.
                        if (Mirr == User_Font.FontJizai.DrawMirr)
                        {
                            xx = (PictW - s - 1) * (double)ZoomBmp;
                        }
                        else
                        {
                            xx = s * (double)ZoomBmp;
                        }
                        double yy = (i - lineCenter) * (double)ZoomBmp;

                        double x2 = xx * cos - yy * sin;
                        double y2 = xx * sin + yy * cos;
                        if (EnableOffset == true)
                        {
                            g.FillEllipse(br, (float)(x2 + x), (float)(y2 + y), dot, dot);
                        }
                        else
                        {
                            // This branch uses the unrotated offsets directly and doubles the dot
                            // size.
                            g.FillEllipse(br, (float)(xx), (float)(yy), dot * 2, dot * 2);
                        }
                    }
                    z++;
                    if (z >= 8)
                    {
                        z = 0;
                        c++;
                    }
                }
            }
        }
        /// <summary>
        /// オブジェクトの範囲が作業範囲が超えたかを調べる
        /// </summary>
        /// <returns></returns>
        private bool CheckObjPojitionOK(double[] x, double[] y)
        {
            // Finds the bounding box of the given points. It reports false when the box reaches
            // below -0.001 on either axis, or beyond tool.ToolX or tool.ToolY by more than 0.001.
            bool OK = true;
            // These start values are replaced by the first point. With empty arrays they stay as
            // they are, and the check returns true.
            double dx1 = 1000000;
            double dx2 = -1000000;
            double dy1 = 1000000;
            double dy2 = -1000000;
            for (int i = 0; i < x.Length; i++)
            {
                if (x[i] < dx1)
                {
                    dx1 = x[i];
                }
                if (x[i] > dx2)
                {
                    dx2 = x[i];
                }

            }
            for (int i = 0; i < y.Length; i++)
            {
                if (y[i] < dy1)
                {
                    dy1 = y[i];
                }
                if (y[i] > dy2)
                {
                    dy2 = y[i];
                }

            }
            if (dx1 < -0.001)
                OK = false;
            if (dy1 < -0.001)
                OK = false;
            // The 0.001 margin absorbs rounding: with ToolX 100, a maximum of 100.0005 passes and
            // 100.002 fails.
            if (tool.ToolX + 0.001 < dx2)
                OK = false;
            if (tool.ToolY + 0.001 < dy2)
                OK = false;
            return OK;
        }

        /// <summary>
        /// スタンプ図形の操作ポイントのマークを表示する
        /// </summary>
        private void GrawEgeMark(System.Drawing.Graphics g, FoucusType foucusType, int x, int y, int Dot)
        {
            // Draws one corner mark at (x, y) whose shape and colour follow foucusType. Non is an
            // empty silver square, Ang a triangle, Rotete and RoteWide thick circles, and Zoom and
            // R a diagonal. ARC1 to ARC3 are plain dots, and the other types are a square with a
            // centre dot.
            System.Drawing.Pen cul = new System.Drawing.Pen(System.Drawing.Color.Black);
            switch (foucusType)
            {
                case FoucusType.Non:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Silver);
                    // Integer division sets the sizes. With Dot 10 the square spans x-5 to x+5,
                    // and the inner dot, drawn from Dot/4 with size Dot/2, spans x-2 to x+3.
                    g.DrawRectangle(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    break;
                case FoucusType.Hight:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Orange);
                    g.DrawRectangle(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    g.FillEllipse(System.Drawing.Brushes.Orange, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.Wide:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightSkyBlue);
                    g.DrawRectangle(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    g.FillEllipse(System.Drawing.Brushes.LightSkyBlue, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.Ang:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightSkyBlue);
                    // The three lines form a triangle with its base at y + Dot/2 and its apex at
                    // (x, y - Dot/2).
                    g.DrawLine(cul, x + Dot / 2, y + Dot / 2, x - Dot / 2, y + Dot / 2);
                    g.DrawLine(cul, x + Dot / 2, y + Dot / 2, x, y - Dot / 2);
                    g.DrawLine(cul, x - Dot / 2, y + Dot / 2, x, y - Dot / 2);
                    g.FillEllipse(System.Drawing.Brushes.LightSkyBlue, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.Rotete:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightGreen, 2f);
                    g.DrawEllipse(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    g.FillEllipse(System.Drawing.Brushes.LightGreen, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.RoteWide:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightSkyBlue, 2f);
                    g.DrawEllipse(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    g.FillEllipse(System.Drawing.Brushes.LightSkyBlue, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.Zoom:
                case FoucusType.R:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Magenta, 2f);
                    g.DrawLine(cul, x + Dot / 2, y - Dot / 2, x - Dot / 2, y + Dot / 2);
                    g.FillEllipse(System.Drawing.Brushes.Magenta, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.ARC1:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Green);
                    g.DrawEllipse(cul, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    g.FillEllipse(System.Drawing.Brushes.Green, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.ARC2:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Blue);
                    g.DrawEllipse(cul, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    g.FillEllipse(System.Drawing.Brushes.Blue, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                case FoucusType.ARC3:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Orange);
                    g.DrawEllipse(cul, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    g.FillEllipse(System.Drawing.Brushes.Orange, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;
                default:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Black);
                    g.DrawRectangle(cul, x - Dot / 2, y - Dot / 2, Dot, Dot);
                    g.FillEllipse(System.Drawing.Brushes.Black, x - Dot / 4, y - Dot / 4, Dot / 2, Dot / 2);
                    break;

            }
        }
        /// <summary>
        /// スタンプを選択中の色を取得する
        /// </summary>
        private System.Drawing.Pen GetFocuseCuller(FoucusType foucusType)
        {
            // Picks the edge pen for a type: Non silver, Hight aquamarine, Wide and Ang light sky
            // blue, Rotete light green, Zoom and R magenta. RoteWide, ARC1 to ARC3 and any other
            // value keep the black pen created first. Hight differs from GrawEgeMark, which draws
            // that mark in orange.
            System.Drawing.Pen cul = new System.Drawing.Pen(System.Drawing.Color.Black);
            switch (foucusType)
            {
                case FoucusType.Non:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Silver);
                    break;
                case FoucusType.Hight:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Aquamarine);
                    break;
                case FoucusType.Wide:
                case FoucusType.Ang:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightSkyBlue);
                    break;
                case FoucusType.Rotete:
                    cul = new System.Drawing.Pen(System.Drawing.Color.LightGreen);
                    break;
                case FoucusType.Zoom:
                case FoucusType.R:
                    cul = new System.Drawing.Pen(System.Drawing.Color.Magenta);
                    break;
            }
            return cul;
        }
        /// <summary>
        /// スタンプを選択中かを判断をする
        /// </summary>
        private void checkObjectCursolLine(ref FoucusType foucusType, int inxexY, int State)
        {
            // A negative row index leaves foucusType as the caller passed it.
            if (inxexY < 0)
            {
                return;
            }
            // QR, DM, BMP, LINE and CIR rows, compared case-sensitively, always get Non, so their
            // edges are silver.
            string CM1 = dt_Stamp.Rows[inxexY]["Cmd"].ToString();
            if (CM1 == "QR" || CM1 == "DM" || CM1 == "BMP" || CM1 == "LINE" || CM1 == "CIR")
            {
                foucusType = FoucusType.Non;
                return;
            }
            // Orign is a two-character code, and the table below follows one pattern. State 0 is
            // Wide unless the second character is L, and State 2 is Wide unless it is R. State 1
            // is Hight unless the first character is T, and State 3 is Hight unless it is B. The
            // rest are Non; for BR, States 2 and 3 give Non.
            switch ((string)dt_Stamp.Rows[inxexY]["Orign"].ToString())
            {
                case "TL":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Non;
                            break;
                        case 1:
                            foucusType = FoucusType.Non;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "TC":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Non;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "TR":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Non;
                            break;
                        case 2:
                            foucusType = FoucusType.Non;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "ML":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Non;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "MC":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "MR":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Non;
                            break;
                        case 3:
                            foucusType = FoucusType.Hight;
                            break;
                    }
                    break;
                case "BL":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Non;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Non;
                            break;
                    }
                    break;
                case "BC":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Wide;
                            break;
                        case 3:
                            foucusType = FoucusType.Non;
                            break;
                    }
                    break;
                case "BR":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Wide;
                            break;
                        case 1:
                            foucusType = FoucusType.Hight;
                            break;
                        case 2:
                            foucusType = FoucusType.Non;
                            break;
                        case 3:
                            foucusType = FoucusType.Non;
                            break;
                    }
                    break;
                // "--" gives Non for every State. An Orign not listed, or a State outside 0 to 3,
                // leaves foucusType unchanged, so FoucusSinbol colours the edge with the type set
                // by the previous call.
                case "--":
                    switch (State)
                    {
                        case 0:
                            foucusType = FoucusType.Non;
                            break;
                        case 1:
                            foucusType = FoucusType.Non;
                            break;
                        case 2:
                            foucusType = FoucusType.Non;
                            break;
                        case 3:
                            foucusType = FoucusType.Non;
                            break;
                    }
                    break;
            }
        }

    }
}
