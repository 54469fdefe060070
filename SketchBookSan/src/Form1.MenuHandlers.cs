/*
 * Handles the main window's menu, toolbar and grid events. It sizes the preview panel and the
 * stamp grid for the current DPI and menu height, opens modal tool dialogs, zooms the stamp
 * preview, bulk-edits rows of the stamp table, loads menu captions from a language CSV and reports
 * device errors. Many handlers pause polling by saving user.InfomationF, calling
 * InfomationF_False, and restoring the saved value after the dialog closes. Handlers that change
 * the preview scale (SatampPictureRate), the grid or the table finish by calling
 * UpdateStampView("def"), which repaints from that state.
 */
using Microsoft.Win32;
using OpenCvSharp;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml.Linq;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sizes panel_CsvMarking to fill splitContainer1's first panel, and sizes dataGridView1 to
        /// fill the second panel. The grid's height is reduced by an amount picked from both the
        /// menu height and the DPI scale.
        /// </summary>
        private void setPicturBoxHightSize()
        {
            // Keeps the grid's panel at least 300 logical pixels tall, so 450 physical pixels at
            // DpiScale 1.5.
            splitContainer1.Panel2MinSize =(int)( 300* DpiScale);

            // ピクチャボックスの高さ設定　ツールボックスの下

            Size s1;
            s1 = splitContainer1.Panel1.ClientSize;
            // The margins are scaled by DpiScale. At 1.5 a horizontal split leaves 30 px on each
            // axis, while a vertical split leaves 45 px of width and 225 px of height.
            if (splitContainer1.Orientation == Orientation.Horizontal)
            {
                panel_CsvMarking.Width = s1.Width - (int)(20 * DpiScale);
                panel_CsvMarking.Height = s1.Height - (int)(20 * DpiScale);
            }
            else
            {
                panel_CsvMarking.Width = s1.Width - (int)(30 * DpiScale);
                panel_CsvMarking.Height = s1.Height - (int)(150 * DpiScale);
            }

            // ツールボックスの下
            Size s2;
            s2 = splitContainer1.Panel2.ClientSize;


            // Integer division counts how many item-heights tall the menu strip is, which gives
            // the number of rows it has wrapped onto. For example, a 50 px strip with 24 px items
            // gives 2 and selects the 190/240/315 set.
            int StrHight = this.menuStrip1.Size.Height / menuStrip1.Items[0].Height;

            int panHightAjst = 170;
            int panHightAjst_TO = 210;
            int panHightAjst_TT = 250;


            // Each case holds three height reductions, one per DPI band, and the reductions grow
            // as the menu takes more rows. A result of 0 is treated like 1, and 3 or more uses the
            // largest set.
            switch (StrHight)
            {
                case 0:
                case 1:
                    panHightAjst = 170;
                    panHightAjst_TO = 210;    // dDPi = 120       / 150%での高さ
                    panHightAjst_TT = 270;    // dDPi = 168      / 175%以上
                    break;
                case 2:
                    panHightAjst = 190;
                    panHightAjst_TO = 240;
                    panHightAjst_TT = 315;
                    break;
                case 3:
                default:
                    panHightAjst = 210;
                    panHightAjst_TO = 270;
                    panHightAjst_TT = 360;
                    break;
            }


            // The 50 px width margin and the (20, 5) location below are not scaled by DpiScale.
            dataGridView1.Width = s2.Width - 50;

            // The DPI band picks the reduction. 2.0 and above uses the _TT value, from 1.5 up to
            // 2.0 uses _TO, and anything lower uses the base value. For example, DpiScale 1.75
            // with a two-row menu subtracts 240.
            if (2.0 <= DpiScale)
            {
                dataGridView1.Height = s2.Height - panHightAjst_TT;
            }
            else if (1.5 <= DpiScale)
            {
                dataGridView1.Height = s2.Height - panHightAjst_TO;
            }
            else
            {
                dataGridView1.Height = s2.Height - panHightAjst;
            }


            dataGridView1.Location = new Point(20, 5);
        }

        /// <summary>
        /// Rebuilds the grid layout and redraws the stamp preview. This does the same as the other
        /// two grid buttons.
        /// </summary>
        private void button_DataGridHight_Click(object sender, EventArgs e)
        {
            setDatagridView();
            UpdateStampView("def");
        }

        private void toolStripButton_DataGridLine_Click(object sender, EventArgs e)
        {
            setDatagridView();
            UpdateStampView("def");
        }

        /// <summary>
        /// Dispatches on the clicked item's Name to one of three modal tool forms. ControlDisF is
        /// raised for the whole time the dialog is open and cleared after it closes.
        /// </summary>
        private void testRunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;
            bool BackBack = user.InfomationF;
            ControlDisF = true;
            switch (senderMenu.Name)
            {
                case "testRunToolStripMenuItem":
                    // Version information is requested before the test form opens, and only when
                    // polling (InfomationF) was on at the time of the click.
                    if (BackBack)
                    {
                        user.get_Ver();

                    }
                    Form_Test S_Test = new Form_Test(this);
                    S_Test.StartPosition = FormStartPosition.CenterParent;
                    // Each dialog is owned by this form and centered on it. ShowDialog blocks
                    // until it closes, and the dialog is then disposed.
                    AddOwnedForm(S_Test);
                    S_Test.ShowDialog();
                    S_Test.Dispose();
                    break;
                case "productTestToolStripMenuItem":
                    Form_TestList InTest;
                    InTest = new Form_TestList(this);
                    InTest.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(InTest);
                    InTest.ShowDialog();
                    InTest.Dispose();
                    break;

                case "firmwareUpdateToolStripMenuItem":
                    Form_ProgramDounLoder ProgramLoader;
                    ProgramLoader = new Form_ProgramDounLoder(this);
                    ProgramLoader.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(ProgramLoader);
                    ProgramLoader.ShowDialog();
                    ProgramLoader.Dispose();
                    break;
            }
            ControlDisF = false;
        }

        /// <summary>
        /// Replaces the default row-header painting with 1-based row numbers. It acts only on
        /// row-header cells, which have a negative column index and a valid row index.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && 0 <= e.RowIndex)
            {
                // Header row number painting
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                // Numbers appear only for rows below UserStamp.StampMax. With StampMax 100, row
                // index 99 shows "100", and index 100 gets an empty header.
                if (UserStamp.StampMax > e.RowIndex)
                {
                    TextRenderer.DrawText(e.Graphics, (e.RowIndex+1).ToString(), e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
                // Marking the event handled stops the grid from painting the header a second time
                // over the number.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the barcode-insert, CSV and serial-settings toolbar buttons.
        /// </summary>
        private void toolStripButton_BarCode_Insert_Click(object sender, EventArgs e)
        {
            ToolStripButton toolButton = (ToolStripButton)sender;
            bool BackBack = user.InfomationF;
            // ToolButtonONA acts as a re-entrancy latch. A click that arrives while one of these
            // dialogs is running is ignored until the flag is cleared at the end.
            if (ToolButtonONA)
            { return; }
            ToolButtonONA = true;
            switch (toolButton.Name)
            {
                case "toolStripButton_BarCode_Insert":
                    // Only runs from Normal mode. It clears the previous barcode string and stored
                    // data, resets the insert state, and switches to BarCode mode while the viewer
                    // is open.
                    if (runType == RunType.Nomal)
                    {
                        stBarCodeOLD = "";
                        user.ClearBarcodeData();
                        user.set_ResetInsert();
                        runType = RunType.BarCode;

                        // The viewer is created and shown only when no live instance exists. If
                        // one still exists, the mode simply returns to Normal without a dialog.
                        if (form_BarcodeView == null || form_BarcodeView.IsDisposed == true)
                        {
                            //フォームが作成されていないときは新規作成します。
                            form_BarcodeView = new Form_BarcodeView(this);

                            // Copies all PcBarCode.InsertMaxBarcode insert strings into the new
                            // viewer before it is shown.
                            for (int i = 0; i < PcBarCode.InsertMaxBarcode; i++)
                            {
                                form_BarcodeView.BarCodeString[i] = user.pcBarCode.InsertData[i];
                            }
                            // When the aICMD parameter is "E" and no insert macro is defined, the
                            // user is warned first, and the dialog still opens.
                            if (userStamp.MbParam_Sw_aICMD == "E")
                            {
                                if (!(userStamp.There_InsertMacro))
                                {
                                    MessageBox.Show(User.MESS_Comment[(int)User.MESSAGE.SETING_AICMD_MUST_3_Zone],
                                   "War",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            form_BarcodeView.ShowDialog();
                            form_BarcodeView.Dispose();
                        }

                        runType = RunType.Nomal;
                    }
                    break;

                case "toolStripButton_CSV":
                    if (runType == RunType.Nomal)
                    {
                        // While the CSV stamping dialog is open, the grid is locked against
                        // editing, adding and deleting rows, and runType is CSV. Both are restored
                        // after ShowDialog returns.
                        dataGridView1.ReadOnly = true;
                        dataGridView1.AllowUserToAddRows = false;
                        dataGridView1.AllowUserToDeleteRows = false;
                        runType = RunType.CSV;
                        Form_CsvSTamp CsvStamp;
                        CsvStamp = new Form_CsvSTamp(this);
                        if (userStamp.MbParam_Sw_aICMD == "E")
                        {
                            if (!(userStamp.There_InsertMacro))
                            {

                                MessageBox.Show(User.MESS_Comment[(int)User.MESSAGE.SETING_AICMD_MUST_3_Zone],
                                    "War",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        CsvStamp.StartPosition = FormStartPosition.CenterParent;

                        AddOwnedForm(CsvStamp);
                        CsvStamp.ShowDialog();
                        dataGridView1.ReadOnly = false;
                        dataGridView1.AllowUserToAddRows = true;
                        dataGridView1.AllowUserToDeleteRows = true;
                        runType = RunType.Nomal;
                        CsvStamp.Dispose();
                    }
                    break;

                case "toolStripButton_serial":
                    // Polling is paused during the serial-settings dialog and restored afterwards.
                    // The preview is then redrawn, since the settings may have changed.
                    BackBack = user.InfomationF;
                    user.InfomationF_False();
                    Form_serial_setting serial = new Form_serial_setting(this);
                    serial.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(serial);
                    serial.ShowDialog();
                    user.InfomationF = BackBack;

                    UpdateStampView("def");
                    break;

                case "button_SerialCount":
                    break;
            }
            ToolButtonONA = false;
        }

        private void installFDUDriverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DFU_DriverInstall();
        }

        /// <summary>
        /// Installs the STM32 bootloader driver from the Driver folder under the application
        /// directory using pnputil. Returns false without running anything when the startup path
        /// contains a space.
        /// </summary>
        private bool DFU_DriverInstall()
        {

            string toolPath;
            toolPath = Application.StartupPath;

            if (toolPath.Contains(" "))
            {
                return (false);
            }

            string command;
            // Sysnative lets a 32-bit process reach the 64-bit System32 copy of pnputil. The -i -a
            // options install the given .inf file.
            command = @"C:\Windows\Sysnative\pnputil.exe -i -a """ + toolPath + @"\Driver\DFU_Driver\Driver\STM32Bootloader.inf""";
            System.Diagnostics.Process startInfo;
            ProcessStartInfo processStartInfo;
            processStartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c " + command);
            // The RunAs verb asks the shell to start cmd elevated.
            processStartInfo.Verb = "RunAs";
            try
            {
                startInfo = Process.Start(processStartInfo);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return (false);
            }
            // Blocks until cmd exits. The result is true once the process has run, whatever exit
            // code pnputil returned.
            startInfo.WaitForExit();
            return (true);
        }


        /// <summary>
        /// Runs a command through cmd without a window and captures its output. It then shows
        /// standard output, standard error and the exit code in three separate message boxes.
        /// </summary>
        private static void ExecuteCommand(string command)
        {
            Process startInfo;
            ProcessStartInfo processStartInfo;
            processStartInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/c " + command);

            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            processStartInfo.RedirectStandardError = true;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.Verb = "RunAs";
            startInfo = Process.Start(processStartInfo);
            startInfo.WaitForExit();
            int exitCode;
            //実行結果を取得するために必要な設定
            string stdout = startInfo.StandardOutput.ReadToEnd();
            string stderr = startInfo.StandardError.ReadToEnd();
            exitCode = startInfo.ExitCode;
            MessageBox.Show(stdout);
            MessageBox.Show(stderr);
            MessageBox.Show(exitCode.ToString());
        }

        private void serialPort1_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // Any serial error event shows a fixed message box.
            MessageBox.Show("EEE");
        }

        /// <summary>
        /// Switching stamp files first saves the file that was selected before, then loads the
        /// newly selected one.
        /// </summary>
        private void toolStripComboBox_StampFileNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first change only sets the latch, so the initial selection loads without saving
            // anything over a file.
            if (!(ComBox_stampFileNo1st))
            { ComBox_stampFileNo1st = true; }
            else
            {
                userStamp.MakeSendStampData();
                // The previous index is formatted as three digits, so index 7 becomes
                // "1:FILE\007.txt". That name is set before the data is passed to
                // Set_to_MB3StampFileList.
                _writeFileName = @"1:FILE\" + OldComBox_StampFileNo.ToString("000") + ".txt";
                Set_to_MB3StampFileList(OldComBox_StampFileNo);
            }
            changeStampFile(toolStripComboBox_StampFileNo.SelectedIndex);
            // Updated only after the save above, so the save always targets the file that was
            // being edited.
            OldComBox_StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex;

            userStamp.UpdateSerialStructData(toolStripComboBox_StampFileNo.SelectedIndex);
            dataGridView1.Select();
        }

        /// <summary>
        /// Colors the stamp counter label red while the device reports error code 314, and black
        /// otherwise.
        /// </summary>
        private void check_StampFileCountDown()
        {
            if (user.mbInfomation.ERR == 314)
            {
                toolStripLabel_StampCounta.ForeColor = Color.Red;
            }
            else
            {
                toolStripLabel_StampCounta.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Only acts when communication is available, and pauses polling while it runs. With error
        /// 314 it waits 500 ms and sends a reset. Any other state opens the stamp counter dialog.
        /// </summary>
        private void toolStripLabel_StampCounta_Click(object sender, EventArgs e)
        {
            if (user.ComimucationCheck())
            {
                bool a = user.InfomationF;
                user.InfomationF_False();

                if (user.mbInfomation.ERR == 314)
                {
                    System.Threading.Thread.Sleep(500);
                    user.set_Reset();
                }
                else
                {
                    Form_StampCounta f_counta = new Form_StampCounta(this);
                    f_counta.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(f_counta);
                    f_counta.ShowDialog();
                    f_counta.Dispose();

                }

                user.InfomationF = a;
            }
        }

        /// <summary>
        /// Computes the preview scale that fits the tool area to splitContainer1's first panel.
        /// Both orientations use the same formula.
        /// </summary>
        private void SetStampViewFill()
        {
            double SateX = userStamp.tool.ToolX;
            double SateY = userStamp.tool.ToolY;


            Size c;
            c = splitContainer1.Panel1.ClientSize;

            double PicW = c.Width;
            double PicH = c.Height;


            if (splitContainer1.Orientation == Orientation.Horizontal)
            {
                // The tool aspect, padded by 10 on each axis, is multiplied by the panel's
                // height/width and capped at 1. For example, a 90×40 tool on an 800×400 panel
                // gives (100/50)·400/800 = 1.0, and a 40×90 tool gives 0.25.
                SatampPictureRate = ((SateX + 10) / (SateY + 10)) * PicH / PicW;
                if (1 < SatampPictureRate)
                {
                    SatampPictureRate = 1.0;
                }
            }
            else
            {
                SatampPictureRate = ((SateX + 10) / (SateY + 10)) * PicH / PicW;
                if (1 < SatampPictureRate)
                {
                    SatampPictureRate = 1.0;
                }
            }
        }

        /// <summary>
        /// Adjusts SatampPictureRate according to which view menu item was clicked, then re-checks
        /// the application mode and redraws.
        /// </summary>
        private void fullToolStripMenuItem_Click(object sender, EventArgs e)
        {

            ToolStripMenuItem senderMenu = (ToolStripMenuItem)sender;

            double disRate = 0;
            // The BmpZoomSize setting picks the zoom step: 0 gives 1.1, 1 gives 1.2, and 2 or any
            // other value gives 1.3.
            switch (Properties.Settings.Default.BmpZoomSize)
            {
                case 0:
                    disRate = 1.1;
                    break;
                case 1:
                    disRate = 1.2;
                    break;
                case 2:
                default:
                    disRate = 1.3;
                    break;
            }

            switch (senderMenu.Name)
            {
                case "fullToolStripMenuItem":

                    // Fit switches to a horizontal split first, so SetStampViewFill measures the
                    // panel in its new layout.
                    VectHorisonal();

                    SetStampViewFill();
                    break;

                case "dipspMToolStripMenuItem":
                    // Each zoom-out divides by the step and each zoom-in multiplies by it.
                    // Starting at 1.0 with step 1.2, one zoom-out gives 0.833, and another zoom-in
                    // returns to 1.0.
                    SatampPictureRate /= disRate;
                    break;

                case "dispPToolStripMenuItem":
                    SatampPictureRate *= disRate;
                    break;
                case "toolStripMenuItem_HighetAjast":
                    double SateX2 = userStamp.tool.ToolX;
                    double SateY2 = userStamp.tool.ToolY;

                    double picW2 = panel_CsvMarking.Width;
                    double picH2 = panel_CsvMarking.Height;

                    // Height fit uses panel_CsvMarking's size with the unpadded tool aspect and no
                    // cap, so the result can exceed 1.
                    SatampPictureRate = (SateX2 / SateY2) * picH2 / picW2;
                    break;
                case "toolStripMenuItem_WideAjast":
                    double SateX3 = userStamp.tool.ToolX;
                    // Width fit depends only on the tool width. For example, ToolX 95 gives 95/100
                    // = 0.95.
                    SatampPictureRate = (SateX3) / (SateX3 + 5);
                    break;
            }

            CheckApriMode();

            UpdateStampView("def");
        }

        /// <summary>
        /// Clicking the toolbar while the device reports a nonzero error asks whether to clear it.
        /// Polling is paused during the question, and OK sends set_CLRt.
        /// </summary>
        private void toolStrip1_Click(object sender, EventArgs e)
        {
            if (user.ComimucationCheck() && user.mbInfomation.ERR != 0)
            {
                bool a = user.InfomationF;
                user.InfomationF_False();
                if (MessageBox.Show(
                      User.MESS_Comment[(int)User.MESSAGE.DIALOG_ERRLESET],
                      "information",
                      MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    user.set_CLRt();
                }
                user.InfomationF = a;
            }
        }

        /// <summary>
        /// Opens the barcode information dialog modally and disposes it afterwards.
        /// </summary>
        private void barcodeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_BarcodeInfo f_BarcodeInfo = new Form_BarcodeInfo(this);
            f_BarcodeInfo.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(f_BarcodeInfo);
            f_BarcodeInfo.ShowDialog();
            f_BarcodeInfo.Dispose();
        }

        /// <summary>
        /// Lists every interface that is up, skipping loopback and tunnel interfaces, and writes
        /// its details and statistics to the console. It also shows each unicast address, IPv4 or
        /// IPv6, in its own message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //運用中のネットワークインターフェイスを取得
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                //動作中ではない場合は取得しない
                if (n.OperationalStatus != OperationalStatus.Up)
                    continue;

                //ループバックインターフェイスは取得しない
                if (n.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;

                //トンネルインターフェイスは取得しない
                if (n.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                    continue;

                //ネットワークインターフェイス情報
                Console.WriteLine("接続名:{0}", n.Name);
                Console.WriteLine("説明:{0}", n.Description);
                Console.WriteLine("種類:{0}", n.NetworkInterfaceType);
                Console.WriteLine("速度:{0}", n.Speed);
                Console.WriteLine("MAC(物理)アドレス:{0}", n.GetPhysicalAddress());

                //IPプロパティ取得
                IPInterfaceProperties prop = n.GetIPProperties();
                if (prop != null)
                {
                    //ユニキャストアドレス
                    foreach (UnicastIPAddressInformation addr in prop.UnicastAddresses)
                    {
                        Console.WriteLine("ユニキャストアドレス:{0}", addr.Address);
                        Console.WriteLine("IPv4マスク:{0}", addr.IPv4Mask);
                        MessageBox.Show(addr.Address.ToString());
                    }

                    //DNSアドレス
                    foreach (IPAddress dns in prop.DnsAddresses)
                    {
                        Console.WriteLine("DNS:{0}", dns.ToString());
                    }

                    //DHCPサーバアドレス
                    foreach (IPAddress dhcp in prop.DhcpServerAddresses)
                    {
                        Console.WriteLine("DHCP:{0}", dhcp.ToString());
                    }

                    //既定ゲートウェイアドレス
                    foreach (GatewayIPAddressInformation gateway in prop.GatewayAddresses)
                    {
                        Console.WriteLine("Gateway:{0}", gateway.Address);
                    }

                    //WINSサーバアドレス
                    foreach (IPAddress wins in prop.WinsServersAddresses)
                    {
                        Console.WriteLine("WINS:{0}", wins.ToString());
                    }
                }

                //IPv4詳細情報
                if (n.Supports(NetworkInterfaceComponent.IPv4))
                {
                    IPv4InterfaceStatistics stat = n.GetIPv4Statistics();
                    Console.WriteLine("受信バイト数:{0}", stat.BytesReceived);
                    Console.WriteLine("送信バイト数:{0}", stat.BytesSent);
                    Console.WriteLine("受信したユニキャストパケット数:{0}", stat.UnicastPacketsReceived);
                    Console.WriteLine("送信したユニキャストパケット数:{0}", stat.UnicastPacketsSent);
                }
            }
        }

        /// <summary>
        /// Shows the device information dialog with polling paused, and restores the previous
        /// polling state when it closes.
        /// </summary>
        private void toolStripButton_MbInfomation_Click(object sender, EventArgs e)
        {
            Form_MBInfomation f_MBInfomation = new Form_MBInfomation(this);
            bool BackBack;
            BackBack = user.InfomationF;
            user.InfomationF_False();
            f_MBInfomation.ShowDialog();
            user.InfomationF = BackBack;
        }

        /// <summary>
        /// Opens the user list settings dialog modally, owned by this form.
        /// </summary>
        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_setting_UserList f_UserInfo = new Form_setting_UserList();
            f_UserInfo.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(f_UserInfo);
            f_UserInfo.ShowDialog();
        }

        /// <summary>
        /// Steps the cursor dot to the next size and redraws.
        /// </summary>
        private void cursolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StampViewFocusSize();
            UpdateStampView("def");
        }

        /// <summary>
        /// Passes the focus dot size to the stamp view in the tool's unit. In mm it is used as is.
        /// In any other unit it is multiplied by 0.03937 (inches per mm), so 1.5 becomes about
        /// 0.059.
        /// </summary>
        private void FocuseDotSize()
        {
            if (userStamp.tool.Unit == "mm")
            {
                userStamp.FocuseSize = StampFocuseSize;
            }
            else
            {
                userStamp.FocuseSize = StampFocuseSize * 0.03937;
            }
        }

        private void StampViewFocusSize()
        {
            // Cycles through 0.5 → 1.0 → 1.5 → 2.0 → 0.5. These values are exact in binary, so
            // matching them exactly works. Any other value restarts at 1.0.
            switch (StampFocuseSize)
            {
                case 0.5:
                    StampFocuseSize = 1.0;
                    break;
                case 1.0:
                    StampFocuseSize = 1.5;
                    break;
                case 1.5:
                    StampFocuseSize = 2.0;
                    break;
                case 2.0:
                    StampFocuseSize = 0.5;
                    break;
                default:
                    StampFocuseSize = 1.0;
                    break;
            }
            FocuseDotSize();
        }

        private void button_DataGridRow_Click(object sender, EventArgs e)
        {
            setDatagridView();
            UpdateStampView("def");
        }

        /// <summary>
        /// After the settings dialog closes, the focus dot size and preview are refreshed. The tool
        /// is reloaded from the parameter text, and direct barcode mode is entered when that option
        /// is "E".
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Setting form_setting = new Form_Setting(this);
            form_setting.ShowDialog();
            FocuseDotSize();
            UpdateStampView("def");
            userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
            if (userStamp.tool.DirectBarcode == "E")
            {
                DirectBarcodeMode();
            }
        }

        private void cpmunicationDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The port is chosen first so the connection attempt uses the new selection.
            selectCommunicationPort();
            conectSerialPort(false);
        }

        /// <summary>
        /// Reads stamp file 000 from the device after resetting the focus step to -1 and the object
        /// count to 0. The file combo box is then set to the device's current file number.
        /// </summary>
        private void toolStripButton_DownLoad_Click(object sender, EventArgs e)
        {
            userStamp.FoucusStep = -1;
            Controll_ComnivationStarView();
            ObjCount = 0;
            user.AtCmdFileReadStamp("1:FILE\\000.txt", User.ReadMessageTyrpe.Defo);
            // If this changes the selection, the combo box's SelectedIndexChanged handler runs.
            // That saves the previously edited file before loading this one.
            toolStripComboBox_StampFileNo.SelectedIndex = user.StampFileNo;
        }

        /// <summary>
        /// Writes one numeric X or Y value to the selected stamp rows. The raw column receives the
        /// value, and the S column receives the value minus that row's offset, formatted with
        /// XYDotPosition.
        /// </summary>
        public void ChangeDataGridDataXY(string Colum, string tA, Double[] Offset, int[] y)
        {
            int rows;

            rows = y.Length;
            double Numbers = 0.0;
            // Double.Parse throws on text that is not a number, and this happens before any row is
            // touched.
            Numbers = Double.Parse(tA);
            // The loop covers the first min(y.Length, row count) entries of y. Offset must have at
            // least that many entries, since it is indexed in step with y.
            if (userStamp.dt_Stamp.Rows.Count < rows)
            {
                rows = userStamp.dt_Stamp.Rows.Count;
            }
            for (int index = 0; index < rows; index++)
            {
                // Skips entries of -1, indexes past the table, and rows with an empty Cmd.
                if (y[index] != -1 && y[index] < userStamp.dt_Stamp.Rows.Count)
                {

                    if (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString() != "")
                    {
                        double Value;
                        switch (Colum)
                        {
                            case "X":
                                userStamp.dt_Stamp.Rows[y[index]]["x"] = Numbers;
                                // For example, tA "12.5" with offset 2.0 stores x = 12.5 and Sx =
                                // 10.5 in the XYDotPosition format.
                                Value = Numbers - Offset[index];
                                userStamp.dt_Stamp.Rows[y[index]]["Sx"] = Value.ToString(userStamp.XYDotPosition);
                                break;

                            case "Y":
                                userStamp.dt_Stamp.Rows[y[index]]["y"] = Numbers;
                                Value = Numbers - Offset[index];
                                userStamp.dt_Stamp.Rows[y[index]]["Sy"] = Value.ToString(userStamp.XYDotPosition);
                                break;

                            default:
                                break;
                        }
                    }
                }
            }
            // For VP no cell is written in the loop. The whole selection and the value go to
            // VerticalPitchSetVP after it.
            if (Colum == "VP")
            {
                VerticalPitchSetVP(y, Numbers);
            }
            dataGridView1.Refresh();
            UpdateStampView("def");
        }

        /// <summary>
        /// Writes one text value to the named column of each selected row. A per-column list of
        /// command types limits which rows accept the value.
        /// </summary>
        public void ChangeDataGridData(string Colum, String A, int xx, int[] y)
        {
            int rows;

            rows = y.Length;
            if (userStamp.dt_Stamp.Rows.Count < rows)
            {
                rows = userStamp.dt_Stamp.Rows.Count;
            }
            for (int index = 0; index < rows; index++)
            {
                // Entries of -1 are skipped. An index past the table makes the row read throw,
                // which the empty catch turns into an empty Cmd, so that row is skipped too.
                if (y[index] != -1)
                {
                    string Moj = "";
                    try
                    {
                        Moj = userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString() ?? "";
                    }
                    catch { };

                    if (Moj != "")
                    {
                        switch (Colum)
                        {
                            case "VP":
                                break;
                            case "X":

                                // For X and Y, the same text goes into both the offset column and
                                // the raw column.
                                userStamp.dt_Stamp.Rows[y[index]]["Sx"] = A;
                                userStamp.dt_Stamp.Rows[y[index]]["x"] = A;
                                break;

                            case "Y":
                                userStamp.dt_Stamp.Rows[y[index]]["Sy"] = A;
                                userStamp.dt_Stamp.Rows[y[index]]["y"] = A;
                                break;

                            // Font height applies only to text, arc, QR and DM rows, matching Cmd
                            // in either the listed upper- or lower-case form.
                            case "FH":

                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "TEXT":
                                    case "text":
                                    case "ARC":
                                    case "arc":
                                    case "QR":
                                    case "DM":
                                        userStamp.dt_Stamp.Rows[y[index]]["FH"] = A;
                                        break;
                                }
                                break;

                            case "FW":
                            case "P":
                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "TEXT":
                                    case "text":
                                    case "ARC":
                                    case "arc":
                                        userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                        break;
                                }
                                break;

                            // Angle is written to both A and Sa, for every shape type that has a
                            // rotation.
                            case "A":

                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "TEXT":
                                    case "text":
                                    case "RECT":
                                    case "OVAL":
                                    case "ARC":
                                    case "arc":
                                    case "TRY":
                                    case "TRI":
                                    case "CIR":
                                    case "QR":
                                    case "DM":
                                        userStamp.dt_Stamp.Rows[y[index]]["A"] = A;
                                        userStamp.dt_Stamp.Rows[y[index]]["Sa"] = A;
                                        break;
                                }
                                break;

                            // W and h share one list of sized shapes, and the value goes into
                            // whichever column was named.
                            case "W":
                            case "h":
                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "BYP":
                                    case "TRY":
                                    case "TRI":
                                    case "CIR":
                                    case "RECT":
                                    case "LINE":
                                    case "OVAL":
                                    case "QR":
                                    case "DM":
                                        userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                        break;
                                }
                                break;

                            case "m":

                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "TRY":
                                    case "TRI":
                                    case "LINE":
                                    case "OVAL":
                                    case "CIR":
                                    case "QR":
                                        userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                        break;
                                }
                                break;

                            case "n":

                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "LINE":
                                        userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                        break;
                                }
                                break;

                            case "r":

                                switch (userStamp.dt_Stamp.Rows[y[index]]["Cmd"].ToString())
                                {
                                    case "ARC":
                                    case "arc":
                                    case "CIR":
                                        userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                        break;
                                }
                                break;

                            case "Texts":
                                userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                break;

                            // Mark is stored as a boolean, and bool.Parse accepts only "True" or
                            // "False" in any letter case.
                            case "Mark":
                                userStamp.dt_Stamp.Rows[y[index]][Colum] = bool.Parse(A);
                                break;

                            // Any other column name is written to every row with a command, with
                            // no type check.
                            default:
                                userStamp.dt_Stamp.Rows[y[index]][Colum] = A;
                                break;
                        }
                    }
                }
            }
            // VP parses the value only here, after the loop. Text that is not a number throws at
            // this point, after the other rows are left unchanged.
            if (Colum == "VP")
            {
                VerticalPitchSetVP(y, double.Parse(A));
            }
            dataGridView1.Refresh();
            UpdateStampView("def");
        }

        /// <summary>
        /// Clears the Shift and Ctrl states when the form loses focus, so a key released elsewhere
        /// does not stay marked as held.
        /// </summary>
        private void Form1_Leave(object sender, EventArgs e)
        {
            userStamp.KeyShiftControlON = false;
            userStamp.KeyShiflON = false;
        }

        private void toolStripMenuItem_LangList_Click(object sender, EventArgs e)
        {
            LoadLanguageText();
        }

        /// <summary>
        /// Sets menu captions from Lang\LangMain.csv, read as Shift_JIS and split on CRLF only. Row
        /// 0 lists language names from column 1 onward. Rows 2 to 24 each hold one caption per
        /// language, and a row with too few columns is left unchanged.
        /// </summary>
        private void LoadLanguageText()
        {
            string Fpath;
            Fpath = Application.StartupPath + @"\Lang\LangMain.csv";

            int LangNo = 1;
            if (System.IO.File.Exists(Fpath))
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(Fpath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                string stBuff = reader.ReadToEnd();
                reader.Close();

                string[] stline;
                stline = stBuff.Split(new[] { "\r\n" }, StringSplitOptions.None);

                string[] LangCol;
                LangCol = stline[0].Split(',');

                // The last header column equal to the Langage setting wins, and column 1 is kept
                // when nothing matches. For example, the header "Key,English,Japan" with the
                // setting "Japan" gives LangNo 2.
                for (int i = 1; i < LangCol.Length; i++)
                {
                    if (Properties.Settings.Default.Langage == LangCol[i])
                    {
                        LangNo = i;
                    }
                }

                // Column 2 is treated as Japanese for SelectLang, and every other column as
                // English.
                if (LangNo == 2)
                {
                    SelectLang = "Japan";
                }
                else
                {
                    SelectLang = "English";
                }

                for (int i = 0; i < stline.Length; i++)
                {
                    string[] Colum;
                    Colum = stline[i].Split(',');

                    if (LangNo < Colum.Length)
                    {
                        // The row number fixes which menu item it captions. Rows 0 and 1, and any
                        // row past 24, set nothing.
                        switch (i)
                        {
                            case 2:
                                preferencesToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 3:
                                faileFToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 4:
                                newFileNToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 5:
                                openNewFuncOToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 6:
                                saveSToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 7:
                                saveAsToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 8:
                                saveAsNewAToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 9:
                                openOToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 10:
                                upLoadUToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 11:
                                downLoadDToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 12:
                                toolStripMenuItem_Undo.Text = Colum[LangNo];
                                break;

                            case 13:
                                redoToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 14:
                                cpmunicationDeviceToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 15:
                                logoToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 16:
                                fontEditToolStripMenuItem1.Text = Colum[LangNo];
                                break;

                            case 17:
                                toolStripMenuItem_AllStamp.Text = Colum[LangNo];
                                break;

                            case 18:
                                bMPConToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 19:
                                barcodeToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 20:
                                cSVToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 21:
                                iOToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 22:
                                directBarcodeScanDataToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 23:
                                fullToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            case 24:
                                cursolToolStripMenuItem.Text = Colum[LangNo];
                                break;

                            default:

                                break;
                        }
                    }
                }
            }
            else
            {
                switch (Properties.Settings.Default.Langage)
                {
                    case "Chinese":
                        LangNo = 3;
                        break;

                    case "jp":
                    case "日本":
                    case "Japan":
                    case "Japanese":
                        LangNo = 2;
                        break;

                    default:
                        LangNo = 1;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the "code comment" string for a device error, and shows it in an error box once
        /// per episode.
        /// </summary>
        private string MakeErrString(ref ushort ErrNo)
        {
            string strErr = "";
            // Code 0 ends the episode by clearing _errViewOnFlag and returns an empty string.
            if (ErrNo == 0)
            {
                _errViewOnFlag = false;
                return (strErr);
            }
            // ERR_Comment is indexed directly by the code, so it must have an entry for every code
            // the device can report. For example, 314 yields "314 " followed by entry 314.
            strErr = ErrNo.ToString() + " " + User.ERR_Comment[(int)(ErrNo)];
            if (strErr != "")
            {
                // _errViewOnFlag latches after the first box, so repeated reports of a nonzero
                // code do not open more boxes until a 0 arrives. Polling is paused while the box
                // is shown, and OK sends set_CLRt.
                if (_errViewOnFlag == false)
                {

                    _errViewOnFlag = true;
                    bool BackBack = user.InfomationF;
                    user.InfomationF_False();

                    if (MessageBox.Show("ErrNo:" + strErr, "Err", MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK)
                    {
                        user.set_CLRt();
                    }
                    user.InfomationF = BackBack;
                }

            }
            else
            {
                _errViewOnFlag = false;
            }
            return (strErr);
        }
    }
}
