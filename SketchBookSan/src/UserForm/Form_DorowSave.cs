/*
 * Lets the user pick a file number from 0 to 99 as two digits, with tens in comboBox1 and units in
 * comboBox2. The caller sets FileNo before showing the dialog; the Load handler splits it into two
 * digits and selects them, and OK recombines the selections into FileNo. Cancel leaves FileNo as
 * it was.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public class Form_DorowSave : System.Windows.Forms.Form
    {


        /// <summary>
        /// Both input and output: read on load to preselect the digits, and overwritten on OK.
        /// </summary>
        public int FileNo;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the caption present before InitializeComponent, so the next statement can restore
        /// it.
        /// </summary>
        string FormCaption;
        public Form_DorowSave()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            FormCaption = this.Text;
            // The temporary caption is replaced by the saved one on the same line, so Text ends
            // unchanged; InitializeComponent then sets the final caption.
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";            this.Text = FormCaption;
            InitializeComponent();

        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void button_OK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            
            // Tens index times ten plus units index, e.g. selections 4 and 7 give 47; a box with
            // no selection contributes SelectedIndex -1, so an empty tens box with units 7 gives
            // -3.
            FileNo = comboBox1.SelectedIndex * 10 + comboBox2.SelectedIndex;

            this.Close();
        }

        private void button_Chancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Form_DorowSave_Load(object sender, System.EventArgs e)
        {
            int Ketaue;
            int Ketashita;

            // Integer division splits the number, e.g. 47 gives tens 4 and units 7; for 120 the
            // tens digit is 12, which no case matches, so comboBox1 keeps no selection.
            Ketaue = FileNo / 10;
            Ketashita = FileNo - (Ketaue * 10);
            // Each case selects the item whose index equals the digit; digits outside 0–9 change
            // nothing.
            switch (Ketaue)
            {
                case 0:
                    comboBox1.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox1.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox1.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox1.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox1.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox1.SelectedIndex = 5;
                    break;
                case 6:
                    comboBox1.SelectedIndex = 6;
                    break;
                case 7:
                    comboBox1.SelectedIndex = 7;
                    break;
                case 8:
                    comboBox1.SelectedIndex = 8;
                    break;
                case 9:
                    comboBox1.SelectedIndex = 9;
                    break;

            }
            switch (Ketashita)
            {

                case 0:
                    comboBox2.SelectedIndex = 0;
                    break;
                case 1:
                    comboBox2.SelectedIndex = 1;
                    break;
                case 2:
                    comboBox2.SelectedIndex = 2;
                    break;
                case 3:
                    comboBox2.SelectedIndex = 3;
                    break;
                case 4:
                    comboBox2.SelectedIndex = 4;
                    break;
                case 5:
                    comboBox2.SelectedIndex = 5;
                    break;
                case 6:
                    comboBox2.SelectedIndex = 6;
                    break;
                case 7:
                    comboBox2.SelectedIndex = 7;
                    break;
                case 8:
                    comboBox2.SelectedIndex = 8;
                    break;
                case 9:
                    comboBox2.SelectedIndex = 9;
                    break;

            }
        }

        #region Windows フォーム デザイナで生成されたコード 
        private Button button_Chancel;
        private Button button_OK;
        private ComboBox comboBox2;
        private ComboBox comboBox1;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new ComboBox();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(247, 130);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(125, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.BackgroundImage = SketchBookSan.Properties.Resources.bl_button;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            this.button_OK.Location = new System.Drawing.Point(100, 130);
            this.button_OK.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(125, 34);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox2.Location = new System.Drawing.Point(247, 51);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(81, 26);
            this.comboBox2.TabIndex = 3;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox1.Location = new System.Drawing.Point(100, 51);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(81, 26);
            this.comboBox1.TabIndex = 2;
            // 
            // Form_DorowSave
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(412, 212);
            this.ControlBox = false;
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Form_DorowSave";
            this.Text = "MBD FIle Noumber";
            this.Load += new System.EventHandler(this.Form_DorowSave_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
