/*
 * Dialog for entering or editing the text of one stamp line. The caller fills the public fields
 * (StampString, Mode, IndexY, lineMode, DMX, DMY, QRLevel and the rest) before showing it, and
 * reads StampString, DMX, DMY and QRLevel back after an OK result. On load the form picks
 * free-text entry or link selection by whether StampString begins with "@J[", then lays out the
 * toolbar for text, "QR" or "DM" mode. Menu and toolbar actions insert bracketed markers such as
 * @C[..], @S[n], @L[nn] and @I[..] at the caret, and every text change is cut to one serial marker
 * and a Shift_JIS byte limit. In Edit mode the text goes straight into row IndexY of
 * f1.userStamp.dt_Stamp, and the Hight2, More, Force and Jog buttons snapshot that row's columns
 * before their dialogs and write the snapshot back unless the dialog returns OK.
 */
namespace SketchBookSan.UserForm
{
    using SketchBookSan.Properties;
    using static SketchBookSan.UserTool.UserStamp;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// 刻印テキスト入力ウインド
    /// </summary>
    public class Form_CMD_setText : Form
    {
        /// <summary>
        /// Font choice: "1", "2" or "3" for the three folder fonts, or "P". Load falls back to
        /// Settings.Default.UseFontName while it is still empty, and CloseOK writes it back to that
        /// setting.
        /// </summary>
        public string fontNo = "";
        /// <summary>
        /// Owning main form passed to the constructor; every read and write of stamp rows, link
        /// lists and user flags goes through it.
        /// </summary>
        private Form1 f1;
        /// <summary>
        /// Value of f1.user.InfomationF saved on Load, before it is switched off. FormClosed writes
        /// it back, so the flag is off only while this dialog is open.
        /// </summary>
        private bool InfomationFbuffer;
        /// <summary>
        /// Add hides the Hight2, More, Force and Jog buttons on Load. Edit makes text edits and DM
        /// size changes write straight into row IndexY and refresh the view.
        /// </summary>
        public LineMode lineMode;
        /// <summary>
        /// True while the five link combo boxes replace the text box. Load sets it from
        /// StampString, and toolStripButton_Link_Click toggles it. CloseOK, FormClosing,
        /// CheckDMString and the Select_* layout methods all branch on it.
        /// </summary>
        public bool LinkONFlag;
        public string StampString;
        /// <summary>
        /// Passed unchanged to the insert dialog opened by the Insert toolbar button.
        /// </summary>
        public int StampFileLineIndex;
        /// <summary>
        /// Row index into f1.userStamp.dt_Stamp. Load, the layout methods and the sub-dialog
        /// buttons index that table with it, so the row must exist before the form is shown.
        /// </summary>
        public int IndexY;
        /// <summary>
        /// Decides only whether toolStripButton_Insert is visible; SelectText_Link applies it in
        /// both text and link mode.
        /// </summary>
        public bool useInsertFlag;
        /// <summary>
        /// Prefix that marks StampString as a link selection. Load tests it at index 0, and CloseOK
        /// builds the same literal when it packs link mode.
        /// </summary>
        public const string _SerialCmd = "@J[";
        /// <summary>
        /// Horizontal DPI of a throwaway form divided by 96, computed once for the type. At 96 DPI
        /// it is 1.0 and at 144 DPI it is 1.5, so an 80x80 toolbar image size becomes 120x120.
        /// </summary>
        private static readonly float DpiScale = (new Form()).CreateGraphics().DpiX / 96f;
        /// <summary>
        /// "QR", "DM" or anything else for plain text. It chooses the toolbar layout, the byte
        /// limit (80 for QR and DM, 50 otherwise) and whether CheckDMString does any work.
        /// </summary>
        public string Mode;
        /// <summary>
        /// DM grid width and height kept as strings like "24". CloseOK sets them from the DM combo
        /// in every mode, and Select_DRNomal_Link reads them to preselect that combo.
        /// </summary>
        public string DMX;
        public string DMY;
        /// <summary>
        /// QR level as a string. GetQRLevel accepts "0" to "3" or "0.00" to "3.00", and SetQRLevel
        /// always writes the two-decimal form.
        /// </summary>
        public string QRLevel;

        /// <summary>
        /// Only builds the controls and clears the output strings. The caller sets the public
        /// fields afterwards, and Load reads them when the form is first shown.
        /// </summary>
        public Form_CMD_setText(Form1 F1)
        {
            #region unused
            string text = base.Text;
            base.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            base.Text = text;
            #endregion
            this.InitializeComponent();
            this.f1 = F1;
            // Empty defaults keep Load's IndexOf test and CloseOK's string handling away from
            // null. DMX and DMY left empty become "24" in Select_DRNomal_Link.
            this.StampString = "";
            this.Mode = "";
            this.DMX = "";
            this.DMY = "";
        }

        /// <summary>
        /// OKクリック
        /// </summary>
        private void CloseOK()
        {
            // Link mode joins the non-empty combo texts in order 1 to 5 and skips blanks. For
            // example, "A", "", "B", "", "" gives "A,B," first.
            if (this.LinkONFlag)
            {
                string str = "";
                if (this.comboBox_Link1.Text != "")
                {
                    str = str + this.comboBox_Link1.Text + ",";
                }
                if (this.comboBox_Link2.Text != "")
                {
                    str = str + this.comboBox_Link2.Text + ",";
                }
                if (this.comboBox_Link3.Text != "")
                {
                    str = str + this.comboBox_Link3.Text + ",";
                }
                if (this.comboBox_Link4.Text != "")
                {
                    str = str + this.comboBox_Link4.Text + ",";
                }
                if (this.comboBox_Link5.Text != "")
                {
                    str = str + this.comboBox_Link5.Text + ",";
                }
                // Drops the one trailing comma, so "A,B," becomes "A,B" and the result is
                // "@J[A,B]". With every combo blank, str stays empty and the result is "@J[]".
                if (str != "" && (str[str.Length - 1] == ','))
                {
                    str = str.Remove(str.Length - 1);
                }
                this.StampString = "@J[" + str + "]";
            }
            else
            {
                // Text mode returns the text box exactly as typed; the markers stay inside the
                // string.
                this.StampString = this.textBox1.Text;
            }
            string dmSize;
            // SelectedItem is null when nothing is chosen in the DM combo, and the exception from
            // ToString falls back to "24x24". This runs whatever the Mode is.
            try
            {
                dmSize = this.toolStripComboBox_DM.SelectedItem.ToString();
            }
            catch
            {
                dmSize = "24x24";
            }
            // Each combo item must read width "x" height; "24x24" splits into DMX "24" and DMY
            // "24". An item without "x" would fail at strArray[1].
            string[] strArray = dmSize.Split(new char[] { 'x' });
            this.DMX = strArray[0];
            this.DMY = strArray[1];

            // Writes QRLevel only in QR mode; in other modes it keeps the caller's value.
            this.SetQRLevel();
            this.DialogResult = DialogResult.OK;
            // The font number reaches the settings only on this OK path. Cancel leaves the stored
            // setting as it was.
            Settings.Default.UseFontName = this.fontNo;
            Settings.Default.Save();
            base.Close();
        }

        /// <summary>
        /// Link mode accepts any selection, even all blank. Text mode shows Message_109 and keeps
        /// the dialog open when the text box is empty.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (this.LinkONFlag)
            {
                this.CloseOK();
            }
            else
            {
                if (this.textBox1.Text == "")
                {
                    MessageBox.Show(Resources.Message_109, "information", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    this.CloseOK();
                }
            }
        }
        /// <summary>
        /// Sets Cancel before closing, so the caller ignores StampString and the other outputs.
        /// </summary>
        private void button_Chancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// LINKコンボックスからロード
        /// </summary>
        /// <param name="data"></param>
        private void SetComboxLodData(string data)
        {
            // Takes the text between the first "[" and the following "]" and splits it on commas,
            // so "@J[A,B]" gives {"A","B"}. Load calls this only when the string starts with
            // "@J[", so the "[" is present.
            string[] strArray = data.Split(new char[] { '[' })[1].Split(new char[] { ']' })[0].Split(new char[] { ',' });
            // Fills up to five combos in order; extra entries are ignored. A name with no exact
            // match leaves that combo's selection as it was. The combos must already hold their
            // items, which Load ensures by calling malke_Link_combox first.
            if (1 <= strArray.Length)
            {
                int index = this.comboBox_Link1.FindStringExact(strArray[0]);
                if (index != -1)
                {
                    this.comboBox_Link1.SelectedIndex = index;
                }
            }
            if (2 <= strArray.Length)
            {
                int num2 = this.comboBox_Link2.FindStringExact(strArray[1]);
                if (num2 != -1)
                {
                    this.comboBox_Link2.SelectedIndex = num2;
                }
            }
            if (3 <= strArray.Length)
            {
                int num3 = this.comboBox_Link3.FindStringExact(strArray[2]);
                if (num3 != -1)
                {
                    this.comboBox_Link3.SelectedIndex = num3;
                }
            }
            if (4 <= strArray.Length)
            {
                int num4 = this.comboBox_Link4.FindStringExact(strArray[3]);
                if (num4 != -1)
                {
                    this.comboBox_Link4.SelectedIndex = num4;
                }
            }
            if (5 <= strArray.Length)
            {
                int num5 = this.comboBox_Link5.FindStringExact(strArray[4]);
                if (num5 != -1)
                {
                    this.comboBox_Link5.SelectedIndex = num5;
                }
            }
        }
        /// <summary>
        /// テキストからシリアルテキスト選択
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private bool checkTextSerial(string text)
        {
            // Looks for "@S[1]" to "@S[4]" in that order and shows only the menu item of the first
            // marker found, so a second serial number cannot be picked. Returns true only when no
            // marker is present; then all four items are shown.
            bool flag = false;
            if (text.Contains("@S[1]"))
            {
                this.serial1ToolStripMenuItem.Visible = true;
                this.serial2ToolStripMenuItem.Visible = false;
                this.serial3ToolStripMenuItem.Visible = false;
                this.serial4ToolStripMenuItem.Visible = false;
            }
            else if (text.Contains("@S[2]"))
            {
                this.serial1ToolStripMenuItem.Visible = false;
                this.serial2ToolStripMenuItem.Visible = true;
                this.serial3ToolStripMenuItem.Visible = false;
                this.serial4ToolStripMenuItem.Visible = false;
            }
            else if (text.Contains("@S[3]"))
            {
                this.serial1ToolStripMenuItem.Visible = false;
                this.serial2ToolStripMenuItem.Visible = false;
                this.serial3ToolStripMenuItem.Visible = true;
                this.serial4ToolStripMenuItem.Visible = false;
            }
            else if (text.Contains("@S[4]"))
            {
                this.serial1ToolStripMenuItem.Visible = false;
                this.serial2ToolStripMenuItem.Visible = false;
                this.serial3ToolStripMenuItem.Visible = false;
                this.serial4ToolStripMenuItem.Visible = true;
            }
            else
            {
                // No serial marker yet. Callers use the true result as leave to insert one.
                this.serial1ToolStripMenuItem.Visible = true;
                this.serial2ToolStripMenuItem.Visible = true;
                this.serial3ToolStripMenuItem.Visible = true;
                this.serial4ToolStripMenuItem.Visible = true;
                flag = true;
            }
            return flag;
        }

        /// <summary>
        ///  表示ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_CMD_setText_Load(object sender, EventArgs e)
        {
            // Saves the user flag and switches it off for the life of the dialog; FormClosed
            // restores the saved value.
            this.InfomationFbuffer = this.f1.user.InfomationF;
            this.f1.user.InfomationF_False();
            // The link combos must be filled before SetComboxLodData looks items up by exact text.
            this.malke_Link_combox(this.f1.userStamp.Barcode2D_Link_Info);
            // Index 0 means the string starts with "@J["; "@J[" found later in the text still
            // counts as plain text.
            if (this.StampString.IndexOf(_SerialCmd) == 0)
            {
                this.LinkONFlag = true;
                this.SetComboxLodData(this.StampString);
            }
            else
            {
                this.LinkONFlag = false;
                // Setting the text fires textBox1_TextChanged. That may trim it, and in Edit mode
                // writes it back into the row.
                this.textBox1.Text = this.StampString;
                this.checkTextSerial(this.StampString);
            }
            // Moves the caret to the end of the loaded text, so marker inserts that use
            // SelectionStart append by default.
            this.textBox1.Select(this.textBox1.Text.Length, 0);

            // A caller can preset fontNo; only an empty value takes the saved setting.
            if (fontNo == "")
            {
                this.fontNo = Settings.Default.UseFontName;
            }
            // Add mode hides the four buttons that open row-editing sub-dialogs.
            if (this.lineMode == LineMode.Add)
            {
                this.toolStripButton_Hight2.Visible = false;
                this.toolStripButton_More.Visible = false;
                this.toolStripButton_Force.Visible = false;
                this.toolStripButton_Jog.Visible = false;
            }

            // The single-digit hour item appears only when f1.checkLicenseHourChar returns true.
            if(this.f1.checkLicenseHourChar())
            {
                this.hourshToolStripMenuItem.Visible = true;
            }
            else
            {
                this.hourshToolStripMenuItem.Visible = false;
            }

            // Checks the QR level items from QRLevel before the mode layout runs; it does nothing
            // outside QR mode.
            this.GetQRLevel();

            // QR and DM use their own layout methods. Any other Mode gets the plain-text toolbar
            // and the pitch/proportional radio buttons.
            switch (this.Mode)
            {
                case "QR":
                    this.Select_QRNomal_Link();
                    break;
                case "DM":
                    this.Select_DRNomal_Link();
                    break;
                default:
                    this.toolStripDropDownButton_Font.Visible = true;
                    this.toolStripDropDownButton_QR_Quality.Visible = false;
                    this.toolStripComboBox_DM.Visible = false;
                    this.toolStripButton_Logo.Visible = true;
                    this.toolStripButton_Link.Visible = true;
                    this.SelectText_Link(this.LinkONFlag);
                    this.radioButton_PitchF.Visible = true;
                    this.radioButton_PropoFont.Visible = true;
                    // Only the exact text "True" in the FP column selects proportional; any other
                    // value selects pitch. Setting Checked fires
                    // radioButton_PitchF_CheckedChanged, which writes FP back and refreshes the
                    // view.
                    if (this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"].ToString() == "True")
                    {
                        this.radioButton_PitchF.Checked = false;
                        this.radioButton_PropoFont.Checked = true;
                        break;
                    }
                    this.radioButton_PitchF.Checked = true;
                    this.radioButton_PropoFont.Checked = false;
                    break;
            }
            // Enables or disables the date and serial dropdowns for the font that is now in
            // effect.
            this.FontTyeChangeEnableContral();

            // Scales the toolbar image size and height by DpiScale. Load runs once per form
            // instance, so the scaling is applied once.
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size((int) (this.toolStrip1.ImageScalingSize.Width * DpiScale),
                (int)(this.toolStrip1.ImageScalingSize.Height * DpiScale));
            this.toolStrip1.Size = new System.Drawing.Size(this.toolStrip1.Size.Width, (int)(this.toolStrip1.Height * DpiScale));

            // The text box gets the form's font scaled by DpiScale, and its height grows by the
            // same factor to fit it.
            var fontOrg = this.Font;
            Font font = new Font(fontOrg.Name, fontOrg.Size * DpiScale);
            this.textBox1.Font = font;
            this.textBox1.Height = (int)(this.textBox1.Height * DpiScale);

            #region フォルダーフォント変更
            // Each folder font setting must hold at least one backslash. The part after the first
            // backslash becomes the menu caption, so "Fonts\Gothic" shows "Gothic". Without a
            // backslash, fn[1] is out of range.
            string folderUseFont1 = Settings.Default.FolderUseFont1;
            string folderUseFont2 = Settings.Default.FolderUseFont2;
            string folderUseFont3 = Settings.Default.FolderUseFont3;
            string[] fn = folderUseFont1.Split('\\');
            this.toolStripMenuItem_F1.Text = fn[1];
            string[] fn2 = folderUseFont2.Split('\\');
            this.toolStripMenuItem_F2.Text = fn2[1];
            string[] fn3 = folderUseFont3.Split('\\');
            this.toolStripMenuItem_F3.Text = fn3[1];
            #endregion フォルダーフォント変更

            this.Refresh();
        }

        /// <summary>
        /// フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // All four font menu items share this handler and are told apart by Name; any other
            // sender falls back to "1".
            switch (((ToolStripMenuItem) sender).Name)
            {
                case "toolStripMenuItem_F1":
                    this.fontNo = "1";
                    break;
                case "toolStripMenuItem_F2":
                    this.fontNo = "2";
                    break;
                case "toolStripMenuItem_F3":
                    this.fontNo = "3";
                    break;
                case "pToolStripMenuItem":
                    this.fontNo = "P";
                    break;
                default:
                    this.fontNo = "1";
                    break;
            }
            // "P" disables the date and serial dropdowns, and the main view is redrawn with the
            // new choice.
            this.FontTyeChangeEnableContral();
            this.Refresh();
            this.f1.UpdateStampView("def");
        }

        /// <summary>
        /// フォント変更コントロール
        /// </summary>
        private void FontTyeChangeEnableContral()
        {
            // The P font and the date or serial markers are kept apart from two sides: this
            // disables the menus that insert them, and the font dropdown hides P while the text
            // holds "@C[" or "@S[".
            if (this.fontNo == "P")
            {
                this.toolStripDropDownButton1.Enabled = false;
                this.toolStripDropDownButton_Serial0.Enabled = false;
            }
            else
            {
                this.toolStripDropDownButton1.Enabled = true;
                this.toolStripDropDownButton_Serial0.Enabled = true;
            }
        }
        /// <summary>
        /// OKボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on key up closes through CloseOK without the empty-text check. An empty
            // text-mode result is still turned into Cancel by FormClosing.
            if (e.KeyData == Keys.Return)
            {
                this.CloseOK();
            }
        }

        /// <summary>
        /// 特殊テキストコントロール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yYYYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shared handler for every date, time, shift, week and serial menu item. It inserts
            // the marker for the item's Name at the caret.
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Caret and text are taken before any dialog opens, and every insert uses these saved
            // values.
            int start = this.textBox1.SelectionStart;
            string text = this.textBox1.Text;

            // Refreshes which serial items are visible from the current text before the action
            // runs.
            this.checkTextSerial(text);

            var cmd = item.Name;
            // Examples: yYYY inserts "@C[YYYY]", juloanDate1jjj inserts "@C[jjj]", hoursh inserts
            // "@C[h]", shift inserts "@C[S]", and the day-of-week item inserts "@C[W]". A name not
            // listed inserts nothing.
            switch (cmd)
            {
                case "yYYYToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[YYYY]");
                    break;
                case "yYToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[YY]");
                    break;
                case "yToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[Y]");
                    break;
                case "mMToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[MM]");
                    break;
                case "mToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[M]");
                    break;
                case "dDToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[DD]");
                    break;
                case "dToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[D]");
                    break;
                case "jJJToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[JJJ]");
                    break;
                case "juloanDate1jjjToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[jjj]");
                    break;
                case "hhToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[hh]");
                    break;
                case "hourshToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[h]");
                    break;
                case "mmToolStripMenuItem1":
                    this.textBox1.Text = text.Insert(start, "@C[mm]");
                    break;
                case "ssToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[ss]");
                    break;
                case "shiftToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[S]");
                    break;
                case "fixWW_ToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[WW]");
                    break;
                case "variable_ww_ToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[ww]");
                    break;
                case "fix_WE_ToolStripMenuItem1":
                    this.textBox1.Text = text.Insert(start, "@C[WE]");
                    break;
                case "varuable_wwToolStripMenuItem":
                    this.textBox1.Text = text.Insert(start, "@C[we]");
                    break;
                case "serial1ToolStripMenuItem":
                    // Opens the serial settings dialog for serial number 1 with this form as
                    // owner. The other three cases differ only in the number passed and the marker
                    // inserted.
                    Form_serial_settingOne form = new Form_serial_settingOne(this.f1, 1);
                    form.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(form);

                    // f1.user.At_CmdgetSerial4 runs before the settings dialog is shown.
                    this.f1.user.At_CmdgetSerial4();

                    this.AddOwnedForm(form);
                    form.ShowDialog();
                    // Inserts "@S[1]" only if the text still has no serial marker after the
                    // dialog. The insert uses the text saved before the dialog, so one text holds
                    // at most one serial marker.
                    if (checkTextSerial(this.textBox1.Text))
                    {
                        this.textBox1.Text = text.Insert(start, "@S[1]");
                    }
                    // Each settings dialog is disposed right after use, whatever it returned.
                    form.Dispose();
                    break;
                case "serial2ToolStripMenuItem":
                    Form_serial_settingOne form2 = new Form_serial_settingOne(this.f1, 2);
                    form2.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(form2);

                    this.f1.user.At_CmdgetSerial4();

                    this.AddOwnedForm(form2);
                    form2.ShowDialog();
                    if (checkTextSerial(this.textBox1.Text))
                    {
                        this.textBox1.Text = text.Insert(start, "@S[2]");
                    }
                    form2.Dispose();
                    break;
                case "serial3ToolStripMenuItem":
                    Form_serial_settingOne form3 = new Form_serial_settingOne(this.f1, 3);
                    form3.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(form3);

                    this.f1.user.At_CmdgetSerial4();

                    this.AddOwnedForm(form3);
                    form3.ShowDialog();
                    if (checkTextSerial(this.textBox1.Text))
                    {
                        this.textBox1.Text = text.Insert(start, "@S[3]");
                    }
                    form3.Dispose();
                    break;
                case "serial4ToolStripMenuItem":
                    Form_serial_settingOne form4 = new Form_serial_settingOne(this.f1, 4);
                    form4.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(form4);

                    this.f1.user.At_CmdgetSerial4();
                    this.AddOwnedForm(form4);
                    form4.ShowDialog();
                    if (checkTextSerial(this.textBox1.Text))
                    {
                        this.textBox1.Text = text.Insert(start, "@S[4]");
                    }
                    form4.Dispose();
                    break;
                case "weekToolStripMenuItem_DayOfWeek":
                    this.textBox1.Text = text.Insert(start, "@C[W]");
                    break;
            }
            // Every branch, including one that inserts nothing, ends with the caret at the end of
            // the text.
            textBox1.Select(textBox1.Text.Length, 0);
        }

        /// <summary>
        /// ロゴ・インサート・各種設定ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Logo_Click(object sender, EventArgs e)
        {
            // Shared Click handler for the Logo, Insert, Hight2, More, Force and Jog toolbar
            // buttons, told apart by Name.
            ToolStripButton button = (ToolStripButton)sender;
            int start = this.textBox1.SelectionStart;
            string text = this.textBox1.Text;

            switch (button.Name)
            {
                case "toolStripButton_Logo":
                    Form_LogoList logoForm = new Form_LogoList(this.f1);
                    logoForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(logoForm);
                    if (logoForm.ShowDialog() == DialogResult.OK)
                    {
                        int charactorNo = logoForm.Select_CharactorNo;
                        // The selected logo number is padded to two digits, so 7 becomes "@L[07]",
                        // and is inserted at the saved caret only on OK.
                        this.textBox1.Text = text.Insert(start, "@L[" + charactorNo.ToString("00") + "]");
                        this.textBox1.Select(this.textBox1.Text.Length, 0);
                    }
                    break;
                case "toolStripButton_Insert":
                    Form_CMD_setText_Insert insertForm = new Form_CMD_setText_Insert(this.f1);
                    insertForm.StampFileLineIndex = this.StampFileLineIndex;
                    insertForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(insertForm);
                    if (insertForm.ShowDialog() == DialogResult.OK)
                    {
                        int indexNo = insertForm.IndexNoumber;
                        // On OK inserts "@I[" index "," dummy "]", e.g. "@I[2,ABC]" for index 2
                        // and dummy text ABC.
                        this.textBox1.Text = text.Insert(start, "@I[" + indexNo.ToString() + "," + insertForm.DummyString + "]");
                        this.textBox1.Select(this.textBox1.Text.Length, 0);
                    }
                    break;
                case "toolStripButton_Hight2":
                    Form_H_Text hightForm = new Form_H_Text(this.f1);
                    hightForm.IndexY = this.IndexY;
                    hightForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(hightForm);
                    hightForm.lineMode = this.lineMode;
                    // FH, FW, P and a of row IndexY are copied before the dialog opens. Any result
                    // other than OK writes the copies back.
                    string strFH = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FH"].ToString();
                    string strFW = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FW"].ToString();
                    string strP = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["P"].ToString();
                    string strA = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["a"].ToString();
                    // The text dialog is hidden while the sub-dialog is up and shown again
                    // afterwards.
                    this.Hide();
                    if (hightForm.ShowDialog() != DialogResult.OK)
                    {
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FH"] = strFH;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FW"] = strFW;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["P"] = strP;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["a"] = strA;
                    }
                    base.Show();
                    break;
                case "toolStripButton_More":
                    Form_H_More moreForm = new Form_H_More(this.f1);
                    moreForm.IndexY = this.IndexY;
                    moreForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(moreForm);
                    string strPause = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Pause"].ToString();
                    string strMirror = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Mirror"].ToString();
                    string strReverse = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Reverse"].ToString();
                    this.Hide();
                    if (moreForm.ShowDialog() != DialogResult.OK)
                    {
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Pause"] = strPause;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Mirror"] = strMirror;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Reverse"] = strReverse;
                    }
                    base.Show();
                    break;
                case "toolStripButton_Force":
                    Form_H_FoceDitail forceForm = new Form_H_FoceDitail(this.f1);
                    forceForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(forceForm);
                    forceForm.IndexY = this.IndexY;
                    string strF = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["F"].ToString();
                    string strSpeed = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Speed"].ToString();
                    this.Hide();
                    // OK from the force dialog calls f1.SetUndoDatable and closes this dialog too,
                    // with no restore. Any other result writes back the saved F and Speed and
                    // shows this dialog again.
                    if (forceForm.ShowDialog() == DialogResult.OK)
                    {
                        this.f1.SetUndoDatable();
                        base.Close();
                        break;
                    }
                    this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["F"] = strF;
                    this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Speed"] = strSpeed;
                    base.Show();
                    break;
                case "toolStripButton_Jog":
                    // Gets the row's CMD and IndexY, and nine position columns are copied first.
                    // Those copies are written back unless the jog dialog returns OK, and this
                    // dialog then reappears.
                    Form_Move_Jog2 jogForm = new Form_Move_Jog2(this.f1);
                    jogForm.Owner = this;
                    jogForm.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(jogForm);
                    jogForm.CMD = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["CMD"].ToString();
                    jogForm.OffLineIndexY = this.IndexY;
                    string strX = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["X"].ToString();
                    string strY = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Y"].ToString();
                    string strSx = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Sx"].ToString();
                    string strSy = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Sy"].ToString();
                    string strOrign = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Orign"].ToString();
                    string strOrignO = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["OrignO"].ToString();
                    string strH = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["h"].ToString();
                    string strJogA = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["a"].ToString();
                    string strR = this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["r"].ToString();
                    this.Hide();
                    if (jogForm.ShowDialog() != DialogResult.OK)
                    {
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["X"] = strX;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Y"] = strY;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Sx"] = strSx;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Sy"] = strSy;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Orign"] = strOrign;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["OrignO"] = strOrignO;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["h"] = strH;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["a"] = strJogA;
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["r"] = strR;
                    }
                    jogForm.Dispose();
                    base.Show();
                    break;
            }
        }

        /// <summary>
        /// インサート文字の挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void insert1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // One dummy-text dialog is created up front and shared by all eight cases; it is
            // disposed after the switch even if nothing matched.
            Form_CMD_SetInsetDummy form = new Form_CMD_SetInsetDummy();
            string text = this.textBox1.Text;
            int start = this.textBox1.SelectionStart;
            this.AddOwnedForm(form);
            switch (item.Name)
            {
                case "insert1ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Inserts the item number and the quoted dummy text, so item 1 with ABC
                        // gives @I[1"ABC"]. Unlike the toolbar Insert button, this form uses a
                        // quote instead of a comma.
                        this.textBox1.Text = text.Insert(start, "@I[1\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert2ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[2\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert3ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[3\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert4ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[4\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert5ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[5\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert6ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[6\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert7ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[7\"" + form.DummyString + "\"]");
                    }
                    break;
                case "insert8ToolStripMenuItem":
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.textBox1.Text = text.Insert(start, "@I[8\"" + form.DummyString + "\"]");
                    }
                    break;
            }
            form.Dispose();
        }

        /// <summary>
        /// テキストモードのリンク表示切替
        /// </summary>
        private void Select_TextNomal_Link()
        {
            // Plain-text layout for both link states. Link mode switches the icon and disables the
            // date, serial and insert tools, since they write into the text box that link mode
            // hides.
            if (!this.LinkONFlag)
            {
                this.toolStripButton_Link.Image = Resources.icon13_WH_02;
                this.toolStripDropDownButton_Font.Visible = true;
                this.toolStripButton_Logo.Visible = true;
                this.toolStripComboBox_DM.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = false;
                this.toolStripDropDownButton1.Enabled = true;
                this.toolStripDropDownButton_Serial0.Enabled = true;
                this.toolStripButton_Insert.Enabled = true;
            }
            else
            {
                this.toolStripButton_Link.Image = Resources.icon13_BR_02;
                this.toolStripDropDownButton_Font.Visible = true;
                this.toolStripButton_Logo.Visible = true;
                this.toolStripComboBox_DM.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = false;
                this.toolStripDropDownButton1.Enabled = false;
                this.toolStripDropDownButton_Serial0.Enabled = false;
                this.toolStripButton_Insert.Enabled = false;
            }
            // Shows or hides the text box and link combos to match the new state.
            this.SelectText_Link(this.LinkONFlag);
        }

        /// <summary>
        /// QRモードのリンク表示切替
        /// </summary>
        private void Select_QRNomal_Link()
        {
            // QR layout: hides the font, logo, DM and pitch controls and shows the QR level
            // dropdown. It forces FP to "False" in either link state, so QR text always uses
            // pitch.
            if (!this.LinkONFlag)
            {
                this.toolStripButton_Link.Image = Resources.icon13_WH_02;
                this.toolStripDropDownButton1.Enabled = true;
                this.toolStripDropDownButton_Serial0.Enabled = true;
                this.toolStripButton_Insert.Enabled = true;
                this.radioButton_PitchF.Visible = false;
                this.radioButton_PropoFont.Visible = false;
                this.toolStripDropDownButton_Font.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = true;
                this.toolStripComboBox_DM.Visible = false;
                this.toolStripButton_Logo.Visible = false;
                // Writes straight to row IndexY even in Add mode, so that row must exist.
                this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "False";
            }
            else
            {
                this.toolStripButton_Link.Image = Resources.icon13_BR_02;
                this.toolStripDropDownButton1.Enabled = false;
                this.toolStripDropDownButton_Serial0.Enabled = false;
                this.toolStripButton_Insert.Enabled = false;
                this.radioButton_PitchF.Visible = false;
                this.radioButton_PropoFont.Visible = false;
                this.toolStripDropDownButton_Font.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = true;
                this.toolStripComboBox_DM.Visible = false;
                this.toolStripButton_Logo.Visible = false;
                this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "False";
            }
            this.SelectText_Link(this.LinkONFlag);
        }

        /// <summary>
        /// DMモードのリンク表示切替
        /// </summary>
        private void Select_DRNomal_Link()
        {
            // DM layout: the same as QR but with the DM size combo instead of the QR level. IME
            // input is turned off in both link states.
            if (!this.LinkONFlag)
            {
                this.toolStripButton_Link.Image = Resources.icon13_WH_02;
                this.toolStripDropDownButton1.Enabled = true;
                this.toolStripDropDownButton_Serial0.Enabled = true;
                this.toolStripButton_Insert.Enabled = true;
                this.radioButton_PitchF.Visible = false;
                this.radioButton_PropoFont.Visible = false;
                this.toolStripDropDownButton_Font.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = false;
                this.toolStripComboBox_DM.Visible = true;
                this.toolStripButton_Logo.Visible = false;
                this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "False";
                this.textBox1.ImeMode = ImeMode.Disable;
            }
            else
            {
                this.toolStripButton_Link.Image = Resources.icon13_BR_02;
                this.toolStripDropDownButton1.Enabled = false;
                this.toolStripDropDownButton_Serial0.Enabled = false;
                this.toolStripButton_Insert.Enabled = false;
                this.radioButton_PitchF.Visible = false;
                this.radioButton_PropoFont.Visible = false;
                this.toolStripDropDownButton_Font.Visible = false;
                this.toolStripDropDownButton_QR_Quality.Visible = false;
                this.toolStripComboBox_DM.Visible = true;
                this.toolStripButton_Logo.Visible = false;
                this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "False";
                this.textBox1.ImeMode = ImeMode.Disable;
            }
            // Empty DMX or DMY becomes "24".
            if (this.DMX == "")
            {
                this.DMX = "24";
            }
            if (this.DMY == "")
            {
                this.DMY = "24";
            }
            int dmX = 24;
            int dmY = 24;
            try
            {
                // Parses through double so values like "24.00" are accepted. A value that cannot
                // be parsed leaves 24 in both, because the catch keeps the defaults.
                dmX = (int)double.Parse(this.DMX);
                dmY = (int)double.Parse(this.DMY);
            }
            catch
            {
            }
            // Builds a string like "24x24" and selects the first combo item whose text equals it.
            // With no match the selection is left as it was. Changing the selection fires
            // CheckDMString.
            string size = dmX.ToString() + "x" + dmY.ToString();
            for (int i = 0; i < this.toolStripComboBox_DM.Items.Count; i++)
            {
                if (this.toolStripComboBox_DM.Items[i].ToString() == size)
                {
                    this.toolStripComboBox_DM.SelectedIndex = i;
                    break;
                }
            }
            this.SelectText_Link(this.LinkONFlag);
        }

        /// <summary>
        /// テキスト入力とリンク選択の表示切替
        /// </summary>
        /// <param name="sw"></param>
        private void SelectText_Link(bool sw)
        {
            // Link state hides the text box and shows the five combos, and button_Text or
            // button_Link shows which input is active.
            if (!sw)
            {
                this.textBox1.Visible = true;
                this.comboBox_Link1.Visible = false;
                this.comboBox_Link2.Visible = false;
                this.comboBox_Link3.Visible = false;
                this.comboBox_Link4.Visible = false;
                this.comboBox_Link5.Visible = false;
                this.button_Text.Visible = true;
                this.button_Link.Visible = false;
            }
            else
            {
                this.textBox1.Visible = false;
                this.comboBox_Link1.Visible = true;
                this.comboBox_Link2.Visible = true;
                this.comboBox_Link3.Visible = true;
                this.comboBox_Link4.Visible = true;
                this.comboBox_Link5.Visible = true;
                this.button_Text.Visible = false;
                this.button_Link.Visible = true;
            }
            // Insert button visibility follows only useInsertFlag, so link mode can show it while
            // the layout methods have disabled it.
            if (this.useInsertFlag)
            {
                this.toolStripButton_Insert.Visible = true;
            }
            else
            {
                this.toolStripButton_Insert.Visible = false;
            }
        }

        /// <summary>
        /// リンクボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Link_Click(object sender, EventArgs e)
        {
            // Flips between text and link entry. Neither the text box nor the combo selections are
            // cleared, and CloseOK packs whichever one is active.
            if (!this.LinkONFlag)
            {
                this.LinkONFlag = true;
            }
            else
            {
                this.LinkONFlag = false;
            }
            // Re-runs the layout for the current Mode so icons, enabled states and visible inputs
            // follow the new flag.
            switch (this.Mode)
            {
                case "QR":
                    this.Select_QRNomal_Link();
                    break;
                case "DM":
                    this.Select_DRNomal_Link();
                    break;
                default:
                    this.Select_TextNomal_Link();
                    break;
            }
        }

        /// <summary>
        /// LINKコンボックスの作成
        /// </summary>
        /// <param name="data"></param>
        private void malke_Link_combox(string data)
        {
            // Every combo gets a blank first item, then each non-empty comma-separated entry in
            // order. With "A,,B" each combo holds "", "A", "B".
            string[] items = data.Split(new char[] { ',' });
            this.comboBox_Link1.Items.Clear();
            this.comboBox_Link2.Items.Clear();
            this.comboBox_Link3.Items.Clear();
            this.comboBox_Link4.Items.Clear();
            this.comboBox_Link5.Items.Clear();
            // The blank item at index 0 lets the user clear a slot. CheckDMString relies on this
            // offset when it maps SelectedIndex to link text.
            this.comboBox_Link1.Items.Add("");
            this.comboBox_Link2.Items.Add("");
            this.comboBox_Link3.Items.Add("");
            this.comboBox_Link4.Items.Add("");
            this.comboBox_Link5.Items.Add("");
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i] != "")
                {
                    this.comboBox_Link1.Items.Add(items[i]);
                    this.comboBox_Link2.Items.Add(items[i]);
                    this.comboBox_Link3.Items.Add(items[i]);
                    this.comboBox_Link4.Items.Add(items[i]);
                    this.comboBox_Link5.Items.Add(items[i]);
                }
            }
        }

        /// <summary>
        /// テキストコントロール
        /// </summary>
        /// <param name="text"></param>
        public static string CheckTextSerial(string text)
        {
            // Keeps only the first "@S[" marker by cutting the text at the last one, and stops
            // once first and last positions match.
            string retText = text;
            int firstSet;
            int lastSet;
            for (int i = 0; i < 5; i++)
            {
                firstSet = retText.IndexOf("@S[");
                lastSet = retText.LastIndexOf("@S[");

                // Zero or one marker leaves the string unchanged. IndexOf and LastIndexOf both
                // return -1 or the same index.
                if (firstSet == lastSet)
                {
                    break;
                }
                // Removes everything from the last marker to the end, including text after it.
                // "X@S[1]Y@S[2]Z" becomes "X@S[1]Y". At most five markers are removed per call.
                retText = retText.Remove(lastSet);
            }
            return retText;
        }

        /// <summary>
        /// テキスト入力のコントロール
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Updates the serial menu visibility from the new text before it is trimmed.
            checkTextSerial(this.textBox1.Text);
            this.textBox1.Text = CheckTextSerial(this.textBox1.Text);

            bool end = false;
            // QR and DM texts are limited to 80 Shift_JIS bytes and plain text to 50. A
            // double-byte character counts as two.
            switch (this.Mode)
            {
                // 80Byte カット
                case "QR":
                case "DM":
                    this.textBox1.Text = GetByteSubstr(this.textBox1.Text, 80, ref end);
                    break;
                default:
                    this.textBox1.Text = GetByteSubstr(this.textBox1.Text, 50, ref end);
                    break;
            }
            // Only when bytes were cut is the caret moved to the end of the shortened text.
            if (end)
            {
                this.textBox1.SelectionStart = this.textBox1.Text.Length;
            }
            // Edit mode copies every change into the row's Texts column and redraws the view at
            // once. Add mode writes nothing until the caller reads StampString.
            if (this.lineMode == LineMode.Edit)
            {
                this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["Texts"] = this.textBox1.Text;
                this.f1.UpdateStampView("def");
            }

        }
        /// <summary>
        /// 指定バイト数で切り捨て
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="byteCount">Byte数</param>
        /// <returns></returns>
        public static string GetByteSubstr(string str, int byteCount, ref bool end)
        {
            // Returns str unchanged when its Shift_JIS byte count fits byteCount. Otherwise it
            // cuts to at most byteCount bytes without leaving half of a double-byte character, and
            // sets end to true.
            end = false;
            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
            if (encoding.GetByteCount(str) <= byteCount)
            {
                return str;
            }
            end = true;
            byte[] bytes = encoding.GetBytes(str);
            // Decoding byteCount and byteCount+1 bytes tells whether the cut splits a character.
            // For "ABあ" with byteCount 3, tmp is "AB" plus one replacement character for the lone
            // lead byte, and tmp2 is "ABあ". Both have length 3.
            string tmp = encoding.GetString(bytes, 0, byteCount);
            string tmp2 = encoding.GetString(bytes, 0, byteCount + 1);
            // Equal lengths mean the last character of tmp is a broken half, so it is dropped and
            // "AB" is returned. For "AあB" with byteCount 3, tmp "Aあ" (2) and tmp2 "AあB" (3)
            // differ, so tmp is returned whole.
            if (tmp.Length == tmp2.Length)
            {
                return tmp.Remove(tmp.Length - 1);
            }
            return tmp;
        }
        /// <summary>
        /// フォームクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_CMD_setText_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Gives back the user flag saved on Load on every close path.
            this.f1.user.InfomationF = this.InfomationFbuffer;
        }


        /// <summary>
        /// 読み取り抜き文字設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_PitchF_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. It writes FP from the sender's name without
            // reading Checked: "False" for pitch, "True" for proportional. Then it redraws the
            // view.
            switch (((RadioButton)sender).Name)
            {
                case "radioButton_PitchF":
                    this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "False";
                    break;
                case "radioButton_PropoFont":
                    this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["FP"] = "True";
                    break;
            }
            this.f1.UpdateStampView("def");
        }

        /// <summary>
        /// フォームクロージング
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_CMD_setText_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty text in text mode always ends as Cancel, even after CloseOK set OK, for
            // example through Enter in the text box. Link mode is not checked.
            if (!this.LinkONFlag && this.textBox1.Text == "")
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// QRコードのレベルのコントロール
        /// </summary>
        private void GetQRLevel()
        {
            // Checks exactly one of the four level items in QR mode. lLOW matches "0"/"0.00",
            // mMedium "1"/"1.00", qQuartile "2"/"2.00" and hHigh "3"/"3.00". Any other value,
            // including null, checks lLOW.
            if (this.Mode == "QR")
            {
                switch (this.QRLevel)
                {
                    case "0.00":
                    case "0":
                        this.lLOWToolStripMenuItem.CheckState = CheckState.Checked;
                        this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                        break;

                    case "1.00":
                    case "1":
                        this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.mMediumToolStripMenuItem.CheckState = CheckState.Checked;
                        this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                        break;

                    case "2.00":
                    case "2":
                        this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.qQuartileToolStripMenuItem.CheckState = CheckState.Checked;
                        this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                        break;

                    case "3.00":
                    case "3":
                        this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.hHighToolStripMenuItem.CheckState = CheckState.Checked;
                        break;

                    default:
                        this.lLOWToolStripMenuItem.CheckState = CheckState.Checked;
                        this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                        this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                        break;
                }
            }
        }
        /// <summary>
        /// QRコードのレベルをセットする
        /// </summary>
        private void SetQRLevel()
        {
            // Reverse of GetQRLevel: the first checked item in the order low, medium, quartile,
            // high gives "0.00" to "3.00", and none checked gives "0.00".
            if (this.Mode == "QR")
            {
                if (this.lLOWToolStripMenuItem.Checked)
                {
                    this.QRLevel = "0.00";
                }
                else if (this.mMediumToolStripMenuItem.Checked)
                {
                    this.QRLevel = "1.00";
                }
                else if (this.qQuartileToolStripMenuItem.Checked)
                {
                    this.QRLevel = "2.00";
                }
                else if (this.hHighToolStripMenuItem.Checked)
                {
                    this.QRLevel = "3.00";
                }
                else
                {
                    this.QRLevel = "0.00";
                }

            }
        }
        /// <summary>
        /// Native encoder in 2D_BarCode.dll, called with cdecl. CheckDMString passes it the text,
        /// its character count and the grid size, then reads bytes by index through Get_gGrid.
        /// </summary>
        [DllImport("2D_BarCode.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern int DLL_iec16022ecc200(string buf, int size, int W, int H);
        [DllImport("2D_BarCode.dll")]
        private static extern byte Get_gGrid(int i);

        /// <summary>
        /// DMコード描画エラーのチェック
        /// </summary>
        private void CheckDMString()
        {
            int x;
            int y;
            string text;
            // Only DM mode is checked. QR and plain text return without doing anything.
            switch (this.Mode)
            {
                case "QR":
                    break;
                case "DM":
                    string[] strArray = null;
                    try
                    {
                        // No DM selection falls back to "24x24", as in CloseOK.
                        strArray = this.toolStripComboBox_DM.SelectedItem.ToString().Split(new char[] { 'x' });
                    }
                    catch
                    {
                        strArray = "24x24".Split(new char[] { 'x' });
                    }
                    x = int.Parse(strArray[0]);
                    y = int.Parse(strArray[1]);
                    // Edit mode writes the chosen width into m and height into n of row IndexY and
                    // redraws, so the preview follows the combo.
                    if (this.lineMode == LineMode.Edit)
                    {
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["m"] = x.ToString();
                        this.f1.userStamp.dt_Stamp.Rows[this.IndexY]["n"] = y.ToString();
                        this.f1.UpdateStampView("def");
                    }

                    text = "";
                    if (!this.LinkONFlag)
                    {
                        text = this.textBox1.Text;
                    }
                    else
                    {
                        // The leading comma adds an empty element at index 0, matching the blank
                        // first item of each combo. SelectedIndex i then picks the i-th entry of
                        // Barcode2D_Link_TextList. This pairing holds when that list and
                        // Barcode2D_Link_Info list entries in the same order with no empty Info
                        // entries.
                        string[] DecodeLink = ("," + this.f1.userStamp.Barcode2D_Link_TextList).Split(new char[] { ',' });
                        if (this.comboBox_Link1.Text != "" && comboBox_Link1.SelectedIndex != -1)
                        {
                            text = text + DecodeLink[comboBox_Link1.SelectedIndex];
                        }
                        if (this.comboBox_Link2.Text != "" && comboBox_Link2.SelectedIndex != -1)
                        {
                            text = text + DecodeLink[comboBox_Link2.SelectedIndex];
                        }
                        if (this.comboBox_Link3.Text != "" && comboBox_Link3.SelectedIndex != -1)
                        {
                            text = text + DecodeLink[comboBox_Link3.SelectedIndex];
                        }
                        if (this.comboBox_Link4.Text != "" && comboBox_Link4.SelectedIndex != -1)
                        {
                            text = text + DecodeLink[comboBox_Link4.SelectedIndex];
                        }
                        if (this.comboBox_Link5.Text != "" && comboBox_Link5.SelectedIndex != -1)
                        {
                            text = text + DecodeLink[comboBox_Link5.SelectedIndex];
                        }

                        // A combined link text over 80 Shift_JIS bytes only shows Message_147; the
                        // encoder check below still runs.
                        var byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
                        if (80 < byteCount)
                        {
                            MessageBox.Show(Resources.Message_147, "Err", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    if (text.Length != 0)
                    {
                        // Height y is passed as W and width x as H, in that order. The length
                        // passed is the character count, not the byte count.
                        DLL_iec16022ecc200(text, text.Length, y, x);
                        // Reads (x*y)/8 + 1 grid bytes. For 24x24 that is 576/8 + 1 = 73 bytes,
                        // indices 0 to 72.
                        int num2 = (x * y) / 8;
                        byte[] buffer = new byte[num2 + 1];
                        bool flag = false;
                        for (int j = 0; j < (num2 + 1); j++)
                        {
                            buffer[j] = Get_gGrid(j);
                            if (buffer[j] != 0x00)
                            {
                                flag = true;
                            }
                        }
                        // All bytes zero counts as a failed draw and shows Message_146. The dialog
                        // stays open either way.
                        if (!flag)
                        {
                            MessageBox.Show(Resources.Message_146, "Err", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// DMコード描画エラーのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripComboBox_DM_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new DM size re-runs the check for the current text or link selection.
            this.CheckDMString();
        }
        /// <summary>
        /// DMコード描画エラーのチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_Link1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All five link combos share this handler, so any change of link slot re-runs the DM
            // check. Outside DM mode it does nothing.
            this.CheckDMString();
        }

        /// <summary>
        /// QRコード訂正度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lLOWToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Makes the four QR level items act like radio buttons. The clicked item is checked
            // and the other three cleared; an unknown sender falls back to low.
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "lLOWToolStripMenuItem":
                    this.lLOWToolStripMenuItem.CheckState = CheckState.Checked;
                    this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                    break;

                case "mMediumToolStripMenuItem":
                    this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.mMediumToolStripMenuItem.CheckState = CheckState.Checked;
                    this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                    break;

                case "qQuartileToolStripMenuItem":
                    this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.qQuartileToolStripMenuItem.CheckState = CheckState.Checked;
                    this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                    break;

                case "hHighToolStripMenuItem":
                    this.lLOWToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.hHighToolStripMenuItem.CheckState = CheckState.Checked;
                    break;

                default:
                    this.lLOWToolStripMenuItem.CheckState = CheckState.Checked;
                    this.mMediumToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.qQuartileToolStripMenuItem.CheckState = CheckState.Unchecked;
                    this.hHighToolStripMenuItem.CheckState = CheckState.Unchecked;
                    break;

            }
        }
        /// <summary>
        /// 読み取り抜き設定等のFont表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripDropDownButton_Font_DropDownOpening(object sender, EventArgs e)
        {
            // The P font item is hidden while the text holds a date "@C[" or serial "@S[" marker.
            // Together with FontTyeChangeEnableContral this keeps P and those markers apart.
            string moji = textBox1.Text;

            if (moji.Contains("@C[") ||
                moji.Contains("@S["))
            {
                pToolStripMenuItem.Visible = false;
            }
            else
            {
                pToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private Button button_OK;
        private Button button_Chancel;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem yearToolStripMenuItem;
        private ToolStripMenuItem yYYYToolStripMenuItem;
        private ToolStripMenuItem yYToolStripMenuItem;
        private ToolStripMenuItem yToolStripMenuItem;
        private ToolStripMenuItem mathToolStripMenuItem;
        private ToolStripMenuItem mMToolStripMenuItem;
        private ToolStripMenuItem mToolStripMenuItem;
        private ToolStripMenuItem dayToolStripMenuItem;
        private ToolStripMenuItem dDToolStripMenuItem;
        private ToolStripMenuItem dToolStripMenuItem;
        private ToolStripMenuItem jJJToolStripMenuItem;
        private ToolStripMenuItem timeToolStripMenuItem;
        private ToolStripMenuItem hhToolStripMenuItem;
        private ToolStripMenuItem mmToolStripMenuItem1;
        private ToolStripDropDownButton toolStripDropDownButton_Font;
        private ToolStripMenuItem toolStripMenuItem_F1;
        private ToolStripMenuItem toolStripMenuItem_F2;
        private ToolStripMenuItem toolStripMenuItem_F3;
        private ToolStripMenuItem pToolStripMenuItem;
        private ToolStripMenuItem shiftToolStripMenuItem;
        /// <summary>
        /// Lists the DM grid sizes from resources, each read as width "x" height. Its selection
        /// drives DMX, DMY and the DM check.
        /// </summary>
        private ToolStripComboBox toolStripComboBox_DM;
        private ToolStripButton toolStripButton_Logo;
        /// <summary>
        /// Dropdown holding the four serial items. The same rules that disable the date dropdown
        /// also disable this one.
        /// </summary>
        private ToolStripDropDownButton toolStripDropDownButton_Serial0;
        private ToolStripMenuItem serial1ToolStripMenuItem;
        private ToolStripMenuItem serial2ToolStripMenuItem;
        private ToolStripMenuItem serial3ToolStripMenuItem;
        private ToolStripMenuItem serial4ToolStripMenuItem;
        private ToolStripDropDownButton toolStripDropDownButton_Insert;
        private ToolStripMenuItem insert1ToolStripMenuItem;
        private ToolStripMenuItem insert2ToolStripMenuItem;
        private ToolStripMenuItem insert3ToolStripMenuItem;
        private ToolStripMenuItem insert4ToolStripMenuItem;
        private ToolStripMenuItem insert5ToolStripMenuItem;
        private ToolStripMenuItem insert6ToolStripMenuItem;
        private ToolStripMenuItem insert7ToolStripMenuItem;
        private ToolStripMenuItem insert8ToolStripMenuItem;
        private ToolStripButton toolStripButton_Insert;
        private ToolStripButton toolStripButton_Link;
        private ComboBox comboBox_Link1;
        private ComboBox comboBox_Link2;
        private ComboBox comboBox_Link3;
        private ComboBox comboBox_Link4;
        private ComboBox comboBox_Link5;
        private Button button_Text;
        private Button button_Link;
        private ToolStripMenuItem weekToolStripMenuItem;
        private ToolStripMenuItem uSA_Week_ToolStripMenuItem;
        private ToolStripMenuItem fixWW_ToolStripMenuItem;
        private ToolStripMenuItem variable_ww_ToolStripMenuItem;
        private ToolStripMenuItem eUWeekToolStripMenuItem;
        private ToolStripMenuItem fix_WE_ToolStripMenuItem1;
        private ToolStripMenuItem varuable_wwToolStripMenuItem;
        private ToolStripMenuItem ssToolStripMenuItem;
        private ToolStripMenuItem juloanDate1jjjToolStripMenuItem;
        private ToolStripButton toolStripButton_More;
        private RadioButton radioButton_PitchF;
        private ToolStripButton toolStripButton_Force;
        private ToolStripButton toolStripButton_Jog;
        private RadioButton radioButton_PropoFont;
        private ToolStripButton toolStripButton_Hight2;
        private TextBox textBox1;
        private ToolStripComboBox toolStripComboBox_QR;
        private ToolStripDropDownButton toolStripDropDownButton_QR_Quality;
        private ToolStripMenuItem lLOWToolStripMenuItem;
        private ToolStripMenuItem mMediumToolStripMenuItem;
        private ToolStripMenuItem qQuartileToolStripMenuItem;
        private ToolStripMenuItem hHighToolStripMenuItem;
        private ToolStripMenuItem weekToolStripMenuItem_DayOfWeek;
        private ToolStripMenuItem hourshToolStripMenuItem;

        /// <summary>
        /// Builds the controls and wires shared handlers. All date, time, week and serial items go
        /// to yYYYToolStripMenuItem_Click, all six toolbar buttons to toolStripButton_Logo_Click,
        /// all five link combos to comboBox_Link1_SelectedIndexChanged, and all four QR items to
        /// lLOWToolStripMenuItem_Click.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form_CMD_setText));
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton_Hight2 = new ToolStripButton();
            this.toolStripButton_Force = new ToolStripButton();
            this.toolStripButton_Jog = new ToolStripButton();
            this.toolStripComboBox_DM = new ToolStripComboBox();
            this.toolStripDropDownButton_Font = new ToolStripDropDownButton();
            this.toolStripMenuItem_F1 = new ToolStripMenuItem();
            this.toolStripMenuItem_F2 = new ToolStripMenuItem();
            this.toolStripMenuItem_F3 = new ToolStripMenuItem();
            this.pToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.yearToolStripMenuItem = new ToolStripMenuItem();
            this.yYYYToolStripMenuItem = new ToolStripMenuItem();
            this.yYToolStripMenuItem = new ToolStripMenuItem();
            this.yToolStripMenuItem = new ToolStripMenuItem();
            this.mathToolStripMenuItem = new ToolStripMenuItem();
            this.mMToolStripMenuItem = new ToolStripMenuItem();
            this.mToolStripMenuItem = new ToolStripMenuItem();
            this.dayToolStripMenuItem = new ToolStripMenuItem();
            this.dDToolStripMenuItem = new ToolStripMenuItem();
            this.dToolStripMenuItem = new ToolStripMenuItem();
            this.jJJToolStripMenuItem = new ToolStripMenuItem();
            this.juloanDate1jjjToolStripMenuItem = new ToolStripMenuItem();
            this.timeToolStripMenuItem = new ToolStripMenuItem();
            this.hhToolStripMenuItem = new ToolStripMenuItem();
            this.hourshToolStripMenuItem = new ToolStripMenuItem();
            this.mmToolStripMenuItem1 = new ToolStripMenuItem();
            this.ssToolStripMenuItem = new ToolStripMenuItem();
            this.shiftToolStripMenuItem = new ToolStripMenuItem();
            this.weekToolStripMenuItem = new ToolStripMenuItem();
            this.uSA_Week_ToolStripMenuItem = new ToolStripMenuItem();
            this.fixWW_ToolStripMenuItem = new ToolStripMenuItem();
            this.variable_ww_ToolStripMenuItem = new ToolStripMenuItem();
            this.eUWeekToolStripMenuItem = new ToolStripMenuItem();
            this.fix_WE_ToolStripMenuItem1 = new ToolStripMenuItem();
            this.varuable_wwToolStripMenuItem = new ToolStripMenuItem();
            this.weekToolStripMenuItem_DayOfWeek = new ToolStripMenuItem();
            this.toolStripDropDownButton_Serial0 = new ToolStripDropDownButton();
            this.serial1ToolStripMenuItem = new ToolStripMenuItem();
            this.serial2ToolStripMenuItem = new ToolStripMenuItem();
            this.serial3ToolStripMenuItem = new ToolStripMenuItem();
            this.serial4ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton_Logo = new ToolStripButton();
            this.toolStripDropDownButton_Insert = new ToolStripDropDownButton();
            this.insert1ToolStripMenuItem = new ToolStripMenuItem();
            this.insert2ToolStripMenuItem = new ToolStripMenuItem();
            this.insert3ToolStripMenuItem = new ToolStripMenuItem();
            this.insert4ToolStripMenuItem = new ToolStripMenuItem();
            this.insert5ToolStripMenuItem = new ToolStripMenuItem();
            this.insert6ToolStripMenuItem = new ToolStripMenuItem();
            this.insert7ToolStripMenuItem = new ToolStripMenuItem();
            this.insert8ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripButton_Link = new ToolStripButton();
            this.toolStripButton_Insert = new ToolStripButton();
            this.toolStripButton_More = new ToolStripButton();
            this.toolStripComboBox_QR = new ToolStripComboBox();
            this.toolStripDropDownButton_QR_Quality = new ToolStripDropDownButton();
            this.lLOWToolStripMenuItem = new ToolStripMenuItem();
            this.mMediumToolStripMenuItem = new ToolStripMenuItem();
            this.qQuartileToolStripMenuItem = new ToolStripMenuItem();
            this.hHighToolStripMenuItem = new ToolStripMenuItem();
            this.button_Chancel = new Button();
            this.button_OK = new Button();
            this.comboBox_Link1 = new ComboBox();
            this.comboBox_Link2 = new ComboBox();
            this.comboBox_Link3 = new ComboBox();
            this.comboBox_Link4 = new ComboBox();
            this.comboBox_Link5 = new ComboBox();
            this.button_Text = new Button();
            this.button_Link = new Button();
            this.radioButton_PitchF = new RadioButton();
            this.radioButton_PropoFont = new RadioButton();
            this.textBox1 = new TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(80, 80);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton_Hight2,
                this.toolStripButton_Force,
                this.toolStripButton_Jog,
                this.toolStripComboBox_DM,
                this.toolStripDropDownButton_Font,
                this.toolStripDropDownButton1,
                this.toolStripDropDownButton_Serial0,
                this.toolStripButton_Logo,
                this.toolStripDropDownButton_Insert,
                this.toolStripButton_Link,
                this.toolStripButton_Insert,
                this.toolStripButton_More,
                this.toolStripComboBox_QR,
                this.toolStripDropDownButton_QR_Quality});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButton_Hight2
            // 
            this.toolStripButton_Hight2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Hight2.Image = Resources.icon06_WH_01;
            resources.ApplyResources(this.toolStripButton_Hight2, "toolStripButton_Hight2");
            this.toolStripButton_Hight2.Name = "toolStripButton_Hight2";
            this.toolStripButton_Hight2.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripButton_Force
            // 
            this.toolStripButton_Force.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Force.Image = Resources.icon06_WH_02;
            resources.ApplyResources(this.toolStripButton_Force, "toolStripButton_Force");
            this.toolStripButton_Force.Name = "toolStripButton_Force";
            this.toolStripButton_Force.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripButton_Jog
            // 
            this.toolStripButton_Jog.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Jog.Image = Resources.icon07_WH_06;
            resources.ApplyResources(this.toolStripButton_Jog, "toolStripButton_Jog");
            this.toolStripButton_Jog.Name = "toolStripButton_Jog";
            this.toolStripButton_Jog.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripComboBox_DM
            // 
            this.toolStripComboBox_DM.Items.AddRange(new object[] {
                resources.GetString("toolStripComboBox_DM.Items"),
                resources.GetString("toolStripComboBox_DM.Items1"),
                resources.GetString("toolStripComboBox_DM.Items2"),
                resources.GetString("toolStripComboBox_DM.Items3"),
                resources.GetString("toolStripComboBox_DM.Items4"),
                resources.GetString("toolStripComboBox_DM.Items5"),
                resources.GetString("toolStripComboBox_DM.Items6"),
                resources.GetString("toolStripComboBox_DM.Items7"),
                resources.GetString("toolStripComboBox_DM.Items8"),
                resources.GetString("toolStripComboBox_DM.Items9"),
                resources.GetString("toolStripComboBox_DM.Items10"),
                resources.GetString("toolStripComboBox_DM.Items11"),
                resources.GetString("toolStripComboBox_DM.Items12"),
                resources.GetString("toolStripComboBox_DM.Items13"),
                resources.GetString("toolStripComboBox_DM.Items14"),
                resources.GetString("toolStripComboBox_DM.Items15"),
                resources.GetString("toolStripComboBox_DM.Items16"),
                resources.GetString("toolStripComboBox_DM.Items17")});
            this.toolStripComboBox_DM.Name = "toolStripComboBox_DM";
            resources.ApplyResources(this.toolStripComboBox_DM, "toolStripComboBox_DM");
            this.toolStripComboBox_DM.SelectedIndexChanged += new EventHandler(this.toolStripComboBox_DM_SelectedIndexChanged);
            // 
            // toolStripDropDownButton_Font
            // 
            this.toolStripDropDownButton_Font.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_Font.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripMenuItem_F1,
                this.toolStripMenuItem_F2,
                this.toolStripMenuItem_F3,
                this.pToolStripMenuItem});
            this.toolStripDropDownButton_Font.Image = Resources.icon08_WH_02;
            resources.ApplyResources(this.toolStripDropDownButton_Font, "toolStripDropDownButton_Font");
            this.toolStripDropDownButton_Font.Name = "toolStripDropDownButton_Font";
            this.toolStripDropDownButton_Font.DropDownOpening += new EventHandler(this.toolStripDropDownButton_Font_DropDownOpening);
            // 
            // toolStripMenuItem_F1
            // 
            resources.ApplyResources(this.toolStripMenuItem_F1, "toolStripMenuItem_F1");
            this.toolStripMenuItem_F1.Name = "toolStripMenuItem_F1";
            this.toolStripMenuItem_F1.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_F2
            // 
            this.toolStripMenuItem_F2.Name = "toolStripMenuItem_F2";
            resources.ApplyResources(this.toolStripMenuItem_F2, "toolStripMenuItem_F2");
            this.toolStripMenuItem_F2.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem_F3
            // 
            this.toolStripMenuItem_F3.Name = "toolStripMenuItem_F3";
            resources.ApplyResources(this.toolStripMenuItem_F3, "toolStripMenuItem_F3");
            this.toolStripMenuItem_F3.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // pToolStripMenuItem
            // 
            this.pToolStripMenuItem.BackColor = SystemColors.Control;
            this.pToolStripMenuItem.Name = "pToolStripMenuItem";
            resources.ApplyResources(this.pToolStripMenuItem, "pToolStripMenuItem");
            this.pToolStripMenuItem.Click += new EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] {
                this.yearToolStripMenuItem,
                this.mathToolStripMenuItem,
                this.dayToolStripMenuItem,
                this.timeToolStripMenuItem,
                this.shiftToolStripMenuItem,
                this.weekToolStripMenuItem});
            this.toolStripDropDownButton1.Image = Resources.icon02_WH_05;
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            // 
            // yearToolStripMenuItem
            // 
            this.yearToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.yYYYToolStripMenuItem,
                this.yYToolStripMenuItem,
                this.yToolStripMenuItem});
            this.yearToolStripMenuItem.Name = "yearToolStripMenuItem";
            resources.ApplyResources(this.yearToolStripMenuItem, "yearToolStripMenuItem");
            // 
            // yYYYToolStripMenuItem
            // 
            this.yYYYToolStripMenuItem.Name = "yYYYToolStripMenuItem";
            resources.ApplyResources(this.yYYYToolStripMenuItem, "yYYYToolStripMenuItem");
            this.yYYYToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // yYToolStripMenuItem
            // 
            this.yYToolStripMenuItem.Name = "yYToolStripMenuItem";
            resources.ApplyResources(this.yYToolStripMenuItem, "yYToolStripMenuItem");
            this.yYToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // yToolStripMenuItem
            // 
            this.yToolStripMenuItem.Name = "yToolStripMenuItem";
            resources.ApplyResources(this.yToolStripMenuItem, "yToolStripMenuItem");
            this.yToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // mathToolStripMenuItem
            // 
            this.mathToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.mMToolStripMenuItem,
                this.mToolStripMenuItem});
            this.mathToolStripMenuItem.Name = "mathToolStripMenuItem";
            resources.ApplyResources(this.mathToolStripMenuItem, "mathToolStripMenuItem");
            // 
            // mMToolStripMenuItem
            // 
            this.mMToolStripMenuItem.Name = "mMToolStripMenuItem";
            resources.ApplyResources(this.mMToolStripMenuItem, "mMToolStripMenuItem");
            this.mMToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // mToolStripMenuItem
            // 
            this.mToolStripMenuItem.Name = "mToolStripMenuItem";
            resources.ApplyResources(this.mToolStripMenuItem, "mToolStripMenuItem");
            this.mToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // dayToolStripMenuItem
            // 
            this.dayToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.dDToolStripMenuItem,
                this.dToolStripMenuItem,
                this.jJJToolStripMenuItem,
                this.juloanDate1jjjToolStripMenuItem});
            this.dayToolStripMenuItem.Name = "dayToolStripMenuItem";
            resources.ApplyResources(this.dayToolStripMenuItem, "dayToolStripMenuItem");
            this.dayToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // dDToolStripMenuItem
            // 
            this.dDToolStripMenuItem.Name = "dDToolStripMenuItem";
            resources.ApplyResources(this.dDToolStripMenuItem, "dDToolStripMenuItem");
            this.dDToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // dToolStripMenuItem
            // 
            this.dToolStripMenuItem.Name = "dToolStripMenuItem";
            resources.ApplyResources(this.dToolStripMenuItem, "dToolStripMenuItem");
            this.dToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // jJJToolStripMenuItem
            // 
            this.jJJToolStripMenuItem.Name = "jJJToolStripMenuItem";
            resources.ApplyResources(this.jJJToolStripMenuItem, "jJJToolStripMenuItem");
            this.jJJToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // juloanDate1jjjToolStripMenuItem
            // 
            this.juloanDate1jjjToolStripMenuItem.Name = "juloanDate1jjjToolStripMenuItem";
            resources.ApplyResources(this.juloanDate1jjjToolStripMenuItem, "juloanDate1jjjToolStripMenuItem");
            this.juloanDate1jjjToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // timeToolStripMenuItem
            // 
            this.timeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.hhToolStripMenuItem,
                this.hourshToolStripMenuItem,
                this.mmToolStripMenuItem1,
                this.ssToolStripMenuItem});
            this.timeToolStripMenuItem.Name = "timeToolStripMenuItem";
            resources.ApplyResources(this.timeToolStripMenuItem, "timeToolStripMenuItem");
            // 
            // hhToolStripMenuItem
            // 
            this.hhToolStripMenuItem.Name = "hhToolStripMenuItem";
            resources.ApplyResources(this.hhToolStripMenuItem, "hhToolStripMenuItem");
            this.hhToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // hourshToolStripMenuItem
            // 
            this.hourshToolStripMenuItem.Name = "hourshToolStripMenuItem";
            resources.ApplyResources(this.hourshToolStripMenuItem, "hourshToolStripMenuItem");
            this.hourshToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // mmToolStripMenuItem1
            // 
            this.mmToolStripMenuItem1.Name = "mmToolStripMenuItem1";
            resources.ApplyResources(this.mmToolStripMenuItem1, "mmToolStripMenuItem1");
            this.mmToolStripMenuItem1.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // ssToolStripMenuItem
            // 
            this.ssToolStripMenuItem.Name = "ssToolStripMenuItem";
            resources.ApplyResources(this.ssToolStripMenuItem, "ssToolStripMenuItem");
            this.ssToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // shiftToolStripMenuItem
            // 
            this.shiftToolStripMenuItem.Name = "shiftToolStripMenuItem";
            resources.ApplyResources(this.shiftToolStripMenuItem, "shiftToolStripMenuItem");
            this.shiftToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // weekToolStripMenuItem
            // 
            this.weekToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.uSA_Week_ToolStripMenuItem,
                this.eUWeekToolStripMenuItem,
                this.weekToolStripMenuItem_DayOfWeek});
            this.weekToolStripMenuItem.Name = "weekToolStripMenuItem";
            resources.ApplyResources(this.weekToolStripMenuItem, "weekToolStripMenuItem");
            // 
            // uSA_Week_ToolStripMenuItem
            // 
            this.uSA_Week_ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fixWW_ToolStripMenuItem,
                this.variable_ww_ToolStripMenuItem});
            this.uSA_Week_ToolStripMenuItem.Name = "uSA_Week_ToolStripMenuItem";
            resources.ApplyResources(this.uSA_Week_ToolStripMenuItem, "uSA_Week_ToolStripMenuItem");
            // 
            // fixWW_ToolStripMenuItem
            // 
            this.fixWW_ToolStripMenuItem.Name = "fixWW_ToolStripMenuItem";
            resources.ApplyResources(this.fixWW_ToolStripMenuItem, "fixWW_ToolStripMenuItem");
            this.fixWW_ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // variable_ww_ToolStripMenuItem
            // 
            this.variable_ww_ToolStripMenuItem.Name = "variable_ww_ToolStripMenuItem";
            resources.ApplyResources(this.variable_ww_ToolStripMenuItem, "variable_ww_ToolStripMenuItem");
            this.variable_ww_ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // eUWeekToolStripMenuItem
            // 
            this.eUWeekToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.fix_WE_ToolStripMenuItem1,
                this.varuable_wwToolStripMenuItem});
            this.eUWeekToolStripMenuItem.Name = "eUWeekToolStripMenuItem";
            resources.ApplyResources(this.eUWeekToolStripMenuItem, "eUWeekToolStripMenuItem");
            // 
            // fix_WE_ToolStripMenuItem1
            // 
            this.fix_WE_ToolStripMenuItem1.Name = "fix_WE_ToolStripMenuItem1";
            resources.ApplyResources(this.fix_WE_ToolStripMenuItem1, "fix_WE_ToolStripMenuItem1");
            this.fix_WE_ToolStripMenuItem1.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // varuable_wwToolStripMenuItem
            // 
            this.varuable_wwToolStripMenuItem.Name = "varuable_wwToolStripMenuItem";
            resources.ApplyResources(this.varuable_wwToolStripMenuItem, "varuable_wwToolStripMenuItem");
            this.varuable_wwToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // weekToolStripMenuItem_DayOfWeek
            // 
            this.weekToolStripMenuItem_DayOfWeek.Name = "weekToolStripMenuItem_DayOfWeek";
            resources.ApplyResources(this.weekToolStripMenuItem_DayOfWeek, "weekToolStripMenuItem_DayOfWeek");
            this.weekToolStripMenuItem_DayOfWeek.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton_Serial0
            // 
            this.toolStripDropDownButton_Serial0.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_Serial0.DropDownItems.AddRange(new ToolStripItem[] {
                this.serial1ToolStripMenuItem,
                this.serial2ToolStripMenuItem,
                this.serial3ToolStripMenuItem,
                this.serial4ToolStripMenuItem});
            this.toolStripDropDownButton_Serial0.Image = Resources.icon02_WH_04;
            resources.ApplyResources(this.toolStripDropDownButton_Serial0, "toolStripDropDownButton_Serial0");
            this.toolStripDropDownButton_Serial0.Name = "toolStripDropDownButton_Serial0";
            // 
            // serial1ToolStripMenuItem
            // 
            this.serial1ToolStripMenuItem.Name = "serial1ToolStripMenuItem";
            resources.ApplyResources(this.serial1ToolStripMenuItem, "serial1ToolStripMenuItem");
            this.serial1ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // serial2ToolStripMenuItem
            // 
            this.serial2ToolStripMenuItem.Name = "serial2ToolStripMenuItem";
            resources.ApplyResources(this.serial2ToolStripMenuItem, "serial2ToolStripMenuItem");
            this.serial2ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // serial3ToolStripMenuItem
            // 
            this.serial3ToolStripMenuItem.Name = "serial3ToolStripMenuItem";
            resources.ApplyResources(this.serial3ToolStripMenuItem, "serial3ToolStripMenuItem");
            this.serial3ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // serial4ToolStripMenuItem
            // 
            this.serial4ToolStripMenuItem.Name = "serial4ToolStripMenuItem";
            resources.ApplyResources(this.serial4ToolStripMenuItem, "serial4ToolStripMenuItem");
            this.serial4ToolStripMenuItem.Click += new EventHandler(this.yYYYToolStripMenuItem_Click);
            // 
            // toolStripButton_Logo
            // 
            this.toolStripButton_Logo.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Logo.Image = Resources.icon04_WH_06;
            resources.ApplyResources(this.toolStripButton_Logo, "toolStripButton_Logo");
            this.toolStripButton_Logo.Name = "toolStripButton_Logo";
            this.toolStripButton_Logo.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripDropDownButton_Insert
            // 
            this.toolStripDropDownButton_Insert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_Insert.DropDownItems.AddRange(new ToolStripItem[] {
                this.insert1ToolStripMenuItem,
                this.insert2ToolStripMenuItem,
                this.insert3ToolStripMenuItem,
                this.insert4ToolStripMenuItem,
                this.insert5ToolStripMenuItem,
                this.insert6ToolStripMenuItem,
                this.insert7ToolStripMenuItem,
                this.insert8ToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton_Insert, "toolStripDropDownButton_Insert");
            this.toolStripDropDownButton_Insert.Name = "toolStripDropDownButton_Insert";
            // 
            // insert1ToolStripMenuItem
            // 
            this.insert1ToolStripMenuItem.Name = "insert1ToolStripMenuItem";
            resources.ApplyResources(this.insert1ToolStripMenuItem, "insert1ToolStripMenuItem");
            this.insert1ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert2ToolStripMenuItem
            // 
            this.insert2ToolStripMenuItem.Name = "insert2ToolStripMenuItem";
            resources.ApplyResources(this.insert2ToolStripMenuItem, "insert2ToolStripMenuItem");
            this.insert2ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert3ToolStripMenuItem
            // 
            this.insert3ToolStripMenuItem.Name = "insert3ToolStripMenuItem";
            resources.ApplyResources(this.insert3ToolStripMenuItem, "insert3ToolStripMenuItem");
            this.insert3ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert4ToolStripMenuItem
            // 
            this.insert4ToolStripMenuItem.Name = "insert4ToolStripMenuItem";
            resources.ApplyResources(this.insert4ToolStripMenuItem, "insert4ToolStripMenuItem");
            this.insert4ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert5ToolStripMenuItem
            // 
            this.insert5ToolStripMenuItem.Name = "insert5ToolStripMenuItem";
            resources.ApplyResources(this.insert5ToolStripMenuItem, "insert5ToolStripMenuItem");
            this.insert5ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert6ToolStripMenuItem
            // 
            this.insert6ToolStripMenuItem.Name = "insert6ToolStripMenuItem";
            resources.ApplyResources(this.insert6ToolStripMenuItem, "insert6ToolStripMenuItem");
            this.insert6ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert7ToolStripMenuItem
            // 
            this.insert7ToolStripMenuItem.Name = "insert7ToolStripMenuItem";
            resources.ApplyResources(this.insert7ToolStripMenuItem, "insert7ToolStripMenuItem");
            this.insert7ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // insert8ToolStripMenuItem
            // 
            this.insert8ToolStripMenuItem.Name = "insert8ToolStripMenuItem";
            resources.ApplyResources(this.insert8ToolStripMenuItem, "insert8ToolStripMenuItem");
            this.insert8ToolStripMenuItem.Click += new EventHandler(this.insert1ToolStripMenuItem_Click);
            // 
            // toolStripButton_Link
            // 
            this.toolStripButton_Link.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Link.Image = Resources.icon13_WH_02;
            resources.ApplyResources(this.toolStripButton_Link, "toolStripButton_Link");
            this.toolStripButton_Link.Name = "toolStripButton_Link";
            this.toolStripButton_Link.Click += new EventHandler(this.toolStripButton_Link_Click);
            // 
            // toolStripButton_Insert
            // 
            this.toolStripButton_Insert.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton_Insert, "toolStripButton_Insert");
            this.toolStripButton_Insert.Name = "toolStripButton_Insert";
            this.toolStripButton_Insert.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripButton_More
            // 
            this.toolStripButton_More.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton_More.Image = Resources.icon08_WH_05;
            resources.ApplyResources(this.toolStripButton_More, "toolStripButton_More");
            this.toolStripButton_More.Name = "toolStripButton_More";
            this.toolStripButton_More.Click += new EventHandler(this.toolStripButton_Logo_Click);
            // 
            // toolStripComboBox_QR
            // 
            this.toolStripComboBox_QR.Items.AddRange(new object[] {
                resources.GetString("toolStripComboBox_QR.Items"),
                resources.GetString("toolStripComboBox_QR.Items1"),
                resources.GetString("toolStripComboBox_QR.Items2"),
                resources.GetString("toolStripComboBox_QR.Items3")});
            this.toolStripComboBox_QR.Name = "toolStripComboBox_QR";
            resources.ApplyResources(this.toolStripComboBox_QR, "toolStripComboBox_QR");
            // 
            // toolStripDropDownButton_QR_Quality
            // 
            this.toolStripDropDownButton_QR_Quality.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_QR_Quality.DropDownItems.AddRange(new ToolStripItem[] {
                this.lLOWToolStripMenuItem,
                this.mMediumToolStripMenuItem,
                this.qQuartileToolStripMenuItem,
                this.hHighToolStripMenuItem});
            this.toolStripDropDownButton_QR_Quality.Image = Resources.wh_error_correction_s;
            resources.ApplyResources(this.toolStripDropDownButton_QR_Quality, "toolStripDropDownButton_QR_Quality");
            this.toolStripDropDownButton_QR_Quality.Name = "toolStripDropDownButton_QR_Quality";
            // 
            // lLOWToolStripMenuItem
            // 
            this.lLOWToolStripMenuItem.Name = "lLOWToolStripMenuItem";
            resources.ApplyResources(this.lLOWToolStripMenuItem, "lLOWToolStripMenuItem");
            this.lLOWToolStripMenuItem.Click += new EventHandler(this.lLOWToolStripMenuItem_Click);
            // 
            // mMediumToolStripMenuItem
            // 
            this.mMediumToolStripMenuItem.Name = "mMediumToolStripMenuItem";
            resources.ApplyResources(this.mMediumToolStripMenuItem, "mMediumToolStripMenuItem");
            this.mMediumToolStripMenuItem.Click += new EventHandler(this.lLOWToolStripMenuItem_Click);
            // 
            // qQuartileToolStripMenuItem
            // 
            this.qQuartileToolStripMenuItem.Name = "qQuartileToolStripMenuItem";
            resources.ApplyResources(this.qQuartileToolStripMenuItem, "qQuartileToolStripMenuItem");
            this.qQuartileToolStripMenuItem.Click += new EventHandler(this.lLOWToolStripMenuItem_Click);
            // 
            // hHighToolStripMenuItem
            // 
            this.hHighToolStripMenuItem.Name = "hHighToolStripMenuItem";
            resources.ApplyResources(this.hHighToolStripMenuItem, "hHighToolStripMenuItem");
            this.hHighToolStripMenuItem.Click += new EventHandler(this.lLOWToolStripMenuItem_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = Resources.bl_button;
            this.button_Chancel.DialogResult = DialogResult.Cancel;
            this.button_Chancel.ForeColor = Color.White;
            resources.ApplyResources(this.button_Chancel, "button_Chancel");
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Click += new EventHandler(this.button_Chancel_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.BackgroundImage = Resources.bl_button;
            this.button_OK.ForeColor = Color.White;
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // comboBox_Link1
            // 
            this.comboBox_Link1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Link1, "comboBox_Link1");
            this.comboBox_Link1.Name = "comboBox_Link1";
            this.comboBox_Link1.SelectedIndexChanged += new EventHandler(this.comboBox_Link1_SelectedIndexChanged);
            // 
            // comboBox_Link2
            // 
            this.comboBox_Link2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Link2, "comboBox_Link2");
            this.comboBox_Link2.Name = "comboBox_Link2";
            this.comboBox_Link2.SelectedIndexChanged += new EventHandler(this.comboBox_Link1_SelectedIndexChanged);
            // 
            // comboBox_Link3
            // 
            this.comboBox_Link3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Link3, "comboBox_Link3");
            this.comboBox_Link3.Name = "comboBox_Link3";
            this.comboBox_Link3.SelectedIndexChanged += new EventHandler(this.comboBox_Link1_SelectedIndexChanged);
            // 
            // comboBox_Link4
            // 
            this.comboBox_Link4.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Link4, "comboBox_Link4");
            this.comboBox_Link4.Name = "comboBox_Link4";
            this.comboBox_Link4.SelectedIndexChanged += new EventHandler(this.comboBox_Link1_SelectedIndexChanged);
            // 
            // comboBox_Link5
            // 
            this.comboBox_Link5.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_Link5, "comboBox_Link5");
            this.comboBox_Link5.Name = "comboBox_Link5";
            this.comboBox_Link5.SelectedIndexChanged += new EventHandler(this.comboBox_Link1_SelectedIndexChanged);
            // 
            // button_Text
            // 
            this.button_Text.BackgroundImage = Resources.bl_button;
            this.button_Text.ForeColor = Color.White;
            resources.ApplyResources(this.button_Text, "button_Text");
            this.button_Text.Name = "button_Text";
            this.button_Text.UseVisualStyleBackColor = true;
            // 
            // button_Link
            // 
            this.button_Link.BackgroundImage = Resources.bl_button;
            this.button_Link.ForeColor = Color.White;
            resources.ApplyResources(this.button_Link, "button_Link");
            this.button_Link.Name = "button_Link";
            this.button_Link.UseVisualStyleBackColor = true;
            // 
            // radioButton_PitchF
            // 
            resources.ApplyResources(this.radioButton_PitchF, "radioButton_PitchF");
            this.radioButton_PitchF.ForeColor = Color.Black;
            this.radioButton_PitchF.Name = "radioButton_PitchF";
            this.radioButton_PitchF.TabStop = true;
            this.radioButton_PitchF.UseVisualStyleBackColor = true;
            this.radioButton_PitchF.CheckedChanged += new EventHandler(this.radioButton_PitchF_CheckedChanged);
            // 
            // radioButton_PropoFont
            // 
            resources.ApplyResources(this.radioButton_PropoFont, "radioButton_PropoFont");
            this.radioButton_PropoFont.ForeColor = Color.Black;
            this.radioButton_PropoFont.Name = "radioButton_PropoFont";
            this.radioButton_PropoFont.TabStop = true;
            this.radioButton_PropoFont.UseVisualStyleBackColor = true;
            this.radioButton_PropoFont.CheckedChanged += new EventHandler(this.radioButton_PitchF_CheckedChanged);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyUp += new KeyEventHandler(this.textBox1_KeyUp);
            // 
            // Form_CMD_setText
            // 
            this.AcceptButton = this.button_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.button_Chancel;
            this.Controls.Add(this.radioButton_PropoFont);
            this.Controls.Add(this.radioButton_PitchF);
            this.Controls.Add(this.button_Link);
            this.Controls.Add(this.button_Text);
            this.Controls.Add(this.comboBox_Link5);
            this.Controls.Add(this.comboBox_Link4);
            this.Controls.Add(this.comboBox_Link3);
            this.Controls.Add(this.comboBox_Link2);
            this.Controls.Add(this.comboBox_Link1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_setText";
            this.ShowIcon = false;
            this.FormClosing += new FormClosingEventHandler(this.Form_CMD_setText_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.Form_CMD_setText_FormClosed);
            this.Load += new EventHandler(this.Form_CMD_setText_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
