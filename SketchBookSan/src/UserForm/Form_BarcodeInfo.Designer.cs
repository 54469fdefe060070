namespace SketchBookSan.UserForm
{
    partial class Form_BarcodeInfo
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
            this.dataGridView_Insert = new System.Windows.Forms.DataGridView();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_Info = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Insert)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Insert
            // 
            this.dataGridView_Insert.AllowUserToAddRows = false;
            this.dataGridView_Insert.AllowUserToDeleteRows = false;
            this.dataGridView_Insert.ReadOnly = true;
            this.dataGridView_Insert.RowHeadersVisible = false;
            this.dataGridView_Insert.Location = new System.Drawing.Point(12, 12);
            this.dataGridView_Insert.Name = "dataGridView_Insert";
            this.dataGridView_Insert.Size = new System.Drawing.Size(360, 336);
            this.dataGridView_Insert.TabIndex = 0;
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(164, 360);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(100, 30);
            this.button_Clear.TabIndex = 1;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(272, 360);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 2;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Info
            // 
            this.timer_Info.Interval = 500;
            this.timer_Info.Tick += new System.EventHandler(this.timer_Info_Tick);
            // 
            // Form_BarcodeInfo
            // 
            this.ClientSize = new System.Drawing.Size(384, 400);
            this.Controls.Add(this.dataGridView_Insert);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BarcodeInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Barcode Info";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_BarcodeInfo_FormClosing);
            this.Load += new System.EventHandler(this.Form_BarcodeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Insert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView_Insert;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_Info;
    }
}
