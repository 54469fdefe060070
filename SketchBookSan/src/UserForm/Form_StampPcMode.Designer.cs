namespace SketchBookSan.UserForm
{
    partial class Form_StampPcMode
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
            this.label_Status = new System.Windows.Forms.Label();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Pause = new System.Windows.Forms.Button();
            this.button_ReStart = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(12, 14);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(440, 12);
            this.label_Status.TabIndex = 0;
            // 
            // button_Start
            // 
            this.button_Start.Location = new System.Drawing.Point(12, 40);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(80, 30);
            this.button_Start.TabIndex = 1;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Pause
            // 
            this.button_Pause.Location = new System.Drawing.Point(100, 40);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(80, 30);
            this.button_Pause.TabIndex = 2;
            this.button_Pause.Text = "Pause";
            this.button_Pause.UseVisualStyleBackColor = true;
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // button_ReStart
            // 
            this.button_ReStart.Location = new System.Drawing.Point(188, 40);
            this.button_ReStart.Name = "button_ReStart";
            this.button_ReStart.Size = new System.Drawing.Size(80, 30);
            this.button_ReStart.TabIndex = 3;
            this.button_ReStart.Text = "Restart";
            this.button_ReStart.UseVisualStyleBackColor = true;
            this.button_ReStart.Click += new System.EventHandler(this.button_ReStart_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Location = new System.Drawing.Point(276, 40);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(80, 30);
            this.button_Stop.TabIndex = 4;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(372, 72);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(80, 30);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Status
            // 
            this.timer_Status.Interval = 200;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // Form_StampPcMode
            // 
            this.ClientSize = new System.Drawing.Size(464, 110);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Pause);
            this.Controls.Add(this.button_ReStart);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_StampPcMode";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "PC Mode";
            this.Load += new System.EventHandler(this.Form_StampPcMode_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.Button button_ReStart;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_Status;
    }
}
