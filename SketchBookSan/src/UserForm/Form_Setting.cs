/*
 * Shows a grid of large icon buttons that open the application's settings dialogs, each as a modal
 * window owned by this form and centered on it. The main form passed to the constructor supplies
 * the user record and device stamp that the handlers read, and on load most buttons are disabled
 * for users who are not Administrator. Many handlers save the user's InfomationF flag, clear it
 * through InfomationF_False while a dialog is open, and restore the saved value afterwards.
 * button_setting_Click serves six buttons and picks the tab to open from the clicked button's
 * Name, then pushes the edited values back to the main form's title and mode display.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public class Form_Setting : Form
    {

        /// <summary>
        /// Main form holding the shared user and userStamp state that the handlers go through; the
        /// constructor sets it before Load can fire.
        /// </summary>
        private Form1 f1;
        private IContainer components;
        private Button button_setting;
        private Button button_Comunication;
        private Button button_Model;
        private Button button_Cylinder;
        private Button button_Password;
        private Button button_Propeties;
        private Button buttonClock;
        private Button button_Font;
        private Button button_calender;
        private Button button_meintenance;
        private Button button_Log;
        private Button button_UpDateFarm;
        private Button button_Langage;
        private Button button_Info;
        private Button button_ConvertMB2;
        /// <summary>
        /// Set false by the constructor; nothing in this class changes it afterwards.
        /// </summary>
        public bool FlagIpAddChenge { get; set; }

        public Form_Setting(Form1 F1)
        {
            //文字化け対策
            var T = this.Text;
            // The title written here is replaced on the next line, so Text ends with the value it
            // had before these lines.
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = T;

            InitializeComponent();
            f1 = F1;
            FlagIpAddChenge = false;
        }

        #region From Event
        private void Form_Setting_Load(object sender, EventArgs e)
        {
            // Any level other than Administrator loses these buttons; setting, Log, Language and Info stay
            // enabled for every level.
            if (f1.user.userLevelMarking != UserTool.User.UserLevel.Administrator)
            {
                this.button_Comunication.Enabled = false;
                this.button_Model.Enabled = false;
                this.button_Cylinder.Enabled = false;
                this.button_calender.Enabled = false;
                this.buttonClock.Enabled = false;
                this.button_Propeties.Enabled = false;
                this.button_Font.Enabled = false;
                this.button_Password.Enabled = false;

                this.button_meintenance.Enabled = false;
                this.button_UpDateFarm.Enabled = false;
            }
            if (f1.userStamp._Name_Series == "M")
            {
                this.button_Cylinder.Visible = true;
            }
        }

        private void button_setting_Click(object sender, EventArgs e)
        {
            // Saved before InfomationF_False clears it and restored as the last step, so the flag
            // is off only while the dialog runs and the refresh runs.
            var tmpInfomationF = f1.user.InfomationF;
            var i = (Button)sender;

            f1.user.InfomationF_False();
            Form_Setting_Setting f = new Form_Setting_Setting(f1);
            f.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(f);

            // Cases match the Name strings set in InitializeComponent, not the field names; a
            // sender whose Name matches no case opens the dialog without setting tab_Page.
            switch (i.Name)
            {
                case "button_setting":
                    f.tab_Page = "tabPage_settin";
                    break;
                case "button_Comunication":
                    f.tab_Page = "tabPage_Com";
                    break;
                case "button_Propeties":
                    f.tab_Page = "tabPage_Propety";
                    break;
                case "button_calender":
                    f.tab_Page = "tabPage_calender";
                    break;
                case "button_Model":
                    f.tab_Page = "tabPage_MachineType";
                    break;
                case "button_Cylinder":
                    f.tab_Page = "tabPage_Cylinder";
                    break;
                case "button_PortSetting":
                    f.tab_Page = "tabPage_Com";
                    break;
            }

            // ShowDialog blocks until the dialog closes, so the refresh below sees whatever the
            // user saved there.
            f.ShowDialog(); f.Dispose();

            // Rebuilds the tool data from the parameter text, then reloads defaults into that same
            // text by reference; the title is built from the resulting names, e.g. tool "A", head
            // "1", state "X" gives "SketchBookSan :A  1  X".
            f1.userStamp.tool.UpDateToll(f1.user.DALDARIX_parameter_Text);
            f1.userStamp.getDefoData(ref f1.user.DALDARIX_parameter_Text);
            f1.Text = "SketchBookSan :" + f1.userStamp._Name_tool + ("  ") + f1.userStamp._Name_HeadNo +
                ("  ") + f1.user.CominicationStaate;

            // Re-evaluates the application mode display after settings may have changed.
            f1.CheckApriMode();
            f1.user.InfomationF = tmpInfomationF;
        }

        /// <summary>
        /// Shared by the maintenance, log and firmware-update buttons; the switch on the sender's
        /// Name picks which dialog to show.
        /// </summary>
        private void button_meintenance_Click(object sender, EventArgs e)
        {
            var i = (Button)sender;
            // Captured once before the switch; whichever branch runs, the flag is set back to this
            // value at the end, including the update branch, which opens its dialog without
            // clearing it first.
            var tmpInfomationF = f1.user.InfomationF;

            switch (i.Name)
            {
                case "button_meintenance":
                    {
                        tmpInfomationF = f1.user.InfomationF;
                        f1.user.InfomationF_False();
                        Form_Maintenance f = new Form_Maintenance(f1);
                        f.StartPosition = FormStartPosition.CenterParent;
                        this.AddOwnedForm(f);
                        f.ShowDialog(); f.Dispose();
                        f1.user.InfomationF = tmpInfomationF;
                        //保守
                        break;
                    }

                case "button_Log":
                    f1.user.InfomationF_False();
                    Form_Loging f2 = new Form_Loging(f1);
                    f2.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(f2);
                    f2.ShowDialog(); f2.Dispose();
                    break;


                case "button_UpDateFarm":
                    Form_ProgramDounLoder f3 = new Form_ProgramDounLoder(f1);
                    f3.StartPosition = FormStartPosition.CenterParent;
                    this.AddOwnedForm(f3);
                    f3.ShowDialog(); f3.Dispose();
                    break;

                default:
                    break;

            }
            f1.user.InfomationF = tmpInfomationF;

        }
        #endregion

        /// <summary>
        /// Clock settings are handled by the main form itself.
        /// </summary>
        private void buttonClock_Click(object sender, EventArgs e)
        {
            f1.ClockSettingDialogOpen();
        }

        /// <summary>
        /// Opens the calendar dialog directly, with no InfomationF save or restore.
        /// </summary>
        private void button_calender_Click(object sender, EventArgs e)
        {
            var F = new Form_setting_Calender(f1);
            F.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(F);
            F.ShowDialog();
            F.Dispose();
        }

        /// <summary>
        /// BerCode機能はなくなりました。
        /// </summary>
        private void button_Barcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the user list dialog without passing the main form.
        /// </summary>
        private void button_Password_Click(object sender, EventArgs e)
        {
            //パスワード登録
            Form_setting_UserList _db = new Form_setting_UserList();
            _db.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(_db);
            _db.ShowDialog();
        }

        private void button_Langage_Click(object sender, EventArgs e)
        {
            var f = new Form_setting_Langage(f1);
            f.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(f);
            f.ShowDialog();
            f.Dispose();

        }

        private void button_Info_Click(object sender, EventArgs e)
        {
            var F = new Form_Infometion(f1);
            F.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(F);
            // Saved before clearing; get_Ver runs only when the flag was on at click time.
            var tmpInfomationF = f1.user.InfomationF;
            f1.user.InfomationF_False();
            if (tmpInfomationF)
            {
                f1.user.get_Ver();
            }

            F.ShowDialog();
            // The flag is restored before CheckApriMode runs below.
            f1.user.InfomationF = tmpInfomationF;
            F.Dispose();
            //情報よこからから戻ってきたらLockON 設定だったら戻して
            //アプリケーション状態表示
            f1.CheckApriMode();

        }

        //Sketchsanアプリケーション設定
        private void button_ThisAppSetting_Click(object sender, EventArgs e)
        {

            f1.user.InfomationF_False();
            Form_setting_SkecthSan F = new Form_setting_SkecthSan(f1);
            F.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(F);
            F.ShowDialog();
            F.Dispose();
        }

        private void button_Font_Click(object sender, EventArgs e)
        {
            f1.user.InfomationF_False();
            Form_setting_AppFont F = new Form_setting_AppFont(f1);
            F.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(F);
            F.ShowDialog();
            F.Dispose();
        }

        private void button_ConvertMB2_Click(object sender, EventArgs e)
        {
            // button_ConvertMB2 starts hidden, since InitializeComponent sets its Visible to
            // false.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Convert MB2 PPF file. ";
            //ダイアログのタイトル
            ofd.Filter = "MB2 File |*.ppg";
            //[ファイルの種類]に表示される選択肢を指定する
            ofd.DefaultExt = "ppg";
            //デフォルトのファイル名を指定する
            ofd.FileName = "000.ppg";

            //[ダイアログを開くフォルダ]の初期設定 今回は実行ファイルがあるディレクトリを設定した。
            ofd.InitialDirectory = System.Environment.CurrentDirectory;

            //ダイアログを表示する
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // Reads the whole chosen file into a string using Encoding.Default; the reader is
                // closed right after.
                StreamReader reader = new StreamReader(ofd.FileName, Encoding.Default);
                string aa = reader.ReadToEnd();

                reader.Close();
            }
        }

        /// <summary>
        /// Releases components only when called through Dispose, then lets the base Form free its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out 180×180 icon buttons on a grid with columns at x = 14, 224, 434 and 644 (210
        /// apart) and four rows, and wires each Click; the form scales by DPI relative to 144 DPI.
        /// Several buttons share one handler, so their Name values must stay in step with the
        /// switch cases above.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Langage = new System.Windows.Forms.Button();
            this.button_Info = new System.Windows.Forms.Button();
            this.button_UpDateFarm = new System.Windows.Forms.Button();
            this.button_Log = new System.Windows.Forms.Button();
            this.button_meintenance = new System.Windows.Forms.Button();
            this.button_calender = new System.Windows.Forms.Button();
            this.button_Font = new System.Windows.Forms.Button();
            this.buttonClock = new System.Windows.Forms.Button();
            this.button_Propeties = new System.Windows.Forms.Button();
            this.button_Password = new System.Windows.Forms.Button();
            this.button_Cylinder = new System.Windows.Forms.Button();
            this.button_Model = new System.Windows.Forms.Button();
            this.button_Comunication = new System.Windows.Forms.Button();
            this.button_setting = new System.Windows.Forms.Button();
            this.button_ConvertMB2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Langage
            // 
            this.button_Langage.BackgroundImage = global::SketchBookSan.Properties.Resources.icon09_WH_06;
            this.button_Langage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Langage.Location = new System.Drawing.Point(14, 582);
            this.button_Langage.Margin = new System.Windows.Forms.Padding(4);
            this.button_Langage.Name = "button_Langage";
            this.button_Langage.Size = new System.Drawing.Size(180, 180);
            this.button_Langage.TabIndex = 14;
            this.button_Langage.UseVisualStyleBackColor = true;
            this.button_Langage.Click += new System.EventHandler(this.button_Langage_Click);
            // 
            // button_Info
            // 
            this.button_Info.BackgroundImage = global::SketchBookSan.Properties.Resources.icon20_WH_03;
            this.button_Info.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Info.Location = new System.Drawing.Point(224, 582);
            this.button_Info.Margin = new System.Windows.Forms.Padding(4);
            this.button_Info.Name = "button_Info";
            this.button_Info.Size = new System.Drawing.Size(180, 180);
            this.button_Info.TabIndex = 15;
            this.button_Info.UseVisualStyleBackColor = true;
            this.button_Info.Click += new System.EventHandler(this.button_Info_Click);
            // 
            // button_UpDateFarm
            // 
            this.button_UpDateFarm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_06;
            this.button_UpDateFarm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_UpDateFarm.Location = new System.Drawing.Point(644, 394);
            this.button_UpDateFarm.Margin = new System.Windows.Forms.Padding(4);
            this.button_UpDateFarm.Name = "button_UpDateFarm";
            this.button_UpDateFarm.Size = new System.Drawing.Size(180, 180);
            this.button_UpDateFarm.TabIndex = 13;
            this.button_UpDateFarm.UseVisualStyleBackColor = true;
            this.button_UpDateFarm.Click += new System.EventHandler(this.button_meintenance_Click);
            // 
            // button_Log
            // 
            this.button_Log.BackgroundImage = global::SketchBookSan.Properties.Resources.icon01_WH_09;
            this.button_Log.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Log.Location = new System.Drawing.Point(434, 394);
            this.button_Log.Margin = new System.Windows.Forms.Padding(4);
            this.button_Log.Name = "button_Log";
            this.button_Log.Size = new System.Drawing.Size(180, 180);
            this.button_Log.TabIndex = 11;
            this.button_Log.UseVisualStyleBackColor = true;
            this.button_Log.Click += new System.EventHandler(this.button_meintenance_Click);
            // 
            // button_meintenance
            // 
            this.button_meintenance.BackgroundImage = global::SketchBookSan.Properties.Resources.icon02_WH_02;
            this.button_meintenance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_meintenance.Location = new System.Drawing.Point(224, 394);
            this.button_meintenance.Margin = new System.Windows.Forms.Padding(4);
            this.button_meintenance.Name = "button_meintenance";
            this.button_meintenance.Size = new System.Drawing.Size(180, 180);
            this.button_meintenance.TabIndex = 10;
            this.button_meintenance.UseVisualStyleBackColor = true;
            this.button_meintenance.Click += new System.EventHandler(this.button_meintenance_Click);
            // 
            // button_calender
            // 
            this.button_calender.BackgroundImage = global::SketchBookSan.Properties.Resources.icon02_WH_05;
            this.button_calender.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_calender.Location = new System.Drawing.Point(14, 202);
            this.button_calender.Margin = new System.Windows.Forms.Padding(4);
            this.button_calender.Name = "button_calender";
            this.button_calender.Size = new System.Drawing.Size(180, 180);
            this.button_calender.TabIndex = 9;
            this.button_calender.UseVisualStyleBackColor = true;
            this.button_calender.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_Font
            // 
            this.button_Font.BackgroundImage = global::SketchBookSan.Properties.Resources.icon08_WH_02;
            this.button_Font.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Font.Font = new System.Drawing.Font("MS UI Gothic", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Font.ForeColor = System.Drawing.Color.Red;
            this.button_Font.Location = new System.Drawing.Point(644, 206);
            this.button_Font.Margin = new System.Windows.Forms.Padding(4);
            this.button_Font.Name = "button_Font";
            this.button_Font.Size = new System.Drawing.Size(180, 180);
            this.button_Font.TabIndex = 7;
            this.button_Font.UseVisualStyleBackColor = true;
            this.button_Font.Click += new System.EventHandler(this.button_Font_Click);
            // 
            // buttonClock
            // 
            this.buttonClock.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_03;
            this.buttonClock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonClock.Location = new System.Drawing.Point(224, 206);
            this.buttonClock.Margin = new System.Windows.Forms.Padding(4);
            this.buttonClock.Name = "buttonClock";
            this.buttonClock.Size = new System.Drawing.Size(180, 180);
            this.buttonClock.TabIndex = 6;
            this.buttonClock.UseVisualStyleBackColor = true;
            this.buttonClock.Click += new System.EventHandler(this.buttonClock_Click);
            // 
            // button_Propeties
            // 
            this.button_Propeties.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_04;
            this.button_Propeties.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Propeties.Location = new System.Drawing.Point(434, 206);
            this.button_Propeties.Margin = new System.Windows.Forms.Padding(4);
            this.button_Propeties.Name = "button_Propeties";
            this.button_Propeties.Size = new System.Drawing.Size(180, 180);
            this.button_Propeties.TabIndex = 5;
            this.button_Propeties.UseVisualStyleBackColor = true;
            this.button_Propeties.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_Password
            // 
            this.button_Password.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_02;
            this.button_Password.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Password.Location = new System.Drawing.Point(14, 392);
            this.button_Password.Margin = new System.Windows.Forms.Padding(4);
            this.button_Password.Name = "button_Password";
            this.button_Password.Size = new System.Drawing.Size(180, 180);
            this.button_Password.TabIndex = 4;
            this.button_Password.UseVisualStyleBackColor = true;
            this.button_Password.Click += new System.EventHandler(this.button_Password_Click);
            // 
            // button_Cylinder
            // 
            this.button_Cylinder.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_05;
            this.button_Cylinder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Cylinder.Location = new System.Drawing.Point(644, 15);
            this.button_Cylinder.Margin = new System.Windows.Forms.Padding(4);
            this.button_Cylinder.Name = "button_Cylinder";
            this.button_Cylinder.Size = new System.Drawing.Size(180, 180);
            this.button_Cylinder.TabIndex = 3;
            this.button_Cylinder.UseVisualStyleBackColor = true;
            this.button_Cylinder.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_Model
            // 
            this.button_Model.BackgroundImage = global::SketchBookSan.Properties.Resources.icon01_WH_07B;
            this.button_Model.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Model.Location = new System.Drawing.Point(434, 15);
            this.button_Model.Margin = new System.Windows.Forms.Padding(4);
            this.button_Model.Name = "button_Model";
            this.button_Model.Size = new System.Drawing.Size(180, 180);
            this.button_Model.TabIndex = 2;
            this.button_Model.UseVisualStyleBackColor = true;
            this.button_Model.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_Comunication
            // 
            this.button_Comunication.BackgroundImage = global::SketchBookSan.Properties.Resources.icon10_WH_01;
            this.button_Comunication.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Comunication.Location = new System.Drawing.Point(224, 15);
            this.button_Comunication.Margin = new System.Windows.Forms.Padding(4);
            this.button_Comunication.Name = "button_Comunication";
            this.button_Comunication.Size = new System.Drawing.Size(180, 180);
            this.button_Comunication.TabIndex = 1;
            this.button_Comunication.UseVisualStyleBackColor = true;
            this.button_Comunication.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_setting
            // 
            this.button_setting.BackgroundImage = global::SketchBookSan.Properties.Resources.icon09_WH_05;
            this.button_setting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_setting.Cursor = System.Windows.Forms.Cursors.Default;
            this.button_setting.Location = new System.Drawing.Point(14, 15);
            this.button_setting.Margin = new System.Windows.Forms.Padding(4);
            this.button_setting.Name = "button_setting";
            this.button_setting.Size = new System.Drawing.Size(180, 180);
            this.button_setting.TabIndex = 0;
            this.button_setting.UseVisualStyleBackColor = true;
            this.button_setting.Click += new System.EventHandler(this.button_setting_Click);
            // 
            // button_ConvertMB2
            // 
            this.button_ConvertMB2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_ConvertMB2.Location = new System.Drawing.Point(644, 593);
            this.button_ConvertMB2.Margin = new System.Windows.Forms.Padding(4);
            this.button_ConvertMB2.Name = "button_ConvertMB2";
            this.button_ConvertMB2.Size = new System.Drawing.Size(180, 180);
            this.button_ConvertMB2.TabIndex = 16;
            this.button_ConvertMB2.UseVisualStyleBackColor = true;
            this.button_ConvertMB2.Visible = false;
            this.button_ConvertMB2.Click += new System.EventHandler(this.button_ConvertMB2_Click);
            // 
            // Form_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(838, 786);
            this.Controls.Add(this.button_ConvertMB2);
            this.Controls.Add(this.button_Info);
            this.Controls.Add(this.button_Langage);
            this.Controls.Add(this.button_UpDateFarm);
            this.Controls.Add(this.button_Log);
            this.Controls.Add(this.button_meintenance);
            this.Controls.Add(this.button_calender);
            this.Controls.Add(this.button_Font);
            this.Controls.Add(this.buttonClock);
            this.Controls.Add(this.button_Propeties);
            this.Controls.Add(this.button_Password);
            this.Controls.Add(this.button_Cylinder);
            this.Controls.Add(this.button_Model);
            this.Controls.Add(this.button_Comunication);
            this.Controls.Add(this.button_setting);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Preferences ";
            this.Load += new System.EventHandler(this.Form_Setting_Load);
            this.ResumeLayout(false);

        }
    }
}
