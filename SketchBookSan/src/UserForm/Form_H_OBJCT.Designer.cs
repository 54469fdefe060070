namespace SketchBookSan.UserForm
{
    partial class Form_H_OBJCT
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード
        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_H_OBJCT));
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Hp = new System.Windows.Forms.Button();
            this.button_Hm = new System.Windows.Forms.Button();
            this.button_TWm = new System.Windows.Forms.Button();
            this.button_TWp = new System.Windows.Forms.Button();
            this.button_TPm = new System.Windows.Forms.Button();
            this.button_TPp = new System.Windows.Forms.Button();
            this.textBoxH = new System.Windows.Forms.TextBox();
            this.textBoxW = new System.Windows.Forms.TextBox();
            this.textBoxPx = new System.Windows.Forms.TextBox();
            this.groupBox_HIgnt = new System.Windows.Forms.GroupBox();
            this.label_mm1 = new System.Windows.Forms.Label();
            this.groupBox_Width = new System.Windows.Forms.GroupBox();
            this.label_mm2 = new System.Windows.Forms.Label();
            this.groupBox_Px = new System.Windows.Forms.GroupBox();
            this.label_mm3 = new System.Windows.Forms.Label();
            this.groupBox_Py = new System.Windows.Forms.GroupBox();
            this.label_mm4 = new System.Windows.Forms.Label();
            this.buttonPym = new System.Windows.Forms.Button();
            this.textBoxPy = new System.Windows.Forms.TextBox();
            this.buttonPyp = new System.Windows.Forms.Button();
            this.groupBox_R = new System.Windows.Forms.GroupBox();
            this.label_mm5 = new System.Windows.Forms.Label();
            this.buttonRm = new System.Windows.Forms.Button();
            this.textBoxR = new System.Windows.Forms.TextBox();
            this.buttonRp = new System.Windows.Forms.Button();
            this.textBox_Angle = new System.Windows.Forms.TextBox();
            this.button_Am = new System.Windows.Forms.Button();
            this.button_Ap = new System.Windows.Forms.Button();
            this.groupBox_Angle = new System.Windows.Forms.GroupBox();
            this.radioButton_0_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_10 = new System.Windows.Forms.RadioButton();
            this.groupBox_HIgnt.SuspendLayout();
            this.groupBox_Width.SuspendLayout();
            this.groupBox_Px.SuspendLayout();
            this.groupBox_Py.SuspendLayout();
            this.groupBox_R.SuspendLayout();
            this.groupBox_Angle.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            resources.ApplyResources(this.button_Chancel, "button_Chancel");
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Hp
            // 
            resources.ApplyResources(this.button_Hp, "button_Hp");
            this.button_Hp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.button_Hp.Name = "button_Hp";
            this.button_Hp.UseVisualStyleBackColor = true;
            this.button_Hp.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_Hm
            // 
            resources.ApplyResources(this.button_Hm, "button_Hm");
            this.button_Hm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.button_Hm.Name = "button_Hm";
            this.button_Hm.UseVisualStyleBackColor = true;
            this.button_Hm.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_TWm
            // 
            resources.ApplyResources(this.button_TWm, "button_TWm");
            this.button_TWm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_02;
            this.button_TWm.Name = "button_TWm";
            this.button_TWm.UseVisualStyleBackColor = true;
            this.button_TWm.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_TWp
            // 
            resources.ApplyResources(this.button_TWp, "button_TWp");
            this.button_TWp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_03;
            this.button_TWp.Name = "button_TWp";
            this.button_TWp.UseVisualStyleBackColor = true;
            this.button_TWp.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_TPm
            // 
            resources.ApplyResources(this.button_TPm, "button_TPm");
            this.button_TPm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_02;
            this.button_TPm.Name = "button_TPm";
            this.button_TPm.UseVisualStyleBackColor = true;
            this.button_TPm.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_TPp
            // 
            resources.ApplyResources(this.button_TPp, "button_TPp");
            this.button_TPp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_03;
            this.button_TPp.Name = "button_TPp";
            this.button_TPp.UseVisualStyleBackColor = true;
            this.button_TPp.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // textBoxH
            // 
            resources.ApplyResources(this.textBoxH, "textBoxH");
            this.textBoxH.Name = "textBoxH";
            this.textBoxH.ShortcutsEnabled = false;
            this.textBoxH.TextChanged += new System.EventHandler(this.textBoxH_TextChanged);
            this.textBoxH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBoxH.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBoxH.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // textBoxW
            // 
            resources.ApplyResources(this.textBoxW, "textBoxW");
            this.textBoxW.Name = "textBoxW";
            this.textBoxW.ShortcutsEnabled = false;
            this.textBoxW.TextChanged += new System.EventHandler(this.textBoxH_TextChanged);
            this.textBoxW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBoxW.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBoxW.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // textBoxPx
            // 
            resources.ApplyResources(this.textBoxPx, "textBoxPx");
            this.textBoxPx.Name = "textBoxPx";
            this.textBoxPx.ShortcutsEnabled = false;
            this.textBoxPx.TextChanged += new System.EventHandler(this.textBoxH_TextChanged);
            this.textBoxPx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBoxPx.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBoxPx.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // groupBox_HIgnt
            // 
            resources.ApplyResources(this.groupBox_HIgnt, "groupBox_HIgnt");
            this.groupBox_HIgnt.Controls.Add(this.label_mm1);
            this.groupBox_HIgnt.Controls.Add(this.button_Hm);
            this.groupBox_HIgnt.Controls.Add(this.textBoxH);
            this.groupBox_HIgnt.Controls.Add(this.button_Hp);
            this.groupBox_HIgnt.Name = "groupBox_HIgnt";
            this.groupBox_HIgnt.TabStop = false;
            // 
            // label_mm1
            // 
            resources.ApplyResources(this.label_mm1, "label_mm1");
            this.label_mm1.Name = "label_mm1";
            // 
            // groupBox_Width
            // 
            resources.ApplyResources(this.groupBox_Width, "groupBox_Width");
            this.groupBox_Width.Controls.Add(this.label_mm2);
            this.groupBox_Width.Controls.Add(this.textBoxW);
            this.groupBox_Width.Controls.Add(this.button_TWp);
            this.groupBox_Width.Controls.Add(this.button_TWm);
            this.groupBox_Width.Name = "groupBox_Width";
            this.groupBox_Width.TabStop = false;
            // 
            // label_mm2
            // 
            resources.ApplyResources(this.label_mm2, "label_mm2");
            this.label_mm2.Name = "label_mm2";
            // 
            // groupBox_Px
            // 
            resources.ApplyResources(this.groupBox_Px, "groupBox_Px");
            this.groupBox_Px.Controls.Add(this.label_mm3);
            this.groupBox_Px.Controls.Add(this.textBoxPx);
            this.groupBox_Px.Controls.Add(this.button_TPp);
            this.groupBox_Px.Controls.Add(this.button_TPm);
            this.groupBox_Px.Name = "groupBox_Px";
            this.groupBox_Px.TabStop = false;
            // 
            // label_mm3
            // 
            resources.ApplyResources(this.label_mm3, "label_mm3");
            this.label_mm3.Name = "label_mm3";
            // 
            // groupBox_Py
            // 
            resources.ApplyResources(this.groupBox_Py, "groupBox_Py");
            this.groupBox_Py.Controls.Add(this.label_mm4);
            this.groupBox_Py.Controls.Add(this.buttonPym);
            this.groupBox_Py.Controls.Add(this.textBoxPy);
            this.groupBox_Py.Controls.Add(this.buttonPyp);
            this.groupBox_Py.Name = "groupBox_Py";
            this.groupBox_Py.TabStop = false;
            // 
            // label_mm4
            // 
            resources.ApplyResources(this.label_mm4, "label_mm4");
            this.label_mm4.Name = "label_mm4";
            // 
            // buttonPym
            // 
            resources.ApplyResources(this.buttonPym, "buttonPym");
            this.buttonPym.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.buttonPym.Name = "buttonPym";
            this.buttonPym.UseVisualStyleBackColor = true;
            this.buttonPym.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // textBoxPy
            // 
            resources.ApplyResources(this.textBoxPy, "textBoxPy");
            this.textBoxPy.Name = "textBoxPy";
            this.textBoxPy.ShortcutsEnabled = false;
            this.textBoxPy.TextChanged += new System.EventHandler(this.textBoxH_TextChanged);
            this.textBoxPy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBoxPy.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBoxPy.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // buttonPyp
            // 
            resources.ApplyResources(this.buttonPyp, "buttonPyp");
            this.buttonPyp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.buttonPyp.Name = "buttonPyp";
            this.buttonPyp.UseVisualStyleBackColor = true;
            this.buttonPyp.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // groupBox_R
            // 
            resources.ApplyResources(this.groupBox_R, "groupBox_R");
            this.groupBox_R.Controls.Add(this.label_mm5);
            this.groupBox_R.Controls.Add(this.buttonRm);
            this.groupBox_R.Controls.Add(this.textBoxR);
            this.groupBox_R.Controls.Add(this.buttonRp);
            this.groupBox_R.Name = "groupBox_R";
            this.groupBox_R.TabStop = false;
            // 
            // label_mm5
            // 
            resources.ApplyResources(this.label_mm5, "label_mm5");
            this.label_mm5.Name = "label_mm5";
            // 
            // buttonRm
            // 
            resources.ApplyResources(this.buttonRm, "buttonRm");
            this.buttonRm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.buttonRm.Name = "buttonRm";
            this.buttonRm.UseVisualStyleBackColor = true;
            this.buttonRm.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // textBoxR
            // 
            resources.ApplyResources(this.textBoxR, "textBoxR");
            this.textBoxR.Name = "textBoxR";
            this.textBoxR.ShortcutsEnabled = false;
            this.textBoxR.TextChanged += new System.EventHandler(this.textBoxH_TextChanged);
            this.textBoxR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBoxR.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBoxR.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // buttonRp
            // 
            resources.ApplyResources(this.buttonRp, "buttonRp");
            this.buttonRp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.buttonRp.Name = "buttonRp";
            this.buttonRp.UseVisualStyleBackColor = true;
            this.buttonRp.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // textBox_Angle
            // 
            resources.ApplyResources(this.textBox_Angle, "textBox_Angle");
            this.textBox_Angle.Name = "textBox_Angle";
            this.textBox_Angle.ShortcutsEnabled = false;
            this.textBox_Angle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxH_KeyPress);
            this.textBox_Angle.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxH_KeyUp);
            this.textBox_Angle.Leave += new System.EventHandler(this.textBoxH_Leave);
            // 
            // button_Am
            // 
            resources.ApplyResources(this.button_Am, "button_Am");
            this.button_Am.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_03;
            this.button_Am.Name = "button_Am";
            this.button_Am.UseVisualStyleBackColor = true;
            this.button_Am.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // button_Ap
            // 
            resources.ApplyResources(this.button_Ap, "button_Ap");
            this.button_Ap.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_02;
            this.button_Ap.Name = "button_Ap";
            this.button_Ap.UseVisualStyleBackColor = true;
            this.button_Ap.Click += new System.EventHandler(this.button_Hp_Click);
            // 
            // groupBox_Angle
            // 
            resources.ApplyResources(this.groupBox_Angle, "groupBox_Angle");
            this.groupBox_Angle.Controls.Add(this.button_Am);
            this.groupBox_Angle.Controls.Add(this.button_Ap);
            this.groupBox_Angle.Controls.Add(this.textBox_Angle);
            this.groupBox_Angle.Name = "groupBox_Angle";
            this.groupBox_Angle.TabStop = false;
            // 
            // radioButton_0_1
            // 
            resources.ApplyResources(this.radioButton_0_1, "radioButton_0_1");
            this.radioButton_0_1.Name = "radioButton_0_1";
            this.radioButton_0_1.TabStop = true;
            this.radioButton_0_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_1
            // 
            resources.ApplyResources(this.radioButton_1, "radioButton_1");
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.TabStop = true;
            this.radioButton_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_10
            // 
            resources.ApplyResources(this.radioButton_10, "radioButton_10");
            this.radioButton_10.Name = "radioButton_10";
            this.radioButton_10.TabStop = true;
            this.radioButton_10.UseVisualStyleBackColor = true;
            // 
            // Form_H_OBJCT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.radioButton_10);
            this.Controls.Add(this.radioButton_1);
            this.Controls.Add(this.radioButton_0_1);
            this.Controls.Add(this.groupBox_Angle);
            this.Controls.Add(this.groupBox_R);
            this.Controls.Add(this.groupBox_Py);
            this.Controls.Add(this.groupBox_Px);
            this.Controls.Add(this.groupBox_Width);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_HIgnt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_H_OBJCT";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form_H_Text_Load);
            this.groupBox_HIgnt.ResumeLayout(false);
            this.groupBox_HIgnt.PerformLayout();
            this.groupBox_Width.ResumeLayout(false);
            this.groupBox_Width.PerformLayout();
            this.groupBox_Px.ResumeLayout(false);
            this.groupBox_Px.PerformLayout();
            this.groupBox_Py.ResumeLayout(false);
            this.groupBox_Py.PerformLayout();
            this.groupBox_R.ResumeLayout(false);
            this.groupBox_R.PerformLayout();
            this.groupBox_Angle.ResumeLayout(false);
            this.groupBox_Angle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.Button button_Hp;
        private System.Windows.Forms.Button button_Hm;
        private System.Windows.Forms.Button button_TWm;
        private System.Windows.Forms.Button button_TWp;
        private System.Windows.Forms.Button button_TPm;
        private System.Windows.Forms.Button button_TPp;
        private System.Windows.Forms.TextBox textBoxH;
        private System.Windows.Forms.TextBox textBoxW;
        private System.Windows.Forms.TextBox textBoxPx;
        private System.Windows.Forms.GroupBox groupBox_HIgnt;
        private System.Windows.Forms.GroupBox groupBox_Width;
        private System.Windows.Forms.GroupBox groupBox_Px;
        private System.Windows.Forms.Label label_mm1;
        private System.Windows.Forms.Label label_mm2;
        private System.Windows.Forms.Label label_mm3;
        private System.Windows.Forms.GroupBox groupBox_Py;
        private System.Windows.Forms.Label label_mm4;
        private System.Windows.Forms.Button buttonPym;
        private System.Windows.Forms.TextBox textBoxPy;
        private System.Windows.Forms.Button buttonPyp;
        private System.Windows.Forms.GroupBox groupBox_R;
        private System.Windows.Forms.Label label_mm5;
        private System.Windows.Forms.Button buttonRm;
        private System.Windows.Forms.TextBox textBoxR;
        private System.Windows.Forms.Button buttonRp;
        private System.Windows.Forms.TextBox textBox_Angle;
        private System.Windows.Forms.Button button_Am;
        private System.Windows.Forms.Button button_Ap;
        private System.Windows.Forms.GroupBox groupBox_Angle;
        private System.Windows.Forms.RadioButton radioButton_0_1;
        private System.Windows.Forms.RadioButton radioButton_1;
        private System.Windows.Forms.RadioButton radioButton_10;
    }
}
