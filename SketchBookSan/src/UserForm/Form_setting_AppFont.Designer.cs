namespace SketchBookSan.UserForm
{
    partial class Form_setting_AppFont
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
            this.label_PcFontName = new System.Windows.Forms.Label();
            this.comboBox_PcFontName = new System.Windows.Forms.ComboBox();
            this.label_PcFontNameEnglish = new System.Windows.Forms.Label();
            this.comboBox_PcFontNameEnglish = new System.Windows.Forms.ComboBox();
            this.label_PcFontStyle = new System.Windows.Forms.Label();
            this.comboBox_PcFontStyle = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_PcFontName
            // 
            this.label_PcFontName.AutoSize = true;
            this.label_PcFontName.Location = new System.Drawing.Point(12, 16);
            this.label_PcFontName.Name = "label_PcFontName";
            this.label_PcFontName.Size = new System.Drawing.Size(100, 12);
            this.label_PcFontName.TabIndex = 0;
            this.label_PcFontName.Text = "Font";
            // 
            // comboBox_PcFontName
            // 
            this.comboBox_PcFontName.FormattingEnabled = true;
            this.comboBox_PcFontName.Location = new System.Drawing.Point(120, 12);
            this.comboBox_PcFontName.Name = "comboBox_PcFontName";
            this.comboBox_PcFontName.Size = new System.Drawing.Size(212, 20);
            this.comboBox_PcFontName.TabIndex = 1;
            this.comboBox_PcFontName.SelectedIndexChanged += new System.EventHandler(this.comboBox_PcFontName_SelectedIndexChanged);
            // 
            // label_PcFontNameEnglish
            // 
            this.label_PcFontNameEnglish.AutoSize = true;
            this.label_PcFontNameEnglish.Location = new System.Drawing.Point(12, 46);
            this.label_PcFontNameEnglish.Name = "label_PcFontNameEnglish";
            this.label_PcFontNameEnglish.Size = new System.Drawing.Size(100, 12);
            this.label_PcFontNameEnglish.TabIndex = 2;
            this.label_PcFontNameEnglish.Text = "Font (English)";
            // 
            // comboBox_PcFontNameEnglish
            // 
            this.comboBox_PcFontNameEnglish.FormattingEnabled = true;
            this.comboBox_PcFontNameEnglish.Location = new System.Drawing.Point(120, 42);
            this.comboBox_PcFontNameEnglish.Name = "comboBox_PcFontNameEnglish";
            this.comboBox_PcFontNameEnglish.Size = new System.Drawing.Size(212, 20);
            this.comboBox_PcFontNameEnglish.TabIndex = 3;
            // 
            // label_PcFontStyle
            // 
            this.label_PcFontStyle.AutoSize = true;
            this.label_PcFontStyle.Location = new System.Drawing.Point(12, 76);
            this.label_PcFontStyle.Name = "label_PcFontStyle";
            this.label_PcFontStyle.Size = new System.Drawing.Size(100, 12);
            this.label_PcFontStyle.TabIndex = 4;
            this.label_PcFontStyle.Text = "Style";
            // 
            // comboBox_PcFontStyle
            // 
            this.comboBox_PcFontStyle.FormattingEnabled = true;
            this.comboBox_PcFontStyle.Location = new System.Drawing.Point(120, 72);
            this.comboBox_PcFontStyle.Name = "comboBox_PcFontStyle";
            this.comboBox_PcFontStyle.Size = new System.Drawing.Size(212, 20);
            this.comboBox_PcFontStyle.TabIndex = 5;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(124, 110);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(232, 110);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_setting_AppFont
            // 
            this.ClientSize = new System.Drawing.Size(344, 150);
            this.Controls.Add(this.label_PcFontName);
            this.Controls.Add(this.comboBox_PcFontName);
            this.Controls.Add(this.label_PcFontNameEnglish);
            this.Controls.Add(this.comboBox_PcFontNameEnglish);
            this.Controls.Add(this.label_PcFontStyle);
            this.Controls.Add(this.comboBox_PcFontStyle);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_AppFont";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Font";
            this.Load += new System.EventHandler(this.Form_setting_AppFont_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_PcFontName;
        private System.Windows.Forms.ComboBox comboBox_PcFontName;
        private System.Windows.Forms.Label label_PcFontNameEnglish;
        private System.Windows.Forms.ComboBox comboBox_PcFontNameEnglish;
        private System.Windows.Forms.Label label_PcFontStyle;
        private System.Windows.Forms.ComboBox comboBox_PcFontStyle;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
