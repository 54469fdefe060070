namespace SketchBookSan.UserForm
{
    partial class MessageBoxU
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
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_Mess = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Location = new System.Drawing.Point(20, 20);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(32, 32);
            this.pictureBox_Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label_Mess
            // 
            this.label_Mess.Location = new System.Drawing.Point(70, 15);
            this.label_Mess.Name = "label_Mess";
            this.label_Mess.Size = new System.Drawing.Size(330, 60);
            this.label_Mess.Text = "";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(110, 88);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(210, 88);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // MessageBoxU
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(420, 130);
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.label_Mess);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Load += new System.EventHandler(this.MessageBoxU_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Label label_Mess;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
