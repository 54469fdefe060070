namespace SketchBookSan.UserForm
{
    partial class Form_BarcodeView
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
            this.textBox_Barcode = new System.Windows.Forms.TextBox();
            this.listBox_Barcode = new System.Windows.Forms.ListBox();
            this.button_Select = new System.Windows.Forms.Button();
            this.label_Insert = new System.Windows.Forms.Label();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_Barcode = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // textBox_Barcode
            // 
            this.textBox_Barcode.Location = new System.Drawing.Point(12, 12);
            this.textBox_Barcode.Name = "textBox_Barcode";
            this.textBox_Barcode.Size = new System.Drawing.Size(360, 25);
            this.textBox_Barcode.TabIndex = 0;
            this.textBox_Barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Barcode_KeyDown);
            // 
            // listBox_Barcode
            // 
            this.listBox_Barcode.FormattingEnabled = true;
            this.listBox_Barcode.ItemHeight = 12;
            this.listBox_Barcode.Location = new System.Drawing.Point(12, 44);
            this.listBox_Barcode.Name = "listBox_Barcode";
            this.listBox_Barcode.Size = new System.Drawing.Size(360, 196);
            this.listBox_Barcode.TabIndex = 1;
            // 
            // button_Select
            // 
            this.button_Select.Location = new System.Drawing.Point(12, 250);
            this.button_Select.Name = "button_Select";
            this.button_Select.Size = new System.Drawing.Size(100, 30);
            this.button_Select.TabIndex = 2;
            this.button_Select.Text = "Insert No";
            this.button_Select.UseVisualStyleBackColor = true;
            this.button_Select.Click += new System.EventHandler(this.button_Select_Click);
            // 
            // label_Insert
            // 
            this.label_Insert.AutoSize = true;
            this.label_Insert.Location = new System.Drawing.Point(120, 258);
            this.label_Insert.Name = "label_Insert";
            this.label_Insert.Size = new System.Drawing.Size(250, 12);
            this.label_Insert.TabIndex = 3;
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(164, 290);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(100, 30);
            this.button_Clear.TabIndex = 4;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(272, 290);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 5;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Barcode
            // 
            this.timer_Barcode.Interval = 200;
            this.timer_Barcode.Tick += new System.EventHandler(this.timer_Barcode_Tick);
            // 
            // Form_BarcodeView
            // 
            this.ClientSize = new System.Drawing.Size(384, 330);
            this.Controls.Add(this.textBox_Barcode);
            this.Controls.Add(this.listBox_Barcode);
            this.Controls.Add(this.button_Select);
            this.Controls.Add(this.label_Insert);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BarcodeView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Barcode";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_BarcodeView_FormClosing);
            this.Load += new System.EventHandler(this.Form_BarcodeView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Barcode;
        private System.Windows.Forms.ListBox listBox_Barcode;
        private System.Windows.Forms.Button button_Select;
        private System.Windows.Forms.Label label_Insert;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_Barcode;
    }
}
