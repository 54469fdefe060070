namespace SketchBookSan.UserForm
{
    partial class Form_setting_UserList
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
            this.dataGridView_User = new System.Windows.Forms.DataGridView();
            this.checkBox_StartPasswors = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_User)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_User
            // 
            this.dataGridView_User.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_User.Name = "dataGridView_User";
            this.dataGridView_User.Size = new System.Drawing.Size(400, 220);
            this.dataGridView_User.TabIndex = 0;
            // 
            // checkBox_StartPasswors
            // 
            this.checkBox_StartPasswors.Location = new System.Drawing.Point(12, 240);
            this.checkBox_StartPasswors.Name = "checkBox_StartPasswors";
            this.checkBox_StartPasswors.Size = new System.Drawing.Size(300, 20);
            this.checkBox_StartPasswors.TabIndex = 1;
            this.checkBox_StartPasswors.Text = "Password at start";
            this.checkBox_StartPasswors.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(204, 262);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(312, 262);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_setting_UserList
            // 
            this.ClientSize = new System.Drawing.Size(424, 300);
            this.Controls.Add(this.dataGridView_User);
            this.Controls.Add(this.checkBox_StartPasswors);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_UserList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "User";
            this.Load += new System.EventHandler(this.Form_setting_UserList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_User)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView_User;
        private System.Windows.Forms.CheckBox checkBox_StartPasswors;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
