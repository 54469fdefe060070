/*
 * Coordinates the form's side of transfers with the connected device: it records stamp files read
 * from the device in `user.MB3StampFileList`, reacts to read completions, starts uploads and
 * downloads, switches the communication port and opens the settings dialogs.
 * `checkFileComand_EndFunction` works as a state handler driven by `user.comicattionStatus[0]` and
 * `user.comiiCmdType`. After a stamp file's main text arrives, it requests that file's non-empty
 * object files one per call, and `ObjeReafCounta` keeps the position between calls. Once the last
 * one is in, it either continues an all-files read, saves the combined list, or refreshes the
 * selected slot. When a parameter read has finished, parameter text is compared with the top-menu
 * parameters and may be normalized and written back through `DoneParameterSendSequence`. Parameter
 * text is CRLF-separated lines of comma fields, and the helpers read fixed fields of its second
 * line.
 */
#region 英語化OK

#region コメントなし

using OpenCvSharp;
using System;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SketchBookSan.UserTool;
using SketchBookSan.UserForm;

namespace SketchBookSan
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        private string MakeFileMarkingAllListFile()
        {
            string OutFileText = "";
            {
                for (int ct = 0; ct < 256; ct++)
                {
                    if (user.MB3StampFileList[ct, 0] != null)
                    {                 
                        OutFileText += "\t" + ct.ToString("000") + ",";
                        OutFileText += user.MB3StampFileList[ct, 0] + "\u0002" + user.MB3StampFileList[ct, 1];
                        continue;
                    }
                    OutFileText += "\t" + ct.ToString("000");
                }
            }
            return OutFileText;
        }
        private void MakeStampFileObjectFile(string Name, string Data, int no) 
        {
            int StampFileno = user.ReadStampFileNo;
            if (no == 0)
            {
                if (Data != ""&&Data!="*")
                {
                    // A first line shorter than two characters makes `Substring(2)` throw.
                    string[] sp0 = Data.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    user.MB3StampFileList[StampFileno, 0] = sp0[0].Substring(2);
                    user.MB3StampFileList[StampFileno, 1] = Name + "\u0003" + Data + "\u0003";
                }
                return;
            }
            user.MB3StampFileList[StampFileno, 1] += Name + "\u0003" + Data + "\u0003";
        }


        /// <summary>
        /// Handles whatever completion state is currently in `comicattionStatus[0]` and, in most
        /// branches, sets it back to Non so the same event is not handled again. The Non case is
        /// also where a finished parameter read, left in `comiiCmdType` as ParameterFileEnd, gets
        /// its follow-up processing.
        /// </summary>
        private void checkFileComand_EndFunction()
        {
            switch (user.comicattionStatus[0])
            {
                case User.ComicattionStatus.ReadFileEnd:
                    {
                        // Becomes true when another object file still has to be read for the
                        // current stamp file.
                        bool contibueFlag = false;
                        switch (user.comiiCmdType)
                        {
                            case User.ComiiCmdType.StampFileRead:
                                {
                                    textBox_StampProgram.Text = user._readFileData;
                                    // `Buff` only receives flags from the grid parser; they are
                                    // not used here.
                                    bool[] Buff = new bool[3];
                                    userStamp.SetRcvDataToDataGrid(user._readFileData, ref Buff);
                                    // The main file is recorded with index 0 so the slot is
                                    // restarted before any object files are appended to it.
                                    ObjeReafCounta = 0;
                                    MakeStampFileObjectFile(user._readFileName, user._readFileData, ObjeReafCounta);
                                    ObjeReafCounta = 1;
                                    // The scan starts at 1, matching the use of index 0 for the
                                    // main file, and stops at the first non-empty object name.
                                    for (int i = ObjeReafCounta; i < userStamp._LStampObjDataReaDList.Length; i++)
                                    {
                                        if (userStamp._LStampObjDataReaDList[i] != "")
                                        {
                                            contibueFlag = true;
                                            ObjeReafCounta = i;
                                            break;
                                        }
                                    }
                                    if (contibueFlag)
                                    {
                                        // Only one object read is issued per call. For
                                        // `StampFileNo` 7 and name "LOGO" the path is
                                        // 1:OBJ\007_LOGO.MBD. `ObjeReafCounta` keeps the entry so
                                        // the `StampFileReadObj` case rebuilds the same path.
                                        user.AtCmdFileReadStampObj("1:OBJ\\" + user.StampFileNo.ToString("000") + "_" + userStamp._LStampObjDataReaDList[ObjeReafCounta] + ".MBD");
                                    }
                                    else
                                    {
                                        // During an all-files read (`StampFileAllReadWriteF`) the
                                        // wait form stays open so it spans every file.
                                        if (user.StampFileAllReadWriteF == false) user.FormOpenWaitClose();
                                        user.comiiCmdType = User.ComiiCmdType.Non;
                                        // `ComiStateInitF` marks a read made during connection
                                        // start-up. It is cleared and `comiReafDefoltParam` set to
                                        // FALSE instead of reporting the outcome to the user.
                                        if (user.ComiStateInitF)
                                        {
                                            user.ComiStateInitF = false;
                                            user.comiReafDefoltParam = User.ComiReafDefoltParam.FALSE;
                                        }
                                        else
                                        {
                                            // AllRead requests the next file list, AllReadEnd
                                            // saves the combined file and rebuilds the list, and
                                            // anything else counts as a single download, which is
                                            // confirmed and refreshes the selected slot.
                                            switch (user.comStampReedType)
                                            {
                                                case User.ComStampReedType.AllRead:
                                                    user.senReadStampFileListAll(); break;
                                                case User.ComStampReedType.AllReadEnd:
                                                    AllReadSave();
                                                    user.comStampReedType = User.ComStampReedType.Nomal;
                                                    ColumMakeStampFileListPublic(); break;
                                                default:
                                                    user.FormOpenWaitClose();
                                                    MessageBox.Show(User.MESS_Comment[28], "information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    user.comStampReedType = User.ComStampReedType.Nomal;
                                                    ColumMakeStampFileList(toolStripComboBox_StampFileNo.SelectedIndex); break;
                                            }
                                        }
                                        // Hands over to the parameter step. With `comiiCmdType`
                                        // ParameterFileEnd and both status slots at Non, the Non
                                        // case below processes it on a later call.
                                        if (user.FlagPcModeParam)
                                        {
                                            user.FlagPcModeParam = false;
                                            user.comiiCmdType = User.ComiiCmdType.ParameterFileEnd;
                                            user.comicattionStatus[0] = User.ComicattionStatus.Non;
                                            user.comicattionStatus[1] = User.ComicattionStatus.Non;
                                        }
                                        user.InfomationF = true;
                                        UpdateStampView("def");
                                    }
                                }
                                break;
                            // An object file has arrived. It is appended to the slot under its
                            // full device path, also written to the StampFile folder under the
                            // startup path, and the scan moves on.
                            case User.ComiiCmdType.StampFileReadObj:
                                {
                                    string FileFullData = "1:OBJ\\" + user.StampFileNo.ToString("000") + "_" + userStamp._LStampObjDataReaDList[ObjeReafCounta] + ".MBD";
                                    MakeStampFileObjectFile(FileFullData, user._readFileData, ObjeReafCounta);
                                    // `append` is false, so an existing local copy with the same
                                    // name is overwritten.
                                    StreamWriter su = new StreamWriter(Application.StartupPath + "\\StampFile\\" + userStamp._LStampObjDataReaDList[ObjeReafCounta] + ".MBD", false, Encoding.Default);
                                    su.Write(user._readFileData);
                                    su.Close();
                                    // Advancing before the scan keeps the entry just received from
                                    // being requested again.
                                    ObjeReafCounta++;
                                    for (int i = ObjeReafCounta; i < userStamp._LStampObjDataReaDList.Length; i++)
                                    {
                                        if (userStamp._LStampObjDataReaDList[i] != "")
                                        {
                                            contibueFlag = true;
                                            ObjeReafCounta = i;
                                            break;
                                        }
                                    }
                                    if (contibueFlag)
                                    {
                                        user.AtCmdFileReadStampObj("1:OBJ\\" + user.StampFileNo.ToString("000") + "_" + userStamp._LStampObjDataReaDList[ObjeReafCounta] + ".MBD");
                                    }
                                    else
                                    {
                                        // Same completion sequence as the main-file branch, except
                                        // that the default case does not call `FormOpenWaitClose`
                                        // again and the `FlagPcModeParam` hand-over leaves the
                                        // status slots to the reset after this switch.
                                        if (user.StampFileAllReadWriteF == false) user.FormOpenWaitClose();
                                        user.comiiCmdType = User.ComiiCmdType.Non;
                                        if (user.ComiStateInitF)
                                        {
                                            user.ComiStateInitF = false;
                                            user.comiReafDefoltParam = User.ComiReafDefoltParam.FALSE;
                                        }
                                        else
                                        {
                                            switch (user.comStampReedType)
                                            {
                                                case User.ComStampReedType.AllRead:
                                                    user.senReadStampFileListAll(); break;
                                                case User.ComStampReedType.AllReadEnd:
                                                    AllReadSave();
                                                    user.comStampReedType = User.ComStampReedType.Nomal;
                                                    ColumMakeStampFileListPublic(); break;
                                                default:
                                                    MessageBox.Show(User.MESS_Comment[28], "information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                                    user.comStampReedType = User.ComStampReedType.Nomal;
                                                    ColumMakeStampFileList(toolStripComboBox_StampFileNo.SelectedIndex); break;
                                            }
                                        }
                                        if (user.FlagPcModeParam)
                                        {
                                            user.FlagPcModeParam = false;
                                            user.comiiCmdType = User.ComiiCmdType.ParameterFileEnd;
                                        }
                                        user.InfomationF = true;
                                        UpdateStampView("def");
                                    }
                                }
                                break;
                            // A parameter read that ended as a plain ReadFileEnd only refreshes
                            // the tool settings and view; no comparison or write-back happens
                            // here.
                            case User.ComiiCmdType.ParameterFileEnd:
                                userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
                                FocuseDotSize();
                                user.comiiCmdType = User.ComiiCmdType.Non;
                                UpdateStampView("def");  
                                break;
                            default:
                                break;
                        }
                        user.comicattionStatus[0] = User.ComicattionStatus.Non;
                    }
                    break;
                // Status is reset before `AllReadSave`, which may block in a modal save dialog.
                case User.ComicattionStatus.ReadFileAllEnd:
                    {
                        user.comicattionStatus[0] = User.ComicattionStatus.Non;
                        AllReadSave();
                    }
                    break;
                // A failed read only clears the start-up flags; no message is shown.
                case User.ComicattionStatus.ReadFileEndErr:
                    if (user.ComiStateInitF)
                    {
                        user.ComiStateInitF = false;
                        user.comiReafDefoltParam = User.ComiReafDefoltParam.FALSE;
                    }
                    user.comicattionStatus[0] = User.ComicattionStatus.Non; break;
                case User.ComicattionStatus.Non:
                    // `comiiCmdType` is cleared first so later calls in the Non state do not
                    // repeat this processing.
                    if (user.comiiCmdType == User.ComiiCmdType.ParameterFileEnd)
                    {
                        user.comiiCmdType = User.ComiiCmdType.Non;
                        // The tool status of the current parameters is compared with that of the
                        // top-menu parameters to decide whether anything must be rewritten.
                        string toolStatus = userStamp.tool.GetToolStatus(user.DALDARIX_parameter_Text);
                        string topMenuToolStatus = userStamp.tool.GetToolStatus(user.DALDARIX_parameter_TopMenu);
                        try
                        {
                            // Malformed parameter text (fewer than two lines or seventeen fields)
                            // makes `GetSerizeName` throw, and series "M" is assumed.
                            userStamp._Name_Series = GetSerizeName(user.DALDARIX_parameter_Text);
                        }
                        catch
                        {
                            userStamp._Name_Series = "M";
                        }
                        bool softwareUpdateMode = true;
                        try
                        {
                            // If the setting cannot be read, the update check stays enabled.
                            softwareUpdateMode = Properties.Settings.Default.StartToolUpdate;
                        }
                        catch
                        {
                        }
                        if (softwareUpdateMode)
                        {
                            if (toolStatus == topMenuToolStatus)
                            {
                                // Statuses match: the current parameters are passed through
                                // `ClearName21` and sent back only when `ChedkRenzokuUnnten`
                                // returns true.
                                if (ChedkRenzokuUnnten(user.DALDARIX_parameter_Text, "A") == false)
                                {
                                    user.DALDARIX_parameter_Text = ClearName21(user.DALDARIX_parameter_Text);
                                    DoneParameterSendSequence(user.DALDARIX_parameter_Text);
                                }
                            }
                            else
                            {
                                switch (userStamp._Name_Series)
                                {
                                    case "M":
                                        // Statuses differ on series M, so the user chooses. OK
                                        // sends the top-menu parameters, and the "B" check's
                                        // result is ignored, so they are sent even when field 21
                                        // is set.
                                        if (MessageBox.Show(User.MESS_Comment[98], "information", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                                        {
                                            ChedkRenzokuUnnten(user.DALDARIX_parameter_TopMenu, "B");
                                            DoneParameterSendSequence(user.DALDARIX_parameter_TopMenu);
                                        }
                                        else
                                        {
                                            // On cancel the current parameters are sent only if
                                            // the check passes; otherwise only the local tool
                                            // data, picture size and names are refreshed.
                                            if (ChedkRenzokuUnnten(user.DALDARIX_parameter_Text, "C") == false)
                                            {
                                                user.DALDARIX_parameter_Text = ClearName21(user.DALDARIX_parameter_Text);
                                                DoneParameterSendSequence(user.DALDARIX_parameter_Text);
                                            }
                                            else
                                            {
                                                userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
                                                SizeAjast_pictureBox_Masu(true);
                                                SetToolName(user.DALDARIX_parameter_Text);
                                            }
                                        }
                                        break;
                                    case "P":
                                    default:
                                        {
                                            // For other series nothing is sent; a warning appears
                                            // only when the controller value is not "M".
                                            if (userStamp.tool.GetToolControler(user.DALDARIX_parameter_Text) != "M")
                                            {
                                                MessageBox.Show(User.MESS_Comment[111], "information", MessageBoxButtons.OK, MessageBoxIcon.Question);
                                            }
                                        }
                                        break;
                                }
                            }
                        }
                        // Runs after every branch above, so the tool data and view always reflect
                        // `DALDARIX_parameter_Text` as it now stands.
                        userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
                        FocuseDotSize();
                        user.comiiCmdType = User.ComiiCmdType.Non;
                        UpdateStampView("def");
                        if (userStamp.tool.DirectBarcode == "E")
                        {
                            // `DirectBarcodeMode` runs on a separate thread, off the UI thread.
                            Thread thdef = new Thread(new ThreadStart(DirectBarcodeMode));
                            thdef.Start();
                        }
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// `UpdateParameterDone` normalizes only its own copy of the string. The tool refresh and
        /// `SetToolName` below therefore receive `param` as passed in, not the normalized text
        /// stored in `user`.
        /// </summary>
        private void DoneParameterSendSequence(string param)
        {
            UpdateParameterDone(param);
            userStamp.tool.UpDateToll(param);
            SizeAjast_pictureBox_Masu(true);
            SetToolName(param);
        }

        /// <summary>
        /// Returns field 16 of the second line. It throws `IndexOutOfRangeException` when there is
        /// no second line or it has fewer than seventeen fields.
        /// </summary>
        private string GetSerizeName(string paramData)
        {
            String[] spl1 = paramData.Split(new[] { "\r\n" }, StringSplitOptions.None);
            String[] spl2 = spl1[1].Split(new[] { "," }, StringSplitOptions.None);
            return spl2[16];
        }

        /// <summary>
        /// Returns true unless field 21 of the second line is not "0" while maintenance mode is
        /// off. In maintenance mode a non-zero field dumps the text to TestParamDuo plus the
        /// `Stuation` letter plus .tmp, shows a warning and still returns true. The letters A, B
        /// and C tell the three call sites apart in the file name and message.
        /// </summary>
        private bool ChedkRenzokuUnnten(string paramData, string Stuation)
        {
            bool normalUnten = true;
            String[] spl1 = paramData.Split(new[] { "\r\n" }, StringSplitOptions.None);
            String[] spl2 = spl1[1].Split(new[] { "," }, StringSplitOptions.None);
            string SereseName = spl2[16];
            if (spl2[21] != "0")
            {
                if (Properties.Settings.Default.OperationMente == true)
                {
                    File.WriteAllText(Application.StartupPath + "\\TestParamDuo" + Stuation + ".tmp", paramData);
                    MessageBox.Show(Stuation + ":" + User.MESS_Comment[162], "information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    normalUnten = false;
                }
            }
            return normalUnten;
        }

        /// <summary>
        /// Field 0 of the second line becomes the tool name and field 1 the head number.
        /// </summary>
        private void SetToolName(string paramData)
        {
            String[] spl1 = paramData.Split(new[] { "\r\n" }, StringSplitOptions.None);
            String[] spl2 = spl1[1].Split(new[] { "," }, StringSplitOptions.None);
            string SereseName = spl2[16];
            userStamp._Name_tool = spl2[0];
            userStamp._Name_HeadNo = spl2[1];
        }

        /// <summary>
        /// Writes `_Name_Series` into field 16 of the second line, rejoins it and trims trailing
        /// commas from every line, e.g. "a,b,,," becomes "a,b". It then rebuilds the text from the
        /// first `DefaultParam.param.Length - 1` lines, dropping empty ones and ending each kept
        /// line with CRLF. Lines past that count are discarded, and the text must have at least
        /// that many lines.
        /// </summary>
        private void Set_MB_PM_Name(ref string paramData)
        {
            String[] spl1 = paramData.Split(new[] { "\r\n" }, StringSplitOptions.None);
            String[] spl2 = spl1[1].Split(new[] { "," }, StringSplitOptions.None);
            spl2[16] = userStamp._Name_Series;
            string work = spl2[0];
            for (int ca = 1; ca < spl2.Length; ca++) work += "," + spl2[ca];
            spl1[1] = work;
            for (int da = 0; da < spl1.Length; da++) spl1[da] = spl1[da].TrimEnd(',');
            paramData = "";
            for (int i = 0; i < DefaultParam.param.Length - 1; i++)
            {
                if (spl1[i] != "")
                {
                    paramData += spl1[i] + "\r\n";
                }
            }
        }

        /// <summary>
        /// Normalizes the text, stores it as both the current and the received parameters, and
        /// sends it to the device as "0:param.csv" starting at offset `UndoTabmeMax`. That offset
        /// must not exceed the text length or `Substring` throws.
        /// </summary>
        public void UpdateParameterDone(string buf)
        {
            //parameter written
            Set_MB_PM_Name(ref buf);
            user.DALDARIX_parameter_Text = buf;
            user.DALDARIX_parameter_Text_Received = buf;
            user.fileWriteAfterReset("0:param.csv", buf.Substring(UndoTabmeMax));

            try
            {
                // A failure while showing the wait form is swallowed, so the parameter update
                // still counts as done.
                user.FormOpenWaitShow(User.MESS_Comment[118], false);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The three mouse event names set the picture mode and flag before redrawing. Any other
        /// value, such as the "def" used throughout, only redraws through `PicM`.
        /// </summary>
        public void UpdateStampView(string mess)
        {
            switch (mess)
            {
                case "pictureBox_MouseRect":
                    pictureType = PictureType.Select;
                    DDDDDDFlag = false;
                    break;
                case "pictureBox1_MouseMove":
                    DDDDDDFlag = true;
                    pictureType = PictureType.Noal;
                    break;
                case "pictureBox1_MouseUp":
                    pictureType = PictureType.Noal;
                    DDDDDDFlag = true;
                    break;
                default: break;
            }
            PicM();
        }

        public void AllReadSave()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "Read All files.";
            sfd.Filter = "All File |*.MBA";
            sfd.DefaultExt = "All";
            //フォルダ名を指定します
            try
            {
                // An empty or unreadable stored folder falls back to StampFileAll under the
                // current directory.
                if (Properties.Settings.Default.FolderOS_StampFileAll == "")
                {
                    sfd.InitialDirectory = Environment.CurrentDirectory + "\\StampFileAll";
                }
                else
                {
                    sfd.InitialDirectory = Properties.Settings.Default.FolderOS_StampFileAll;
                }
            }
            catch
            {
                sfd.InitialDirectory = Environment.CurrentDirectory + "\\StampFileAll";
            }
            string OutFileText = MakeFileMarkingAllListFile();
            string serialO = user._Serial4;
            OutFileText = OutFileText + "\u0007" + serialO;
            if (RefreshFilesFlag == false)
            {
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    //書き込むファイルを開く
                    Encoding Enc2 = Encoding.GetEncoding("Shift_JIS");
                    StreamWriter file = new StreamWriter(sfd.FileName, false, Enc2);
                    file.WriteLine(OutFileText);
                    file.Close();
                    // The dialog's `InitialDirectory` is what gets stored, not the folder of the
                    // chosen file.
                    Properties.Settings.Default.FolderOS_StampFileAll = sfd.InitialDirectory;

                }
            }
            else
            {
                Properties.Settings.Default.FolderOS_StampFileAll = sfd.InitialDirectory;
            }
            Make_MB3StampFileList(OutFileText);
            ColumListUpdatet();
            sfd.Dispose(); 
        }


        /// <summary>
        /// Marks the link as started. When `comiReafDefoltParam` is TRUE, which
        /// `selectCommunicationPort` sets after a port change, `ComicationReset` is also called.
        /// </summary>
        public void SerialConnectionOK_FlagSet()
        {
            user.InfomationF = true;
            user.CommincationStartF = true;
            if (user.comiReafDefoltParam == User.ComiReafDefoltParam.TRUE)
            {
                user.ComicationReset(); 
            }
        }

        private void toolStripButton_CominucationStart_Click(object sender, EventArgs e)
        {
            conectSerialPort(true);
        }

        /// <summary>
        /// When already connected, a true `Selectswitch` disconnects and a false one leaves the
        /// link alone. So the toolbar button toggles the connection, while the port menu only
        /// connects when there is no link yet. Otherwise it tries to open a connection and sets or
        /// clears the start flags from the result.
        /// </summary>
        public void conectSerialPort(bool Selectswitch)
        {
            if (user.ComimucationCheck())
            {
                if (Selectswitch == true)
                {
                    OldFile0 = "";
                    user.CommincationStartF = false;
                    user.InfomationF_False();
                    SerialClose(Properties.Settings.Default.SelectSrialport);
                    user.CominicationStaate = "";
                    user.FormOpenWaitClose();
                }
            }
            else
            {
                if (SerialOpen_Conecttion())
                {
                    SerialConnectionOK_FlagSet();
                }
                else
                {
                    user.CommincationStartF = false;
                    user.InfomationF_False();
                }
            }
        }

        /// <summary>
        /// Acts only while connected and only for "USB"; any other value is ignored. It closes the
        /// serial port, resets the status, response and receive state of both channels, waits 500
        /// ms, then runs the USB port check.
        /// </summary>
        public void OffOnSeriapPoart(string Poart)
        {
            if (user.ComimucationCheck()==true)
            {
                if (Poart == "USB")
                {
                    serialPort1.Close();
                    user.comicattionStatus[0] = User.ComicattionStatus.Non;
                    user.comRecvResponse[0] = User.ComRecvResponse.Non;
                    user.comRevStatus[0] = User.ComRevStatus.Non;
                    user.comicattionStatus[1] = User.ComicattionStatus.Non;
                    user.comRecvResponse[1] = User.ComRecvResponse.Non;
                    user.comRevStatus[1] = User.ComRevStatus.Non;
                    Thread.Sleep(500);
                    CheckUsbPort(Properties.Settings.Default.Port_USB); 
                }
            }
        }
        
        /// <summary>
        /// One handler serves both menu items and dispatches on the sender's name. The slot number
        /// is taken from the combo box first, and the combo selection is restored from
        /// `user.StampFileNo` at the end, ignoring an out-of-range index.
        /// </summary>
        private void downLoadDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            user.StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex;
            switch (ts.Name)
            {
                case "upLoadUToolStripMenuItem":
                    user.InfomationF_False();
                    Form_StampDownLoad frm = new Form_StampDownLoad(this, true, false);
                    frm.StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex;
                    frm.StampCommentName = userStamp.StampCommentName;
                    frm.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm);
                    frm.purposeOfUse = Form_StampDownLoad.PurposeOfUse.UpLoad;
                    AddOwnedForm(frm);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        MessageBoxU form_Yes_No = new MessageBoxU
                        {
                            icon = MessageBoxU.Icon2.Question,
                            StartPosition = FormStartPosition.CenterParent,
                            Mess = Properties.Resources.Message_001
                        };
                        if (form_Yes_No.ShowDialog() == DialogResult.OK)
                        {

                            // Upload order matters: the send view and assembly run first, then the
                            // comment name from the dialog is applied before the files are built
                            // and sent, and the slot list is refreshed last.
                            Controll_ComnivationStarView();
                            StampFileSendFunctionAssy(user.StampFileNo);
                            userStamp.StampCommentName = frm.StampCommentName;
                            UpLoadStampFile(user.StampFileNo);
                            ColumMakeStampFileList(user.StampFileNo);
                        }
                        
                    }
                    frm.Dispose();
                    break;
                case "downLoadDToolStripMenuItem":
                    {
                        user.InfomationF_False();
                        Form_StampDownLoad frm4 = new Form_StampDownLoad(this, false, false);
                        frm4.StampFileNo = toolStripComboBox_StampFileNo.SelectedIndex;
                        frm4.StampCommentName = "";
                        frm4.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(frm4);
                        frm4.purposeOfUse = Form_StampDownLoad.PurposeOfUse.DounLoad;
                        if (frm4.ShowDialog() == DialogResult.OK)
                        {
                            // The focus step and object counter are reset before the read so that
                            // the completion handling above starts from a clean state.
                            userStamp.FoucusStep = -1;
                            Controll_ComnivationStarView();
                            ObjCount = 0;
                            user.AtCmdFileReadStamp(_readFileName, User.ReadMessageTyrpe.Defo);
                        }
                        frm4.Dispose();
                    }
                    break;
                default:
                    break;
            }
            try
            {
                toolStripComboBox_StampFileNo.SelectedIndex = user.StampFileNo;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the stamp and object file arrays for slot `no`, replaces entry 0 with the main
        /// file name and text, and records them in the local list without sending anything.
        /// </summary>
        private void Set_to_MB3StampFileList(int no)
        {
            userStamp.MakeStampObjFileList(no, "MB");
            string[] no2 = userStamp._LStampObjNo;
            string[] dt2 = userStamp._LStampObjData;
            textBox_StampProgram.Text = userStamp.MakeSendStampData();
            no2[0] = this._writeFileName;
            dt2[0] = userStamp.MakeSendStampData();

            user.Make_MB3StampFileList_data(no2, dt2, no);
        }

        /// <summary>
        /// Clears slot `_StampFileNo` locally and sends "*" as the main file, named like
        /// 1:FILE\012.txt for slot 12. It always returns true.
        /// </summary>
        public bool UpLoadStampClearFile(int _StampFileNo)
        {
            userStamp.MakeStampObjFileList(_StampFileNo, "MB");
            string[] no2 = userStamp._LStampObjNo;
            string[] dt2 = userStamp._LStampObjData;
            textBox_StampProgram.Text = "*";
            user.MB3StampFileList[_StampFileNo, 0] = "";
            user.MB3StampFileList[_StampFileNo, 1] = "";
            ColumListUpdatet();
            _writeFileName = "1:FILE\\" + _StampFileNo.ToString("000") + ".txt";
            no2[0] = this._writeFileName;
            dt2[0] = "*";
            user.SendStampFileStart(no2, dt2, _StampFileNo, User.SendModeSerialData.None);
            user.Make_MB3StampFileList_data(no2, dt2, _StampFileNo);
            return true;
        }

        /// <summary>
        /// Same as `UpLoadStampFile` but always sends in Sample mode with the slot number as the
        /// third argument. Empty main-file text shows an error, sends nothing and returns false.
        /// </summary>
        public bool UpLoadStampFile_Add_SerialCounta(int _StampFileNo)
        {
            userStamp.MakeStampObjFileList(_StampFileNo, "MB");
            string[] no2 = userStamp._LStampObjNo;
            string[] dt2 = userStamp._LStampObjData;
            textBox_StampProgram.Text = userStamp.MakeSendStampData();
            no2[0] = this._writeFileName;
            dt2[0] = userStamp.MakeSendStampData();
            if (dt2[0] == "")
            {
                MessageBox.Show(User.MESS_Comment[99], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            user.SendStampFileStart(no2, dt2, _StampFileNo, User.SendModeSerialData.Sample);
            user.Make_MB3StampFileList_data(no2, dt2, _StampFileNo);
            return true;
        }

        /// <summary>
        /// An empty main file stops the upload with an error. Otherwise a counter of 0 or less
        /// sends in None mode passing that counter value, while a positive counter sends in Sample
        /// mode passing 0. The slot is recorded under `_StampFileNo` either way, and the counter is
        /// reset so the next upload defaults to None mode.
        /// </summary>
        public bool UpLoadStampFile(int _StampFileNo)
        {
            userStamp.MakeStampObjFileList(_StampFileNo, "MB");
            string[] no2 = userStamp._LStampObjNo;
            string[] dt2 = userStamp._LStampObjData;
            textBox_StampProgram.Text = userStamp.MakeSendStampData();
            no2[0] = this._writeFileName;
            dt2[0] = userStamp.MakeSendStampData();
            if (dt2[0] == "")
            {
                MessageBox.Show(User.MESS_Comment[99], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (SelectedSerialCountaNumber<=0)
            {
                user.SendStampFileStart(no2, dt2, SelectedSerialCountaNumber, User.SendModeSerialData.None);
                user.Make_MB3StampFileList_data(no2, dt2, _StampFileNo); 
            }
            else
            {
                user.SendStampFileStart(no2, dt2, 0, User.SendModeSerialData.Sample);
                user.Make_MB3StampFileList_data(no2, dt2, _StampFileNo);
            }
            SelectedSerialCountaNumber = 0;
            return true;
        }

        /// <summary>
        /// The status and response of both channels are cleared before the modal settings dialog
        /// opens.
        /// </summary>
        private void listToolStripMenuItem_Click(object sender, EventArgs e)
        {
            user.comicattionStatus[0] = User.ComicattionStatus.Non;
            user.comicattionStatus[1] = User.ComicattionStatus.Non;
            user.comRecvResponse[0] = User.ComRecvResponse.Non;
            user.comRecvResponse[1] = User.ComRecvResponse.Non;
            Form_Setting frm = new Form_Setting(this);
            frm.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(frm);
            frm.FlagIpAddChenge = false;
            frm.ShowDialog();
            frm.Dispose();
            UpdateStampView("def");
        }

        private void clockCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClockSettingDialogOpen();
        }

        public void ClockSettingDialogOpen()
        {
            // Pauses 100 ms before opening the dialog, then sets `UpDateViewF` to `UndoTabmeMax`
            // after it closes.
            Thread.Sleep(100);
            Form_setting_Clock frm = new Form_setting_Clock(this);
            frm.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(frm);
            frm.ShowDialog();
            frm.Dispose();
            UpDateViewF = UndoTabmeMax;
        }

        private void settingSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ts = (ToolStripMenuItem)sender;
            // `InfomationF` is saved on entry and restored after every item, so each dialog runs
            // with it cleared except the firmware item, which never clears it.
            bool cntf = user.InfomationF;
            switch (ts.Name)
            {
                case "settingSToolStripMenuItem":
                    user.InfomationF_False();
                    Form_Setting_Setting frm = new Form_Setting_Setting(this);
                    frm.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm);
                    frm.ShowDialog();
                    frm.Dispose();
                    // After the device settings dialog, the tool data is reloaded and
                    // `getDefoData` may rewrite `DALDARIX_parameter_Text` through its ref argument
                    // before the app mode is checked.
                    userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
                    FocuseDotSize();
                    userStamp.getDefoData(ref user.DALDARIX_parameter_Text);
                    CheckApriMode();
                    break;
                case "settingThisAppToolStripMenuItem":
                    user.InfomationF_False();
                    Form_setting_SkecthSan frm3 = new Form_setting_SkecthSan(this);
                    frm3.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm3);
                    frm3.ShowDialog();
                    frm3.Dispose();
                    // The grid is resized because the application settings dialog may have changed
                    // its layout settings.
                    DataGridAjast();
                    break;
                case "iOMonitaToolStripMenuItem":
                    user.InfomationF_False();
                    Form_IO frm4 = new Form_IO(this);
                    frm4.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm4);
                    frm4.ShowDialog();
                    frm4.Dispose();
                    break;
                case "loggingToolStripMenuItem":
                    user.InfomationF_False();
                    Form_Loging frm5 = new Form_Loging(this);
                    frm5.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm5);
                    frm5.ShowDialog();
                    frm5.Dispose();
                    break;
                case "serialToolStripMenuItem":
                    cntf = user.InfomationF;
                    user.InfomationF_False();
                    Form_serial_setting frm2 = new Form_serial_setting(this);
                    frm2.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm2);
                    frm2.ShowDialog();
                    frm2.Dispose();
                    user.InfomationF = cntf;
                    break;
                case "mentenaToolStripMenuItem":
                    {
                        cntf = user.InfomationF;
                        user.InfomationF_False();
                        Form_Maintenance frm6 = new Form_Maintenance(this);
                        frm6.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(frm6);
                        frm6.ShowDialog();
                        frm6.Dispose();
                        user.InfomationF = cntf;
                    }
                    break;
                case "firmwareUpdateToolStripMenuItem1":
                    Form_ProgramDounLoder frm7 = new Form_ProgramDounLoder(this);
                    frm7.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(frm7);
                    frm7.ShowDialog();
                    frm7.Dispose();
                    break;
                default:
                    break;
            }
            user.InfomationF = cntf;
            UpdateStampView("def");
        }



        private void communicationCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The port is chosen first, then a connection is opened only if none is active
            // (`Selectswitch` false).
            selectCommunicationPort();
            conectSerialPort(false);
        }

        public void selectCommunicationPort()
        {
            Form_Setting_Communication frm = new Form_Setting_Communication(this);
            frm.StartPosition = FormStartPosition.CenterParent;
            AddOwnedForm(frm);
            // The old port name is read before the dialog, which may change the setting, so that
            // the previously used port is the one closed.
            string fff = Properties.Settings.Default.SelectSrialport;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                user.InfomationF_False();
                SerialClose(fff);
                user.CominicationStaate = "";
                user.FormOpenWaitClose();
                // Closes the transport the new port does not use. LAN closes the serial port, USB
                // drops the TCP link and clears `RcvLanF`, and WIFI drops the TCP link and closes
                // the serial port.
                if (Properties.Settings.Default.SelectSrialport == "LAN")
                {
                    serialPort1.Close();
                }
                if (Properties.Settings.Default.SelectSrialport == "USB")
                {
                    if (TcpC.FlagLanConectOK)
                    {
                        TcpC.DisConnect();
                    }
                    TcpC.RcvLanF = false;
                }
                if (Properties.Settings.Default.SelectSrialport == "WIFI")
                {
                    if (TcpC.FlagLanConectOK)
                    {
                        TcpC.DisConnect();
                    }
                    serialPort1.Close();
                }
                // Makes the next successful connection call `ComicationReset` through
                // `SerialConnectionOK_FlagSet`. Cancelling the dialog changes nothing.
                user.comiReafDefoltParam = User.ComiReafDefoltParam.TRUE;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Runs on a SerialPort worker thread, not the UI thread. It reads every byte currently
        /// available, decodes it as Shift_JIS and appends it to `user.RcevUSB`. `RcVUSB_F` stays
        /// true while this runs.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            CommandTaskRRCount++;
            string RarString = "";
            user.RcVUSB_F = true;
            int n = serialPort1.BytesToRead;
            byte[] buff = new byte[n];
            serialPort1.Read(buff, 0, n);
            RarString = Encoding.GetEncoding("Shift_JIS").GetString(buff, 0, n);
            // When the previous response has been consumed (`RcvUSB_ReadEndF`), the buffer is
            // emptied first so the new data starts a fresh response.
            if (user.RcvUSB_ReadEndF) { user.RcvUSB_ReadEndF = false; user.RcevUSB = ""; }
            user.RcevUSB += RarString;
            user.RcVUSB_F = false;


        }
    }
}
#endregion

#endregion
