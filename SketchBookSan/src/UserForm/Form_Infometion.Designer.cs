namespace SketchBookSan.UserForm
{
    partial class Form_Infometion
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
            this.components = new System.ComponentModel.Container();
            this.textBox_Info = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.timer_Info = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // textBox_Info
            // 
            this.textBox_Info.Multiline = true;
            this.textBox_Info.ReadOnly = true;
            this.textBox_Info.Location = new System.Drawing.Point(12, 12);
            this.textBox_Info.Name = "textBox_Info";
            this.textBox_Info.Size = new System.Drawing.Size(400, 156);
            this.textBox_Info.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(312, 180);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // timer_Info
            // 
            this.timer_Info.Interval = 500;
            this.timer_Info.Tick += new System.EventHandler(this.timer_Info_Tick);
            // 
            // Form_Infometion
            // 
            this.ClientSize = new System.Drawing.Size(424, 220);
            this.Controls.Add(this.textBox_Info);
            this.Controls.Add(this.button_OK);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Infometion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Information";
            this.Load += new System.EventHandler(this.Form_Infometion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_Maintenance.Form_Infometion_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Info;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Timer timer_Info;
    }
}
