namespace SketchBookSan.UserForm
{
    partial class Form_Setting_Setting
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
            this.tabControl_Setting = new System.Windows.Forms.TabControl();
            this.tabPage_settin = new System.Windows.Forms.TabPage();
            this.tabPage_Com = new System.Windows.Forms.TabPage();
            this.tabPage_Propety = new System.Windows.Forms.TabPage();
            this.tabPage_calender = new System.Windows.Forms.TabPage();
            this.tabPage_MachineType = new System.Windows.Forms.TabPage();
            this.tabPage_Cylinder = new System.Windows.Forms.TabPage();
            this.dataGridView_settin = new System.Windows.Forms.DataGridView();
            this.dataGridView_Com = new System.Windows.Forms.DataGridView();
            this.dataGridView_Propety = new System.Windows.Forms.DataGridView();
            this.dataGridView_calender = new System.Windows.Forms.DataGridView();
            this.dataGridView_MachineType = new System.Windows.Forms.DataGridView();
            this.dataGridView_Cylinder = new System.Windows.Forms.DataGridView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_settin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Com)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Propety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_calender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MachineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cylinder)).BeginInit();
            this.tabControl_Setting.SuspendLayout();
            this.tabPage_settin.SuspendLayout();
            this.tabPage_Com.SuspendLayout();
            this.tabPage_Propety.SuspendLayout();
            this.tabPage_calender.SuspendLayout();
            this.tabPage_MachineType.SuspendLayout();
            this.tabPage_Cylinder.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Setting
            // 
            this.tabControl_Setting.Controls.Add(this.tabPage_settin);
            this.tabControl_Setting.Controls.Add(this.tabPage_Com);
            this.tabControl_Setting.Controls.Add(this.tabPage_Propety);
            this.tabControl_Setting.Controls.Add(this.tabPage_calender);
            this.tabControl_Setting.Controls.Add(this.tabPage_MachineType);
            this.tabControl_Setting.Controls.Add(this.tabPage_Cylinder);
            this.tabControl_Setting.Location = new System.Drawing.Point(12, 12);
            this.tabControl_Setting.Name = "tabControl_Setting";
            this.tabControl_Setting.Size = new System.Drawing.Size(560, 330);
            this.tabControl_Setting.TabIndex = 0;
            // 
            // tabPage_settin
            // 
            this.tabPage_settin.Controls.Add(this.dataGridView_settin);
            this.tabPage_settin.Location = new System.Drawing.Point(4, 22);
            this.tabPage_settin.Name = "tabPage_settin";
            this.tabPage_settin.Size = new System.Drawing.Size(552, 304);
            this.tabPage_settin.TabIndex = 1;
            this.tabPage_settin.Text = "Setting";
            // 
            // tabPage_Com
            // 
            this.tabPage_Com.Controls.Add(this.dataGridView_Com);
            this.tabPage_Com.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Com.Name = "tabPage_Com";
            this.tabPage_Com.Size = new System.Drawing.Size(552, 304);
            this.tabPage_Com.TabIndex = 2;
            this.tabPage_Com.Text = "Communication";
            // 
            // tabPage_Propety
            // 
            this.tabPage_Propety.Controls.Add(this.dataGridView_Propety);
            this.tabPage_Propety.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Propety.Name = "tabPage_Propety";
            this.tabPage_Propety.Size = new System.Drawing.Size(552, 304);
            this.tabPage_Propety.TabIndex = 3;
            this.tabPage_Propety.Text = "Property";
            // 
            // tabPage_calender
            // 
            this.tabPage_calender.Controls.Add(this.dataGridView_calender);
            this.tabPage_calender.Location = new System.Drawing.Point(4, 22);
            this.tabPage_calender.Name = "tabPage_calender";
            this.tabPage_calender.Size = new System.Drawing.Size(552, 304);
            this.tabPage_calender.TabIndex = 4;
            this.tabPage_calender.Text = "Calendar";
            // 
            // tabPage_MachineType
            // 
            this.tabPage_MachineType.Controls.Add(this.dataGridView_MachineType);
            this.tabPage_MachineType.Location = new System.Drawing.Point(4, 22);
            this.tabPage_MachineType.Name = "tabPage_MachineType";
            this.tabPage_MachineType.Size = new System.Drawing.Size(552, 304);
            this.tabPage_MachineType.TabIndex = 5;
            this.tabPage_MachineType.Text = "Machine Type";
            // 
            // tabPage_Cylinder
            // 
            this.tabPage_Cylinder.Controls.Add(this.dataGridView_Cylinder);
            this.tabPage_Cylinder.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Cylinder.Name = "tabPage_Cylinder";
            this.tabPage_Cylinder.Size = new System.Drawing.Size(552, 304);
            this.tabPage_Cylinder.TabIndex = 6;
            this.tabPage_Cylinder.Text = "Cylinder";
            // 
            // dataGridView_settin
            // 
            this.dataGridView_settin.AllowUserToAddRows = false;
            this.dataGridView_settin.AllowUserToDeleteRows = false;
            this.dataGridView_settin.RowHeadersVisible = false;
            this.dataGridView_settin.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_settin.Name = "dataGridView_settin";
            this.dataGridView_settin.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_settin.TabIndex = 7;
            // 
            // dataGridView_Com
            // 
            this.dataGridView_Com.AllowUserToAddRows = false;
            this.dataGridView_Com.AllowUserToDeleteRows = false;
            this.dataGridView_Com.RowHeadersVisible = false;
            this.dataGridView_Com.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_Com.Name = "dataGridView_Com";
            this.dataGridView_Com.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_Com.TabIndex = 8;
            // 
            // dataGridView_Propety
            // 
            this.dataGridView_Propety.AllowUserToAddRows = false;
            this.dataGridView_Propety.AllowUserToDeleteRows = false;
            this.dataGridView_Propety.RowHeadersVisible = false;
            this.dataGridView_Propety.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_Propety.Name = "dataGridView_Propety";
            this.dataGridView_Propety.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_Propety.TabIndex = 9;
            // 
            // dataGridView_calender
            // 
            this.dataGridView_calender.AllowUserToAddRows = false;
            this.dataGridView_calender.AllowUserToDeleteRows = false;
            this.dataGridView_calender.RowHeadersVisible = false;
            this.dataGridView_calender.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_calender.Name = "dataGridView_calender";
            this.dataGridView_calender.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_calender.TabIndex = 10;
            // 
            // dataGridView_MachineType
            // 
            this.dataGridView_MachineType.AllowUserToAddRows = false;
            this.dataGridView_MachineType.AllowUserToDeleteRows = false;
            this.dataGridView_MachineType.RowHeadersVisible = false;
            this.dataGridView_MachineType.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_MachineType.Name = "dataGridView_MachineType";
            this.dataGridView_MachineType.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_MachineType.TabIndex = 11;
            // 
            // dataGridView_Cylinder
            // 
            this.dataGridView_Cylinder.AllowUserToAddRows = false;
            this.dataGridView_Cylinder.AllowUserToDeleteRows = false;
            this.dataGridView_Cylinder.RowHeadersVisible = false;
            this.dataGridView_Cylinder.Location = new System.Drawing.Point(6, 6);
            this.dataGridView_Cylinder.Name = "dataGridView_Cylinder";
            this.dataGridView_Cylinder.Size = new System.Drawing.Size(540, 292);
            this.dataGridView_Cylinder.TabIndex = 12;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(364, 352);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(472, 352);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 14;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_Setting_Setting
            // 
            this.ClientSize = new System.Drawing.Size(584, 392);
            this.Controls.Add(this.tabControl_Setting);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Setting_Setting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Setting";
            this.Load += new System.EventHandler(this.Form_Setting_Setting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_settin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Com)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Propety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_calender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MachineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Cylinder)).EndInit();
            this.tabControl_Setting.ResumeLayout(false);
            this.tabPage_settin.ResumeLayout(false);
            this.tabPage_Com.ResumeLayout(false);
            this.tabPage_Propety.ResumeLayout(false);
            this.tabPage_calender.ResumeLayout(false);
            this.tabPage_MachineType.ResumeLayout(false);
            this.tabPage_Cylinder.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControl_Setting;
        private System.Windows.Forms.TabPage tabPage_settin;
        private System.Windows.Forms.TabPage tabPage_Com;
        private System.Windows.Forms.TabPage tabPage_Propety;
        private System.Windows.Forms.TabPage tabPage_calender;
        private System.Windows.Forms.TabPage tabPage_MachineType;
        private System.Windows.Forms.TabPage tabPage_Cylinder;
        private System.Windows.Forms.DataGridView dataGridView_settin;
        private System.Windows.Forms.DataGridView dataGridView_Com;
        private System.Windows.Forms.DataGridView dataGridView_Propety;
        private System.Windows.Forms.DataGridView dataGridView_calender;
        private System.Windows.Forms.DataGridView dataGridView_MachineType;
        private System.Windows.Forms.DataGridView dataGridView_Cylinder;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
