namespace SketchBookSan.UserForm
{
    partial class Form_setting_Clock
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
            this.label_PcTime = new System.Windows.Forms.Label();
            this.label_MbTime = new System.Windows.Forms.Label();
            this.button_Read = new System.Windows.Forms.Button();
            this.dateTimePicker_Set = new System.Windows.Forms.DateTimePicker();
            this.button_Set = new System.Windows.Forms.Button();
            this.button_SetPcTime = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_Clock = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_PcTime
            // 
            this.label_PcTime.AutoSize = true;
            this.label_PcTime.Location = new System.Drawing.Point(12, 12);
            this.label_PcTime.Name = "label_PcTime";
            this.label_PcTime.Size = new System.Drawing.Size(220, 12);
            this.label_PcTime.TabIndex = 0;
            // 
            // label_MbTime
            // 
            this.label_MbTime.AutoSize = true;
            this.label_MbTime.Location = new System.Drawing.Point(12, 36);
            this.label_MbTime.Name = "label_MbTime";
            this.label_MbTime.Size = new System.Drawing.Size(220, 12);
            this.label_MbTime.TabIndex = 1;
            // 
            // button_Read
            // 
            this.button_Read.Location = new System.Drawing.Point(232, 24);
            this.button_Read.Name = "button_Read";
            this.button_Read.Size = new System.Drawing.Size(100, 30);
            this.button_Read.TabIndex = 2;
            this.button_Read.Text = "Read";
            this.button_Read.UseVisualStyleBackColor = true;
            this.button_Read.Click += new System.EventHandler(this.button_Read_Click);
            // 
            // dateTimePicker_Set
            // 
            this.dateTimePicker_Set.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePicker_Set.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Set.Location = new System.Drawing.Point(12, 66);
            this.dateTimePicker_Set.Name = "dateTimePicker_Set";
            this.dateTimePicker_Set.Size = new System.Drawing.Size(212, 25);
            this.dateTimePicker_Set.TabIndex = 3;
            // 
            // button_Set
            // 
            this.button_Set.Location = new System.Drawing.Point(232, 64);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(100, 30);
            this.button_Set.TabIndex = 4;
            this.button_Set.Text = "Set";
            this.button_Set.UseVisualStyleBackColor = true;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // button_SetPcTime
            // 
            this.button_SetPcTime.Location = new System.Drawing.Point(12, 100);
            this.button_SetPcTime.Name = "button_SetPcTime";
            this.button_SetPcTime.Size = new System.Drawing.Size(212, 30);
            this.button_SetPcTime.TabIndex = 5;
            this.button_SetPcTime.Text = "Set PC time";
            this.button_SetPcTime.UseVisualStyleBackColor = true;
            this.button_SetPcTime.Click += new System.EventHandler(this.button_SetPcTime_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(232, 130);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Clock
            // 
            this.timer_Clock.Interval = 500;
            this.timer_Clock.Tick += new System.EventHandler(this.timer_Clock_Tick);
            // 
            // Form_setting_Clock
            // 
            this.ClientSize = new System.Drawing.Size(344, 170);
            this.Controls.Add(this.label_PcTime);
            this.Controls.Add(this.label_MbTime);
            this.Controls.Add(this.button_Read);
            this.Controls.Add(this.dateTimePicker_Set);
            this.Controls.Add(this.button_Set);
            this.Controls.Add(this.button_SetPcTime);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setting_Clock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Clock";
            this.Load += new System.EventHandler(this.Form_setting_Clock_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_PcTime;
        private System.Windows.Forms.Label label_MbTime;
        private System.Windows.Forms.Button button_Read;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Set;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.Button button_SetPcTime;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_Clock;
    }
}
