namespace SketchBookSan.UserForm
{
    partial class Form_FontList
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
            this.label_Slot = new System.Windows.Forms.Label();
            this.comboBox_Slot = new System.Windows.Forms.ComboBox();
            this.comboBox_Font = new System.Windows.Forms.ComboBox();
            this.button_Send = new System.Windows.Forms.Button();
            this.button_Receive = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Slot
            // 
            this.label_Slot.AutoSize = true;
            this.label_Slot.Location = new System.Drawing.Point(12, 16);
            this.label_Slot.Name = "label_Slot";
            this.label_Slot.Size = new System.Drawing.Size(40, 12);
            this.label_Slot.TabIndex = 0;
            this.label_Slot.Text = "No";
            // 
            // comboBox_Slot
            // 
            this.comboBox_Slot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Slot.FormattingEnabled = true;
            this.comboBox_Slot.Location = new System.Drawing.Point(60, 12);
            this.comboBox_Slot.Name = "comboBox_Slot";
            this.comboBox_Slot.Size = new System.Drawing.Size(60, 20);
            this.comboBox_Slot.TabIndex = 1;
            this.comboBox_Slot.SelectedIndexChanged += new System.EventHandler(this.comboBox_Slot_SelectedIndexChanged);
            // 
            // comboBox_Font
            // 
            this.comboBox_Font.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Font.FormattingEnabled = true;
            this.comboBox_Font.Location = new System.Drawing.Point(128, 12);
            this.comboBox_Font.Name = "comboBox_Font";
            this.comboBox_Font.Size = new System.Drawing.Size(204, 20);
            this.comboBox_Font.TabIndex = 2;
            // 
            // button_Send
            // 
            this.button_Send.Location = new System.Drawing.Point(12, 48);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new System.Drawing.Size(100, 30);
            this.button_Send.TabIndex = 3;
            this.button_Send.Text = "Send";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // button_Receive
            // 
            this.button_Receive.Location = new System.Drawing.Point(120, 48);
            this.button_Receive.Name = "button_Receive";
            this.button_Receive.Size = new System.Drawing.Size(100, 30);
            this.button_Receive.TabIndex = 4;
            this.button_Receive.Text = "Receive";
            this.button_Receive.UseVisualStyleBackColor = true;
            this.button_Receive.Click += new System.EventHandler(this.button_Receive_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(232, 90);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_FontList
            // 
            this.ClientSize = new System.Drawing.Size(344, 130);
            this.Controls.Add(this.label_Slot);
            this.Controls.Add(this.comboBox_Slot);
            this.Controls.Add(this.comboBox_Font);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.button_Receive);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_FontList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Font";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FontList_FormClosing);
            this.Load += new System.EventHandler(this.Form_FontList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Slot;
        private System.Windows.Forms.ComboBox comboBox_Slot;
        private System.Windows.Forms.ComboBox comboBox_Font;
        private System.Windows.Forms.Button button_Send;
        private System.Windows.Forms.Button button_Receive;
        private System.Windows.Forms.Button button_Close;
    }
}
