namespace SketchBookSan.UserForm
{
    partial class Form_setting_SkecthSan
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
            this.label_SampMode = new System.Windows.Forms.Label();
            this.comboBox_SampMode = new System.Windows.Forms.ComboBox();
            this.label_DashBoardFontSize = new System.Windows.Forms.Label();
            this.comboBox_DashBoardFontSize = new System.Windows.Forms.ComboBox();
            this.label_BmpZoomSize = new System.Windows.Forms.Label();
            this.comboBox_BmpZoomSize = new System.Windows.Forms.ComboBox();
            this.checkBox_StarScreen = new System.Windows.Forms.CheckBox();
            this.checkBox_StartToolUpdate = new System.Windows.Forms.CheckBox();
            this.checkBox_UseParamLatestRead = new System.Windows.Forms.CheckBox();
            this.checkBox_StampViewSwipe = new System.Windows.Forms.CheckBox();
            this.checkBox_BaecodeDispSquare = new System.Windows.Forms.CheckBox();
            this.checkBox_BarCodeClearWhenStampEnd = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_SampMode
            // 
            this.label_SampMode.AutoSize = true;
            this.label_SampMode.Location = new System.Drawing.Point(12, 16);
            this.label_SampMode.Name = "label_SampMode";
            this.label_SampMode.Size = new System.Drawing.Size(120, 12);
            this.label_SampMode.TabIndex = 0;
            this.label_SampMode.Text = "Marking mode";
            // 
            // comboBox_SampMode
            // 
            this.comboBox_SampMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SampMode.FormattingEnabled = true;
            this.comboBox_SampMode.Location = new System.Drawing.Point(180, 12);
            this.comboBox_SampMode.Name = "comboBox_SampMode";
            this.comboBox_SampMode.Size = new System.Drawing.Size(152, 20);
            this.comboBox_SampMode.TabIndex = 1;
            // 
            // label_DashBoardFontSize
            // 
            this.label_DashBoardFontSize.AutoSize = true;
            this.label_DashBoardFontSize.Location = new System.Drawing.Point(12, 46);
            this.label_DashBoardFontSize.Name = "label_DashBoardFontSize";
            this.label_DashBoardFontSize.Size = new System.Drawing.Size(120, 12);
            this.label_DashBoardFontSize.TabIndex = 2;
            this.label_DashBoardFontSize.Text = "List font size";
            // 
            // comboBox_DashBoardFontSize
            // 
            this.comboBox_DashBoardFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DashBoardFontSize.FormattingEnabled = true;
            this.comboBox_DashBoardFontSize.Location = new System.Drawing.Point(180, 42);
            this.comboBox_DashBoardFontSize.Name = "comboBox_DashBoardFontSize";
            this.comboBox_DashBoardFontSize.Size = new System.Drawing.Size(152, 20);
            this.comboBox_DashBoardFontSize.TabIndex = 3;
            // 
            // label_BmpZoomSize
            // 
            this.label_BmpZoomSize.AutoSize = true;
            this.label_BmpZoomSize.Location = new System.Drawing.Point(12, 76);
            this.label_BmpZoomSize.Name = "label_BmpZoomSize";
            this.label_BmpZoomSize.Size = new System.Drawing.Size(120, 12);
            this.label_BmpZoomSize.TabIndex = 4;
            this.label_BmpZoomSize.Text = "Zoom step";
            // 
            // comboBox_BmpZoomSize
            // 
            this.comboBox_BmpZoomSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BmpZoomSize.FormattingEnabled = true;
            this.comboBox_BmpZoomSize.Location = new System.Drawing.Point(180, 72);
            this.comboBox_BmpZoomSize.Name = "comboBox_BmpZoomSize";
            this.comboBox_BmpZoomSize.Size = new System.Drawing.Size(152, 20);
            this.comboBox_BmpZoomSize.TabIndex = 5;
            // 
            // checkBox_StarScreen
            // 
            this.checkBox_StarScreen.Location = new System.Drawing.Point(12, 104);
            this.checkBox_StarScreen.Name = "checkBox_StarScreen";
            this.checkBox_StarScreen.Size = new System.Drawing.Size(320, 20);
            this.checkBox_StarScreen.TabIndex = 6;
            this.checkBox_StarScreen.Text = "Start screen";
            this.checkBox_StarScreen.UseVisualStyleBackColor = true;
            // 
            // checkBox_StartToolUpdate
            // 
            this.checkBox_StartToolUpdate.Location = new System.Drawing.Point(12, 130);
            this.checkBox_StartToolUpdate.Name = "checkBox_StartToolUpdate";
            this.checkBox_StartToolUpdate.Size = new System.Drawing.Size(320, 20);
            this.checkBox_StartToolUpdate.TabIndex = 7;
            this.checkBox_StartToolUpdate.Text = "Read the tool at start";
            this.checkBox_StartToolUpdate.UseVisualStyleBackColor = true;
            // 
            // checkBox_UseParamLatestRead
            // 
            this.checkBox_UseParamLatestRead.Location = new System.Drawing.Point(12, 156);
            this.checkBox_UseParamLatestRead.Name = "checkBox_UseParamLatestRead";
            this.checkBox_UseParamLatestRead.Size = new System.Drawing.Size(320, 20);
            this.checkBox_UseParamLatestRead.TabIndex = 8;
            this.checkBox_UseParamLatestRead.Text = "Use the latest parameters";
            this.checkBox_UseParamLatestRead.UseVisualStyleBackColor = true;
            // 
            // checkBox_StampViewSwipe
            // 
            this.checkBox_StampViewSwipe.Location = new System.Drawing.Point(12, 182);
            this.checkBox_StampViewSwipe.Name = "checkBox_StampViewSwipe";
            this.checkBox_StampViewSwipe.Size = new System.Drawing.Size(320, 20);
            this.checkBox_StampViewSwipe.TabIndex = 9;
            this.checkBox_StampViewSwipe.Text = "Swipe the view";
            this.checkBox_StampViewSwipe.UseVisualStyleBackColor = true;
            // 
            // checkBox_BaecodeDispSquare
            // 
            this.checkBox_BaecodeDispSquare.Location = new System.Drawing.Point(12, 208);
            this.checkBox_BaecodeDispSquare.Name = "checkBox_BaecodeDispSquare";
            this.checkBox_BaecodeDispSquare.Size = new System.Drawing.Size(320, 20);
            this.checkBox_BaecodeDispSquare.TabIndex = 10;
            this.checkBox_BaecodeDispSquare.Text = "2D code as squares";
            this.checkBox_BaecodeDispSquare.UseVisualStyleBackColor = true;
            // 
            // checkBox_BarCodeClearWhenStampEnd
            // 
            this.checkBox_BarCodeClearWhenStampEnd.Location = new System.Drawing.Point(12, 234);
            this.checkBox_BarCodeClearWhenStampEnd.Name = "checkBox_BarCodeClearWhenStampEnd";
            this.checkBox_BarCodeClearWhenStampEnd.Size = new System.Drawing.Size(320, 20);
            this.checkBox_BarCodeClearWhenStampEnd.TabIndex = 11;
            this.checkBox_BarCodeClearWhenStampEnd.Text = "Clear barcodes after marking";
            this.checkBox_BarCodeClearWhenStampEnd.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(124, 290);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 12;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(232, 290);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_setting_SkecthSan
            // 
            this.ClientSize = new System.Drawing.Size(344, 330);
            this.Controls.Add(this.label_SampMode);
            this.Controls.Add(this.comboBox_SampMode);
            this.Controls.Add(this.label_DashBoardFontSize);
            this.Controls.Add(this.comboBox_DashBoardFontSize);
            this.Controls.Add(this.label_BmpZoomSize);
            this.Controls.Add(this.comboBox_BmpZoomSize);
            this.Controls.Add(this.checkBox_StarScreen);
            this.Controls.Add(this.checkBox_StartToolUpdate);
            this.Controls.Add(this.checkBox_UseParamLatestRead);
            this.Controls.Add(this.checkBox_StampViewSwipe);
            this.Controls.Add(this.checkBox_BaecodeDispSquare);
            this.Controls.Add(this.checkBox_BarCodeClearWhenStampEnd);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_SkecthSan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "SketchBookSan Setting";
            this.Load += new System.EventHandler(this.Form_setting_SkecthSan_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_SampMode;
        private System.Windows.Forms.ComboBox comboBox_SampMode;
        private System.Windows.Forms.Label label_DashBoardFontSize;
        private System.Windows.Forms.ComboBox comboBox_DashBoardFontSize;
        private System.Windows.Forms.Label label_BmpZoomSize;
        private System.Windows.Forms.ComboBox comboBox_BmpZoomSize;
        private System.Windows.Forms.CheckBox checkBox_StarScreen;
        private System.Windows.Forms.CheckBox checkBox_StartToolUpdate;
        private System.Windows.Forms.CheckBox checkBox_UseParamLatestRead;
        private System.Windows.Forms.CheckBox checkBox_StampViewSwipe;
        private System.Windows.Forms.CheckBox checkBox_BaecodeDispSquare;
        private System.Windows.Forms.CheckBox checkBox_BarCodeClearWhenStampEnd;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
