namespace SketchBookSan.UserForm
{
    partial class Form_TestList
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
            this.label_Model = new System.Windows.Forms.Label();
            this.comboBox_Model = new System.Windows.Forms.ComboBox();
            this.label_Serial = new System.Windows.Forms.Label();
            this.textBox_Serial = new System.Windows.Forms.TextBox();
            this.label_Mac = new System.Windows.Forms.Label();
            this.textBox_Mac = new System.Windows.Forms.TextBox();
            this.button_Write = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Location = new System.Drawing.Point(12, 16);
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(60, 12);
            this.label_Model.TabIndex = 0;
            this.label_Model.Text = "Model";
            // 
            // comboBox_Model
            // 
            this.comboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Model.FormattingEnabled = true;
            this.comboBox_Model.Location = new System.Drawing.Point(100, 12);
            this.comboBox_Model.Name = "comboBox_Model";
            this.comboBox_Model.Size = new System.Drawing.Size(232, 20);
            this.comboBox_Model.TabIndex = 1;
            // 
            // label_Serial
            // 
            this.label_Serial.AutoSize = true;
            this.label_Serial.Location = new System.Drawing.Point(12, 48);
            this.label_Serial.Name = "label_Serial";
            this.label_Serial.Size = new System.Drawing.Size(60, 12);
            this.label_Serial.TabIndex = 2;
            this.label_Serial.Text = "Serial No";
            // 
            // textBox_Serial
            // 
            this.textBox_Serial.Location = new System.Drawing.Point(100, 44);
            this.textBox_Serial.Name = "textBox_Serial";
            this.textBox_Serial.Size = new System.Drawing.Size(232, 25);
            this.textBox_Serial.TabIndex = 3;
            // 
            // label_Mac
            // 
            this.label_Mac.AutoSize = true;
            this.label_Mac.Location = new System.Drawing.Point(12, 80);
            this.label_Mac.Name = "label_Mac";
            this.label_Mac.Size = new System.Drawing.Size(60, 12);
            this.label_Mac.TabIndex = 4;
            this.label_Mac.Text = "MAC";
            // 
            // textBox_Mac
            // 
            this.textBox_Mac.Location = new System.Drawing.Point(100, 76);
            this.textBox_Mac.Name = "textBox_Mac";
            this.textBox_Mac.Size = new System.Drawing.Size(232, 25);
            this.textBox_Mac.TabIndex = 5;
            // 
            // button_Write
            // 
            this.button_Write.Location = new System.Drawing.Point(124, 120);
            this.button_Write.Name = "button_Write";
            this.button_Write.Size = new System.Drawing.Size(100, 30);
            this.button_Write.TabIndex = 6;
            this.button_Write.Text = "Write ID";
            this.button_Write.UseVisualStyleBackColor = true;
            this.button_Write.Click += new System.EventHandler(this.button_Write_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(232, 120);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form_TestList
            // 
            this.ClientSize = new System.Drawing.Size(344, 160);
            this.Controls.Add(this.label_Model);
            this.Controls.Add(this.comboBox_Model);
            this.Controls.Add(this.label_Serial);
            this.Controls.Add(this.textBox_Serial);
            this.Controls.Add(this.label_Mac);
            this.Controls.Add(this.textBox_Mac);
            this.Controls.Add(this.button_Write);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_TestList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Product Test";
            this.Load += new System.EventHandler(this.Form_TestList_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Model;
        private System.Windows.Forms.ComboBox comboBox_Model;
        private System.Windows.Forms.Label label_Serial;
        private System.Windows.Forms.TextBox textBox_Serial;
        private System.Windows.Forms.Label label_Mac;
        private System.Windows.Forms.TextBox textBox_Mac;
        private System.Windows.Forms.Button button_Write;
        private System.Windows.Forms.Button button_Close;
    }
}
