/*
 * Turns stored font stroke data and system font glyph outlines into drawn strokes and a
 * comma-separated command text. Dorow_Font reads DataTable rows of "G", "S", "C", "D" and "E"
 * commands and maps each point into a glyph box: it mirrors or swaps axes, scales, then rotates
 * about a pivot. It draws lines, Bézier curves and dots on a System.Drawing.Graphics and adds the
 * command text to a caller's string, with header lines in front. Dorow_PCFont walks the WPF
 * outline of one character from a font file, draws it and returns text in the same G/S/C layout.
 * Both methods depend on the class members _Jiku_Offset, FontWaku, uf and FtS.
 */
using OpenCvSharp;
using SketchBookSan.UserTool;
using System;
using System.Windows;
using System.Windows.Media;
using Size = OpenCvSharp.Size;

namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {

        /// <summary>
        /// Returns the x extent of the parsed raw values, (maxx_f - xmin_f), scaled by SizeX /
        /// SizeXDisp. If no row has an x value it returns 180 * SizeX / SizeXDisp instead. As side
        /// effects it draws when dorow is true, extends sDT with the command text and overwrites
        /// FtS.SizeX, FtS.SizeY and FtS.MinX. A null table returns 0 and leaves sDT and FtS
        /// untouched.
        /// </summary>
        public double Dorow_Font(System.Drawing.Graphics g, double xm, double ym, double SizeXm, double SizeYm, double DispScale, double angle, bool VectFlag, bool MirrotFlag, bool ReverseFlag, string Orgin, string FontName, System.Data.DataTable DT, ref String sDT, System.Drawing.Pen pen, bool Waku, DrowMode drowMode, bool dorow)
        {

            #region
            // Pixel position of the glyph origin: the model position times DispScale, plus
            // _Jiku_Offset. Every drawn point is placed relative to this.
            double x = xm * DispScale + _Jiku_Offset;
            double y = ym * DispScale + _Jiku_Offset;

            // Glyph box size in pixels. It is used only to place the box (OrginX/OrginY), to size
            // dots and for the returned width.
            double SizeX = SizeXm * DispScale;
            double SizeY = SizeYm * DispScale;


            double SizeXDisp;
            double SizeYDisp;
            double DispOffset;

            // SizeXDisp/SizeYDisp is the extent of the stored coordinate space, and it is always
            // square. BITConbert uses the larger FontWaku side: with FontWaku {500, 400} both
            // become 500. BIT always uses FontWaku[1], giving 400 here. Any other mode uses a
            // fixed 360. DispOffset is 0 in every case, so the subtractions that use it change
            // nothing.
            switch (drowMode)
            {
                case DrowMode.BITConbert:
                    if (FontWaku[0] > FontWaku[1])
                    {
                        SizeXDisp = FontWaku[0];
                        SizeYDisp = FontWaku[0];
                    }
                    else
                    {
                        SizeXDisp = FontWaku[1];
                        SizeYDisp = FontWaku[1];
                    }
                    DispOffset = 0;
                    break;
                case DrowMode.BIT:
                    SizeXDisp = FontWaku[1];
                    SizeYDisp = FontWaku[1];
                    DispOffset = 0;
                    break;
                case DrowMode.Nomal:
                default:
                    SizeXDisp = 360;
                    SizeYDisp = 360;
                    DispOffset = 0;
                    break;
            }

            // Prev is the end point of the current piece and Last is its start. Both are in pixels
            // relative to x/y, because each point is converted with xx * DispScale / SizeXDisp.
            double PrevX = 0;
            double PrevY = 0;

            double LastX = 0;
            double LastY = 0;

            // Pending control points, with x kept in BezPoint and y kept in PrevPoint. Index 0
            // holds the newest point and index 1 the one before it. -1 marks an empty slot, so a
            // real coordinate of exactly -1 counts as absent.
            double[] PrevPoint = new double[2] { -1, -1 };
            double[] BezPoint = new double[2] { -1, -1 };

            double OrginX = 0;
            double OrginY = 0;

            double xn, yn, xx, yx;
            String sX, sY;

            // The minimums start at 100000 so that the check after the loop can tell that no x
            // value was ever parsed.
            double maxx_f = 0;
            double MinInit = 100000.0;
            double xmin_f = MinInit;
            double maxy_f = 0;
            double ymin_f = MinInit;




            double sin = 0;
            double cos = 0;

            // The angle is in degrees. The *1000 and /180000 cancel to /180, and the sign is
            // flipped. For example, angle 30 gives mrad = -π/6.
            double mrad = -angle * 1000 * Math.PI / 180000;

            sin = Math.Sin(mrad);
            cos = Math.Cos(mrad);
            
            double xa = 0, ya = 0;
            String DispStr = "";
            Boolean FirstFlag = true ;



            #endregion

            // Without a table nothing is drawn or written.
            if (DT == null)
            {
                return 0;
            }
            
            
            // Visits every row except the last one. It stops early at an "E" command. Each row is
            // read by the column names x, y, cmd and index.
            for (var i = 0; i < DT.Rows.Count - 1; i++)
            {
                #region
                // Horizontal layout: x and y are read as stored, and an empty cell counts as 0.
                // uf.UnicFontOffsetX is subtracted from x whether or not the glyph is mirrored.
                if (VectFlag == false)
                {
                    sX = DT.Rows[i]["x"].ToString();
                    sY = DT.Rows[i]["y"].ToString();
                    if (sX != "")
                    {
                        xn = (System.Double.Parse(sX) - DispOffset);
                    }
                    else
                    {
                        xn = 0;
                    }
                    if (sY != "")
                    {
                        yn = (System.Double.Parse(sY) - DispOffset);
                    }
                    else
                    {
                        yn = 0;
                    }

                    // Mirroring reflects x across the box width. With SizeXDisp 360, x 100 and a
                    // zero offset, xn becomes 260.
                    if (MirrotFlag == true)
                    {
                        xn = SizeXDisp - xn - uf.UnicFontOffsetX;
                    }
                    else
                    {
                        xn = xn - uf.UnicFontOffsetX;
                    }

                }
                else
                {
                    // Vertical layout swaps the columns. The y cell becomes the horizontal value,
                    // and the x cell becomes the vertical value flipped as SizeYDisp - value.
                    sX = DT.Rows[i]["y"].ToString();
                    sY = DT.Rows[i]["x"].ToString();
                    if (sX != "")
                    {
                        xn = (System.Double.Parse(sX));
                    }
                    else
                    {
                        xn = 0;
                    }
                    if (sY != "")
                    {
                        yn = (SizeYDisp - System.Double.Parse(sY));
                    }
                    else
                    {
                        yn = 0;
                    }

                    // In vertical mode, mirroring undoes that flip. For example, with SizeYDisp
                    // 360 and an x cell of 100, yn is 260, and 100 again when mirrored.
                    if (MirrotFlag == true)
                    {
                        yn = SizeYDisp - yn;
                    }
                }
                #endregion

                // Bounds come from the raw strings, before any offset, mirroring or rotation. In
                // vertical mode maxx_f/xmin_f therefore track the y column and maxy_f/ymin_f track
                // the x column.
                if (sX != "")
                {
                    double xmax = System.Double.Parse(sX);
                    if (maxx_f < xmax)
                    {
                        maxx_f = xmax;
                    }
                    if (xmax < xmin_f)
                    {
                        xmin_f = xmax;
                    }
                }
                if (sY != "")
                {
                    double ymax = System.Double.Parse(sY);
                    if (maxy_f < ymax)
                    {
                        maxy_f = ymax;
                    }
                    if (ymax < ymin_f)
                    {
                        ymin_f = ymax;
                    }
                }




                // The scale here is the model size, not yet multiplied by DispScale. The DispScale
                // factor is applied later, when the point is converted to pixels.
                xx = xn * SizeXm;
                yx = yn * SizeYm;

                // Both branches end with the pivot at (0, SizeYDisp * SizeYm), the bottom-left of
                // the scaled box. So rotation turns about that corner whatever Orgin is.
                if (Orgin == "MC")
                {
                    xa = SizeXDisp * SizeXm * 0.5;
                    ya = SizeYDisp * SizeYm * 0.5;
                    xa = 0.0;
                    ya = SizeYDisp * SizeYm;
                }
                else
                {
                    xa = 0.0;
                    ya = SizeYDisp * SizeYm ;
                }
                // This is a rotation about (xa, ya): translate, rotate, then translate back. With
                // angle 90 (sin -1, cos 0), the offset (10, 0) from the pivot maps to xx = xa and
                // yx = ya - 10.
                double newx = xx - xa;
                double newy = yx - ya;


                xx = newx * cos - newy * sin + xa;
                yx = newx * sin + newy * cos + ya;

                //K73	    
                double OffsetX = (xx + xm * SizeXDisp - xa) * 1000 / SizeXDisp;
                // This puts the rotated point into the text output on a 0–1000 scale of the box,
                // shifted by xm/ym box lengths. With SizeXDisp 360, xx 180 and xm 0, OffsetX is
                // 500. The value is written rounded with "f0".
                double OffsetY = (yx + ym * SizeYDisp - ya) * 1000 / SizeYDisp;

                // The "as" cast leaves Cmd null for a non-string cell, which falls to the default
                // branch and does nothing.
                String Cmd = DT.Rows[i]["cmd"] as String;

                switch (Cmd)
                {
                    // "S" is an on-curve point. Its pixel position becomes Prev, and the piece
                    // from Last to Prev is drawn using however many control points are pending.
                    case "S":
                        DispStr = DispStr + "S," + OffsetX.ToString("f0") + "," + OffsetY.ToString("f0") + ",,";

                        PrevX = xx*DispScale/SizeXDisp;
                        PrevY = yx * DispScale /SizeYDisp;
                        // The first "S" after a group start only positions the pen. Nothing is
                        // drawn for it.
                        if (FirstFlag == true)
                        {
                            FirstFlag = false;
                        }
                        else
                        {
                            OrginX = 0;
                            OrginY = 0;
                            // With "MC" the box is centred on x/y. Otherwise the box is moved up
                            // by its full height so that its bottom edge lies on y.
                            if (Orgin == "MC")
                            {
                                OrginX = -(SizeX * 0.5);
                                OrginY = -(SizeY * 0.5);
                            }
                            else
                            {
                                OrginX = 0;
                                OrginY = -SizeY;
                            }

                            // With two pending controls, a cubic is drawn from Last through the
                            // older control (slot 1) and the newer control (slot 0) to Prev. A
                            // slot counts as filled if either of its coordinates differs from -1.
                            if ((BezPoint[1] != -1 || PrevPoint[1] != -1) && (BezPoint[0] != -1 || PrevPoint[0] != -1))
                            {
                                System.Drawing.Point pt1 = new System.Drawing.Point((int)(LastX + x + OrginX), (int)(LastY + y + OrginY));
                                System.Drawing.Point pt2 = new System.Drawing.Point((int)(BezPoint[1] + x + OrginX), (int)(PrevPoint[1] + y + OrginY));
                                System.Drawing.Point pt3 = new System.Drawing.Point((int)(BezPoint[0] + x + OrginX), (int)(PrevPoint[0] + y + OrginY));
                                System.Drawing.Point pt4 = new System.Drawing.Point((int)(PrevX + x + OrginX), (int)(PrevY + y + OrginY));

                                if (dorow == true)
                                {
                                    g.DrawBezier(pen, pt1, pt2, pt3, pt4);
                                }
                            }
                            else if (BezPoint[0] != -1 || PrevPoint[0] != -1)
                            {
                                // With one pending control, the quadratic curve is raised to a
                                // cubic with controls at (P0 + 2Q) / 3 and (2Q + P3) / 3. For x
                                // values Last 0, Q 30 and Prev 60, these controls fall at 20 and
                                // 40.
                                System.Drawing.Point pt1 = new System.Drawing.Point((int)(LastX + x + OrginX), (int)(LastY + y + OrginY));
                                System.Drawing.Point pt2 = new System.Drawing.Point((int)((LastX + 2 * BezPoint[0]) / 3 + x + OrginX), (int)((LastY + 2 * PrevPoint[0]) / 3 + y + OrginY));
                                System.Drawing.Point pt3 = new System.Drawing.Point((int)((2 * BezPoint[0] + PrevX) / 3 + x + OrginX), (int)((2 * PrevPoint[0] + PrevY) / 3 + y + OrginY));
                                System.Drawing.Point pt4 = new System.Drawing.Point((int)(PrevX + x + OrginX), (int)(PrevY + y + OrginY));

                                if (dorow == true)
                                {
                                    g.DrawBezier(pen, pt1, pt2, pt3, pt4);
                                }
                            }
                            else
                            {
                                // With no pending controls, the piece is a straight line.
                                if (dorow == true)
                                {
                                    g.DrawLine(pen, (float)(LastX + x + OrginX), (float)(LastY + y + OrginY), (float)(PrevX + x + OrginX), (float)(PrevY + y + OrginY));
                                }
                            }
                        }


                        // The end point becomes the start of the next piece, and both control
                        // slots are emptied so the next piece starts with no controls.
                        LastX = PrevX;
                        LastY = PrevY;
                        BezPoint[0] = -1;
                        PrevPoint[0] = -1;

                        BezPoint[1] = -1;
                        PrevPoint[1] = -1;

                        break;
                    // "C" pushes the newer control into slot 1 and stores the new one in slot 0.
                    // With three or more "C" rows in a row, only the last two reach the curve.
                    case "C":
                        DispStr = DispStr + "C," + OffsetX.ToString("f0") + "," + OffsetY.ToString("f0") + ",,";
                        BezPoint[1] = BezPoint[0];
                        PrevPoint[1] = PrevPoint[0];

                        BezPoint[0] = xx * DispScale / SizeXDisp;
                        PrevPoint[0] = yx * DispScale / SizeYDisp;

                        break;
                    // "G" starts a new group on a new text line with the row's index. Positions go
                    // back to 0, and FirstFlag makes the next "S" a move. Only slot 0 is cleared
                    // here, but the following "S" empties both slots anyway.
                    case "G":
                        DispStr = DispStr + "\r\nG,"+ DT.Rows[i]["index"].ToString()+",";
                        PrevX = 0;
                        PrevY = 0;
                        PrevX = 0;
                        PrevY = 0;

                        LastX = 0;
                        LastY = 0;
                        LastX = 0;
                        LastY = 0;

                        BezPoint[0] = -1;
                        PrevPoint[0] = -1;

                        BezPoint[0] = -1;
                        PrevPoint[0] = -1;

                        FirstFlag = true;

                        break;
                    // Nothing is written for "E". The loop is ended by the check after the switch,
                    // because a break inside the switch only leaves the switch.
                    case "E":
                        break;
                    // "D" draws a filled dot centred on the point. It leaves Last, FirstFlag and
                    // the control slots unchanged.
                    case "D":
                        DispStr = DispStr + "D," + OffsetX.ToString("f0") + "," + OffsetY.ToString("f0") + ",,";
                        OrginX = 0;
                        OrginY = 0;
                        if (Orgin == "MC")
                        {
                            OrginX = -(SizeX * 0.5);
                            OrginY = -(SizeY * 0.5);
                        }
                        else
                        {
                            OrginX = 0;
                            OrginY = -SizeY;
                        }
                        PrevX = xx * DispScale / SizeXDisp;
                        PrevY = yx * DispScale / SizeYDisp;
                        // The dot diameter is 38 units of the stored space scaled to the box:
                        // SizeX 72 and SizeXDisp 360 give 7.6 pixels.
                        double d20 = 38 * SizeX / SizeXDisp;
                        if (dorow == true)
                        {
                            g.FillEllipse(System.Drawing.Brushes.Black, (float)(int)(PrevX - d20 / 2 + x + OrginX), (float)(int)(PrevY - d20 / 2 + y + OrginY), (float)(int)d20, (float)d20);
                        }
                        break;
                    default:
                        break;
                }
                
                // This check ends the whole loop on "E", which the empty case above cannot do.
                if (DT.Rows[i]["cmd"].ToString() == "E")
                {
                    break;
                }

            }

            //K65
            if (Waku == true)
            {
                // Both branches take the frame size from FontWaku unchanged, in stored units.
                if (VectFlag == false)
                {
                    xn = FontWaku[0];
                    yn = FontWaku[1];
                }
                else
                {
                    xn = FontWaku[0];
                    yn = FontWaku[1];
                }


                xx = xn * SizeXm;
                yx = yn * SizeYm;

                double ww = xx;
                double hh = yx;

                // The frame's width and height are rotated as a vector and converted to pixels the
                // same way as the points are.
                xx = (ww * cos - hh * sin) * DispScale / SizeXDisp;
                yx = (ww * sin + hh * cos) * DispScale / SizeYDisp;

                if (dorow == true)
                {
                    // The corner uses OrginX/OrginY as last set by an "S" (not the first of a
                    // group) or a "D" row. It stays at 0, 0 if there was none.
                    g.DrawRectangle(System.Drawing.Pens.BlueViolet, (int)(x + OrginX), (int)(y + OrginY), (int)xx, (int)yx);
                }
                //K31
                double W = (FontWaku[0] - 2) * 36 * DispScale / SizeXDisp;
                // The frame size written to the header is FontWaku less a margin of 2 in x and 3
                // in y, times 36 and scaled. With FontWaku[0] 362, DispScale 1 and SizeXDisp 360,
                // W is 36.
                double H = (FontWaku[1] - 3) * 36 * DispScale / SizeYDisp;

                // Lines are prepended in reverse, so the text reads: font name, FrameSize,
                // min/max, legend, then commands. The legend has no line break of its own. It is
                // followed by a new line only when the first command is "G".
                DispStr = "//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,..." + DispStr;
                DispStr = "//min," + xmin_f.ToString("0.00") + "," + ymin_f.ToString("0.00") + ",max," + maxx_f.ToString("0.00") + "," + maxy_f.ToString("0.00") + "\r\n" + DispStr;
                DispStr = "//FrameSize," + W.ToString("0") + "," + H.ToString("0") + "\r\n" + DispStr;
                DispStr = "//" + FontName + "\r\n" + DispStr;

            }
            else
            {
                DispStr = "//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,..." + DispStr;
                DispStr = "//min," + xmin_f.ToString("0.00") + "," + ymin_f.ToString("0.00") + ",max," + maxx_f.ToString("0.00") + "," + maxy_f.ToString("0.00") + "\r\n" + DispStr;
                // Without a frame the size is fixed at 1000,1000, matching the 0–1000 scale of
                // OffsetX/OffsetY.
                DispStr = "//FrameSize,1000,1000\r\n" + DispStr;
                DispStr = "//" + FontName + "\r\n" + DispStr;

            }
            // ReverseFlag chooses whether this glyph's text goes after or before the text already
            // in sDT.
            if (ReverseFlag == false)
            {
                sDT = sDT + DispStr;
            }
            else
            {
                sDT = DispStr + sDT;
            }
        
            // The raw extents lose a margin of 20 and are divided by 360. With xmin_f 20 and
            // maxx_f 340, SizeX is 300/360 ≈ 0.83 and MinX is 0.
            FtS.SizeX = (maxx_f - xmin_f - 20) / 360;
            FtS.SizeY = (maxy_f - ymin_f - 20) / 360;
            FtS.MinX = (xmin_f - 20) / 360;
            // When no x value was parsed, the returned width falls back to half of a 360 box. With
            // SizeX 72 and SizeXDisp 360, that is 36.
            if (xmin_f == MinInit)
            {
                return 180 * SizeX / SizeXDisp;
            }

            //K68
            return (maxx_f - xmin_f) * SizeX / SizeXDisp;
            
        }
        /// <summary>
        /// Loads the font file named FontName from the Windows Fonts folder, outlines the character
        /// Moji at an em size of 360 and draws each figure in black. It returns text with one "G"
        /// group per figure. The text uses "S" for on-curve points and "C" for controls, with
        /// header lines in front. Coordinates are in outline units shifted by xp/yp.
        /// </summary>
        public string Dorow_PCFont(System.Drawing.Graphics g, double x, double y, double SizeX, double SizeY, double angle, bool VectFlag, bool MirrotFlag, string Orgin, System.Data.DataTable dt, char Moji, string FontName, double Scale)
        {
            // Counts the segments handled of each kind. Index 4 counts the kinds this method does
            // not handle.
            int[] Debug = new int[5];
            // Y2 - Y1 = 360 is the em size used for outlining. Y1 is a top margin added through
            // OffsetY. Y2 is the mirroring width and the divisor that maps outline units to
            // SizeX/SizeY.
            int Y1 = 20;
            int Y2 = 380;
            // The font is loaded from a fixed folder, so FontName must be a file name inside it.
            String sFont = @"C:\Windows\Fonts\" + FontName;
            var glyphT = new System.Windows.Media.GlyphTypeface(new Uri(sFont));
            ushort glyphIndexes;
            // The outline of a fixed reference code point sets the vertical offset for every
            // character. If the map lacks the key, TryGetValue leaves the index at 0.
            glyphT.CharacterToGlyphMap.TryGetValue((int)22269, out glyphIndexes);
            System.Windows.Media.PathGeometry aPathGeometry = glyphT.GetGlyphOutline(glyphIndexes, Y2 - Y1, 0).GetOutlinedPathGeometry();

            System.Windows.Media.GlyphTypeface glyphT2 = new System.Windows.Media.GlyphTypeface(new Uri(sFont));
            glyphT2.CharacterToGlyphMap.TryGetValue((int)Moji, out glyphIndexes);
            System.Windows.Media.PathGeometry aPathGeometry2 = glyphT2.GetGlyphOutline(glyphIndexes, Y2 - Y1, 0).GetOutlinedPathGeometry();

            System.Drawing.Pen aPen = new System.Drawing.Pen(System.Drawing.Color.Black);
            System.Windows.Point CurPoint = new System.Windows.Point(0, 0);
            System.Windows.Point BefPoint = new System.Windows.Point(0, 0);
            // This shifts outlines so that the reference glyph's top lands at Y1. A bounds top of
            // -300 gives OffsetY 320, so a point at y -300 is placed at 20.
            int OffsetY = (int)(-aPathGeometry.Bounds.Top) + Y1;
            // NumStroke is added to every x value but stays 0, so x values pass through unchanged.
            int NumStroke = 0;
            string sOutput = "";
            System.Drawing.Point P40 = new System.Drawing.Point(), P30 = new System.Drawing.Point(), P20 = new System.Drawing.Point(), P10 = new System.Drawing.Point();

            // These bounds are integers and exclude xp/yp, so the header reports the glyph's own
            // extent.
            int xmax = 0, ymax = 0, xmin = 100000, ymin = 100000;
            uf.Ini_Dt_Font(ref dt);

            double OffOrgX = 0;
            double OffOrgY = 0;

            // The pivot passed to CoordinatesRotation is the box centre for "MC" and (0, SizeY)
            // otherwise.
            if (Orgin == "MC")
            {
                OffOrgX = SizeX / 2;
                OffOrgY = SizeY / 2;
            }
            else
            {
                OffOrgX = 0;
                OffOrgY = SizeY;
            }

            int strokecnt = 0;


            double Ratio = 1;

            // Converts the pixel position back into outline units. With x = _Jiku_Offset + 36 and
            // SizeX 72, xp is 36 * 380 / 72 = 190. It is added to every written coordinate but not
            // to drawn ones.
            double xp = (x - _Jiku_Offset) * Y2  /SizeX;
            double yp = (y - _Jiku_Offset)* Y2  / SizeY;


            // Each figure becomes one group. Its segments are drawn in order from CurPoint, then a
            // closing line runs back to the figure start (BefPoint).
            foreach (System.Windows.Media.PathFigure pathfigure in aPathGeometry2.Figures)
            {
                Boolean FirstLoop = true ;
                sOutput = sOutput + "G," + strokecnt.ToString() + ",";

                int NumS = 0;
                double StartX = pathfigure.StartPoint.X;
                double StartY = pathfigure.StartPoint.Y;
                // Every point is mirrored across Y2 before rotation, so x 100 becomes 280.
                if (MirrotFlag == true)
                {
                    StartX = Y2 - StartX;
                }
                // The start point and the pivot go to CoordinatesRotation, which gets the
                // coordinates by ref.
                CoordinatesRotation(angle, ref StartX, ref StartY, OffOrgX, OffOrgY);
                foreach (System.Windows.Media.PathSegment pathsegm in pathfigure.Segments)
                {
                    // Dispatch is on the runtime type name of the segment.
                    string sName = pathsegm.GetType().Name;
                    switch (sName)
                    {
                        // Points arrive in triples: control 1, control 2, end. After the shifts
                        // below, P40 holds the previous end (the figure start at first), P30 and
                        // P20 hold the controls, and P10 holds the end.
                        case "PolyBezierSegment":
                            var aPolyBezier = (System.Windows.Media.PolyBezierSegment)pathsegm;
                            var numtriples_1 = 0;
                            foreach (var aPoint in aPolyBezier.Points)
                            {
                                double PolyBezierx = aPoint.X;
                                double PolyBeziery = aPoint.Y;
                                if (MirrotFlag == true)
                                {
                                    PolyBezierx = Y2 - PolyBezierx ;
                                }
                                CoordinatesRotation(angle, ref PolyBezierx, ref PolyBeziery, OffOrgX, OffOrgY);
                                // The figure's start point is written as the "S" start of the
                                // group and remembered in BefPoint for closing the outline.
                                if (FirstLoop == true)
                                {
                                    FirstLoop = false;
                                    P40 = new System.Drawing.Point();
                                    P30 = new System.Drawing.Point();
                                    P20 = new System.Drawing.Point();
                                    P10 = new System.Drawing.Point();
                                    // Written x values are Ratio * (value + NumStroke) + xp, and y
                                    // values are value + OffsetY + yp, rounded to whole numbers.
                                    sOutput = sOutput + "S," + (Ratio * (StartX + NumStroke) + xp).ToString("0") + "," + (StartY + OffsetY + yp).ToString("0") + ",,";
                                    xmax = MaxCheck((int)(StartX + NumStroke), xmax);
                                    ymax = MaxCheck((int)(StartY + OffsetY), ymax);
                                    xmin = MinCheck((int)(StartX + NumStroke), xmin);
                                    ymin = MinCheck((int)(StartY + OffsetY), ymin);
                                    BefPoint = new System.Windows.Point() { X = StartX, Y = StartY };
                                    CurPoint = BefPoint;
                                    P10 = new System.Drawing.Point((int)(StartX), (int)(StartY));
                                }
                                // Points are shifted through a four-slot window, with P40 the
                                // oldest. A cubic is emitted at the end point of each triple.
                                P40 = P30;
                                P30 = P20;
                                P20 = P10;
                                P10 = new System.Drawing.Point((int)(PolyBezierx), (int)(PolyBeziery));
                                //K23
                                if (numtriples_1 % 3 == 2)
                                {
                                    // On the third point of a triple, the cubic is drawn and its
                                    // two controls and end are written as C, C, S.
                                    System.Drawing.Point p44 = new System.Drawing.Point();
                                    // Outline units map to pixels as SizeX * value / Y2 + x. With
                                    // SizeX 72, value 190 and x 100, that gives 136.
                                    p44.X = (int)(SizeX * (P10.X + NumStroke) / Y2 + x);
                                    p44.Y = (int)(SizeY * (P10.Y + OffsetY) / Y2 + y);
                                    System.Drawing.Point p33 = new System.Drawing.Point();
                                    p33.X = (int)(SizeX * (P20.X + NumStroke) / Y2 + x);
                                    p33.Y = (int)(SizeY * (P20.Y + OffsetY) / Y2 + y);
                                    System.Drawing.Point p22 = new System.Drawing.Point();
                                    p22.X = (int)(SizeX * (P30.X + NumStroke) / Y2 + x);
                                    p22.Y = (int)(SizeY * (P30.Y + OffsetY) / Y2 + y);
                                    System.Drawing.Point p11 = new System.Drawing.Point();
                                    p11.X = (int)(SizeX * (P40.X + NumStroke) / Y2 + x);
                                    p11.Y = (int)(SizeY * (P40.Y + OffsetY) / Y2 + y);
                                    g.DrawBezier(aPen, p11, p22, p33, p44);
                                    sOutput = sOutput + "C," + (Ratio * (P30.X + NumStroke) + xp).ToString("0") + "," + (P30.Y + OffsetY + yp).ToString("0") + ",,";
                                    sOutput = sOutput + "C," + (Ratio * (P20.X + NumStroke) + xp).ToString("0") + "," + (P20.Y + OffsetY + yp).ToString("0") + ",,";
                                    sOutput = sOutput + "S," + (Ratio * (P10.X + NumStroke) + xp).ToString("0") + "," + (P10.Y + OffsetY + yp).ToString("0") + ",,";
                                    xmax = MaxCheck(P30.X+ NumStroke, xmax);
                                    ymax = MaxCheck(P30.Y + OffsetY, ymax);
                                    xmin = MinCheck(P30.X + NumStroke, xmin);
                                    ymin = MinCheck(P30.Y + OffsetY, ymin);
                                    xmax = MaxCheck(P20.X + NumStroke, xmax);
                                    ymax = MaxCheck(P20.Y + OffsetY, ymax);
                                    xmin = MinCheck(P20.X + NumStroke, xmin);
                                    ymin = MinCheck(P20.Y + OffsetY, ymin);
                                    xmax = MaxCheck(P10.X + NumStroke, xmax);
                                    ymax = MaxCheck(P10.Y + OffsetY, ymax);
                                    xmin = MinCheck(P10.X + NumStroke, xmin);
                                    ymin = MinCheck(P10.Y + OffsetY, ymin);
                                    // Only P10, the end point, is kept, so it shifts into P40 as
                                    // the start of the next triple.
                                    P30 = new System.Drawing.Point();
                                    P20 = new System.Drawing.Point();
                                    P40 = new System.Drawing.Point();
                                    CurPoint.X = P10.X;
                                    CurPoint.Y = P10.Y;
                                }
                                numtriples_1 = numtriples_1 + 1;
                            }
                            Debug[0]++;
                            break;
                        // Each point of a poly-line is drawn as a line from CurPoint and written
                        // as its own "S". Consecutive "S" entries therefore stand for straight
                        // pieces.
                        case "PolyLineSegment":
                            var aPolyLine = (System.Windows.Media.PolyLineSegment)pathsegm;
                            foreach (var aPoint in aPolyLine.Points)
                            {
                                double x1 = aPoint.X;
                                double y1 = aPoint.Y;
                                if (MirrotFlag == true)
                                {
                                    x1 = Y2 - x1;
                                }
                                CoordinatesRotation(angle, ref x1, ref y1, OffOrgX, OffOrgY);
                                var NewPoint = new System.Windows.Point();
                                NewPoint.X = x1;
                                NewPoint.Y = y1;
                                // The first point of a figure is joined to the figure's start, which
                                // is written first as the "S" start of the group, as for curves.
                                if (FirstLoop == true)
                                {
                                    FirstLoop = false;
                                    BefPoint = new System.Windows.Point(StartX, StartY);
                                    CurPoint = BefPoint;
                                    sOutput = sOutput + "S," + (Ratio * (StartX + NumStroke) + xp).ToString("0") + "," + (StartY + OffsetY + yp).ToString("0") + ",,";
                                }
                                //K22
                                g.DrawLine(aPen, (float)(SizeX * (CurPoint.X + NumStroke) / Y2 + x), (float)(SizeY * (CurPoint.Y + OffsetY) / Y2 + y), (float)(SizeX * (x1 + NumStroke) / Y2 + x), (float)(SizeY * (y1 + OffsetY) / Y2 + y));
                                // The window is reset with P10 set to this point, so a following
                                // curve starts here.
                                CurPoint = NewPoint;
                                P10 = new System.Drawing.Point((int)(x1), (int)(y1));
                                P20 = new System.Drawing.Point();
                                P30 = new System.Drawing.Point();
                                P40 = new System.Drawing.Point();
                                sOutput = sOutput + "S," + (Ratio * (x1 + NumStroke) + xp).ToString("0") + "," + (y1 + OffsetY + yp).ToString("0") + ",,";
                                xmax = MaxCheck((int)(x1 + NumStroke), xmax);
                                ymax = MaxCheck((int)(y1 + OffsetY), ymax);
                                xmin = MinCheck((int)(x1 + NumStroke), xmin);
                                ymin = MinCheck((int)(y1 + OffsetY), ymin);

                            }
                            Debug[1]++;
                            break;
                        // A single line is handled like one poly-line point.
                        case "LineSegment":
                            var aLine = (System.Windows.Media.LineSegment)pathsegm;
                            double x2 = aLine.Point.X;
                            double y2 = aLine.Point.Y;
                            if (MirrotFlag == true)
                            {
                                x2 = Y2 - x2;
                            }
                            CoordinatesRotation(angle, ref x2, ref y2, OffOrgX, OffOrgY);
                            var NewPoint_2 = new System.Windows.Point();
                            NewPoint_2.X = x2;
                            NewPoint_2.Y = y2;
                            if (FirstLoop == true)
                            {
                                FirstLoop = false;
                                BefPoint = new System.Windows.Point(StartX, StartY);
                                CurPoint = BefPoint;
                                sOutput = sOutput + "S," + (Ratio * (StartX + NumStroke) + xp).ToString("0") + "," + (StartY + OffsetY + yp).ToString("0") + ",,";
                            }
                            g.DrawLine(aPen, (float)(SizeX * (CurPoint.X + NumStroke) / Y2 + x), (float)(SizeY * (CurPoint.Y + OffsetY) / Y2 + y), (float)(SizeX * (x2 + NumStroke) / Y2 + x), (float)(SizeY * (y2 + OffsetY) / Y2 + y));
                            CurPoint = NewPoint_2;
                            sOutput = sOutput + "S," + (Ratio * (CurPoint.X + NumStroke) + xp).ToString("0") + "," + (CurPoint.Y + OffsetY + yp).ToString("0") + ",,";
                            xmax = MaxCheck((int)(CurPoint.X + NumStroke), xmax);
                            ymax = MaxCheck((int)(CurPoint.Y + OffsetY), ymax);
                            xmin = MinCheck((int)(CurPoint.X + NumStroke), xmin);
                            ymin = MinCheck((int)(CurPoint.Y + OffsetY), ymin);
                            P10 = new System.Drawing.Point((int)(x2), (int)(y2));
                            P20 = new System.Drawing.Point();
                            P30 = new System.Drawing.Point();
                            P40 = new System.Drawing.Point();
                            Debug[2]++;
                            break;
                        // Mirroring is applied to all three points before rotation, as for the
                        // other kinds.
                        case "BezierSegment":
                            var aBezier = (System.Windows.Media.BezierSegment)pathsegm;
                            double x31 = aBezier.Point1.X;
                            double y31 = aBezier.Point1.Y;
                            double x32 = aBezier.Point2.X;
                            double y32 = aBezier.Point2.Y;
                            double x33 = aBezier.Point3.X;
                            double y33 = aBezier.Point3.Y;
                            if (MirrotFlag == true)
                            {
                                x31 = Y2 - x31;
                                x32 = Y2 - x32;
                                x33 = Y2 - x33;
                            }
                            // StartX/StartY were already mirrored and rotated above, so the start
                            // written here is in the same space as the curve points.
                            if(FirstLoop == true)
                            {
                                FirstLoop = false;
                                BefPoint = new System.Windows.Point(StartX, StartY);
                                CurPoint = BefPoint;
                                sOutput = sOutput + "S," + (Ratio * (StartX + NumStroke) + xp).ToString("0") + "," + (StartY + OffsetY + yp).ToString("0") + ",,";
                            }
                            CoordinatesRotation(angle, ref x31, ref y31, OffOrgX, OffOrgY);
                            CoordinatesRotation(angle, ref x32, ref y32, OffOrgX, OffOrgY);
                            CoordinatesRotation(angle, ref x33, ref y33, OffOrgX, OffOrgY);
                            sOutput = sOutput + "C," + (Ratio * (x31 + NumStroke) + xp).ToString("0") + "," + (y31 + OffsetY + yp).ToString("0") + ",,";
                            sOutput = sOutput + "C," + (Ratio * (x32 + NumStroke) + xp).ToString("0") + "," + (y32 + OffsetY + yp).ToString("0") + ",,";
                            sOutput = sOutput + "S," + (Ratio * (x33 + NumStroke) + xp).ToString("0") + "," + (y33 + OffsetY + yp).ToString("0") + ",,";
                            xmax = MaxCheck((int)(x33 + NumStroke), xmax);
                            ymax = MaxCheck((int)(y33 + OffsetY), ymax);
                            xmin = MinCheck((int)(x33 + NumStroke), xmin);
                            ymin = MinCheck((int)(y33 + OffsetY), ymin);
                            xmax = MaxCheck((int)(x32 + NumStroke), xmax);
                            ymax = MaxCheck((int)(y32 + OffsetY), ymax);
                            xmin = MinCheck((int)(x32 + NumStroke), xmin);
                            ymin = MinCheck((int)(y32 + OffsetY), ymin);
                            xmax = MaxCheck((int)(x31 + NumStroke), xmax);
                            ymax = MaxCheck((int)(y31 + OffsetY), ymax);
                            xmin = MinCheck((int)(x31 + NumStroke), xmin);
                            ymin = MinCheck((int)(y31 + OffsetY), ymin);

                            //K21
                            var np1 = new System.Drawing.Point((int)(SizeX * (CurPoint.X + NumStroke) / Y2 + x), (int)(SizeY * (CurPoint.Y + OffsetY) / Y2 + y));
                            // The curve starts at CurPoint, the end of the previous segment or the
                            // figure start.
                            var np2 = new System.Drawing.Point((int)(SizeX * (x31 + NumStroke) / Y2 + x), (int)(SizeY * (y31 + OffsetY) / Y2 + y));
                            var np4 = new System.Drawing.Point((int)(SizeX * (x32 + NumStroke) / Y2 + x), (int)(SizeY * (y32 + OffsetY) / Y2 + y));
                            var np5 = new System.Drawing.Point((int)(SizeX * (x33 + NumStroke) / Y2 + x), (int)(SizeY * (y33 + OffsetY) / Y2 + y));
                            g.DrawBezier(aPen, np1, np2, np4, np5);

                            // The end point is kept truncated to whole units, which is the start
                            // used by the next segment and the closing line.
                            CurPoint = new System.Windows.Point((int)x33, (int)y33);
                            P10 = new System.Drawing.Point((int)(x33), (int)(y33));
                            P20 = new System.Drawing.Point();
                            P30 = new System.Drawing.Point();
                            P40 = new System.Drawing.Point();
                            Debug[3]++;
                            break;
                        // Other segment kinds are only counted. Nothing is drawn or written for
                        // them, and CurPoint does not move.
                        default:
                            Debug[4]++;
                            break;
                    }
                }
                aPen = new System.Drawing.Pen(System.Drawing.Color.Black);
                // Closes the outline back to its start. If no segment in this figure set BefPoint,
                // the value from the previous figure, or (0, 0) for the first figure, is used.
                g.DrawLine(aPen, (float)(SizeX * (CurPoint.X + NumStroke) / Y2 + x), (float)(SizeY * (CurPoint.Y + OffsetY) / Y2 + y), (float)(SizeX * (BefPoint.X + NumStroke) / Y2 + x), (float)(SizeY * (BefPoint.Y + OffsetY) / Y2 + y));
                aPen = new System.Drawing.Pen(System.Drawing.Color.Black);
                strokecnt++;
                // The closing point ends the group's text line. Groups are numbered 0, 1, 2… by
                // strokecnt.
                sOutput = sOutput + "S," + (Ratio * (BefPoint.X + NumStroke) + xp).ToString("0") + "," + (BefPoint.Y + OffsetY + yp).ToString("0") + ",,\r\n";
                xmax = MaxCheck((int)(BefPoint.X + NumStroke), xmax);
                ymax = MaxCheck((int)(BefPoint.Y + OffsetY), ymax);
                xmin = MinCheck((int)(BefPoint.X + NumStroke), xmin);
                ymin = MinCheck((int)(BefPoint.Y + OffsetY), ymin);
            }

            // Headers are prepended in reverse order. The result starts with a "//" line without a
            // font name, then FrameSize 1000,1000, the integer min/max and the legend.
            sOutput = @"//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,..." + "\r\n" + sOutput;
            sOutput = "//min," + xmin.ToString() + "," + ymin.ToString() + ",max," + xmax.ToString() + "," + ymax.ToString() + "\r\n" + sOutput;
            sOutput = @"//FrameSize,1000,1000" + "\r\n" + sOutput;
            sOutput = @"//" + "\r\n" + sOutput;

            return sOutput;
        }
    }
}
