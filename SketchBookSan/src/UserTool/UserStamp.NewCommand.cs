/*
 * Turns one drawing action into a new row of the stamp command table dt_Stamp, inserted in front
 * of the row at index. The method reads the font name from the row at index and builds MakeData
 * with MakeStringData. When the table is full, it frees room by dropping a blank last row, or else
 * stops with an error box. A case-sensitive switch on CMD then fills the row's columns from the
 * dragged box (Sx, Sy, Widwe, Hight) and the class defaults, converting lengths through
 * MakePositionData and, for the text and arc commands, getting the pitch from MakrPitch. In most
 * cases jogAddFlag decides whether y is Sy as given or Sy shifted down by the height.
 */
using OpenCvSharp;
using SketchBookSan.UserTool;
using System;
using System.Data;
using System.Windows;

namespace SketchBookSan.UserTool {
    public partial class UserStamp {
        #region 図面作成
        /// <summary>
        /// Sx and Sy are the box corner, and Widwe and Hight are its width and height. QRLevel
        /// feeds only the QR row, DMX and DMY only the DM row, and waitTime and _PosZ only the BYP
        /// row. MouseF is only passed on to MakrPitch. The new row always goes in at position
        /// index, so the row currently there moves down to index + 1.
        /// </summary>
        public void SetNewCommandType1(string CMD, string text, int index, double Sx, double Sy, double Widwe, double Hight, string QRLevel, string DMX, string DMY, string waitTime, string _PosZ, bool MouseF, bool jogAddFlag) {
            DataRow dr;
            double Diameter;
            double pitch = 0;
            int FW = 0;
            string OutData = "";
            // The font name is read before anything else, so index must already name an existing
            // row. If it does not, the indexer throws before the table is touched.
            string FN = dt_Stamp.Rows[index]["FN"].ToString();
            // MakeData is the text as MakeStringData prepares it. Its length is what the "text"
            // case divides the box width by, and it is what MakrPitch receives.
            string MakeData = MakeStringData(text, ref OutData, FN, index);

            // Only the row at StampMax - 1 is checked when the table holds StampMax rows or more.
            // For example, with StampMax 100 and 100 rows, a blank Cmd in row 99 means that row is
            // removed, leaving 99, and the insert below brings the count back to 100.
            if (StampMax <= dt_Stamp.Rows.Count) {
                // A row with an empty Cmd counts as free space. Any other row in that slot means
                // the table is really full.
                if (dt_Stamp.Rows[StampMax - 1]["Cmd"].ToString() == "") {
                    DataRow dr_Old = dt_Stamp.Rows[StampMax - 1];
                    dt_Stamp.Rows.Remove(dr_Old);
                } else {
                    // The error box ends the call before the switch runs, so no row is added and
                    // nothing is removed.
                    System.Windows.Forms.MessageBox.Show(User.MESS_Comment[104], "Err", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }

            // Matching is case-sensitive. "TEXT" and "text", and likewise "ARC" and "arc", build
            // different rows. The capacity step above has already run, so a CMD that matches no
            // case inserts nothing but may still have removed the blank last row.
            switch (CMD) {
                case ("TEXT"):
                    // Fixed-height text: the font height is the box height, and the stored width
                    // percentage shrinks only when the box is narrower than one default-width
                    // character.
                    dr = dt_Stamp.NewRow();   //新しいレコードを作る
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = SketchBookSan.Properties.Settings.Default.UseFontName;
                    dr["FH"] = MakePositionData(Hight);
                    // Text that begins with "@L[" takes the logo width instead of a width derived
                    // from the box.
                    if (text.IndexOf("@L[") == 0) {
                        dr["FW"] = Defollt_LogoWidth.ToString();
                    } else {
                        // The threshold is the width of one character at the default width
                        // percentage. For example, with Hight 10 and Defollt_FontWidth 80 the
                        // threshold is 8. A box 6 wide gives FW = (int)(6 / 10 * 100) = 60, while
                        // a box 12 wide keeps FW at 80. The int cast drops any fraction.
                        if (Widwe < Hight * Defollt_FontWidth * 0.01) {
                            FW = (int)(Widwe / Hight * 100);
                        } else {
                            FW = (int)Defollt_FontWidth;
                        }
                        dr["FW"] = FW.ToString();
                    }
                    dr["a"] = Defollt_Angle.ToString(AngDotPosition);
                    dr["x"] = MakePositionData(Sx);
                    // Without jogAddFlag, y is moved down by the full height from Sy. With it, Sy
                    // is used unchanged.
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    // Sx and Sy start out as copies of the formatted x and y strings.
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    // MakrPitch gets the local FW, the box size and MakeData. Its result is stored
                    // in column p.
                    pitch = MakrPitch(CMD, MakeData, Widwe, Hight, FW, MouseF);
                    dr["p"] = MakePositionData(pitch);
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    // InsertAt puts the new row before the existing row at index, not after it.
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Text fitted into the box: the font height is cut down so that all of MakeData
                // fits across the width. A box taller than it is wide is treated as vertical text.
                case ("text"):
                    dr = dt_Stamp.NewRow();   //新しいレコードを作る

                    //１文字四方に収めるテキスト/縦書き
                    if (Hight > Widwe) {
                        // For a tall box, width and height are swapped and the angle is turned by
                        // -90 from the default. Every later step in this case then uses the
                        // swapped values. In this branch y is Sy as given, whatever jogAddFlag
                        // says.
                        double WidwSw = Hight;
                        Hight = Widwe;
                        Widwe = WidwSw;
                        dr["a"] = (Defollt_Angle - 90).ToString(AngDotPosition);
                        dr["x"] = MakePositionData(Sx);
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["a"] = Defollt_Angle.ToString(AngDotPosition);
                        dr["x"] = MakePositionData(Sx);
                        if (jogAddFlag) {
                            dr["y"] = MakePositionData(Sy);
                        } else {
                            dr["y"] = MakePositionData(Sy + Hight);
                        }
                    }
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = SketchBookSan.Properties.Settings.Default.UseFontName;
                    double Font_Size = 0;
                    // Widwe / MakeData.Length is the room for one character. Example: width 50,
                    // height 8 and 5 characters give 10 each; 8 < 10, so Font_Size is 8. With
                    // width 30 the room is 6, so Font_Size becomes 6. An empty MakeData divides a
                    // positive width by zero, giving positive infinity, so Font_Size stays at
                    // Hight.
                    if (Hight < Widwe / MakeData.Length) {
                        Font_Size = Hight;
                    } else {
                        // This pitch only picks the font size. MakrPitch overwrites it further
                        // down.
                        pitch = Widwe / MakeData.Length;
                        Font_Size = pitch;
                    }
                    dr["FH"] = MakePositionData(Font_Size);
                    // Unlike the TEXT case, the logo width here goes into the local FW as well, so
                    // MakrPitch receives it.
                    if (text.IndexOf("@L[") == 0) {
                        FW = (int)Defollt_LogoWidth;
                    } else {
                        //HighとFont_Sizeから割り出します。
                        FW = (int)(Hight / Font_Size * 100);
                    }
                    // Outside the logo case, FW is height divided by font size, as a percentage.
                    // With height 8 and Font_Size 8 that is 100. With height 8 and Font_Size 6 it
                    // is (int)133.33 = 133.
                    dr["FW"] = FW.ToString();

                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";

                    pitch = MakrPitch(CMD, MakeData, Widwe, Hight, FW, MouseF);
                    dr["p"] = MakePositionData(pitch);

                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Arc text with a fixed radius of 50. Origin is "--" rather than "BL", and the
                // font width is always the default.
                case ("ARC"):
                    dr = dt_Stamp.NewRow();   //新しいレコードを作る
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "--";
                    dr["OrignO"] = "--";
                    dr["Texts"] = text;
                    dr["FN"] = SketchBookSan.Properties.Settings.Default.UseFontName;
                    // Both unit branches store the same height.
                    if (tool.Unit == "mm") {
                        dr["FH"] = MakePositionData(Hight);
                    } else {
                        dr["FH"] = MakePositionData(Hight);
                    }

                    FW = (int)Defollt_FontWidth;
                    dr["FW"] = FW.ToString();
                    dr["a"] = Defollt_Angle.ToString(AngDotPosition);
                    dr["x"] = MakePositionData(Sx);
                    // ArcPitch is written to column r and also shifts y.
                    double ArcPitch = 50;
                    // Unlike most cases, the height is added to y here even when jogAddFlag is
                    // set. Without the flag y is Sy + 50 + Hight; for example, Sy 10 and Hight 5
                    // give 65.
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy + Hight);
                    } else {
                        dr["y"] = MakePositionData(Sy + ArcPitch + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    pitch = MakrPitch(CMD, MakeData, Widwe, Hight, FW, MouseF);
                    dr["p"] = MakePositionData(pitch);

                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = MakePositionData(ArcPitch);
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
                // Same as ARC except for y. Here y is Sy with jogAddFlag, or Sy + 50 without it,
                // and the height is never added.
                case ("arc"):

                    dr = dt_Stamp.NewRow();   //新しいレコードを作る
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "--";
                    dr["OrignO"] = "--";
                    dr["Texts"] = text;
                    dr["FN"] = SketchBookSan.Properties.Settings.Default.UseFontName;
                    if (tool.Unit == "mm") {
                        dr["FH"] = MakePositionData(Hight);
                    } else {
                        dr["FH"] = MakePositionData(Hight);
                    }

                    FW = (int)Defollt_FontWidth;
                    dr["FW"] = FW.ToString();
                    dr["a"] = Defollt_Angle.ToString(AngDotPosition);
                    dr["x"] = MakePositionData(Sx);
                    double ArcPitch1 = 50;
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + ArcPitch1);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    pitch = MakrPitch(CMD, MakeData, Widwe, Hight, FW, MouseF);
                    dr["p"] = MakePositionData(pitch);

                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = MakePositionData(ArcPitch1);
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // QR code: the font height holds the code size, and column m holds QRLevel.
                case ("QR"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "QR";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = MakePositionData(Hight);
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;

                    if (jogAddFlag) {
                        dr["x"] = MakePositionData(Sx);
                        dr["y"] = MakePositionData(Sy);
                        // Unlike x and y, Sx and Sy here are formatted with one decimal ("f1")
                        // rather than through MakePositionData. They follow the same jogAddFlag
                        // shift as y.
                        dr["Sx"] = Sx.ToString("f1");
                        dr["Sy"] = Sy.ToString("f1");
                    } else {
                        dr["x"] = MakePositionData(Sx);
                        dr["y"] = MakePositionData(Sy + Hight);
                        dr["Sx"] = Sx.ToString("f1");
                        dr["Sy"] = (Sy + Hight).ToString("f1");
                    }
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    dr["m"] = QRLevel;
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Data matrix: laid out like QR, but DMX and DMY go into columns m and n.
                case ("DM"):
                    dr = dt_Stamp.NewRow();   //新しいレコードを作る
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "DM";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = MakePositionData(Hight);
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;
                    if (jogAddFlag) {
                        dr["x"] = MakePositionData(Sx);
                        dr["y"] = MakePositionData(Sy);
                        dr["Sx"] = Sx.ToString("f1");
                        dr["Sy"] = Sy.ToString("f1");
                    } else {
                        dr["x"] = MakePositionData(Sx);
                        dr["y"] = MakePositionData(Sy + Hight);
                        dr["Sx"] = Sx.ToString("f1");
                        dr["Sy"] = (Sy + Hight).ToString("f1");
                    }
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    dr["m"] = DMX;
                    dr["n"] = DMY;
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Rectangle: the box width and height are stored unchanged in w and h, with y
                // shifted as in the other "BL" shapes.
                case ("RECT"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "RECT";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx);
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = MakePositionData(Widwe);
                    dr["h"] = MakePositionData(Hight);
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
                // "TRY" and "TRI" build the same row, and Cmd is always stored as "TRI".
                case ("TRY"):
                case ("TRI"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "TRI";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx);
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = MakePositionData(Widwe);
                    dr["h"] = MakePositionData(Hight);
                    dr["p"] = "";
                    // Column m holds half the box width. For example, a width of 20 gives 10.
                    dr["m"] = MakePositionData(Widwe / 2);
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Line: it starts at Sx, Sy as given, with no jogAddFlag shift and no angle. Its
                // extent is stored as w = Widwe and h = -Hight.
                case ("LINE"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "LINE";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = "";
                    dr["x"] = MakePositionData(Sx);
                    dr["y"] = MakePositionData(Sy);
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = MakePositionData(Widwe);
                    // The height is stored negated. For example, Hight 15 is written as -15.
                    dr["h"] = MakePositionData(-Hight);
                    dr["p"] = "";
                    dr["m"] = MakePositionData(0);
                    dr["n"] = MakePositionData(0);
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
                // Circle: the supplied text is ignored and Texts stays empty. x and y are the box
                // centre, and the radius comes from the larger side of the box.
                case ("CIR"):
                    // For example, a box 20 wide and 10 high gives Diameter 20. The radius is then
                    // 10, and the centre is at Sx + 10, Sy + 5, whatever jogAddFlag says.
                    if (Hight < Widwe) { Diameter = Widwe; } else { Diameter = Hight; }
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "CIR";
                    dr["Orign"] = "--";
                    dr["OrignO"] = "--";
                    dr["Texts"] = "";
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx + Widwe * 0.5);
                    dr["y"] = MakePositionData(Sy + Hight * 0.5);
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    // Column m is set to the fixed string "360" for every circle.
                    dr["m"] = "360";
                    dr["n"] = "";
                    dr["r"] = MakePositionData(Diameter / 2);
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Oval: filled in the same way as RECT, with w and h taken from the box.
                case ("OVAL"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "OVAL";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx);
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = MakePositionData(Widwe);
                    dr["h"] = MakePositionData(Hight);
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // Image: the height is kept in FH, and the width percentage is fixed at "100".
                case ("BMP"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "BMP";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = MakePositionData(Hight);
                    dr["FW"] = "100";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx);
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
                // Same column layout as BMP, with Cmd "DRW".
                case ("DRW"):
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = "DRW";
                    dr["Orign"] = "BL";
                    dr["OrignO"] = "BL";
                    dr["Texts"] = text;
                    dr["FN"] = "";
                    dr["FH"] = MakePositionData(Hight);
                    dr["FW"] = "100";
                    dr["a"] = AngDotPosition;
                    dr["x"] = MakePositionData(Sx);
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    dr["Sx"] = dr["x"];
                    dr["Sy"] = dr["y"];
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    dr["F"] = DefoultFourse.ToString();
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
                // "BYP" and "byp" share this code, and Cmd keeps the case it was given.
                case ("BYP"):
                case ("byp"):
                    // Column h of the current row at index is cleared first. After the insert,
                    // that row sits just below the new one at index + 1.
                    dt_Stamp.Rows[index]["h"] = "";
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "";
                    dr["OrignO"] = "";
                    dr["Texts"] = "";
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = "";
                    dr["x"] = MakePositionData(Sx);
                    // This row never sets Sx or Sy, so those two columns keep whatever a new row
                    // starts with.
                    if (jogAddFlag) {
                        dr["y"] = MakePositionData(Sy);
                    } else {
                        dr["y"] = MakePositionData(Sy + Hight);
                    }
                    // Here w and h hold the wait time and the Z value as passed in, not box
                    // dimensions.
                    dr["w"] = waitTime;
                    dr["h"] = _PosZ;
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = DefoultSpeedRatio.ToString();
                    // F is the literal "0" here, not DefoultFourse.
                    dr["F"] = "0";
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;

                // A marker row: only Cmd is filled, and even Speed and F are left empty.
                case ("JOIN"):
                    // As in the BYP case, column h of the row that ends up just below the new one
                    // is cleared.
                    dt_Stamp.Rows[index]["h"] = "";
                    dr = dt_Stamp.NewRow();
                    dr["No"] = "";
                    dr["Mark"] = "";
                    dr["Cmd"] = CMD;
                    dr["Orign"] = "";
                    dr["OrignO"] = "";
                    dr["Texts"] = "";
                    dr["FN"] = "";
                    dr["FH"] = "";
                    dr["FW"] = "";
                    dr["a"] = "";
                    dr["x"] = "";
                    dr["y"] = "";
                    dr["w"] = "";
                    dr["h"] = "";
                    dr["p"] = "";
                    dr["m"] = "";
                    dr["n"] = "";
                    dr["r"] = "";
                    dr["Speed"] = "";
                    dr["F"] = "";
                    dr["Pause"] = "";
                    dr["Mirror"] = "";
                    dr["Reverse"] = "";
                    dr["FP"] = "";
                    dt_Stamp.Rows.InsertAt(dr, index);
                    break;
            }
        }
        #endregion
    }
}
