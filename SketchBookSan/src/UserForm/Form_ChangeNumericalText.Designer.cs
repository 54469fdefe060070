namespace SketchBookSan.UserForm
{
    partial class Form_ChangeNumericalText
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Chancel = new System.Windows.Forms.Button();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(234, 94);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(124, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Close";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Visible = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // textBox_Value
            // 
            this.textBox_Value.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Value.Location = new System.Drawing.Point(23, 25);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_Value.Size = new System.Drawing.Size(945, 35);
            this.textBox_Value.TabIndex = 2;
            this.textBox_Value.TextChanged += new System.EventHandler(this.textBox_Value_TextChanged);
            this.textBox_Value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_Value_KeyUp);
            // 
            // Form_ChangeNumericalText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(996, 81);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.textBox_Value);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ChangeNumericalText";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Text";
            this.Load += new System.EventHandler(this.Form_ChangeNumericalValue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.DataGridView DT;
        private int TopNum;
        
        private int[] Y;
        private int X;
        private Form1 f1 = new Form1();
        private System.Windows.Forms.TextBox textBox_Value;
        private string CMD = "";
        private bool[] LineEnable = new bool[128];
        private int SelectNum;
        private string LoadTextData = "";
    }
}
