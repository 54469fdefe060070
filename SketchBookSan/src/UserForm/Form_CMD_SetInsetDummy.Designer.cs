namespace SketchBookSan.UserForm
{
    partial class Form_CMD_SetInsetDummy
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
            this.label_Dummy = new System.Windows.Forms.Label();
            this.textBox_Dummy = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Dummy
            // 
            this.label_Dummy.Location = new System.Drawing.Point(20, 18);
            this.label_Dummy.Name = "label_Dummy";
            this.label_Dummy.Size = new System.Drawing.Size(90, 20);
            this.label_Dummy.Text = "Dummy";
            // 
            // textBox_Dummy
            // 
            this.textBox_Dummy.Location = new System.Drawing.Point(120, 15);
            this.textBox_Dummy.Name = "textBox_Dummy";
            this.textBox_Dummy.Size = new System.Drawing.Size(160, 22);
            this.textBox_Dummy.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(60, 52);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(160, 52);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 2;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_CMD_SetInsetDummy
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(300, 95);
            this.Controls.Add(this.label_Dummy);
            this.Controls.Add(this.textBox_Dummy);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_SetInsetDummy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Insert";
            this.Load += new System.EventHandler(this.Form_CMD_SetInsetDummy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Dummy;
        private System.Windows.Forms.TextBox textBox_Dummy;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
