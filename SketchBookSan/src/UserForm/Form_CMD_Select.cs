/*
 * Shows a grid of image buttons for choosing what kind of stamp item to add, and reports the
 * choice back through public fields once the dialog closes. Every pattern button shares one click
 * handler. It sets a command code in SelectCMD and, where needed, collects more input: text, arc,
 * QR and matrix entries go through Form_CMD_setText, logos through Form_LogoList, drawing files
 * through a file picker, and the bypass entry through Form_CMD_POS, seeded from the stamp table
 * row at StampFileLineIndex. The caller sets lineMode, StampString, StampFileLineIndex and
 * MouseAddFlag before showing the form, and reads SelectCMD, StampString, QRLevel, DMX and DMY
 * after it returns OK.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SketchBookSan.Properties;
using static SketchBookSan.UserTool.UserStamp;

namespace SketchBookSan.UserForm
{
    public class Form_CMD_Select : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed unchanged to the text-entry form opened by the text, arc, QR and matrix buttons.
        /// </summary>
        public LineMode lineMode;
        /// <summary>
        /// Command code of the chosen item; it is reset to empty at the start of every click, and
        /// for the bypass button it ends up as the command returned by the position form.
        /// </summary>
        public string SelectCMD;
        private Form1 f1;
        public string StampString;
        /// <summary>
        /// When true, the bypass editor starts with an empty command instead of the Cmd value of
        /// the current row.
        /// </summary>
        public bool MouseAddFlag;
        /// <summary>
        /// Row index into the stamp table; it is also handed to the sub-forms as IndexY.
        /// </summary>
        public int StampFileLineIndex;

        /// <summary>
        /// Ratio of horizontal screen DPI to 96, so 144 dpi gives 1.5; it is computed once, when
        /// the class is first used.
        /// </summary>
        private static readonly float DpiScale = // X方向の解像度 (96dpi = 100% スケール)
            new Form().CreateGraphics().DpiX / 96f;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// DMX and DMY are filled only when the matrix entry returns OK, and QRLevel only when the
        /// QR entry does; otherwise they keep their previous values.
        /// </summary>
        public string DMX = "";
        public string DMY = "";
        public string QRLevel = "";

        public Form_CMD_Select(Form1 F1)
        {
            Text = Text + " x " + Width + ":" + Height;

            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            f1 = F1;
            StampString = "";
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles every pattern button; the case is chosen by the clicked button's Name, so a
        /// renamed button that matches no case leaves the dialog returning No.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The text-entry form is built and seeded on every click, even for buttons that never
            // show it.
            var fc = new Form_CMD_setText(f1);
            fc.Owner = this;
            fc.IndexY = StampFileLineIndex;
            fc.lineMode = lineMode;
            fc.StampString = StampString;
            fc.StampFileLineIndex = StampFileLineIndex;

            var b = (Button)sender;
            SelectCMD = "";
            // Default result: if a sub-dialog is cancelled the caller receives No, and only a
            // completed choice changes it to OK.
            DialogResult = DialogResult.No;
            switch (b.Name)
            {
                case "button_Text":
                    SelectCMD = "TEXT";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;

                case "button_TextV":
                    // This code and button_Text's "TEXT" differ only by letter case.
                    SelectCMD = "text";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;

                case "button_Logo":
                    // Logos share the "TEXT" code; they are told apart by StampString taking the
                    // form "@L[NN]".
                    SelectCMD = "TEXT";
                    var Lsel = new Form_LogoList(f1);

                    Lsel.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);

                    if (Lsel.ShowDialog() == DialogResult.OK)
                    {
                        var LNo = Lsel.Select_CharactorNo;
                        // The logo number is padded to at least two digits, so 5 becomes "@L[05]"
                        // and 123 stays "@L[123]".
                        StampString = "@L[" + LNo.ToString("00") + "]";
                        DialogResult = DialogResult.OK;
                    }

                    break;
                case "button_ARC":
                    SelectCMD = "ARC";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);

                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;
                case "button_arcS":
                    SelectCMD = "arc";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);

                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;
                case "button_QR":
                    SelectCMD = "QR";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);
                    // Mode tells the shared entry form which extra values to collect; QR returns
                    // QRLevel, and the "DM" mode below returns DMX and DMY.
                    fc.Mode = "QR";
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        QRLevel = fc.QRLevel;
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;
                case "button_DMat":
                    SelectCMD = "DM";
                    fc.Mode = "DM";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(fc);
                    if (fc.ShowDialog() == DialogResult.OK)
                    {
                        DMX = fc.DMX;
                        DMY = fc.DMY;
                        StampString = fc.StampString;
                        DialogResult = DialogResult.OK;
                    }

                    break;
                case "button_Rect":
                    // Shape buttons need no further input here, so they clear StampString and
                    // return OK at once.
                    SelectCMD = "RECT";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;


                case "buttonTri":
                    SelectCMD = "TRY";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;

                case "button_Line":
                    SelectCMD = "LINE";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;

                case "button_Cir":
                    SelectCMD = "CIR";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;

                case "button_Oval":
                    SelectCMD = "OVAL";
                    fc.StartPosition = FormStartPosition.CenterParent;
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;

                case "button_BMP":
                    var f = new OpenFileDialog();
                    f.FileName = "default.txt";
                    f.Filter = "MBD File(*.MBD;*.MDO)|*.MBD;*.MDO";
                    f.Multiselect = false;
                    AddOwnedForm(fc);
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Both calls run before ObjCount is read, so the file name uses the count
                        // as it stands after them.
                        f1.userStamp.MakeSendStampData();
                        var sEXT = Path.GetExtension(f.FileName);
                        var startPath = Application.StartupPath;
                        f1.CheckObjCoutaVaule();
                        // Only the exact spellings ".MBD" and ".mbd" select DRW; any other
                        // extension, including mixed case such as ".Mbd", falls through to BMP
                        // with an ".MDO" name.
                        switch (sEXT)
                        {
                            case ".MBD":
                            case ".mbd":
                                // The copy is renamed from the object count, e.g. ObjCount 7 gives
                                // "N07.MBD" under the StampFile folder beside the executable.
                                StampString = "N" + f1.ObjCount.ToString("00") + ".MBD";
                                SelectCMD = "DRW";
                                // Overwrite is enabled, so a file already holding this name is
                                // replaced; File.Copy throws if the StampFile folder is absent.
                                File.Copy(f.FileName, startPath + "\\StampFile\\" + StampString, true);
                                DialogResult = DialogResult.OK;
                                break;

                            case ".MDO":
                            case ".mdo":
                            default:
                                StampString = "N" + f1.ObjCount.ToString("00") + ".MDO";
                                SelectCMD = "BMP";
                                File.Copy(f.FileName, startPath + "\\StampFile\\" + StampString, true);
                                DialogResult = DialogResult.OK;
                                break;
                        }
                    }

                    f.Dispose();


                    break;
                case "button_Bypass":
                    SelectCMD = "BYP";
                    // Position form for the bypass entry; it edits a command plus the wait time
                    // and Z height taken from the current stamp row.
                    var f2 = new Form_CMD_POS(f1);
                    f2.IndexY = StampFileLineIndex;
                    if (!MouseAddFlag)
                        f2.CMD = f1.userStamp.dt_Stamp.Rows[StampFileLineIndex]["Cmd"].ToString();
                    else
                        f2.CMD = "";
                    // The w and h columns are read in both branches, so StampFileLineIndex must
                    // point at an existing row even when MouseAddFlag is set.
                    f2.wait_time = f1.userStamp.dt_Stamp.Rows[StampFileLineIndex]["w"].ToString();
                    f2.PosZ = f1.userStamp.dt_Stamp.Rows[StampFileLineIndex]["h"].ToString();
                    f2.StartPosition = FormStartPosition.CenterParent;

                    AddOwnedForm(fc);
                    if (f2.ShowDialog() == DialogResult.OK)
                    {
                        // The "BYP" code set above is replaced by whatever command the position
                        // form returns.
                        SelectCMD = f2.CMD;
                        StampString = "";
                        DialogResult = DialogResult.OK;
                        // Wait time and Z height are written into the main form only on OK.
                        f1._PosWaitTime = f2.wait_time;
                        f1._PosAxisZ = f2.PosZ;
                    }
                    else
                        DialogResult = DialogResult.Cancel;

                    f2.Dispose();
                    break;
                case "button_Split":
                    SelectCMD = "JOIN";
                    StampString = "";
                    DialogResult = DialogResult.OK;
                    break;
            }

            // Every button closes the dialog, whatever its outcome.
            Close();
        }

        private void Form_CMD_Select_Load(object sender, EventArgs e)
        {
            // Runs on each load, before any button can be clicked.
            f1.userStamp.clearInsertFlag();

            var oldFont = Font;
            // Font size scaled by DpiScale, e.g. 9 pt at 144 dpi gives 13.5 pt.
            var newFont = new Font(oldFont.Name, oldFont.Size * DpiScale);
        }

        #region Windows フォーム デザイナで生成されたコード
        private Button button_Chancel;
        private Button button_ARC;
        private Button button_Text;
        private Button button_TextV;
        private Button button_QR;
        private Button button_DMat;
        private Button button_Rect;
        private Button buttonTri;
        private Button button_Line;
        private Button button_Cir;
        private Button button_Oval;
        private Button button_BMP;
        private Button button_Bypass;
        private Button button_arcS;
        private Button button_Logo;
        private Button button_Split;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Bypass = new System.Windows.Forms.Button();
            this.button_BMP = new System.Windows.Forms.Button();
            this.button_Oval = new System.Windows.Forms.Button();
            this.button_Cir = new System.Windows.Forms.Button();
            this.button_Line = new System.Windows.Forms.Button();
            this.buttonTri = new System.Windows.Forms.Button();
            this.button_Rect = new System.Windows.Forms.Button();
            this.button_DMat = new System.Windows.Forms.Button();
            this.button_QR = new System.Windows.Forms.Button();
            this.button_TextV = new System.Windows.Forms.Button();
            this.button_Text = new System.Windows.Forms.Button();
            this.button_ARC = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_arcS = new System.Windows.Forms.Button();
            this.button_Logo = new System.Windows.Forms.Button();
            this.button_Split = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Bypass
            // 
            this.button_Bypass.BackgroundImage = global::SketchBookSan.Properties.Resources.icon03_WH_02;
            this.button_Bypass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Bypass.Location = new System.Drawing.Point(774, 386);
            this.button_Bypass.Margin = new System.Windows.Forms.Padding(4);
            this.button_Bypass.Name = "button_Bypass";
            this.button_Bypass.Size = new System.Drawing.Size(180, 180);
            this.button_Bypass.TabIndex = 15;
            this.button_Bypass.UseVisualStyleBackColor = true;
            this.button_Bypass.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_BMP
            // 
            this.button_BMP.BackgroundImage = global::SketchBookSan.Properties.Resources.icon28_WH_01;
            this.button_BMP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_BMP.Location = new System.Drawing.Point(584, 386);
            this.button_BMP.Margin = new System.Windows.Forms.Padding(4);
            this.button_BMP.Name = "button_BMP";
            this.button_BMP.Size = new System.Drawing.Size(180, 180);
            this.button_BMP.TabIndex = 14;
            this.button_BMP.UseVisualStyleBackColor = true;
            this.button_BMP.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Oval
            // 
            this.button_Oval.BackgroundImage = global::SketchBookSan.Properties.Resources.icon03_WH_04;
            this.button_Oval.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Oval.Location = new System.Drawing.Point(774, 198);
            this.button_Oval.Margin = new System.Windows.Forms.Padding(4);
            this.button_Oval.Name = "button_Oval";
            this.button_Oval.Size = new System.Drawing.Size(180, 180);
            this.button_Oval.TabIndex = 13;
            this.button_Oval.UseVisualStyleBackColor = true;
            this.button_Oval.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Cir
            // 
            this.button_Cir.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_01;
            this.button_Cir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Cir.Location = new System.Drawing.Point(584, 198);
            this.button_Cir.Margin = new System.Windows.Forms.Padding(4);
            this.button_Cir.Name = "button_Cir";
            this.button_Cir.Size = new System.Drawing.Size(180, 180);
            this.button_Cir.TabIndex = 12;
            this.button_Cir.UseVisualStyleBackColor = true;
            this.button_Cir.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Line
            // 
            this.button_Line.BackgroundImage = global::SketchBookSan.Properties.Resources.icon03_WH_05;
            this.button_Line.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Line.Location = new System.Drawing.Point(394, 198);
            this.button_Line.Margin = new System.Windows.Forms.Padding(4);
            this.button_Line.Name = "button_Line";
            this.button_Line.Size = new System.Drawing.Size(180, 180);
            this.button_Line.TabIndex = 11;
            this.button_Line.UseVisualStyleBackColor = true;
            this.button_Line.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonTri
            // 
            this.buttonTri.BackgroundImage = global::SketchBookSan.Properties.Resources.icon03_WH_03;
            this.buttonTri.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonTri.Location = new System.Drawing.Point(204, 198);
            this.buttonTri.Margin = new System.Windows.Forms.Padding(4);
            this.buttonTri.Name = "buttonTri";
            this.buttonTri.Size = new System.Drawing.Size(180, 180);
            this.buttonTri.TabIndex = 10;
            this.buttonTri.UseVisualStyleBackColor = true;
            this.buttonTri.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Rect
            // 
            this.button_Rect.BackgroundImage = global::SketchBookSan.Properties.Resources.icon03_WH_06;
            this.button_Rect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Rect.Location = new System.Drawing.Point(14, 201);
            this.button_Rect.Margin = new System.Windows.Forms.Padding(4);
            this.button_Rect.Name = "button_Rect";
            this.button_Rect.Size = new System.Drawing.Size(180, 180);
            this.button_Rect.TabIndex = 9;
            this.button_Rect.UseVisualStyleBackColor = true;
            this.button_Rect.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_DMat
            // 
            this.button_DMat.BackgroundImage = global::SketchBookSan.Properties.Resources.icon13_WH_01;
            this.button_DMat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_DMat.Location = new System.Drawing.Point(204, 386);
            this.button_DMat.Margin = new System.Windows.Forms.Padding(4);
            this.button_DMat.Name = "button_DMat";
            this.button_DMat.Size = new System.Drawing.Size(180, 180);
            this.button_DMat.TabIndex = 8;
            this.button_DMat.UseVisualStyleBackColor = true;
            this.button_DMat.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_QR
            // 
            this.button_QR.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_05;
            this.button_QR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_QR.Location = new System.Drawing.Point(14, 386);
            this.button_QR.Margin = new System.Windows.Forms.Padding(4);
            this.button_QR.Name = "button_QR";
            this.button_QR.Size = new System.Drawing.Size(180, 180);
            this.button_QR.TabIndex = 7;
            this.button_QR.UseVisualStyleBackColor = true;
            this.button_QR.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_TextV
            // 
            this.button_TextV.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_03;
            this.button_TextV.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_TextV.Location = new System.Drawing.Point(204, 10);
            this.button_TextV.Margin = new System.Windows.Forms.Padding(4);
            this.button_TextV.Name = "button_TextV";
            this.button_TextV.Size = new System.Drawing.Size(180, 180);
            this.button_TextV.TabIndex = 6;
            this.button_TextV.UseVisualStyleBackColor = true;
            this.button_TextV.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Text
            // 
            this.button_Text.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_02;
            this.button_Text.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Text.Location = new System.Drawing.Point(14, 14);
            this.button_Text.Margin = new System.Windows.Forms.Padding(4);
            this.button_Text.Name = "button_Text";
            this.button_Text.Size = new System.Drawing.Size(180, 180);
            this.button_Text.TabIndex = 5;
            this.button_Text.UseVisualStyleBackColor = true;
            this.button_Text.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_ARC
            // 
            this.button_ARC.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_04;
            this.button_ARC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_ARC.Location = new System.Drawing.Point(394, 10);
            this.button_ARC.Margin = new System.Windows.Forms.Padding(4);
            this.button_ARC.Name = "button_ARC";
            this.button_ARC.Size = new System.Drawing.Size(180, 180);
            this.button_ARC.TabIndex = 4;
            this.button_ARC.UseVisualStyleBackColor = true;
            this.button_ARC.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(52, 543);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(124, 54);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Visible = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_arcS
            // 
            this.button_arcS.BackgroundImage = global::SketchBookSan.Properties.Resources.icon24_WH_04;
            this.button_arcS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_arcS.Location = new System.Drawing.Point(584, 10);
            this.button_arcS.Margin = new System.Windows.Forms.Padding(4);
            this.button_arcS.Name = "button_arcS";
            this.button_arcS.Size = new System.Drawing.Size(180, 180);
            this.button_arcS.TabIndex = 16;
            this.button_arcS.UseVisualStyleBackColor = true;
            this.button_arcS.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Logo
            // 
            this.button_Logo.BackgroundImage = global::SketchBookSan.Properties.Resources.icon04_WH_06;
            this.button_Logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Logo.Location = new System.Drawing.Point(394, 386);
            this.button_Logo.Margin = new System.Windows.Forms.Padding(4);
            this.button_Logo.Name = "button_Logo";
            this.button_Logo.Size = new System.Drawing.Size(180, 180);
            this.button_Logo.TabIndex = 17;
            this.button_Logo.UseVisualStyleBackColor = true;
            this.button_Logo.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_Split
            // 
            this.button_Split.BackgroundImage = global::SketchBookSan.Properties.Resources.icon02_WH_09;
            this.button_Split.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Split.Location = new System.Drawing.Point(774, 10);
            this.button_Split.Margin = new System.Windows.Forms.Padding(4);
            this.button_Split.Name = "button_Split";
            this.button_Split.Size = new System.Drawing.Size(180, 180);
            this.button_Split.TabIndex = 18;
            this.button_Split.UseVisualStyleBackColor = true;
            this.button_Split.Click += new System.EventHandler(this.button1_Click);
            // 
            // Form_CMD_Select
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(976, 604);
            this.Controls.Add(this.button_Split);
            this.Controls.Add(this.button_Logo);
            this.Controls.Add(this.button_arcS);
            this.Controls.Add(this.button_Bypass);
            this.Controls.Add(this.button_BMP);
            this.Controls.Add(this.button_Oval);
            this.Controls.Add(this.button_Cir);
            this.Controls.Add(this.button_Line);
            this.Controls.Add(this.buttonTri);
            this.Controls.Add(this.button_Rect);
            this.Controls.Add(this.button_DMat);
            this.Controls.Add(this.button_QR);
            this.Controls.Add(this.button_TextV);
            this.Controls.Add(this.button_Text);
            this.Controls.Add(this.button_ARC);
            this.Controls.Add(this.button_Chancel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_Select";
            this.ShowIcon = false;
            this.Text = "Pattern";
            this.Load += new System.EventHandler(this.Form_CMD_Select_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
