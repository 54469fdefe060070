/*
 * Turns one character of a font file into a text table of outline points, mirrored and rotated on
 * request, with a header that holds the points' bounding box. MakeFontDataTableString reads the
 * glyph outline through WPF's GlyphTypeface and walks each figure and segment. Every point it
 * writes first goes through CoordinatesRotation and is then rounded into a record, while MaxCheck
 * and MinCheck keep the running bounds. Each figure becomes one text line, a group that opens and
 * closes on the figure's start point. The header lines are prepended only after all figures are
 * done, so they can report the final bounds.
 */
using System;
using System.Windows.Media;
using System.Windows;
using System.Drawing;
using Pen = System.Drawing.Pen;
using Point = System.Windows.Point;
using Color = System.Drawing.Color;
using System.ComponentModel.Design;

namespace EL
{
    /// <summary>
    /// Holds only static methods and no fields, so each call works from its arguments alone.
    /// </summary>
    public class Stamp
    {
        /// <summary>
        /// angle is in degrees and is applied after the optional left-right mirror; Moji is the
        /// character to trace. The result is CRLF-separated text: four header lines starting with
        /// // and then one line per outline figure. Segments of types other than the four handled
        /// below add nothing to the text.
        /// </summary>
        public static string MakeFontDataTableString(double angle, bool MirrotFlag, char Moji ,string FontName )
        {
            int[] check = new int[5];
            // Glyphs are outlined at frameSize minus frameMargin, 360 units, and frameSize is also
            // the axis used for mirroring.
            int frameMargin = 20;
            int frameSize = 380;
            string fontPath = "";

            // FontName is appended to the folder as it stands, so it must be a file name with its
            // extension.
            fontPath = "C:\\Windows\\Fonts\\" + FontName;
            //フォントファイルの指定
            GlyphTypeface glyph1 = new GlyphTypeface(new Uri(fontPath)); 

            ushort index;
            // The fixed reference character is outlined only for its bounds, which set the
            // vertical shift. Every character traced with the same font therefore gets the same
            // shift, rather than each being moved by its own height.
            glyph1.CharacterToGlyphMap.TryGetValue('国', out index);
            Geometry g1 = glyph1.GetGlyphOutline((ushort)index, frameSize -  frameMargin , 0);
            PathGeometry pathGeometry1 = g1.GetOutlinedPathGeometry();

            // The traced character is outlined at the same size as the reference, so the shift
            // taken from the reference fits it.
            glyph1 = new GlyphTypeface(new Uri(fontPath)); 
            glyph1.CharacterToGlyphMap.TryGetValue(Moji, out index);
            Geometry geometry = glyph1.GetGlyphOutline((ushort)index, frameSize - frameMargin , 0);
            PathGeometry pathGeometry = geometry.GetOutlinedPathGeometry();

            //Penオブジェクトの作成
            Pen pen = new Pen(Color.Black);

            System.Windows.Point beforePoint = new Point(0, 0);
            System.Windows.Point startPoint = new Point(0, 0);
            double offsetX = 0;
            // Adding minus Top moves the reference glyph's top edge to y = frameMargin. Example:
            // Top = -300.4 gives (int)300.4 = 300, plus 20 = 320, so an outline point at y = -300
            // is written as 20.
            double offsetY = (int)-pathGeometry1.Bounds.Top + frameMargin ;
            string senZu = "";

            System.Drawing.Point ptBefore = default;
            System.Drawing.Point ptBefore1 = default;
            System.Drawing.Point ptBefore2 = default;
            System.Drawing.Point ptBefore3 = default;

            // Running bounds in shifted coordinates. The maxima start at 0, so they never report
            // below 0, and the minima start at 100000 as a not-yet-set value. A character with no
            // figures leaves the header at min 100000,100000 and max 0,0.
            int iSizeX = 0;
            int iSizeY = 0;
            int iSiteiX = 100000;
            int iSiteiY = 100000;
            int nGroup = 0;
            // These are added to every written coordinate but not to the bounds; both stay 0 here.
            double offsetX0 = 0;
            double offsetY0 = 0;

            // Each figure of the outline is one group, numbered from 0 in the order the geometry
            // lists them.
            foreach (PathFigure figure in pathGeometry.Figures)
            {
                // This is reset for every figure and cleared below once the figure's start point is
                // recorded; that point is written again when the group closes.
                bool 初回 = true;
                System.Windows.Point toPoint = figure.StartPoint;
                // Opens the group record; for example, the third figure starts with "G,2,".
                senZu = senZu + "G," + nGroup.ToString() + ",";
                // The figure's start point, which no segment holds, is the group's first point.
                double toX = MirrotFlag ? frameSize - toPoint.X : toPoint.X;
                double toY = toPoint.Y;
                // Rotation pivots on (offsetX, offsetY) in unshifted outline coordinates, and the
                // shift is added only when the value is written. The start point is not added to
                // the bounds here; that happens when the group closes.
                CoordinatesRotation(angle, ref toX, ref toY, offsetX, offsetY);
                startPoint = new Point(toX, toY);
                初回 = false;
                senZu = senZu
                    + "S,"
                    + (toX + offsetX + offsetX0).ToString("0") + ","
                    + (toY + offsetY + offsetY0).ToString("0") + ",,";
                foreach (PathSegment segment in figure.Segments)
                {
                    string color = segment.GetType().Name;

                    // Matching on the exact runtime type name means only these four segment
                    // classes produce records; any other kind only raises check[4].
                    switch (segment.GetType().Name)
                    {
                        case "PolyBezierSegment":
                            {
                                PolyBezierSegment polyBezier = (PolyBezierSegment)segment;
                                int i = 0;
                                bool 始点 = true;


                                pen = new Pen(Color.LightBlue);

                                // Every stored point of the poly-Bezier, control points included,
                                // is written as its own record in the order it is stored.
                                foreach (System.Windows.Point pt in polyBezier.Points) 
                                {

                                    double Ax = pt.X;
                                    double Ay = pt.Y;

                                    // Mirroring reflects x across frameSize before rotation, so x
                                    // = 100 becomes 380 - 100 = 280.
                                    if(MirrotFlag)
                                    {
                                        Ax = frameSize - Ax;
                                    }

                                    CoordinatesRotation(angle, ref Ax, ref Ay, offsetX, offsetY);

                                    //枠の設定
                                    if (初回)
                                    {
                                        初回 = false;
                                        ptBefore = new System.Drawing.Point(0, 0);
                                        ptBefore1 = new System.Drawing.Point(0, 0);
                                        ptBefore2 = new System.Drawing.Point(0, 0);
                                        ptBefore3 = new System.Drawing.Point(0, 0);


                                        iSizeX = MaxCheck((int)(Ax + offsetX), iSizeX);
                                        iSizeY = MaxCheck((int)(Ay + offsetY), iSizeY);
                                        iSiteiX = MinCheck((int)(Ax + offsetX), iSiteiX);
                                        iSiteiY = MinCheck((int)(Ay + offsetY), iSiteiY);

                                        //終始点
                                        startPoint = new Point
                                        {
                                            X = Ax,
                                            Y = Ay
                                        };
                                    }
                                    else
                                    {
                                    }

                                    // Moves the last points along one place, newest in ptBefore.
                                    // ptBefore is truncated to whole units before it is written,
                                    // so x = 12.7 is written here as 12, while the line cases
                                    // below round 12.7 to 13.
                                    ptBefore3 = ptBefore2;
                                    ptBefore2 = ptBefore1;
                                    ptBefore1 = ptBefore;
                                    ptBefore = new System.Drawing.Point((int)Ax, (int)Ay);

                                    if (始点)
                                    {
                                        senZu = senZu
                                            + "S,"
                                            + (ptBefore.X + offsetX + offsetX0).ToString("0") + ","
                                            + (ptBefore.Y + offsetY + offsetY0).ToString("0") + ",,";
                                    }
                                    else
                                    {
                                        senZu = senZu
                                            + "C,"
                                            + (ptBefore.X + offsetX + offsetX0).ToString("0") + ","
                                            + (ptBefore.Y + offsetY + offsetY0).ToString("0") + ",,";

                                    }

                                    // Bounds use the truncated point plus the shift, cast to int,
                                    // and leave out offsetX0 and offsetY0.
                                    iSizeX = MaxCheck((int)(ptBefore.X + offsetX), iSizeX);
                                    iSizeY = MaxCheck((int)(ptBefore.Y + offsetY), iSizeY);
                                    iSiteiX = MinCheck((int)(ptBefore.X + offsetX), iSiteiX);
                                    iSiteiY = MinCheck((int)(ptBefore.Y + offsetY), iSiteiY);

                                    beforePoint.X = ptBefore.X;
                                    beforePoint.Y = ptBefore.Y;
                                    i++;
                                }
                                check[0]++;
                                break;
                            }
                        case "PolyLineSegment":
                            {
                                PolyLineSegment polyLine = (PolyLineSegment)segment;
                                pen = new Pen(Color.Red);

                                // Each polyline vertex becomes one S record. After each vertex,
                                // ptBefore holds only that vertex and the older three are zeroed.
                                foreach (var point in polyLine.Points)
                                {
                                    double Ax = point.X;
                                    double Ay = point.Y;

                                    if (MirrotFlag)
                                    {
                                        Ax = frameSize - Ax;
                                    }

                                    CoordinatesRotation(angle, ref Ax, ref Ay, offsetX, offsetY);

                                    var wkPoint = new System.Windows.Point
                                    {
                                        X = Ax,
                                        Y = Ay
                                    };

                                    //枠の設定
                                    if (初回)
                                    {
                                        startPoint = wkPoint;
                                        初回 = false;
                                    }
                                    else
                                    {
                                    }

                                    beforePoint = wkPoint;
                                    ptBefore = new System.Drawing.Point((int)Ax, (int)Ay);
                                    ptBefore1 = new System.Drawing.Point(0, 0);
                                    ptBefore2 = new System.Drawing.Point(0, 0);
                                    ptBefore3 = new System.Drawing.Point(0, 0);

                                    // Unlike the poly-Bezier case, the unrounded double
                                    // coordinates are written, and ToString("0") rounds them to
                                    // whole numbers.
                                    senZu = senZu
                                        + "S,"
                                        + (Ax + offsetX + offsetX0).ToString("0") + ","
                                        + (Ay + offsetY + offsetY0).ToString("0") + ",,";
                                    iSizeX = MaxCheck((int)(Ax + offsetX), iSizeX);
                                    iSizeY = MaxCheck((int)(Ay + offsetY), iSizeY);
                                    iSiteiX = MinCheck((int)(Ax + offsetX), iSiteiX);
                                    iSiteiY = MinCheck((int)(Ay + offsetY), iSiteiY);
                                }
                                check[1]++;
                                break;
                            }
                        // A line segment carries only its end point; its start is the end of the
                        // previous record, which is already written.
                        case "LineSegment":
                            {
                                LineSegment line = (LineSegment)segment;


                                double Ax = line.Point.X;
                                double Ay = line.Point.Y;

                                if (MirrotFlag)
                                {
                                    Ax = frameSize - Ax;
                                }

                                CoordinatesRotation(angle, ref Ax, ref Ay, offsetX, offsetY);

                                var wkPoint = new System.Windows.Point
                                {
                                    X = Ax,
                                    Y = Ay
                                };

                                pen = new Pen(Color.Green);

                                //枠の設定
                                if (初回)
                                {
                                    startPoint = wkPoint;
                                    初回 = false;
                                }
                                else
                                {
                                }

                                beforePoint = wkPoint;

                                // The end point is written, then added to the bounds, and only
                                // afterwards truncated into ptBefore.
                                senZu = senZu
                                + "S,"
                                + (beforePoint.X + offsetX + offsetX0).ToString("0") + ","
                                + (beforePoint.Y + offsetY + offsetY0).ToString("0") + ",,";

                                iSizeX = MaxCheck((int)(beforePoint.X + offsetX), iSizeX);
                                iSizeY = MaxCheck((int)(beforePoint.Y + offsetY), iSizeY);
                                iSiteiX = MinCheck((int)(beforePoint.X + offsetX), iSiteiX);
                                iSiteiY = MinCheck((int)(beforePoint.Y + offsetY), iSiteiY);

                                ptBefore = new System.Drawing.Point((int)Ax, (int)Ay);
                                ptBefore1 = new System.Drawing.Point(0, 0);
                                ptBefore2 = new System.Drawing.Point(0, 0);
                                ptBefore3 = new System.Drawing.Point(0, 0);
                                check[2]++;
                                break;
                            }
                        // A cubic segment writes its two control points and its end point as S, C,
                        // S, with its start left as the previous record. Example: Point1 (10,5),
                        // Point2 (20,5) and Point3 (30,0), with angle 0, no mirror and offsetY
                        // 320, write S,10,325,,C,20,325,,S,30,320,,.
                        case "BezierSegment":
                            {
                                pen = new Pen(Color.Orange);
                                BezierSegment bezier = (BezierSegment)segment;

                                double Ax1 = bezier.Point1.X;
                                double Ay1 = bezier.Point1.Y;

                                double Ax2 = bezier.Point2.X;
                                double Ay2 = bezier.Point2.Y;

                                double Ax3 = bezier.Point3.X;
                                double Ay3 = bezier.Point3.Y;

                                if (MirrotFlag)
                                {
                                    Ax1 = frameSize - Ax1;
                                    Ax2 = frameSize - Ax2;
                                    Ax3 = frameSize - Ax3;
                                }

                                //枠の設定
                                if (初回)
                                {
                                    double sx = Ax1;
                                    double sy = Ay1;
                                    CoordinatesRotation(angle, ref sx, ref sy, offsetX, offsetY);
                                    startPoint = new Point(sx, sy);
                                    初回 = false;
                                }


                                // All three points are rotated after the mirror, the same order as
                                // in the other cases.
                                CoordinatesRotation(angle, 
                                                    ref Ax1, ref Ay1, offsetX, offsetY);

                                CoordinatesRotation(angle, 
                                                    ref Ax2, ref Ay2, offsetX, offsetY);

                                CoordinatesRotation(angle, 
                                                    ref Ax3, ref Ay3, offsetX, offsetY);

                                senZu = senZu
                                + "S,"
                                + (Ax1 + offsetX + offsetX0).ToString("0") + ","
                                + (Ay1 + offsetY + offsetY0).ToString("0") + ",,";
                                senZu = senZu
                                + "C,"
                                + (Ax2 + offsetX + offsetX0).ToString("0") + ","
                                + (Ay2 + offsetY + offsetY0).ToString("0") + ",,";
                                senZu = senZu
                                + "S,"
                                + (Ax3 + offsetX + offsetX0).ToString("0") + ","
                                + (Ay3 + offsetY + offsetY0).ToString("0") + ",,";


                                // All three points enter the bounds, control points included, so
                                // the box can reach past the drawn curve.
                                iSizeX = MaxCheck((int)(Ax3 + offsetX), iSizeX);
                                iSizeY = MaxCheck((int)(Ay3 + offsetY), iSizeY);
                                iSiteiX = MinCheck((int)(Ax3 + offsetX), iSiteiX);
                                iSiteiY = MinCheck((int)(Ay3 + offsetY), iSiteiY);


                                iSizeX = MaxCheck((int)(Ax2 + offsetX), iSizeX);
                                iSizeY = MaxCheck((int)(Ay2 + offsetY), iSizeY);
                                iSiteiX = MinCheck((int)(Ax2 + offsetX), iSiteiX);
                                iSiteiY = MinCheck((int)(Ay2 + offsetY), iSiteiY);


                                iSizeX = MaxCheck((int)(Ax1 + offsetX), iSizeX);
                                iSizeY = MaxCheck((int)(Ay1 + offsetY), iSizeY);
                                iSiteiX = MinCheck((int)(Ax1 + offsetX), iSiteiX);
                                iSiteiY = MinCheck((int)(Ay1 + offsetY), iSiteiY);



                                // The stored end point is truncated to whole units.
                                beforePoint = new System.Windows.Point((int)Ax3, (int)Ay3);
                                ptBefore = new System.Drawing.Point((int)Ax3, (int)Ay3);
                                ptBefore1 = new System.Drawing.Point(0, 0);
                                ptBefore2 = new System.Drawing.Point(0, 0);
                                ptBefore3 = new System.Drawing.Point(0, 0);
                                check[3]++;
                                break;
                            }
                        // Unknown segment kinds write nothing, so the next record continues from
                        // the previous known point.
                        default:
                            check[4]++;
                            break;
                    }
                        }

                        // Closing the group: the count moves on, and the start point is written
                        // again so the group ends where it began. The CRLF after it ends this
                        // figure's line.
                        nGroup = nGroup + 1;

                        senZu = senZu
                            + "S,"
                            + (startPoint.X + offsetX + offsetX0).ToString("0") + ","
                            + (startPoint.Y + offsetY + offsetY0).ToString("0") + ",,\r\n";

                        // The start point enters the bounds only here, not when it was first
                        // written.
                        iSizeX = MaxCheck((int)(startPoint.X + offsetX), iSizeX);
                        iSizeY = MaxCheck((int)(startPoint.Y + offsetY), iSizeY);
                        iSiteiX = MinCheck((int)(startPoint.X + offsetX), iSiteiX);
                        iSiteiY = MinCheck((int)(startPoint.Y + offsetY), iSiteiY);
                }

                // The header lines are prepended in reverse order. The text therefore starts with
                // //, then //FrameSize,400,400, then //min,minX,minY,max,maxX,maxY, then this
                // column legend, then the groups. Every record leaves its z field empty.
                senZu = "//G,GroupNumber,S,x,y,z,C,x,y,z,S,x,y,z,...\r\n" + senZu;
                senZu = "//min," + iSiteiX.ToString() + "," + iSiteiY.ToString()
                    + ",max,"
                    + iSizeX.ToString() + "," + iSizeY.ToString() + "\r\n" + senZu;
                // 400 equals frameSize plus frameMargin, but it is written as a fixed value, so
                // changing either variable leaves this line as it is.
                senZu = "//FrameSize,400,400\r\n" + senZu;
                senZu = "//\r\n" + senZu;
            

            return (senZu);
        }

        /// <summary>
        /// Rotates (x, y) in place about the pivot (offsetX, offsetY) by angle degrees. Example:
        /// angle 90 with pivot (0,0) sends (10, 0) to (0, -10). An angle of exactly 0 leaves x and
        /// y untouched and skips the trigonometry.
        /// </summary>
        public static void CoordinatesRotation(double angle,ref double x, ref double y , double offsetX , double offsetY )
        {
            double ax = x - offsetX;
            double ay = y - offsetY;

            double sin = 0;  //計算用
            double cos = 0;  //計算用

            if (angle != 0)
            {
                // Converts degrees to radians with the sign flipped: 90 becomes -π/2, giving sin =
                // -1 and cos = 0.
                angle = -angle / 360 * 2 * Math.PI;

                // 回転角度をラジアンに変換
                sin = Math.Sin(angle);
                cos = Math.Cos(angle);
                // The standard rotation matrix is applied to the pivot-relative values ax and ay,
                // and the pivot is then added back.
                x = (double)(ax * cos -ay * sin + offsetX);
                y = (double)(ax * sin +ay * cos + offsetY);
            }
            else
            {
            }
        }

        /// <summary>
        /// Returns the larger of the two values; when they are equal the result is the same either
        /// way. Example: MaxCheck(5, 3) is 5 and MaxCheck(2, 3) is 3.
        /// </summary>
        public static int MaxCheck(int vaule,int max)
        {
            int rev = max;
            if (max <= vaule)
            {
                rev = vaule;
            }
            return rev;
        }

        /// <summary>
        /// Returns the smaller of the two values. Example: MinCheck(5, 3) is 3 and MinCheck(2, 3)
        /// is 2, so feeding it the 100000 start value makes the first real coordinate the minimum.
        /// </summary>
        public static int MinCheck(int vaule, int min)
        {
            int i = min;
            if (min >= vaule)
            {
                i = vaule;
            }
            return i;
        }
    }
}
