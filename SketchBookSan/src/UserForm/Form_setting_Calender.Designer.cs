namespace SketchBookSan.UserForm
{
    partial class Form_setting_Calender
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
            this.dataGridView_Calender = new System.Windows.Forms.DataGridView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Calender)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Calender
            // 
            this.dataGridView_Calender.AllowUserToAddRows = false;
            this.dataGridView_Calender.AllowUserToDeleteRows = false;
            this.dataGridView_Calender.RowHeadersVisible = false;
            this.dataGridView_Calender.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_Calender.Name = "dataGridView_Calender";
            this.dataGridView_Calender.Size = new System.Drawing.Size(560, 188);
            this.dataGridView_Calender.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(364, 210);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(472, 210);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_setting_Calender
            // 
            this.ClientSize = new System.Drawing.Size(584, 250);
            this.Controls.Add(this.dataGridView_Calender);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_Calender";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Calendar";
            this.Load += new System.EventHandler(this.Form_setting_Calender_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Calender)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView_Calender;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
