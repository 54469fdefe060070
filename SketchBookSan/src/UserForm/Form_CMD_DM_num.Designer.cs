namespace SketchBookSan.UserForm
{
    partial class Form_CMD_DM_num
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
            this.comboBox_DM = new System.Windows.Forms.ComboBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_DM
            // 
            this.comboBox_DM.Location = new System.Drawing.Point(20, 15);
            this.comboBox_DM.Name = "comboBox_DM";
            this.comboBox_DM.Size = new System.Drawing.Size(180, 24);
            this.comboBox_DM.TabIndex = 0;
            this.comboBox_DM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DM.Items.AddRange(new object[] {"10x10", "12x12", "14x14", "16x16", "18x18", "20x20", "22x22", "24x24", "26x26", "32x32", "36x36", "40x40", "44x44", "48x48", "8x18", "8x32", "12x26", "12x36", "16x36", "16x48"});
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(20, 55);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(85, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(115, 55);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(85, 30);
            this.button_Chancel.TabIndex = 2;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_CMD_DM_num
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(220, 100);
            this.Controls.Add(this.comboBox_DM);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_DM_num";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DataMatrix";
            this.Load += new System.EventHandler(this.Form_CMD_DM_num_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBox_DM;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
