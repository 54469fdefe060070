namespace SketchBookSan.UserForm
{
    partial class Form_LogoList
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
            this.listBox_Logo = new System.Windows.Forms.ListBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_Logo
            // 
            this.listBox_Logo.Location = new System.Drawing.Point(15, 15);
            this.listBox_Logo.Name = "listBox_Logo";
            this.listBox_Logo.Size = new System.Drawing.Size(190, 230);
            this.listBox_Logo.TabIndex = 0;
            this.listBox_Logo.DoubleClick += new System.EventHandler(this.button_OK_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(15, 258);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(115, 258);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 2;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_LogoList
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(220, 300);
            this.Controls.Add(this.listBox_Logo);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_LogoList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Logo";
            this.Load += new System.EventHandler(this.Form_LogoList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListBox listBox_Logo;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
