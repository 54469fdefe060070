namespace SketchBookSan.UserForm
{
    partial class Form_Setting_Communication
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Setting_Communication));
            this.textBox_IPAssress1 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.textBox_IPAssress2 = new System.Windows.Forms.TextBox();
            this.textBox_IPAssress3 = new System.Windows.Forms.TextBox();
            this.textBox_IPAssress4 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_IpPoart = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_wIPAssress1 = new System.Windows.Forms.TextBox();
            this.textBox_wIPAssress2 = new System.Windows.Forms.TextBox();
            this.textBox_wIPAssress3 = new System.Windows.Forms.TextBox();
            this.textBox_wIPAssress4 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.textBox_wIpPoart = new System.Windows.Forms.TextBox();
            this.button_USB = new System.Windows.Forms.Button();
            this.button_LAN = new System.Windows.Forms.Button();
            this.button_WIFI = new System.Windows.Forms.Button();
            this.button_OK2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox_IPAssress1
            // 
            resources.ApplyResources(this.textBox_IPAssress1, "textBox_IPAssress1");
            this.textBox_IPAssress1.Name = "textBox_IPAssress1";
            this.textBox_IPAssress1.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_IPAssress1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Setting_Communication_KeyUp);
            // 
            // button_Cancel
            // 
            this.button_Cancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_Cancel, "button_Cancel");
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // textBox_IPAssress2
            // 
            resources.ApplyResources(this.textBox_IPAssress2, "textBox_IPAssress2");
            this.textBox_IPAssress2.Name = "textBox_IPAssress2";
            this.textBox_IPAssress2.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_IPAssress2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // textBox_IPAssress3
            // 
            resources.ApplyResources(this.textBox_IPAssress3, "textBox_IPAssress3");
            this.textBox_IPAssress3.Name = "textBox_IPAssress3";
            this.textBox_IPAssress3.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_IPAssress3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // textBox_IPAssress4
            // 
            resources.ApplyResources(this.textBox_IPAssress4, "textBox_IPAssress4");
            this.textBox_IPAssress4.Name = "textBox_IPAssress4";
            this.textBox_IPAssress4.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_IPAssress4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_IpPoart);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // textBox_IpPoart
            // 
            resources.ApplyResources(this.textBox_IpPoart, "textBox_IpPoart");
            this.textBox_IpPoart.Name = "textBox_IpPoart";
            this.textBox_IpPoart.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_IpPoart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox_IPAssress1);
            this.groupBox4.Controls.Add(this.textBox_IPAssress2);
            this.groupBox4.Controls.Add(this.textBox_IPAssress3);
            this.groupBox4.Controls.Add(this.textBox_IPAssress4);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_wIPAssress1);
            this.groupBox2.Controls.Add(this.textBox_wIPAssress2);
            this.groupBox2.Controls.Add(this.textBox_wIPAssress3);
            this.groupBox2.Controls.Add(this.textBox_wIPAssress4);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBox_wIPAssress1
            // 
            resources.ApplyResources(this.textBox_wIPAssress1, "textBox_wIPAssress1");
            this.textBox_wIPAssress1.Name = "textBox_wIPAssress1";
            // 
            // textBox_wIPAssress2
            // 
            resources.ApplyResources(this.textBox_wIPAssress2, "textBox_wIPAssress2");
            this.textBox_wIPAssress2.Name = "textBox_wIPAssress2";
            // 
            // textBox_wIPAssress3
            // 
            resources.ApplyResources(this.textBox_wIPAssress3, "textBox_wIPAssress3");
            this.textBox_wIPAssress3.Name = "textBox_wIPAssress3";
            // 
            // textBox_wIPAssress4
            // 
            resources.ApplyResources(this.textBox_wIPAssress4, "textBox_wIPAssress4");
            this.textBox_wIPAssress4.Name = "textBox_wIPAssress4";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.textBox_wIpPoart);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // textBox_wIpPoart
            // 
            resources.ApplyResources(this.textBox_wIpPoart, "textBox_wIpPoart");
            this.textBox_wIpPoart.Name = "textBox_wIpPoart";
            this.textBox_wIpPoart.TextChanged += new System.EventHandler(this.textBox_IPAssress1_TextChanged);
            this.textBox_wIpPoart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_IPAssress1_KeyPress);
            // 
            // button_USB
            // 
            this.button_USB.BackgroundImage = global::SketchBookSan.Properties.Resources.icon11_WH_02;
            resources.ApplyResources(this.button_USB, "button_USB");
            this.button_USB.Name = "button_USB";
            this.button_USB.UseVisualStyleBackColor = true;
            this.button_USB.Click += new System.EventHandler(this.button_USB_Click);
            this.button_USB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Setting_Communication_KeyUp);
            // 
            // button_LAN
            // 
            this.button_LAN.BackgroundImage = global::SketchBookSan.Properties.Resources.icon11_WH_04;
            resources.ApplyResources(this.button_LAN, "button_LAN");
            this.button_LAN.Name = "button_LAN";
            this.button_LAN.UseVisualStyleBackColor = true;
            this.button_LAN.Click += new System.EventHandler(this.button_USB_Click);
            this.button_LAN.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Setting_Communication_KeyUp);
            // 
            // button_WIFI
            // 
            this.button_WIFI.BackgroundImage = global::SketchBookSan.Properties.Resources.icon11_WH_01;
            resources.ApplyResources(this.button_WIFI, "button_WIFI");
            this.button_WIFI.Name = "button_WIFI";
            this.button_WIFI.UseVisualStyleBackColor = true;
            this.button_WIFI.Click += new System.EventHandler(this.button_USB_Click);
            this.button_WIFI.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Setting_Communication_KeyUp);
            // 
            // button_OK2
            // 
            this.button_OK2.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_OK2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_OK2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_OK2, "button_OK2");
            this.button_OK2.Name = "button_OK2";
            this.button_OK2.UseVisualStyleBackColor = true;
            this.button_OK2.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_Setting_Communication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Cancel;
            this.Controls.Add(this.button_OK2);
            this.Controls.Add(this.button_LAN);
            this.Controls.Add(this.button_WIFI);
            this.Controls.Add(this.button_USB);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setting_Communication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.Form_Setting_Communication_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Form_Setting_Communication_KeyUp);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TextBox textBox_IPAssress1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_IPAssress2;
        private System.Windows.Forms.TextBox textBox_IPAssress3;
        private System.Windows.Forms.TextBox textBox_IPAssress4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_IpPoart;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_wIPAssress1;
        private System.Windows.Forms.TextBox textBox_wIPAssress2;
        private System.Windows.Forms.TextBox textBox_wIPAssress3;
        private System.Windows.Forms.TextBox textBox_wIPAssress4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox_wIpPoart;
        private System.Windows.Forms.Button button_USB;
        private System.Windows.Forms.Button button_LAN;
        private System.Windows.Forms.Button button_WIFI;
        private System.Windows.Forms.Button button_OK2;
    }
}
