namespace SketchBookSan.UserForm
{
    partial class Form_serial_setting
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
            this.button_Serial1 = new System.Windows.Forms.Button();
            this.label_Serial1 = new System.Windows.Forms.Label();
            this.button_Serial2 = new System.Windows.Forms.Button();
            this.label_Serial2 = new System.Windows.Forms.Label();
            this.button_Serial3 = new System.Windows.Forms.Button();
            this.label_Serial3 = new System.Windows.Forms.Label();
            this.button_Serial4 = new System.Windows.Forms.Button();
            this.label_Serial4 = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Serial1
            // 
            this.button_Serial1.Location = new System.Drawing.Point(12, 12);
            this.button_Serial1.Name = "button_Serial1";
            this.button_Serial1.Size = new System.Drawing.Size(100, 30);
            this.button_Serial1.TabIndex = 0;
            this.button_Serial1.Text = "Serial 1";
            this.button_Serial1.UseVisualStyleBackColor = true;
            this.button_Serial1.Click += new System.EventHandler(this.button_Serial_Click);
            // 
            // label_Serial1
            // 
            this.label_Serial1.AutoSize = true;
            this.label_Serial1.Location = new System.Drawing.Point(124, 21);
            this.label_Serial1.Name = "label_Serial1";
            this.label_Serial1.Size = new System.Drawing.Size(200, 12);
            this.label_Serial1.TabIndex = 1;
            // 
            // button_Serial2
            // 
            this.button_Serial2.Location = new System.Drawing.Point(12, 50);
            this.button_Serial2.Name = "button_Serial2";
            this.button_Serial2.Size = new System.Drawing.Size(100, 30);
            this.button_Serial2.TabIndex = 2;
            this.button_Serial2.Text = "Serial 2";
            this.button_Serial2.UseVisualStyleBackColor = true;
            this.button_Serial2.Click += new System.EventHandler(this.button_Serial_Click);
            // 
            // label_Serial2
            // 
            this.label_Serial2.AutoSize = true;
            this.label_Serial2.Location = new System.Drawing.Point(124, 59);
            this.label_Serial2.Name = "label_Serial2";
            this.label_Serial2.Size = new System.Drawing.Size(200, 12);
            this.label_Serial2.TabIndex = 3;
            // 
            // button_Serial3
            // 
            this.button_Serial3.Location = new System.Drawing.Point(12, 88);
            this.button_Serial3.Name = "button_Serial3";
            this.button_Serial3.Size = new System.Drawing.Size(100, 30);
            this.button_Serial3.TabIndex = 4;
            this.button_Serial3.Text = "Serial 3";
            this.button_Serial3.UseVisualStyleBackColor = true;
            this.button_Serial3.Click += new System.EventHandler(this.button_Serial_Click);
            // 
            // label_Serial3
            // 
            this.label_Serial3.AutoSize = true;
            this.label_Serial3.Location = new System.Drawing.Point(124, 97);
            this.label_Serial3.Name = "label_Serial3";
            this.label_Serial3.Size = new System.Drawing.Size(200, 12);
            this.label_Serial3.TabIndex = 5;
            // 
            // button_Serial4
            // 
            this.button_Serial4.Location = new System.Drawing.Point(12, 126);
            this.button_Serial4.Name = "button_Serial4";
            this.button_Serial4.Size = new System.Drawing.Size(100, 30);
            this.button_Serial4.TabIndex = 6;
            this.button_Serial4.Text = "Serial 4";
            this.button_Serial4.UseVisualStyleBackColor = true;
            this.button_Serial4.Click += new System.EventHandler(this.button_Serial_Click);
            // 
            // label_Serial4
            // 
            this.label_Serial4.AutoSize = true;
            this.label_Serial4.Location = new System.Drawing.Point(124, 135);
            this.label_Serial4.Name = "label_Serial4";
            this.label_Serial4.Size = new System.Drawing.Size(200, 12);
            this.label_Serial4.TabIndex = 7;
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(232, 170);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 8;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_serial_setting
            // 
            this.ClientSize = new System.Drawing.Size(344, 210);
            this.Controls.Add(this.button_Serial1);
            this.Controls.Add(this.label_Serial1);
            this.Controls.Add(this.button_Serial2);
            this.Controls.Add(this.label_Serial2);
            this.Controls.Add(this.button_Serial3);
            this.Controls.Add(this.label_Serial3);
            this.Controls.Add(this.button_Serial4);
            this.Controls.Add(this.label_Serial4);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_serial_setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Serial";
            this.Load += new System.EventHandler(this.Form_serial_setting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Serial1;
        private System.Windows.Forms.Label label_Serial1;
        private System.Windows.Forms.Button button_Serial2;
        private System.Windows.Forms.Label label_Serial2;
        private System.Windows.Forms.Button button_Serial3;
        private System.Windows.Forms.Label label_Serial3;
        private System.Windows.Forms.Button button_Serial4;
        private System.Windows.Forms.Label label_Serial4;
        private System.Windows.Forms.Button button_Close;
    }
}
