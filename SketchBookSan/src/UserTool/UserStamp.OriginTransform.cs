/*
 * Converts a font glyph outline into a point table, and moves stamp rows in a DataTable between
 * the written point (x, y, a) and the stamp base point (Sx, Sy, Sa). MakeFontDataTableString walks
 * the glyph's path figures and can mirror and rotate each point. It emits grouped "G"/"S"/"C"
 * records with a bounds header. The Transe methods read Lx, Ly, La, r and the Orign code of one
 * row, turn the code into an offset, rotate it by the row angle and write the converted
 * coordinates back; cordinatesTranse and cordinatesTranseARC also leave that offset in the Jog
 * fields. The remaining methods record a drag rectangle, hit-test the four focus points at the
 * current scale, and pad parameter text to the lengths in DefaultParam.
 */
using System;
using System.Data;
using System.Windows.Media;
using DrawingPoint = System.Drawing.Point;
using MediaPoint = System.Windows.Point;



namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {
        //スタンプとして登録する文字の座標X
        public int MouseRectPicselStartX = 0;
        //スタンプとして登録する文字の座標Y
        public int MouseRectPicselStartY = 0;

        //スタンプ矩形のWidth（スタンプとして登録する文字の大きさ）
        public int MouseRectPicselWidth = 0;
        //スタンプ矩形のHight（スタンプとして登録する文字の大きさ）
        public int MouseRectPicselHight = 0;
        //スケール
        public double SScaleX = 0;

        //書込位置をjogでずらした時の値
        public double JogOrginX = 0;
        public double JogOrginY = 0;

        /// <summary>
        /// Set by cordinatesTranseARC to r times the cosine and sine of Sa + 90 degrees, the point
        /// on the base circle under the stamp angle; cordinatesTranse resets both to 0.
        /// </summary>
        public double JogArcOrignX = 0;
        public double JogArcOrignY = 0;

        /// <summary>
        /// Set by cordinatesTranseARC to the row's arc center Sx and Sy; cordinatesTranse resets
        /// both to 0.
        /// </summary>
        public double JogArcSX = 0;
        public double JogArcSY = 0;


        //スタンプ矩形のWidth（スタンプとして登録する文字の大きさ）
        public double mmMouseRectPicselWidth = 0;
        //スタンプ矩形のHight（スタンプとして登録する文字の大きさ）
        public double mmMouseRectPicselHight = 0;


        /// <summary>
        /// Multiplied by SScaleX to size the hit square: half of the product on each side in
        /// CheckFocusSelected, the full product in CheckFocusSelectedLine. With the default SScaleX
        /// of 0 both squares are empty and nothing is hit.
        /// </summary>
        public double FocuseSize = .3;

        //注視点座標
        int[] FocusX = { 0, 0, 0, 0 };
        /// <summary>
        /// Four slots; CheckFocusSelected tests every slot, CheckFocusSelectedLine tests only
        /// indexes 2, 1 and 0.
        /// </summary>
        int[] FocusY = { 0, 0, 0, 0 };


        /// <summary>
        /// updateParamFontName writes entries 0 to 2 into fields 17 to 19 of the second parameter
        /// line.
        /// </summary>
        public string[] _NameFontName = { "1", "1", "1", "1" };


        /// <summary>
        /// Numeric format strings used when cordinatesTranse and cordinatesTranseARC write x, y and
        /// a back: "0" rounds to a whole number (12.6 becomes "13") and "0.0" keeps one decimal.
        /// </summary>
        public string XYDotPosition = "0";
        public string AngDotPosition = "0.0";


        /// <summary>
        /// Builds the table for one character Moji of the font file FontName, drawn at em size 360
        /// (B - A). Each figure becomes one "G,n," line of "S,x,y,," or "C,x,y,," records, with the
        /// figure's first point repeated at the end. Four "//" header lines carrying the bounds are
        /// put in front.
        /// </summary>
        public string MakeFontDataTableString(double angle, bool MirrotFlag,char Moji,string FontName)
        {
            // Tally of segments by kind: index 0 PolyBezierSegment, 1 PolyLineSegment, 2
            // LineSegment, 3 BezierSegment, 4 anything else.
            int[] Tonikaku = { 0, 0, 0, 0, 0 };
            // A is the margin added to the vertical shift, B - A = 360 is the em size, and B is
            // the axis used for mirroring; B + A = 400 matches the FrameSize header.
            int A = 20;
            int B = 380;
            string path;
            // FontName is a file name inside the Windows fonts folder, so the file has to be there
            // for GlyphTypeface to load it.
            path = @"C:\Windows\Fonts\" + FontName; ;

            var typefaceInspe = new GlyphTypeface(new Uri(path));
            ushort glyphIndex;
            var glypyNumber = '国';
            typefaceInspe.CharacterToGlyphMap.TryGetValue((int)glypyNumber, out glyphIndex);
            // The outline of this fixed reference glyph only supplies Bounds.Top for FirstY, so
            // every character of one font gets the same vertical shift, not one fitted to its own
            // outline.
            var figure00 = typefaceInspe.GetGlyphOutline(glyphIndex, B - A, 0).GetOutlinedPathGeometry();

            var typefaceInspe01 = new GlyphTypeface(new Uri(path));
            ushort glyphIndex01;
            var glypyNumber01 = Moji;
            typefaceInspe01.CharacterToGlyphMap.TryGetValue((int)glypyNumber01, out glyphIndex01);
            // The figures of this outline drive the loop below; only the segment kinds named in
            // the switch add points.
            var figure = typefaceInspe01.GetGlyphOutline(glyphIndex01, B - A, 0).GetOutlinedPathGeometry();


            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black);
            MediaPoint C = new MediaPoint(0, 0);
            MediaPoint S = new MediaPoint(0, 0);
            // Both stay 0 in this method, so the x offsets added to every point and bound
            // contribute nothing.
            double BackTo = 0, BackFrom = 0;
            // Shifts every y so the reference glyph's top lands A units below the frame top; for
            // example a Top of -300 gives FirstY = 320, and a point at y = -300 is written as 20.
            int FirstY = (int)(-figure00.Bounds.Top) + A;  //普通の基準
            string G = "";


            DrawingPoint pos = new DrawingPoint();
            DrawingPoint LastPos = new DrawingPoint();
            DrawingPoint Last2Pos = new DrawingPoint();


            // Bounds start inverted so the first point sets them; if the glyph has no points the
            // header reports min 100000,100000 and max 0,0.
            int maxX = 0;
            int maxY = 0;
            int minX = 100000;
            int minY = 100000;


            int Gnumber = 0;
            double cordinatesX = 0, cordinatesY = 0;

            //PathGeometryのFiguresの中にある，グラフィック要素(直線や楕円など)を項目として取るエニュメレータを返します。
            foreach (PathFigure pathFigure in figure.Figures)
            {
                // Marks the first point of each figure, which is saved in S and written again when
                // the figure is closed.
                bool firstFlag = true;

                MediaPoint Start = pathFigure.StartPoint;

                // Figures are numbered from 0 in order; Gnumber grows once per figure.
                G = G + "G," + Gnumber.ToString() + ",";
                foreach (PathSegment segment in pathFigure.Segments)
                {
                    // Segments are dispatched by their runtime class name, so a subclass or any
                    // other segment type falls to the default case and adds no points.
                    string kind = segment.GetType().Name;

                    switch (kind)
                    {
                        case "PolyBezierSegment":
                            PolyBezierSegment polyBezierSegment = (PolyBezierSegment)segment;
                            int moves = 0;
                            //絶対値で座標を取る
                            bool G01 = true;
                            System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.LightBlue);

                            foreach (MediaPoint p in polyBezierSegment.Points)
                            {
                                double X1 = (double)p.X;
                                double Y1 = (double)p.Y;


                                // Mirroring reflects about x = 190 (half of B): x = 10 becomes 370
                                // and x = 190 stays. It happens before rotation, so the rotation
                                // turns the mirrored shape.
                                if (MirrotFlag)
                                {
                                    X1 = B - X1;
                                }
                                // Rotates about (BackTo, FirstY) in glyph units, before FirstY is
                                // added for output; with angle 0 the point is unchanged.
                                CoordinatesRotation(angle, ref X1, ref Y1, BackTo, FirstY);
                                // For this segment kind the first point is also put into the
                                // bounds here, before pos is reset.
                                if (firstFlag)
                                {
                                    firstFlag = false;
                                    pos = new DrawingPoint();
                                    LastPos = new DrawingPoint();
                                    Last2Pos = new DrawingPoint();
                                    maxX = MaxCheck((int)(X1 + BackTo), maxX);
                                    maxY = MaxCheck((int)(Y1 + FirstY), maxY);

                                    minX = MinCheck((int)(X1 + BackTo), minX);
                                    minY = MinCheck((int)(Y1 + FirstY), minY);

                                    S = new MediaPoint { X = X1, Y = Y1 };
                                }

                                // Last2Pos and LastPos keep the two previous points; the other
                                // segment kinds clear them instead.
                                Last2Pos = LastPos;
                                LastPos = pos;


                                // Casting to int truncates toward zero, so 12.7 becomes 12 and
                                // -3.4 becomes -3; the record below and the bounds use these
                                // truncated values.
                                pos = new DrawingPoint((int)X1, (int)Y1);

                                // G01 is set to true at the top of this case, so each point of the
                                // poly-Bézier, control points included, is written as an "S"
                                // record.
                                if (G01 == true)
                                {
                                    // ToString("0") rounds the sum; with both offsets 0, pos (12,
                                    // -300) and FirstY 320 give "S,12,20,,".
                                    G = G + "S," + ((double)(pos.X + BackTo + BackFrom)).ToString("0") + "," + ((double)(pos.Y + FirstY)).ToString("0") + ",,";
                                }
                                else
                                {
                                    G = G + "C," + ((double)(pos.X + BackTo + BackFrom)).ToString("0") + "," + ((double)(pos.Y + FirstY)).ToString("0") + ",,";
                                }

                                maxX = MaxCheck((int)(pos.X + BackTo), maxX);
                                maxY = MaxCheck((int)(pos.Y + FirstY), maxY);

                                minX = MinCheck((int)(pos.X + BackTo), minX);
                                minY = MinCheck((int)(pos.Y + FirstY), minY);

                                C.X = (double)(pos.X);
                                C.Y = (double)(pos.Y);
                                moves++;

                            }
                            Tonikaku[0] += 1;
                            break;
                        case "PolyLineSegment":
                            PolyLineSegment PolyLineSeg = (PolyLineSegment)segment;
                            System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.Red);
                            foreach (MediaPoint p in PolyLineSeg.Points)
                            {
                                MediaPoint Deliver = new MediaPoint();
                                double X1 = (double)p.X;
                                double Y1 = (double)p.Y;
                                if (MirrotFlag)
                                {
                                    X1 = B - X1;
                                }
                                // Same mirror-then-rotate order as for the Bézier points.
                                CoordinatesRotation(angle, ref X1, ref Y1, BackTo, FirstY);
                                Deliver.X = X1;
                                Deliver.Y = Y1;

                                if (firstFlag)
                                {
                                    // The first point of the first handled segment becomes S,
                                    // which the closing record of the figure repeats.
                                    S = Deliver;//線が複数
                                    firstFlag = false;

                                }
                                C.X = X1;
                                C.Y = Y1;
                                pos = new DrawingPoint((int)X1, (int)Y1);
                                LastPos = new DrawingPoint();
                                Last2Pos = new DrawingPoint();
                                // Unlike the poly-Bézier case, the record uses the unrounded
                                // doubles X1 and Y1, so ToString("0") rounds them rather than
                                // truncating first.
                                G = G + "S," + ((double)(X1 + BackTo + BackFrom)).ToString("0") + "," + ((double)(Y1 + FirstY)).ToString("0") + ",,";

                                {
                                    // Bounds still truncate with (int), so a point at 12.7 is
                                    // written as 13 but counts as 12 for max and min.
                                    maxX = MaxCheck((int)(X1 + BackTo), maxX);
                                    maxY = MaxCheck((int)(Y1 + FirstY), maxY);

                                    minX = MinCheck((int)(X1 + BackTo), minX);
                                    minY = MinCheck((int)(Y1 + FirstY), minY);
                                }
                            }
                            Tonikaku[1] += 1;
                            break;
                        case "LineSegment":
                            //ラインで移動
                            LineSegment lineSegment = (LineSegment)segment;
                            // A single straight segment: its end point is mirrored, rotated and
                            // written, and becomes S if nothing came before it in the figure.
                            double A1 = (double)lineSegment.Point.X;
                            double B1 = (double)lineSegment.Point.Y;
                            if (MirrotFlag)
                            {
                                A1 = B - A1;
                            }

                            CoordinatesRotation(angle, ref A1, ref B1, BackTo, FirstY);
                            MediaPoint pp = new MediaPoint(A1, B1);
                            System.Drawing.Pen pen4 = new System.Drawing.Pen(System.Drawing.Color.Green);

                            if (firstFlag)
                            {
                                S = pp;//線が１つの場合
                                firstFlag = false;
                            }
                            C = pp;
                            G = G + "S," + ((double)(C.X + BackTo + BackFrom)).ToString("0") + "," + ((double)(C.Y + FirstY)).ToString("0") + ",,";


                            maxX = MaxCheck((int)(C.X + BackTo), maxX);
                            maxY = MaxCheck((int)(C.Y + FirstY), maxY);

                            minX = MinCheck((int)(C.X + BackTo), minX);
                            minY = MinCheck((int)(C.Y + FirstY), minY);

                            pos = new DrawingPoint((int)A1, (int)B1);
                            LastPos = new DrawingPoint();
                            Last2Pos = new DrawingPoint();
                            Tonikaku[2] += 1;
                            break;
                        case "BezierSegment":
                            System.Drawing.Pen pen6 = new System.Drawing.Pen(System.Drawing.Color.Orange);
                            BezierSegment bezier = (BezierSegment)segment;


                            double x1 = (double)bezier.Point1.X;
                            double y1 = (double)bezier.Point1.Y;
                            double x2 = (double)bezier.Point2.X;
                            double y2 = (double)bezier.Point2.Y;
                            double x3 = (double)bezier.Point3.X;
                            double y3 = (double)bezier.Point3.Y;
                            if (MirrotFlag)
                            {
                                x1 = B - x1;
                                x2 = B - x2;
                                x3 = B - x3;

                            }
                            // All three points of the cubic curve are mirrored and rotated the
                            // same way as single points.
                            CoordinatesRotation(angle, ref x1, ref y1, BackTo, FirstY);
                            CoordinatesRotation(angle, ref x2, ref y2, BackTo, FirstY);
                            CoordinatesRotation(angle, ref x3, ref y3, BackTo, FirstY);

                            if (firstFlag)
                            {
                                S = new MediaPoint(x1, y1);//線が１つの場合
                                firstFlag = false;
                            }

                            // The two control points and the end point go out as S, C, S in that
                            // order, so the second control point is the only "C" record of this
                            // case.
                            G = G + "S," + ((double)(x1 + BackTo + BackFrom)).ToString("0") + "," + ((double)(y1 + FirstY)).ToString("0") + ",,";
                            G = G + "C," + ((double)(x2 + BackTo + BackFrom)).ToString("0") + "," + ((double)(y2 + FirstY)).ToString("0") + ",,";
                            G = G + "S," + ((double)(x3 + BackTo + BackFrom)).ToString("0") + "," + ((double)(y3 + FirstY)).ToString("0") + ",,";

                            // All three points go into the bounds, control points included, so the
                            // bounds can reach outside the drawn curve.
                            maxX = MaxCheck((int)(x3 + BackTo), maxX);
                            maxY = MaxCheck((int)(y3 + FirstY), maxY);

                            minX = MinCheck((int)(x3 + BackTo), minX);
                            minY = MinCheck((int)(y3 + FirstY), minY);

                            maxX = MaxCheck((int)(x2 + BackTo), maxX);
                            maxY = MaxCheck((int)(y2 + FirstY), maxY);

                            minX = MinCheck((int)(x2 + BackTo), minX);
                            minY = MinCheck((int)(y2 + FirstY), minY);

                            maxX = MaxCheck((int)(x1 + BackTo), maxX);
                            maxY = MaxCheck((int)(y1 + FirstY), maxY);

                            minX = MinCheck((int)(x1 + BackTo), minX);
                            minY = MinCheck((int)(y1 + FirstY), minY);

                            // C and pos keep the truncated end point.
                            C = new MediaPoint((int)x3, (int)y3);
                            pos = new DrawingPoint((int)x3, (int)y3);
                            LastPos = new DrawingPoint();
                            Last2Pos = new DrawingPoint();
                            Tonikaku[3] += 1;
                            break;
                        // Unknown segment kinds are only counted; they add no record and do not
                        // move C or pos.
                        default:
                            Tonikaku[4] += 1;
                            break;
                    }

                }
                Gnumber += 1;
                // Closes the figure by repeating its first written point S and ending the line
                // with CRLF. If the figure had no handled segments, S still holds the previous
                // figure's first point, or (0, 0).
                G = G + "S," + ((double)(S.X + BackTo + BackFrom)).ToString("0") + "," + ((double)(S.Y + FirstY)).ToString("0") + ",,\r\n";
                //最初の点が再表示されないからここに1点再表示

                maxX = MaxCheck((int)(S.X + BackTo), maxX);
                maxY = MaxCheck((int)(S.Y + FirstY), maxY);

                minX = MinCheck((int)(S.X + BackTo), minX);
                minY = MinCheck((int)(S.Y + FirstY), minY);

            }

            // With no figures at all, the body becomes a single empty group "G,0".
            if (G == "")
            {
                G = "G,0" + "\r\n";
            }
            else
            {
                G = G + "";
            }

            // The headers are put in front one by one, so they end up in reverse order of these
            // lines: "//", then FrameSize, then min/max, then this field legend.
            G = "//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,..." + "\r\n" + G;

            // Example: points spanning x 20 to 350 and y 18 to 372 give "//min,20,18,max,350,372".
            G = "//min," + minX.ToString() + "," + minY.ToString() + ",max," + maxX.ToString() + "," + maxY.ToString() + "\r\n" + G;

            G = "//FrameSize,400,400" + "\r\n" + G;
            G = "//" + "\r\n" + G;

            return G;

        }
        /// <summary>
        /// Rotates (x, y) in place by angle degrees about (offsetX, offsetY), using the negated
        /// angle. With angle 0 both values are left as they are.
        /// </summary>
        private void CoordinatesRotation(double angle, ref double x, ref double y, double offsetX, double offsetY)
        {
            double xx = x - offsetX;
            double yy = y - offsetY;

            //座標の回転
            double angleZ = 0;
            double sinZ = 0;
            double cosZ = 0;



            if (angle != 0)
            {
                // Degrees to radians with a sign flip: angle 90 gives -π/2, sin -1 and cos 0, so
                // with offsets 0 the point (10, 0) moves to (0, -10).
                angleZ = -angle / 360F * 2F * Math.PI;
                sinZ = Math.Sin(angleZ);
                cosZ = Math.Cos(angleZ);
                x = (xx * cosZ - yy * sinZ + offsetX);
                y = (xx * sinZ + yy * cosZ + offsetY);
            }

        }

        /// <summary>
        /// Returns the larger of value and max; on a tie the result is the same value either way.
        /// </summary>
        private int MaxCheck(int vaule, int max)
        {
            int rvaule = max;
            if (max <= vaule)
            {
                rvaule = vaule;
            }
            return rvaule;
        }
        /// <summary>
        /// Returns the smaller of value and min.
        /// </summary>
        private int MinCheck(int vaule, int min)
        {
            int rvaule = min;
            if (min >= vaule)
            {
                rvaule = vaule;
            }
            return rvaule;
        }
        /// <summary>
        ///原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void OrignTranse(int row, DataTable DT)
        {
            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            double x = 0;
            double y = 0;
            // キャラクター位置情報
            double LX = 0;
            double LY = 0;
            double ReverseX = 0;
            double ReverseY = 0;
            double Sx = 0;
            double Sy = 0;
            double a = 0;
            //angleは、文字列オブジュクト、floatの演算はエラーになる
            try { x = (double.Parse(DT.Rows[row]["x"].ToString())); } catch { }
            try { y = (double.Parse(DT.Rows[row]["y"].ToString())); } catch { }
            try { LX = (double.Parse(DT.Rows[row]["Lx"].ToString())); } catch { }
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { }
            try { ReverseX = (double.Parse(DT.Rows[row]["ReverseX"].ToString())); } catch { }
            try { ReverseX = (double.Parse(DT.Rows[row]["ReverseX"].ToString())); } catch { }
            try { Sx = (double.Parse(DT.Rows[row]["Sx"].ToString())); } catch { }
            try { Sy = (double.Parse(DT.Rows[row]["Sy"].ToString())); } catch { }
            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { a = 0; }
            // Row fields that are missing or not numbers keep the 0 they were given above, so for
            // example an empty Lx gives no horizontal offset. The angle a is in degrees.
            double cos = Math.Cos((2 * Math.PI * a) / 360);
            double sin = Math.Sin((2 * Math.PI * a) / 360);
            string orign = (DT.Rows[row]["Orign"] as string);

            // The first letter of Orign chooses the vertical offset (T the full height Ly, M half,
            // B none) and the second the horizontal one (R the full width Lx, C half, L none). A
            // null or unlisted code gives no offset, and so does a non-string cell, which "as
            // string" turns into null.
            switch (orign)
            {
                case "TR":
                    break;
                case "TL":
                    LX = 0;
                    break;
                case "TC":
                    LX = 0.5 * LX;
                    break;
                case "ML":
                    LX = 0;
                    LY = 0.5 * LY;
                    break;
                case "MC":
                    LX = 0.5 * LX;
                    LY = 0.5 * LY;
                    break;
                case "MR":
                    LY = 0.5 * LY;
                    break;
                case "BL":
                    LX = 0; LY = 0;
                    break;
                case "BC":
                    LX = 0.5 * LX;
                    LY = 0;
                    break;
                case "BR":
                    LY = 0;
                    break;
                default:
                    LX = 0;
                    LY = 0;
                    break;

            }
            // Turns the offset by a degrees. Example: MC with Lx 10, Ly 4 and a 0 gives (5, 2), so
            // x 100, y 50 is stored as Sx 95, Sy 52; with a 90 the offset becomes about (-2, 5),
            // giving Sx 102, Sy 55.
            double LX1 = LX * cos - LY * sin;   //xの回転座標
            double LY1 = LX * sin + LY * cos;

            // Sx and Sy are stored as default-formatted strings, while Sa is stored as the double
            // itself.
            DT.Rows[row]["Sx"] = (x - LX1).ToString();    //x座標を書く
            DT.Rows[row]["Sy"] = (y + LY1).ToString();      //y座標を書く
            DT.Rows[row]["Sa"] = a;       //角度を書く

        }
        /// <summary>
        ///原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void cordinatesTranse(int row, DataTable DT)
        {
            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            try { double.Parse(DT.Rows[row]["x"].ToString()); } catch { }
            try { double.Parse(DT.Rows[row]["y"].ToString()); } catch { }
            //レジスト登録座標
            double LX;
            // The inverse of OrignTranse: it starts from the stored Sx, Sy and a, and writes the
            // point x, y. Lx, Ly, Sx, Sy and a each fall back to 0 when they do not parse.
            try { LX = (double.Parse(DT.Rows[row]["Lx"].ToString())); } catch { LX = 0; }
            double LY;
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { LY = 0; }
            //設置スタンプ座標
            try { double.Parse(DT.Rows[row]["ReverseX"].ToString()); } catch { }
            try { double.Parse(DT.Rows[row]["ReverseX"].ToString()); } catch { }


            double Sx, Sy, a;
            try { Sx = (double.Parse(DT.Rows[row]["Sx"].ToString())); } catch { Sx = 0; }
            try { Sy = (double.Parse(DT.Rows[row]["Sy"].ToString())); } catch { Sy = 0; }                                                                                        //設置スタンプ座標
            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { a = 0; }

            double cos = Math.Cos((2 * Math.PI * a) / 360);
            double sin = Math.Sin((2 * Math.PI * a) / 360);

            //原点指定


            string orign = (DT.Rows[row]["Orign"] as string);
            // Same origin table as OrignTranse, except that an unknown code is also written back
            // to the row as "BL", which has the same zero offset.
            switch (orign)
            {
                case "TR":
                    break;
                case "TL":
                    LX = 0;
                    break;
                case "TC":
                    LX = 0.5 * LX;
                    break;

                case "ML":
                    LX = 0;
                    LY = 0.5 * LY;
                    break;
                case "MC":
                    LX = 0.5 * LX;
                    LY = 0.5 * LY;
                    break;
                case "MR":
                    LY = 0.5 * LY;
                    break;
                case "BL":
                    LX = 0; LY = 0;
                    break;
                case "BC":
                    LX = 0.5 * LX;
                    LY = 0;
                    break;
                case "BR":
                    LY = 0;
                    break;
                default:
                    LX = 0; LY = 0;
                    DT.Rows[row]["Orign"] = "BL";
                    break;

            }
            // Example: Sx 95, Sy 52, MC, Lx 10, Ly 4 and a 0 give x 100 and y 50, undoing
            // OrignTranse for the same row.
            double LX1 = LX * cos - LY * sin;
            double LY1 = LX * sin + LY * cos;

            // The rotated offset is kept in the class, and the arc jog values are cleared because
            // this row is placed along a straight line.
            JogOrginX = LX1;
            JogOrginY = LY1;

            JogArcOrignX = 0;
            JogArcOrignY = 0;
            JogArcSX = 0;
            JogArcSY = 0;

            // x and y are formatted with XYDotPosition ("0" by default), so a result such as 100.4
            // is written as "100"; a is rewritten with AngDotPosition.
            DT.Rows[row]["x"] = (Sx + LX1).ToString(XYDotPosition);    //x座標を書く
            DT.Rows[row]["y"] = (Sy - LY1).ToString(XYDotPosition);      //y座標を書く
            DT.Rows[row]["a"] = a.ToString(AngDotPosition);       //角度を書く


        }
        /// <summary>
        ///原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void cordinatesTranseARC(int row, DataTable DT,string CMD)
        {
            // Places a row along an arc. (Sx, Sy) is the circle center, Sa the stamp angle in
            // degrees, r the radius, La the angular length of the stamp and Ly its height. It
            // writes the point x, y and the angle a; OrignTranseARC turns them back into Sx, Sy
            // and Sa.
            double x, y, LA, LY, Sx, Sy, a = 0;
            double r;

            double Sa = 0;
            double Sa0 = 0;

            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            try { x = (double.Parse(DT.Rows[row]["x"].ToString())); } catch { }
            try { y = (double.Parse(DT.Rows[row]["y"].ToString())); } catch { }
            //angleは、文字列オブジュクト、floatの演算はエラーになる
            try { LA = (double.Parse(DT.Rows[row]["La"].ToString())); } catch { LA = 0; }
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { LY = 0; }
            try { Sx = (double.Parse(DT.Rows[row]["Sx"].ToString())); } catch { Sx = 0; }
            try { Sy = (double.Parse(DT.Rows[row]["Sy"].ToString())); } catch { Sy = 0; }
            try { Sa = (double.Parse(DT.Rows[row]["Sa"].ToString())); } catch { Sa = 0; }

            // A missing or unparsable radius defaults to 5, while the other fields default to 0.
            try { r = (double.Parse(DT.Rows[row]["r"].ToString())); } catch { r = 5; }
            double LR;

            // Exact, case-sensitive match: "ARC" adds the height to the radius in the cases below,
            // any other CMD subtracts it.
            if (CMD == "ARC")
            {
                LR = LY;
            }
            else
            {
                LR = -LY;
            }
            double cos = Math.Cos((2 * Math.PI * (Sa +90) ) / 360);
            double sin = Math.Sin((2 * Math.PI * (Sa +90)) / 360);


            string orign = (DT.Rows[row]["Orign"] as string);
            // The first letter of Orign chooses the radius (T r + height, M r + half height, B r),
            // and the second the angle Sa0 taken off Sa (L none, C half of La, R all of La). The
            // point then lies at that radius and at angle Sa + 90 - Sa0 from the center.
            switch (orign)
            {
                // For the L codes Sa0 stays 0. LA and LR are reused here to hold the x and y
                // offsets from the center.
                case "TL":
                    LA = (r + LR) * Math.Cos((2 * Math.PI *(Sa+90)) / 360);
                    LR = (r + LR) * Math.Sin((2 * Math.PI*(Sa + 90)) / 360);
                    break;
                case "ML":
                    LA = (r + 0.5 * LR) * Math.Cos((2 * Math.PI *(Sa + 90) ) / 360);
                    LR = (r + 0.5*LR) * Math.Sin((2 * Math.PI *(Sa + 90)) / 360);
                    break;
                case "BL":
                    LA = r * Math.Cos((2 * Math.PI *(Sa + 90)) / 360);
                    LR = r * Math.Sin((2 * Math.PI * (Sa + 90)) / 360);
                    break;
                case "TC":
                    Sa0 = 0.5*LA;
                    LA = (r + LR) * Math.Cos((2 * Math.PI * (Sa +90 - Sa0) )/ 360);
                    LR = (r + LR) * Math.Sin((2 * Math.PI * (Sa +90- Sa0)) / 360);
                    break;

                case "MC":
                    Sa0 = 0.5 * LA;
                    LA = (r + 0.5*LR) * Math.Cos((2 * Math.PI * (Sa + 90 - Sa0) )/ 360);
                    LR = (r + 0.5*LR) * Math.Sin((2 * Math.PI * (Sa + 90 - Sa0)) / 360);
                    break;
                case "BC":
                    Sa0 = 0.5 * LA;
                    LA = r * Math.Cos((2 * Math.PI *(Sa +90 - Sa0) )/ 360);
                    LR = r * Math.Sin((2 * Math.PI *(Sa +90- Sa0))/ 360);
                    break;
                // Example: TR with r 5, Ly 2, CMD "ARC", La 30 and Sa 0 gives radius 7 at 60
                // degrees, an offset of about (3.5, 6.06), so x = Sx + 3.5, y = Sy - 6.06 and a =
                // -30.
                case "TR":
                    Sa0 = LA;
                    LA = (r + LR) * Math.Cos((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    LR = (r + LR) * Math.Sin((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    break;
                case "MR":
                    Sa0 = LA ;
                    LA = (r + 0.5*LR) * Math.Cos((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    LR = (r + 0.5*LR) * Math.Sin((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    break;
                case "BR":
                    Sa0 = LA;
                    LA = r * Math.Cos((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    LR = r * Math.Sin((2 * Math.PI * (Sa+90- Sa0)) / 360);
                    break;
                // An unknown or null code places the point on the center, with a equal to Sa.
                default:
                    LA = 0;
                    LR = 0;
                    break;

            }
            cos = Math.Cos((2 * Math.PI* (Sa+90)) / 360);
            sin = Math.Sin((2 * Math.PI * (Sa+90)) / 360);


            // The point on the base circle at radius r under the stamp angle, independent of the
            // origin code.
            double LX1 = r * cos ;
            double LY1 = r * sin ;



            // Stored with the center (JogArcSX, JogArcSY) and the origin offset (JogOrginX,
            // JogOrginY) for use elsewhere in the class.
            JogArcOrignX = LX1;
            JogArcOrignY = LY1;

            JogArcSX = Sx;
            JogArcSY = Sy;

            JogOrginX = LA;
            JogOrginY = LR;



            // y subtracts the sine part, so an angle of 90 puts the point at y = Sy - radius: with
            // BL, r 5 and Sa 0 the result is x = Sx and y = Sy - 5.
            DT.Rows[row]["x"] = (Sx + LA).ToString(XYDotPosition);    //x座標を書く
            DT.Rows[row]["y"] = (Sy - LR).ToString(XYDotPosition);      //y座標を書く
            DT.Rows[row]["a"] = (Sa-Sa0).ToString(AngDotPosition);       //角度を書く


        }
        /// <summary>
        ///原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void OrignTranseARC(int row, DataTable DT,string CMD)
        {
            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            double LX ,LY , r ;

            // The reverse of cordinatesTranseARC: from the written point x, y and angle a, it
            // finds the center Sx, Sy and the stamp angle Sa. x, y, La, Ly and a fall back to 0,
            // and r falls back to 5.
            double LR = 0;
            double Sa = 0, R = 0;

            double x, y, LA = 0, a = 0,r1;
            //angleは、文字列オブジュクト、floatの演算はエラーになる
            try { x = (double.Parse(DT.Rows[row]["x"].ToString())); } catch { x = 0; }
            try { y = (double.Parse(DT.Rows[row]["y"].ToString())); } catch { y = 0; }

            try { LA = (double.Parse(DT.Rows[row]["La"].ToString())); } catch { LA = 0; }
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { LY = 0; }
             double Sx=0.0, Sy=0.0;
            try { Sx = (double.Parse(DT.Rows[row]["Sx"].ToString())); } catch { }
            try { Sy = (double.Parse(DT.Rows[row]["Sy"].ToString())); } catch { }
            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { }
            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { a = 0; }

            try { r1 = (double.Parse(DT.Rows[row]["r"].ToString())); } catch { r1 = 5; }
            r=  r1;

            // Exact, case-sensitive match on lowercase "arc", which negates the height; any other
            // CMD, "ARC" included, keeps it.
            if (CMD == "arc")
            {
                LY = -LY;
            }


            string orign = (DT.Rows[row]["Orign"] as string);
             // R is the radius from the first letter (T r + Ly, M r + half Ly, B r), and LR the
             // angle from the second (L 0, C half of La, R La). Sa is a minus LR, so Sa + LR in
             // the formula below is a again.
             switch (orign)
            {
                case "TL":
                    Sa = a ;
                    R = (r + LY) ;
                    break;
                case "ML":
                    Sa = a ;
                    R = (r + 0.5 * LY) ;
                    break;
                case "BL":
                    Sa = a ;
                    R = r ;
                    break;
                case "TC":
                    Sa =  a - 0.5 * LA;
                    LR=0.5*LA;
                    R = (r + LY) ;
                    break;

                case "MC":
                    Sa =  a - 0.5 * LA;
                    LR=0.5*LA;
                    R = (r + 0.5*LY) ;
                    break;
                case "BC":
                    Sa =  a - 0.5 * LA;
                    LR=0.5*LA;
                    R = r ;
                    break;
                case "TR":
                    Sa =  a - LA;
                    LR=LA;
                    R =  (r + LY) ;
                    break;
                case "MR":
                    Sa =  a - LA;
                    LR=LA;
                    R =(r + 0.5*LY) ;
                    break;
                case "BR":
                    Sa =  a - LA;
                    LR=LA;
                    R = r ;
                    break;
                // An unknown or null code leaves R and LR at 0, so the center equals x, y and Sa
                // equals a.
                default:
                    LA =0;
                    LY=0;
                    Sa = a ;
                    break;

            }
            // Example: BL with r 5, a 0, x 100 and y 45 gives R 5 at 90 degrees and offsets of
            // about (0, 5), so Sx 100, Sy 50 and Sa 0; cordinatesTranseARC maps that row back to y
            // 45.
            LA = R * Math.Cos((2 * Math.PI *(Sa+90+LR) ) / 360);
            LY = R * Math.Sin((2 * Math.PI *(Sa+90+LR) ) / 360);
            DT.Rows[row]["Sx"] = (x - LA).ToString();    //x座標を書く
            DT.Rows[row]["Sy"] = (y + LY).ToString();      //y座標を書く
            // Sa is a plus the angular shift; for example a -30 with TR and La 30 gives Sa 0.
            DT.Rows[row]["Sa"] = (a +  LR).ToString();       //角度を書く

        }
        /// <summary>
        ///原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void OrignTranseChangeCMDText(int row, DataTable DT)
        {
            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            double x = 0;
            double y = 0;
            // キャラクター位置情報
            double LX = 0;
            double LY = 0;
            double ReverseX = 0;
            double ReverseY = 0;
            double a = 0;
            //angleは、文字列オブジュクト、floatの演算はエラーになる
            try { x = (double.Parse(DT.Rows[row]["x"].ToString())); } catch { }
            try { y = (double.Parse(DT.Rows[row]["y"].ToString())); } catch { }
            // x, y, Lx, Ly and a keep 0 when they do not parse.
            try { LX = (double.Parse(DT.Rows[row]["Lx"].ToString())); } catch { }
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { }

            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { a = 0; }
            string orign = (DT.Rows[row]["Orign"] as string);

            double cos = Math.Cos((2 * Math.PI * a) / 360);
            double sin = Math.Sin((2 * Math.PI * a) / 360);

			double LX1 = LX  ;
            double LY1 = LY ;

			
            // Uses the full Lx and Ly as the offset whatever Orign and a say, and leaves Sa alone;
            // x 100, y 50, Lx 10, Ly 4 give Sx 90 and Sy 54.
            DT.Rows[row]["Sx"] = (x - LX1).ToString();    //x座標を書く
            DT.Rows[row]["Sy"] = (y + LY1).ToString();      //y座標を書く
        }
        /// <summary>
        /// 原点移動処理
        /// </summary>
        /// <param name="row">ラインNo</param>
        public void OrignTranseChangeCMDARC(int row, DataTable DT)
        {
            //書込座標の変更
            //indexは整数値、Rowは整数値+1
            //選んだDataGridの位置だけ
            double x, y;
            try{ x = (double.Parse(DT.Rows[row]["x"].ToString()));}    catch { }
            try{ y  = (double.Parse(DT.Rows[row]["y"].ToString()));}catch{}
            double LX = 0;
            //レジスト登録座標

            try { LX = (double.Parse(DT.Rows[row]["Lx"].ToString())); } catch { LX = 0; }
            double LY;
            try { LY = (double.Parse(DT.Rows[row]["Ly"].ToString())); } catch { LY = 0; }
            //設置スタンプ座標
            double r;
            double Sx = 0, Sy = 0;
            double a;
            try { a = (double.Parse(DT.Rows[row]["a"].ToString())); } catch { a = 0; }
            try { r = (double.Parse(DT.Rows[row]["r"].ToString())); } catch{}
            string orign = (DT.Rows[row]["Orign"] as string);
            // Sx takes 0, half or all of Lx by the second letter of Orign, and Sy is Lx plus all,
            // half or none of Ly by the first letter; the pair is then turned by a degrees.
            switch (orign)
            {
                case "TL":
                    Sx = 0;
                    Sy = LX + LY;
                    break;
                case "ML":
                    Sx = 0;
                    Sy = LX + 0.5 * LY;
                    break;
                case "BL":
                    Sx = 0;
                    Sy = LX;
                    break;
                case "TC":
                    Sx = 0.5 * LX;
                    Sy = LX + LY;
                    break;
                case "MC":
                    Sx = 0.5 * LX;
                    Sy = LX + 0.5 * LY;
                    break;
                case "BC":
                    Sx = 0.5 * LX;
                    Sy = LX;
                    break;
                case "TR":
                    Sx = LX;
                    Sy = LX + LY;
                    break;
                case "MR":
                    Sx = LX;
                    Sy = LX + 0.5 * LY;
                    break;
                case "BR":
                    Sx = LX;
                    Sy = LX;
                    break;
                default:
                    LX = 0;
                    LY = 0;
                    break;

            }
            double cos = Math.Cos((2 * Math.PI * a) / 360);
            double sin = Math.Sin((2 * Math.PI * a) / 360);
            double LX1 = Sx * cos - Sy * sin;   //xの回転座標
            double LY1 = Sx * sin + Sy * cos;

        }
        /// <summary>
        /// Stores the drag start in pixels; call it before set_MousePointPixcelRectSize, which
        /// measures the size from this point.
        /// </summary>
        public void set_MousePointPixcel(int x, int y)
        {
            MouseRectPicselStartX = x;
            MouseRectPicselStartY = y;            
        }
        public void set_MousePointPixcelRectSize(int x, int y, double mmX, double mmY)
        {
            // Width and height are end minus start, so a drag up or to the left gives negative
            // values; the millimetre sizes are stored as passed.
            MouseRectPicselWidth = x - MouseRectPicselStartX;
            MouseRectPicselHight = y - MouseRectPicselStartY;
            mmMouseRectPicselWidth = mmX;
            mmMouseRectPicselHight = mmY;
        }
        ///<summary>
        /// 注目点の選択
        /// </summary>
        /// <returns></returns>

        public int CheckFocusSelected(int MouseX,int MouseY)
        {
            // Half side of the hit square in pixels, truncated: FocuseSize 0.3 and SScaleX 100
            // give 15, so a focus point at (200, 200) is hit by a mouse strictly between 185 and
            // 215 on both axes.
            int d = (int)((this.FocuseSize * this.SScaleX) * 0.5);
            double Length = 100000000000;
            int FNoSelect = -1;
            // Among the points whose square holds the mouse, the nearest by straight-line distance
            // wins. On equal distance the lower index stays, because the test is strictly less.
            // Returns -1 when none is hit.
            for (int S = 0; S < this.FocusX.Length; S++)
            {
                
                if (((this.FocusX[S] - d) < MouseX) && (MouseX < (this.FocusX[S] + d)) && ((MouseY < (this.FocusY[S] + d)) && ((this.FocusY[S] - d) < MouseY)))
                {
                    double LengthTemp = Math.Sqrt(((this.FocusX[S] - MouseX) * (this.FocusX[S] - MouseX)) + ((this.FocusY[S] - MouseY) * (this.FocusY[S] - MouseY)));
                    if (LengthTemp < Length)
                    {
                        Length = LengthTemp;
                        FNoSelect = S;
                    }
                }
            }
            return (FNoSelect);
        }
        /// <summary>
        /// Like CheckFocusSelected, but the square is twice as wide (d is the full product) and
        /// there is no distance test. Indexes 2, 1 and 0 are tried in that order, and the first hit
        /// is returned, else -1.
        /// </summary>
        public int CheckFocusSelectedLine(int MouseX, int MouseY)
        {
            int d = (int)(FocuseSize * SScaleX * 1);
            for (int i = 2; i >= 0; i--)
            {
                if (FocusX[i] - d < MouseX && MouseX < FocusX[i] + d && FocusY[i] - d < MouseY && MouseY < FocusY[i] + d)
                {
                    {
                        return i;
                    }
                }

            }
            return -1;

        }


        /// <summary>
        /// Pads a parameter text to 277 CRLF-separated lines. Texts with 276 or more lines come
        /// back unchanged, and texts with fewer than 10 lines give "".
        /// </summary>
        public string checkParaLine1(string P)
        {
            string[] wParam = P.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            if (wParam.Length < 276)
            {
                if (wParam.Length < 10)
                {
                    return "";
                }
                string[] wParam2 = new string[277];
                for (int i = 0; i < 22; i++)
                {
                    try
                    {
                        wParam2[i] = wParam[i];
                    }
                    catch
                    {
                        wParam2[i] = "";
                    }
                }
                for (int i = 21; i < 277; i++)
                {
                    try
                    {
                        wParam2[i] = wParam[21];
                    }
                    catch
                    {
                        wParam2[i] = "";
                    }
                }
                // Every line, the last included, is followed by CRLF.
                string sParam= "";
                for (int i = 0; i < wParam2.Length; i++)
                {
                    sParam = sParam + wParam2[i] + "\r\n";
                }
                return sParam;
            }
            else
            {
                return P;
            }
        }
        /// <summary>
        /// Splits one comma-separated line into _Name. When its field count differs from the first
        /// line of DefaultParam.param[1], it rebuilds _Name at the default length: defaults first,
        /// then as many old fields as fit.
        /// </summary>
        public void CheckParam01(ref string[] _Name,string paraLine)
        {
            _Name = paraLine.Split(',');
            string[] _NameDefault = DefaultParam.param[1].Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(',');
            if (_Name.Length != _NameDefault.Length)
            {
                string[] wParamold = _Name;
                _Name = new string[_NameDefault.Length];
                for (int i = 0; i < _Name.Length; i++)
                {
                    _Name[i] = _NameDefault[i];
                }
                // Example: 15 old fields against 25 defaults keep fields 0 to 14 and take 15 to 24
                // from the defaults; 30 old fields keep the first 25 and drop the rest.
                int en = wParamold.Length;

                if (_Name.Length <= en)
                {
                    en = _Name.Length;
                }
                for (int i = 0; i < en; i++)
                {
                    _Name[i] = wParamold[i];
                }
                // Only on a length mismatch, fields 17 to 19 become the last backslash-separated
                // part of the three font folder settings, so a setting ending in a file name
                // yields just that name. The default line must have at least 20 fields for these
                // writes.
                char[] seperatingChars = { '\\' };
                string[] NameFirst = Properties.Settings.Default.FolderUseFont1.Split(seperatingChars);
                string[] NameSecond = Properties.Settings.Default.FolderUseFont2.Split(seperatingChars);
                string[] NameThird = Properties.Settings.Default.FolderUseFont3.Split(seperatingChars);
                _Name[17] = NameFirst[NameFirst.Length - 1];
                _Name[18] = NameSecond[NameSecond.Length - 1];
                _Name[19] = NameThird[NameThird.Length - 1];
            }
        }
        /// <summary>
        /// Same length repair as CheckParam01, against the first line of DefaultParam.param[8] and
        /// without the font name step; equal lengths leave the split fields as they are.
        /// </summary>
        public void CheckParam08(ref string[] _para_Velo,string paraLine)
        {
            //PenSpeed
            _para_Velo = paraLine.Split(',');
            string[] _para_ko_GS = DefaultParam.param[8].Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(',');
            if (_para_Velo.Length != _para_ko_GS.Length)
            {
                string[] wParamold = _para_Velo;
                _para_Velo = new string[_para_ko_GS.Length];
                for (int i = 0; i < _para_Velo.Length; i++)
                {
                    _para_Velo[i] = _para_ko_GS[i];
                }
                int en = wParamold.Length;

                if (_para_Velo.Length <= en)
                {
                    en = _para_Velo.Length;
                }
                for (int i = 0; i < en; i++)
                {
                    _para_Velo[i] = wParamold[i];
                }
            }
        }
        /// <summary>
        /// Same length repair, against the first line of DefaultParam.param[20].
        /// </summary>
        public void CheckParam20(ref string[] CalenderShift,string paraLine)
        {
            //cam Shift用掛け算
            CalenderShift = paraLine.Split(',');
            string[] CalenderShiftDefault = DefaultParam.param[20].Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(',');
            if (CalenderShift.Length != CalenderShiftDefault.Length)
            {
                string[] wParamold = CalenderShift;
                CalenderShift = new string[CalenderShiftDefault.Length];
                for (int i = 0; i < CalenderShift.Length; i++)
                {
                    CalenderShift[i] = CalenderShiftDefault[i];
                }
                int en = wParamold.Length;

                if (CalenderShift.Length <= en)
                {
                    en = CalenderShift.Length;
                }
                for (int i = 0; i < en; i++)
                {
                    CalenderShift[i] = wParamold[i];
                }
            }


        }
        /// <summary>
        /// Writes the first three entries of _NameFontName into fields 17 to 19 of the second line
        /// (index 1) and rebuilds the text; that line needs at least 20 comma-separated fields.
        /// </summary>
        public string updateParamFontName(string DALDARIX_parameter_Text)
        {
             string[] cc = DALDARIX_parameter_Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            string[] dd = cc[1].Split(',');
            dd[17] = _NameFontName[0];
            dd[18] = _NameFontName[1];
            dd[19] = _NameFontName[2];
            // Rejoins the fields with commas in their original order.
            cc[1] = dd[0];
            for (int i = 1; i < dd.Length; i++)
            {
                cc[1] = cc[1] + "," + dd[i];

            }
            string paraLine=""; 
            // CRLF is appended after every piece. A text that already ends with CRLF leaves an
            // empty last piece after the split, so it comes back with one extra CRLF at the end.
            for (int i = 0; i < cc.Length; i++)
            {
                paraLine = paraLine + cc[i] + "\r\n";
            }
            return paraLine;
        }

    }
}
