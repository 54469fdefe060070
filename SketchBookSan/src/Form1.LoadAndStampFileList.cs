/*
 * Runs the main form's startup and keeps the stamp file list in step with the grid and combo box.
 * Form1_Load shows an optional start dialog and a splash, raises process priority, scales the
 * strips, sets grid rights for the user level, creates working folders and seeds the font folders.
 * It then reloads parameters if asked, reads MarkingFileAllList.tmp into user.MB3StampFileList,
 * connects the serial port and starts TimerTask. Make_MB3StampFileList and Make_MB3StampFileSetMem
 * fill that table with a name and a program text per row. ColumListUpdatet builds one combo item
 * per row, and the owner-draw handler and the stamp-file methods read rows by combo index, so item
 * index and row index must stay equal.
 */
using SketchBookSan.Properties;
using SketchBookSan.UserForm;
using SketchBookSan.UserTool;
using System;using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Security.Policy;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Multiplies the icon size and height of menuStrip1 and toolStrip1 by DpiScale and keeps
        /// their widths. Each call scales the current values again, so a second call would compound
        /// the factor. Example at DpiScale 1.5: 16x16 icons become 24x24 and a 24-pixel strip
        /// becomes 36 pixels.
        /// </summary>
        private void DIP_Setting()
        {
            // Casting to int truncates, so at DpiScale 1.25 a 25-pixel value gives 31.25 and
            // becomes 31.
            menuStrip1.ImageScalingSize = new Size((int)((double)menuStrip1.ImageScalingSize.Width * DpiScale), (int)((double)menuStrip1.ImageScalingSize.Height * DpiScale));
            menuStrip1.Size = new Size(menuStrip1.Size.Width, (int)((double)menuStrip1.Height * DpiScale));
            toolStrip1.ImageScalingSize = new Size((int)((double)toolStrip1.ImageScalingSize.Width * DpiScale), (int)((double)toolStrip1.ImageScalingSize.Height * DpiScale));
            toolStrip1.Size = new Size(toolStrip1.Size.Width, (int)((double)toolStrip1.Height * DpiScale));
        }

        private void checkComunucationPortSetting()
        {
            string selectSrialport = Settings.Default.SelectSrialport;
            if (!(selectSrialport == "LAN") && !(selectSrialport == "WIFI"))
            {
                string port_USB = Settings.Default.Port_USB;
                if (port_USB != "" && !(port_USB == "--"))
                {
                }
            }
        }



        /// <summary>
        /// Runs once when the form loads, and its order matters. The user level is set before
        /// SetUserLevelDatagrid reads it. The FontOrignal folders are created before files are
        /// copied from them. MB3StampFileList is filled before ColumMakeStampFileList builds the
        /// combo that the owner-draw handler indexes into the table. The window position is
        /// restored only after everything else is in place.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Serial text is encoded as Shift_JIS, the same encoding used below to read
            // MarkingFileAllList.tmp.
            this.serialPort1.Encoding = Encoding.GetEncoding("Shift_JIS");
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Form_Starting form_Starting;
            string selectStampFileList;
            string text;
            int posx;
            int posy;
            int h;
            int w;

            // With the StarScreen setting on, a modal start page comes first. Any result other
            // than OK ends startup at once, and none of the steps below run.
            if (Settings.Default.StarScreen)
            {

                Form_StartPage form_StartPage = new Form_StartPage();
                form_StartPage.StartPosition = FormStartPosition.CenterScreen;
                {
                    if (form_StartPage.ShowDialog() != DialogResult.OK)
                    {
                        // The flag is set before Close() so it already reads true while the close
                        // is running.
                        CancelCloseFlag = true;
                        Close();
                        return;
                    }
                }
                form_StartPage.Dispose();
            }

            // The splash is shown modeless so startup keeps running behind it. It is disposed
            // after DataGridAjast, near the end of this method.
            form_Starting = new Form_Starting(); // 起動画面インスタンス生成
            form_Starting.StartPosition = FormStartPosition.CenterScreen; // 親フォーム中央に配置
            form_Starting.Show();

         
            // Raising the process to High priority can fail, for example without enough rights.
            // The catch shows the message and startup continues at normal priority.
            try
            {
                Process Cproc = Process.GetCurrentProcess();
                // 優先度を「High」に設定
                Cproc.PriorityClass = ProcessPriorityClass.High;

                Console.WriteLine("優先度を High に設定しました。");
                Console.WriteLine("現在の優先度: " + Cproc.PriorityClass.ToString());
                Console.WriteLine("処理中...");
                Console.ReadLine(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show("優先度変更に失敗: " + ex.Message);
            }

            checkComunucationPortSetting();  // 通信ポートの確認

            // The rate is ToolX / (ToolX + 5). Example: ToolX 95 gives 95 / 100 = 0.95. For any
            // positive ToolX the rate lies strictly between 0 and 1.
            double toolx = userStamp.tool.ToolX;
            SatampPictureRate = toolx / (toolx + 5.0);

            // The same loaded parameter text is stored in both the Text and TopMenu fields of
            // user.
            selectStampFileList = LoadUsedParameter(); // オンラインパラメータ
            user.DALDARIX_parameter_Text = selectStampFileList;
            user.DALDARIX_parameter_TopMenu = selectStampFileList;

            //ユーザレベル
            user.SetUserLevel(Settings.Default.UserLevel);
            // ユーザレベル設定 
            SetUserLevelDatagrid();
            // Passing true makes the form lay out its controls right away, before the grid and
            // strip sizes are changed below.
            this.ResumeLayout(true);
            // uf is created and IniClass is called here, before the UserFontDir assignment below
            // and before any later call to PropertiesSettingUpdateUserFont uses MakeFontList.
            uf = new UserTool.User_Font();
            uf.IniClass();
            ObjCount = 0;
            
            // データグリッド列拡大設定
            DIP_Setting();
            setDatagridView();

            // 必要なフォルダの作成離
            DirectoryUtils.SafeCreateDirectory("FontOrignal\\Font1");
            DirectoryUtils.SafeCreateDirectory("FontOrignal\\\\Font2");
            DirectoryUtils.SafeCreateDirectory("FontOrignal\\Font3");
            DirectoryUtils.SafeCreateDirectory("FontOrignal\\Logo");
            DirectoryUtils.SafeCreateDirectory("StampFile");
            DirectoryUtils.SafeCreateDirectory("StampFileAll");
            DirectoryUtils.SafeCreateDirectory("StampCSV");
            DirectoryUtils.SafeCreateDirectory("Param");
            DirectoryUtils.SafeCreateDirectory("Log");
            DirectoryUtils.SafeCreateDirectory("Lang");
            DirectoryUtils.SafeCreateDirectory("BMP_DXF");
            // For each default font folder and the logo folder, the folder is created only when it
            // is missing, and then every file from the matching FontOrignal subfolder is copied
            // into it. Folders that already exist are left alone, so seeding happens only the
            // first time or after the folder is removed. Directory.GetFiles returns only the top
            // level, so subfolders are not copied.
            text = Settings.Default.FolderDefoFont1;
            if (!Directory.Exists(text))
            {
                DirectoryUtils.SafeCreateDirectory(text);
                string[] files = Directory.GetFiles(Path.GetFullPath("FontOrignal\\Font1"));
                foreach (string text2 in files)
                {
                    // The destination is the folder plus the bare file name. Overwrite lets the
                    // copy replace files from an earlier run that stopped partway.
                    File.Copy(text2, text + "\\" + Path.GetFileName(text2), overwrite: true);
                }
            }
            text = Settings.Default.FolderDefoFont2;
            if (!Directory.Exists(text))
            {
                DirectoryUtils.SafeCreateDirectory(text);
                string[] files = Directory.GetFiles(Path.GetFullPath("FontOrignal\\Font2"));
                foreach (string text3 in files)
                {
                    File.Copy(text3, text + "\\" + Path.GetFileName(text3), overwrite: true);
                }
            }
            text = Settings.Default.FolderDefoFont3;
            if (!Directory.Exists(text))
            {
                DirectoryUtils.SafeCreateDirectory(text);
                string[] files = Directory.GetFiles(Path.GetFullPath("FontOrignal\\Font3"));
                foreach (string text4 in files)
                {
                    File.Copy(text4, text + "\\" + Path.GetFileName(text4), overwrite: true);
                }
            }
            text = Settings.Default.FolderDefoLogo;
            if (!Directory.Exists(text))
            {
                DirectoryUtils.SafeCreateDirectory(text);
                string[] files = Directory.GetFiles(Path.GetFullPath("FontOrignal\\Logo"));
                foreach (string text5 in files)
                {
                    File.Copy(text5, text + "\\" + Path.GetFileName(text5), overwrite: true);
                }
            }
            // These folders are created from their settings but get no seed files.
            DirectoryUtils.SafeCreateDirectory(Settings.Default.FolderDefoFontUserfont);
            DirectoryUtils.SafeCreateDirectory("Temp");
            DirectoryUtils.SafeCreateDirectory(Settings.Default.FolderDefoStampFile);
            DirectoryUtils.SafeCreateDirectory(Settings.Default.FolderDefoAllStampFile);
            DirectoryUtils.SafeCreateDirectory(Settings.Default.FolderDefoParam);
            
            // ユーザーフォント
            try
            {
                // GetDirectories throws when font\UserFont is missing. The empty catch then leaves
                // UserFontDir as it was and startup continues.
                uf.UserFontDir = Directory.GetDirectories("font\\UserFont");
            }
            catch
            {
            }
            // A chosen font folder that no longer exists falls back to its default folder.
            // Settings are saved right after each fallback, so the value is kept even if a later
            // step fails. PropertiesSettingUpdateUserFont writes these same three settings.
            if (!Directory.Exists(Settings.Default.FolderUseFont1))
            {
                Settings.Default.FolderUseFont1 = Settings.Default.FolderDefoFont1;
                Settings.Default.Save();
            }
            if (!Directory.Exists(Settings.Default.FolderUseFont2))
            {
                Settings.Default.FolderUseFont2 = Settings.Default.FolderDefoFont2;
                Settings.Default.Save();
            }
            if (!Directory.Exists(Settings.Default.FolderUseFont3))
            {
                Settings.Default.FolderUseFont3 = Settings.Default.FolderDefoFont3;
                Settings.Default.Save();
            }

            // オンラインパラメータをTOOLに読み込み
            if (Settings.Default.UseParamLatestRead)
            {
                // When UseParamLatestRead is on, the parameter text is loaded again. Both branches
                // pass it by ref to getDefoData, so its contents may be replaced before UpDateToll
                // applies it to the tool. Only the Text field is refreshed here, not TopMenu.
                selectStampFileList = LoadUsedParameter(); // オンラインパラメータ
                user.DALDARIX_parameter_Text = selectStampFileList;
                if (selectStampFileList != "")
                {
                    userStamp.getDefoData(ref user.DALDARIX_parameter_Text);
                    string[] sparaA = user.DALDARIX_parameter_Text.Split(new string[1]
                    {
                    "\r\n"
                    }, StringSplitOptions.None);
                }
                else
                {
                    userStamp.getDefoData(ref user.DALDARIX_parameter_Text);
                }
                // UpDateToll receives the text as getDefoData left it, whichever branch ran.
                userStamp.tool.UpDateToll(user.DALDARIX_parameter_Text);
                FocuseDotSize();
            }

            // 座標取得
            userStamp.FoucusStep = -1;
            // With FoucusStep at -1 and the mouse function at Non, the stamp view starts with no
            // focused step and no mouse mode. Undo and Redo also start disabled.
            userStamp.mousfunction = UserTool.UserStamp.MouseFunction.Non;
            redoToolStripMenuItem.Enabled = false;
            toolStripMenuItem_Undo.Enabled = false;
            string filelist;
            try
            {
                // Reads the saved file list from the program folder as Shift_JIS. Any failure,
                // such as a missing file, goes to the catch, which passes an empty string. In that
                // case Make_MB3StampFileList writes 256 empty rows. Either way the combo is
                // rebuilt and item 0 is selected.
                StreamReader streamReader = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\MarkingFileAllList.tmp", Encoding.GetEncoding("Shift_JIS"));
                filelist = streamReader.ReadToEnd();
                streamReader.Close();
                Make_MB3StampFileList(filelist);
                ColumMakeStampFileList(0);
            }
            catch
            {
                filelist = "";
                Make_MB3StampFileList(filelist);
                ColumMakeStampFileList(0);

            }

            // The driver install is tried only while the setting is false. Success sets the
            // setting and saves it, so later starts skip the step. A false result shows entry 71
            // of MESS_Comment as a warning, and an exception closes the form.
            if (!Settings.Default.DFU_DriverInstall)
            {
                try
                {
                    if (DFU_DriverInstall())
                    {
                        Settings.Default.DFU_DriverInstall = true;
                        Settings.Default.Save();
                    }
                    else
                    {
                        MessageBox.Show(User.MESS_Comment[71], "War", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch
                {
                    Close();
                }
            }

            // The grid font is sized after the file list exists. Only then is the splash removed
            // and timer1 started.
            DataGridAjast(); // データグリッドサイズ調整            
            form_Starting.Dispose();
            timer1.Start(); // 座標値評価用タイマ
            iniDatagridOder();

            // ReadParamCommStart becomes true only outside test mode with OperationMente off. Test
            // mode forces it to false. Outside test mode with OperationMente on, it keeps its
            // saved value.
            Settings.Default.StartToolUpdate = true;
            if (!user.TestModeFlag)
            {
                if (!Settings.Default.OperationMente)
                {
                    Settings.Default.ReadParamCommStart = true;
                }
            }
            else
            {
                Settings.Default.ReadParamCommStart = false;
            }


                conectSerialPort(Selectswitch: true); // 接続方法判定
            
            // 通信設定リード

            toolStripLabel_StopWatch.Size = toolStripButton_JOG.Size;
            // Both toolbar labels are given the JOG button's size so they line up with it.
            toolStripLabel_StampCounta.Size = toolStripButton_JOG.Size;

            FocuseDotSize();
            // TimerTask runs on a thread-pool thread. The returned task is neither stored nor
            // awaited, so Form1_Load goes on at once.
            Task.Run(delegate
                {
                    TimerTask();
                });
            

            // At the Disable level the focus step is set back to -1 after the FocuseDotSize calls
            // above.
            if (user.userLevelField == User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
            }

            UpdateLoadFileHistory();
            ViewInit();
            pictureBox_SimulationMode.Visible = false;
            pictureBox_Edit.Visible = false;

            // Runs after the view is set up and the two picture boxes are hidden.
            Checklicense();
            // Left and Top are always applied. The stored size is used only when both h and w are
            // non-zero, so a zero entry keeps the form's current size.
            GetDaialogPosition("Main", out posx, out posy, out h, out w);
            Left = posx;
            Top = posy;
            if (h != 0 && w != 0)
            {
                this.Size = new Size(w, h);
            }
        }

        /// <summary>
        /// CheckApriMode runs both before and after LoadViewSetting, so the mode is checked again
        /// against the loaded view settings. The panel is then sized by VectHorisonal before PicM
        /// runs.
        /// </summary>
        private void ViewInit()
        {
            CheckApriMode();
            LoadViewSetting();
            CheckApriMode();
            VectHorisonal();
            PicM();
        }

        /// <summary>
        /// Fits panel_CsvMarking inside Panel1 with DPI-scaled margins. Example at DpiScale 1.5
        /// with an 800x600 panel: a horizontal split gives 800-30 by 600-30, which is 770x570. A
        /// vertical split gives 800-45 by 600-225, which is 755x375.
        /// </summary>
        private void VectHorisonal()
        {
            Size size = splitContainer1.Panel1.ClientSize;
            if (splitContainer1.Orientation == Orientation.Horizontal)
            {
                panel_CsvMarking.Width = size.Width - (int)(20f * DpiScale);
                panel_CsvMarking.Height = size.Height - (int)(20f * DpiScale);
            }
            else
            {
                panel_CsvMarking.Width = size.Width - (int)(30f * DpiScale);
                panel_CsvMarking.Height = splitContainer1.Panel1.ClientSize.Height - (int)(150f * DpiScale);
            }
        }

        /// <summary>
        /// Reloads the history, hides all twenty recent-file items, then shows one item per entry
        /// with the entry's text. Example: with 3 entries, file1 to file3 show entries 0 to 2 and
        /// the rest stay hidden. Entries past the twentieth match no case and are ignored. Whether
        /// the items can be clicked is set separately by SetUserLevelDatagrid.
        /// </summary>
        private void UpdateLoadFileHistory()
        {
            PrgFileHistroy.LoadFileHistory();
            file1ToolStripMenuItem.Visible = false;
            file2ToolStripMenuItem.Visible = false;
            file3ToolStripMenuItem.Visible = false;
            file4ToolStripMenuItem.Visible = false;
            file5ToolStripMenuItem.Visible = false;
            file6ToolStripMenuItem.Visible = false;
            file7ToolStripMenuItem.Visible = false;
            file8ToolStripMenuItem.Visible = false;
            file9ToolStripMenuItem.Visible = false;
            file10ToolStripMenuItem.Visible = false;
            file11ToolStripMenuItem.Visible = false;
            file12ToolStripMenuItem.Visible = false;
            file13ToolStripMenuItem.Visible = false;
            file14ToolStripMenuItem.Visible = false;
            file15ToolStripMenuItem.Visible = false;
            file16ToolStripMenuItem.Visible = false;
            file17ToolStripMenuItem.Visible = false;
            file18ToolStripMenuItem.Visible = false;
            file19ToolStripMenuItem.Visible = false;
            file20ToolStripMenuItem.Visible = false;
            for (int i = 0; i < PrgFileHistroy.fileHistory.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        file1ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[0].ToString();
                        file1ToolStripMenuItem.Visible = true;
                        break;
                    case 1:
                        file2ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[1].ToString();
                        file2ToolStripMenuItem.Visible = true;
                        break;
                    case 2:
                        file3ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[2].ToString();
                        file3ToolStripMenuItem.Visible = true;
                        break;
                    case 3:
                        file4ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[3].ToString();
                        file4ToolStripMenuItem.Visible = true;
                        break;
                    case 4:
                        file5ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[4].ToString();
                        file5ToolStripMenuItem.Visible = true;
                        break;
                    case 5:
                        file6ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[5].ToString();
                        file6ToolStripMenuItem.Visible = true;
                        break;
                    case 6:
                        file7ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[6].ToString();
                        file7ToolStripMenuItem.Visible = true;
                        break;
                    case 7:
                        file8ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[7].ToString();
                        file8ToolStripMenuItem.Visible = true;
                        break;
                    case 8:
                        file9ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[8].ToString();
                        file9ToolStripMenuItem.Visible = true;
                        break;
                    case 9:
                        file10ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[9].ToString();
                        file10ToolStripMenuItem.Visible = true;
                        break;
                    case 10:
                        file11ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[10].ToString();
                        file11ToolStripMenuItem.Visible = true;
                        break;
                    case 11:
                        file12ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[11].ToString();
                        file12ToolStripMenuItem.Visible = true;
                        break;
                    case 12:
                        file13ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[12].ToString();
                        file13ToolStripMenuItem.Visible = true;
                        break;
                    case 13:
                        file14ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[13].ToString();
                        file14ToolStripMenuItem.Visible = true;
                        break;
                    case 14:
                        file15ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[14].ToString();
                        file15ToolStripMenuItem.Visible = true;
                        break;
                    case 15:
                        file16ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[15].ToString();
                        file16ToolStripMenuItem.Visible = true;
                        break;
                    case 16:
                        file17ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[16].ToString();
                        file17ToolStripMenuItem.Visible = true;
                        break;
                    case 17:
                        file18ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[17].ToString();
                        file18ToolStripMenuItem.Visible = true;
                        break;
                    case 18:
                        file19ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[18].ToString();
                        file19ToolStripMenuItem.Visible = true;
                        break;
                    case 19:
                        file20ToolStripMenuItem.Text = PrgFileHistroy.fileHistory[19].ToString();
                        file20ToolStripMenuItem.Visible = true;
                        break;
                }
            }

        }

        /// <summary>
        /// SendFontNo "1", "2" or "3" picks which FolderUseFont setting changes. Indexes below 3
        /// map to Font\&lt;name&gt;, and higher ones to Font\Userfont\&lt;name&gt;. Example:
        /// SelectFontNo 4 with "2" sets FolderUseFont2 to Font\Userfont\ plus fontDirInfo[4]. An
        /// index past the list throws IndexOutOfRangeException. Any other SendFontNo changes no
        /// folder but still saves and turns on double buffering. On the next start, Form1_Load
        /// resets a folder that no longer exists to its default.
        /// </summary>
        public void PropertiesSettingUpdateUserFont(int SelectFontNo, string SendFontNo)
        {
            string[] fontDirInfo = uf.MakeFontList(false);
            switch (SendFontNo)
            {
                case "1":
                    if (SelectFontNo < 3)
                    {
                        Settings.Default.FolderUseFont1 = "Font\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
                    else
                    {
                        Settings.Default.FolderUseFont1 = "Font\\Userfont\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
                case "2":
                    if (SelectFontNo < 3)
                    {
                        Settings.Default.FolderUseFont2 = "Font\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
                    else
                    {
                        Settings.Default.FolderUseFont2 = "Font\\Userfont\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
                case "3":
                    if (SelectFontNo < 3)
                    {
                        Settings.Default.FolderUseFont3 = "Font\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
                    else
                    {
                        Settings.Default.FolderUseFont3 = "Font\\Userfont\\" + fontDirInfo[SelectFontNo];
                        break;
                    }
            }
            Settings.Default.Save();
            this.ControlDoubleBuffered(pictureBox_CsvMarking, true);
            this.ControlDoubleBufferedDatagrid(this.dataGridView1, true);
        }

        /// <summary>
        /// DoubleBuffered is a protected property on Control, so it is found by reflection with
        /// Instance and NonPublic flags on the control's runtime type and set from outside.
        /// </summary>
        private void ControlDoubleBuffered(PictureBox control, bool IsDoubleBuffered)
        {
            System.Type controlType = control.GetType();
            System.Reflection.PropertyInfo pi = controlType.GetProperty(
               "DoubleBuffered",
                   System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic
            );
            pi.SetValue(control, IsDoubleBuffered, null);
        }

        /// <summary>
        /// Same reflection step as ControlDoubleBuffered, taking a DataGridView instead of a
        /// PictureBox.
        /// </summary>
        private void ControlDoubleBufferedDatagrid(DataGridView control, bool IsDoubleBuffered)
        {
            System.Type controlType = control.GetType();
            System.Reflection.PropertyInfo pi = controlType.GetProperty(
               "DoubleBuffered",
                   System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic
            );
            pi.SetValue(control, IsDoubleBuffered, null);
        }



        /// <summary>
        /// Administrator makes all 22 columns editable and enables the recent-file items. Enable
        /// keeps 14 columns editable, Texts, FH, FW, A, X, Y, W, h, P, n, m, r, Speed and F, and
        /// locks the other 8 and the recent-file items. Disable and any other value lock all 22
        /// columns and those items. Columns are looked up by name, so all 22 must exist in
        /// dataGridView1 before this runs.
        /// </summary>
        public void SetUserLevelDatagrid()
        {
            switch (user.userLevelField)
            {
                case User.UserLevel.Administrator:
                    this.dataGridView1.Columns["Mark"].ReadOnly = false;
                    this.dataGridView1.Columns["Cmd"].ReadOnly = false;
                    this.dataGridView1.Columns["Orign"].ReadOnly = false;
                    this.dataGridView1.Columns["Texts"].ReadOnly = false;
                    this.dataGridView1.Columns["FN"].ReadOnly = false;
                    this.dataGridView1.Columns["Pause"].ReadOnly = false;
                    this.dataGridView1.Columns["Mirror"].ReadOnly = false;
                    this.dataGridView1.Columns["FP"].ReadOnly = false;
                    this.dataGridView1.Columns["Reverse"].ReadOnly = false;
                    this.dataGridView1.Columns["FH"].ReadOnly = false;
                    this.dataGridView1.Columns["FW"].ReadOnly = false;
                    this.dataGridView1.Columns["A"].ReadOnly = false;
                    this.dataGridView1.Columns["X"].ReadOnly = false;
                    this.dataGridView1.Columns["Y"].ReadOnly = false;
                    this.dataGridView1.Columns["W"].ReadOnly = false;
                    this.dataGridView1.Columns["h"].ReadOnly = false;
                    this.dataGridView1.Columns["P"].ReadOnly = false;
                    this.dataGridView1.Columns["n"].ReadOnly = false;
                    this.dataGridView1.Columns["m"].ReadOnly = false;
                    this.dataGridView1.Columns["r"].ReadOnly = false;
                    this.dataGridView1.Columns["Speed"].ReadOnly = false;
                    this.dataGridView1.Columns["F"].ReadOnly = false;
                    this.file1ToolStripMenuItem.Enabled = true;
                    this.file2ToolStripMenuItem.Enabled = true;
                    this.file3ToolStripMenuItem.Enabled = true;
                    this.file4ToolStripMenuItem.Enabled = true;
                    this.file5ToolStripMenuItem.Enabled = true;
                    this.file6ToolStripMenuItem.Enabled = true;
                    this.file7ToolStripMenuItem.Enabled = true;
                    this.file8ToolStripMenuItem.Enabled = true;
                    this.file9ToolStripMenuItem.Enabled = true;
                    this.file10ToolStripMenuItem.Enabled = true;
                    this.file11ToolStripMenuItem.Enabled = true;
                    this.file12ToolStripMenuItem.Enabled = true;
                    this.file13ToolStripMenuItem.Enabled = true;
                    this.file14ToolStripMenuItem.Enabled = true;
                    this.file15ToolStripMenuItem.Enabled = true;
                    this.file16ToolStripMenuItem.Enabled = true;
                    this.file17ToolStripMenuItem.Enabled = true;
                    this.file18ToolStripMenuItem.Enabled = true;
                    this.file19ToolStripMenuItem.Enabled = true;
                    this.file20ToolStripMenuItem.Enabled = true;
                    break;
                case User.UserLevel.Enable:
                    this.dataGridView1.Columns["Mark"].ReadOnly = true;
                    this.dataGridView1.Columns["Cmd"].ReadOnly = true;
                    this.dataGridView1.Columns["Orign"].ReadOnly = true;
                    this.dataGridView1.Columns["Texts"].ReadOnly = false;
                    this.dataGridView1.Columns["FN"].ReadOnly = true;
                    this.dataGridView1.Columns["Pause"].ReadOnly = true;
                    this.dataGridView1.Columns["Mirror"].ReadOnly = true;
                    this.dataGridView1.Columns["FP"].ReadOnly = true;
                    this.dataGridView1.Columns["Reverse"].ReadOnly = true;
                    this.dataGridView1.Columns["FH"].ReadOnly = false;
                    this.dataGridView1.Columns["FW"].ReadOnly = false;
                    this.dataGridView1.Columns["A"].ReadOnly = false;
                    this.dataGridView1.Columns["X"].ReadOnly = false;
                    this.dataGridView1.Columns["Y"].ReadOnly = false;
                    this.dataGridView1.Columns["W"].ReadOnly = false;
                    this.dataGridView1.Columns["h"].ReadOnly = false;
                    this.dataGridView1.Columns["P"].ReadOnly = false;
                    this.dataGridView1.Columns["n"].ReadOnly = false;
                    this.dataGridView1.Columns["m"].ReadOnly = false;
                    this.dataGridView1.Columns["r"].ReadOnly = false;
                    this.dataGridView1.Columns["Speed"].ReadOnly = false;
                    this.dataGridView1.Columns["F"].ReadOnly = false;
                    this.file1ToolStripMenuItem.Enabled = false;
                    this.file2ToolStripMenuItem.Enabled = false;
                    this.file3ToolStripMenuItem.Enabled = false;
                    this.file4ToolStripMenuItem.Enabled = false;
                    this.file5ToolStripMenuItem.Enabled = false;
                    this.file6ToolStripMenuItem.Enabled = false;
                    this.file7ToolStripMenuItem.Enabled = false;
                    this.file8ToolStripMenuItem.Enabled = false;
                    this.file9ToolStripMenuItem.Enabled = false;
                    this.file10ToolStripMenuItem.Enabled = false;
                    this.file11ToolStripMenuItem.Enabled = false;
                    this.file12ToolStripMenuItem.Enabled = false;
                    this.file13ToolStripMenuItem.Enabled = false;
                    this.file14ToolStripMenuItem.Enabled = false;
                    this.file15ToolStripMenuItem.Enabled = false;
                    this.file16ToolStripMenuItem.Enabled = false;
                    this.file17ToolStripMenuItem.Enabled = false;
                    this.file18ToolStripMenuItem.Enabled = false;
                    this.file19ToolStripMenuItem.Enabled = false;
                    this.file20ToolStripMenuItem.Enabled = false;
                    break;
                case User.UserLevel.Disable:
                default:
                    this.dataGridView1.Columns["Mark"].ReadOnly = true;
                    this.dataGridView1.Columns["Cmd"].ReadOnly = true;
                    this.dataGridView1.Columns["Orign"].ReadOnly = true;
                    this.dataGridView1.Columns["Texts"].ReadOnly = true;
                    this.dataGridView1.Columns["FN"].ReadOnly = true;
                    this.dataGridView1.Columns["Pause"].ReadOnly = true;
                    this.dataGridView1.Columns["Mirror"].ReadOnly = true;
                    this.dataGridView1.Columns["FP"].ReadOnly = true;
                    this.dataGridView1.Columns["Reverse"].ReadOnly = true;
                    this.dataGridView1.Columns["FH"].ReadOnly = true;
                    this.dataGridView1.Columns["FW"].ReadOnly = true;
                    this.dataGridView1.Columns["A"].ReadOnly = true;
                    this.dataGridView1.Columns["X"].ReadOnly = true;
                    this.dataGridView1.Columns["Y"].ReadOnly = true;
                    this.dataGridView1.Columns["W"].ReadOnly = true;
                    this.dataGridView1.Columns["h"].ReadOnly = true;
                    this.dataGridView1.Columns["P"].ReadOnly = true;
                    this.dataGridView1.Columns["n"].ReadOnly = true;
                    this.dataGridView1.Columns["m"].ReadOnly = true;
                    this.dataGridView1.Columns["r"].ReadOnly = true;
                    this.dataGridView1.Columns["Speed"].ReadOnly = true;
                    this.dataGridView1.Columns["F"].ReadOnly = true;
                    this.file1ToolStripMenuItem.Enabled = false;
                    this.file2ToolStripMenuItem.Enabled = false;
                    this.file3ToolStripMenuItem.Enabled = false;
                    this.file4ToolStripMenuItem.Enabled = false;
                    this.file5ToolStripMenuItem.Enabled = false;
                    this.file6ToolStripMenuItem.Enabled = false;
                    this.file7ToolStripMenuItem.Enabled = false;
                    this.file8ToolStripMenuItem.Enabled = false;
                    this.file9ToolStripMenuItem.Enabled = false;
                    this.file10ToolStripMenuItem.Enabled = false;
                    this.file11ToolStripMenuItem.Enabled = false;
                    this.file12ToolStripMenuItem.Enabled = false;
                    this.file13ToolStripMenuItem.Enabled = false;
                    this.file14ToolStripMenuItem.Enabled = false;
                    this.file15ToolStripMenuItem.Enabled = false;
                    this.file16ToolStripMenuItem.Enabled = false;
                    this.file17ToolStripMenuItem.Enabled = false;
                    this.file18ToolStripMenuItem.Enabled = false;
                    this.file19ToolStripMenuItem.Enabled = false;
                    this.file20ToolStripMenuItem.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// BaseFont takes the form's font name at the settings menu item's size. The grid font size
        /// comes from DashBoardFontSize: "B" gives 18, "M" gives 15 and anything else gives 12. The
        /// ratio of grid font to BaseFont goes to SetDatagridWideSze. Example: a 9 pt base with "M"
        /// gives 15 / 9, about 1.67.
        /// </summary>
        public void DataGridAjast()
        {
            this.BaseFont = this.Font;
            BaseFont = new Font(this.Font.Name, this.toolStripMenuItem_setting.Font.Size);
            // ダッシュボードフォントサイズ取得 
            float fText;
            switch (Settings.Default.DashBoardFontSize)
            {
                case "B":
                    fText = 18;
                    break;
                case "M":
                    fText = 15;
                    break;
                default:
                    fText = 12;
                    break;
            }
            // データグリッドのFontサイズ設定
            Font NowFont = new Font(this.Font.Name, fText);
            this.dataGridView1.Font = NowFont;
            DataGridRateA = (NowFont.Size / this.BaseFont.Size);
            this.SetDatagridWideSze(DataGridRateA);
            dataGridView1.Refresh();
        }

        /// <summary>
        /// Watches the machine status in user.mbInfomation.STA for changes. Going to "R" from "E",
        /// "S" or "H" counts one run and resets the barcode pointer. It then sets
        /// CsvMarkingSendTimingF in CSV marking mode and BarCodeMarkingF otherwise. Example: "S" to
        /// "R" outside CSV mode moves RunIndex from 4 to 5. MbStaOld is stored after each change,
        /// so one transition is counted once. When STA has not changed, the view refreshes only in
        /// test mode.
        /// </summary>
        private void checkInfStatus()
        {
            if (MbStaOld != user.mbInfomation.STA)
            {
                if (CsvMarkingF)
                {
                    if (user.mbInfomation.STA == "R")
                    {
                        string text = MbStaOld;
                        if (text == "E" || text == "S" || text == "H")
                        {
                            RunIndex = RunIndex + 1;
                            user.pcBarCode.Pointa = 0;
                            CsvMarkingSendTimingF = true;
                        }
                    }
                }
                else if (user.mbInfomation.STA == "R")
                {
                    string text = MbStaOld;
                    if (text == "E" || text == "S" || text == "H")
                    {
                        RunIndex = RunIndex + 1;
                        user.pcBarCode.Pointa = 0;
                        BarCodeMarkingF = true;
                    }
                }
                MbStaOld = user.mbInfomation.STA;
                UpdateStampView("checkInfStatus");
            }
            else if (user.CheckTestMode())
            {
                UpdateStampView("checkInfStatus");
            }
        }

        public void Make_MB3StampFileList(string text)
        {
            if (text != "")
            {
                string[] split = text.Substring(1).Split(new string[1]
                {
                    "\t"
                }, StringSplitOptions.None);
                for (int i = 0; i < split.Length; i++)
                {
                    Make_MB3StampFileSetMem(split[i], i);
                }
            }
            else
            {
                for (int j = 0; j < 256; j++)
                {
                    Make_MB3StampFileSetMem(j.ToString("000"), j);
                }
            }
        }

        public void Make_MB3StampFileSetMem(string StampFile, int No)
        {
            string[] split = StampFile.Split(new string[1]
            {
                    "\u0002".ToString()
            }, StringSplitOptions.None);
            if (split.Length == 2)
            {
                string[] split2 = split[0].Split(new char[1]
                {
                    ','
                });
                user.MB3StampFileList[No, 0] = split2[1];
                user.MB3StampFileList[No, 1] = split[1];
            }
            else
            {
                user.MB3StampFileList[No, 0] = null;
                user.MB3StampFileList[No, 1] = null;
            }
        }
        public void ColumMakeStampFileListPublic()
        {
            ColumMakeStampFileList(toolStripComboBox_StampFileNo.SelectedIndex);
        }

        /// <summary>
        /// The first-use flag is cleared, the combo items are rebuilt from the table, and only then
        /// is the index selected. Setting SelectedIndex raises the combo's SelectedIndexChanged
        /// event when the index changes.
        /// </summary>
        public void ColumMakeStampFileList(int selectNo)
        {
            ComBox_stampFileNo1st = false;
            ColumListUpdatet();
            SetSelectStampFileNo(selectNo);
        }

        /// <summary>
        /// Adds one item per row as "index:name", and a null name shows as "5:". Only rows with a
        /// non-empty program are counted: row 0 goes to UsingFileNumber0 and every other row to
        /// UsingFileNumber. Example: programs in rows 0, 2 and 7 give 1 and 2.
        /// </summary>
        public void ColumListUpdatet()
        {
            user.UsingFileNumber = 0; //マーキングファイルがあるかどうか
            user.UsingFileNumber0 = 0; //カウンタ系のファイルがあるかどうか
            toolStripComboBox_StampFileNo.Items.Clear();
            for (int i = 0; i < user.MB3StampFileList.GetLength(0); i++)
            {
                toolStripComboBox_StampFileNo.Items.Add(i.ToString() + ":" + user.MB3StampFileList[i, 0]);
                if (user.MB3StampFileList[i, 1] != null && user.MB3StampFileList[i, 1] != "")
                {
                    if (i == 0)
                    {
                        user.UsingFileNumber0 = user.UsingFileNumber0 + 1;
                    }
                    else
                    {
                        user.UsingFileNumber = user.UsingFileNumber + 1;
                    }
                }
            }
        }


        /// <summary>
        /// Owner draw for the file combo. Index -1 draws nothing. Rows with no program text are
        /// drawn in Gainsboro grey and the rest in black, in the form's font at the settings menu
        /// item's size.
        /// </summary>
        private void toolStripComboBox_StampFileNo_DrowItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
            {
                return;
            }
            e.DrawBackground();
            Font font = this.Font;
            font = new Font(this.Font.Name, this.toolStripMenuItem_setting.Font.Size);
            if (user.MB3StampFileList[e.Index,1] == null || user.MB3StampFileList[e.Index, 1]=="")
            {
             e.Graphics.DrawString(toolStripComboBox_StampFileNo.ComboBox.Items[e.Index].ToString(), font, new System.Drawing.SolidBrush(System.Drawing.Color.Gainsboro), (float)e.Bounds.X, (float)e.Bounds.Y);
            }
            else
            {
                e.Graphics.DrawString(toolStripComboBox_StampFileNo.ComboBox.Items[e.Index].ToString(), font, new System.Drawing.SolidBrush(System.Drawing.Color.Black), (float)e.Bounds.X, (float)e.Bounds.Y);
            }
            
        }

        public void SetComboxIndex(int index)
        {
            toolStripComboBox_StampFileNo.SelectedIndex = index;
        }


        /// <summary>
        /// The same number selects the combo item and is passed to SeriaLDataUpdate, so both refer
        /// to the same table row.
        /// </summary>
        private void SetSelectStampFileNo(int selectNo)
        {
                toolStripComboBox_StampFileNo.SelectedIndex = selectNo;
            userStamp.SeriaLDataUpdate(selectNo);
        }


        /// <summary>
        /// The row's program text goes to setStampFileText and into textBox_StampProgram. A null
        /// program leaves the text box empty, because assigning null to TextBox.Text gives an empty
        /// string.
        /// </summary>
        private void changeStampFile(int selectNo)
        {
            setStampFileText(user.MB3StampFileList[selectNo, 1]);
            textBox_StampProgram.Text = user.MB3StampFileList[selectNo, 1];
        }

        /// <summary>
        /// Uses the combo's current index as the table row, so an item must be selected. Index -1
        /// would throw on the array access.
        /// </summary>
        public void UpDatteStampFile()
        {
            setStampFileText(user.MB3StampFileList[toolStripComboBox_StampFileNo.SelectedIndex, 1]);
            UpdateStampView("def");
        }
    }
}
