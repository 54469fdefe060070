/*
 * Draws the stamp marking preview and loads and saves stamp program files. The preview is built
 * from stacked picture boxes. pictureBox_Masu holds a ruler-and-grid background,
 * pictureBox_CsvMarking holds the stamp drawing with a transparent background, and the edit and
 * simulation overlays are children of the marking box. PicM picks which layer to refresh; PicMcc
 * runs the stamp redraw on a worker thread that marshals PicMTT back to the UI thread. Dorow_Masu
 * stores PictureScale, the pixels-per-unit factor that the overlay dot routines reuse, so the grid
 * must be drawn before the dots line up. Stamp files are ETX-separated (character 0x03) text that
 * StampFileSaveFnc2 writes and setStampFileText reads back, extracting object files into the
 * StampFile folder.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data;
using System.IO.Ports;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Threading;
using Microsoft.VisualBasic;
using SketchBookSan.UserTool;
using SketchBookSan.UserForm;
using Size = System.Drawing.Size;
using Point = System.Drawing.Point;
using Pen = System.Drawing.Pen;
using Rectangle = System.Drawing.Rectangle;
using System.Configuration.Install;
using System.Collections.Generic;

using OpenCvSharp;

using OpenCvSharp.Detail;
using OpenCvSharp.Flann;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the barcode info dialog modally at the position stored under the
        /// "directBarcodeScan" key, then disposes it once it closes.
        /// </summary>
        private void DirectBarcodeMode()
        {
            Form_BarcodeInfo f = new Form_BarcodeInfo(this);
            int WindowsLeft, WindowsTop, WindowsWidth, WindowsHeight;
            // Only the left and top outputs are applied below; the returned width and height are
            // not used, so the dialog keeps its designed size.
            GetDaialogPosition("directBarcodeScan", out WindowsLeft, out WindowsTop, out WindowsWidth, out WindowsHeight);
            f.Left = WindowsLeft;
            f.Top = WindowsTop;
            // Manual start position is needed, otherwise WinForms ignores the Left and Top values
            // just assigned and centres the dialog itself.
            f.StartPosition = FormStartPosition.Manual;
            AddOwnedForm(f);
            f.ShowDialog();
            f.Dispose();

            return;

        }

        private void toolStripMenuItem_HideSetting_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts a fresh background redraw. If an earlier worker thread exists, it is interrupted
        /// first and PicMTContS counts how many times that happened.
        /// </summary>
        private void PicMcc()
        {
            if (t != null)
            {
                PicMTContS++;
                // An interrupt only takes effect when the old thread blocks, for example inside
                // Invoke; PicMT catches the resulting ThreadInterruptedException.
                t.Interrupt();
            }
            // A new thread is created on every call and the field t always points at the latest
            // one.
            t = new System.Threading.Thread(new System.Threading.ThreadStart(PicMT));
            t.Start();
        }
        /// <summary>
        /// Refreshes the preview for the current mode: the simulation dot in test mode, the orange
        /// selection rectangle in Select mode, or a full synchronous stamp redraw otherwise.
        /// </summary>
        private async void PicM()
        {
            // Skips the refresh when the mouse is not moving while a stamp draw is still counted
            // as running in PicMTCont.
            if (MouseMoving == false && PicMTCont != 0) { return; }
            // Passing false redraws the grid only when the marking box has changed size, which
            // keeps PictureScale consistent with the current box before any dot is placed.
            SizeAjast_pictureBox_Masu(false);

            if (user.CheckTestMode())
            {
                pictureBox_SimulationMode.Visible = true;
                pictureBox_Edit.Visible = false;

                double mx, my;
                float Dot;
                // GetXY supplies the tool position in work units and the dot diameter in pixels;
                // Drow_SimulationMode converts the position with PictureScale.
                userStamp.GetXY(out mx, out my, out Dot);
                Drow_SimulationMode(mx, my, Dot);
            }
            else
            {
                if (pictureType == PictureType.Select)
                {
                    pictureBox_SimulationMode.Visible = false;
                    pictureBox_Edit.Visible = true;
                    System.Drawing.Bitmap SelectBmp;
                    // Returns an empty bitmap the size of the marking box and lays the edit
                    // overlay over it, so the rectangle is drawn on a transparent layer.
                    SizeAjast_pictureBox_Edit(out SelectBmp);
                    Graphics gskpict = Graphics.FromImage(SelectBmp);
                    System.Drawing.Pen gpen = new Pen(Color.Orange);
                    try
                    {
                        // The rectangle uses the pixel coordinates kept in userStamp; a drawing
                        // exception is shown to the user instead of ending the refresh.
                        gskpict.DrawRectangle(gpen, userStamp.MouseRectPicselStartX, userStamp.MouseRectPicselStartY, userStamp.MouseRectPicselWidth, userStamp.MouseRectPicselHight);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }


                    // The Graphics object is released before the bitmap is handed to the picture
                    // box, which then owns the image.
                    gskpict.Dispose();
                    pictureBox_Edit.Image = SelectBmp;
                    SelectBmp = null;
                }
                else
                {

                    // Both overlays are hidden, so only the stamp layer and the grid beneath it
                    // stay visible.
                    pictureBox_SimulationMode.Visible = false;
                    pictureBox_Edit.Visible = false;
                    PicMTT();
                }
            }




        }
        /// <summary>
        /// Runs on the worker thread. Invoke blocks until the UI thread has finished PicMTT, so the
        /// stopwatch measures the full redraw including any wait in the UI queue.
        /// </summary>
        private void PicMT()
        {
            try
            {
                Stopwatch sw = new Stopwatch();

                // 計測を開始
                sw.Start();
                Invoke(new Action(PicMTT));

                // 計測を終了
                sw.Stop();

                // 経過時間を取得
                TimeSpan ts = sw.Elapsed;

                // Milliseconds is only the millisecond component of the elapsed time, so a 1.2
                // second redraw is stored as "200".
                tttime = ts.Milliseconds.ToString();
            }
            catch (System.Threading.ThreadInterruptedException ex)
            {
                // スレッドが中断された場合の処理
                Console.WriteLine("スレッドが中断されました: " + ex.Message);
            }
        }

        /// <summary>
        /// Draws the grid and the stamps into one bitmap on pictureBox_CsvMarking. It has no
        /// re-entry guard, and an exception inside the outer try is swallowed without a message.
        /// </summary>
        private void PicMTTBuckup()
        {
            Graphics gg; PictureBox selectedPictureBox = pictureBox_CsvMarking;
            ViewupdateCounta++;
            System.GC.Collect();


            if (selectedPictureBox.Height <= 0) { return; }
            if (selectedPictureBox.Width == 0) { return; }
            int pPixel_0d = selectedPictureBox.Width;
            int pPixel_1d = selectedPictureBox.Height;
            Bitmap bmp;
            // The size is passed by reference, so BmpEaria can change the dimensions before the
            // bitmap is allocated.
            BmpEaria(ref pPixel_0d, ref pPixel_1d);

            Size Panel1Size = splitContainer1.Panel1.ClientSize;
            // This must be set before Dorow_Masu, which divides by it to choose tick spacing. For
            // example, a 1000 px bitmap, a 1100 px panel and a DpiScale of 1 give 1000 / 1050,
            // about 0.952.
            SatampPictureRate = pPixel_0d / (Panel1Size.Width - (50.0 * DpiScale));
            #region "必要なら表示オフ"

            try
            {
                bmp = new Bitmap(pPixel_0d, pPixel_1d);
            }
            catch (Exception exe)
            {
                MessageBox.Show("例外エラーは拾えているよ" + exe.ToString());
                return;
            }



            #endregion

            PicMTCont++;
            double X = userStamp.tool.ToolX;
            double Y = userStamp.tool.ToolY;
            try
            {
                gg = System.Drawing.Graphics.FromImage(bmp);
                // The page counts SplitX + 1 and SplitY + 1 make the scale fit the whole
                // multi-page sheet rather than a single page.
                double Rate = Dorow_Masu(ref gg, pictureBox_CsvMarking.Width, pictureBox_CsvMarking.Height, X, Y, (int)((userStamp.SplitX) + 1), (int)((userStamp.SplitY) + 1));

                if (true == user.ComimucationCheck())
                {
                    userStamp._TimeMB = user._TimeMB;
                }
                userStamp.setSerialDataView(user.mbInfomation);
                try
                {
                    // Tool coordinates are multiplied by the page count in each direction before
                    // being handed to the stamp renderer.
                    userStamp.GrphicStamp(ref gg, pictureBox_CsvMarking.Width, pictureBox_CsvMarking.Height, X * (userStamp.SplitX + 1), Y * (userStamp.SplitY + 1) //
                             , user._moouseMoveFlag);
                }
                catch (Exception e)
                {
                }

                userStamp.DataGridView_Check(dataGridView1);
                if (DDDDDDFlag == true)
                {
                    DDDDDDFlag = false;
                    dataGridView1.ClearSelection();

                    if (-1 < userStamp.FoucusStep)
                    {
                        if (userStamp.NearMouseCheckFlag == false)
                        {
                            MouseStartStep = userStamp.FoucusStep;
                        }
                        dataGridView1.Rows[userStamp.FoucusStep].Selected = true;
                        for (int jj = 0; jj < userStamp.LineEnable.Length; jj++)
                        {
                            if (true == userStamp.LineEnable[jj]) { dataGridView1.Rows[jj].Selected = true; }
                        }
                    }
                    try
                    {
                        userStamp.GrphicStamp(ref gg, pictureBox_CsvMarking.Width, pictureBox_CsvMarking.Height, X * (userStamp.SplitX + 1), Y * (userStamp.SplitY + 1) //
                             , user._moouseMoveFlag);
                    }
                    catch (Exception e)
                    {
                    }
                }
                if (true == FFF) { bmp = bmpAutoMode; }
                selectedPictureBox.Image = bmp;

                gg.Dispose();

                if (true == FFC) { bmpAutoMode = bmp; }
            }
            catch (Exception e)
            {
            }
            PicMTCont--;
        }
        /// <summary>
        /// Redraws the stamp layer on the UI thread into a new transparent bitmap, synchronises the
        /// grid-row selection when DDDDDDFlag is set, and assigns the result to
        /// pictureBox_CsvMarking. The grid itself is not drawn here; it lives on pictureBox_Masu
        /// beneath.
        /// </summary>
        private void PicMTT()
        {
            Graphics gg; PictureBox selectedPictureBox = pictureBox_CsvMarking;
            ViewupdateCounta++;
            System.GC.Collect();

            if (selectedPictureBox.Height <= 0) { return; }
            if (selectedPictureBox.Width == 0) { return; }
            // Re-entry guard. A second call while a draw is in progress returns at once, and every
            // exit path below clears the flag.
            if (PictWorkingF == true) { return; }
            PictWorkingF = true;

            int Width = selectedPictureBox.Width;
            int Height = selectedPictureBox.Height;

            Bitmap bmp;
            // BmpEaria may change the size used for the bitmap, but GrphicStamp below is still
            // given the picture box's own width and height.
            BmpEaria(ref Width, ref Height);

            Size Panel1Size = splitContainer1.Panel1.ClientSize;
            // The rate is refreshed here so the next Dorow_Masu call picks its tick spacing from
            // the current panel width.
            SatampPictureRate = Width / (Panel1Size.Width - (50.0 * DpiScale));

            #region "必要なら表示オフ"

            try
            {
                // A new Bitmap(width, height) starts fully transparent, which lets the grid on
                // pictureBox_Masu show through everywhere no stamp is drawn.
                bmp = new Bitmap(Width, Height);
            }
            catch (Exception exe)
            {
                PictWorkingF = false;
                MessageBox.Show("例外エラーは拾えているよ" + exe.ToString());
                return;
            }



            #endregion

            // PicMTCont counts draws in progress, and PicM checks it to skip refreshes. The early
            // returns above leave it unchanged.
            PicMTCont++;
            double X = userStamp.tool.ToolX;
            double Y = userStamp.tool.ToolY;
            try
            {
                gg = System.Drawing.Graphics.FromImage(bmp);

                // The timing value is copied into the stamp model only while communication is
                // active; the serial data view is updated on every draw.
                if (user.ComimucationCheck() == true)
                {
                    userStamp._TimeMB = user._TimeMB;
                }
                userStamp.setSerialDataView(user.mbInfomation);
                try
                {
                    // A failure inside the stamp renderer is swallowed, and drawing continues with
                    // the grid selection step.
                    userStamp.GrphicStamp(ref gg, selectedPictureBox.Width, selectedPictureBox.Height, X * (userStamp.SplitX + 1), Y * (userStamp.SplitY + 1) //
                             , user._moouseMoveFlag);
                }
                catch (Exception e)
                {
                    PictWorkingF = false;
                }

                userStamp.DataGridView_Check(dataGridView1);
                // When DDDDDDFlag is set, the grid selection is rebuilt: the focused step row plus
                // every row whose LineEnable entry is true. The stamps are then drawn a second
                // time onto the same bitmap.
                if (DDDDDDFlag == true)
                {
                    DDDDDDFlag = false;
                    dataGridView1.ClearSelection();

                    if (-1 < userStamp.FoucusStep)
                    {
                        // MouseStartStep follows the focused step only when the focus did not come
                        // from the near-mouse check.
                        if (userStamp.NearMouseCheckFlag == false)
                        {
                            MouseStartStep = userStamp.FoucusStep;
                        }
                        // FoucusStep and every index in LineEnable are used directly as row
                        // indexes, so they must stay below dataGridView1.Rows.Count.
                        dataGridView1.Rows[userStamp.FoucusStep].Selected = true;
                        for (int jj = 0; jj < userStamp.LineEnable.Length; jj++)
                        {
                            if (true == userStamp.LineEnable[jj]) { dataGridView1.Rows[jj].Selected = true; }
                        }
                    }
                    try
                    {
                        userStamp.GrphicStamp(ref gg, selectedPictureBox.Width, selectedPictureBox.Height, X * (userStamp.SplitX + 1), Y * (userStamp.SplitY + 1) //
                             , user._moouseMoveFlag);
                    }
                    catch (Exception e)
                    {
                        PictWorkingF = false;
                    }
                }
                // When FFF is set, the bitmap just drawn is discarded and the stored bmpAutoMode
                // is shown instead. When FFC is set, the shown bitmap is kept in bmpAutoMode for
                // later use.
                if (true == FFF) { bmp = bmpAutoMode; }
                selectedPictureBox.Image = bmp;

                gg.Dispose();

                if (true == FFC) { bmpAutoMode = bmp; }
            }
            catch (Exception e)
            {
                PictWorkingF = false;
                MessageBox.Show("210930:" + e.ToString());
            }
            PictWorkingF = false;
            PicMTCont--;
        }

        /// <summary>
        /// Resizes pictureBox_Masu to match the marking box and draws the ruler and grid background
        /// into it. The marking box is made its child so the marking layer sits on top.
        /// </summary>
        private void SizeAjast_pictureBox_Masu(bool reDrow)
        {
            System.Drawing.Bitmap bmp;
            int px = pictureBox_CsvMarking.Width;
            int py = pictureBox_CsvMarking.Height;
            bmp = new Bitmap(px, py);
            System.GC.Collect();
            // Without reDrow, nothing is redrawn while the two boxes already have the same size,
            // so a scale change at a constant size needs reDrow set to true.
            if (reDrow == false && pictureBox_CsvMarking.Size == pictureBox_Masu.Size) return;

            pictureBox_Masu.ClientSize = new Size(px, py);
            pictureBox_Masu.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Masu.Location = new Point(0, 0);
            // Making the marking box a child of the grid box lets its transparent background show
            // the grid drawn here.
            pictureBox_CsvMarking.Parent = pictureBox_Masu;

            if (pictureBox_CsvMarking.Height <= 0) { return; }
            if (pictureBox_CsvMarking.Width == 0) { return; }
            BmpEaria(ref px, ref py);

            Size Panel1Size = splitContainer1.Panel1.ClientSize;
            // This is updated before Dorow_Masu because Dorow_Masu reads it to choose the tick
            // spacing.
            SatampPictureRate = px / (Panel1Size.Width - (50.0 * DpiScale));

            try
            {
                bmp = new Bitmap(px, py);
            }
            catch (Exception exe)
            {
                MessageBox.Show("例外エラーは拾えているよ" + exe.ToString());
                return;
            }
            double X = userStamp.tool.ToolX;
            double Y = userStamp.tool.ToolY;
            Graphics gd = System.Drawing.Graphics.FromImage(bmp);

            // Dorow_Masu also stores PictureScale, which the overlay dot routines use to turn work
            // units into pixels.
            Dorow_Masu(ref gd, pictureBox_Masu.Width, pictureBox_Masu.Height, X, Y, userStamp.SplitX + 1, userStamp.SplitY + 1);
            pictureBox_Masu.Image = bmp;
            gd.Dispose();
        }

        /// <summary>
        /// Shows the simulation overlay with a single 10×10 blue square at pixel (10, 10) on an
        /// otherwise transparent layer.
        /// </summary>
        private void ini_pictureBox_SimulationMode()
        {
            System.Drawing.Bitmap overlay;
            SizeAjast_pictureBox_SimulationMode(out overlay);
            Graphics g2 = Graphics.FromImage(overlay);

            g2.Clear(Color.Transparent);

            System.Drawing.SolidBrush DotBrush = new System.Drawing.SolidBrush(Color.Blue);
            g2.FillRectangle(DotBrush, 10, 10, 10, 10);
            g2.Dispose();

            pictureBox_SimulationMode.Image = overlay;
            pictureBox_SimulationMode.Visible = true;
        }

        /// <summary>
        /// Returns a blank bitmap the size of the marking box and places the edit overlay exactly
        /// over it at (0, 0), as a child with a transparent background, so only what is drawn on
        /// the bitmap covers the stamps.
        /// </summary>
        private void SizeAjast_pictureBox_Edit(out System.Drawing.Bitmap overlay)
        {
            int px = pictureBox_CsvMarking.Width;
            int py = pictureBox_CsvMarking.Height;
            overlay = new Bitmap(px, py);
            //ファイル編集モード用ウィンドウ
            pictureBox_Edit.ClientSize = new Size(px, py);
            pictureBox_Edit.BackColor = System.Drawing.Color.Transparent;
            pictureBox_Edit.Location = new Point(0, 0);
            pictureBox_Edit.Parent = pictureBox_CsvMarking;
        }

        /// <summary>
        /// Draws a blue dot of diameter Dot centred on work position (mx, my) in the edit overlay,
        /// replacing whatever the overlay showed before.
        /// </summary>
        private void Drow_StampEdit(double mx, double my, double Dot)
        {
            int JikuOffset = 0;
            System.Drawing.Bitmap overlay;
            SizeAjast_pictureBox_Edit(out overlay);
            Graphics g2 = Graphics.FromImage(overlay);

            try
            {
                // Falls back to an axis offset of 50 px if reading it from userStamp throws.
                JikuOffset = userStamp._Jiku_Offset;
            }
            catch (Exception e)
            {
                JikuOffset = 50;
            }

            int my1 = userStamp.SplitX;
            int my2 = userStamp.SplitY;
            int px = pictureBox_CsvMarking.Width;
            int py = pictureBox_CsvMarking.Height;

            double m = (double)PictureScale;
            double jk = (double)JikuOffset;

            g2.Clear(Color.Transparent);

            System.Drawing.SolidBrush DotBrush = new System.Drawing.SolidBrush(Color.Blue);
            // Pixel position is PictureScale × coordinate + axis offset, minus half the diameter
            // to centre the dot. For example, a scale of 3.6, mx of 100, offset of 50 and Dot of
            // 10 gives (int)(360 + 50 − 5) = 405.
            g2.FillEllipse(DotBrush, (int)(m * mx + jk - Dot / 2), (int)(m * my + jk - Dot / 2), (int)Dot, (int)Dot);
            g2.Dispose();

            pictureBox_Edit.Image = overlay;
        }

        /// <summary>
        /// Same layering as SizeAjast_pictureBox_Edit, but for the simulation overlay.
        /// </summary>
        private void SizeAjast_pictureBox_SimulationMode(out System.Drawing.Bitmap overlay)
        {
            int px = pictureBox_CsvMarking.Width;
            int py = pictureBox_CsvMarking.Height;
            overlay = new Bitmap(px, py);
            //シュミレーションモード用ウィンウ
            pictureBox_SimulationMode.ClientSize = new Size(px, py);
            pictureBox_SimulationMode.BackColor = System.Drawing.Color.Transparent;
            pictureBox_SimulationMode.Location = new Point(0, 0);
            pictureBox_SimulationMode.Parent = pictureBox_CsvMarking;
        }

        /// <summary>
        /// Draws the simulation position as a green dot, using the same unit-to-pixel mapping as
        /// Drow_StampEdit, and clears the previous dot first.
        /// </summary>
        private void Drow_SimulationMode(double mx, double my, double Dot)
        {
            int JikuOffset = 0;
            System.Drawing.Bitmap overlay;
            SizeAjast_pictureBox_SimulationMode(out overlay);
            Graphics g2 = Graphics.FromImage(overlay);

            try
            {
                JikuOffset = userStamp._Jiku_Offset;
            }
            catch (Exception e)
            {
                JikuOffset = 50;
            }

            int my1 = userStamp.SplitX;
            int my2 = userStamp.SplitY;
            int px = pictureBox_CsvMarking.Width;
            int py = pictureBox_CsvMarking.Height;

            double m = (double)PictureScale;
            double jk = (double)JikuOffset;

            g2.Clear(Color.Transparent);

            System.Drawing.SolidBrush DotBrush = new System.Drawing.SolidBrush(Color.Green);
            g2.FillEllipse(DotBrush, (int)(m * mx + jk - Dot / 2), (int)(m * my + jk - Dot / 2), (int)Dot, (int)Dot);
            g2.Dispose();

            pictureBox_SimulationMode.Image = overlay;
        }

        /// <summary>
        /// Clicking the simulation overlay clears it and draws a 10×10 blue square with its
        /// top-left corner at the click point.
        /// </summary>
        private void pictureBox_SimulationMode_MouseClick(object sender, MouseEventArgs e)
        {
            System.Drawing.Bitmap overlay;
            SizeAjast_pictureBox_SimulationMode(out overlay);
            Graphics g2 = Graphics.FromImage(overlay);
            g2.Clear(Color.Transparent);
            System.Drawing.SolidBrush DotBrush = new System.Drawing.SolidBrush(Color.Blue);
            g2.FillRectangle(DotBrush, e.X, e.Y, 10, 10);
            g2.Dispose();
            pictureBox_SimulationMode.Image = overlay;
        }
        /// <summary>
        /// Returns the pixels-per-unit scale that fits an mx × my work area into a px × py bitmap.
        /// It leaves room for the axis offset and the margin, and uses whichever dimension runs out
        /// first.
        /// </summary>
        public double GateGrowScale(int px, int py, double mx, double my)
        {
            int JikuOffset;
            int PX, Py;
            double PictComRxRy, marurxry;
            int yobun;

            PX = (int)(px - 1);
            Py = (int)(py - 1);
            try
            {
                JikuOffset = userStamp._Jiku_Offset;
                yobun = userStamp.yobunX;
            }
            catch (Exception e)
            {
                // If userStamp cannot supply the values, the fallbacks are an axis offset of 50 px
                // and a margin of 30 px.
                JikuOffset = 50;
                yobun = 30;
            }

            PictComRxRy = (double)px / (double)py;
            marurxry = (double)(mx / my);

            double h;
            // If the bitmap is relatively wider than the work area, the height limits the fit,
            // otherwise the width does. For example, with 800×600 px, a 200×100 work area, offset
            // 50 and margin 30: 1.33 is not greater than 2, so h = (799 − 50 − 30) / 200 ≈ 3.6.
            if (PictComRxRy > marurxry)
            {
                h = (double)(Py - JikuOffset - (yobun)) / (double)my;
            }
            else
            {
                h = (double)(PX - JikuOffset - (yobun)) / (double)mx;
            }

            return h;



        }

        /// <summary>
        /// Draws the ruler and grid background. It computes the scale for the full sheet, fills one
        /// page area white, draws labelled major ticks and unlabelled minor ticks along the top and
        /// left, then the grid lines, then a black border round the page, and returns the scale.
        /// </summary>
        public double Dorow_Masu(ref Graphics g, int px, int py, double mx, double my, int pageX, int pageY)
        {
            int PX, Py;
            PX = (int)(px - 1);
            Py = (int)(py - 1);
            int JikuOffset;
            int yobun;
            try
            {
                JikuOffset = userStamp._Jiku_Offset;
                yobun = userStamp.yobunX;
            }
            catch (Exception e)
            {
                JikuOffset = 50;
            }

            //圧縮サイズに対するピクチャボックスの撮影範囲サイズ
            double rr = GateGrowScale(px, py, mx * pageX, my * pageY);
            PictureScale = rr;


            // Only one page, mx × my units, is filled white, starting at the axis offset.
            g.FillRectangle(System.Drawing.Brushes.White, JikuOffset, JikuOffset, (int)(rr * mx), (int)(rr * my));
            double MSULY, MSSLY, MSMLY;

            #region "寸法ごとの、目盛り値"
            // The tick spacing comes from the page width divided by SatampPictureRate: the
            // labelled major step, the minor tick step and the grid-line step. For example, mx of
            // 300 and a rate of 0.952 give about 315, which selects 10, 1 and 2 units.
            if ((mx / SatampPictureRate) > 1000)
            {
                MSULY = 200;
                MSSLY = 25;
                MSMLY = 100;
            }
            else if ((mx / SatampPictureRate) > 200)
            {
                MSULY = 10;
                MSSLY = 1;
                MSMLY = 2;
            }
            else if ((mx / SatampPictureRate) > 100)
            {
                MSULY = 5;
                MSSLY = 1;
                MSMLY = 2;
            }
            else if ((mx / SatampPictureRate) > 50)
            {
                MSULY = 4;
                MSSLY = 0.5;
                MSMLY = 1;
            }
            else if ((mx / SatampPictureRate) > 20)
            {
                MSULY = 2;
                MSSLY = 0.2;
                MSMLY = 0.5;
            }
            else if ((mx / SatampPictureRate) > 10)
            {
                MSULY = 1;
                MSSLY = 0.1;
                MSMLY = 0.25;
            }
            else if ((mx / SatampPictureRate) > 5)
            {
                MSULY = 0.5;
                MSSLY = 0.05;
                MSMLY = 0.1;
            }
            else if ((mx / SatampPictureRate) > 2)
            {
                MSULY = 0.2;
                MSSLY = 0.02;
                MSMLY = 0.05;
            }
            else if ((mx / SatampPictureRate) > 1)
            {
                MSULY = 0.1;
                MSSLY = 0.01;
                MSMLY = 0.025;
            }
            else if ((mx / SatampPictureRate) > 0.5)
            {
                MSULY = 0.05;
                MSSLY = 0.005;
                MSMLY = 0.01;
            }
            else if ((mx / SatampPictureRate) > 0.2)
            {
                MSULY = 0.02;
                MSSLY = 0.002;
                MSMLY = 0.005;
            }
            else
            {
                MSULY = 0.01;
                MSSLY = 0.001;
                MSMLY = 0.0025;
            }
            #endregion

            Font scaleFont = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.Name, 8);

            // Each loop runs in work units up to the bitmap width divided by the scale, and
            // converts each step back to pixels with i × rr + offset. Major ticks run from y = 25
            // down to the axis, with the label at y = 10.
            for (double i = 0; i <= g.VisibleClipBounds.Width / rr; i += MSULY)
            {
                g.DrawLine(Pens.Green, (int)(i * rr + JikuOffset), 25, (int)(i * rr + JikuOffset), (int)(JikuOffset));
                g.DrawString(i.ToString(), scaleFont, Brushes.Black, (int)(i * rr + JikuOffset) - 5, 10);
            }
            // Minor ticks start at y = 40, so they are shorter than the major ticks that start at
            // 25.
            for (double i = 0; i <= g.VisibleClipBounds.Width / rr; i += MSSLY)
            {
                g.DrawLine(Pens.Green, (int)(i * rr + JikuOffset), 40, (int)(i * rr + JikuOffset), (int)(JikuOffset));
            }

            for (double i = 0; i <= g.VisibleClipBounds.Height / rr; i += MSULY)
            {
                g.DrawLine(Pens.Green, 25, (int)(i * rr + JikuOffset), (int)(JikuOffset), (int)(i * rr + JikuOffset));
                g.DrawString(i.ToString(), scaleFont, Brushes.Black, 10, (int)(i * rr + JikuOffset) - 5);
            }
            for (double i = 0; i <= g.VisibleClipBounds.Height / rr; i += MSSLY)
            {
                g.DrawLine(Pens.Green, 40, (int)(i * rr + JikuOffset), (int)(JikuOffset), (int)(i * rr + JikuOffset));
            }
            // Light grey grid lines cross the whole bitmap, to PX and Py, not just the white page.
            for (double i = 0; i <= g.VisibleClipBounds.Width / rr; i += MSMLY)
            {
                g.DrawLine(Pens.Gainsboro, (int)(i * rr + JikuOffset), JikuOffset, (int)(i * rr + JikuOffset), Py);

            }
            for (double i = 0; i <= g.VisibleClipBounds.Height / rr; i += MSMLY)
            {
                g.DrawLine(Pens.Gainsboro, JikuOffset, (int)(i * rr + JikuOffset), PX, (int)(i * rr + JikuOffset));

            }
            // The border corners are the page size in pixels plus the axis offset, matching the
            // white fill.
            int WidthRR, HeightRR;
            WidthRR = (int)(rr * mx) + JikuOffset;
            HeightRR = (int)(rr * my) + JikuOffset;
            g.DrawLine(Pens.Black, JikuOffset, JikuOffset, JikuOffset, HeightRR);
            g.DrawLine(Pens.Black, JikuOffset, HeightRR, WidthRR, HeightRR);
            g.DrawLine(Pens.Black, WidthRR, HeightRR, WidthRR, JikuOffset);
            g.DrawLine(Pens.Black, WidthRR, JikuOffset, JikuOffset, JikuOffset);

            return rr;
        }


        private void Form1_ResizeEnd(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Once attached, even an empty handler stops the grid from showing its default error
        /// dialog, so data errors are silently ignored.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
        /// <summary>
        /// Loads an ETX-separated stamp program. Part 1 is the program text for the grid, and each
        /// later name-and-data pair becomes a file written under StampFile. Null or empty text
        /// starts a blank program with a fresh undo table.
        /// </summary>
        public void setStampFileText(String Text)
        {
            userStamp.mousfunction = UserStamp.MouseFunction.Non;
            if (Text == null || Text == "")
            {
                userStamp.MakeNew(dataGridView1);
                initUndoTable();
                return;
            }
            // Non-empty text must contain at least one ETX, because split[1] is read without a
            // length check.
            String[] split = Text.Split(new Char[] { '\x0003' });
            bool[] isSaveReady = new bool[3];
            userStamp.SetRcvDataToDataGrid(split[1], ref isSaveReady);
            // Four or more parts mean at least one object pair. For example, six parts give the
            // pairs (2, 3) and (4, 5).
            if (4 <= split.Length) //JIGファイル群がある場合
            {
                for (int k = 2; k < split.Length; k += 2)
                {
                    try
                    {
                        // The first ten characters of each name entry are dropped before it is
                        // joined to the StampFile folder. An odd trailing name without data raises
                        // an index error, and the empty catch skips it.
                        string path = "StampFile\\" + split[k].Remove(0, 10);
                        string text = split[k + 1];
                        // Any name that resolves outside the StampFile folder is skipped, so ".."
                        // segments cannot write elsewhere.
                        if (!IsInsideStampFolder(path)) { continue; }
                        StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
                        sw.Write(text);
                        sw.Close();
                    }
                    catch { }
                }
            }
            // After the view is updated, every stamp row goes through OrignTranse before the
            // vertical pitch is set.
            UpdateStampView("setStampFileText");
            for (int v = 0; v < userStamp.dt_Stamp.Rows.Count; v++)
                userStamp.OrignTranse(v, userStamp.dt_Stamp);
            VerticalPitchSetY();
        }
        public void setStampFileTextOLD(String Text)
        {
            userStamp.mousfunction = UserStamp.MouseFunction.Non;
            if (Text == null)
            {
                userStamp.MakeNew(dataGridView1);
                initUndoTable();
                return;
            }
            String[] split = new String[] { "/*OBJ*/\r\n" };
            String[] s;
            s = Text.Split(split, StringSplitOptions.None);
            bool[] isSaveReady = new bool[3];

            userStamp.SetRcvDataToDataGrid(s[0], ref isSaveReady);
            if (1 < s.Length) //JIGファイル群がある場合
            {
                split = new String[] { "NAME" };
                String[] s2;
                s2 = s[1].Split(split, StringSplitOptions.None);
                for (int j = 1; j < s2.Length; j++)
                {

                    // In each entry the first six characters are the file name, and the content
                    // starts after eight characters, so two characters after the name are skipped.
                    // There is no catch, so a short entry throws.
                    string path = "StampFile\\" + s2[j].Substring(0, 6);
                    string text = s2[j].Remove(0, 8);
                    if (!IsInsideStampFolder(path)) { continue; }
                    StreamWriter sw = new StreamWriter(path, false, Encoding.Default);


                    sw.Write(text);
                    sw.Close();
                }
            }
            UpdateStampView("def");
            for (int i = 0; i < userStamp.dt_Stamp.Rows.Count; i++)
                userStamp.OrignTranse(i, userStamp.dt_Stamp);
            VerticalPitchSetY();
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks the prefix case-insensitively. The
        /// single trailing separator on the base means a sibling such as "StampFile2" does not
        /// match. For example, "StampFile\..\a.txt" resolves outside and returns false.
        /// </summary>
        private static bool IsInsideStampFolder(string path)
        {
            string baseDir = Path.GetFullPath("StampFile").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(path);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        #region Event
        /// <summary>
        /// Handles all stamp-file menu items in one place by switching on the clicked item's Name.
        /// The preview is refreshed at the end, whether or not a dialog was cancelled.
        /// </summary>
        private void newFileNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsmi = (ToolStripMenuItem)sender;
            switch (tsmi.Name)
            {
                case "newFileNToolStripMenuItem":
                    // A new program clears OpenStampFileName, so the next Save asks for a file
                    // name.
                    userStamp.MakeNew(dataGridView1);
                    OpenStampFileName = "";
                    toolStripComboBox_StampFileNo.SelectedIndex = 0;
                    break;
                case "openOToolStripMenuItem":
                    {
                        // Mouse control is stopped before the file dialog opens. The dialog starts
                        // in the saved folder, or in StampFile under the current directory when
                        // none is saved or the setting cannot be read.
                        StopMouseControlF = true;
                        openFileDialog1.Filter = "Stamp File |*.Stamp";
                        openFileDialog1.DefaultExt = "Stamp";
                        openFileDialog1.FileName = "000.stamp";
                        try
                        {
                            if (Properties.Settings.Default.FolderOS_StampFile == "")
                            {
                                openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
                            }
                            else
                            {
                                openFileDialog1.InitialDirectory = Properties.Settings.Default.FolderOS_StampFile;
                            }

                        }
                        catch
                        {
                            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
                        }
                    }
                    // The old-format path clears OpenStampFileName, so a later Save goes to Save
                    // As.
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        System.Windows.Forms.MessageBox.Show("2024/7/04");
                        ObjCount = 0;
                        OpenStampFileName = "";
                        textBox_StampProgram.Text = StampFoleReadFuncOLD(openFileDialog1.FileName);
                        PrgFileHistroy.AddFileHistory(openFileDialog1.FileName);
                        UpdateLoadFileHistory();
                        Properties.Settings.Default.FolderOS_StampFile = openFileDialog1.InitialDirectory;
                        Properties.Settings.Default.Save();
                        toolStripComboBox_StampFileNo.SelectedIndex = 0;
                    }
                    break;
                case "openNewFuncOToolStripMenuItem":
                    {
                        StopMouseControlF = true;
                        openFileDialog1.Filter = "Stamp File |*.STM";
                        openFileDialog1.DefaultExt = "STM";
                        openFileDialog1.FileName = "000.STM";
                        try
                        {
                            if (Properties.Settings.Default.FolderOS_StampFile == "")
                            {
                                openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
                            }
                            else
                            {
                                openFileDialog1.InitialDirectory = Properties.Settings.Default.FolderOS_StampFile;
                            }

                        }
                        catch
                        {
                            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
                        }
                    }
                    break;
                case "saveSToolStripMenuItem":
                    // Without an open file name, Save behaves as "save as new", which writes the
                    // file but does not record its name, so the following Save asks again.
                    if (OpenStampFileName == "")
                    {
                        StampFileSaveAS();
                    }
                    else
                    {
                        textBox_StampProgram.Text = StampFileSaveFnc2(OpenStampFileName);
                        PrgFileHistroy.AddFileHistory(OpenStampFileName);
                        UpdateLoadFileHistory();
                    }
                    break;
                case "saveAsToolStripMenuItem":
                    StampFileSaveAS(true);
                    break;
                // Writes a copy to a chosen file while the currently open file name stays
                // unchanged.
                case "saveAsNewAToolStripMenuItem":
                    StampFileSaveAS();
                    break;
            }

            // The new-format dialog is shown here, after the switch, rather than inside its case;
            // this path and Save as record OpenStampFileName, which Save later reuses.
            if (tsmi.Name == "openNewFuncOToolStripMenuItem")
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ObjCount = 0;
                    toolStripComboBox_StampFileNo.SelectedIndex = 0;
                    userStamp.FoucusStep = -1;
                    textBox_StampProgram.Text = StampFoleReadFunc(openFileDialog1.FileName);
                    PrgFileHistroy.AddFileHistory(openFileDialog1.FileName);
                    UpdateLoadFileHistory();
                    Properties.Settings.Default.FolderOS_StampFile = openFileDialog1.InitialDirectory;
                    Properties.Settings.Default.Save();
                    OpenStampFileName = openFileDialog1.FileName;
                    userStamp.StampFileName = Path.GetFileName(openFileDialog1.FileName);
                }
            }
            UpdateStampView("def");
        }
        /// <param name="open">Save as: the saved file becomes the open one, which Save then writes.</param>
        private void StampFileSaveAS(bool open = false)
        {
            saveFileDialog1.Filter = "Stamp File |*.STM";
            saveFileDialog1.DefaultExt = "STM";

            try
            {
                if (Properties.Settings.Default.FolderOS_StampFile == "")
                {
                    saveFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
                }
                else
                {
                    saveFileDialog1.InitialDirectory = Properties.Settings.Default.FolderOS_StampFile;
                }

            }
            catch
            {
                saveFileDialog1.InitialDirectory = Directory.GetCurrentDirectory() + @"\StampFile";
            }
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox_StampProgram.Text = StampFileSaveFnc2(saveFileDialog1.FileName);
                PrgFileHistroy.AddFileHistory(saveFileDialog1.FileName);
                UpdateLoadFileHistory();
                Properties.Settings.Default.FolderOS_StampFile = openFileDialog1.InitialDirectory;
                Properties.Settings.Default.Save();
                if (open)
                {
                    OpenStampFileName = saveFileDialog1.FileName;
                    userStamp.StampFileName = Path.GetFileName(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the whole file with Encoding.Default, the encoding StampFileSaveFnc2 writes with,
        /// then loads it and returns the raw text for display.
        /// </summary>
        public string StampFoleReadFunc(String SaveName)
        {

            StreamReader sr = new StreamReader(SaveName, Encoding.Default);
            string Text = sr.ReadToEnd();
            sr.Close();
            setStampFileText(Text);
            return Text;
        }

        private string StampFoleReadFuncOLD(String SaveName)
        {

            StreamReader sr = new StreamReader(SaveName, Encoding.Default);
            string Text = sr.ReadToEnd();
            sr.Close();
            setStampFileTextOLD(Text);
            return Text;
        }

        /// <summary>
        /// Serialises the program into the ETX layout that setStampFileText reads: a fixed
        /// "1:FILE\000.txt" header, the program text, then a name and data pair for each object
        /// entry. It overwrites SaveName and returns the full text.
        /// </summary>
        string StampFileSaveFnc2(String SaveName)
        {
            string Text;
            Text = userStamp.MakeSendStampData();
            // The text box briefly shows only the program part; both callers then replace it with
            // the full returned text.
            textBox_StampProgram.Text = Text;
            Text = "1:" + "FILE\\000.txt" + "\x0003" + Text;

            userStamp.MakeStampObjFileList(user.StampFileNo, "FILE");
            String[] kk, mm;
            kk = userStamp._LStampObjNo;
            mm = userStamp._LStampObjData;
            if (1 < kk.Length)
            {
                // Index 0 of the object lists is skipped. For example, lists of length 3 give six
                // parts in total: header, program, then two name and data pairs.
                for (int i = 1; i < kk.Length; i++)
                {
                    Text += "\x0003" + "1:" + "OBJ\\" + kk[i] + ".MBD";
                    Text += "\x0003" + mm[i];
                }
            }

            StreamWriter sw = new StreamWriter(SaveName, false, Encoding.Default);
            sw.Write(Text);
            sw.Close();
            return Text;
        }


        #endregion
    }

}
