namespace SketchBookSan.UserForm
{
    partial class Form_ConectingWIfi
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
            this.progressBar_TcpConecting = new System.Windows.Forms.ProgressBar();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.timer_Ping = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar_TcpConecting
            // 
            this.progressBar_TcpConecting.Location = new System.Drawing.Point(12, 16);
            this.progressBar_TcpConecting.Name = "progressBar_TcpConecting";
            this.progressBar_TcpConecting.Size = new System.Drawing.Size(320, 24);
            this.progressBar_TcpConecting.TabIndex = 0;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(232, 60);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 1;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // timer_Ping
            // 
            this.timer_Ping.Interval = 1000;
            this.timer_Ping.Tick += new System.EventHandler(this.timer_Ping_Tick);
            // 
            // Form_ConectingWIfi
            // 
            this.ClientSize = new System.Drawing.Size(344, 100);
            this.Controls.Add(this.progressBar_TcpConecting);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ConectingWIfi";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "WIFI Connecting";
            this.Load += new System.EventHandler(this.Form_ConectingWIfi_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.ProgressBar progressBar_TcpConecting;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Timer timer_Ping;
    }
}
