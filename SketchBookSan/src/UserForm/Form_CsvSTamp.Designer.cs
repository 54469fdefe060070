namespace SketchBookSan.UserForm
{
    partial class Form_CsvSTamp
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
            this.dataGridView_Csv = new System.Windows.Forms.DataGridView();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Start = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.label_FileName = new System.Windows.Forms.Label();
            this.label_Row = new System.Windows.Forms.Label();
            this.timer_Csv = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Csv)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView_Csv
            // 
            this.dataGridView_Csv.AllowUserToAddRows = false;
            this.dataGridView_Csv.AllowUserToDeleteRows = false;
            this.dataGridView_Csv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Csv.Location = new System.Drawing.Point(12, 48);
            this.dataGridView_Csv.MultiSelect = false;
            this.dataGridView_Csv.Name = "dataGridView_Csv";
            this.dataGridView_Csv.ReadOnly = true;
            this.dataGridView_Csv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Csv.Size = new System.Drawing.Size(560, 300);
            this.dataGridView_Csv.TabIndex = 0;
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(12, 10);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(100, 30);
            this.button_Open.TabIndex = 1;
            this.button_Open.Text = "Open";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // label_FileName
            // 
            this.label_FileName.AutoSize = true;
            this.label_FileName.Location = new System.Drawing.Point(120, 18);
            this.label_FileName.Name = "label_FileName";
            this.label_FileName.Size = new System.Drawing.Size(0, 12);
            this.label_FileName.TabIndex = 2;
            // 
            // label_Row
            // 
            this.label_Row.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Row.AutoSize = true;
            this.label_Row.Location = new System.Drawing.Point(12, 364);
            this.label_Row.Name = "label_Row";
            this.label_Row.Size = new System.Drawing.Size(0, 12);
            this.label_Row.TabIndex = 3;
            // 
            // button_Start
            // 
            this.button_Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Start.Location = new System.Drawing.Point(256, 356);
            this.button_Start.Name = "button_Start";
            this.button_Start.Size = new System.Drawing.Size(100, 30);
            this.button_Start.TabIndex = 4;
            this.button_Start.Text = "Start";
            this.button_Start.UseVisualStyleBackColor = true;
            this.button_Start.Click += new System.EventHandler(this.button_Start_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Stop.Location = new System.Drawing.Point(364, 356);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(100, 30);
            this.button_Stop.TabIndex = 5;
            this.button_Stop.Text = "Stop";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // button_Close
            // 
            this.button_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Close.Location = new System.Drawing.Point(472, 356);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Csv
            // 
            this.timer_Csv.Interval = 200;
            this.timer_Csv.Tick += new System.EventHandler(this.timer_Csv_Tick);
            // 
            // Form_CsvSTamp
            // 
            this.ClientSize = new System.Drawing.Size(584, 396);
            this.Controls.Add(this.dataGridView_Csv);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.label_FileName);
            this.Controls.Add(this.label_Row);
            this.Controls.Add(this.button_Start);
            this.Controls.Add(this.button_Stop);
            this.Controls.Add(this.button_Close);
            this.MinimizeBox = false;
            this.Name = "Form_CsvSTamp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CSV Marking";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_CsvSTamp_FormClosing);
            this.Load += new System.EventHandler(this.Form_CsvSTamp_Load);
            this.Shown += new System.EventHandler(this.Form_CsvSTamp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Csv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridView_Csv;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Start;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Label label_FileName;
        private System.Windows.Forms.Label label_Row;
        private System.Windows.Forms.Timer timer_Csv;
    }
}
