/*
 * Keeps the scanned codes in BarCodeString and hands them to f1.user, choosing the mode on each
 * Enter from Settings.Default.BarCodSettingPc. In sequential mode, f1.user.pcBarCode.Pointa is the
 * shared cursor for the next slot. A 200 ms timer consumes f1.BarCodeMarkingF to clear after a
 * marking. Clear empties both the local slots and f1.user's data, and closing saves the window
 * geometry and calls f1.BarcodeModeClose.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Barcode marking: each code read by the scanner (typed in and ended with Enter) goes into the
    /// next barcode slot and all slots are sent as the insert fields. With insert numbers chosen in
    /// Form_BarcodeViewMultiSelect (Settings.BarCodSettingPc), the code is sent to those inserts.
    /// </summary>
    public partial class Form_BarcodeView : Form
    {
        private Form1 f1;
        /// <summary>
        /// Local copy of the slot contents, used only for the list; entries start null, and
        /// clearing sets them to empty text.
        /// </summary>
        public string[] BarCodeString = new string[PcBarCode.InsertMaxBarcode];

        public Form_BarcodeView(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_BarcodeView_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.MintCream;
            // Empty text here means sequential mode.
            label_Insert.Text = Settings.Default.BarCodSettingPc;
            UpdateList();
            timer_Barcode.Start();
        }

        private void UpdateList()
        {
            // The list is rebuilt from scratch, and empty slots are skipped but keep their
            // numbers, so with slots 0 and 2 filled the list shows entries 1 and 3.
            listBox_Barcode.Items.Clear();
            for (int i = 0; i < BarCodeString.Length; i++)
            {
                if (BarCodeString[i] != null && BarCodeString[i] != "")
                {
                    listBox_Barcode.Items.Add((i + 1).ToString() + ": " + BarCodeString[i]);
                }
            }
        }

        private void textBox_Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.SuppressKeyPress = true;
            string code = textBox_Barcode.Text;
            // The box is emptied before any check, so the next scan starts clean even when this
            // one is dropped.
            textBox_Barcode.Text = "";
            if (code == "") return;
            if (Settings.Default.BarCodSettingPc != "")
            {
                // In insert mode only slot 0 is shown, and each scan replaces it.
                BarCodeString[0] = code;
                f1.user.At_CmdInsert(Settings.Default.BarCodSettingPc, code);
            }
            else
            {
                int p = f1.user.pcBarCode.Pointa;
                // Once all slots are filled, further scans are ignored.
                if (PcBarCode.InsertMaxBarcode <= p) return;
                BarCodeString[p] = code;
                f1.user.pcBarCode.InsertData[p] = code;
                // For example, Pointa 2 puts the code in slot 2 of both arrays and moves the
                // cursor to 3.
                f1.user.pcBarCode.Pointa = p + 1;
                f1.user.At_CmdInsertAll();
            }
            UpdateList();
        }

        /// <summary>
        /// After a marking has begun (Form1.BarCodeMarkingF), the codes are cleared for the next
        /// piece when Settings.BarCodeClearWhenStampEnd is set.
        /// </summary>
        private void timer_Barcode_Tick(object sender, EventArgs e)
        {
            if (!f1.BarCodeMarkingF) return;
            // The flag is reset even when clearing is off, so each marking is handled once.
            f1.BarCodeMarkingF = false;
            if (Settings.Default.BarCodeClearWhenStampEnd)
            {
                f1.user.ClearBarcodeData();
                for (int i = 0; i < BarCodeString.Length; i++) BarCodeString[i] = "";
                UpdateList();
            }
        }

        private void button_Select_Click(object sender, EventArgs e)
        {
            using (Form_BarcodeViewMultiSelect f = new Form_BarcodeViewMultiSelect(f1))
            {
                f.Data = Settings.Default.BarCodSettingPc;
                f.StartPosition = FormStartPosition.CenterParent;
                AddOwnedForm(f);
                // Cancel leaves Data as given; OK with nothing chosen empties it.
                f.ShowDialog();
                Settings.Default.BarCodSettingPc = f.Data;
                Settings.Default.Save();
                label_Insert.Text = Settings.Default.BarCodSettingPc;
            }
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            f1.user.ClearBarcodeData();
            // Unlike the timer's clear, this also resets the controller's inserts.
            f1.user.set_ResetInsert();
            for (int i = 0; i < BarCodeString.Length; i++) BarCodeString[i] = "";
            UpdateList();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_BarcodeView_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_Barcode.Stop();
            f1.saveDialogPosition("BarcodeView", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
            f1.BarcodeModeClose();
        }
    }
}
