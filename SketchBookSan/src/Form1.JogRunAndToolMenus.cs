/*
 * Runs the main window's machine-control side: it collects text from the serial port, opens the
 * jog dialog for one stamp step and writes the jogged coordinates back into that step, drives the
 * Home, Test and Run toolbar buttons that send stamp data to the controller, opens the tool-menu
 * dialogs, and stores dialog positions. JpgUseIndexY is set by JogControlDialogOpen and tells
 * UpdateJogPosition*, UpdateOrigne and UpdateOrigneB which step row to change. OldFile0 holds the
 * last stamp text sent, so a send is skipped when the text has not changed. user.InfomationF is
 * saved, cleared before a command or dialog and restored afterwards. Dialog positions are kept as
 * four comma-separated integers per dialog in one settings string.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using OpenCvSharp;

using System.Xml.Serialization;

using System.Threading.Tasks;
using System.Text;
using System.Media;
using SketchBookSan.UserTool;
namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Serial receive handler: it decodes whatever bytes have arrived and appends them to
        /// user.RcevWifi.
        /// </summary>
        private void serialPort2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The encoding is set on every event before ReadExisting, so the bytes are always
            // decoded as Shift_JIS.
            serialPort2.Encoding = Encoding.GetEncoding("Shift_JIS");//シフトJISで受信
            var readExisting = serialPort2.ReadExisting();
            // The text is appended, not assigned, so a message that arrives over several events
            // builds up in RcevWifi.
            user.RcevWifi += readExisting;
        }
        /// <summary>
        /// Shows the information dialog with the InfomationF flag cleared; CheckApriMode runs after
        /// the dialog closes.
        /// </summary>
        private void infomationIToolStripMenuItem_Click(object sender, EventArgs e)
        {

            using (var form = new UserForm.Form_Infometion(this))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                AddOwnedForm(form);   //オ－ナ－フォームにする。
                // The flag is saved and then cleared so nothing that depends on it runs while the
                // dialog is open; it is put back after ShowDialog returns.
                bool buf = user.InfomationF;
                user.InfomationF_False();
                // get_Ver is called only when the flag was set before the click.
                if (buf)
                {
                    user.get_Ver();
                }
                form.ShowDialog();
                user.InfomationF = buf;
            }
            CheckApriMode();
        }
        /// <summary>
        /// Sets the step row that the UpdateJogPosition* and UpdateOrigne methods write to.
        /// </summary>
        public void UpdateJpgUseIndexY(int IndexY)
        {
            JpgUseIndexY = IndexY;
        }
        private void toolStripButton_JOG_Click(object sender, EventArgs e)
        {
            // ControlDisF stays true only while the jog dialog is open; the dialog opens only if
            // the communication check passes.
            ControlDisF = true;

            if (user.ComimucationCheck())
            {
                JogControlDialogOpen();
            }
            ControlDisF = false;
        }
        private static async void DelaySample()
        {
            await Task.Delay(300);
        }
        /// <summary>
        /// Picks a step row and gives the jog dialog its start position. It saves the row's cell
        /// texts and shows the dialog modally. If the dialog does not return OK and the row has a
        /// command, it writes the saved texts back, so the jog is undone.
        /// </summary>
        public void JogControlDialogOpen()
        {
            using (var form = new UserForm.Form_Move_Jog2(this))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                AddOwnedForm(form);   //オ－ナ－フォームにする。

                form.Owner = this;

                int buf = -1;
                form.JOGRnabledWhenOpened = true;

                #region //**** UseIndexY ****
                // With no focused step (FoucusStep below zero), the first row of dt_Stamp whose
                // Cmd is empty is chosen. Example: Cmd values "MOV","MOV","" give row 2.
                if (userStamp.FoucusStep < 0)
                {
                    int buj = 0;
                    for (int i = 0; i < userStamp.dt_Stamp.Rows.Count; i++)
                    {
                        if (userStamp.dt_Stamp.Rows[i]["Cmd"].ToString() == "")
                        {
                            buj = i;
                            break;
                        }
                    }
                    // If every Cmd is filled, buj keeps its start value, so row 0 is used.
                    buf = buj;
                }
                else
                {
                    buf = userStamp.FoucusStep;
                }


                #endregion
                // A row with an empty CMD tells the dialog it is adding a new command, not editing
                // one.
                if (dataGridView1.Rows[buf].Cells["CMD"].Value.ToString() == "")
                {
                    form.AddNewCmdFlag = true;
                }
                #region 最初の位置を送っておく↑↑
                // Each start coordinate is parsed on its own; a blank or non-numeric cell sets
                // only that axis to 0.
                try
                {
                    form.OffLineIndexY = buf;
                    try
                    {
                        form.StepXPos = double.Parse(dataGridView1.Rows[buf].Cells["sx"].Value.ToString());
                    }
                    catch
                    {
                        form.StepXPos = 0;
                    }
                    try
                    {
                        form.StepYPos = double.Parse(dataGridView1.Rows[buf].Cells["sy"].Value.ToString());
                    }
                    catch
                    {
                        form.StepYPos = 0;
                    }
                    try
                    {
                        form.StepZPos = double.Parse(dataGridView1.Rows[buf].Cells["h"].Value.ToString());
                    }
                    catch
                    {
                        form.StepZPos = 0;
                    }
                    // Only rotary types RL, RF and RR pass a rotary center. The stored value is
                    // scaled by 0.001, so "25000" becomes 25. If parsing fails, StepZCenterPos is
                    // left as the dialog set it.
                    string S = userStamp._RotaryType;
                    if (S == "RL" || S == "RF" || S == "RR")
                    {
                        try
                        {
                            form.StepZCenterPos = double.Parse(userStamp._Rotary_Center) * 0.001;
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
                #endregion
                // The flag is saved here and restored after the dialog closes, whatever the dialog
                // does with it.
                bool flagBuf = user.InfomationF;
                form.infomationF = user.InfomationF;
                #region //現在値を退避しておく
                form.CMD = dataGridView1.Rows[buf].Cells["CMD"].Value.ToString();
                form.ORIGN = dataGridView1.Rows[buf].Cells["Orign"].Value.ToString();

                // These raw cell texts are the undo copy written back on a non-OK close.
                string x = dataGridView1.Rows[buf].Cells["x"].Value.ToString();
                string y = dataGridView1.Rows[buf].Cells["y"].Value.ToString();
                string sx = dataGridView1.Rows[buf].Cells["sx"].Value.ToString();
                string sy = dataGridView1.Rows[buf].Cells["sy"].Value.ToString();
                string orign = dataGridView1.Rows[buf].Cells["Orign"].Value.ToString();
                string h = dataGridView1.Rows[buf].Cells["h"].Value.ToString();
                string A = dataGridView1.Rows[buf].Cells["A"].Value.ToString();
                string r = dataGridView1.Rows[buf].Cells["r"].Value.ToString();
                try { double.Parse(x); } catch { }
                try { double.Parse(y); } catch { }
                try { double.Parse(sx); } catch { }
                try { double.Parse(sy); } catch { }


                try { double.Parse(h); } catch { }


                #endregion
                // The UpdateJogPosition* and UpdateOrigne methods write to the row at
                // JpgUseIndexY, so setting it here points them at the row being jogged.
                JpgUseIndexY = buf;
                AddOwnedForm(form);   //オ－ナ－フォームにする。
                // On OK the values the dialog wrote into the row are kept. On any other result
                // they are replaced by the saved texts, but only if the row already had a command.
                if (form.ShowDialog() == DialogResult.OK)
                {
                }
                else if (dataGridView1.Rows[buf].Cells["CMD"].Value.ToString() != "")
                {
                    dataGridView1.Rows[buf].Cells["x"].Value = x;
                    dataGridView1.Rows[buf].Cells["y"].Value = y;

                    dataGridView1.Rows[buf].Cells["sx"].Value = sx;
                    dataGridView1.Rows[buf].Cells["sy"].Value = sy;

                    dataGridView1.Rows[buf].Cells["Orign"].Value = orign;
                    // OrignO is restored from the same saved Orign text, so after an undo both
                    // columns match.
                    dataGridView1.Rows[buf].Cells["OrignO"].Value = orign;
                    dataGridView1.Rows[buf].Cells["h"].Value = h;
                    dataGridView1.Rows[buf].Cells["A"].Value = A;
                    dataGridView1.Rows[buf].Cells["r"].Value = r;
                }

                form.Dispose();
                UpdateStampView("def");
                user.InfomationF = flagBuf;
            }
        }
        /// <summary>
        /// Writes jogged base and step coordinates (x, y, sx, sy) into the current jog row, each
        /// formatted with userStamp.XYDotPosition. The height cell changes only for the BYP
        /// command.
        /// </summary>
        public void UpdateJogPositionB(string CMD, double X, double Y, double sX, double sY, double z)
        {

            dataGridView1.Rows[JpgUseIndexY].Cells["x"].Value = X.ToString(userStamp.XYDotPosition);
            dataGridView1.Rows[JpgUseIndexY].Cells["y"].Value = Y.ToString(userStamp.XYDotPosition);

            dataGridView1.Rows[JpgUseIndexY].Cells["sx"].Value = sX.ToString(userStamp.XYDotPosition);
            dataGridView1.Rows[JpgUseIndexY].Cells["sy"].Value = sY.ToString(userStamp.XYDotPosition);
            // Only the exact spellings "BYP" and "byp" match; any other casing leaves the h cell
            // as it is.
            if ((CMD == "BYP") || (CMD == "byp"))
            {
                dataGridView1.Rows[JpgUseIndexY].Cells["h"].Value = z.ToString(userStamp.XYDotPosition);
            }
            UpdateStampView("def");
        }

        /// <summary>
        /// Writes x and y (and h for BYP) into the current jog row, then has OrignTranse recompute
        /// that row of dt_Stamp before the view is redrawn.
        /// </summary>
        public void UpdateJogPositionC(string CMD, double X, double Y, double z)
        {

            dataGridView1.Rows[JpgUseIndexY].Cells["x"].Value = X.ToString(userStamp.XYDotPosition);
            dataGridView1.Rows[JpgUseIndexY].Cells["y"].Value = Y.ToString(userStamp.XYDotPosition);

            if ((CMD == "BYP") || (CMD == "byp"))
            {
                dataGridView1.Rows[JpgUseIndexY].Cells["h"].Value = z.ToString(userStamp.XYDotPosition);
            }
            // OrignTranse gets the raw row index and the data table, not the grid, so the
            // recalculation works on dt_Stamp.
            userStamp.OrignTranse(JpgUseIndexY, userStamp.dt_Stamp);
            UpdateStampView("def");
        }

        /// <summary>
        /// Same as UpdateJogPositionC for arc steps. The command text is passed to OrignTranseARC
        /// so it can treat the arc variant.
        /// </summary>
        public void UpdateJogPositionARC(string CMD, double x, double y, double z)
        {

            dataGridView1.Rows[JpgUseIndexY].Cells["x"].Value = x.ToString(userStamp.XYDotPosition);
            dataGridView1.Rows[JpgUseIndexY].Cells["y"].Value = y.ToString(userStamp.XYDotPosition);
            if ((CMD == "BYP")|| (CMD == "byp"))
            {
                dataGridView1.Rows[JpgUseIndexY].Cells["h"].Value = z.ToString(userStamp.XYDotPosition);
            }
            userStamp.OrignTranseARC(JpgUseIndexY, userStamp.dt_Stamp, CMD);
            UpdateStampView("def");
        }

        /// <summary>
        /// Plain jog updates use the same path as UpdateJogPositionC.
        /// </summary>
        public void UpdateJogPosition(string CMD, double x, double y, double z)
        {
            UpdateJogPositionC(CMD, x, y, z);

        }
        /// <summary>
        /// Changes the origin of the current jog row, then refreshes the grid and the stamp view so
        /// the recalculated coordinates show.
        /// </summary>
        public void UpdateOrigne(string CMD, string Org)
        {
            UpdateOrigneB(CMD, Org);
            dataGridView1.Refresh();
            UpdateStampView("def");
        }
        /// <summary>
        /// Writes the new origin into dt_Stamp for the current jog row, then recomputes its
        /// coordinates from that origin. This is the opposite direction to the UpdateJogPosition*
        /// methods, which move coordinates and then recompute the origin.
        /// </summary>
        public void UpdateOrigneB(string CMD, string Org)
        {
            userStamp.dt_Stamp.Rows[JpgUseIndexY]["Orign"] = Org;
            // Only the exact spellings "ARC" and "arc" use the arc transform; every other command
            // uses cordinatesTranse.
            if ((CMD == "ARC") || (CMD == "arc"))
            {
                userStamp.cordinatesTranseARC(JpgUseIndexY, userStamp.dt_Stamp, CMD);
            }
            else
            {
                userStamp.cordinatesTranse(JpgUseIndexY, userStamp.dt_Stamp);
            }

        }
        /// <summary>
        /// Opens the language settings dialog modally, centred on this form.
        /// </summary>
        private void langageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new UserForm.Form_setting_Langage(this))
            {
                form.StartPosition = FormStartPosition.CenterParent;
                AddOwnedForm(form);   //オ－ナ－フォームにする。
                form.ShowDialog();
            }

        }
        /// <summary>
        /// Puts the toolbar into its communication-start state: all seven tool buttons gray, and
        /// the download and upload menu items disabled.
        /// </summary>
        private void Controll_ComnivationStarView()
        {
            Controll_Gray();

            downLoadDToolStripMenuItem.Enabled = false;
            upLoadUToolStripMenuItem.Enabled = false;

        }
        /// <summary>
        /// Passes "G" to each ToolButtonSet_* call for the Home, Test, Run, Download, JOG, Barcode
        /// and CSV buttons.
        /// </summary>
        private void Controll_Gray()
        {
            ToolButtonSet_Home("G");
            ToolButtonSet_TEST("G");
            ToolButtonSet_RUN("G");
            ToolButtonSet_DownLoad("G");
            ToolButtonSet_JOG("G");
            ToolButtonSet_Barcode("G");
            ToolButtonSet_CSV("G");

        }

        /// <summary>
        /// Shared click handler for the Home, Test and Run buttons; it chooses the action from the
        /// sender's Name.
        /// </summary>
        private void toolStripButton_HomingRun_Click(object sender, EventArgs e)
        {
            ControlDisF = true;
            ToolStripButton ToolButtonDown = (ToolStripButton)sender;
            bool flagBuf = user.InfomationF;
            // ToolButtonONA guards against a second click while an action is still running; it is
            // cleared again after the switch.
            if (ToolButtonONA == true)
            {
                return;
            }
            ToolButtonONA = true;
            switch (ToolButtonDown.Name)
            {
                case "toolStripButton_HomingRun":
                    if (user.ComimucationCheck())
                    {
                        var st = user.mbInfomation.STA;
                        // Homing is sent only when the controller status is r or R. The grid
                        // selection is cleared first, and InfomationF is cleared around the
                        // command.
                        if ((st == "r" || st == "R"))
                        {
                            dataGridView1.ClearSelection();
                            user.InfomationF_False();
                            user.At_CmdSetHome();
                            user.InfomationF = flagBuf;
                        }
                    }

                    break;
                case "toolStripButton_TestModeRun":
                        if (user.ComimucationCheck())
                        {
                        var st = user.mbInfomation.STA;
                        // Test mode is allowed from status r, R, T or t.
                        if ((st == "r" || st == "R" || st == "T" || st == "t"))
                        {

                            // If the controller is already in test mode, this button sends the
                            // normal command instead of starting a test.
                            if (user.CheckTestMode())
                            {
                                user.InfomationF_False();
                                user.At_Nomal_comand();
                                user.InfomationF = flagBuf;
                            }
                            else
                            {
                                UserForm.MessageBox2Line mg = new UserForm.MessageBox2Line();
                                mg.text = "information";
                                // In PC mode the first message line is left blank; otherwise it
                                // comes from message entry 159.
                                if (Properties.Settings.Default.SampMode == "PC")
                                {
                                    mg.s1 = "";
                                }
                                else
                                {
                                    mg.s1 = User.MESS_Comment[159];
                                }
                                mg.s2 = User.MESS_Comment[160];
                                mg.StartPosition = FormStartPosition.CenterScreen;

                                mg.TopMost = true;
                                AddOwnedForm(mg);   //オ－ナ－フォームにする。
                                if (mg.ShowDialog() == DialogResult.OK)
                                {
                                    // After confirmation the current stamp text is compared with
                                    // OldFile0. If it is unchanged, only the test command is sent.
                                    // Otherwise the full data is sent with the TestMode message
                                    // type.
                                    string cNow = userStamp.MakeSendStampData();
                                    user.InfomationF_False();
                                    if(OldFile0 == cNow)
                                    {
                                        user.At_test_comand();
                                    }
                                    else
                                    {
                                        user.ComSendMessageOffF = User.SenfFileComandMessageType.TestMode;
                                        SendStampData(User.SenfFileComandMessageType.TestMode);
                                    }
                                    // OldFile0 is updated on both paths, so the next comparison
                                    // uses the text just handled.
                                    OldFile0 = cNow;
                                    UpdateStampView("checkInfStatus");
                                    
                                }
                                user.InfomationF = flagBuf;

                            }
                        }
                    }

                    break;
                // Run locks the controls before the send, then hands the saved InfomationF value
                // to PushStarButton_StampFilesend.
                case "toolStripButton_Run":
                        ConrtolLock();
                        PushStarButton_StampFilesend(flagBuf);
                        break;
                default:
                    break;
            }
            ToolButtonONA = false;
            ControlDisF = false;

        }
        /// <summary>
        /// Saves the current stamp file into slot 0 of MB3StampFileList, switches the selection to
        /// file "000" and starts the upload. The flags it sets are cleared by
        /// PushStarButton_StampFilesend after the PC-mode dialog closes.
        /// </summary>
        private void SendStampData(User.SenfFileComandMessageType Mess)
        {
            // The current data is stored under the current StampFileNo before it is reset, so the
            // copy into slot 0 below picks up the new text.
            StampFileSendFunctionAssy(user.StampFileNo);
            // Both columns of the selected slot are copied to slot 0, which is the file that is
            // actually uploaded.
            user.MB3StampFileList[0, 0] = user.MB3StampFileList[user.StampFileNo, 0];
            user.MB3StampFileList[0, 1] = user.MB3StampFileList[user.StampFileNo, 1];
            // "000" parses to 0 below. The catch only acts if StampFileNo_Download is not numeric,
            // and then the number falls back to 0.
            user.StampFileNo_Download = "000";
            user.StampFileNo = 0;
            toolStripComboBox_StampFileNo.SelectedIndex = 0;
            // The target name becomes 1:FILE\000.txt.
            _writeFileName = "1:FILE\\" + user.StampFileNo_Download + ".txt";
            try { user._writeFileNameNoumber = int.Parse(user.StampFileNo_Download); }
            catch { user._writeFileNameNoumber = 0; }
            user.ComSendMessageOffF = Mess;


            // StampFileAllReadWriteF and ControlViewRunFlag stay true until the caller clears
            // them.
            user.StampFileAllReadWriteF = true;
            ControlViewRunFlag = true;
            UpLoadStampFile(user.StampFileNo);
        }

        /// <summary>
        /// キャッシュバック要求／ファイル送信
        /// </summary>
        private void PushStarButton_StampFilesend(bool InfomationFbuffer)
        {
            // Nothing happens unless comiReafDefoltParam is 0.
            if ((int)user.comiReafDefoltParam == 0)
            {
                // If the controller is in test mode, Run only sends the normal command and sends
                // no data.
                if (user.CheckTestMode()==true)
                {
                    user.InfomationF_False();
                    user.At_Nomal_comand();
                    user.InfomationF = InfomationFbuffer;
                }

                else if (user.ComimucationCheck())
                {
                    //通信確立後

                    SelectedSerialCountaNumber = toolStripComboBox_StampFileNo.SelectedIndex;
                    // All tool buttons are grayed before the status check. In sequencer mode they
                    // stay gray after the send.
                    Controll_ComnivationStarView();

                    string cNow;
                    var st = user.mbInfomation.STA;
                    if ((st == "r" || st == "R"))
                    {
                        cNow = userStamp.MakeSendStampData();
                        // Data made only of blank lines and lines starting with "//" is refused
                        // with message 161 before anything is sent.
                        if (checkKoment(cNow) == false)
                        {
                            MessageBox.Show(User.MESS_Comment[161], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        //キャッシュバック解除要求
                        user.InfomationF_False();

                        //PC モード＝スタンプデータをPCから送る
                        if (Properties.Settings.Default.SampMode == "PC")
                        {
                            ControlViewRun();
                            this.Refresh();

                            #region //Reset PC=>DALDARIX stamp data
                            // A selection of -1 is changed to 0 before it is used as an index into
                            // MB3StampFileList.
                            if (toolStripComboBox_StampFileNo.SelectedIndex < 0)
                            {
                                toolStripComboBox_StampFileNo.SelectedIndex = 0;
                            }
                            // Only the data column of the selected slot is copied into slot 0;
                            // SetSelectStampFileNo(0) then selects that slot.
                            user.MB3StampFileList[0, 1] = user.MB3StampFileList[toolStripComboBox_StampFileNo.SelectedIndex, 1];
                            SetSelectStampFileNo(0);
                            #endregion

                            string cNow0 = userStamp.MakeSendStampData();
                            // The data is sent only if it differs from the last text sent. If it
                            // is the same, only InfomationF is restored.
                            if (OldFile0 == cNow0)
                            {
                                user.InfomationF = InfomationFbuffer;
                            }
                            else
                            {
                                SendStampData(UserTool.User.SenfFileComandMessageType.Non);
                            }
                            OldFile0 = cNow0;

                            // The PC-mode dialog is modal, so the flags below are cleared only
                            // after the user closes it.
                            UserForm.Form_StampPcMode form = new UserForm.Form_StampPcMode(this);
                            form.StartPosition = FormStartPosition.CenterParent;
                            AddOwnedForm(form);   //オ－ナ－フォームにする。
                            form.ShowDialog();
                            form.Dispose();

                            user.StampFileAllReadWriteF = false;
                            ControlViewRunFlag = false;
                        }
                        //シーケンサ モード＝受入れ完了後に実行データをリロードしワーク加工
                        else
                        {
                            // In sequencer mode the send uses the TrigaOK message type;
                            // SendStampFileDatas does its own checks and skips unchanged data.
                            SendStampFileDatas(InfomationFbuffer, UserTool.User.SenfFileComandMessageType.TrigaOK);
                            user.InfomationF = InfomationFbuffer;
                            Controll_Gray();
                            Update();
                        }
                    }
                    // This runs after every path that reached the status check, with the index the
                    // combo box now holds (0 if a send reset it).
                    userStamp.UpdateSerialStructData(toolStripComboBox_StampFileNo.SelectedIndex);

                }
            }

        }
        /// <summary>
        /// Returns true if at least one CRLF-separated line is neither empty nor starts with "//".
        /// Example: "//a\r\n\r\nMOV" gives true; "//a\r\n" gives false. An empty string splits into
        /// one empty line and gives false.
        /// </summary>
        private bool checkKoment(string text)
        {
            string[] aRowS = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            bool okF = false;
            for (int i = 0; i < aRowS.Length; i++)
            {
                // A line only counts as a comment if "//" is at index 0, so " //x" with a leading
                // space counts as content.
                if (!(aRowS[i].IndexOf("//") == 0) && !(aRowS[i] == ""))
                {
                    okF = true;
                    break;
                }
            }
            return okF;
        }

        /// <summary>
        /// Checks the stamp data, then sends it as file 000 unless it matches OldFile0. Unlike
        /// SendStampData, it also reloads the serial settings from the stored file text before the
        /// upload.
        /// </summary>
        public void SendStampFileDatas(bool InfomationFbuffer, User.SenfFileComandMessageType senfFileComandMessageType)
        {
            // Empty stamp text stops the send with message 142.
            if (userStamp.MakeSendStampData() == "")
            {
                MessageBox.Show(User.MESS_Comment[142], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When MbParam_Sw_BarCord is "E", the send is refused with message 143.
            if (userStamp.MbParam_Sw_BarCord == "E")
            {
                MessageBox.Show(User.MESS_Comment[143], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string cNow = userStamp.MakeSendStampData();
            if (OldFile0 == cNow)
            {
                // Unchanged data gets message 35 for every message type except Non, which returns
                // quietly.
                if (senfFileComandMessageType != User.SenfFileComandMessageType.Non)
                {
                    MessageBox.Show(User.MESS_Comment[35], "information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                user.InfomationF = InfomationFbuffer;
            }
            else
            {

                // As in SendStampData, the current file is saved under its own number, copied into
                // slot 0, and the selection is reset to 000.
                StampFileSendFunctionAssy(user.StampFileNo);
                user.MB3StampFileList[0, 0] = user.MB3StampFileList[user.StampFileNo, 0];
                user.MB3StampFileList[0, 1] = user.MB3StampFileList[user.StampFileNo, 1];
                user.StampFileNo_Download = "000";
                user.StampFileNo = 0;
                toolStripComboBox_StampFileNo.SelectedIndex = 0;
                string[] aRowS = new string[] { "\r\n" };
                // The stored file text must have at least two CRLF-separated lines, because line
                // index 1 is passed to LosdSerialSetting; with fewer lines the index throws.
                string[] aCordinate = user.MB3StampFileList[0, 1].Split(aRowS, StringSplitOptions.None);
                userStamp.LosdSerialSetting(aCordinate[1]);
                userStamp.SeriaLDataUpdate(user.StampFileNo);
                _writeFileName = "1:FILE\\" + user.StampFileNo_Download + ".txt";
                try { user._writeFileNameNoumber = int.Parse(user.StampFileNo_Download); }
                catch { user._writeFileNameNoumber = 0; }
                user.ComSendMessageOffF = senfFileComandMessageType;
                UpLoadStampFile(user.StampFileNo);
            }

            // OldFile0 is set on both the unchanged and the sent path. The two early error returns
            // leave it as it was.
            OldFile0 = cNow;

        }
        /// <summary>
        /// Saves the stamp to a temp file under the startup folder's Temp directory and reads it
        /// back. The text read back becomes column 1 of slot No, so the slot holds the same format
        /// as a saved file.
        /// </summary>
        private void StampFileSendFunctionAssy(int No)
        {
            string path = Application.StartupPath + "\\Temp\\StampFileTMP.Stamp";
            StampFileSaveFnc2(path);
            user.MB3StampFileList[No, 1] = StampFoleReadFunc(path);

        }

        /// <summary>
        /// Leaves barcode or CSV mode: the grid becomes editable again, the barcode pointer and
        /// last scanned text are reset, the run type goes back to Nomal and the CSV PC flag to Non.
        /// </summary>
        public void BarcodeModeClose()
        {
            dataGridView1.ReadOnly = false;
            dataGridView1.AllowUserToAddRows = true;
            dataGridView1.AllowUserToDeleteRows = true;
            user.pcBarCode.Pointa = 0;
            stBarCodeOLD = "";
            runType = RunType.Nomal;
            SetUserLevelDatagrid();
            Csv_PC_ModeF_Ready = Csv_PC_ModeF.Non;
        }

        /// <summary>
        /// Opens the drawing dialog modally at the position stored under "bMPConTool", with the DRW
        /// command and MakeObjTemNo run for the focused step.
        /// </summary>
        public void DrwViewShow()
        {

            using (var Form_Dorows = new UserForm.Form_Dorow(this))
            {
                GetDaialogPosition("bMPConTool", out int xx, out int yy, out int hh, out int ww);
                Form_Dorows.Left = xx;
                Form_Dorows.Top = yy;
                Form_Dorows.StartPosition = FormStartPosition.Manual;
                AddOwnedForm(Form_Dorows);
                Form_Dorows.ConverturFlag = true;
                Form_Dorows.OderComand = "DRW";
                // The bMPCon menu sets FoucusStep to -1 before calling this, so MakeObjTemNo gets
                // -1 from that path.
                MakeObjTemNo(userStamp.FoucusStep);
                AddOwnedForm(Form_Dorows);
                Form_Dorows.ShowDialog();
                Form_Dorows.Dispose();
            }
        }
        /// <summary>
        /// Shared handler for the tool menu items; it chooses the dialog from the sender's Name.
        /// InfomationF is restored at the end. The early returns in the barcode and CSV cases come
        /// before anything clears it.
        /// </summary>
        private void fontEditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem cc = (ToolStripMenuItem)sender;
            bool flagBuf = user.InfomationF;
            switch (cc.Name)
            {
                case "fontEditToolStripMenuItem1":
                    user.InfomationF_False();
                    using (var form = new UserForm.Form_FontList(this, false))
                    {
                        GetDaialogPosition("fontEdit", out int xx, out int yy, out int hh, out int ww);
                        form.Left = xx;
                        form.Top = yy;
                        form.StartPosition = FormStartPosition.Manual;
                        AddOwnedForm(form);
                        form.Text = "Font Edit";
                        form.ShowDialog();
                        form.Dispose();
                    }
                    break;

                case "logoToolStripMenuItem":
                    user.InfomationF_False();
                    using (var form = new UserForm.Form_FontList(this, true))
                    {
                        GetDaialogPosition("logoTool", out int xx, out int yy, out int hh, out int ww);
                        form.Left = xx;
                        form.Top = yy;
                        form.StartPosition = FormStartPosition.Manual;
                        AddOwnedForm(form);
                        form.Text = "Logo Edit";
                        form.ShowDialog();
                        form.Dispose();
                    }
                    break;
                case "toolStripMenuItem_AllStamp":
                    // The current stamp is written into the selected slot before the all-stamp
                    // dialog opens. A selection of -1 is stored in slot 0.
                    string SendDatas = userStamp.MakeSendStampData();
                    int fileNo = toolStripComboBox_StampFileNo.SelectedIndex;
                    int selectedFileNo = fileNo;
                    if (fileNo == -1)
                    {
                        fileNo = 0;
                    }
                    // The entry is the file name, the comment name, character 0x03, the data and
                    // another 0x03. Example: index 3 gives a name of 1:FILE\003.txt.
                    string ss = "1:FILE\\" + fileNo.ToString("000") + ".txt" + userStamp.StampCommentName + '\x3' + SendDatas + '\x3';
                    user.MB3StampFileList[fileNo, 1] = ss;
                    user.InfomationF_False();
                    using (var form = new UserForm.Form_StampALL(this))
                    {
                        // The dialog gets the raw selection, which can still be -1.
                        form.StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex;
                        GetDaialogPosition("AllStamp", out int xx, out int yy, out int hh, out int ww);
                        form.Left = xx;
                        form.Top = yy;
                        form.StartPosition = FormStartPosition.Manual;
                        AddOwnedForm(form);
                        form.ShowDialog();
                        // The file list is rebuilt only if a file was selected when the menu was
                        // clicked.
                        if (selectedFileNo != -1)
                        {
                            this.ColumMakeStampFileList(this.toolStripComboBox_StampFileNo.SelectedIndex);
                        }
                    }
                    break;

                case "bMPConToolStripMenuItem":
                    user.InfomationF_False();
                    userStamp.FoucusStep = -1;
                    DrwViewShow();
                    break;
                case "barcodeToolStripMenuItem":
                    #region //*** バーコード  ***
                    // When DirectBarcode is "E", barcode mode is refused with message 155.
                    if (userStamp.tool.DirectBarcode == "E")
                    {
                        MessageBox.Show(User.MESS_Comment[155], "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DialogResult res = MessageBox.Show(User.MESS_Comment[163], "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (res == DialogResult.No)
                    {
                        return;
                    }
                    // TestYoko is set once the user confirms, even if the mode below does not
                    // change.
                    user.TestYoko = true;
                    if (runType == RunType.Nomal)
                    {
                        stBarCodeOLD = "";
                        user.ClearBarcodeData();
                        user.set_ResetInsert();
                        runType = RunType.BarCode;
                        // Only one barcode view exists at a time; a new one is made only if none
                        // exists or the old one was disposed.
                        if (form_BarcodeView == null || form_BarcodeView.IsDisposed)
                        {
                            form_BarcodeView = new UserForm.Form_BarcodeView(this);
                            AddOwnedForm(form_BarcodeView);
                            GetDaialogPosition("BarcodeView", out int xx, out int yy, out int hh, out int ww);
                            form_BarcodeView.Left = xx;
                            form_BarcodeView.Top = yy;
                            form_BarcodeView.StartPosition = FormStartPosition.Manual;
                            // The view gets one string for each of the InsertMaxBarcode insert
                            // slots.
                            for (int i = 0; i < SketchBookSan.UserTool.PcBarCode.InsertMaxBarcode; i++)
                            {
                                form_BarcodeView.BarCodeString[i] = user.pcBarCode.InsertData[i];
                            }
                            if (userStamp.MbParam_Sw_aICMD == "E")
                            {
                                if (userStamp.There_InsertMacro == false)
                                {
                                    MessageBox.Show(User.MESS_Comment[59], "War", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            // In PC mode the view is modeless, so Show returns at once and the run
                            // type is set back to Nomal while the view is still open. Otherwise
                            // the code waits for the modal view to close and disposes it.
                            if (Properties.Settings.Default.SampMode == "PC")
                            {
                                form_BarcodeView.Show();
                            }
                            else
                            {
                                form_BarcodeView.ShowDialog();
                                form_BarcodeView.Dispose();
                            }
                        }
                        runType = RunType.Nomal;
                    }

                    #endregion
                    break;

                case "cSVToolStripMenuItem"://*** CSV  ***
                    #region CSV
                    if (userStamp.tool.DirectBarcode == "E")
                    {
                        MessageBox.Show(User.MESS_Comment[155], "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    DialogResult res1 = MessageBox.Show(User.MESS_Comment[163], "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (res1 == DialogResult.No)
                    {
                        return;
                    }
                    // FormCSVOpendF blocks a second CSV window. Only the path that makes no form
                    // clears it here.
                    if (FormCSVOpendF == true)
                    {
                        return;
                    }

                    FormCSVOpendF = true;
                    user.TestYoko = true;
                    // While in CSV mode the grid is read-only and rows cannot be added or deleted.
                    if (runType == RunType.Nomal)
                    {
                        //CSVstampにして
                        dataGridView1.ReadOnly = true;
                        dataGridView1.AllowUserToAddRows = false;
                        dataGridView1.AllowUserToDeleteRows = false;
                        runType = RunType.CSV;
                        if (userStamp.MbParam_Sw_aICMD == "E")
                        {
                            if (userStamp.There_InsertMacro == false)
                            {
                                MessageBox.Show(User.MESS_Comment[59], "War", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }




                        // The CSV form is made only when communication is up and the status is r,
                        // R, T or t.
                        bool csvFormMade = false;
                        if (user.ComimucationCheck())
                        {
                            var st = user.mbInfomation.STA;
                            if ((st == "r" || st == "R" || st == "T" || st == "t"))
                            {
                                form_CsvSTamp = new UserForm.Form_CsvSTamp(this);
                                csvFormMade = true;

                                GetDaialogPosition("CSV", out int xx, out int yy, out int hh, out int ww);
                                form_CsvSTamp.Left = xx;
                                form_CsvSTamp.Top = yy;
                                // A stored size is used only when both height and width are
                                // non-zero; otherwise the designer size stays.
                                if ((hh != 0) && (ww != 0))
                                {
                                    form_CsvSTamp.Size = new System.Drawing.Size(ww, hh);
                                }

                                form_CsvSTamp.StartPosition = FormStartPosition.Manual;
                                AddOwnedForm(form_CsvSTamp);
                                // If the controller is in test mode, the form is made but not
                                // shown, and the grid stays read-only in CSV mode.
                                if (user.CheckTestMode() == false)
                                {
                                    if (Properties.Settings.Default.SampMode == "PC")
                                    {
                                        Csv_PC_ModeF_Ready = Csv_PC_ModeF.Ready;
                                        form_CsvSTamp.Show();
                                    }
                                    else
                                    {
                                        Csv_PC_ModeF_Ready = Csv_PC_ModeF.Non;
                                        AddOwnedForm(form_CsvSTamp);
                                        form_CsvSTamp.ShowDialog();
                                    }
                                    // In PC mode the form is modeless, so these lines run right
                                    // after Show; in sequencer mode they run after the modal form
                                    // closes.
                                    dataGridView1.ReadOnly = false;
                                    dataGridView1.AllowUserToAddRows = true;
                                    dataGridView1.AllowUserToDeleteRows = true;
                                    runType = RunType.Nomal;
                                }
                            }
                        }

                        // When no form was made, everything set for CSV mode is undone, including
                        // the open flag.
                        if (!csvFormMade)
                        {
                            dataGridView1.ReadOnly = false;
                            dataGridView1.AllowUserToAddRows = true;
                            dataGridView1.AllowUserToDeleteRows = true;
                            runType = RunType.Nomal;
                            FormCSVOpendF = false;
                        }
                        SetUserLevelDatagrid();
                    }


                    break;
                #endregion

                case "directBarcodeScanDataToolStripMenuItem":
                    DirectBarcodeMode();
                    break;
                case "iOToolStripMenuItem"://*** IO === ***///T
                    user.InfomationF_False();
                    using (var form = new UserForm.Form_IO(this))
                    {
                        GetDaialogPosition("IO", out int xx, out int yy, out int hh, out int ww);
                        form.Left = xx;
                        form.Top = yy;
                        form.StartPosition = FormStartPosition.Manual;
                        AddOwnedForm(form);
                        form.ShowDialog();
                        form.Dispose();
                    }
                    break;
                default:
                    break;
            }
            ControlIconView();
            user.InfomationF = flagBuf;
        }
        /// <summary>
        /// Reads one dialog's stored x, y, height and width from the comma-separated DialogPosition
        /// setting. Each dialog has four slots starting at its base index.
        /// </summary>
        private void GetDaialogPosition(string Name, out int x, out int y, out int h, out int w)
        {
            // All outputs start at 0, so a short or unreadable setting returns 0,0,0,0.
            x = 0;
            y = 0;
            h = 0;
            w = 0;
            // Example: "10,20,300,400" read for "IO" gives x=10, y=20, h=300, w=400; height comes
            // before width.
            string[] str = Properties.Settings.Default.DialogPosition.Split(',');
            int findex = 0;
            switch (Name)
            {
                case "IO":
                    findex = 0;
                    // Each case returns early if the array is too short to hold the dialog's four
                    // values.
                    if (str.Length < findex * 4 + 4)
                    {
                        return;
                    }
                    break;
                case "BarcodeView":
                    findex = 4;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "directBarcodeScan":
                    findex = 8;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "CSV":
                    findex = 12;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "logoTool":
                    findex = 16;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "fontEdit":
                    findex = 20;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "bMPConTool":
                    findex = 24;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "Main":
                    findex = 28;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                case "AllStamp":
                    findex = 32;
                    if (str.Length < findex + 4)
                    {
                        return;
                    }
                    break;
                // An unknown name reads slots 0 to 3 with no length check; the try below catches
                // an index that is out of range.
                default:
                    break;
            }
            // Values are parsed in order, so a blank or bad slot stops the parse there; the values
            // before it keep their parsed numbers and the rest stay 0.
            try
            {
                x = int.Parse(str[findex]);
                y = int.Parse(str[findex + 1]);
                h = int.Parse(str[findex + 2]);
                w = int.Parse(str[findex + 3]);

            }
            catch { }
        }
   
        /// <summary>
        /// Writes one dialog's x, y, height and width into its four slots of DialogPosition and
        /// saves the settings at once.
        /// </summary>
        public void saveDialogPosition(string Name, int x, int y, int h, int w)
        {
            string[] str = Properties.Settings.Default.DialogPosition.Split(',');
            // Any length other than 48 replaces the whole array with 48 empty strings, so
            // positions stored for other dialogs are dropped. Example: an empty setting splits
            // into one element and is replaced.
            if (str.Length != 48)
            {
                str = new string[48];
                for (int i = 0; i < str.Length; i++)
                {
                    str[i] = "";
                }
            }
            // Base indexes match GetDaialogPosition: IO 0, BarcodeView 4, directBarcodeScan 8, CSV
            // 12, logoTool 16, fontEdit 20, bMPConTool 24, Main 28, AllStamp 32. An unknown name
            // changes nothing, but the string is still saved.
            switch (Name)
            {
                case "IO":
                    str[0] = x.ToString();
                    str[1] = y.ToString();
                    str[2] = h.ToString();
                    str[3] = w.ToString();
                    break;
                case "BarcodeView":
                    str[4] = x.ToString();
                    str[5] = y.ToString();
                    str[6] = h.ToString();
                    str[7] = w.ToString();
                    break;
                case "directBarcodeScan":
                    str[8] = x.ToString();
                    str[9] = y.ToString();
                    str[10] = h.ToString();
                    str[11] = w.ToString();
                    break;
                case "CSV":
                    str[12] = x.ToString();
                    str[13] = y.ToString();
                    str[14] = h.ToString();
                    str[15] = w.ToString();
                    break;
                case "logoTool":
                    str[16] = x.ToString();
                    str[17] = y.ToString();
                    str[18] = h.ToString();
                    str[19] = w.ToString();
                    break;
                case "fontEdit":
                    str[20] = x.ToString();
                    str[21] = y.ToString();
                    str[22] = h.ToString();
                    str[23] = w.ToString();
                    break;
                case "bMPConTool":
                    str[24] = x.ToString();
                    str[25] = y.ToString();
                    str[26] = h.ToString();
                    str[27] = w.ToString();
                    break;
                case "Main":
                    str[28] = x.ToString();
                    str[29] = y.ToString();
                    str[30] = h.ToString();
                    str[31] = w.ToString();
                    break;
                case "AllStamp":
                    str[32] = x.ToString();
                    str[33] = y.ToString();
                    str[34] = h.ToString();
                    str[35] = w.ToString();
                    break;
                default:
                    break;
            }
            // All 48 slots are joined with commas, empty ones too. Example: saving CSV as
            // 100,50,600,800 into a fresh array gives twelve empty fields, then "100,50,600,800",
            // then more empty fields.
            string a = str[0];
            for (int i = 1; i < str.Length; i++)
            {
                a += ("," + str[i].ToString());
            }
            // Save persists the new string to the user settings file right away.
            Properties.Settings.Default.DialogPosition = a;
            Properties.Settings.Default.Save();


        }
    }

}
