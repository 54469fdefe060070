namespace SketchBookSan.UserForm
{
    partial class Form_setting_General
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
            this.label_1 = new System.Windows.Forms.Label();
            this.textBox_1 = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_1
            // 
            this.label_1.Location = new System.Drawing.Point(15, 18);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(120, 20);
            this.label_1.Text = "";
            // 
            // textBox_1
            // 
            this.textBox_1.Location = new System.Drawing.Point(140, 15);
            this.textBox_1.Name = "textBox_1";
            this.textBox_1.Size = new System.Drawing.Size(160, 22);
            this.textBox_1.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(100, 55);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(200, 55);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 2;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_setting_General
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.label_1);
            this.Controls.Add(this.textBox_1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_General";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_1;
        private System.Windows.Forms.TextBox textBox_1;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
