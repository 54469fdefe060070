namespace SketchBookSan.UserForm
{
    partial class Form_StampALL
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
            this.listBox_File = new System.Windows.Forms.ListBox();
            this.button_ReadAll = new System.Windows.Forms.Button();
            this.button_WriteAll = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_List = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listBox_File
            // 
            this.listBox_File.FormattingEnabled = true;
            this.listBox_File.ItemHeight = 12;
            this.listBox_File.Location = new System.Drawing.Point(12, 12);
            this.listBox_File.Name = "listBox_File";
            this.listBox_File.Size = new System.Drawing.Size(320, 376);
            this.listBox_File.TabIndex = 0;
            // 
            // button_ReadAll
            // 
            this.button_ReadAll.Location = new System.Drawing.Point(344, 12);
            this.button_ReadAll.Name = "button_ReadAll";
            this.button_ReadAll.Size = new System.Drawing.Size(108, 30);
            this.button_ReadAll.TabIndex = 1;
            this.button_ReadAll.Text = "Read All";
            this.button_ReadAll.UseVisualStyleBackColor = true;
            this.button_ReadAll.Click += new System.EventHandler(this.button_ReadAll_Click);
            // 
            // button_WriteAll
            // 
            this.button_WriteAll.Location = new System.Drawing.Point(344, 50);
            this.button_WriteAll.Name = "button_WriteAll";
            this.button_WriteAll.Size = new System.Drawing.Size(108, 30);
            this.button_WriteAll.TabIndex = 2;
            this.button_WriteAll.Text = "Write All";
            this.button_WriteAll.UseVisualStyleBackColor = true;
            this.button_WriteAll.Click += new System.EventHandler(this.button_WriteAll_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(344, 88);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(108, 30);
            this.button_Clear.TabIndex = 3;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(344, 146);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(108, 30);
            this.button_Open.TabIndex = 4;
            this.button_Open.Text = "Open";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(344, 184);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(108, 30);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(344, 358);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(108, 30);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_List
            // 
            this.timer_List.Interval = 500;
            this.timer_List.Tick += new System.EventHandler(this.timer_List_Tick);
            // 
            // Form_StampALL
            // 
            this.ClientSize = new System.Drawing.Size(464, 400);
            this.Controls.Add(this.listBox_File);
            this.Controls.Add(this.button_ReadAll);
            this.Controls.Add(this.button_WriteAll);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_StampALL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "All Stamp Files";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_StampALL_FormClosing);
            this.Load += new System.EventHandler(this.Form_StampALL_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox listBox_File;
        private System.Windows.Forms.Button button_ReadAll;
        private System.Windows.Forms.Button button_WriteAll;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_List;
    }
}
