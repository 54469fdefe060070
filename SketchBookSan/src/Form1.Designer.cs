namespace SketchBookSan
{
    partial class Form1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button2 = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton_CominucationStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_HomingRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_TestModeRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_JOG = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_NewStampFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel_StopWatch = new System.Windows.Forms.ToolStripLabel();
            this.serialPort2 = new System.IO.Ports.SerialPort(this.components);
            this.pictureBox_CsvMarking = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.bindingSource_StapmPrg = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Fa = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pastLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_PictureBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_setting = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.langageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingThisAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infomationIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.faileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFileNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downLoadDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.upLoadUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_HideSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.fontEditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.testRunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontEditToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_DataGridLine = new System.Windows.Forms.ToolStripButton();
            this.textBox_StampProgram = new System.Windows.Forms.TextBox();
            this.aRCAjastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iOMonitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Run = new System.Windows.Forms.ToolStripButton();
            this.toolStripMenuItem_AllStamp = new System.Windows.Forms.ToolStripMenuItem();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton_BarCode_Insert = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_CSV = new System.Windows.Forms.ToolStripButton();
            this.firmwareUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.installFDUDriverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripComboBox_StampFileNo = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton_serial = new System.Windows.Forms.ToolStripButton();
            this.serialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel_StampCounta = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mentenaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMPConToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsNewAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openNewFuncOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_CsvMarking = new System.Windows.Forms.Panel();
            this.fullToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dispPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dipspMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpdateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_MbInfomation = new System.Windows.Forms.ToolStripButton();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_HighetAjast = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_WideAjast = new System.Windows.Forms.ToolStripMenuItem();
            this.aRC2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cursolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem_CopyObj = new System.Windows.Forms.ToolStripMenuItem();
            this.pastToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.barcodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_DataGridRow = new System.Windows.Forms.Button();
            this.cpmunicationDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directBarcodeScanDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_DownLoad = new System.Windows.Forms.ToolStripButton();
            this.iOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.propertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_LangList = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.file1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file13ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file14ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file16ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file17ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file18ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file19ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.file20ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox_SimulationMode = new System.Windows.Forms.PictureBox();
            this.pictureBox_Masu = new System.Windows.Forms.PictureBox();
            this.pictureBox_Edit = new System.Windows.Forms.PictureBox();
            this.conversionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inchToMmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mmToInchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mark = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Cmd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Orign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Texts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.P = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.A = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.W = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.h = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.r = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mirror = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Pause = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Reverse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Lx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ly = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.La = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReverseX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReverseY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrignO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip_PictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel_CsvMarking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CsvMarking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Masu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SimulationMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_StapmPrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.faileFToolStripMenuItem,
            this.toolStripMenuItem_Undo,
            this.redoToolStripMenuItem,
            this.fontEditToolStripMenuItem,
            this.fullToolStripMenuItem,
            this.dispPToolStripMenuItem,
            this.dipspMToolStripMenuItem,
            this.toolStripMenuItem_HighetAjast,
            this.toolStripMenuItem_WideAjast,
            this.cursolToolStripMenuItem,
            this.toolStripMenuItem_HideSetting,
            this.infomationIToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1280, 28);
            this.menuStrip1.TabIndex = 0;
            this.faileFToolStripMenuItem.Name = "faileFToolStripMenuItem";
            this.faileFToolStripMenuItem.Text = "&File";
            this.faileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFileNToolStripMenuItem,
            this.openNewFuncOToolStripMenuItem,
            this.saveSToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.saveAsNewAToolStripMenuItem,
            this.openOToolStripMenuItem,
            this.upLoadUToolStripMenuItem,
            this.downLoadDToolStripMenuItem,
            this.toolStripSeparator4,
            this.file1ToolStripMenuItem,
            this.file2ToolStripMenuItem,
            this.file3ToolStripMenuItem,
            this.file4ToolStripMenuItem,
            this.file5ToolStripMenuItem,
            this.file6ToolStripMenuItem,
            this.file7ToolStripMenuItem,
            this.file8ToolStripMenuItem,
            this.file9ToolStripMenuItem,
            this.file10ToolStripMenuItem,
            this.file11ToolStripMenuItem,
            this.file12ToolStripMenuItem,
            this.file13ToolStripMenuItem,
            this.file14ToolStripMenuItem,
            this.file15ToolStripMenuItem,
            this.file16ToolStripMenuItem,
            this.file17ToolStripMenuItem,
            this.file18ToolStripMenuItem,
            this.file19ToolStripMenuItem,
            this.file20ToolStripMenuItem});
            this.newFileNToolStripMenuItem.Name = "newFileNToolStripMenuItem";
            this.newFileNToolStripMenuItem.Text = "&New";
            this.newFileNToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.openNewFuncOToolStripMenuItem.Name = "openNewFuncOToolStripMenuItem";
            this.openNewFuncOToolStripMenuItem.Text = "&Open";
            this.openNewFuncOToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.saveSToolStripMenuItem.Name = "saveSToolStripMenuItem";
            this.saveSToolStripMenuItem.Text = "&Save";
            this.saveSToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Text = "Save as";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.saveAsNewAToolStripMenuItem.Name = "saveAsNewAToolStripMenuItem";
            this.saveAsNewAToolStripMenuItem.Text = "Save &as new";
            this.saveAsNewAToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.openOToolStripMenuItem.Name = "openOToolStripMenuItem";
            this.openOToolStripMenuItem.Text = "Open old format (.Stamp)";
            this.openOToolStripMenuItem.Click += new System.EventHandler(this.newFileNToolStripMenuItem_Click);
            this.upLoadUToolStripMenuItem.Name = "upLoadUToolStripMenuItem";
            this.upLoadUToolStripMenuItem.Text = "&Upload";
            this.upLoadUToolStripMenuItem.Click += new System.EventHandler(this.downLoadDToolStripMenuItem_Click);
            this.downLoadDToolStripMenuItem.Name = "downLoadDToolStripMenuItem";
            this.downLoadDToolStripMenuItem.Text = "&Download";
            this.downLoadDToolStripMenuItem.Click += new System.EventHandler(this.downLoadDToolStripMenuItem_Click);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.file1ToolStripMenuItem.Name = "file1ToolStripMenuItem";
            this.file1ToolStripMenuItem.Text = "file1";
            this.file1ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file2ToolStripMenuItem.Name = "file2ToolStripMenuItem";
            this.file2ToolStripMenuItem.Text = "file2";
            this.file2ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file3ToolStripMenuItem.Name = "file3ToolStripMenuItem";
            this.file3ToolStripMenuItem.Text = "file3";
            this.file3ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file4ToolStripMenuItem.Name = "file4ToolStripMenuItem";
            this.file4ToolStripMenuItem.Text = "file4";
            this.file4ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file5ToolStripMenuItem.Name = "file5ToolStripMenuItem";
            this.file5ToolStripMenuItem.Text = "file5";
            this.file5ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file6ToolStripMenuItem.Name = "file6ToolStripMenuItem";
            this.file6ToolStripMenuItem.Text = "file6";
            this.file6ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file7ToolStripMenuItem.Name = "file7ToolStripMenuItem";
            this.file7ToolStripMenuItem.Text = "file7";
            this.file7ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file8ToolStripMenuItem.Name = "file8ToolStripMenuItem";
            this.file8ToolStripMenuItem.Text = "file8";
            this.file8ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file9ToolStripMenuItem.Name = "file9ToolStripMenuItem";
            this.file9ToolStripMenuItem.Text = "file9";
            this.file9ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file10ToolStripMenuItem.Name = "file10ToolStripMenuItem";
            this.file10ToolStripMenuItem.Text = "file10";
            this.file10ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file11ToolStripMenuItem.Name = "file11ToolStripMenuItem";
            this.file11ToolStripMenuItem.Text = "file11";
            this.file11ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file12ToolStripMenuItem.Name = "file12ToolStripMenuItem";
            this.file12ToolStripMenuItem.Text = "file12";
            this.file12ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file13ToolStripMenuItem.Name = "file13ToolStripMenuItem";
            this.file13ToolStripMenuItem.Text = "file13";
            this.file13ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file14ToolStripMenuItem.Name = "file14ToolStripMenuItem";
            this.file14ToolStripMenuItem.Text = "file14";
            this.file14ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file15ToolStripMenuItem.Name = "file15ToolStripMenuItem";
            this.file15ToolStripMenuItem.Text = "file15";
            this.file15ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file16ToolStripMenuItem.Name = "file16ToolStripMenuItem";
            this.file16ToolStripMenuItem.Text = "file16";
            this.file16ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file17ToolStripMenuItem.Name = "file17ToolStripMenuItem";
            this.file17ToolStripMenuItem.Text = "file17";
            this.file17ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file18ToolStripMenuItem.Name = "file18ToolStripMenuItem";
            this.file18ToolStripMenuItem.Text = "file18";
            this.file18ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file19ToolStripMenuItem.Name = "file19ToolStripMenuItem";
            this.file19ToolStripMenuItem.Text = "file19";
            this.file19ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.file20ToolStripMenuItem.Name = "file20ToolStripMenuItem";
            this.file20ToolStripMenuItem.Text = "file20";
            this.file20ToolStripMenuItem.Click += new System.EventHandler(this.file1ToolStripMenuItem_Click);
            this.toolStripMenuItem_Undo.Name = "toolStripMenuItem_Undo";
            this.toolStripMenuItem_Undo.Text = "Undo";
            this.toolStripMenuItem_Undo.Click += new System.EventHandler(this.toolStripMenuItem_Undo_Click);
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Undo_Click);
            this.fontEditToolStripMenuItem.Name = "fontEditToolStripMenuItem";
            this.fontEditToolStripMenuItem.Text = "&Edit";
            this.fontEditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fontEditToolStripMenuItem1,
            this.logoToolStripMenuItem,
            this.bMPConToolStripMenuItem,
            this.toolStripMenuItem_AllStamp,
            this.toolStripSeparator2,
            this.barcodeToolStripMenuItem,
            this.cSVToolStripMenuItem,
            this.directBarcodeScanDataToolStripMenuItem,
            this.iOToolStripMenuItem,
            this.conversionToolStripMenuItem});
            this.fontEditToolStripMenuItem1.Name = "fontEditToolStripMenuItem1";
            this.fontEditToolStripMenuItem1.Text = "Font";
            this.fontEditToolStripMenuItem1.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.logoToolStripMenuItem.Name = "logoToolStripMenuItem";
            this.logoToolStripMenuItem.Text = "Logo";
            this.logoToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.bMPConToolStripMenuItem.Name = "bMPConToolStripMenuItem";
            this.bMPConToolStripMenuItem.Text = "BMP conversion";
            this.bMPConToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.toolStripMenuItem_AllStamp.Name = "toolStripMenuItem_AllStamp";
            this.toolStripMenuItem_AllStamp.Text = "All stamp files";
            this.toolStripMenuItem_AllStamp.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.barcodeToolStripMenuItem.Name = "barcodeToolStripMenuItem";
            this.barcodeToolStripMenuItem.Text = "Barcode";
            this.barcodeToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.cSVToolStripMenuItem.Name = "cSVToolStripMenuItem";
            this.cSVToolStripMenuItem.Text = "CSV";
            this.cSVToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.directBarcodeScanDataToolStripMenuItem.Name = "directBarcodeScanDataToolStripMenuItem";
            this.directBarcodeScanDataToolStripMenuItem.Text = "Direct barcode scan data";
            this.directBarcodeScanDataToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.iOToolStripMenuItem.Name = "iOToolStripMenuItem";
            this.iOToolStripMenuItem.Text = "IO";
            this.iOToolStripMenuItem.Click += new System.EventHandler(this.fontEditToolStripMenuItem_Click);
            this.conversionToolStripMenuItem.Name = "conversionToolStripMenuItem";
            this.conversionToolStripMenuItem.Text = "Unit conversion";
            this.conversionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inchToMmToolStripMenuItem,
            this.mmToInchToolStripMenuItem});
            this.inchToMmToolStripMenuItem.Name = "inchToMmToolStripMenuItem";
            this.inchToMmToolStripMenuItem.Text = "inch -> mm";
            this.inchToMmToolStripMenuItem.Click += new System.EventHandler(this.inchToMmToolStripMenuItem_Click);
            this.mmToInchToolStripMenuItem.Name = "mmToInchToolStripMenuItem";
            this.mmToInchToolStripMenuItem.Text = "mm -> inch";
            this.mmToInchToolStripMenuItem.Click += new System.EventHandler(this.inchToMmToolStripMenuItem_Click);
            this.fullToolStripMenuItem.Name = "fullToolStripMenuItem";
            this.fullToolStripMenuItem.Text = "Fit";
            this.fullToolStripMenuItem.Click += new System.EventHandler(this.fullToolStripMenuItem_Click);
            this.dispPToolStripMenuItem.Name = "dispPToolStripMenuItem";
            this.dispPToolStripMenuItem.Text = "Zoom +";
            this.dispPToolStripMenuItem.Click += new System.EventHandler(this.fullToolStripMenuItem_Click);
            this.dipspMToolStripMenuItem.Name = "dipspMToolStripMenuItem";
            this.dipspMToolStripMenuItem.Text = "Zoom -";
            this.dipspMToolStripMenuItem.Click += new System.EventHandler(this.fullToolStripMenuItem_Click);
            this.toolStripMenuItem_HighetAjast.Name = "toolStripMenuItem_HighetAjast";
            this.toolStripMenuItem_HighetAjast.Text = "Fit height";
            this.toolStripMenuItem_HighetAjast.Click += new System.EventHandler(this.fullToolStripMenuItem_Click);
            this.toolStripMenuItem_WideAjast.Name = "toolStripMenuItem_WideAjast";
            this.toolStripMenuItem_WideAjast.Text = "Fit width";
            this.toolStripMenuItem_WideAjast.Click += new System.EventHandler(this.fullToolStripMenuItem_Click);
            this.cursolToolStripMenuItem.Name = "cursolToolStripMenuItem";
            this.cursolToolStripMenuItem.Text = "Cursor";
            this.cursolToolStripMenuItem.Click += new System.EventHandler(this.cursolToolStripMenuItem_Click);
            this.toolStripMenuItem_HideSetting.Name = "toolStripMenuItem_HideSetting";
            this.toolStripMenuItem_HideSetting.Text = "&Setting";
            this.toolStripMenuItem_HideSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preferencesToolStripMenuItem,
            this.communicationCToolStripMenuItem,
            this.cpmunicationDeviceToolStripMenuItem,
            this.listToolStripMenuItem,
            this.clockCToolStripMenuItem,
            this.langageToolStripMenuItem,
            this.toolStripMenuItem_LangList,
            this.userToolStripMenuItem,
            this.barcodeViewToolStripMenuItem,
            this.toolStripMenuItem_setting,
            this.testRunToolStripMenuItem,
            this.productTestToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem,
            this.installFDUDriverToolStripMenuItem});
            this.toolStripMenuItem_HideSetting.Click += new System.EventHandler(this.toolStripMenuItem_HideSetting_Click);
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            this.communicationCToolStripMenuItem.Name = "communicationCToolStripMenuItem";
            this.communicationCToolStripMenuItem.Text = "&Communication";
            this.communicationCToolStripMenuItem.Click += new System.EventHandler(this.communicationCToolStripMenuItem_Click);
            this.cpmunicationDeviceToolStripMenuItem.Name = "cpmunicationDeviceToolStripMenuItem";
            this.cpmunicationDeviceToolStripMenuItem.Text = "Communication device";
            this.cpmunicationDeviceToolStripMenuItem.Click += new System.EventHandler(this.cpmunicationDeviceToolStripMenuItem_Click);
            this.listToolStripMenuItem.Name = "listToolStripMenuItem";
            this.listToolStripMenuItem.Text = "Settings list";
            this.listToolStripMenuItem.Click += new System.EventHandler(this.listToolStripMenuItem_Click);
            this.clockCToolStripMenuItem.Name = "clockCToolStripMenuItem";
            this.clockCToolStripMenuItem.Text = "&Clock";
            this.clockCToolStripMenuItem.Click += new System.EventHandler(this.clockCToolStripMenuItem_Click);
            this.langageToolStripMenuItem.Name = "langageToolStripMenuItem";
            this.langageToolStripMenuItem.Text = "Language";
            this.langageToolStripMenuItem.Click += new System.EventHandler(this.langageToolStripMenuItem_Click);
            this.toolStripMenuItem_LangList.Name = "toolStripMenuItem_LangList";
            this.toolStripMenuItem_LangList.Text = "Reload language text";
            this.toolStripMenuItem_LangList.Click += new System.EventHandler(this.toolStripMenuItem_LangList_Click);
            this.userToolStripMenuItem.Name = "userToolStripMenuItem";
            this.userToolStripMenuItem.Text = "User";
            this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
            this.barcodeViewToolStripMenuItem.Name = "barcodeViewToolStripMenuItem";
            this.barcodeViewToolStripMenuItem.Text = "Barcode view";
            this.barcodeViewToolStripMenuItem.Click += new System.EventHandler(this.barcodeViewToolStripMenuItem_Click);
            this.toolStripMenuItem_setting.Name = "toolStripMenuItem_setting";
            this.toolStripMenuItem_setting.Text = "System";
            this.toolStripMenuItem_setting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingSToolStripMenuItem,
            this.settingThisAppToolStripMenuItem,
            this.loggingToolStripMenuItem,
            this.iOMonitaToolStripMenuItem,
            this.serialToolStripMenuItem,
            this.mentenaToolStripMenuItem,
            this.firmwareUpdateToolStripMenuItem1});
            this.settingSToolStripMenuItem.Name = "settingSToolStripMenuItem";
            this.settingSToolStripMenuItem.Text = "&Setting";
            this.settingSToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.settingThisAppToolStripMenuItem.Name = "settingThisAppToolStripMenuItem";
            this.settingThisAppToolStripMenuItem.Text = "This application";
            this.settingThisAppToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.loggingToolStripMenuItem.Name = "loggingToolStripMenuItem";
            this.loggingToolStripMenuItem.Text = "Logging";
            this.loggingToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.iOMonitaToolStripMenuItem.Name = "iOMonitaToolStripMenuItem";
            this.iOMonitaToolStripMenuItem.Text = "IO monitor";
            this.iOMonitaToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.serialToolStripMenuItem.Name = "serialToolStripMenuItem";
            this.serialToolStripMenuItem.Text = "Serial";
            this.serialToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.mentenaToolStripMenuItem.Name = "mentenaToolStripMenuItem";
            this.mentenaToolStripMenuItem.Text = "Maintenance";
            this.mentenaToolStripMenuItem.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.firmwareUpdateToolStripMenuItem1.Name = "firmwareUpdateToolStripMenuItem1";
            this.firmwareUpdateToolStripMenuItem1.Text = "Firmware update";
            this.firmwareUpdateToolStripMenuItem1.Click += new System.EventHandler(this.settingSToolStripMenuItem_Click);
            this.testRunToolStripMenuItem.Name = "testRunToolStripMenuItem";
            this.testRunToolStripMenuItem.Text = "Test run";
            this.testRunToolStripMenuItem.Click += new System.EventHandler(this.testRunToolStripMenuItem_Click);
            this.productTestToolStripMenuItem.Name = "productTestToolStripMenuItem";
            this.productTestToolStripMenuItem.Text = "Product test";
            this.productTestToolStripMenuItem.Click += new System.EventHandler(this.testRunToolStripMenuItem_Click);
            this.firmwareUpdateToolStripMenuItem.Name = "firmwareUpdateToolStripMenuItem";
            this.firmwareUpdateToolStripMenuItem.Text = "Firmware update";
            this.firmwareUpdateToolStripMenuItem.Click += new System.EventHandler(this.testRunToolStripMenuItem_Click);
            this.installFDUDriverToolStripMenuItem.Name = "installFDUDriverToolStripMenuItem";
            this.installFDUDriverToolStripMenuItem.Text = "Install DFU driver";
            this.installFDUDriverToolStripMenuItem.Click += new System.EventHandler(this.installFDUDriverToolStripMenuItem_Click);
            this.infomationIToolStripMenuItem.Name = "infomationIToolStripMenuItem";
            this.infomationIToolStripMenuItem.Text = "&Information";
            this.infomationIToolStripMenuItem.Click += new System.EventHandler(this.infomationIToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_CominucationStart,
            this.toolStripSeparator1,
            this.toolStripButton_HomingRun,
            this.toolStripButton_TestModeRun,
            this.toolStripButton_Run,
            this.toolStripButton_JOG,
            this.toolStripButton_NewStampFile,
            this.toolStripButton_DownLoad,
            this.toolStripButton_DataGridLine,
            this.toolStripSeparator3,
            this.toolStripButton_BarCode_Insert,
            this.toolStripButton_CSV,
            this.toolStripButton_serial,
            this.toolStripButton_MbInfomation,
            this.toolStripButton1,
            this.toolStripComboBox_StampFileNo,
            this.toolStripLabel_StampCounta,
            this.toolStripLabel1,
            this.toolStripLabel_StopWatch});
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.toolStrip1.Location = new System.Drawing.Point(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1280, 47);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            this.toolStripButton_CominucationStart.Name = "toolStripButton_CominucationStart";
            this.toolStripButton_CominucationStart.Text = "Communication";
            this.toolStripButton_CominucationStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CominucationStart.Click += new System.EventHandler(this.toolStripButton_CominucationStart_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripButton_HomingRun.Name = "toolStripButton_HomingRun";
            this.toolStripButton_HomingRun.Text = "Homing";
            this.toolStripButton_HomingRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_HomingRun.Click += new System.EventHandler(this.toolStripButton_HomingRun_Click);
            this.toolStripButton_TestModeRun.Name = "toolStripButton_TestModeRun";
            this.toolStripButton_TestModeRun.Text = "Test";
            this.toolStripButton_TestModeRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_TestModeRun.Click += new System.EventHandler(this.toolStripButton_HomingRun_Click);
            this.toolStripButton_Run.Name = "toolStripButton_Run";
            this.toolStripButton_Run.Text = "Run";
            this.toolStripButton_Run.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Run.Click += new System.EventHandler(this.toolStripButton_HomingRun_Click);
            this.toolStripButton_JOG.Name = "toolStripButton_JOG";
            this.toolStripButton_JOG.Text = "JOG";
            this.toolStripButton_JOG.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_JOG.Click += new System.EventHandler(this.toolStripButton_JOG_Click);
            this.toolStripButton_NewStampFile.Name = "toolStripButton_NewStampFile";
            this.toolStripButton_NewStampFile.Text = "New";
            this.toolStripButton_NewStampFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_NewStampFile.Click += new System.EventHandler(this.toolStripButton_NewStampFile_Click);
            this.toolStripButton_DownLoad.Name = "toolStripButton_DownLoad";
            this.toolStripButton_DownLoad.Text = "Download";
            this.toolStripButton_DownLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_DownLoad.Click += new System.EventHandler(this.toolStripButton_DownLoad_Click);
            this.toolStripButton_DataGridLine.Name = "toolStripButton_DataGridLine";
            this.toolStripButton_DataGridLine.Text = "Grid line";
            this.toolStripButton_DataGridLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_DataGridLine.Click += new System.EventHandler(this.toolStripButton_DataGridLine_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripButton_BarCode_Insert.Name = "toolStripButton_BarCode_Insert";
            this.toolStripButton_BarCode_Insert.Text = "Barcode";
            this.toolStripButton_BarCode_Insert.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_BarCode_Insert.Click += new System.EventHandler(this.toolStripButton_BarCode_Insert_Click);
            this.toolStripButton_CSV.Name = "toolStripButton_CSV";
            this.toolStripButton_CSV.Text = "CSV";
            this.toolStripButton_CSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_CSV.Click += new System.EventHandler(this.toolStripButton_BarCode_Insert_Click);
            this.toolStripButton_serial.Name = "toolStripButton_serial";
            this.toolStripButton_serial.Text = "Serial";
            this.toolStripButton_serial.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_serial.Click += new System.EventHandler(this.toolStripButton_BarCode_Insert_Click);
            this.toolStripButton_MbInfomation.Name = "toolStripButton_MbInfomation";
            this.toolStripButton_MbInfomation.Text = "Information";
            this.toolStripButton_MbInfomation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_MbInfomation.Click += new System.EventHandler(this.toolStripButton_MbInfomation_Click);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Layout";
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            this.toolStripComboBox_StampFileNo.Name = "toolStripComboBox_StampFileNo";
            this.toolStripComboBox_StampFileNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBox_StampFileNo.Size = new System.Drawing.Size(200, 28);
            this.toolStripComboBox_StampFileNo.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBox_StampFileNo_SelectedIndexChanged);
            this.toolStripLabel_StampCounta.Name = "toolStripLabel_StampCounta";
            this.toolStripLabel_StampCounta.Text = "0";
            this.toolStripLabel_StampCounta.Click += new System.EventHandler(this.toolStripLabel_StampCounta_Click);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "File";
            this.toolStripLabel_StopWatch.Name = "toolStripLabel_StopWatch";
            this.toolStripLabel_StopWatch.Text = "0.0s";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertLineToolStripMenuItem,
            this.deleteLineToolStripMenuItem,
            this.copyLineToolStripMenuItem,
            this.pastLineToolStripMenuItem,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.pastToolStripMenuItem,
            this.propertyToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.insertLineToolStripMenuItem.Name = "insertLineToolStripMenuItem";
            this.insertLineToolStripMenuItem.Text = "Insert line";
            this.insertLineToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.deleteLineToolStripMenuItem.Name = "deleteLineToolStripMenuItem";
            this.deleteLineToolStripMenuItem.Text = "Delete line";
            this.deleteLineToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.copyLineToolStripMenuItem.Name = "copyLineToolStripMenuItem";
            this.copyLineToolStripMenuItem.Text = "Copy line";
            this.copyLineToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.pastLineToolStripMenuItem.Name = "pastLineToolStripMenuItem";
            this.pastLineToolStripMenuItem.Text = "Paste line";
            this.pastLineToolStripMenuItem.Click += new System.EventHandler(this.insertLineToolStripMenuItem_Click);
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.Text = "Cut line";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.insertLineToolStripMenuItem_Click);
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.pastToolStripMenuItem.Name = "pastToolStripMenuItem";
            this.pastToolStripMenuItem.Text = "Paste";
            this.pastToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.propertyToolStripMenuItem1.Name = "propertyToolStripMenuItem1";
            this.propertyToolStripMenuItem1.Text = "Property";
            this.propertyToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // contextMenuStrip_PictureBox
            // 
            this.contextMenuStrip_PictureBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem,
            this.aRCAjastToolStripMenuItem,
            this.aRC2ToolStripMenuItem,
            this.copyToolStripMenuItem_CopyObj,
            this.pastToolStripMenuItem1,
            this.propertyToolStripMenuItem});
            this.contextMenuStrip_PictureBox.Name = "contextMenuStrip_PictureBox";
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.aRCAjastToolStripMenuItem.Name = "aRCAjastToolStripMenuItem";
            this.aRCAjastToolStripMenuItem.Text = "Arc adjust";
            this.aRCAjastToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.aRC2ToolStripMenuItem.Name = "aRC2ToolStripMenuItem";
            this.aRC2ToolStripMenuItem.Text = "Arc (3 points)";
            this.aRC2ToolStripMenuItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.copyToolStripMenuItem_CopyObj.Name = "copyToolStripMenuItem_CopyObj";
            this.copyToolStripMenuItem_CopyObj.Text = "Copy";
            this.copyToolStripMenuItem_CopyObj.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.pastToolStripMenuItem1.Name = "pastToolStripMenuItem1";
            this.pastToolStripMenuItem1.Text = "Paste";
            this.pastToolStripMenuItem1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.deleteToolStripMenuItem_MouseDown);
            this.propertyToolStripMenuItem.Name = "propertyToolStripMenuItem";
            this.propertyToolStripMenuItem.Text = "Property";
            this.propertyToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(290, 80);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.panel_CsvMarking);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Size = new System.Drawing.Size(970, 680);
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.TabIndex = 2;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            // 
            // panel_CsvMarking
            // 
            this.panel_CsvMarking.AutoScroll = true;
            this.panel_CsvMarking.Controls.Add(this.pictureBox_CsvMarking);
            this.panel_CsvMarking.Controls.Add(this.pictureBox_Masu);
            this.panel_CsvMarking.Location = new System.Drawing.Point(10, 10);
            this.panel_CsvMarking.Name = "panel_CsvMarking";
            this.panel_CsvMarking.Size = new System.Drawing.Size(940, 330);
            this.panel_CsvMarking.TabIndex = 0;
            // 
            // pictureBox_CsvMarking
            // 
            this.pictureBox_CsvMarking.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_CsvMarking.Controls.Add(this.pictureBox_Edit);
            this.pictureBox_CsvMarking.Controls.Add(this.pictureBox_SimulationMode);
            this.pictureBox_CsvMarking.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_CsvMarking.Name = "pictureBox_CsvMarking";
            this.pictureBox_CsvMarking.Size = new System.Drawing.Size(900, 320);
            this.pictureBox_CsvMarking.TabIndex = 0;
            this.pictureBox_CsvMarking.TabStop = false;
            this.pictureBox_CsvMarking.Click += new System.EventHandler(this.pictureBox_CsvMarking_Click);
            this.pictureBox_CsvMarking.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDoubleClick);
            this.pictureBox_CsvMarking.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox_CsvMarking.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox_CsvMarking.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // pictureBox_Masu
            // 
            this.pictureBox_Masu.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Masu.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Masu.Name = "pictureBox_Masu";
            this.pictureBox_Masu.Size = new System.Drawing.Size(900, 320);
            this.pictureBox_Masu.TabStop = false;
            // 
            // pictureBox_Edit
            // 
            this.pictureBox_Edit.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Edit.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Edit.Name = "pictureBox_Edit";
            this.pictureBox_Edit.Size = new System.Drawing.Size(900, 320);
            this.pictureBox_Edit.TabStop = false;
            this.pictureBox_Edit.Visible = false;
            this.pictureBox_Edit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_Edit_MouseMove);
            // 
            // pictureBox_SimulationMode
            // 
            this.pictureBox_SimulationMode.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_SimulationMode.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_SimulationMode.Name = "pictureBox_SimulationMode";
            this.pictureBox_SimulationMode.Size = new System.Drawing.Size(900, 320);
            this.pictureBox_SimulationMode.TabStop = false;
            this.pictureBox_SimulationMode.Visible = false;
            this.pictureBox_SimulationMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_SimulationMode_MouseClick);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.Mark,
            this.Cmd,
            this.Orign,
            this.Texts,
            this.FN,
            this.FH,
            this.FW,
            this.P,
            this.VP,
            this.A,
            this.X,
            this.Y,
            this.W,
            this.h,
            this.m,
            this.n,
            this.r,
            this.F,
            this.Speed,
            this.Mirror,
            this.Pause,
            this.Reverse,
            this.FP,
            this.Lx,
            this.Ly,
            this.La,
            this.ReverseX,
            this.ReverseY,
            this.Sx,
            this.Sy,
            this.Sa,
            this.OrignO});
            this.dataGridView1.Location = new System.Drawing.Point(20, 5);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Size = new System.Drawing.Size(930, 290);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView1_CellBeginEdit);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseClick);
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseUp);
            this.dataGridView1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
            this.No.HeaderText = "No";
            this.No.Name = "No";
            this.Mark.HeaderText = "Mark";
            this.Mark.Name = "Mark";
            this.Mark.FalseValue = "";
            this.Mark.TrueValue = "True";
            this.Cmd.HeaderText = "Cmd";
            this.Cmd.Name = "Cmd";
            this.Orign.HeaderText = "Orign";
            this.Orign.Name = "Orign";
            this.Texts.HeaderText = "Texts";
            this.Texts.Name = "Texts";
            this.FN.HeaderText = "FN";
            this.FN.Name = "FN";
            this.FH.HeaderText = "FH";
            this.FH.Name = "FH";
            this.FW.HeaderText = "FW";
            this.FW.Name = "FW";
            this.P.HeaderText = "P";
            this.P.Name = "P";
            this.VP.HeaderText = "VP";
            this.VP.Name = "VP";
            this.A.HeaderText = "A";
            this.A.Name = "A";
            this.X.HeaderText = "X";
            this.X.Name = "X";
            this.Y.HeaderText = "Y";
            this.Y.Name = "Y";
            this.W.HeaderText = "W";
            this.W.Name = "W";
            this.h.HeaderText = "h";
            this.h.Name = "h";
            this.m.HeaderText = "m";
            this.m.Name = "m";
            this.n.HeaderText = "n";
            this.n.Name = "n";
            this.r.HeaderText = "r";
            this.r.Name = "r";
            this.F.HeaderText = "F";
            this.F.Name = "F";
            this.Speed.HeaderText = "Speed";
            this.Speed.Name = "Speed";
            this.Mirror.HeaderText = "Mirror";
            this.Mirror.Name = "Mirror";
            this.Mirror.FalseValue = "";
            this.Mirror.TrueValue = "True";
            this.Pause.HeaderText = "Pause";
            this.Pause.Name = "Pause";
            this.Pause.FalseValue = "";
            this.Pause.TrueValue = "True";
            this.Reverse.HeaderText = "Reverse";
            this.Reverse.Name = "Reverse";
            this.Reverse.FalseValue = "";
            this.Reverse.TrueValue = "True";
            this.FP.HeaderText = "FP";
            this.FP.Name = "FP";
            this.FP.FalseValue = "";
            this.FP.TrueValue = "True";
            this.Lx.HeaderText = "Lx";
            this.Lx.Name = "Lx";
            this.Ly.HeaderText = "Ly";
            this.Ly.Name = "Ly";
            this.La.HeaderText = "La";
            this.La.Name = "La";
            this.ReverseX.HeaderText = "ReverseX";
            this.ReverseX.Name = "ReverseX";
            this.ReverseY.HeaderText = "ReverseY";
            this.ReverseY.Name = "ReverseY";
            this.Sx.HeaderText = "Sx";
            this.Sx.Name = "Sx";
            this.Sy.HeaderText = "Sy";
            this.Sy.Name = "Sy";
            this.Sa.HeaderText = "Sa";
            this.Sa.Name = "Sa";
            this.OrignO.HeaderText = "OrignO";
            this.OrignO.Name = "OrignO";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(5, 130);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(180, 30);
            this.button2.TabIndex = 3;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button_DataGridRow
            // 
            this.button_DataGridRow.Location = new System.Drawing.Point(5, 90);
            this.button_DataGridRow.Name = "button_DataGridRow";
            this.button_DataGridRow.Size = new System.Drawing.Size(180, 30);
            this.button_DataGridRow.TabIndex = 4;
            this.button_DataGridRow.Text = "Rows";
            this.button_DataGridRow.UseVisualStyleBackColor = true;
            this.button_DataGridRow.Click += new System.EventHandler(this.button_DataGridRow_Click);
            // 
            // textBox_StampProgram
            // 
            this.textBox_StampProgram.Location = new System.Drawing.Point(5, 170);
            this.textBox_StampProgram.Multiline = true;
            this.textBox_StampProgram.Name = "textBox_StampProgram";
            this.textBox_StampProgram.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox_StampProgram.Size = new System.Drawing.Size(180, 560);
            this.textBox_StampProgram.TabIndex = 5;
            this.textBox_StampProgram.WordWrap = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 740);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // serialPort2
            // 
            this.serialPort2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort2_DataReceived);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1280, 768);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_StampProgram);
            this.Controls.Add(this.button_DataGridRow);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "SketchBookSan";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd_1);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.Leave += new System.EventHandler(this.Form1_Leave);
            this.menuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip_PictureBox.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.PerformLayout();
            this.panel_CsvMarking.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CsvMarking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Masu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_SimulationMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_StapmPrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
