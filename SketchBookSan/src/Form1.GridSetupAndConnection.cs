/*
 * Sets up the stamp grid (binding, column order, visibility, header colors and widths from saved
 * settings), opens and closes the USB, LAN or WIFI link, and runs the periodic UI timer that
 * refreshes the view and the window title. ini_DataGridView1 has to run first. It creates
 * userStamp and binds dt_Stamp, and the later order, width and visibility code looks grid columns
 * up by name. Opening a connection restarts timer1 at 200 ms. Each tick then reads device state
 * from user.mbInfomation, sets reDorow when a redraw is needed, and rebuilds the title text and
 * status labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.FileIO;
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using static SketchBookSan.UserTool.User;
/// <summary>
/// PM PrintingDeviceModel Printer Mark
/// CSV
/// </summary>
namespace SketchBookSan
{
    public partial class Form1 : Form
    {

        private void ini_DataGridView1()
        {

            // Creates the stamp model that owns dt_Stamp; the mapping below reads its column
            // names, so this must come first.
            userStamp = new UserStamp(dataGridView1, uf, user);  //DataTable

            // With AutoGenerateColumns off, the designer-defined grid columns are linked to table
            // columns only through the DataPropertyName values set next. Each name must exist in
            // both the grid and dt_Stamp: both indexers return null for a missing name, and the
            // line then throws NullReferenceException.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.Columns["No"].DataPropertyName = userStamp.dt_Stamp.Columns["No"].ColumnName;
            dataGridView1.Columns["Mark"].DataPropertyName = userStamp.dt_Stamp.Columns["Mark"].ColumnName;
            dataGridView1.Columns["Cmd"].DataPropertyName = userStamp.dt_Stamp.Columns["Cmd"].ColumnName;
            dataGridView1.Columns["Texts"].DataPropertyName = userStamp.dt_Stamp.Columns["Texts"].ColumnName;
            dataGridView1.Columns["Orign"].DataPropertyName = userStamp.dt_Stamp.Columns["Orign"].ColumnName;
            dataGridView1.Columns["OrignO"].DataPropertyName = userStamp.dt_Stamp.Columns["OrignO"].ColumnName;
            dataGridView1.Columns["FN"].DataPropertyName = userStamp.dt_Stamp.Columns["FN"].ColumnName;
            dataGridView1.Columns["FH"].DataPropertyName = userStamp.dt_Stamp.Columns["FH"].ColumnName;
            dataGridView1.Columns["FW"].DataPropertyName = userStamp.dt_Stamp.Columns["FW"].ColumnName;
            // Here the grid name differs in case from the table name ("A" vs "a"); taking
            // ColumnName from the table copies the table's exact spelling into DataPropertyName.
            dataGridView1.Columns["A"].DataPropertyName = userStamp.dt_Stamp.Columns["a"].ColumnName;
            dataGridView1.Columns["X"].DataPropertyName = userStamp.dt_Stamp.Columns["x"].ColumnName;
            dataGridView1.Columns["Y"].DataPropertyName = userStamp.dt_Stamp.Columns["y"].ColumnName;
            dataGridView1.Columns["W"].DataPropertyName = userStamp.dt_Stamp.Columns["w"].ColumnName;
            dataGridView1.Columns["h"].DataPropertyName = userStamp.dt_Stamp.Columns["h"].ColumnName;
            dataGridView1.Columns["P"].DataPropertyName = userStamp.dt_Stamp.Columns["p"].ColumnName;
            dataGridView1.Columns["n"].DataPropertyName = userStamp.dt_Stamp.Columns["n"].ColumnName;
            dataGridView1.Columns["m"].DataPropertyName = userStamp.dt_Stamp.Columns["m"].ColumnName;
            dataGridView1.Columns["r"].DataPropertyName = userStamp.dt_Stamp.Columns["r"].ColumnName;
            dataGridView1.Columns["Speed"].DataPropertyName = userStamp.dt_Stamp.Columns["Speed"].ColumnName;
            dataGridView1.Columns["Mirror"].DataPropertyName = userStamp.dt_Stamp.Columns["Mirror"].ColumnName;
            dataGridView1.Columns["Pause"].DataPropertyName = userStamp.dt_Stamp.Columns["Pause"].ColumnName;
            dataGridView1.Columns["Reverse"].DataPropertyName = userStamp.dt_Stamp.Columns["Reverse"].ColumnName;
            dataGridView1.Columns["FP"].DataPropertyName = userStamp.dt_Stamp.Columns["FP"].ColumnName;
            dataGridView1.Columns["F"].DataPropertyName = userStamp.dt_Stamp.Columns["F"].ColumnName;
            dataGridView1.Columns["Sx"].DataPropertyName = userStamp.dt_Stamp.Columns["Sx"].ColumnName;
            dataGridView1.Columns["Sy"].DataPropertyName = userStamp.dt_Stamp.Columns["Sy"].ColumnName;
            dataGridView1.Columns["Sa"].DataPropertyName = userStamp.dt_Stamp.Columns["Sa"].ColumnName;
            dataGridView1.Columns["Lx"].DataPropertyName = userStamp.dt_Stamp.Columns["Lx"].ColumnName;
            dataGridView1.Columns["Ly"].DataPropertyName = userStamp.dt_Stamp.Columns["Ly"].ColumnName;
            dataGridView1.Columns["La"].DataPropertyName = userStamp.dt_Stamp.Columns["La"].ColumnName;
            dataGridView1.Columns["ReverseX"].DataPropertyName = userStamp.dt_Stamp.Columns["ReverseX"].ColumnName;
            dataGridView1.Columns["ReverseY"].DataPropertyName = userStamp.dt_Stamp.Columns["ReverseY"].ColumnName;

            dataGridView1.Columns["VP"].DataPropertyName = userStamp.dt_Stamp.Columns["VP"].ColumnName;




            // Turned back on before binding, so any dt_Stamp column not claimed by a
            // DataPropertyName above gets its own generated grid column.
            dataGridView1.AutoGenerateColumns = true;
            dataGridView1.DataSource = userStamp.dt_Stamp;

            // Auto sizing is off so the fixed widths set by SetDatagridWideSze and
            // DatagridWidthClear are kept.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Called only after DataSource is set, so the grid is already bound to dt_Stamp when
            // MakeNew runs.
            userStamp.MakeNew(dataGridView1);

            initUndoTable();
            // Display order is set after binding, once all bound columns are present.
            iniDatagridOder();

            // OrignO is always hidden. The five columns below are shown only when the
            // OperationMente setting is true, and No plus Sx through ReverseY are hidden in every
            // mode.
            dataGridView1.Columns["OrignO"].Visible = false;
            if (!Settings.Default.OperationMente)
            {
                dataGridView1.Columns["FN"].Visible = false;
                dataGridView1.Columns["m"].Visible = false;
                dataGridView1.Columns["n"].Visible = false;
                dataGridView1.Columns["Mirror"].Visible = false;
                dataGridView1.Columns["FP"].Visible = false;
            }
            dataGridView1.Columns["No"].Visible = false;
            dataGridView1.Columns["Sx"].Visible = false;
            dataGridView1.Columns["Sy"].Visible = false;
            dataGridView1.Columns["Sa"].Visible = false;
            dataGridView1.Columns["Lx"].Visible = false;
            dataGridView1.Columns["Ly"].Visible = false;
            dataGridView1.Columns["La"].Visible = false;
            dataGridView1.Columns["ReverseX"].Visible = false;
            dataGridView1.Columns["ReverseY"].Visible = false;


            // Header clicks can't sort, so rows on screen keep the order of dt_Stamp.
            foreach (DataGridViewColumn item in this.dataGridView1.Columns)
            {
                item.SortMode = DataGridViewColumnSortMode.NotSortable; // Sort Off:DataGridViewColumnSortMode.NotSortable
            }
            MainColor = Color.FromArgb(171, 130, 85);
            // The header BackColor and ForeColor below take effect only with visual styles turned
            // off for headers.
            dataGridView1.EnableHeadersVisualStyles = false;

            dataGridView1.ColumnHeadersDefaultCellStyle.BackColor = MainColor;
            dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            dataGridView1.RowHeadersDefaultCellStyle.BackColor = MainColor;
            dataGridView1.RowHeadersDefaultCellStyle.ForeColor = Color.White;




        }

        /// <summary>
        /// Assigns DisplayIndex 0 to 32 in rising order; each assignment shifts the others, so this
        /// sequence leaves exactly the listed order. Display order differs from table order: Orign
        /// comes before Texts, and P and VP sit before A.
        /// </summary>
        private void iniDatagridOder()
        {
            dataGridView1.Columns["No"].DisplayIndex = 0;
            dataGridView1.Columns["Mark"].DisplayIndex = 1;
            dataGridView1.Columns["Cmd"].DisplayIndex = 2;
            dataGridView1.Columns["Orign"].DisplayIndex = 3;
            dataGridView1.Columns["Texts"].DisplayIndex = 4;
            dataGridView1.Columns["FN"].DisplayIndex = 5;
            dataGridView1.Columns["FH"].DisplayIndex = 6;
            dataGridView1.Columns["FW"].DisplayIndex = 7;
            dataGridView1.Columns["P"].DisplayIndex = 8;
            dataGridView1.Columns["VP"].DisplayIndex = 9;
            dataGridView1.Columns["A"].DisplayIndex = 10;
            dataGridView1.Columns["X"].DisplayIndex = 11;
            dataGridView1.Columns["Y"].DisplayIndex = 12;
            dataGridView1.Columns["W"].DisplayIndex = 13;
            dataGridView1.Columns["h"].DisplayIndex = 14;
            dataGridView1.Columns["m"].DisplayIndex = 15;
            dataGridView1.Columns["n"].DisplayIndex = 16;
            dataGridView1.Columns["r"].DisplayIndex = 17;
            dataGridView1.Columns["F"].DisplayIndex = 18;
            dataGridView1.Columns["Speed"].DisplayIndex = 19;
            dataGridView1.Columns["Mirror"].DisplayIndex = 20;
            dataGridView1.Columns["Pause"].DisplayIndex = 21;
            dataGridView1.Columns["Reverse"].DisplayIndex = 22;
            dataGridView1.Columns["FP"].DisplayIndex = 23;
            dataGridView1.Columns["Sx"].DisplayIndex = 24;
            dataGridView1.Columns["Sy"].DisplayIndex = 25;
            dataGridView1.Columns["Sa"].DisplayIndex = 26;
            dataGridView1.Columns["Lx"].DisplayIndex = 27;
            dataGridView1.Columns["Ly"].DisplayIndex = 28;
            dataGridView1.Columns["La"].DisplayIndex = 29;
            dataGridView1.Columns["ReverseX"].DisplayIndex = 30;
            dataGridView1.Columns["ReverseY"].DisplayIndex = 31;
            dataGridView1.Columns["OrignO"].DisplayIndex = 32;
        }

        /// <summary>
        /// Applies baseline widths first, then overrides form size, position and column widths from
        /// the comma-separated DataGridColumWidth setting. Fields 0 and 1 are form width and
        /// height, 2 and 3 are Cmd and Mark widths as integers, and 4 to 15 are parsed as floats
        /// and truncated, e.g. "37.8" gives 37. N is a factor multiplied with DpiScale for the
        /// columns that have no saved width.
        /// </summary>
        private void SetDatagridWideSze(float N)
        {
            int CMWidth = 55;
            int MarkWidth = 45;

            int FHWidth = 35;
            int FWWidth = 35;
            int PWidth = 35;
            int VPWidth = 35;
            int AWidth = 40;
            int XWidth = 40;
            int YWidth = 40;
            int rWidth = 40;
            int FWdth = 25;
            int SpeedWdth = 25;
            int MWdth = 20;
            int FPwdth = 20;
            // The baseline means columns not set below, and all columns if parsing fails, still
            // have widths.
            DatagridWidthClear(N);
            string sttmpSize = Settings.Default.DataGridColumWidth;
            try
            {
                // Fewer than 16 fields, or a field that doesn't parse, throws into the catch; form
                // width and height already assigned from earlier fields stay as set.
                string[] sWk = sttmpSize.Split(',');
                this.Width = int.Parse(sWk[0]);
                this.Height = int.Parse(sWk[1]);

                CMWidth = int.Parse(sWk[2]);
                MarkWidth = int.Parse(sWk[3]);

                FHWidth = (int)float.Parse(sWk[4]);
                FWWidth = (int)float.Parse(sWk[5]);
                PWidth = (int)float.Parse(sWk[6]);
                VPWidth = (int)float.Parse(sWk[7]);
                AWidth = (int)float.Parse(sWk[8]);
                XWidth = (int)float.Parse(sWk[9]);
                YWidth = (int)float.Parse(sWk[10]);
                rWidth = (int)float.Parse(sWk[11]);
                FWdth = (int)float.Parse(sWk[12]);
                SpeedWdth = (int)float.Parse(sWk[13]);
                MWdth = (int)float.Parse(sWk[14]);
                FPwdth = (int)float.Parse(sWk[15]);


                // The window is clamped to the primary screen and centered on it; e.g. a
                // 1920-pixel-wide screen and a saved width of 1600 give x = (1920 - 1600) / 2 =
                // 160.
                int _monitorWidth = Screen.PrimaryScreen.Bounds.Width;
                int _monitorHeight = Screen.PrimaryScreen.Bounds.Height;
                if (_monitorWidth < this.Width)
                {
                    this.Width = _monitorWidth;
                }
                if (_monitorHeight < this.Height)
                {
                    this.Height = _monitorHeight;
                }
                int vh = (_monitorWidth - this.Width) / 2;
                int vH = (_monitorHeight - this.Height) / 2;


                this.Location = new System.Drawing.Point(vh, vH);

                // Saved widths are used unscaled, while columns without a saved value get a base
                // size times DpiScale times N; with DpiScale 1.5 and N 1, No becomes (int)(30 *
                // 1.5) = 45.
                dataGridView1.Columns["No"].Width = (int)(30 * DpiScale * N);
                dataGridView1.Columns["Mark"].Width = MarkWidth;
                dataGridView1.Columns["Cmd"].Width = CMWidth;
                dataGridView1.Columns["Orign"].Width = (int)(25 * DpiScale * N);
                dataGridView1.Columns["FN"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["FH"].Width = FHWidth;
                dataGridView1.Columns["FW"].Width = FWWidth;
                dataGridView1.Columns["X"].Width = XWidth;
                dataGridView1.Columns["Y"].Width = YWidth;
                dataGridView1.Columns["W"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["h"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["A"].Width = AWidth;
                dataGridView1.Columns["P"].Width = PWidth;
                dataGridView1.Columns["VP"].Width = VPWidth;
                dataGridView1.Columns["n"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["m"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["r"].Width = rWidth;
                dataGridView1.Columns["F"].Width = FWdth;
                dataGridView1.Columns["Speed"].Width = SpeedWdth;
                // Mirror and FP use the saved FPwdth scaled by DpiScale and N, whereas Reverse
                // takes FPwdth as saved.
                dataGridView1.Columns["Mirror"].Width = (int)(FPwdth * DpiScale * N);
                dataGridView1.Columns["Pause"].Width = MWdth;
                dataGridView1.Columns["Reverse"].Width = FPwdth;
                dataGridView1.Columns["FP"].Width = (int)(FPwdth * DpiScale * N);
                dataGridView1.Columns["Sx"].Width = (int)(35 * DpiScale * N);
                dataGridView1.Columns["Sy"].Width = (int)(35 * DpiScale * N);

            }
            catch
            {
                // Resets column widths to the baseline after a failed parse; form size and
                // location are not touched here.
                DatagridWidthClear(N);
            }



        }

        /// <summary>
        /// Sets every sized column from three base widths chosen by the DashBoardFontSize setting
        /// ("B", "S" or anything else), each multiplied by DpiScale and N and truncated. Example
        /// with "S", DpiScale 1.25 and N 1: Mark and Cmd get (int)(45*1.25)=56, Orign through Speed
        /// plus Sx and Sy get (int)(30*1.25)=37, and Mirror through FP get (int)(25*1.25)=31.
        /// </summary>
        private void DatagridWidthClear(float N)
        {
            int InitCMWidth = 50;
            int InitMarkWidth = 35;
            int InitFHWidth = 25;
            switch (Settings.Default.DashBoardFontSize)
            {
                case "B":
                    InitCMWidth = 55; InitMarkWidth = 35; InitFHWidth = 25; break;
                case "S":
                    InitCMWidth = 45; InitMarkWidth = 30; InitFHWidth = 25; break;
                default:
                    InitCMWidth = 50; InitMarkWidth = 35; InitFHWidth = 25; break;
            }


            // No uses a fixed base of 45, independent of the font size setting.
            dataGridView1.Columns["No"].Width = (int)(45 * DpiScale * N);
            // Mark takes the Cmd base width, not InitMarkWidth.
            dataGridView1.Columns["Mark"].Width = (int)(InitCMWidth * DpiScale * N);
            dataGridView1.Columns["Cmd"].Width = (int)(InitCMWidth * DpiScale * N);
            dataGridView1.Columns["Orign"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["FN"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["FH"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["FW"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["X"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["Y"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["W"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["h"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["A"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["P"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["VP"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["n"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["m"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["r"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["F"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["Speed"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["Mirror"].Width = (int)(InitFHWidth * DpiScale * N);
            dataGridView1.Columns["Pause"].Width = (int)(InitFHWidth * DpiScale * N);
            dataGridView1.Columns["Reverse"].Width = (int)(InitFHWidth * DpiScale * N);
            dataGridView1.Columns["FP"].Width = (int)(InitFHWidth * DpiScale * N);
            dataGridView1.Columns["Sx"].Width = (int)(InitMarkWidth * DpiScale * N);
            dataGridView1.Columns["Sy"].Width = (int)(InitMarkWidth * DpiScale * N);

        }

        /// <summary>
        /// Opens the connection selected in the settings (USB, LAN or WIFI).
        /// </summary>
        /// <returns></returns>
        public bool SerialOpen_Conecttion()
        {
            // ya becomes true only through the USB path. LAN and WIFI return false at once and
            // report success later through SerialConnectionOK_FlagSet, and a setting matching none
            // of the three also returns false.
            bool ya = false;
            if (Settings.Default.SelectSrialport == "USB")
            {
                // Stop then Start restarts the timer, so the new 200 ms interval counts from now.
                timer1.Stop();
                timer1.Interval = 200;
                timer1.Start();

                ya = CheckUsbPort(Settings.Default.Port_USB);

            }

            if (Settings.Default.SelectSrialport == "LAN")
            {
                timer1.Stop();
                timer1.Interval = 200;
                timer1.Start();
                // UpdateSmpleData shows this in the window title until the background connect
                // finishes and clears it.
                user.CominicationStaate = "TCP Connecting";
                // TcpC.Connect runs on a thread-pool thread so the form stays responsive; the task
                // isn't awaited, so the caller gets false here whatever the outcome.
                Task.Run(() =>
                {
                    bool rr1 = TcpC.Connect("LAN");
                    user.CominicationStaate = "";
                    if (rr1)
                    {
                        SerialConnectionOK_FlagSet();

                    }

                });

                ya = false;
            }

            if (Settings.Default.SelectSrialport == "WIFI")
            {

                bool ll = false;
                // The dialog is given this form and a 20-step progress bar; only an OK result
                // leads on to the TCP connect below.
                var frm = new Form_ConectingWIfi(this);
                RetryContTCP = 0;

                frm.ProgressMax = 20;
                frm.progressBar_TcpConecting.Value = 1;
                frm.StartPosition = FormStartPosition.CenterScreen;
                // AddOwnedForm makes the dialog owned by this form, so it stays above it and is
                // minimized and closed with it.
                AddOwnedForm(frm);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    ll = true;
                }

                if (ll)
                {
                    timer1.Stop();
                    timer1.Interval = 200;
                    timer1.Start();
                    user.CominicationStaate = "TCP Connecting";
                    Task.Run(() =>
                    {
                        bool rr1 = TcpC.Connect("WIFI");
                        user.CominicationStaate = "";
                        if (rr1)
                        {
                            SerialConnectionOK_FlagSet();

                        }

                    });

                    ya = false;
                }
                else
                {

                    ya = false;
                    // Any result other than OK ends with this warning and no connection attempt.
                    MessageBox.Show(User.MESS_Comment[95], "War", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                }
            }

            return ya;
        }

        /// <summary>
        /// Wifi IP ping check
        /// </summary>
        public static void WifiPingCHeck()
        {
            // The Ping object is disposed at the end of the using block.
            using (System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping())
            {
                // PingOK is cleared before the attempt, so a timeout, a non-success status or any
                // exception leaves it false; WifiPinfDone is true only while the Send call is in
                // progress.
                PingOK = false;
                WifiPinfDone = true;
                try
                {
                    // Send is synchronous and blocks the calling thread until a reply arrives or
                    // the default timeout passes.
                    System.Net.NetworkInformation.PingReply reply = p.Send("169.254.31.2");
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        PingOK = true;
                    }
                }
                catch
                {
                }
                WifiPinfDone = false;
            }
        }

        /// <summary>
        /// Closes the link named by Poart; LAN and WIFI both end in the same TCP disconnect, and
        /// any other string does nothing.
        /// </summary>
        public void SerialClose(string Poart)
        {
            if (Poart == "USB")
            {
                serialPort1.Close();

                // The info message is skipped once when Tcp1stChangeFlag is set, and the flag is
                // cleared afterwards so the next USB close shows it again.
                if (!TcpC.Tcp1stChangeFlag)
                {
                    MessageBox.Show(MESS_Comment[156], "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                TcpC.Tcp1stChangeFlag = false;
            }
            if (Poart == "LAN")
            {
                // TCP Disconnect 
                TcpC.DisConnect();
            }
            if (Poart == "WIFI")
            {
                // TCP Disconnect 
                TcpC.DisConnect();
            }
        }

        /// <summary>
        /// Opens the USB serial port if it exists
        /// </summary>
        /// <param name="ConectPort"></param>
        /// <returns></returns>
        private bool CheckUsbPort(string ConectPort)
        {

            // Port names come from the system list; an empty list is reported with message 17.
            string[] ports = SerialPort.GetPortNames();
            if (ports.Length == 0)
            {
                MessageBox.Show(User.MESS_Comment[17], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only an exact, case-sensitive match with the saved port name is opened.
            for (int i = 0; i < ports.Length; i++)
            {
                if (ConectPort == ports[i])
                {
                    // PortName can't be changed on an open SerialPort, so any earlier connection
                    // is closed first.
                    if (serialPort1.IsOpen) { serialPort1.Close(); }

                    serialPort1.Encoding = Encoding.UTF8;
                    try
                    {
                        serialPort1.PortName = ConectPort;
                        serialPort1.Open();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // On failure the exception text is shown and the loop continues; if
                        // nothing opens, the user also sees message 18 below.
                        MessageBox.Show(ex.Message);
                    }
                }

            }
            MessageBox.Show(User.MESS_Comment[18], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false; // if no match
        }


        private void button2_Click(object sender, EventArgs e)
        {
            // Redraws the view, regenerates the program text from the table into
            // textBox_StampProgram and rebinds the grid.
            UpdateStampView("def");
            textBox_StampProgram.Text = userStamp.MakeSendStampData();
            dataGridView1.DataSource = userStamp.dt_Stamp;
            String UnicoadeStr = "12345あ";
            byte[] BytUnicoad = Encoding.UTF8.GetBytes(UnicoadeStr);
            string newSt = Encoding.UTF8.GetString(BytUnicoad);

            // Reset restores every user setting to its default in memory; nothing is persisted
            // until Settings.Default.Save is called.
            Settings.Default.Reset();
        }

        /// <summary>
        /// Re-entrancy guard: the handler is async but never awaits, so the whole tick runs
        /// synchronously on the UI thread; ticks that find TimerRunning set are only counted in skippedTicks
        /// and skipped.
        /// </summary>
        private async void timer1_Tick(object sender, EventArgs e)
        {
            // MessageBox.Show inside a tick, such as the warning in MakeWarString, pumps messages,
            // so timer1 can fire again while the dialog is open; those ticks land here.
            if (TimerRunning)
            {
                skippedTicks++;
                return;
            }
            TimerRunning = true;
            TimerTask();
            TimerRunning = false;
        }
        /// <summary>
        /// Runs once per timer tick. Several steps can set reDorow, and the view is then redrawn
        /// once near the end of the tick together with an undo snapshot, unless a full stamp file
        /// read/write is in progress.
        /// </summary>
        private void TimerTask()
        {
            testCountaForm1++;


            check_StampFileCountDown();

            if (user.CheckRevData())
            {
                reDorow = true;
            }

            // While the mouse is moving, the view is redrawn every second tick, which is every 400
            // ms at the 200 ms interval set when connecting.
            if (user._moouseMoveFlag)
            {
                ViewTimingCounta++;
                if (2 <= ViewTimingCounta)
                {
                    ViewTimingCounta = 0;
                    UpdateStampView("pictureBox1_MouseMove");
                }
            }

            ControlIconView();  // icon
            UpfateFormePojition();

            // sTestYooko grows by up to three letters each tick: "T" always, "C" once
            // communication has started, and "R" when the status check asks for a redraw.
            user.sTestYooko += "T";
            if (user.CommincationStartF)
            {
                user.sTestYooko += "C";
                if (user.CheckComiStatus(OldComBox_StampFileNo))
                {
                    reDorow = true;
                    user.sTestYooko += "R";
                }
            }

            checkFileComand_EndFunction();


            checkInfStatus();
            UpdateSmpleData();

            // A run state of "t" or "T" forces a redraw on every tick.
            string runingSta = user.mbInfomation.STA;
            if (runingSta == "t" || runingSta == "T")
            {
                reDorow = true;
            }
            if (reDorow)
            {
                // reDorow is cleared even when the redraw is skipped during a full read/write, so
                // that request is dropped rather than carried to the next tick.
                if (!user.StampFileAllReadWriteF)
                {
                    UpdateStampView("def");
                    SetUndoDatable();
                }
                reDorow = false;
            }

            // The cursor position in pictureBox_CsvMarking client coordinates is shown as
            // button2's caption.
            Point Cr = Cursor.Position;           //1
            Point _Cr = pictureBox_CsvMarking.PointToClient(Cr);
            button2.Text = _Cr.ToString();        //2

            _ = Screen.PrimaryScreen.WorkingArea.Height;
            _ = Screen.PrimaryScreen.WorkingArea.Width;

            // UpDateViewF counts pending forced redraws; each tick performs one and decrements the
            // count, so a value of 3 gives redraws on the next three ticks.
            if (UpDateViewF != 0)
            {
                UpdateStampView("def");
                UpDateViewF--;
            }

        }

        private void UpfateFormePojition()
        {
            Point Cr = Cursor.Position;           //1
            Point _Cr = this.PointToClient(Cr);
            var d = this.Size.Height;
            _ = _Cr.Y;
        }

        /// <summary>
        /// Builds the window title from device state each tick: model, tool and head names,
        /// barcode, stamp file label, errors and warnings, and connection state. It also colors the
        /// form by run type and updates the stopwatch and count labels.
        /// </summary>
        private void UpdateSmpleData()
        {
            string ErroStringsa = "";
            // ERR is passed by ref, so the test below sees whatever value MakeErrString leaves in
            // it.
            string Errstr = MakeErrString(ref user.mbInfomation.ERR);
            if (user.mbInfomation.ERR != 0)
            {
                ErroStringsa = "Err" + Errstr;
            }
            else
            {
                // The menu strip is set to the normal color only when there is no error; this
                // method doesn't change it when an error is present.
                menuStrip1.BackColor = System.Drawing.SystemColors.Control;
            }
            if (user.mbInfomation.WAR != 0)
            {
                // Warning text is appended after any error text and is preceded by " War:".
                ErroStringsa = ErroStringsa + " War:" + MakeWarString(user.mbInfomation.WAR);
            }

            switch (runType)
            {
                case RunType.BarCode:
                    this.BackColor = System.Drawing.Color.MintCream;
                    break;
                case RunType.CSV:
                    this.BackColor = System.Drawing.Color.GhostWhite;
                    break;
                default:
                    this.BackColor = System.Drawing.SystemColors.Control;
                    break;
            }


            string sBarCode = "";
            // The barcode appears as pointer and code, e.g. "5:ABC123" when Pointa is 5.
            if (stBarCodeOLD != "")
            {
                sBarCode = user.pcBarCode.Pointa.ToString() + ":" + stBarCodeOLD;
            }

            string DispMemo = "";
            string Model = "";
            // An empty Series keeps the last known model. "PM2" maps to "P" and any other
            // non-empty series to "M"; the title shows DALDARIX only for "M".
            if (user.mbInfomation.Series != "") { switch (user.mbInfomation.Series) { case "PM2": userStamp._Name_Series = "P"; break; default: userStamp._Name_Series = "M"; break; } }
            if (userStamp._Name_Series == "M") { Model = "DALDARIX"; } else { Model = "PM2"; }

            string StampFileNo = "";
            // The selected index becomes a three-digit number, e.g. 7 gives "007"; no selection
            // gives an empty number.
            if (toolStripComboBox_StampFileNo.SelectedIndex == -1) { StampFileNo = ""; } else { StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex.ToString("000"); }
            // Examples: file "A1" with comment "lid" at index 2 gives "[002 A1     :lid]"; with
            // neither name it gives "[002]".
            string StampName = "";
            if (userStamp.StampFileName != "")
            {
                if (userStamp.StampCommentName != "")
                {
                    StampName = "[" + StampFileNo + " " + userStamp.StampFileName + "     :" + userStamp.StampCommentName + "]";
                }
                else
                {
                    StampName = "[" + StampFileNo + " " + userStamp.StampFileName + "]";
                }
            }
            else if (userStamp.StampCommentName != "")
            {
                StampName = "[" + StampFileNo + " " + userStamp.StampCommentName + "]";
            }
            else
            {
                StampName = "[" + StampFileNo + "]";
            }

            if (StampName != "")
            {
                // Index 0 is labeled "PC"; every other index, including no selection, is labeled
                // "MB".
                if (toolStripComboBox_StampFileNo.SelectedIndex == 0)
                {
                    StampName = "PC" + StampName;
                }
                else
                {
                    StampName = "MB" + StampName;
                }
            }
            // The title is rewritten on every tick, so text set elsewhere is replaced by the next
            // tick.
            this.Text = "sketchbook Duo " + Model + "  " + userStamp._Name_tool + "  " + userStamp._Name_HeadNo + "  " + sBarCode + "  " + StampName + DispMemo + "        " + ErroStringsa + " " + user.CominicationStaate + user.mbInfomation.ConnectSTA + "";
            toolStripLabel_StopWatch.Text = user.mbInfomation.RunningTime.ToString("0.0") + "s";
            toolStripLabel_StampCounta.Text = user.mbInfomation.stampFileDonNumber.ToString();
        }

        /// <summary>
        /// Maps a warning number to display text. 402, 403 and 413 get their resource text after
        /// the number, 0 gives an empty string, and any other number shows only itself, e.g. 500
        /// gives "500".
        /// </summary>
        private string MakeWarString(ushort WaeNo)
        {
            string Wkstr = "";
            switch (WaeNo)
            {

                case 402:
                    Wkstr = WaeNo.ToString() + " " + SketchBookSan.Properties.Resources.War_402; break;

                case 403:
                    Wkstr = WaeNo.ToString() + " " + SketchBookSan.Properties.Resources.War_403; break;

                case 413:
                    Wkstr = WaeNo.ToString() + " " + SketchBookSan.Properties.Resources.War_413;

                    // The 413 dialog appears at most once, and only when the run state is s, S, t,
                    // T or H; War413Flag isn't cleared in this method, so later 413 warnings only
                    // update the text.
                    if (War413Flag == false)
                    {
                        string runingKAKU = user.mbInfomation.STA;
                        if (runingKAKU == "s" || runingKAKU == "S" || runingKAKU == "t" || runingKAKU == "T" || runingKAKU == "H")
                        {
                            War413Flag = true;
                            MessageBox.Show(SketchBookSan.Properties.Resources.Message_108, "War", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        }
                    }
                    break;
                case 0:
                    break;
                default:
                    Wkstr = WaeNo.ToString(); break;
            }
            return Wkstr;
        }
    }
}
