namespace SketchBookSan.UserForm
{
    partial class Form_H_FoceDitail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_H_FoceDitail));
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.process1 = new System.Diagnostics.Process();
            this.groupBox_Foce = new System.Windows.Forms.GroupBox();
            this.progressBarVertical_L5 = new ProgressBarVertical();
            this.button_Fm = new System.Windows.Forms.Button();
            this.progressBarVertical_L4 = new ProgressBarVertical();
            this.textBoxF = new System.Windows.Forms.TextBox();
            this.progressBarVertical_L3 = new ProgressBarVertical();
            this.button_Fp = new System.Windows.Forms.Button();
            this.progressBarVertical_L2 = new ProgressBarVertical();
            this.progressBarVertical_L1 = new ProgressBarVertical();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.progressBarVerticalS5 = new ProgressBarVertical();
            this.buttonSm = new System.Windows.Forms.Button();
            this.progressBarVerticalS4 = new ProgressBarVertical();
            this.textBoxS = new System.Windows.Forms.TextBox();
            this.progressBarVerticalS3 = new ProgressBarVertical();
            this.buttonSp = new System.Windows.Forms.Button();
            this.progressBarVerticalS2 = new ProgressBarVertical();
            this.progressBarVerticalS1 = new ProgressBarVertical();
            this.groupBox_Foce.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // process1
            // 
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.SynchronizingObject = this;
            // 
            // groupBox_Foce
            // 
            resources.ApplyResources(this.groupBox_Foce, "groupBox_Foce");
            this.groupBox_Foce.Controls.Add(this.progressBarVertical_L5);
            this.groupBox_Foce.Controls.Add(this.button_Fm);
            this.groupBox_Foce.Controls.Add(this.progressBarVertical_L4);
            this.groupBox_Foce.Controls.Add(this.textBoxF);
            this.groupBox_Foce.Controls.Add(this.progressBarVertical_L3);
            this.groupBox_Foce.Controls.Add(this.button_Fp);
            this.groupBox_Foce.Controls.Add(this.progressBarVertical_L2);
            this.groupBox_Foce.Controls.Add(this.progressBarVertical_L1);
            this.groupBox_Foce.Name = "groupBox_Foce";
            this.groupBox_Foce.TabStop = false;
            // 
            // progressBarVertical_L5
            // 
            resources.ApplyResources(this.progressBarVertical_L5, "progressBarVertical_L5");
            this.progressBarVertical_L5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVertical_L5.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVertical_L5.Maximum = 20;
            this.progressBarVertical_L5.Name = "progressBarVertical_L5";
            this.progressBarVertical_L5.Step = 20;
            this.progressBarVertical_L5.Value = 20;
            // 
            // button_Fm
            // 
            resources.ApplyResources(this.button_Fm, "button_Fm");
            this.button_Fm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.button_Fm.Name = "button_Fm";
            this.button_Fm.UseVisualStyleBackColor = true;
            this.button_Fm.Click += new System.EventHandler(this.button_Fp_Click);
            // 
            // progressBarVertical_L4
            // 
            resources.ApplyResources(this.progressBarVertical_L4, "progressBarVertical_L4");
            this.progressBarVertical_L4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVertical_L4.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVertical_L4.Maximum = 20;
            this.progressBarVertical_L4.Name = "progressBarVertical_L4";
            this.progressBarVertical_L4.Step = 20;
            this.progressBarVertical_L4.Value = 20;
            // 
            // textBoxF
            // 
            resources.ApplyResources(this.textBoxF, "textBoxF");
            this.textBoxF.Name = "textBoxF";
            this.textBoxF.ShortcutsEnabled = false;
            this.textBoxF.TextChanged += new System.EventHandler(this.textBoxF_TextChanged);
            this.textBoxF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxF_KeyPress);
            // 
            // progressBarVertical_L3
            // 
            resources.ApplyResources(this.progressBarVertical_L3, "progressBarVertical_L3");
            this.progressBarVertical_L3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVertical_L3.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVertical_L3.Maximum = 20;
            this.progressBarVertical_L3.Name = "progressBarVertical_L3";
            this.progressBarVertical_L3.Step = 20;
            this.progressBarVertical_L3.Value = 20;
            // 
            // button_Fp
            // 
            resources.ApplyResources(this.button_Fp, "button_Fp");
            this.button_Fp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.button_Fp.Name = "button_Fp";
            this.button_Fp.UseVisualStyleBackColor = true;
            this.button_Fp.Click += new System.EventHandler(this.button_Fp_Click);
            // 
            // progressBarVertical_L2
            // 
            resources.ApplyResources(this.progressBarVertical_L2, "progressBarVertical_L2");
            this.progressBarVertical_L2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVertical_L2.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVertical_L2.Maximum = 20;
            this.progressBarVertical_L2.Name = "progressBarVertical_L2";
            this.progressBarVertical_L2.Step = 20;
            this.progressBarVertical_L2.Value = 20;
            // 
            // progressBarVertical_L1
            // 
            resources.ApplyResources(this.progressBarVertical_L1, "progressBarVertical_L1");
            this.progressBarVertical_L1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVertical_L1.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVertical_L1.Maximum = 20;
            this.progressBarVertical_L1.Name = "progressBarVertical_L1";
            this.progressBarVertical_L1.Step = 20;
            this.progressBarVertical_L1.Value = 20;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.progressBarVerticalS5);
            this.groupBox1.Controls.Add(this.buttonSm);
            this.groupBox1.Controls.Add(this.progressBarVerticalS4);
            this.groupBox1.Controls.Add(this.textBoxS);
            this.groupBox1.Controls.Add(this.progressBarVerticalS3);
            this.groupBox1.Controls.Add(this.buttonSp);
            this.groupBox1.Controls.Add(this.progressBarVerticalS2);
            this.groupBox1.Controls.Add(this.progressBarVerticalS1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // progressBarVerticalS5
            // 
            resources.ApplyResources(this.progressBarVerticalS5, "progressBarVerticalS5");
            this.progressBarVerticalS5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVerticalS5.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVerticalS5.Maximum = 20;
            this.progressBarVerticalS5.Name = "progressBarVerticalS5";
            this.progressBarVerticalS5.Step = 20;
            this.progressBarVerticalS5.Value = 20;
            // 
            // buttonSm
            // 
            resources.ApplyResources(this.buttonSm, "buttonSm");
            this.buttonSm.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.buttonSm.Name = "buttonSm";
            this.buttonSm.UseVisualStyleBackColor = true;
            this.buttonSm.Click += new System.EventHandler(this.buttonSp_Click);
            // 
            // progressBarVerticalS4
            // 
            resources.ApplyResources(this.progressBarVerticalS4, "progressBarVerticalS4");
            this.progressBarVerticalS4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVerticalS4.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVerticalS4.Maximum = 20;
            this.progressBarVerticalS4.Name = "progressBarVerticalS4";
            this.progressBarVerticalS4.Step = 20;
            this.progressBarVerticalS4.Value = 20;
            // 
            // textBoxS
            // 
            resources.ApplyResources(this.textBoxS, "textBoxS");
            this.textBoxS.Name = "textBoxS";
            this.textBoxS.ShortcutsEnabled = false;
            this.textBoxS.TextChanged += new System.EventHandler(this.textBoxF_TextChanged);
            this.textBoxS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxF_KeyPress);
            // 
            // progressBarVerticalS3
            // 
            resources.ApplyResources(this.progressBarVerticalS3, "progressBarVerticalS3");
            this.progressBarVerticalS3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVerticalS3.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVerticalS3.Maximum = 20;
            this.progressBarVerticalS3.Name = "progressBarVerticalS3";
            this.progressBarVerticalS3.Step = 20;
            this.progressBarVerticalS3.Value = 20;
            // 
            // buttonSp
            // 
            resources.ApplyResources(this.buttonSp, "buttonSp");
            this.buttonSp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.buttonSp.Name = "buttonSp";
            this.buttonSp.UseVisualStyleBackColor = true;
            this.buttonSp.Click += new System.EventHandler(this.buttonSp_Click);
            // 
            // progressBarVerticalS2
            // 
            resources.ApplyResources(this.progressBarVerticalS2, "progressBarVerticalS2");
            this.progressBarVerticalS2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVerticalS2.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVerticalS2.Maximum = 20;
            this.progressBarVerticalS2.Name = "progressBarVerticalS2";
            this.progressBarVerticalS2.Step = 20;
            this.progressBarVerticalS2.Value = 20;
            // 
            // progressBarVerticalS1
            // 
            resources.ApplyResources(this.progressBarVerticalS1, "progressBarVerticalS1");
            this.progressBarVerticalS1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.progressBarVerticalS1.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.progressBarVerticalS1.Maximum = 20;
            this.progressBarVerticalS1.Name = "progressBarVerticalS1";
            this.progressBarVerticalS1.Step = 20;
            this.progressBarVerticalS1.Value = 20;
            // 
            // Form_H_FoceDitail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_Foce);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_H_FoceDitail";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form_H_FoceDitail_Load);
            this.groupBox_Foce.ResumeLayout(false);
            this.groupBox_Foce.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
        private System.Diagnostics.Process process1;
        private ProgressBarVertical progressBarVertical_L5;
        private ProgressBarVertical progressBarVertical_L4;
        private ProgressBarVertical progressBarVertical_L3;
        private ProgressBarVertical progressBarVertical_L2;
        private ProgressBarVertical progressBarVertical_L1;
        private System.Windows.Forms.GroupBox groupBox_Foce;
        private System.Windows.Forms.Button button_Fm;
        private System.Windows.Forms.TextBox textBoxF;
        private System.Windows.Forms.Button button_Fp;
        private System.Windows.Forms.GroupBox groupBox1;
        private ProgressBarVertical progressBarVerticalS5;
        private System.Windows.Forms.Button buttonSm;
        private ProgressBarVertical progressBarVerticalS4;
        private System.Windows.Forms.TextBox textBoxS;
        private ProgressBarVertical progressBarVerticalS3;
        private System.Windows.Forms.Button buttonSp;
        private ProgressBarVertical progressBarVerticalS2;
        private ProgressBarVertical progressBarVerticalS1;
    }
}
