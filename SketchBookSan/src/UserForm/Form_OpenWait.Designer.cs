namespace SketchBookSan.UserForm
{
    partial class Form_OpenWait
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Message = new System.Windows.Forms.Label();
            this.progressBar_File = new System.Windows.Forms.ProgressBar();
            this.progressBar_All = new System.Windows.Forms.ProgressBar();
            this.button_Stop = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Message
            // 
            this.label_Message.Location = new System.Drawing.Point(12, 12);
            this.label_Message.Name = "label_Message";
            this.label_Message.Size = new System.Drawing.Size(360, 40);
            this.label_Message.TabIndex = 0;
            this.label_Message.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar_File
            // 
            this.progressBar_File.Location = new System.Drawing.Point(12, 60);
            this.progressBar_File.Name = "progressBar_File";
            this.progressBar_File.Size = new System.Drawing.Size(360, 16);
            this.progressBar_File.TabIndex = 1;
            // 
            // progressBar_All
            // 
            this.progressBar_All.Location = new System.Drawing.Point(12, 84);
            this.progressBar_All.Name = "progressBar_All";
            this.progressBar_All.Size = new System.Drawing.Size(360, 16);
            this.progressBar_All.TabIndex = 2;
            // 
            // button_Stop
            // 
            this.button_Stop.Location = new System.Drawing.Point(147, 110);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(90, 28);
            this.button_Stop.TabIndex = 3;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_OpenWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 150);
            this.ControlBox = false;
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.progressBar_All);
            this.Controls.Add(this.progressBar_File);
            this.Controls.Add(this.label_Message);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Form_OpenWait";
            this.ShowInTaskbar = false;
            this.Text = "Please wait";
            this.Load += new System.EventHandler(this.Form_OpenWait_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Message;
        private System.Windows.Forms.ProgressBar progressBar_File;
        private System.Windows.Forms.ProgressBar progressBar_All;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Timer timer1;
    }
}
