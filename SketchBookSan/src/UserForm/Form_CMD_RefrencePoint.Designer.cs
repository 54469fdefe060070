namespace SketchBookSan.UserForm
{
    partial class Form_CMD_RefrencePoint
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radioButton_TL = new System.Windows.Forms.RadioButton();
            this.radioButton_TC = new System.Windows.Forms.RadioButton();
            this.radioButton_TR = new System.Windows.Forms.RadioButton();
            this.radioButton_ML = new System.Windows.Forms.RadioButton();
            this.radioButton_MC = new System.Windows.Forms.RadioButton();
            this.radioButton_MR = new System.Windows.Forms.RadioButton();
            this.radioButton_BL = new System.Windows.Forms.RadioButton();
            this.radioButton_BC = new System.Windows.Forms.RadioButton();
            this.radioButton_BR = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton_TL
            // 
            this.radioButton_TL.Location = new System.Drawing.Point(20, 15);
            this.radioButton_TL.Name = "radioButton_TL";
            this.radioButton_TL.Size = new System.Drawing.Size(60, 26);
            this.radioButton_TL.TabIndex = 0;
            this.radioButton_TL.Text = "TL";
            // 
            // radioButton_TC
            // 
            this.radioButton_TC.Location = new System.Drawing.Point(90, 15);
            this.radioButton_TC.Name = "radioButton_TC";
            this.radioButton_TC.Size = new System.Drawing.Size(60, 26);
            this.radioButton_TC.TabIndex = 1;
            this.radioButton_TC.Text = "TC";
            // 
            // radioButton_TR
            // 
            this.radioButton_TR.Location = new System.Drawing.Point(160, 15);
            this.radioButton_TR.Name = "radioButton_TR";
            this.radioButton_TR.Size = new System.Drawing.Size(60, 26);
            this.radioButton_TR.TabIndex = 2;
            this.radioButton_TR.Text = "TR";
            // 
            // radioButton_ML
            // 
            this.radioButton_ML.Location = new System.Drawing.Point(20, 49);
            this.radioButton_ML.Name = "radioButton_ML";
            this.radioButton_ML.Size = new System.Drawing.Size(60, 26);
            this.radioButton_ML.TabIndex = 3;
            this.radioButton_ML.Text = "ML";
            // 
            // radioButton_MC
            // 
            this.radioButton_MC.Location = new System.Drawing.Point(90, 49);
            this.radioButton_MC.Name = "radioButton_MC";
            this.radioButton_MC.Size = new System.Drawing.Size(60, 26);
            this.radioButton_MC.TabIndex = 4;
            this.radioButton_MC.Text = "MC";
            // 
            // radioButton_MR
            // 
            this.radioButton_MR.Location = new System.Drawing.Point(160, 49);
            this.radioButton_MR.Name = "radioButton_MR";
            this.radioButton_MR.Size = new System.Drawing.Size(60, 26);
            this.radioButton_MR.TabIndex = 5;
            this.radioButton_MR.Text = "MR";
            // 
            // radioButton_BL
            // 
            this.radioButton_BL.Location = new System.Drawing.Point(20, 83);
            this.radioButton_BL.Name = "radioButton_BL";
            this.radioButton_BL.Size = new System.Drawing.Size(60, 26);
            this.radioButton_BL.TabIndex = 6;
            this.radioButton_BL.Text = "BL";
            // 
            // radioButton_BC
            // 
            this.radioButton_BC.Location = new System.Drawing.Point(90, 83);
            this.radioButton_BC.Name = "radioButton_BC";
            this.radioButton_BC.Size = new System.Drawing.Size(60, 26);
            this.radioButton_BC.TabIndex = 7;
            this.radioButton_BC.Text = "BC";
            // 
            // radioButton_BR
            // 
            this.radioButton_BR.Location = new System.Drawing.Point(160, 83);
            this.radioButton_BR.Name = "radioButton_BR";
            this.radioButton_BR.Size = new System.Drawing.Size(60, 26);
            this.radioButton_BR.TabIndex = 8;
            this.radioButton_BR.Text = "BR";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(20, 120);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 9;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(120, 120);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 10;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_CMD_RefrencePoint
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(232, 165);
            this.Controls.Add(this.radioButton_TL);
            this.Controls.Add(this.radioButton_TC);
            this.Controls.Add(this.radioButton_TR);
            this.Controls.Add(this.radioButton_ML);
            this.Controls.Add(this.radioButton_MC);
            this.Controls.Add(this.radioButton_MR);
            this.Controls.Add(this.radioButton_BL);
            this.Controls.Add(this.radioButton_BC);
            this.Controls.Add(this.radioButton_BR);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_RefrencePoint";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Reference point";
            this.Load += new System.EventHandler(this.Form_CMD_RefrencePoint_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_TL;
        private System.Windows.Forms.RadioButton radioButton_TC;
        private System.Windows.Forms.RadioButton radioButton_TR;
        private System.Windows.Forms.RadioButton radioButton_ML;
        private System.Windows.Forms.RadioButton radioButton_MC;
        private System.Windows.Forms.RadioButton radioButton_MR;
        private System.Windows.Forms.RadioButton radioButton_BL;
        private System.Windows.Forms.RadioButton radioButton_BC;
        private System.Windows.Forms.RadioButton radioButton_BR;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
