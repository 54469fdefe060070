/*
 * Draws every stamp row of dt_Stamp onto a Graphics surface as a scaled preview, and writes
 * measured sizes back into the rows. GrphicStamp first fits the model extent (mx by my) into the
 * pixel area (px by py) to get publicScale. It then numbers the JOIN-separated blocks and draws
 * only the focused block, unless no row is focused or MultiLineEnable is set. Each drawn row is
 * dispatched on its cmd cell: FONT rows update font state that later rows read, while shape,
 * image, barcode and text rows draw with a pen coloured by CheckObjPojitionOK and the Mark cell.
 * Each row's four-point outline in Kousax/Kousay then feeds serchNarMous, the focus helpers and
 * cFocus, and the focus symbol, arc dots and tool position are drawn after the loop.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SketchBookSan.Properties;
using static SketchBookSan.UserTool.UserStamp;

namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {
        /// <summary>
        /// g is passed by ref but is only drawn on here. px and py are the drawing area in pixels,
        /// and mx and my are the model extent that must fit inside it. MoveFlag is copied into
        /// FFFLAG at the end. When MoveFlag is true, the focus symbol and setFocus calls are
        /// skipped and mousOption is reset to Non.
        /// </summary>
        public void GrphicStamp(ref Graphics g, int px, int py, double mx, double my,bool MoveFlag)
        {
            // iy is a fixed margin of 30. It is subtracted, together with _Jiku_Offset and one
            // more pixel, from whichever pixel side limits the fit, so the drawing leaves room
            // beyond the axis offset.
            int iy = 30;
            // yscale and xscale are the width-to-height ratios of the pixel area and of the model
            // area. When the pixel area is relatively wider, the height limits the fit. Example:
            // px=800 and py=400 give 2.0, and mx=my=100 give 1.0. Since 2.0 > 1.0, with
            // _Jiku_Offset=20 the scale is publicScale = (400-1-20-30)/100 = 3.49 pixels per model
            // unit.
            double yscale = (double)px / (double)py;
            double xscale = (double)mx / (double)my;
            // NearDist starts very large and is passed by ref to every serchNarMous call in the
            // row loop, so each call sees the value left by the previous drawn row rather than a
            // fresh one.
            double NearDist = 100000;
            int MOJI_FontSizeCount=0;
            // Both link strings are rebuilt from empty on every call. Each TEXT and ARC row then
            // appends its 1-based row number to Barcode2D_Link_Info and its built text to
            // Barcode2D_Link_TextList, each followed by a comma.
            Barcode2D_Link_Info = "";

            Barcode2D_Link_TextList = "";

            if (yscale > xscale)
            {
                // The height is the limiting side: the usable pixel height divided by the model
                // height gives pixels per model unit, so the full model height just fits.
                publicScale = (py - 1 - _Jiku_Offset - iy) / (my);
            }
            else
            {
                publicScale = (px - 1 - _Jiku_Offset - iy) / (mx);
            }                 
            // SScaleX keeps a copy of the scale chosen for this draw, alongside publicScale, which
            // every conversion below uses.
            SScaleX = publicScale;

            // Font state is carried from row to row. FONT rows, TEXT and ARC rows, and the w/h
            // cells of CIR rows overwrite it, and the next text row uses whatever the last row
            // left. The width is kept as an absolute size, a width percent times the height times
            // 0.01, so 80 percent of a height of 5 gives 4. p is the pitch read by TEXT and ARC,
            // and pp and pv are the per-glyph advance along x and y.
            double FontSizeY = Defollt_FontSizeY, FontSizeX = Defollt_FontWidth * Defollt_FontSizeY * 0.01, p = Defollt_FontPitchX, pp = Defollt_FontPitchX, pv = 0;
            // x, y and deg are shared by all rows as well. A TEXT row whose Sx or Sy cell is empty
            // therefore starts from the position where the previous drawn row left them.
            double x = 0, y = 0, deg = 0;

            // rr and rrr start at 6 and are not reset per row. A QR or DM row whose FH cell is
            // empty therefore reuses the size left by the previous barcode row, and DM also
            // overwrites rr with its own width. DxfR is reset to 0 for every row; it then holds
            // the DM height or the text angle sum that ends up in La.
            double rr = 6, rrr = 6,DxfR=0;                    //QRcode

            int shase = 0;
            double Lens = 0, deg2 = 0, cirlx = 0,cirLy=0,cirA=0, cirHalf = 0;
            string StrDrowString = "";
            double SipLen = 0;
            // Because this local is named Pens, it hides the System.Drawing.Pens class inside the
            // method. The BYP case therefore spells out System.Drawing.Pens.Red in full to reach
            // the library's stock red pen.
            Pen Pens;

            double W1 = 0, W2 = 0, W3 = 0, W4 = 0, W5 = 0, W6 = 0, W7 = 0, W8 = 0;
            string StrFont = "";
            char[] cAry;

            // rectx/recty hold four corners in screen pixels. Kousax1/Kousay1 hold the local
            // corners before rotation and Kousax2/Kousay2 the same corners after rotation.
            // Kousax/Kousay hold the final outline in model units that goes to the position check,
            // the mouse search and the focus code.
            float[] rectx = new float[4];
            float[] recty = new float[4];
            double[] Kousax = new double[4];
            double[] Kousay = new double[4];
            double[] Kousax1 = new double[4];
            double[] Kousax2 = new double[4];
            double[] Kousay1 = new double[4];
            double[] Kousay2 = new double[4];
            // moji1 and moji2 hold the sine and cosine of the rotation currently in use. Most
            // cases recompute them from their own angle, and the OVAL, CIR and ARC loops overwrite
            // them at every step.
            double moji1 = 0;
            double moji2 = 0;

            byte[] ByteDataAry;
            int CharCnt;
            double[] kx;
            double[] ky;
            string CutFontAdd = "";
            string PfolderNo = "";
            double ReMoveDotX = 0;
            bool Polyfont = false;
            bool MirrFont = false;
            bool Mj2 = false;
            // drowbl marks the first glyph of a text run, so that only that glyph contributes the
            // leading corners of the row outline; it is set back to true at the start of each TEXT
            // or ARC row.
            bool drowbl = true;
            // okngmk records that at least one glyph of the current text row failed the position
            // check. It is cleared at the top of every drawn row and decides whether LineOKLine[i]
            // is set back to true.
            bool okngmk = false;
            string StrLogno;
            double TextLen = 0;
            double LastX = 0, LastY = 0;

            // Go by the values, not the names. BLACKColor is blue and is used for rows that pass
            // the position check, and REDColor is green and is used for passing rows whose Mark
            // cell is True. Rows that fail the check use Color.Red directly.
            Color REDColor = Color.Green;
            Color BLACKColor = Color.Blue;

            iniEgeData(ref Kousax, ref Kousay);
            // strFontDefoName is resolved once per call from the two PC font settings. If it is
            // null, the first glyph that needs font "P" returns from the whole method, so later
            // rows, the focus symbols and the tool position are not drawn on that call.
            string strFontDefoName = uf.GetFontFileName(Properties.Settings.Default.PcFontName, Properties.Settings.Default.PcFontNameEnglish);

            // BlockNo numbers the JOIN-separated blocks. The count rises at each JOIN row, and the
            // JOIN row itself takes the new number, so it opens the block that follows it.
            // Example: the cmd sequence TEXT, JOIN, RECT, TEXT gives 0, 1, 1, 1.
            int[] BlockNo = new int[dt_Stamp.Rows.Count];

            // BlockDot[i] decides whether row i is handled at all in the main loop. Rows left
            // false are not drawn, not measured and not offered to the mouse search or the focus
            // code, and their cells keep their previous values.
            bool[] BlockDot = new bool[dt_Stamp.Rows.Count];
            int njycnt = 0;
            
            for (int i = 0; i < dt_Stamp.Rows.Count; i++)
            {
                BlockNo[i] = njycnt;

                if((dt_Stamp.Rows[i]["cmd"] as string) == "JOIN")
                {
                    njycnt++;
                }
                BlockNo[i] = njycnt;
            }

            // When no row is focused (FoucusStep negative) or MultiLineEnable is set, every row is
            // drawn. Otherwise only rows that share the focused row's block number are drawn. With
            // the blocks above, focusing row 0 draws only row 0, and focusing row 2 draws rows 1
            // to 3.
            if (FoucusStep < 0 || MultiLineEnable)
            {
                for (int i = 0; i < dt_Stamp.Rows.Count; i++)
                {
                    BlockDot[i] = true;
                }
            }
            else
            {
                // FoucusStep indexes BlockNo directly here, so when it is not negative it must be
                // less than dt_Stamp.Rows.Count.
                int a = BlockNo[FoucusStep];
                for (int i = 0; i < dt_Stamp.Rows.Count; i++)
                {
                    if (a == BlockNo[i])
                    {
                        BlockDot[i] = true;
                    }
                    else
                    {
                        BlockDot[i] = false;
                    }
                }
            }
            // CMKjikuX and CMKjikuY are added to every parsed position below. They are set to zero
            // here and nothing in this method changes them, so positions pass through unchanged.
            // SplitX and SplitY are cleared on every call.
            double CMKjikuX, CMKjikuY;
            CMKjikuX = 0;
            CMKjikuY = 0;
            SplitX = 0;
            SplitY = 0;

            for (int i = 0; i < dt_Stamp.Rows.Count; i++)
            {
                if (BlockDot[i] == true)
                {
                    // These per-row resets keep a row from inheriting W3 to W6, the cirA angle or
                    // the failed-glyph flag from a different row kind drawn earlier in the same
                    // call.
                    okngmk = false;
                    W3 = 0;
                    W4 = 0;
                    W5 = 0;
                    W6 = 0;
                    cirA = 0;

                    // Every drawn row starts with a black pen. The first DrowDotBMP call of a BMP
                    // row uses this pen's brush, because that call runs before the position check
                    // has chosen the row's final colour.
                    Pens = new Pen(Color.Black);
                    // ReadFont is handed by ref to every Dorow_Font call of a TEXT or ARC row. If
                    // the last glyph used font "P", the accumulated text is then loaded into this
                    // row's dt_StepPCFont entry.
                    string ReadFont = "";

                    // LineKiseki[i] is rebuilt from empty for every drawn row. BMP, DRW and the
                    // text cases then set LineKisekiType[i] to 'B', 'D' or 'T', and DRW, TEXT and
                    // ARC refill LineKiseki[i].
                    if (i < LineKiseki.Length)
                    {
                        LineKiseki[i] = "";
                        LineKisekiType[i] = '\0';
                    }

                    // -1000 marks an outline corner as unset. JOIN and FONT rows leave all four
                    // corners at this value. An OVAL or CIR row whose drawing throws inside its
                    // try block can leave them here as well, because those cases fill the outline
                    // only at the end.
                    Kousax[0] = -1000;
                    Kousay[0] = -1000;
                    Kousax[1] = -1000;
                    Kousay[1] = -1000;
                    Kousax[2] = -1000;
                    Kousay[2] = -1000;
                    Kousax[3] = -1000;
                    Kousay[3] = -1000;
                    deg2 = 0;
                    DxfR = 0;
                    bool JunBiMark = false;
                    
                    // The Mark cell is compared as text, so only a cell whose string form is
                    // exactly "True" switches a passing row to the REDColor pen.
                    if (dt_Stamp.Rows[i]["Mark"].ToString() == "True")
                    {
                        JunBiMark = true;
                    }

                    StrFont = dt_Stamp.Rows[i]["FN"].ToString();
                    // Command names are matched case-sensitively. BYP and byp behave the same way,
                    // while the lowercase text and arc forms share their uppercase case but change
                    // the layout further down.
                    switch (dt_Stamp.Rows[i]["cmd"] as string)
                    {
                        // A JOIN row only splits the rows into blocks (see BlockNo). It draws
                        // nothing, and its outline stays at -1000.
                        case "JOIN"://接続
                            break;

                        case "FONT":
                            // FONT, LINE, BYP and CIR rows carry no origin, so any Orign value is
                            // cleared. The other shapes instead set "BL" when the cell is empty.
                            if (dt_Stamp.Rows[i]["Orign"].ToString() != "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "";
                            }
                            {
                                if (dt_Stamp.Rows[i]["p"].ToString() != "")
                                {
                                    // In a FONT row the p cell sets pp, the per-glyph x advance.
                                    // TEXT rows recompute pp from their own p before using it.
                                    // These cells are parsed without a try block, so a non-numeric
                                    // value throws out of GrphicStamp.
                                    pp = double.Parse(dt_Stamp.Rows[i]["p"].ToString());
                                }
                                if (dt_Stamp.Rows[i]["h"].ToString() != "")
                                {
                                    // A height of 0 is ignored and keeps the previous height. The
                                    // width is applied after the height, so it is a percentage of
                                    // the new height: h=10 and w=50 give FontSizeX 5.
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                    if (W9 != 0)
                                    {
                                        FontSizeY = W9;
                                    }
                                }
                                if (dt_Stamp.Rows[i]["w"].ToString() != "")
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                    if (W9 != 0)
                                    {
                                        FontSizeX = W9 * FontSizeY * 0.01;
                                    }
                                }
                                // _tmpFH and _tmpFW keep the sizes just applied, as text. TEXT and
                                // ARC rows overwrite them again with their own sizes.
                                _tmpFH = FontSizeY.ToString();
                                _tmpFW = FontSizeX.ToString();

                                if (dt_Stamp.Rows[i]["a"].ToString() != "")
                                {
                                    W2 = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                if (dt_Stamp.Rows[i]["F"].ToString() != "")
                                {
                                    // F values below 3, negatives included, are stored as 0, and 3
                                    // and above pass unchanged: F=2 gives 0 and F=5 gives 5.
                                    MOJI_FontSizeCount = int.Parse(dt_Stamp.Rows[i]["F"].ToString());
                                    if (MOJI_FontSizeCount < 0)
                                    {
                                        MOJI_FontSizeCount = 0;
                                    }
                                    if (MOJI_FontSizeCount < 3)
                                    {
                                        MOJI_FontSizeCount = 0;
                                    }
                                }

                                break;
                            }

                        case "LINE":
                            if (dt_Stamp.Rows[i]["Orign"].ToString() != "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "";
                            }
                            // A LINE row reads its start from the x/y cells, not Sx/Sy. An
                            // unreadable x, y, w or h falls back to 1, and an unreadable m or n
                            // falls back to 0.
                            try
                            {
                                x = double.Parse(dt_Stamp.Rows[i]["x"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x = 1;
                            }
                            try
                            {
                                y = double.Parse(dt_Stamp.Rows[i]["y"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y = 1;
                            }

                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                W3 = W9;
                            }
                            catch
                            {
                                W3 = 1;

                            }
                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                W4 = W9;
                            }
                            catch
                            {
                                W4 = 1;
                            }

                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["m"].ToString());
                                W5 = W9;
                            }
                            catch
                            {
                                W5 = 00;
                            }
                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["n"].ToString());
                                W6 = W9;
                            }
                            catch
                            {
                                W6 = 00;

                            }
                            {
                                // A model point goes to the screen by multiplying it by
                                // publicScale and adding _Jiku_Offset on both axes. The end point
                                // is (x+w, y-h), so a positive h goes up on screen, and (x+m, y-n)
                                // is the quadratic control point.
                                double x1 = x * publicScale + _Jiku_Offset;
                                double y1 = y * publicScale + _Jiku_Offset;

                                double x2 = (x + W3) * publicScale + _Jiku_Offset;
                                double y2 = (y - W4) * publicScale + _Jiku_Offset;

                                double x3 = (x + W5) * publicScale + _Jiku_Offset;
                                double y3 = (y - W6) * publicScale + _Jiku_Offset;

                                Point Point1 = new Point((int)x1, (int)y1);
                                // DrawBezier takes a cubic curve, so the quadratic control point Q
                                // is lifted to the two cubic controls (P0+2Q)/3 and (2Q+P3)/3,
                                // which trace the same curve. Example: x1=0, x3=30 and x2=60 give
                                // control x values of 20 and 40. The int casts drop fractional
                                // pixels.
                                Point Point2 = new Point((int)((x1 + x3* 2) / 3.0), (int)((y1 + y3 * 2) / 3.0));
                                Point Point3 = new Point((int)((x3 * 2 + x2) / 3.0), (int)((y3 * 2 + y2) / 3.0));
                                Point Point4 = new Point((int)x2, (int)y2);


                                // Converting back from the screen gives the outline as start,
                                // control point, end, and start again. Corner 3 repeats the start
                                // because a curve has only three defining points.
                                Kousax[0] = (x1 - _Jiku_Offset) / publicScale;
                                Kousay[0] = (y1 - _Jiku_Offset) / publicScale;

                                Kousax[1] = (x3 - _Jiku_Offset) / publicScale;
                                Kousay[1] = (y3 - _Jiku_Offset) / publicScale;

                                Kousax[2] = (x2 - _Jiku_Offset) / publicScale;
                                Kousay[2] = (y2 - _Jiku_Offset) / publicScale;

                                Kousax[3] = (x1 - _Jiku_Offset) / publicScale;
                                Kousay[3] = (y1 - _Jiku_Offset) / publicScale;


                                // Only the pen colour depends on the check. The curve is drawn in
                                // both cases, in red when it fails.
                                if (CheckObjPojitionOK(Kousax, Kousay))
                                {

                                    if (JunBiMark == false)
                                    {
                                        Pens = new Pen(BLACKColor);
                                    }
                                    else
                                    {
                                        Pens = new Pen(REDColor);
                                    }
                                }
                                else
                                {
                                    Pens = new Pen(Color.Red);
                                }
                                g.DrawBezier(Pens, Point1, Point2, Point3, Point4);

                                break;
                            }

                        case "RECT":
                            // RECT, OVAL, BMP, DRW, QR, DM and TRY/TRI all set a bottom-left
                            // origin "BL" in both Orign and OrignO when Orign is empty.
                            if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "BL";
                                dt_Stamp.Rows[i]["OrignO"] = "BL";
                            }

                            // RECT and OVAL read their anchor corner from Sx/Sy. An unreadable
                            // position, width or height falls back to 1, and an unreadable angle
                            // falls back to 0.
                            try
                            {
                                x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x = 1;
                            }
                            try
                            {
                                y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y = 1;
                            }

                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                W7 = W9;
                            }
                            catch
                            {
                                W7 = 1;

                            }
                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                W8 = W9;
                            }
                            catch
                            {
                                W8 = 1;
                            }

                            try
                            {
                                deg = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                            }
                            catch
                            {
                                deg = 0;
                            }
                            // The rotation is by -deg in screen coordinates, where y points down,
                            // so a positive a turns the shape counter-clockwise on screen.
                            // Example: a=90 gives moji2=0 and moji1=-1, so the local corner (W7,
                            // 0) goes to (0, -W7), straight up.
                            moji2 = Math.Cos(-2 * Math.PI * deg / 360);
                            moji1 = Math.Sin(-2 * Math.PI * deg / 360);

                            // The local corners are taken relative to (x, y) in the order
                            // bottom-left, top-left, top-right, bottom-right, with the height
                            // going upward as -W8. Example: W7=10, W8=5 and a=0 give (x,y),
                            // (x,y-5), (x+10,y-5) and (x+10,y). Kousax receives the same corner
                            // order here and in BMP, QR and DM.
                            Kousax1[0] = 0;
                            Kousay1[0] = 0;
                            Kousax1[1] = 0;
                            Kousay1[1] = -W8;
                            Kousax1[2] = W7;
                            Kousay1[2] = -W8;
                            Kousax1[3] = W7;
                            Kousay1[3] = 0;

                            Kousax2[0] = Kousax1[0] * moji2 - (Kousay1[0] * moji1);
                            Kousay2[0] = Kousax1[0] * moji1 + (Kousay1[0] * moji2);
                            Kousax2[1] = Kousax1[1] * moji2 - (Kousay1[1] * moji1);
                            Kousay2[1] = Kousax1[1] * moji1 + (Kousay1[1] * moji2);
                            Kousax2[2] = Kousax1[2] * moji2 - (Kousay1[2] * moji1);
                            Kousay2[2] = Kousax1[2] * moji1 + (Kousay1[2] * moji2);
                            Kousax2[3] = Kousax1[3] * moji2 - (Kousay1[3] * moji1);
                            Kousay2[3] = Kousax1[3] * moji1 + (Kousay1[3] * moji2);

                            // Because of the float casts, the model outline below is recovered
                            // from single-precision screen values rather than from the exact
                            // rotated corners.
                            rectx[0] = (float)((x + Kousax2[0]) * publicScale) + _Jiku_Offset;
                            recty[0] = (float)((y + Kousay2[0]) * publicScale) + _Jiku_Offset;
                            rectx[1] = (float)((x + Kousax2[1]) * publicScale) + _Jiku_Offset;
                            recty[1] = (float)((y + Kousay2[1]) * publicScale) + _Jiku_Offset;
                            rectx[2] = (float)((x + Kousax2[2]) * publicScale) + _Jiku_Offset;
                            recty[2] = (float)((y + Kousay2[2]) * publicScale) + _Jiku_Offset;
                            rectx[3] = (float)((x + Kousax2[3]) * publicScale) + _Jiku_Offset;
                            recty[3] = (float)((y + Kousay2[3]) * publicScale) + _Jiku_Offset;

                            Kousax[0] = (rectx[0] - _Jiku_Offset) / publicScale;
                            Kousay[0] = (recty[0] - _Jiku_Offset) / publicScale;
                            Kousax[1] = (rectx[1] - _Jiku_Offset) / publicScale;
                            Kousay[1] = (recty[1] - _Jiku_Offset) / publicScale;
                            Kousax[2] = (rectx[2] - _Jiku_Offset) / publicScale;
                            Kousay[2] = (recty[2] - _Jiku_Offset) / publicScale;
                            Kousax[3] = (rectx[3] - _Jiku_Offset) / publicScale;
                            Kousay[3] = (recty[3] - _Jiku_Offset) / publicScale;

                            if (CheckObjPojitionOK(Kousax, Kousay))
                            {

                                if (JunBiMark == false)
                                {
                                    Pens = new Pen(BLACKColor);
                                }
                                else
                                {
                                    Pens = new Pen(REDColor);
                                }
                            }
                            else
                            {
                                Pens = new Pen(Color.Red);
                            }
                            g.DrawLine(Pens, rectx[0], recty[0], rectx[1], recty[1]);
                            g.DrawLine(Pens, rectx[1], recty[1], rectx[2], recty[2]);
                            g.DrawLine(Pens, rectx[2], recty[2], rectx[3], recty[3]);
                            g.DrawLine(Pens, rectx[3], recty[3], rectx[0], recty[0]);
                            // Lx and Ly receive the width and height actually used, so a cell that
                            // could not be read is stored back as 1.
                            dt_Stamp.Rows[i]["Lx"]=W7.ToString();
                            dt_Stamp.Rows[i]["Ly"] = W8.ToString();
                            break;

                        // OVAL builds the same rotated bounding box as RECT. It then draws the
                        // ellipse inscribed in that box as short line segments instead of a single
                        // ellipse call, so that the rotation by a is honoured.
                        case "OVAL":
                            if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "BL";
                                dt_Stamp.Rows[i]["OrignO"] = "BL";
                            }

                            try
                            {
                                x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x = 1;
                            }
                            try
                            {
                                y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y = 1;
                            }

                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                W7 = W9;
                            }
                            catch
                            {
                                W7 = 1;
                            }
                            try
                            {
                                double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                W8 = W9;
                            }
                            catch
                            {
                                W8 = 1;
                            }

                            try
                            {
                                deg = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                            }
                            catch
                            {
                                deg = 0;
                            }
                            moji2 = Math.Cos(-2 * Math.PI * deg / 360);
                            moji1 = Math.Sin(-2 * Math.PI * deg / 360);

                            Kousax1[0] = 0;
                            Kousay1[0] = 0;
                            Kousax1[1] = 0;
                            Kousay1[1] = -W8;
                            Kousax1[2] = W7;
                            Kousay1[2] = -W8;
                            Kousax1[3] = W7;
                            Kousay1[3] = 0;

                            Kousax2[0] = Kousax1[0] * moji2 - (Kousay1[0] * moji1);
                            Kousay2[0] = Kousax1[0] * moji1 + (Kousay1[0] * moji2);
                            Kousax2[1] = Kousax1[1] * moji2 - (Kousay1[1] * moji1);
                            Kousay2[1] = Kousax1[1] * moji1 + (Kousay1[1] * moji2);
                            Kousax2[2] = Kousax1[2] * moji2 - (Kousay1[2] * moji1);
                            Kousay2[2] = Kousax1[2] * moji1 + (Kousay1[2] * moji2);
                            Kousax2[3] = Kousax1[3] * moji2 - (Kousay1[3] * moji1);
                            Kousay2[3] = Kousax1[3] * moji1 + (Kousay1[3] * moji2);

                            rectx[0] = (float)((x + Kousax2[0]) * publicScale) + _Jiku_Offset;
                            recty[0] = (float)((y + Kousay2[0]) * publicScale) + _Jiku_Offset;
                            rectx[1] = (float)((x + Kousax2[1]) * publicScale) + _Jiku_Offset;
                            recty[1] = (float)((y + Kousay2[1]) * publicScale) + _Jiku_Offset;
                            rectx[2] = (float)((x + Kousax2[2]) * publicScale) + _Jiku_Offset;
                            recty[2] = (float)((y + Kousay2[2]) * publicScale) + _Jiku_Offset;
                            rectx[3] = (float)((x + Kousax2[3]) * publicScale) + _Jiku_Offset;
                            recty[3] = (float)((y + Kousay2[3]) * publicScale) + _Jiku_Offset;
                            {
                                // OvalX and OvalY are the box centre: half the width and half the
                                // height (negative, so upward) are rotated and added to the anchor
                                // corner. Example: a=0, W7=10, W8=4 and anchor (0,0) give the
                                // centre (5, -2).
                                double HalfW = W7 / 2;
                                double HalfH = -W8 / 2;
                                double OvalX = HalfW * moji2 - HalfH * moji1 + x;
                                double OvalY = HalfW * moji1 + HalfH * moji2 + y;
                                // The ellipse starts as a circle of radius W8/2. Its x values are
                                // stretched by Hiritsu = W7/W8 before the final rotation by a, so
                                // W7=10 and W8=4 give a radius of 2, stretched 2.5 times into
                                // half-axes of 5 and 2.
                                SipLen = W8 / 2;
                                double Hiritsu = W7 / W8;
                                double[] PrevPt = new double[2];
                                double[] NextPt = new double[2];
                                // The start point lies at angle a-90 on that circle, and at a=0 it
                                // is (0, -W8/2), the top. The float casts round it to single
                                // precision.
                                double StartX = (float)(SipLen * Math.Cos((deg - 90) / 360 * 2 * Math.PI));
                                double StartY = (float)(SipLen * Math.Sin((deg - 90) / 360 * 2 * Math.PI));
                                double OvalRad = deg / 360 * 2 * Math.PI;
                                double OvalSin = Math.Sin(-OvalRad);
                                double OvalCos = Math.Cos(-OvalRad);
                                double EllX, EllY;
                                try
                                {
                                    EllX = StartX * Hiritsu;
                                    EllY = StartY;
                                    PrevPt[0] = EllX * OvalCos - EllY * OvalSin;
                                    PrevPt[1] = EllX * OvalSin + EllY * OvalCos;
                                    bool OvalOK = true;
                                    // This first pass walks the outline in 0.5-degree steps from 0
                                    // to 360 inclusive only to test each segment with
                                    // CheckObjPojitionOK, because the pen colour must be known
                                    // before any segment is drawn. A single failing segment turns
                                    // the whole ellipse red.
                                    for (double CirC = 0; CirC <= 360; CirC = CirC + 0.5)
                                    {
                                        double k = CirC / 360 * 2 * Math.PI;//度をラジアンに変換
                                        moji1 = Math.Sin(-k);//回転行列
                                        moji2 = Math.Cos(-k);
                                        EllX = (StartX * moji2 - StartY * moji1) * Hiritsu;
                                        EllY = StartX * moji1 + StartY * moji2;
                                        NextPt[0] = EllX * OvalCos - EllY * OvalSin;
                                        NextPt[1] = EllX * OvalSin + EllY * OvalCos;

                                        double[] ChkX = new double[2];
                                        double[] ChkY = new double[2];
                                        ChkX[0] = PrevPt[0] + OvalX;
                                        ChkX[1] = NextPt[0] + OvalX;
                                        ChkY[0] = PrevPt[1] + OvalY;
                                        ChkY[1] = NextPt[1] + OvalY;

                                        if (CheckObjPojitionOK(ChkX, ChkY) == false)
                                        {
                                            OvalOK = false;
                                        }
                                        PrevPt[0] = NextPt[0];
                                        PrevPt[1] = NextPt[1];
                                    }

                                    if (OvalOK == true)
                                    {
                                        if (JunBiMark == false)
                                        {
                                            Pens = new Pen(BLACKColor);
                                        }
                                        else
                                        {
                                            Pens = new Pen(REDColor);
                                        }
                                    }
                                    else
                                    {
                                        Pens = new Pen(Color.Red);
                                    }

                                    // The second pass restarts from the same first point and draws
                                    // the same segments with the chosen pen. It converts each
                                    // segment end from model to screen with publicScale and
                                    // _Jiku_Offset.
                                    EllX = StartX * Hiritsu;
                                    EllY = StartY;
                                    PrevPt[0] = EllX * OvalCos - EllY * OvalSin;
                                    PrevPt[1] = EllX * OvalSin + EllY * OvalCos;
                                    for (double CirC = 0; CirC <= 360; CirC = CirC + 0.5)
                                    {
                                        double k = CirC / 360 * 2 * Math.PI;//度をラジアンに変換
                                        moji1 = Math.Sin(-k);//回転行列
                                        moji2 = Math.Cos(-k);
                                        EllX = (StartX * moji2 - StartY * moji1) * Hiritsu;
                                        EllY = StartX * moji1 + StartY * moji2;
                                        NextPt[0] = EllX * OvalCos - EllY * OvalSin;
                                        NextPt[1] = EllX * OvalSin + EllY * OvalCos;
                                        g.DrawLine(Pens, (float)((PrevPt[0] + OvalX) * publicScale) + _Jiku_Offset, (float)((PrevPt[1] + OvalY) * publicScale) + _Jiku_Offset,
                                            (float)((NextPt[0] + OvalX) * publicScale) + _Jiku_Offset, (float)((NextPt[1] + OvalY) * publicScale) + _Jiku_Offset);
                                        PrevPt[0] = NextPt[0];
                                        PrevPt[1] = NextPt[1];
                                    }

                                    // The outline given to the focus code is the rotated bounding
                                    // box, not the ellipse. It, Lx and Ly are set only when no
                                    // exception reached the empty catch; otherwise the outline
                                    // stays at -1000 and the cells keep their old values.
                                    Kousax[0] = (rectx[0] - _Jiku_Offset) / publicScale;
                                    Kousay[0] = (recty[0] - _Jiku_Offset) / publicScale;
                                    Kousax[1] = (rectx[1] - _Jiku_Offset) / publicScale;
                                    Kousay[1] = (recty[1] - _Jiku_Offset) / publicScale;
                                    Kousax[2] = (rectx[2] - _Jiku_Offset) / publicScale;
                                    Kousay[2] = (recty[2] - _Jiku_Offset) / publicScale;
                                    Kousax[3] = (rectx[3] - _Jiku_Offset) / publicScale;
                                    Kousay[3] = (recty[3] - _Jiku_Offset) / publicScale;
                                    dt_Stamp.Rows[i]["Lx"] = W7.ToString();
                                    dt_Stamp.Rows[i]["Ly"] = W8.ToString();
                                }
                                catch
                                {
                                }
                            }
                            break;

                        // BYP and byp mark a single point read from the x/y cells. An unreadable
                        // coordinate falls back to 0 rather than the 1 that LINE uses.
                        case "BYP":
                        case "byp":
                            if (dt_Stamp.Rows[i]["Orign"].ToString() != "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "";
                            }
                            try
                            {
                                x = double.Parse(dt_Stamp.Rows[i]["x"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x = 0;
                            }
                            try
                            {
                                y = double.Parse(dt_Stamp.Rows[i]["y"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y = 0;
                            }

                            // BYP draws a fixed 14-pixel red square centred on the point, whatever
                            // publicScale is, and skips the position check and the Mark colour.
                            float X2 = (float)(x * publicScale + _Jiku_Offset);
                            float Y2 = (float)(y * publicScale + _Jiku_Offset);
                            g.DrawRectangle(System.Drawing.Pens.Red, X2 - 7, Y2 - 7, 14.0f, 14.0f);
                            // The outline is a 1 by 1 model-unit square around the point, with
                            // corners at ±0.5. This gives the mouse search and the focus code an
                            // area to work with.
                            double kPass = 0.5;
                            Kousax[0] = x - kPass;
                            Kousay[0] = y - kPass;
                            Kousax[1] = x - kPass;
                            Kousay[1] = y + kPass;
                            Kousax[2] = x + kPass;
                            Kousay[2] = y + kPass;
                            Kousax[3] = x + kPass;
                            Kousay[3] = y - kPass;

                            // Sx and Sy are kept equal to x and y, because BYP stores its position
                            // in x/y while the other shapes read Sx/Sy.
                            dt_Stamp.Rows[i]["Sx"] = dt_Stamp.Rows[i]["x"];
                            dt_Stamp.Rows[i]["Sy"] = dt_Stamp.Rows[i]["y"];
                            break;

                        case "BMP":
                            {
                                // BMP draws an image stamp. The file is taken from the StampFile
                                // folder under the application's startup path and named by the
                                // Texts cell.
                                LineKisekiType[i] = 'B';
                                if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["Orign"] = "BL";
                                    dt_Stamp.Rows[i]["OrignO"] = "BL";
                                }
                                // FH defaults to 10 model units. A zero or unreadable FH keeps
                                // that default, and an unreadable angle in the a cell gives 0.
                                double FH = 10;
                                double FHK = FH;
                                try
                                {
                                    x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                }
                                catch
                                {
                                    x = 0;
                                }
                                try
                                {
                                    y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                }
                                catch
                                {
                                    y = 0;
                                }

                                try
                                {
                                    Lens = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                catch
                                {
                                    Lens = 0;
                                }
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        if (W9 != 0)
                                        {
                                            FH = W9;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                // FW is forced to 100 percent for image and drawing stamps,
                                // whatever the cell held before.
                                dt_Stamp.Rows[i]["FW"] = "100";
                                {
                                    string strFns = Application.StartupPath + "\\StampFile\\" + dt_Stamp.Rows[i]["Texts"].ToString();

                                    User_Font.FontJizai DM;

                                    // Mirror=True selects the DrawMirr mode for both DrowDotBMP
                                    // calls.
                                    if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                    {
                                        DM = User_Font.FontJizai.DrawMirr;
                                    }
                                    else
                                    {
                                        DM = User_Font.FontJizai.Draw;
                                    }

                                    double o = 0;
                                    float LW;
                                    // LW is a width of 0.2 model units converted to pixels when
                                    // tool.Unit is "mm". For any other unit the same value is
                                    // divided by 25.4.
                                    if (tool.Unit == "mm")
                                    {
                                        LW = (float)(0.2 * publicScale);
                                    }
                                    else
                                    {
                                        LW = (float)(0.2 * publicScale / 25.4);
                                    }
                                    try
                                    {
                                        // Position and height are passed multiplied by 100, and
                                        // the width comes back through ref o in the same units, so
                                        // FHK = o/100 returns it to model units. This call uses
                                        // the black pen's brush because the width is needed to
                                        // build the box that decides the colour. Any exception is
                                        // ignored, and if o was never written the width is 0.
                                        DrowDotBMP(ref g, i, strFns, LW, Lens, x * 100, y * 100, FH * 100, ref o, publicScale, Pens.Brush, true, DM);
                                    }
                                    catch
                                    {
                                    }

                                    moji1 = Math.Sin(-Lens / 360 * 2 * Math.PI);
                                    moji2 = Math.Cos(-Lens / 360 * 2 * Math.PI);

                                    FHK = o / 100;

                                    // Unlike RECT, these local corners are already in pixels
                                    // (multiplied by publicScale). They are rotated before the
                                    // scaled anchor x*publicScale plus _Jiku_Offset is added. The
                                    // local order is bottom-left, bottom-right, top-right,
                                    // top-left.
                                    Kousax1[0] = 0;
                                    Kousay1[0] = 0;
                                    Kousax1[1] = FHK * publicScale;
                                    Kousay1[1] = 0;
                                    Kousax1[2] = FHK * publicScale;
                                    Kousay1[2] = -FH * publicScale;
                                    Kousax1[3] = 0;
                                    Kousay1[3] = -FH * publicScale;

                                    Kousax2[0] = Kousax1[0] * moji2 - (Kousay1[0] * moji1);
                                    Kousay2[0] = Kousax1[0] * moji1 + (Kousay1[0] * moji2);
                                    Kousax2[1] = Kousax1[1] * moji2 - (Kousay1[1] * moji1);
                                    Kousay2[1] = Kousax1[1] * moji1 + (Kousay1[1] * moji2);
                                    Kousax2[2] = Kousax1[2] * moji2 - (Kousay1[2] * moji1);
                                    Kousay2[2] = Kousax1[2] * moji1 + (Kousay1[2] * moji2);
                                    Kousax2[3] = Kousax1[3] * moji2 - (Kousay1[3] * moji1);
                                    Kousay2[3] = Kousax1[3] * moji1 + (Kousay1[3] * moji2);

                                    rectx[0] = (float)(Kousax2[0] + (x * publicScale) + _Jiku_Offset);
                                    recty[0] = (float)(Kousay2[0] + (y * publicScale) + _Jiku_Offset);
                                    rectx[1] = (float)(Kousax2[1] + (x * publicScale) + _Jiku_Offset);
                                    recty[1] = (float)(Kousay2[1] + (y * publicScale) + _Jiku_Offset);
                                    rectx[2] = (float)(Kousax2[2] + (x * publicScale) + _Jiku_Offset);
                                    recty[2] = (float)(Kousay2[2] + (y * publicScale) + _Jiku_Offset);
                                    rectx[3] = (float)(Kousax2[3] + (x * publicScale) + _Jiku_Offset);
                                    recty[3] = (float)(Kousay2[3] + (y * publicScale) + _Jiku_Offset);

                                    // Writing local index 1 into Kousax[3] and local index 3 into
                                    // Kousax[1] reorders the corners to bottom-left, top-left,
                                    // top-right, bottom-right, the same order RECT uses.
                                    Kousax[0] = (rectx[0] - _Jiku_Offset) / publicScale;
                                    Kousay[0] = (recty[0] - _Jiku_Offset) / publicScale;
                                    Kousax[3] = (rectx[1] - _Jiku_Offset) / publicScale;
                                    Kousay[3] = (recty[1] - _Jiku_Offset) / publicScale;
                                    Kousax[2] = (rectx[2] - _Jiku_Offset) / publicScale;
                                    Kousay[2] = (recty[2] - _Jiku_Offset) / publicScale;
                                    Kousax[1] = (rectx[3] - _Jiku_Offset) / publicScale;
                                    Kousay[1] = (recty[3] - _Jiku_Offset) / publicScale;

                                    if (CheckObjPojitionOK(Kousax, Kousay))
                                    {

                                        if (JunBiMark == false)
                                        {
                                            Pens = new Pen(BLACKColor);
                                        }
                                        else
                                        {
                                            Pens = new Pen(REDColor);
                                        }
                                    }
                                    else
                                    {
                                        Pens = new Pen(Color.Red);
                                    }
                                    try
                                    {
                                        // The second call draws with the pen chosen by the
                                        // position check. Like the first, it swallows any
                                        // exception, and BMP rows write no Lx or Ly.
                                        DrowDotBMP(ref g, i, strFns, LW, Lens, x * 100, y * 100, FH * 100, ref o, publicScale, Pens.Brush, true, DM);
                                    }
                                    catch
                                    {
                                    }

                                    break;
                                }
                            }

                        case "DRW":
                            // DRW renders a drawing file from the StampFile folder. The file text
                            // is loaded into uf.Dt_FSTAMP and drawn by Dorow_Font in BIT mode,
                            // with FH passed as both the width and the height argument.
                            LineKisekiType[i] = 'D';
                            if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "BL";
                                dt_Stamp.Rows[i]["OrignO"] = "BL";
                            }
                            {
                                double FH = 10;
                                // FW starts equal to FH, so if the file cannot be read the box is
                                // an FH by FH square anchored at (x, y).
                                double FW = FH;
                                try
                                {
                                    x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                }
                                catch
                                {
                                    x = 0;
                                }
                                try
                                {
                                    y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                }
                                catch
                                {
                                    y = 0;
                                }

                                try
                                {
                                    Lens = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                catch
                                {
                                    Lens = 0;
                                }
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        if (W9 != 0)
                                        {
                                            FH = W9;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                dt_Stamp.Rows[i]["FW"] = "100";
                                {

                                    string strFns = Application.StartupPath + "\\StampFile\\" + dt_Stamp.Rows[i]["Texts"].ToString();
                                    string StrDrowTxt = "";
                                    User_Font.FontJizai RenderFont;
                                    if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                    {
                                        RenderFont = User_Font.FontJizai.DrawMirr;
                                    }
                                    else
                                    {
                                        RenderFont = User_Font.FontJizai.Draw;
                                    }
                                    try
                                    {
                                        Pens = new Pen(Color.Black);

                                        // The file is read as UTF-8, and its whole text goes into
                                        // LineKiseki[i] when i is in range. set_FontWakuData
                                        // receives uf._DrowSize as it stands after the load.
                                        // Dorow_Font's result is treated as the drawn width in
                                        // pixels, and FW turns it into model units.
                                        using (StreamReader sr = new StreamReader(strFns, System.Text.Encoding.GetEncoding("UTF-8")))
                                        {
                                            StrDrowTxt = sr.ReadToEnd();
                                            if (i < LineKiseki.Length)
                                            {
                                                LineKiseki[i] = StrDrowTxt;
                                            }
                                            sr.Close();
                                            uf.Load_FontStringToDtFont(StrDrowTxt, ref uf.Dt_FSTAMP, RenderFont, out var ss2);
                                            set_FontWakuData(uf._DrowSize[0], uf._DrowSize[1]);

                                            ReMoveDotX = Dorow_Font(g, x, y, FH, FH, publicScale, Lens, false, false, false, "LD", "", uf.Dt_FSTAMP, ref StrDrowTxt, Pens,false,DrowMode.BIT,true);
                                        }
                                        FW = ReMoveDotX / publicScale;
                                    }
                                    catch
                                    {
                                    }

                                    // A pink box with one diagonal is drawn from the measured
                                    // width before the position check, independent of the final
                                    // pen.
                                    Pens = new Pen(Color.Pink);


                                    moji1 = Math.Sin(-Lens / 360 * 2 * Math.PI);
                                    moji2 = Math.Cos(-Lens / 360 * 2 * Math.PI);

                                    double[] zX = new double[4];
                                    double[] zY = new double[4];

                                    // The local corners are bottom-left, bottom-right, top-right
                                    // and top-left, in pixels. They are rotated by -a and shifted
                                    // to the scaled anchor. They are stored in Kousax in this same
                                    // order, unlike the RECT order.
                                    zX[0] = 0;
                                    zY[0] = 0;
                                    zX[1] = FW * publicScale;
                                    zY[1] = 0;
                                    zX[2] = FW * publicScale;
                                    zY[2] = -FH * publicScale;
                                    zX[3] = 0;
                                    zY[3] = -FH * publicScale;

                                    float[] smallkai = new float[4];
                                    float[] smallkai2 = new float[4];

                                    smallkai[0] = (float)(zX[0] * moji2 - (zY[0] * moji1) + (x * publicScale) + _Jiku_Offset);
                                    smallkai2[0] = (float)(zX[0] * moji1 + (zY[0] * moji2) + (y * publicScale) + _Jiku_Offset);

                                    smallkai[1] = (float)(zX[1] * moji2 - (zY[1] * moji1) + (x * publicScale) + _Jiku_Offset);
                                    smallkai2[1] = (float)(zX[1] * moji1 + (zY[1] * moji2) + (y * publicScale) + _Jiku_Offset);

                                    smallkai[2] = (float)(zX[2] * moji2 - (zY[2] * moji1) + (x * publicScale) + _Jiku_Offset);
                                    smallkai2[2] = (float)(zX[2] * moji1 + (zY[2] * moji2) + (y * publicScale) + _Jiku_Offset);

                                    smallkai[3] = (float)(zX[3] * moji2 - (zY[3] * moji1) + (x * publicScale) + _Jiku_Offset);
                                    smallkai2[3] = (float)(zX[3] * moji1 + (zY[3] * moji2) + (y * publicScale) + _Jiku_Offset);

                                    g.DrawLine(Pens, smallkai[0], smallkai2[0], smallkai[1], smallkai2[1]);
                                    g.DrawLine(Pens, smallkai[1], smallkai2[1], smallkai[2], smallkai2[2]);
                                    g.DrawLine(Pens, smallkai[2], smallkai2[2], smallkai[3], smallkai2[3]);
                                    g.DrawLine(Pens, smallkai[3], smallkai2[3], smallkai[0], smallkai2[0]);
                                    // The diagonal runs from the anchor corner to the opposite top
                                    // corner, so the box reads as a placeholder frame even when
                                    // the file draws nothing.
                                    g.DrawLine(Pens, smallkai[0], smallkai2[0], smallkai[2], smallkai2[2]);

                                    Kousax[0] = (smallkai[0] - _Jiku_Offset) / publicScale;
                                    Kousay[0] = (smallkai2[0] - _Jiku_Offset) / publicScale;
                                    Kousax[1] = (smallkai[1] - _Jiku_Offset) / publicScale;
                                    Kousay[1] = (smallkai2[1] - _Jiku_Offset) / publicScale;
                                    Kousax[2] = (smallkai[2] - _Jiku_Offset) / publicScale;
                                    Kousay[2] = (smallkai2[2] - _Jiku_Offset) / publicScale;
                                    Kousax[3] = (smallkai[3] - _Jiku_Offset) / publicScale;
                                    Kousay[3] = (smallkai2[3] - _Jiku_Offset) / publicScale;

                                    if (CheckObjPojitionOK(Kousax, Kousay))
                                    {

                                        if (JunBiMark == false)
                                        {
                                            Pens = new Pen(BLACKColor);
                                        }
                                        else
                                        {
                                            Pens = new Pen(REDColor);
                                        }


                                    }
                                    else
                                    {
                                        Pens = new Pen(Color.Red);
                                    }
                                    // The file is read and drawn a second time, now with the
                                    // checked pen. FW is measured again from this draw and written
                                    // to Lx, and FH is written to Ly.
                                    try
                                    {
                                        using (StreamReader sr = new StreamReader(strFns, System.Text.Encoding.GetEncoding("UTF-8")))
                                        {
                                            StrDrowTxt = sr.ReadToEnd();
                                            if (i < LineKiseki.Length)
                                            {
                                                LineKiseki[i] = StrDrowTxt;
                                            }
                                            sr.Close();
                                            uf.Load_FontStringToDtFont(StrDrowTxt, ref uf.Dt_FSTAMP, RenderFont, out var ss2);

                                            ReMoveDotX = Dorow_Font(g, x, y, FH, FH, publicScale, Lens, false, false, false, "LD", "", uf.Dt_FSTAMP, ref StrDrowTxt, Pens,false,DrowMode.BIT,true);
                                        }
                                        FW = ReMoveDotX / publicScale;
                                    }
                                    catch
                                    {
                                    }

                                    dt_Stamp.Rows[i]["Lx"] = FW.ToString();
                                    dt_Stamp.Rows[i]["Ly"] = FH.ToString();
                                    break;
                                }
                            }

                        case "QR":
                            {
                                // QR builds a symbol through DLL_MakeQRCode_2 and reads its module
                                // bits back one byte at a time with Get_gMapDT. It then draws each
                                // dark module as a dot or a square.
                                if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["Orign"] = "BL";
                                    dt_Stamp.Rows[i]["OrignO"] = "BL";
                                }
                                // An unreadable Sx, Sy or a falls back to 0 here, so a broken QR
                                // row is drawn at the model origin without rotation.
                                try
                                {
                                    x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                }
                                catch
                                {
                                    x = 0;
                                }
                                try
                                {
                                    y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                }
                                catch
                                {
                                    y = 0;
                                }

                                // FH sets the symbol side rr. A value of 0 means 4, and an empty
                                // or unreadable cell keeps rr from the previous barcode row.
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        if (W9 == 0)
                                        {
                                            rr = 4;
                                        }
                                        else
                                        {
                                            rr = W9;
                                        }
                                    }
                                    catch
                                    { }
                                }

                                try
                                {
                                    deg = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                catch
                                {
                                    deg = 0;
                                }

                                // The m cell is remapped before it reaches DLL_MakeQRCode_2: 0→1,
                                // 1→0, 2→3, 3→2, and any other integer gives 2. An unreadable m
                                // keeps a=2 and so sends 3.
                                shase = 2;
                                int a;
                                a = 2;
                                try
                                {
                                    a = (int)(double.Parse(dt_Stamp.Rows[i]["m"].ToString()));
                                }
                                catch
                                { }
                                switch (a)
                                {
                                    case 0:

                                        shase = 1;
                                        break;

                                    case 1:
                                        shase = 0;
                                        break;

                                    case 2:

                                        shase = 3;
                                        break;

                                    case 3:
                                        shase = 2;
                                        break;

                                    default:

                                        shase = 2;
                                        break;


                                }

                                // The text goes through MakeStringData with font "1" and then
                                // through chektextASCI. Its length after those steps is passed to
                                // the encoder.
                                StrDrowString = MakeStringData(dt_Stamp.Rows[i]["Texts"].ToString(), ref CutFontAdd, "1", i);
                                StrDrowString = chektextASCI(StrDrowString);

                                Mj2 = false;

                                // Mirror=True flips the column order of the drawn modules (see WA1
                                // below). The symbol's bounding box is not affected.
                                if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                {

                                    Mj2 = true;
                                }


                                int QRSize;

                                // QRSize is the number of modules per side. The bits are packed
                                // without per-row padding, so QRSize squared bits need
                                // QRSize*QRSize/8 bytes plus one for the remainder. Example:
                                // QRSize 21 gives 441 bits, 55 bytes by integer division, and 56
                                // bytes are read.
                                QRSize = DLL_MakeQRCode_2(StrDrowString, StrDrowString.Length, shase);
                                int DATACNT = QRSize * QRSize / 8;
                                byte[] DTAry = new byte[DATACNT + 1];
                                int LLP;
                                for (LLP = 0; LLP < DATACNT + 1; LLP++)
                                {
                                    DTAry[LLP] = Get_gMapDT(LLP);
                                }

                                int r, z;
                                double mX, mY;

                                Pens = new Pen(Color.Black);

                                // The symbol rotates by -a like the other shapes. Its box is rr by
                                // rr with the bottom-left corner at (x, y), and the corners go to
                                // Kousax as bottom-left, top-left, top-right, bottom-right.
                                double moj = (-deg / 360) * 2 * Math.PI;
                                moji1 = Math.Sin(moj);
                                moji2 = Math.Cos(moj);

                                float mx1 = (float)0;
                                float my1 = (float)0;

                                float mx2 = (float)(rr * publicScale);
                                float my2 = (float)0;

                                float mx3 = (float)(rr * publicScale);
                                float my3 = (float)(-rr * publicScale);

                                float mx4 = (float)0;
                                float my4 = (float)(-rr * publicScale);

                                float[] Ary_mx = { mx1, mx2, mx3, mx4 };
                                float[] Ary_my = { my1, my2, my3, my4 };
                                float[] Ary_mx2 = new float[4];
                                float[] Ary_my2 = new float[4];

                                Ary_mx2[0] = (float)(Ary_mx[0] * moji2 - (Ary_my[0] * moji1) + (x * publicScale) + _Jiku_Offset);
                                Ary_my2[0] = (float)(Ary_mx[0] * moji1 + (Ary_my[0] * moji2) + (y * publicScale) + _Jiku_Offset);

                                Ary_mx2[1] = (float)(Ary_mx[1] * moji2 - (Ary_my[1] * moji1) + (x * publicScale) + _Jiku_Offset);
                                Ary_my2[1] = (float)(Ary_mx[1] * moji1 + (Ary_my[1] * moji2) + (y * publicScale) + _Jiku_Offset);

                                Ary_mx2[2] = (float)(Ary_mx[2] * moji2 - (Ary_my[2] * moji1) + (x * publicScale) + _Jiku_Offset);
                                Ary_my2[2] = (float)(Ary_mx[2] * moji1 + (Ary_my[2] * moji2) + (y * publicScale) + _Jiku_Offset);

                                Ary_mx2[3] = (float)(Ary_mx[3] * moji2 - (Ary_my[3] * moji1) + (x * publicScale) + _Jiku_Offset);
                                Ary_my2[3] = (float)(Ary_mx[3] * moji1 + (Ary_my[3] * moji2) + (y * publicScale) + _Jiku_Offset);

                                Kousax[0] = (Ary_mx2[0] - _Jiku_Offset) / publicScale;
                                Kousay[0] = (Ary_my2[0] - _Jiku_Offset) / publicScale;
                                Kousax[3] = (Ary_mx2[1] - _Jiku_Offset) / publicScale;
                                Kousay[3] = (Ary_my2[1] - _Jiku_Offset) / publicScale;
                                Kousax[2] = (Ary_mx2[2] - _Jiku_Offset) / publicScale;
                                Kousay[2] = (Ary_my2[2] - _Jiku_Offset) / publicScale;
                                Kousax[1] = (Ary_mx2[3] - _Jiku_Offset) / publicScale;
                                Kousay[1] = (Ary_my2[3] - _Jiku_Offset) / publicScale;

                                // Unlike the ellipse and circle cases, only the box corners are
                                // checked, so the colour depends on the whole symbol's extent and
                                // not on single modules.
                                if (CheckObjPojitionOK(Kousax, Kousay))
                                {

                                    if (JunBiMark == false)
                                    {
                                        Pens = new Pen(BLACKColor);
                                    }
                                    else
                                    {
                                        Pens = new Pen(REDColor);
                                    }
                                }
                                else
                                {
                                    Pens = new Pen(Color.Red);
                                }
                                // 点線描画
                                double hanx;
                                double WA1, WA2;
                                // hanx is the module size, rr divided by QRSize, so rr=6 and
                                // QRSize 21 give about 0.286 model units per module. hankei is the
                                // same size in pixels.
                                hanx = rr / QRSize;
                                WA2 = 0;
                                int cnt1 = 0;
                                int cnt2 = 0;
                                // Bits are read most significant first: cnt1 selects the bit in
                                // byteBit and cnt2 the byte. Both run on across row ends, because
                                // the data is one continuous bit stream.
                                byte[] byteBit = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };

                                float hankei;
                                hankei = (float)(hanx * publicScale);   //円の半径

                                // Rows go from top to bottom: row WA2 sits at WA2*hanx - rr, so
                                // row 0 is at the top edge of the box. With Mirror set, WA1 starts
                                // at the last column and counts down, which flips the symbol left
                                // to right.
                                for (r = 0; r < QRSize; r++)
                                {
                                    if (Mj2 == false)
                                    {
                                        WA1 = 0;
                                    }
                                    else
                                    {
                                        WA1 = QRSize - 1;
                                    }


                                    for (z = 0; z < QRSize; z++)
                                    {


                                        if ((byteBit[cnt1] & DTAry[cnt2]) != 0)
                                        {
                                            // Unless the BaecodeDispSquare setting is the string
                                            // "True", each dark module is a small filled circle at
                                            // the module centre (offset by hanx/2). Its diameter
                                            // is 0.2 model units in pixels, times 0.03937 when
                                            // tool.Unit is not "mm", and does not grow with the
                                            // module size.
                                            if (Properties.Settings.Default.BaecodeDispSquare != "True")
                                            {
                                                mX = (double)(WA1 * hanx + hanx / 2);   //位置
                                                mY = (double)(WA2 * hanx + hanx / 2 - rr);

                                                double x1 = (mX * moji2 - mY * moji1 + x) * publicScale;
                                                double y1 = (mX * moji1 + mY * moji2 + y) * publicScale;

                                                double CenterX1 = x1 + _Jiku_Offset;
                                                double CenterY1 = y1 + _Jiku_Offset;

                                                float dotW;
                                                if (tool.Unit == "mm")
                                                {
                                                    dotW = (float)(0.2 * publicScale);
                                                }
                                                else
                                                {
                                                    dotW = (float)(0.2 * publicScale * 0.03937);
                                                }       //ドット線の半径.2
                                                g.FillEllipse(Pens.Brush, (float)(CenterX1) - (float)dotW / 2.0f, (float)(CenterY1) - (float)dotW / 2.0f, (float)dotW, (float)dotW);
                                            }
                                            else
                                            {
                                                // Square mode fills each dark module as a rotated
                                                // square with sides of hankei pixels, starting from
                                                // the module's corner. The Point conversion
                                                // truncates its corners to whole pixels.
                                                float CW;
                                                CW = (float)(hankei);   //円の半径

                                                mX = (float)(WA1 * hanx);   //位置
                                                mY = (float)(WA2 * hanx - rr);
                                                double x1 = (mX * moji2 - mY * moji1 + x) * publicScale;
                                                double y1 = (mX * moji1 + mY * moji2 + y) * publicScale;
                                                double CenterX1 = x1 + _Jiku_Offset;
                                                double CenterY1 = y1 + _Jiku_Offset;
                                                rectx[0] = (float)((0) * moji2 - ((0) * moji1));
                                                recty[0] = (float)((0) * moji1 + ((0) * moji2));
                                                rectx[1] = (float)((CW) * moji2 - ((0) * moji1));
                                                recty[1] = (float)((CW) * moji1 + ((0) * moji2));
                                                rectx[2] = (float)((CW) * moji2 - ((CW) * moji1));
                                                recty[2] = (float)((CW) * moji1 + ((CW) * moji2));
                                                rectx[3] = (float)((0) * moji2 - ((CW) * moji1));
                                                recty[3] = (float)((0) * moji1 + ((CW) * moji2));

                                                Point[] curvePoints = 
                                                { 
                                                    new Point((int)(CenterX1+rectx[0]),(int)(CenterY1+recty[0])),
                                                    new Point((int)(CenterX1+rectx[1]),(int)(CenterY1+recty[1])),
                                                    new Point((int)(CenterX1+rectx[2]),(int)(CenterY1+recty[2])),
                                                    new Point((int)(CenterX1+rectx[3]),(int)(CenterY1+recty[3])),  
                                                };
                                                GraphicsPath path = new GraphicsPath();
                                                path.AddPolygon(curvePoints);
                                                g.FillPath(Pens.Brush, path);
                                            }


                                        }
                                        // The column counter and the bit counters advance for
                                        // every module, dark or light, so the bit stream stays
                                        // aligned with the grid.
                                        if (Mj2 == false)
                                        {
                                            WA1++;
                                        }
                                        else
                                        {
                                            WA1--;
                                        }
                                        cnt1++;
                                        if (8 <= cnt1)
                                        {
                                            cnt1 = 0;
                                            cnt2++;

                                        }
                                    }
                                    WA2++;
                                }
                                // Lx and Ly both receive rr, the side of the square symbol.
                                dt_Stamp.Rows[i]["Lx"] = rr.ToString();
                                dt_Stamp.Rows[i]["Ly"] = rr.ToString();
                                break;
                            }

                        case "DM":
                            // DM builds a grid through DLL_iec16022ecc200 and reads its bits back
                            // with Get_gGrid. The a rows (m cell) and b columns (n cell) both
                            // default to 24.
                            if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "BL";
                                dt_Stamp.Rows[i]["OrignO"] = "BL";
                            }
                            try
                            {
                                x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x = 0;
                            }
                            try
                            {
                                y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y = 0;
                            }

                            if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                            {
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                    // FH sets rrr, the grid height. A value of 0 means 4, and an
                                    // empty or unreadable cell keeps the previous value. DxfR
                                    // keeps this unscaled height for the module size.
                                    if (W9 == 0)
                                    {
                                        rrr = 4;
                                    }
                                    else
                                    {
                                        rrr = W9;
                                    }
                                }
                                catch
                                { }
                            }
                            rr = rrr;
                            DxfR = rrr;

                            try
                            {
                                deg = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                            }
                            catch
                            {
                                deg = 0;
                            }

                            StrDrowString = MakeStringData(dt_Stamp.Rows[i]["Texts"].ToString(), ref CutFontAdd, "1", i);
                            StrDrowString = chektextASCI(StrDrowString);
                            {
                                // An empty text is replaced with "Text" and written back to the
                                // Texts cell, so the row holds real content after it is drawn.
                                if (StrDrowString == "")
                                {
                                    StrDrowString = "Text";
                                    dt_Stamp.Rows[i]["Texts"] = StrDrowString;
                                }

                                Pens = new Pen(Color.Black);

                                int a;
                                int b;
                                a = 24;
                                b = 24;
                                try
                                {
                                    b = (int)(double.Parse(dt_Stamp.Rows[i]["n"].ToString()));
                                }
                                catch
                                { }
                                try
                                {
                                    a = (int)(double.Parse(dt_Stamp.Rows[i]["m"].ToString()));
                                }
                                catch
                                { }

                                Mj2 = false;
                                if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                {

                                    Mj2 = true;
                                }
                                int QRSize2;

                                QRSize2 = DLL_iec16022ecc200(StrDrowString, StrDrowString.Length, b, a);
                                // The a*b bits are packed in a*b/8 bytes plus one for the
                                // remainder: 24 by 24 gives 576 bits, 72 bytes, and 73 bytes are
                                // read.
                                int DATACNT2 = a * b / 8;
                                byte[] DTAry2 = new byte[DATACNT2 + 1];
                                int LLP;

                                for (LLP = 0; LLP < DATACNT2 + 1; LLP++)
                                {
                                    DTAry2[LLP] = Get_gGrid(LLP);
                                }
                                double dy;
                                // The width rr is the height rrr scaled by b/a: rrr=6, a=16 and
                                // b=48 give a width of 18. The local box corners are built in
                                // pixels as bottom-left, bottom-right, top-right, top-left and are
                                // stored in Kousax as bottom-left, top-left, top-right,
                                // bottom-right.
                                dy = (double)b / (double)a;
                                rr = rrr;
                                rr *= dy;

                                moji1 = Math.Sin(-deg / 360 * 2 * Math.PI);
                                moji2 = Math.Cos(-deg / 360 * 2 * Math.PI);

                                Kousax1[0] = 0;
                                Kousay1[0] = 0;
                                Kousax1[1] = rr * publicScale;
                                Kousay1[1] = 0;
                                Kousax1[2] = rr * publicScale;
                                Kousay1[2] = -rrr * publicScale;
                                Kousax1[3] = 0;
                                Kousay1[3] = -rrr * publicScale;

                                Kousax2[0] = Kousax1[0] * moji2 - (Kousay1[0] * moji1);
                                Kousay2[0] = Kousax1[0] * moji1 + (Kousay1[0] * moji2);
                                Kousax2[1] = Kousax1[1] * moji2 - (Kousay1[1] * moji1);
                                Kousay2[1] = Kousax1[1] * moji1 + (Kousay1[1] * moji2);
                                Kousax2[2] = Kousax1[2] * moji2 - (Kousay1[2] * moji1);
                                Kousay2[2] = Kousax1[2] * moji1 + (Kousay1[2] * moji2);
                                Kousax2[3] = Kousax1[3] * moji2 - (Kousay1[3] * moji1);
                                Kousay2[3] = Kousax1[3] * moji1 + (Kousay1[3] * moji2);

                                rectx[0] = (float)(Kousax2[0] + (x * publicScale) + _Jiku_Offset);
                                recty[0] = (float)(Kousay2[0] + (y * publicScale) + _Jiku_Offset);
                                rectx[1] = (float)(Kousax2[1] + (x * publicScale) + _Jiku_Offset);
                                recty[1] = (float)(Kousay2[1] + (y * publicScale) + _Jiku_Offset);
                                rectx[2] = (float)(Kousax2[2] + (x * publicScale) + _Jiku_Offset);
                                recty[2] = (float)(Kousay2[2] + (y * publicScale) + _Jiku_Offset);
                                rectx[3] = (float)(Kousax2[3] + (x * publicScale) + _Jiku_Offset);
                                recty[3] = (float)(Kousay2[3] + (y * publicScale) + _Jiku_Offset);

                                Kousax[0] = (rectx[0] - _Jiku_Offset) / publicScale;
                                Kousay[0] = (recty[0] - _Jiku_Offset) / publicScale;
                                Kousax[3] = (rectx[1] - _Jiku_Offset) / publicScale;
                                Kousay[3] = (recty[1] - _Jiku_Offset) / publicScale;
                                Kousax[2] = (rectx[2] - _Jiku_Offset) / publicScale;
                                Kousay[2] = (recty[2] - _Jiku_Offset) / publicScale;
                                Kousax[1] = (rectx[3] - _Jiku_Offset) / publicScale;
                                Kousay[1] = (recty[3] - _Jiku_Offset) / publicScale;

                                if (CheckObjPojitionOK(Kousax, Kousay))
                                {

                                    if (JunBiMark == false)
                                    {
                                        Pens = new Pen(BLACKColor);
                                    }
                                    else
                                    {
                                        Pens = new Pen(REDColor);
                                    }
                                }
                                else
                                {
                                    Pens = new Pen(Color.Red);
                                }
                                // 点線描画
                                double hanx;
                                double WA1, WA2;
                                double mX, mY;

                                // The module size is the height divided by a, so 6/16 gives 0.375
                                // model units. The same size is used on both axes.
                                hanx = DxfR / a;

                                float hankei;
                                hankei = (float)(hanx * publicScale);

                                byte[] byteBit = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01 };
                                int cnt1 = 0;
                                int cnt2 = 0;

                                // WA2 starts at b-1 and falls by one per row, so the first bits
                                // read land on the lowest row position and the rows climb upward.
                                // mY subtracts the width rr from WA2*hanx. With Mirror set,
                                // columns run from b-1 down to 0.
                                WA2 = b - 1;
                                for (W1 = 0; W1 < a; W1++)
                                {
                                    if (Mj2 == false)
                                    {
                                        WA1 = 0;
                                    }
                                    else
                                    {
                                        WA1 = b - 1;
                                    }


                                    for (W3 = 0; W3 < b; W3++)
                                    {


                                        if ((byteBit[cnt1] & DTAry2[cnt2]) != 0)
                                        {
                                            // The dot and square drawing is the same as for QR.
                                            // The method-level W1 and W3 serve as the row and
                                            // column counters.
                                            if (Properties.Settings.Default.BaecodeDispSquare != "True")
                                            {
                                                mX = (double)(WA1 * hanx + hanx / 2);
                                                mY = (double)(WA2 * hanx + hanx / 2 - rr);
                                                double x1 = (mX * moji2 - mY * moji1 + x) * publicScale;
                                                double y1 = (mX * moji1 + mY * moji2 + y) * publicScale;
                                                double CenterX1 = x1 + _Jiku_Offset;
                                                double CenterY1 = y1 + _Jiku_Offset;

                                                float dotW;
                                                if (tool.Unit == "mm")
                                                {
                                                    dotW = (float)(0.2 * publicScale);
                                                }
                                                else
                                                {
                                                    dotW = (float)(0.2 * publicScale * 0.03937);
                                                }
                                                g.FillEllipse(Pens.Brush, (float)(CenterX1) - (float)(dotW / 2), (float)(CenterY1) - (float)(dotW / 2), (float)dotW, (float)dotW);
                                            }
                                            else
                                            {
                                                mX = (float)(WA1 * hanx);
                                                mY = (float)(WA2 * hanx - rr);
                                                double x1 = (mX * moji2 - mY * moji1 + x) * publicScale;
                                                double y1 = (mX * moji1 + mY * moji2 + y) * publicScale;
                                                double CenterX1 = x1 + _Jiku_Offset;
                                                double CenterY1 = y1 + _Jiku_Offset;

                                                rectx[0] = (float)((0) * moji2 - ((0) * moji1));
                                                recty[0] = (float)((0) * moji1 + ((0) * moji2));
                                                rectx[1] = (float)((hankei) * moji2 - ((0) * moji1));
                                                recty[1] = (float)((hankei) * moji1 + ((0) * moji2));
                                                rectx[2] = (float)((hankei) * moji2 - ((hankei) * moji1));
                                                recty[2] = (float)((hankei) * moji1 + ((hankei) * moji2));
                                                rectx[3] = (float)((0) * moji2 - ((hankei) * moji1));
                                                recty[3] = (float)((0) * moji1 + ((hankei) * moji2));

                                                Point[] curvePoints = 
                                                { 
                                                    new Point((int)(CenterX1+rectx[0]),(int)(CenterY1+recty[0])),
                                                    new Point((int)(CenterX1+rectx[1]),(int)(CenterY1+recty[1])),
                                                    new Point((int)(CenterX1+rectx[2]),(int)(CenterY1+recty[2])),
                                                    new Point((int)(CenterX1+rectx[3]),(int)(CenterY1+recty[3])),  
                                                };
                                                GraphicsPath path = new GraphicsPath();
                                                path.AddPolygon(curvePoints);
                                                g.FillPath(Pens.Brush, path);

                                            }


                                        }
                                        if (Mj2 == false)
                                        {
                                            WA1++;
                                        }
                                        else
                                        {
                                            WA1--;

                                        }
                                        cnt1++;
                                        if (8 <= cnt1)
                                        {
                                            cnt1 = 0;
                                            cnt2++;

                                        }
                                    }
                                    // WA2 decreases here, while the QR loop increases it, which
                                    // reverses the vertical order of the rows.
                                    WA2--;
                                }
                                // Lx receives the width rr, and Ly receives the height rrr.
                                dt_Stamp.Rows[i]["Lx"] = rr.ToString();
                                dt_Stamp.Rows[i]["Ly"] = rrr.ToString();
                                break;
                            }

                        // TRY and TRI draw the same triangle: a base of width w, a height of h,
                        // and an apex whose x offset from the anchor is the m cell.
                        case "TRY":
                        case "TRI":
                            {
                                if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["Orign"] = "BL";
                                    dt_Stamp.Rows[i]["OrignO"] = "BL";
                                }

                                // An unreadable position, width or height falls back to 1, an
                                // unreadable apex offset to 0, and an unreadable angle to 0.
                                try
                                {
                                    x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                }
                                catch
                                {
                                    x = 1;
                                }
                                try
                                {
                                    y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                }
                                catch
                                {
                                    y = 1;
                                }

                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                    W7 = W9;
                                }
                                catch
                                {
                                    W7 = 1;
                                }
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                    W8 = W9;
                                }
                                catch
                                {
                                    W8 = 1;
                                }

                                double TopX;
                                try
                                {
                                    TopX = double.Parse(dt_Stamp.Rows[i]["m"].ToString());
                                }
                                catch
                                {
                                    TopX = 0;
                                }

                                try
                                {
                                    deg = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                catch
                                {
                                    deg = 0;
                                }
                                moji2 = Math.Cos(-2 * Math.PI * deg / 360);
                                moji1 = Math.Sin(-2 * Math.PI * deg / 360);

                                // The local points are base-left (0,0), base-right (W7,0), apex
                                // (TopX,-W8), and a fourth corner (W7,-W8) that is used only in
                                // the outline. Example: w=10, h=8 and m=5 give an isosceles
                                // triangle with its apex at (x+5, y-8).
                                Kousax1[0] = 0;
                                Kousay1[0] = 0;
                                Kousax1[1] = W7;
                                Kousay1[1] = 0;
                                Kousax1[2] = TopX;
                                Kousay1[2] = -W8;
                                Kousax1[3] = W7;
                                Kousay1[3] = -W8;

                                Kousax2[0] = Kousax1[0] * moji2 - (Kousay1[0] * moji1);
                                Kousay2[0] = Kousax1[0] * moji1 + (Kousay1[0] * moji2);
                                Kousax2[1] = Kousax1[1] * moji2 - (Kousay1[1] * moji1);
                                Kousay2[1] = Kousax1[1] * moji1 + (Kousay1[1] * moji2);
                                Kousax2[2] = Kousax1[2] * moji2 - (Kousay1[2] * moji1);
                                Kousay2[2] = Kousax1[2] * moji1 + (Kousay1[2] * moji2);
                                Kousax2[3] = Kousax1[3] * moji2 - (Kousay1[3] * moji1);
                                Kousay2[3] = Kousax1[3] * moji1 + (Kousay1[3] * moji2);

                                rectx[0] = (float)((x + Kousax2[0]) * publicScale) + _Jiku_Offset;
                                recty[0] = (float)((y + Kousay2[0]) * publicScale) + _Jiku_Offset;
                                rectx[1] = (float)((x + Kousax2[1]) * publicScale) + _Jiku_Offset;
                                recty[1] = (float)((y + Kousay2[1]) * publicScale) + _Jiku_Offset;
                                rectx[2] = (float)((x + Kousax2[2]) * publicScale) + _Jiku_Offset;
                                recty[2] = (float)((y + Kousay2[2]) * publicScale) + _Jiku_Offset;

                                // Unlike the other shapes, Kousax is filled straight from model
                                // values, in the order base-left, apex, top-right corner,
                                // base-right. The check uses only the three triangle points.
                                Kousax[0] = x + Kousax2[0];
                                Kousay[0] = y + Kousay2[0];
                                Kousax[1] = x + Kousax2[2];
                                Kousay[1] = y + Kousay2[2];
                                Kousax[2] = x + Kousax2[3];
                                Kousay[2] = y + Kousay2[3];
                                Kousax[3] = x + Kousax2[1];
                                Kousay[3] = y + Kousay2[1];

                                double[] TriX = new double[3];
                                double[] TriY = new double[3];
                                TriX[0] = Kousax[0];
                                TriY[0] = Kousay[0];
                                TriX[1] = Kousax[1];
                                TriY[1] = Kousay[1];
                                TriX[2] = Kousax[3];
                                TriY[2] = Kousay[3];

                                if (CheckObjPojitionOK(TriX, TriY))
                                {
                                    if (JunBiMark == false)
                                    {
                                        Pens = new Pen(BLACKColor);
                                    }
                                    else
                                    {
                                        Pens = new Pen(REDColor);
                                    }
                                }
                                else
                                {
                                    Pens = new Pen(Color.Red);
                                }
                                // Only the three triangle edges are drawn, so the fourth outline
                                // corner is never visible.
                                g.DrawLine(Pens, rectx[0], recty[0], rectx[1], recty[1]);
                                g.DrawLine(Pens, rectx[1], recty[1], rectx[2], recty[2]);
                                g.DrawLine(Pens, rectx[2], recty[2], rectx[0], recty[0]);
                                // Lx and Ly receive the base width and the height as used, 1 for a
                                // cell that could not be read.
                                dt_Stamp.Rows[i]["Lx"] = W7.ToString();
                                dt_Stamp.Rows[i]["Ly"] = W8.ToString();
                                break;
                            }

                        case "TEXT":
                        // TEXT and text lay out one glyph at a time along a straight line.
                        // Lowercase text swaps width and height and sets Polyfont, which selects
                        // the PropFontTate modes when FP is True.
                        case "text":
                            {
                                // The 1-based row number is appended with a comma, so TEXT rows at
                                // indexes 2 and 4 give "3,5,".
                                Barcode2D_Link_Info = Barcode2D_Link_Info + (i + 1).ToString() + ",";
                                LineKisekiType[i] = 'T';
                                if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["Orign"] = "BL";
                                    dt_Stamp.Rows[i]["OrignO"] = "BL";
                                }
                                // FH and FW update the shared font sizes only when they are
                                // non-zero. FW is a percentage of the height, so FH=5 and FW=80
                                // give FontSizeX 4.
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        if (W9 != 0)
                                        {
                                            FontSizeY = W9;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                if (dt_Stamp.Rows[i]["FW"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FW"].ToString());
                                        if (W9 != 0)
                                        {
                                            FontSizeX = FontSizeY * W9 * 0.01;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                // An empty Sx or Sy leaves x or y at the previous row's value, and
                                // an unreadable value gives 0.
                                if (dt_Stamp.Rows[i]["Sx"].ToString() != "")
                                {
                                    try
                                    {
                                        x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                    }
                                    catch
                                    {
                                        x = 0;
                                    }
                                }
                                if (dt_Stamp.Rows[i]["Sy"].ToString() != "")
                                {
                                    try
                                    {
                                        y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                    }
                                    catch
                                    {
                                        y = 0;
                                    }
                                }

                                if (dt_Stamp.Rows[i]["a"].ToString() != "")
                                {
                                    try
                                    {
                                        W2 = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                    }
                                    catch { }
                                }
                                // p is parsed without a try block, so a non-numeric pitch throws
                                // out of GrphicStamp. An empty p keeps the previous pitch.
                                if (dt_Stamp.Rows[i]["p"].ToString() != "")
                                {
                                    p = double.Parse(dt_Stamp.Rows[i]["p"].ToString());
                                }
                                // The r cell feeds SipLen, default 5. In TEXT it only shapes the
                                // cirA angles that are summed into DxfR and stored in La.
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["r"].ToString());
                                    SipLen = W9;
                                }
                                catch
                                {
                                    SipLen = 5;
                                }

                                // cirA is atan(p/SipLen) in degrees, so p=5 and r=5 give 45 and
                                // cirHalf 22.5.
                                cirA = 360 * Math.Atan(p / SipLen) / (Math.PI * 2);
                                cirHalf = cirA * 0.5;
                                deg2 = 0;
                                DxfR = deg2;

                                // Lowercase text swaps the two sizes, so FontSizeY ends up holding
                                // the percentage-derived width. _tmpFH, _tmpFW and the Ly cell
                                // then reflect the swapped values.
                                if (dt_Stamp.Rows[i]["cmd"].ToString() == "text")
                                {
                                    double ww;
                                    ww = FontSizeY;
                                    FontSizeY = FontSizeX;
                                    FontSizeX = ww;
                                }

                                _tmpFH = FontSizeY.ToString();
                                _tmpFW = FontSizeX.ToString();

                                // The pitch is turned into a step vector along the text angle W2:
                                // pp = p*cos(-W2) and pv = p*sin(-W2). Example with p=5: W2=0
                                // gives (5, 0), and W2=90 gives (0, -5), one pitch straight up on
                                // screen.
                                moji2 = Math.Cos(-(2 * Math.PI) * W2 / 360);
                                moji1 = Math.Sin(-(2 * Math.PI) * W2 / 360);
                                pp = p * moji2;
                                pv = p * moji1;

                                StrFont = dt_Stamp.Rows[i]["FN"].ToString();
                                StrDrowString = MakeStringData(dt_Stamp.Rows[i]["Texts"].ToString(), ref CutFontAdd, StrFont, i);
                                // The built string is appended to Barcode2D_Link_TextList before
                                // any mirroring, followed by a comma.
                                Barcode2D_Link_TextList = Barcode2D_Link_TextList + StrDrowString + ",";

                                Polyfont = false;

                                if (dt_Stamp.Rows[i]["cmd"].ToString() == "text")
                                {
                                    Polyfont = true;
                                }

                                MirrFont = false;

                                // Mirror reverses the character order for TEXT but not for text,
                                // and MirrFont is passed on in both cases. Reverse sets Mj2, which
                                // makes glyph traces prepend to LineKiseki[i] instead of
                                // appending.
                                if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                {
                                    MirrFont = true;
                                    if (dt_Stamp.Rows[i]["cmd"].ToString() != "text")
                                    {
                                        StrDrowString = new string(StrDrowString.Reverse().ToArray());
                                    }
                                }

                                Mj2 = false;
                                if (dt_Stamp.Rows[i]["Reverse"].ToString() == "True")
                                {
                                    Mj2 = true;
                                }

                                TextLen = 0;

                                // With EncodeSw "ShiftJis" and a font other than "P", each
                                // character becomes its Shift_JIS code. Bytes below 128 stay
                                // single, and any other byte is combined with the next as
                                // lead*256+trail into one char. cAry is sized to the string
                                // length.
                                if (EncodeSw == "ShiftJis" && StrFont != "P")
                                {
                                    ByteDataAry = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(StrDrowString);
                                    cAry = new char[StrDrowString.Length];
                                    CharCnt = 0;
                                    for (int bi = 0; bi < ByteDataAry.Length; bi++)
                                    {
                                        if (ByteDataAry[bi] < 128)
                                        {
                                            cAry[CharCnt] = (char)ByteDataAry[bi];
                                        }
                                        else
                                        {
                                            cAry[CharCnt] = (char)(ByteDataAry[bi] * 256 + ByteDataAry[bi + 1]);
                                            bi++;
                                        }
                                        CharCnt++;
                                    }
                                }
                                else
                                {
                                    cAry = StrDrowString.ToCharArray();
                                }

                                drowbl = true;
                                // pj can jump forward inside the body when a logo escape is
                                // consumed, and the loop increment then moves past the escape's
                                // last character.
                                for (int pj = 0; pj < cAry.Length; ++pj)
                                {
                                    ReMoveDotX = 0;
                                    StrFont = dt_Stamp.Rows[i]["FN"].ToString();
                                    int num1 = 0;
                                    // The logo escape "@L[nn]" selects logo number nn from the
                                    // logo folder and skips the escape, so "@L[07]" gives num1 7.
                                    // The reversed form "]nn[L@", as produced when the string is
                                    // reversed, reads its digits back in swapped order, so
                                    // "]70[L@" also gives 7. A non-numeric nn is drawn as ordinary
                                    // text.
                                    if (cAry[pj] == '@' && pj + 5 < cAry.Length && cAry[pj + 1] == 'L' && cAry[pj + 2] == '[' && cAry[pj + 5] == ']')
                                    {
                                        string StrTJm = cAry[pj + 3].ToString() + cAry[pj + 4].ToString();
                                        try
                                        {
                                            num1 = Convert.ToInt32(StrTJm);
                                            StrFont = "L";
                                            pj = pj + 5;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    if (cAry[pj] == ']' && pj + 5 < cAry.Length && cAry[pj + 3] == '[' && cAry[pj + 4] == 'L' && cAry[pj + 5] == '@')
                                    {
                                        string Str = cAry[pj + 2].ToString() + cAry[pj + 1].ToString();
                                        try
                                        {
                                            num1 = Convert.ToInt32(Str);
                                            StrFont = "L";
                                            pj = pj + 5;
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    string FoldNo;
                                    FoldNo = "";
                                    double FontHaba = 1;

                                    // DM and LGDM are the draw modes for normal glyphs and for
                                    // logos. FP=True selects the proportional modes (PropFontTate
                                    // variants for text, mirror variants with Mirror). Otherwise
                                    // normal glyphs use NomalFontView, and only the logo mode
                                    // follows Mirror.
                                    User_Font.FontJizai DM;
                                    DM = User_Font.FontJizai.NomalFontView;

                                    User_Font.FontJizai LGDM;
                                    LGDM = User_Font.FontJizai.Logo;

                                    if (dt_Stamp.Rows[i]["FP"].ToString() == "True")
                                    {
                                        if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                        {
                                            if (Polyfont == true)
                                            {
                                                DM = User_Font.FontJizai.PropFontTateMirr;
                                                LGDM = User_Font.FontJizai.LogoMirr;
                                            }
                                            else
                                            {
                                                DM = User_Font.FontJizai.PropFontMirr;
                                                LGDM = User_Font.FontJizai.LogoMirr;
                                            }
                                        }
                                        else if (Polyfont == true)
                                        {
                                            DM = User_Font.FontJizai.PropFontTate;
                                            LGDM = User_Font.FontJizai.Logo;
                                        }
                                        else
                                        {
                                            DM = User_Font.FontJizai.PropFontView;
                                            LGDM = User_Font.FontJizai.Logo;
                                        }
                                    }
                                    else if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                    {
                                        LGDM = User_Font.FontJizai.LogoMirr;
                                    }
                                    else
                                    {
                                        LGDM = User_Font.FontJizai.Logo;
                                    }

                                    switch (StrFont)
                                    {
                                        // Font "P" builds glyph data from the PC font through
                                        // MakeFontDataTableString and appends it to LineKiseki[i].
                                        // Fonts "2", "3" and "L" and any other name load from the
                                        // folder named in the settings into a fresh uf.Dt_FSTAMP.
                                        // Each loader returns FontHaba, which scales the
                                        // fixed-pitch advance.
                                        case "P":
                                            // A null PC font name returns from GrphicStamp at
                                            // once, so the remaining rows and the focus drawing
                                            // are left undone for this call.
                                            if (strFontDefoName == null)
                                            {
                                                return;
                                            }
                                            StrLogno = MakeFontDataTableString(0, false, cAry[pj], strFontDefoName);
                                            uf.Load_FontStringToDtFont(StrLogno, ref uf.Dt_FSTAMP, DM, out FontHaba);
                                            if (Mj2 == false)
                                            {
                                                LineKiseki[i] = LineKiseki[i] + StrLogno;
                                            }
                                            else
                                            {
                                                LineKiseki[i] = StrLogno + LineKiseki[i];
                                            }
                                            PfolderNo = strFontDefoName;
                                            break;

                                        case "2":
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont2, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "2";
                                            break;

                                        case "3":
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont3, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "3";
                                            break;

                                        case "L":
                                            uf.Dt_FSTAMP = new DataTable();
                                            // The logo number num1 itself is cast to char and used
                                            // as the lookup key, and the folder name returned in
                                            // FoldNo is recorded in LineKiseki[i].
                                            uf.Dt_FSTAMP = LoadFontImageChar((char)num1, Properties.Settings.Default.FolderDefoLogo, uf.Dt_FSTAMP, ref FoldNo, LGDM, out FontHaba);
                                            PfolderNo = "L";
                                            if (Mj2 == false)
                                            {
                                                LineKiseki[i] = LineKiseki[i] + FoldNo;
                                            }
                                            else
                                            {
                                                LineKiseki[i] = FoldNo + LineKiseki[i];
                                            }
                                            break;

                                        default:
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont1, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "1";
                                            break;
                                    }

                                    // GetFontEdge returns the four corners of the current glyph
                                    // cell. The first glyph provides Kousax[0] and [1], and every
                                    // glyph overwrites [2] and [3], so the outline spans from the
                                    // first glyph's leading edge to the last glyph's trailing
                                    // edge.
                                    GetFontEdge(x, y, FontSizeX, FontSizeY, W2, out kx, out ky);
                                    if (drowbl == true)
                                    {
                                        drowbl = false;
                                        Kousax[0] = kx[0];
                                        Kousax[1] = kx[1];
                                        Kousay[0] = ky[0];
                                        Kousay[1] = ky[1];
                                    }
                                    Kousax[2] = kx[2];
                                    Kousax[3] = kx[3];
                                    Kousay[2] = ky[2];
                                    Kousay[3] = ky[3];

                                    // A single failing glyph sets LineOKLine[i] to false and sets
                                    // okngmk, so that glyph and every later glyph of the row are
                                    // drawn in red. Until a glyph fails, the pen follows
                                    // LineOKLine[i] as the previous call left it.
                                    if (CheckObjPojitionOK(kx, ky) == false)
                                    {
                                        LineOKLine[i] = false;
                                        okngmk = true;
                                    }

                                    if (LineOKLine[i] == true)
                                    {

                                        if (JunBiMark == false)
                                        {
                                            Pens = new Pen(BLACKColor);
                                        }
                                        else
                                        {
                                            Pens = new Pen(REDColor);
                                        }
                                    }
                                    else
                                    {
                                        Pens = new Pen(Color.Red);
                                    }

                                    // The returned ReMoveDotX is treated as the glyph's width in
                                    // pixels; it is divided by publicScale below to get model
                                    // units.
                                    ReMoveDotX = Dorow_Font(g, x, y, FontSizeX, FontSizeY, publicScale, W2, Polyfont, MirrFont, Mj2, "LD", PfolderNo, uf.Dt_FSTAMP, ref ReadFont, Pens, false, DrowMode.Nomal, true);

                                    // Proportional layout: each glyph advances by the pitch step
                                    // plus its own width along the angle. TextLen adds p plus the
                                    // width, except the last glyph, which adds only its width
                                    // (FontSizeX for font "P"). Example: p=1 and widths 3, 4, 5
                                    // give TextLen (1+3)+(1+4)+5 = 14.
                                    if (dt_Stamp.Rows[i]["FP"].ToString() == "True")
                                    {
                                        double MojiHaba = ReMoveDotX / publicScale;
                                        if (pj == StrDrowString.Length - 1)
                                        {
                                            if (StrFont == "P")
                                            {
                                                TextLen = TextLen + FontSizeX;
                                            }
                                            else
                                            {
                                                TextLen = TextLen + MojiHaba;
                                            }
                                        }
                                        else
                                        {
                                            TextLen = TextLen + p + MojiHaba;
                                        }
                                        // The advance is the pitch vector plus the width projected
                                        // on the text direction. At W2=0 and p=1, a glyph of width
                                        // 3 moves x by 4.
                                        x = x + pp + MojiHaba * moji2;
                                        y = y + pv + MojiHaba * moji1;
                                        // In proportional mode the angle step is recomputed from
                                        // the pixel width plus the pitch over SipLen*publicScale,
                                        // and deg2 is kept below 360 by the modulo.
                                        cirA = 360 * Math.Atan((ReMoveDotX + p) / (SipLen * publicScale)) / (Math.PI * 2);
                                        deg2 = ((deg2 + cirA) % 360);
                                        DxfR = DxfR + cirA;
                                    }
                                    else
                                    {
                                        // Fixed layout: every glyph but the last adds p times
                                        // FontHaba, and the last adds FontSizeX. Example: p=5,
                                        // FontSizeX=4 and three glyphs with FontHaba 1 give 5+5+4
                                        // = 14. x advances by pp*FontHaba and y by pv.
                                        if (pj == StrDrowString.Length - 1)
                                        {
                                            TextLen = TextLen + FontSizeX;
                                        }
                                        else
                                        {
                                            TextLen = TextLen + p * FontHaba;
                                            FontHaba = 1;
                                        }
                                        x = x + pp * FontHaba;
                                        y = y + pv;
                                        deg2 = ((deg2 + cirA) % 360);
                                        DxfR = DxfR + cirA;
                                    }
                                    // LastX and LastY end one advance past the last glyph and are
                                    // written to ReverseX and ReverseY below.
                                    LastX = x;
                                    LastY = y;
                                }

                                // StrFont here is the font of the last glyph. Only when that glyph
                                // used "P" is the accumulated ReadFont loaded into this row's
                                // dt_StepPCFont entry.
                                if (StrFont == "P")
                                {
                                    uf.Load_FontStringToDtFont(ReadFont, ref dt_StepPCFont[i], User_Font.FontJizai.PropFontView, out var ss2);
                                }

                                // The ReverseX/Y, Lx, Ly and La cells are written only when their
                                // text differs, so an unchanged row is not assigned again on every
                                // redraw.
                                if (dt_Stamp.Rows[i]["ReverseX"].ToString() != LastX.ToString())
                                {
                                    dt_Stamp.Rows[i]["ReverseX"] = LastX.ToString();
                                }

                                if (dt_Stamp.Rows[i]["ReverseY"].ToString() != LastY.ToString())
                                {
                                    dt_Stamp.Rows[i]["ReverseY"] = LastY.ToString();
                                }

                                string Moved;
                                Moved = dt_Stamp.Rows[i]["Lx"].ToString();
                                if (TextLen.ToString() != Moved)
                                {
                                    dt_Stamp.Rows[i]["Lx"] = TextLen.ToString();
                                }
                                Moved = dt_Stamp.Rows[i]["Ly"].ToString();
                                if (FontSizeY.ToString() != Moved)
                                {
                                    dt_Stamp.Rows[i]["Ly"] = FontSizeY.ToString();
                                }
                                Moved = dt_Stamp.Rows[i]["La"].ToString();
                                if (DxfR.ToString() != Moved)
                                {
                                    dt_Stamp.Rows[i]["La"] = DxfR.ToString();
                                }

                                // If a glyph failed, the case ends here and LineOKLine[i] stays
                                // false. Otherwise it is set to true for the next call.
                                if (okngmk == true)
                                {
                                    break;
                                }

                                LineOKLine[i] = true;
                                break;
                            }

                        case "ARC":
                        // ARC and arc place glyphs along a circle of radius r around (Sx, Sy). ARC
                        // keeps the reading order and its outline extends beyond the radius. arc
                        // uses mojiW2 -90 and the W4 offset, reverses the text, and its outline
                        // lies inside the radius.
                        case "arc":
                            {
                                Barcode2D_Link_Info = Barcode2D_Link_Info + (i + 1).ToString() + ",";
                                LineKisekiType[i] = 'T';
                                if (dt_Stamp.Rows[i]["Orign"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["Orign"] = "--";
                                    dt_Stamp.Rows[i]["OrignO"] = "--";
                                }
                                // When Sx or Sy is empty, "10" is written to the x or y cell, and
                                // the position read from Sx/Sy falls back to 0. An empty r gets
                                // "5".
                                if (dt_Stamp.Rows[i]["Sx"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["x"] = "10";
                                }
                                if (dt_Stamp.Rows[i]["Sy"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["y"] = "10";
                                }
                                if (dt_Stamp.Rows[i]["r"].ToString() == "")
                                {
                                    dt_Stamp.Rows[i]["r"] = "5";
                                }
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        if (W9 != 0)
                                        {
                                            FontSizeY = W9;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                if (dt_Stamp.Rows[i]["FW"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FW"].ToString());
                                        if (W9 != 0)
                                        {
                                            FontSizeX = FontSizeY * W9 * 0.01;
                                        }
                                    }
                                    catch
                                    { }
                                }
                                try
                                {
                                    x = double.Parse(dt_Stamp.Rows[i]["Sx"].ToString()) + CMKjikuX;
                                }
                                catch
                                {
                                    x = 0;
                                }
                                try
                                {
                                    y = double.Parse(dt_Stamp.Rows[i]["Sy"].ToString()) + CMKjikuY;
                                }
                                catch
                                {
                                    y = 0;
                                }
                                // SipLen, the circle radius, defaults to 5 when unreadable. An
                                // empty p keeps the previous pitch, and an unreadable a gives W2 =
                                // 0.
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["r"].ToString());
                                    SipLen = W9;
                                }
                                catch
                                {
                                    SipLen = 5;
                                }
                                if (dt_Stamp.Rows[i]["p"].ToString() != "")
                                {
                                    p = double.Parse(dt_Stamp.Rows[i]["p"].ToString());
                                }
                                try
                                {
                                    W2 = double.Parse(dt_Stamp.Rows[i]["a"].ToString());
                                }
                                catch
                                {
                                    W2 = 0;
                                }
                                StrFont = dt_Stamp.Rows[i]["FN"].ToString();
                                StrDrowString = MakeStringData(dt_Stamp.Rows[i]["Texts"].ToString(), ref CutFontAdd, StrFont, i);

                                // StartDeg is -Sa - 90 in screen degrees. Sa=0 gives -90, which on
                                // a y-down screen is straight above the centre, and Sa=30 gives
                                // -120, further round toward the upper left.
                                double StartDeg;
                                try
                                {
                                    StartDeg = -double.Parse(dt_Stamp.Rows[i]["Sa"].ToString()) - 90;
                                }
                                catch
                                {
                                    StartDeg = -90;
                                }
                                // FH and FW are read a second time without the zero test, so here
                                // a value of 0 is applied. An unreadable FH falls back to
                                // Defollt_FontSizeY, and an unreadable FW sets FontSizeX to
                                // Defollt_FontWidth itself rather than to a percentage of the
                                // height.
                                if (dt_Stamp.Rows[i]["FH"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FH"].ToString());
                                        FontSizeY = W9;
                                    }
                                    catch
                                    {
                                        FontSizeY = Defollt_FontSizeY;
                                    }
                                }
                                if (dt_Stamp.Rows[i]["FW"].ToString() != "")
                                {
                                    try
                                    {
                                        double W9 = double.Parse(dt_Stamp.Rows[i]["FW"].ToString());
                                        FontSizeX = FontSizeY * W9 * 0.01;
                                    }
                                    catch
                                    {
                                        FontSizeX = Defollt_FontWidth;
                                    }
                                }

                                // Mirror reverses the string for both ARC and arc, and arc
                                // reverses it again below, so mirrored arc text ends up in its
                                // original order.
                                MirrFont = false;
                                if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                {
                                    MirrFont = true;
                                    StrDrowString = new string(StrDrowString.Reverse().ToArray());
                                }
                                Mj2 = false;
                                if (dt_Stamp.Rows[i]["Reverse"].ToString() == "True")
                                {
                                    Mj2 = true;
                                }

                                _tmpFH = FontSizeY.ToString();
                                _tmpFW = FontSizeX.ToString();

                                double mojiW2 = 0;
                                TextLen = 0;
                                W4 = 0;

                                // cirA is the angle whose arc length on radius SipLen equals the
                                // pitch, and cirHalf is half a glyph width in degrees. Example:
                                // p=5, FontSizeX=4 and r=10 give cirA ≈ 28.65 and cirHalf ≈ 11.46.
                                // For arc, W4 = atan(FontSizeX*400/360/r) in degrees, about 23.96
                                // for the same values.
                                if (dt_Stamp.Rows[i]["cmd"].ToString() == "ARC")
                                {
                                    cirA = 360 * (p / (2 * Math.PI * SipLen));
                                    cirHalf = 360 * FontSizeX / (2 * Math.PI * SipLen) * 0.5;
                                    mojiW2 = 90;
                                    W4 = 0;
                                }
                                else
                                {
                                    cirA = 360 * (p / (2 * Math.PI * SipLen));
                                    cirHalf = 360 * FontSizeX / (2 * Math.PI * SipLen) * 0.5;
                                    mojiW2 = -90;
                                    W4 = 360 * Math.Atan(FontSizeX * 400 / 360 / SipLen) / (Math.PI * 2);
                                    StrDrowString = new string(StrDrowString.Reverse().ToArray());
                                }

                                // cirStep keeps the fixed step used for non-proportional glyphs.
                                // (cirlx, cirLy) is the start point relative to the centre at
                                // StartDeg, so r=10 and StartDeg -90 give (0, -10).
                                double cirStep = cirA;
                                deg2 = 0;
                                cirlx = SipLen * Math.Cos(2 * Math.PI * StartDeg / 360);
                                cirLy = SipLen * Math.Sin(2 * Math.PI * StartDeg / 360);
                                drowbl = true;

                                if (EncodeSw == "ShiftJis" && StrFont != "P")
                                {
                                    ByteDataAry = System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(StrDrowString);
                                    cAry = new char[StrDrowString.Length];
                                    CharCnt = 0;
                                    for (int bi = 0; bi < ByteDataAry.Length; bi++)
                                    {
                                        if (ByteDataAry[bi] < 128)
                                        {
                                            cAry[CharCnt] = (char)ByteDataAry[bi];
                                        }
                                        else
                                        {
                                            cAry[CharCnt] = (char)(ByteDataAry[bi] * 256 + ByteDataAry[bi + 1]);
                                            bi++;
                                        }
                                        CharCnt++;
                                    }
                                }
                                else
                                {
                                    cAry = StrDrowString.ToCharArray();
                                }

                                // ArcX and ArcY collect the outline from the first glyph's leading
                                // corners and the last glyph's trailing corners. After the loop
                                // they are partly or fully replaced by points on the circle.
                                double[] ArcX = new double[4];
                                double[] ArcY = new double[4];
                                double MoveAngle = 0;

                                for (int pj = 0; pj < cAry.Length; pj++)
                                {
                                    // MoveAngle keeps deg2 as it was before the current glyph, so
                                    // after the loop it holds the starting angle of the last
                                    // glyph, which is stored in ARC_MoveAngle[i].
                                    MoveAngle = deg2;
                                    StrFont = dt_Stamp.Rows[i]["FN"].ToString();
                                    int num1 = 0;
                                    // A logo escape needs six characters left. ARC looks only for
                                    // the forward form "@L[nn]", and arc looks only for the
                                    // reversed form "]nn[L@", because arc's string has been
                                    // reversed.
                                    if (pj + 6 <= cAry.Length)
                                    {
                                        if (dt_Stamp.Rows[i]["cmd"].ToString() == "ARC")
                                        {
                                            if (cAry[pj] == '@' && cAry[pj + 1] == 'L' && cAry[pj + 2] == '[' && cAry[pj + 5] == ']')
                                            {
                                                string StrTJm = cAry[pj + 3].ToString() + cAry[pj + 4].ToString();
                                                try
                                                {
                                                    num1 = Convert.ToInt32(StrTJm);
                                                    StrFont = "L";
                                                    pj = pj + 5;
                                                }
                                                catch
                                                {
                                                }
                                            }
                                        }
                                        else if (cAry[pj] == ']' && cAry[pj + 3] == '[' && cAry[pj + 4] == 'L' && cAry[pj + 5] == '@')
                                        {
                                            string Str = cAry[pj + 2].ToString() + cAry[pj + 1].ToString();
                                            try
                                            {
                                                num1 = Convert.ToInt32(Str);
                                                StrFont = "L";
                                                pj = pj + 5;
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    double FontHaba = 1;

                                    string FoldNo;
                                    FoldNo = "";

                                    User_Font.FontJizai DM;
                                    DM = User_Font.FontJizai.NomalFontView;

                                    User_Font.FontJizai LGDM;
                                    LGDM = User_Font.FontJizai.Logo;

                                    // Here FP=True selects the proportional mode according to
                                    // Mirror. Without FP, normal glyphs use NomalFontView and
                                    // logos use Logo even when the row is mirrored.
                                    if (dt_Stamp.Rows[i]["FP"].ToString() == "True")
                                    {
                                        if (dt_Stamp.Rows[i]["Mirror"].ToString() == "True")
                                        {
                                            DM = User_Font.FontJizai.PropFontMirr;
                                            LGDM = User_Font.FontJizai.LogoMirr;
                                        }
                                        else
                                        {
                                            DM = User_Font.FontJizai.PropFontView;
                                            LGDM = User_Font.FontJizai.Logo;
                                        }
                                    }

                                    switch (StrFont)
                                    {
                                        case "P":
                                            if (strFontDefoName == null)
                                            {
                                                // As in TEXT, a null PC font name returns from the
                                                // whole method at the first "P" glyph.
                                                return;
                                            }
                                            StrLogno = MakeFontDataTableString(0, false, cAry[pj], strFontDefoName);
                                            uf.Load_FontStringToDtFont(StrLogno, ref uf.Dt_FSTAMP, DM, out FontHaba);
                                            PfolderNo = strFontDefoName;
                                            if (Mj2 == false)
                                            {
                                                LineKiseki[i] = LineKiseki[i] + StrLogno;
                                            }
                                            else
                                            {
                                                LineKiseki[i] = StrLogno + LineKiseki[i];
                                            }
                                            break;

                                        case "2":
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont2, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "2";
                                            break;

                                        case "3":
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont3, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "3";
                                            break;

                                        case "L":
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar((char)num1, Properties.Settings.Default.FolderDefoLogo, uf.Dt_FSTAMP, ref FoldNo, LGDM, out FontHaba);
                                            PfolderNo = "L";
                                            if (Mj2 == false)
                                            {
                                                LineKiseki[i] = LineKiseki[i] + FoldNo;
                                            }
                                            else
                                            {
                                                LineKiseki[i] = FoldNo + LineKiseki[i];
                                            }
                                            break;

                                        default:
                                            uf.Dt_FSTAMP = new DataTable();
                                            uf.Dt_FSTAMP = LoadFontImageChar(cAry[pj], Properties.Settings.Default.FolderUseFont1, uf.Dt_FSTAMP, ref FoldNo, DM, out FontHaba);
                                            PfolderNo = "1";
                                            break;
                                    }

                                    // This first Dorow_Font call is made at (0, 0) with the final
                                    // flag false and with the rotation the glyph will get. Its
                                    // return value is replaced by the second call before it is
                                    // read.
                                    ReMoveDotX = Dorow_Font(g, 0, 0, FontSizeX, FontSizeY, publicScale, -(StartDeg + deg2 + mojiW2 + cirHalf), false, MirrFont, Mj2, "LD",
                                            PfolderNo, uf.Dt_FSTAMP, ref ReadFont, Pens, false, DrowMode.Nomal,false);

                                    // A negative deg2 is wrapped into the 0 to 360 range before it
                                    // is used as a placement angle.
                                    if (deg2 < 0)
                                    {
                                        deg2 = 360 + deg2;
                                    }

                                    // The start point is rotated by deg2 + W4 around the centre to
                                    // place this glyph. For ARC with r=10, StartDeg -90 and deg2
                                    // 28.65, the start (0, -10) moves to about (4.79, -8.78),
                                    // which is clockwise on screen.
                                    double ArcRad = (deg2 + W4) / 360 * 2 * Math.PI;
                                    moji1 = Math.Sin(ArcRad);
                                    moji2 = Math.Cos(ArcRad);
                                    double OffX = cirlx * moji2 - (cirLy * moji1);
                                    double OffY = cirlx * moji1 + (cirLy * moji2);
                                    // The glyph cell is turned by -(StartDeg + deg2 + mojiW2 +
                                    // cirHalf). For the first ARC glyph with Sa=0 and cirHalf
                                    // 11.46, this is -(-90 + 0 + 90 + 11.46) = -11.46 degrees.
                                    GetFontEdge(x + OffX, y + OffY, FontSizeX, FontSizeY, -(StartDeg + deg2 + mojiW2 + cirHalf), out kx, out ky);

                                    // For arc, the first glyph supplies corners 3 and 2, and each
                                    // glyph overwrites the outline with its corners 1 and 0, the
                                    // reverse of ARC's order.
                                    if (dt_Stamp.Rows[i]["cmd"].ToString() == "ARC")
                                    {
                                        if (drowbl == true)
                                        {
                                            drowbl = false;
                                            ArcX[0] = kx[0];
                                            ArcX[1] = kx[1];
                                            ArcY[0] = ky[0];
                                            ArcY[1] = ky[1];
                                        }
                                        ArcX[2] = kx[2];
                                        ArcX[3] = kx[3];
                                        ArcY[2] = ky[2];
                                        ArcY[3] = ky[3];
                                    }
                                    else
                                    {
                                        if (drowbl == true)
                                        {
                                            drowbl = false;
                                            ArcX[0] = kx[3];
                                            ArcX[1] = kx[2];
                                            ArcY[0] = ky[3];
                                            ArcY[1] = ky[2];
                                        }
                                        ArcX[2] = kx[1];
                                        ArcX[3] = kx[0];
                                        ArcY[2] = ky[1];
                                        ArcY[3] = ky[0];
                                    }
                                    // As in TEXT, one failing glyph makes LineOKLine[i] false, so
                                    // the rest of the row is drawn in red.
                                    if (CheckObjPojitionOK(kx, ky) == false)
                                    {
                                        LineOKLine[i] = false;
                                        okngmk = true;
                                    }

                                    if (LineOKLine[i] == true)
                                    {

                                        if (JunBiMark == false)
                                        {
                                            Pens = new Pen(BLACKColor);
                                        }
                                        else
                                        {
                                            Pens = new Pen(REDColor);
                                        }
                                    }
                                    else
                                    {
                                        Pens = new Pen(Color.Red);
                                    }

                                    // FontDeg repeats the rotation used for the edge corners, so
                                    // the drawn glyph and the checked cell share the same angle
                                    // and position.
                                    double FontDeg = StartDeg + deg2 + mojiW2 + cirHalf;
                                    ReMoveDotX = Dorow_Font(g, x + OffX, y + OffY, FontSizeX, FontSizeY, publicScale, -FontDeg, false, MirrFont, Mj2, "LD",
                                        PfolderNo, uf.Dt_FSTAMP, ref ReadFont, Pens, false, DrowMode.Nomal, true);

                                    // Proportional step: the angle covers p plus the glyph size
                                    // times FtS.SizeX, using FontSizeY for logo glyphs and
                                    // FontSizeX otherwise, and TextLen adds p plus the drawn
                                    // width. Fixed step: each glyph adds cirStep, and TextLen adds
                                    // p.
                                    if (dt_Stamp.Rows[i]["FP"].ToString() == "True")
                                    {
                                        double LargeG;

                                        if (PfolderNo == "L")
                                        {
                                            LargeG = FontSizeY;
                                        }
                                        else
                                        {
                                            LargeG = FontSizeX;
                                        }

                                        cirA = 360 * (p + LargeG * FtS.SizeX) / (2 * Math.PI * SipLen);
                                        deg2 = ((deg2 + cirA) % 360);
                                        DxfR = DxfR + cirA;
                                        TextLen = TextLen + p + ReMoveDotX / publicScale;
                                    }
                                    else
                                    {
                                        cirA = cirStep;
                                        deg2 = ((deg2 + cirA) % 360);
                                        DxfR = DxfR + cirA;
                                        TextLen = TextLen + p;
                                    }
                                }

                                // ArcAngleMoveVaule receives the vectors from the centre to the
                                // first and last outline points. Its result, ArcMove, is used as
                                // the angular span and stored in La.
                                double ArcMove = 0;
                                if (dt_Stamp.Rows[i]["cmd"].ToString() == "ARC")
                                {
                                    double[] StartVec = new double[2];
                                    double[] EndVec = new double[2];
                                    StartVec[0] = ArcX[0] - x;
                                    StartVec[1] = ArcY[0] - y;
                                    EndVec[0] = ArcX[3] - x;
                                    EndVec[1] = ArcY[3] - y;
                                    ArcMove = ArcAngleMoveVaule(StartVec, EndVec);
                                    double RadS = 2 * Math.PI * StartDeg / 360;
                                    // For ARC, corners 1 and 2 are replaced by points at radius r
                                    // + FontSizeY, one at the start angle and one at the start
                                    // plus ArcMove. Corners 0 and 3 stay the glyph corners.
                                    ArcX[1] = (SipLen + FontSizeY) * Math.Cos(RadS) + x;
                                    ArcY[1] = (SipLen + FontSizeY) * Math.Sin(RadS) + y;
                                    double RadE = 2 * Math.PI * (StartDeg + ArcMove) / 360;
                                    ArcX[2] = (SipLen + FontSizeY) * Math.Cos(RadE) + x;
                                    ArcY[2] = (SipLen + FontSizeY) * Math.Sin(RadE) + y;
                                }
                                else
                                {
                                    double[] StartVec = new double[2];
                                    double[] EndVec = new double[2];
                                    StartVec[0] = ArcX[0] - x;
                                    StartVec[1] = ArcY[0] - y;
                                    EndVec[0] = ArcX[3] - x;
                                    EndVec[1] = ArcY[3] - y;
                                    ArcMove = ArcAngleMoveVaule(StartVec, EndVec);
                                    double RadS = 2 * Math.PI * StartDeg / 360;
                                    // For arc, all four corners become circle points: radius r and
                                    // r - FontSizeY at the start angle, then r - FontSizeY and r
                                    // at the end angle.
                                    ArcX[0] = SipLen * Math.Cos(RadS) + x;
                                    ArcY[0] = SipLen * Math.Sin(RadS) + y;
                                    ArcX[1] = (SipLen - FontSizeY) * Math.Cos(RadS) + x;
                                    ArcY[1] = (SipLen - FontSizeY) * Math.Sin(RadS) + y;
                                    double RadE = 2 * Math.PI * (StartDeg + ArcMove) / 360;
                                    ArcX[2] = (SipLen - FontSizeY) * Math.Cos(RadE) + x;
                                    ArcY[2] = (SipLen - FontSizeY) * Math.Sin(RadE) + y;
                                    ArcX[3] = SipLen * Math.Cos(RadE) + x;
                                    ArcY[3] = SipLen * Math.Sin(RadE) + y;
                                }
                                dt_Stamp.Rows[i]["La"] = ArcMove.ToString();
                                dt_Stamp.Rows[i]["Lx"] = TextLen.ToString();
                                dt_Stamp.Rows[i]["Ly"] = FontSizeY.ToString();

                                // As in TEXT, the PC font data is stored only when the last glyph
                                // used font "P".
                                if (StrFont == "P")
                                {
                                    uf.Load_FontStringToDtFont(ReadFont, ref dt_StepPCFont[i], User_Font.FontJizai.PropFontView, out var ss2);
                                }

                                // LineOKLine[i] becomes true only when no glyph failed. A failing
                                // row keeps the false value set in the loop.
                                if (okngmk == false)
                                {
                                    LineOKLine[i] = true;
                                }

                                // In the ARCPoint3 mouse mode, the outline comes from CirX/CirY,
                                // with corner 3 repeating point 1. The case then ends before
                                // ARC_MoveAngle is stored.
                                if (mousOption == MousOption.ARCPoint3)
                                {
                                    Kousax[0] = CirX[0];
                                    Kousay[0] = CirY[0];
                                    Kousax[1] = CirX[1];
                                    Kousay[1] = CirY[1];
                                    Kousax[2] = CirX[2];
                                    Kousay[2] = CirY[2];
                                    Kousax[3] = CirX[1];
                                    Kousay[3] = CirY[1];
                                    break;
                                }
                                ARC_MoveAngle[i] = MoveAngle;
                                // From here on, Kousax and Kousay refer to this row's ArcX/ArcY
                                // arrays, so the -1000 reset at the top of the next drawn row
                                // writes into them. ArcX is created anew for each ARC row.
                                Kousax = ArcX;
                                Kousay = ArcY;
                                break;
                            }

                        // CIR draws a circular arc of radius r around (x, y), starting at angle a
                        // and sweeping m degrees, as short line segments.
                        case "CIR":
                            if (dt_Stamp.Rows[i]["Orign"].ToString() != "")
                            {
                                dt_Stamp.Rows[i]["Orign"] = "";
                            }
                            double cirX = 0;
                            double cirY = 0;
                            double x0, y0;

                            // Empty x, y, a, m and r cells are given the written defaults 10, 10,
                            // 0, 90 and 5 before they are parsed.
                            if (dt_Stamp.Rows[i]["x"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["x"] = "10";
                            }
                            if (dt_Stamp.Rows[i]["y"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["y"] = "10";
                            }
                            if (dt_Stamp.Rows[i]["a"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["a"] = "0";
                            }
                            if (dt_Stamp.Rows[i]["m"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["m"] = "90";
                            }
                            if (dt_Stamp.Rows[i]["r"].ToString() == "")
                            {
                                dt_Stamp.Rows[i]["r"] = "5";
                            }

                            try
                            {
                                x0 = double.Parse(dt_Stamp.Rows[i]["x"].ToString()) + CMKjikuX;
                            }
                            catch
                            {
                                x0 = 0;
                            }
                            try
                            {
                                y0 = double.Parse(dt_Stamp.Rows[i]["y"].ToString()) + CMKjikuY;
                            }
                            catch
                            {
                                y0 = 0;
                            }

                            try
                            {
                                // W2 is -a, and the start lies at W2-90: a=0 gives the top of the
                                // circle, and a=30 gives -120, toward the upper left.
                                W2 = double.Parse(dt_Stamp.Rows[i]["a"].ToString()) * -1;
                            }
                            catch
                            {
                                W2 = 0;
                            }

                            // The sweep r0 comes from m. A value of 0 becomes 360 and is written
                            // back, an unreadable m is used as 360, and values beyond ±360 are
                            // clamped and written back. The sign is then flipped.
                            double r0;
                            try
                            {
                                r0 = double.Parse(dt_Stamp.Rows[i]["m"].ToString());
                            }
                            catch
                            {
                                r0 = 360;
                            }
                            if (r0 == 0)
                            {
                                r0 = 360;
                                dt_Stamp.Rows[i]["m"] = r0.ToString();
                            }
                            if (360 < r0)
                            {
                                r0 = 360;
                                dt_Stamp.Rows[i]["m"] = r0.ToString();
                            }
                            if (r0 < -360)
                            {
                                r0 = -360;
                                dt_Stamp.Rows[i]["m"] = r0.ToString();
                            }
                            r0 = -r0;
                            try
                            {
                                SipLen = double.Parse(dt_Stamp.Rows[i]["r"].ToString());
                            }
                            catch
                            {
                                SipLen = 5;
                            }
                            // Non-zero w and h cells overwrite the shared FontSizeX and FontSizeY,
                            // so later text rows in the same call inherit them.
                            if (dt_Stamp.Rows[i]["w"].ToString() != "")
                            {
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["w"].ToString());
                                    if (W9 != 0)
                                    {
                                        FontSizeX = W9;
                                    }
                                }
                                catch
                                {
                                }
                            }
                            if (dt_Stamp.Rows[i]["h"].ToString() != "")
                            {
                                try
                                {
                                    double W9 = double.Parse(dt_Stamp.Rows[i]["h"].ToString());
                                    if (W9 != 0)
                                    {
                                        FontSizeY = W9;
                                    }
                                }
                                catch
                                {
                                }
                            }


                            double[] PX = new double[2];
                            double[] PY = new double[2];
                            double[] KensyoX = new double[2];


                            // The start point is relative to the centre, at angle W2-90 and radius
                            // r. The float cast rounds it to single precision.
                            cirX = (float)(SipLen * Math.Cos((W2 - 90) / 360 * 2 * Math.PI));
                            cirY = (float)(SipLen * Math.Sin((W2 - 90) / 360 * 2 * Math.PI));

                            try
                            {
                                bool cnpk;
                                cnpk = true;
                                PX[0] = cirX;
                                PX[1] = cirY;

                                // This follows the same two-pass pattern as OVAL: every segment is
                                // checked, then drawn with the chosen pen. The step is |r0|/720,
                                // so a 90-degree sweep moves in 0.125-degree steps. With m=90 and
                                // a=0, r0 is -90, the rotation is +CirC, and the arc runs
                                // clockwise on screen from the top of the circle to its right-hand
                                // point.
                                for (double CirC = 0; CirC <= Math.Abs(r0); CirC = CirC + Math.Abs(r0) / 720)
                                {
                                    double k;


                                    if (0 < r0)
                                    {
                                        k = (CirC) / 360 * 2 * Math.PI;//度をラジアンに変換
                                    }
                                    else
                                    {
                                        k = -(CirC) / 360 * 2 * Math.PI;//度をラジアンに変換
                                    }
                                    double ty = k;
                                    moji1 = Math.Sin(-ty);//回転行列
                                    moji2 = Math.Cos(-ty);
                                    KensyoX[0] = cirX * moji2 - (cirY * moji1);
                                    KensyoX[1] = cirX * moji1 + (cirY * moji2);

                                    double[] KensyakuX = new double[2];
                                    double[] KensyakuY = new double[2];
                                    KensyakuX[0] = PX[0] + x0;
                                    KensyakuX[1] = KensyoX[0] + x0;
                                    KensyakuY[0] = PX[1] + y0;
                                    KensyakuY[1] = KensyoX[1] + y0;



                                    if (CheckObjPojitionOK(KensyakuX, KensyakuY) == false)
                                    {
                                        cnpk = false;
                                    }
                                    PX[0] = KensyoX[0];
                                    PX[1] = KensyoX[1];

                                    // PY keeps the last point before half the sweep, which is
                                    // roughly the arc's midpoint.
                                    if (CirC < Math.Abs(r0 / 2))
                                    {
                                        PY[0] = KensyoX[0];
                                        PY[1] = KensyoX[1];
                                    }
                                }

                                if (cnpk == true)
                                {


                                    if (JunBiMark == false)
                                    {
                                        Pens = new Pen(BLACKColor);
                                    }
                                    else
                                    {
                                        Pens = new Pen(REDColor);
                                    }
                                }
                                else
                                {
                                    Pens = new Pen(Color.Red);
                                }

                                PX[0] = cirX;
                                PX[1] = cirY;

                                for (double CirC = 0; CirC <= Math.Abs(r0); CirC = CirC + Math.Abs(r0) / 720)
                                {
                                    double k;

                                    if (0 < r0)
                                    {
                                        k = (CirC) / 360 * 2 * Math.PI;//度をラジアンに変換
                                    }
                                    else
                                    {
                                        k = -(CirC) / 360 * 2 * Math.PI;//度をラジアンに変換
                                    }
                                    double ty = k;
                                    moji1 = Math.Sin(-ty);//回転行列
                                    moji2 = Math.Cos(-ty);
                                    KensyoX[0] = cirX * moji2 - (cirY * moji1);
                                    KensyoX[1] = cirX * moji1 + (cirY * moji2);
                                    g.DrawLine(Pens, (float)((PX[0] + x0) * publicScale) + _Jiku_Offset, (float)((PX[1] + y0) * publicScale) + _Jiku_Offset,
                                        (float)((KensyoX[0] + x0) * publicScale) + _Jiku_Offset, (float)((KensyoX[1] + y0) * publicScale) + _Jiku_Offset);

                                    PX[0] = KensyoX[0];
                                    PX[1] = KensyoX[1];
                                    if (CirC < Math.Abs(r0 / 2))
                                    {
                                        PY[0] = KensyoX[0];
                                        PY[1] = KensyoX[1];
                                    }
                                }
                                // The outline is centre, end point, midpoint and start point, in
                                // model units.
                                Kousax[0] = (double)(x0);
                                Kousay[0] = (double)(y0);
                                Kousax[1] = (double)(KensyoX[0] + x0);
                                Kousay[1] = (double)(KensyoX[1] + y0);
                                Kousax[2] = (double)(PY[0] + x0);
                                Kousay[2] = (double)(PY[1] + y0);
                                Kousax[3] = (double)((cirX) + x0);
                                Kousay[3] = (double)((cirY) + y0);
                            }
                            catch
                            {
                            }
                            break;
                    }

                    // This step is common to every case. Unless NearMouseCheckFlag is set,
                    // serchNarMous gets the outline, with NearDist and FocusX/FocusY passed by
                    // ref.
                    if (NearMouseCheckFlag == false)
                    {
                        serchNarMous(i, ref NearDist, Kousax, Kousay, ref FocusX, ref FocusY, publicScale, MousePointX, MousePointY, true);
                    }
                    // The focused row hands its outline to SetFoucsEge and to cFocus. A focused
                    // row with an empty cmd clears cFocus instead.
                    if (FoucusStep == i)
                    {
                        SetFoucsEge(i, Kousax, Kousay, ref FocusX, ref FocusY, publicScale, true);
                        if (dt_Stamp.Rows[i]["cmd"].ToString() != "")
                        {
                            cFocus.SetFocus(dt_Stamp.Rows[i]["cmd"].ToString(), i, Kousax, Kousay);
                        }
                        else
                        {
                            cFocus.Clear();
                        }
                    }

                    // Rows flagged in LineEnable get FoucusSinbolmultiple with their outline,
                    // independent of the single focused row.
                    if (LineEnable[i] == true)
                    {
                        FoucusSinbolmultiple(g, i, publicScale, Kousax, Kousay);
                    }
                }
            }
            // After the loop, having no focused row clears cFocus, even when no row was drawn.
            if (FoucusStep == -1)
            {
                cFocus.Clear();
            }
            FFFLAG = MoveFlag;
            // FoucusSinbol and setFocus run only when a row is focused and MoveFlag is false. In
            // every other case mousOption is reset to Non.
            if (FoucusStep != -1 && MoveFlag == false)
            {
                FoucusSinbol(g, FoucusStep, publicScale, FocusX, FocusY);
                setFocus(g, publicScale);
                string fcmd = dt_Stamp.Rows[FoucusStep]["cmd"] as string;
                // For a focused BYP row, FocusX and FocusY are filled with -1000 after the symbols
                // are drawn, so the values this call leaves behind are the unset marker.
                if (fcmd == "BYP" || fcmd == "byp")
                {
                    for (int i = 0; i < FocusX.Length; i++)
                    {
                        FocusX[i] = -1000;
                        FocusY[i] = -1000;
                    }
                }


            }
            else
            {
                mousOption = MousOption.Non;
            }
            // ArcSet3PointDot is called on every call, after all rows and focus drawing.
            ArcSet3PointDot(g, publicScale, _Jiku_Offset);

            // PutOnToolPosition is called only when user.mbInfomation.STA is "t" or "T".
            string sta = user.mbInfomation.STA;
            if (sta == "t" || sta == "T")
            {
                PutOnToolPosition(ref g, publicScale);
            }
        }
    }
}
