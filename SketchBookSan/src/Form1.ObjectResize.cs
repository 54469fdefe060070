/*
 * Recomputes the geometry columns of one grid row from a mouse position, as part of the partial
 * Form1 class. ObjRect writes the passed width and height strings into the userStamp.dt_Stamp row
 * at MouseStartStep, then reads that row's x and y as a reference point. It rotates the mouse
 * offset from that point by the angle in grid column A and takes absolute values, giving LX and
 * LY. It then picks a branch from the two-letter code in column Orign and the foucusType field,
 * and writes some of Sx, Sy, Lx, Ly, w, h or m on the same grid row. MouseStartStep and foucusType
 * must already be set by the caller.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using SketchBookSan;
using System.Configuration.Install;

#pragma warning disable CA1416  //請確定 無論任何系統平台 都以 Windows 作業系統為可執行環境。

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
#region --- 物件放大功能 ---

        /// <summary>
        /// 物件放大功能 (防拖曳後，座標飄移)
        /// </summary>
        void ObjRect(double mX, double mY, string stW, string stH)
        {
            //取得 選定格 xy
            //列 xCell 行 yCell (0~n)
            int xCell = dataGridView1.CurrentCell.ColumnIndex;
            int yCell = dataGridView1.CurrentCell.RowIndex;

            // MouseStartStep indexes both dt_Stamp and dataGridView1, so the two must have
            // matching rows at that index. These writes and the Orign read are not inside try
            // blocks, so a bad index throws out of the method. The strings are stored before they
            // are parsed. Text that fails to parse is still written to the table, while iw or ih
            // below falls back to 0.
            userStamp.dt_Stamp.Rows[MouseStartStep]["w"] = stW;//修正 防拖曳後 座標飄移 ///0202
            userStamp.dt_Stamp.Rows[MouseStartStep]["h"] = stH;//修正 防拖曳後 座標飄移 ///0202

            // Reads the reference point from the stored row. A null cell (ToString throws) or text
            // that Double.Parse rejects under the current culture is caught and gives 0, so the
            // reference point then falls back to the origin.
            double ix; try { ix = Double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString()); } catch { ix = 0; }
            double iy; try { iy = Double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString()); } catch { iy = 0; }
            // iw and ih come from the passed strings, not from the table. Only some branches use
            // them, as the fixed other dimension: Hight in TC, MC, TR and MR uses iw, and Wide in
            // TC, MC, TR and MR uses ih.
            double iw; try { iw = Double.Parse(stW); } catch { iw = 0; }
            double ih; try { ih = Double.Parse(stH); } catch { ih = 0; }
            double im; try { im = Double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["m"].ToString()); } catch { }

            // Offset of the mouse from the reference point. For example, ix = 100, iy = 50 and a
            // mouse at (160, 90) give mx = 60 and my = 40.
            double mx = mX - ix;
            double my = mY - iy;

            double ii = 0.0;
            // ii holds the negated value of column A, read as degrees. If the cell is null or not
            // numeric the exception is swallowed and ii stays 0, so every rotation below becomes
            // the identity.
            try { ii = 0 - Double.Parse(dataGridView1.Rows[MouseStartStep].Cells["A"].Value.ToString()); } catch { };
            double LX = 0.0;

            // Rotates (mx, my) by (0 - ii) degrees, which is the column A angle; 2π·θ/360 converts
            // degrees to radians. With A = 0 this gives LX = 60 and LY = 40 from the example
            // above. With A = 90 it gives LX = -40 and LY = 60 before the absolute values are
            // taken.
            try { LX = (mx) * System.Math.Cos(2 * System.Math.PI * (0 - ii) / 360) - (my) * System.Math.Sin(2 * System.Math.PI * (0 - ii) / 360); }
            catch { };

            double LY = 0.0;
            try { LY = (mx) * System.Math.Sin(2 * System.Math.PI * (0 - ii) / 360) + (my) * System.Math.Cos(2 * System.Math.PI * (0 - ii) / 360); }
            catch { };

            // The absolute values drop the sign, so a mouse left of or above the reference point
            // gives the same size as one on the other side. For example, mX = 40 with ix = 100
            // gives mx = -60 and LX = 60. The branches below therefore always start from
            // non-negative LX and LY.
            LX = System.Math.Abs(LX);
            LY = System.Math.Abs(LY);

            // Orign is a two-letter code: T, M or B followed by L, C or R. A value matching none
            // of the nine cases, or a null from the "as string" cast, falls to default and nothing
            // is written.
            string ORG = dataGridView1.Rows[MouseStartStep].Cells["Orign"].Value as string;

            // Scratch values shared by the TC, MC, BC, TR, MR and BR branches. c_xx and c_yy are
            // an offset before rotation, and C_xx and C_yy are that offset rotated by ii degrees,
            // which is the opposite direction to the first rotation. X_X and Y_Y are the reference
            // point minus the rotated offset, and they are what goes into Sx and Sy.
            double c_xx, c_yy, C_xx, C_yy, X_X, Y_Y;

            switch (ORG)
            {
                // TL uses the offset (0, -LY), rotated by ii and subtracted from the reference
                // point. With A = 0, ix = 100, iy = 50 and LY = 40, the rotated offset is (0,
                // -40), so the point written to Sx and Sy is (100, 90).
                case "TL":
                    double cxx = 0d;
                    double cyy = 0 - LY;

                    double Cxx = 0.0; //oox,ooy
                    try { Cxx = cxx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - cyy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                    catch { };
                    double Cyy = 0.0; //oox,ooy
                    try { Cyy = cxx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + cyy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                    catch { };

                    double SX = ix - Cxx;
                    double SY = iy - Cyy;
                    // foucusType chooses which columns are written. Hight writes Sx, Sy, Ly and h;
                    // Zoom writes all six size and position columns; Wide here writes only Lx and
                    // w, leaving Sx and Sy as they were; TRY writes only m. Any other value
                    // matches no case and writes nothing.
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Hight://左上角 上下
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = SX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = SY;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://左上角 全部
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = SX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = SY;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Wide://左上角 左右      
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY://左上
                            // TRY repeats the first rotation (by -ii, the column A angle) on the
                            // raw offset but skips Abs, so m keeps its sign. Only the rotated x
                            // component is stored. With A = 0, mX = 40 and ix = 100, m becomes
                            // -60.
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                    }
                    break;
                // ML adds the rotated offset (0, LY) to the reference point, whereas the other
                // origins subtract theirs. With A = 0, iy = 50 and LY = 40, Sy becomes 90.
                case "ML":
                    double cx = 0d;
                    double cy = LY;
                    double Cx = 0.0; //oox,ooy
                    try { Cx = cx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - cy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                    catch { };
                    double Cy = 0.0; //oox,ooy
                    try { Cy = cx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + cy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                    catch { };
                    double XX = ix + Cx;
                    double YY = iy + Cy;
                    // The doubling happens after XX and YY are computed, so the point uses the
                    // single distance while Ly and h get twice it. In the example, Sy = 90 and h =
                    // 80. Moving this line above the rotation would shift the written point.
                    LY *= 2;
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Hight://左中 上下
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = XX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = YY;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://左中 全部
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = XX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = YY;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Wide://左中 左右
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY://左中
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // BL rotates a zero offset, so CX and CY are 0 for any angle. The point written to
                // Sx and Sy is therefore exactly the stored x and y, and nothing is doubled.
                case "BL":
                    double C_x = 0d;
                    double C_y = 0d;

                    double CX = 0.0; //oox,ooy
                    try { CX = C_x * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - C_y * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                    catch { };
                    double CY = 0.0; //oox,ooy
                    try { CY = C_x * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + C_y * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                    catch { };

                    double xX = ix;
                    double yY = iy;

                    // Unlike TL and ML, Wide here also writes Sx and Sy. These always equal ix and
                    // iy, so only the size columns actually change.
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Hight://左下 上下
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = xX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = yY;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://左下 zoom
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = xX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = yY;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Wide:  // 左下 wide
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = xX;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = yY;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY://左下
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // TC builds a separate offset inside each mode instead of one shared offset,
                // because the modes differ in which dimension comes from the mouse and which comes
                // from iw or ih.
                case "TC":
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Wide://上中 左右
                            // Wide takes its x offset from the mouse (LX) and its y offset from
                            // the passed height ih, then doubles LX. With A = 0, ix = 100, iy =
                            // 50, LX = 60 and ih = 40, the result is Sx = 40, Sy = 90 and Lx = w =
                            // 120.
                            c_xx = LX;
                            c_yy = 0 - ih;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            // The doubling comes after X_X is computed, so the point moves by one
                            // LX while the width spans LX on both sides of it.
                            LX = LX * 2;

                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom:  //上中 全部
                            // Zoom uses LY for the y offset instead of ih, and doubles only LX.
                            // With the numbers above and LY = 40, Sx = 40, Sy = 90, Lx = 120 and
                            // Ly = 40.
                            c_xx = LX;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * ii / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LX = LX * 2;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Hight://上中 上下
                            // Hight fixes the x offset at half of iw rather than following the
                            // mouse. With A = 0, ix = 100 and iw = 80, Sx becomes 60. LY is
                            // written without doubling.
                            c_xx = (0.5 * iw);
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * ii / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY:
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // MC has no shared offset. Zoom subtracts the rotated (LX, -LY) and then doubles
                // both, so the written size spans both sides of the point.
                case "MC":
                    switch (foucusType)
                    {
                        // Example with A = 0: ix = 100, iy = 50, LX = 60 and LY = 40 give Sx = 40,
                        // Sy = 90, Lx = w = 120 and Ly = h = 80.
                        case UserTool.UserStamp.FoucusType.Zoom:   //中間
                            c_xx = LX;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * ii / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LX = LX * 2;
                            LY = LY * 2;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        // Hight keeps half of iw as the x offset, as TC does, but also doubles LY
                        // after the point is computed.
                        case UserTool.UserStamp.FoucusType.Hight:
                            c_xx = 0.5 * iw;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * ii / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LY = LY * 2;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        // Wide uses half of ih as the y offset and doubles LX. With A = 0, iy = 50
                        // and ih = 40, Sy becomes 70.
                        case UserTool.UserStamp.FoucusType.Wide:
                            c_xx = LX;
                            c_yy = 0 - 0.5 * ih;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * ii / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LX = LX * 2;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY:
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // BC computes one offset, (LX, 0), rotated by ii, before reading foucusType. LX is
                // then doubled for every mode, so the Hight, Wide and Zoom modes all write the
                // same shifted point to Sx and Sy.
                case "BC":
                    c_xx = LX;
                    c_yy = 0d;
                    C_xx = 0.0; //oox,ooy
                    try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                    catch { };
                    C_yy = 0.0; //oox,ooy
                    try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                    catch { };
                    X_X = ix - C_xx;
                    Y_Y = iy - C_yy;
                    LX = LX * 2;

                    // Hight here writes Sx and Sy from the shared offset, so the point can move
                    // with the mouse's x offset even though only Ly and h change in size.
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Wide://下中
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://下中
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Hight://下中
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY:
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // TR never doubles LX or LY. Each mode subtracts its own rotated offset from the
                // reference point.
                case "TR":
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Hight://右上 上下
                            // Hight uses the full passed width iw as the x offset. With A = 0, ix
                            // = 100 and iw = 80, Sx becomes 20.
                            c_xx = iw;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://右上
                            // Zoom writes LX and LY unchanged to Lx, w, Ly and h, and shifts the
                            // point by the rotated (LX, -LY).
                            c_xx = LX;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Wide://右上 左右
                            // Wide uses the full passed height ih as the y offset, with LX as the
                            // x offset, and writes only Sx, Sy, Lx and w.
                            c_xx = LX;
                            c_yy = 0 - ih;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY://右上
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // In MR, Hight and Zoom double LY after computing the point, but Wide does not
                // double LX.
                case "MR":
                    switch (foucusType)
                    {
                        case UserTool.UserStamp.FoucusType.Hight://右中 上下
                            // The x offset is the full iw and the y offset is -LY. LY is doubled
                            // only after X_X and Y_Y are set. With A = 0, iy = 50 and LY = 40, the
                            // result is Sy = 90 and h = 80.
                            c_xx = iw;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LY = 2 * LY;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Wide://右中
                            // Wide takes half of ih as the y offset. With A = 0, iy = 50 and ih =
                            // 40, Sy becomes 70, and Lx = w = LX.
                            c_xx = LX;
                            c_yy = 0 - 0.5 * ih;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom:  //右中
                            // Zoom subtracts the rotated (LX, -LY), then doubles only LY, so the
                            // width is written as measured and the height as twice the distance.
                            c_xx = LX;
                            c_yy = 0 - LY;
                            C_xx = 0.0; //oox,ooy
                            try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                            catch { };
                            C_yy = 0.0; //oox,ooy
                            try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                            catch { };
                            X_X = ix - C_xx;
                            Y_Y = iy - C_yy;
                            LY = 2 * LY;
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY:
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // BR shares one offset, (LX, 0), across all modes and never doubles. With A = 0,
                // ix = 100 and LX = 60, X_X becomes 40 and Y_Y stays at iy.
                case "BR":
                    c_xx = LX;
                    c_yy = 0;
                    C_xx = 0.0; //oox,ooy
                    try { C_xx = c_xx * System.Math.Cos(2 * System.Math.PI * (ii) / 360) - c_yy * System.Math.Sin(2 * System.Math.PI * ii / 360); }
                    catch { };
                    C_yy = 0.0; //oox,ooy
                    try { C_yy = c_xx * System.Math.Sin(2 * System.Math.PI * (ii) / 360) + c_yy * System.Math.Cos(2 * System.Math.PI * ii / 360); }
                    catch { };
                    X_X = ix - C_xx;
                    Y_Y = iy - C_yy;

                    switch (foucusType)
                    {
                        // Hight here writes only Ly and h. Sx and Sy are left untouched even
                        // though X_X and Y_Y were computed.
                        case UserTool.UserStamp.FoucusType.Hight://右下
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        case UserTool.UserStamp.FoucusType.Zoom://右下
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["Ly"].Value = LY;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = LY;
                            break;
                        // Wide writes the shared point and LX to Lx and w, but leaves Ly and h as
                        // they were.
                        case UserTool.UserStamp.FoucusType.Wide:  // 右下 wide
                            dataGridView1.Rows[MouseStartStep].Cells["Sx"].Value = X_X;
                            dataGridView1.Rows[MouseStartStep].Cells["Sy"].Value = Y_Y;
                            dataGridView1.Rows[MouseStartStep].Cells["Lx"].Value = LX;
                            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = LX;
                            break;
                        case UserTool.UserStamp.FoucusType.TRY:   // 右下
                            double mX1 = mX - ix;
                            double mY1 = mY - iy;
                            double mCxx = 0.0; //oox,ooy
                            try { mCxx = mX1 * System.Math.Cos(2 * System.Math.PI * -(ii) / 360) - mY1 * System.Math.Sin(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            double mCyy = 0.0; //oox,ooy
                            try { mCyy = mX1 * System.Math.Sin(2 * System.Math.PI * -(ii) / 360) + mY1 * System.Math.Cos(2 * System.Math.PI * -ii / 360); }
                            catch { };
                            dataGridView1.Rows[MouseStartStep].Cells["m"].Value = mCxx;
                            break;
                        default:
                            break;
                    }
                    break;
                // An unrecognised Orign writes nothing to the grid. The dt_Stamp w and h values
                // set at the top of the method still keep the passed strings.
                default:
                    break;
            }
        }


        #endregion




    }
}
