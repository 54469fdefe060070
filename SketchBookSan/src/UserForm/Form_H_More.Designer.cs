namespace SketchBookSan.UserForm
{
    partial class Form_H_More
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
            this.checkBox_Pause = new System.Windows.Forms.CheckBox();
            this.checkBox_Mirror = new System.Windows.Forms.CheckBox();
            this.checkBox_Reverse = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_Pause
            // 
            this.checkBox_Pause.Location = new System.Drawing.Point(20, 15);
            this.checkBox_Pause.Name = "checkBox_Pause";
            this.checkBox_Pause.Size = new System.Drawing.Size(200, 26);
            this.checkBox_Pause.TabIndex = 0;
            this.checkBox_Pause.Text = "Pause";
            this.checkBox_Pause.Tag = "Pause";
            this.checkBox_Pause.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Mirror
            // 
            this.checkBox_Mirror.Location = new System.Drawing.Point(20, 47);
            this.checkBox_Mirror.Name = "checkBox_Mirror";
            this.checkBox_Mirror.Size = new System.Drawing.Size(200, 26);
            this.checkBox_Mirror.TabIndex = 1;
            this.checkBox_Mirror.Text = "Mirror";
            this.checkBox_Mirror.Tag = "Mirror";
            this.checkBox_Mirror.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Reverse
            // 
            this.checkBox_Reverse.Location = new System.Drawing.Point(20, 79);
            this.checkBox_Reverse.Name = "checkBox_Reverse";
            this.checkBox_Reverse.Size = new System.Drawing.Size(200, 26);
            this.checkBox_Reverse.TabIndex = 2;
            this.checkBox_Reverse.Text = "Reverse";
            this.checkBox_Reverse.Tag = "Reverse";
            this.checkBox_Reverse.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(15, 118);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(115, 118);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 4;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_H_More
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(230, 160);
            this.Controls.Add(this.checkBox_Pause);
            this.Controls.Add(this.checkBox_Mirror);
            this.Controls.Add(this.checkBox_Reverse);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_H_More";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "More";
            this.Load += new System.EventHandler(this.Form_H_More_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_Pause;
        private System.Windows.Forms.CheckBox checkBox_Mirror;
        private System.Windows.Forms.CheckBox checkBox_Reverse;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
