namespace TestTools
{
    partial class mainWin
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainWin));
            this.MainWinMenuStrip = new System.Windows.Forms.MenuStrip();
            this.开始ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义命令标准ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.软件使用方法ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainWinTabControl = new System.Windows.Forms.TabControl();
            this.tabPageNormalTest = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.BtnCheckNewVersion = new System.Windows.Forms.Button();
            this.BtnSaveEditCmdLine = new System.Windows.Forms.Button();
            this.checkBoxConsoleMode = new System.Windows.Forms.CheckBox();
            this.btnComOpenClose1 = new System.Windows.Forms.Button();
            this.richTextBoxDispRxData = new System.Windows.Forms.RichTextBox();
            this.comboBoxBps1 = new System.Windows.Forms.ComboBox();
            this.checkBoxDispLocalComNum1 = new System.Windows.Forms.CheckBox();
            this.comboBoxLocalComNum1 = new System.Windows.Forms.ComboBox();
            this.BtnOpenCmdEditor = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxNetDescribe = new System.Windows.Forms.TextBox();
            this.linkLabelUserNet = new System.Windows.Forms.LinkLabel();
            this.BtnOpenRxSaveFileInRxRichBox = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxAutoTxCmdLineDlyMs = new System.Windows.Forms.TextBox();
            this.checkBoxCmdLineAutoTxStart = new System.Windows.Forms.CheckBox();
            this.textBoxSaveRxDataFileName = new System.Windows.Forms.TextBox();
            this.BtnSaveRxData = new System.Windows.Forms.Button();
            this.btnClearRxTxCounter = new System.Windows.Forms.Button();
            this.richTextBoxSend1 = new System.Windows.Forms.RichTextBox();
            this.labelTxFilePageDisp = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxFileSendLineDlyMs = new System.Windows.Forms.TextBox();
            this.checkBoxFileSendByLine = new System.Windows.Forms.CheckBox();
            this.textBoxRxCounter1 = new System.Windows.Forms.TextBox();
            this.textBoxTxCounter1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxTxFilePath1 = new System.Windows.Forms.TextBox();
            this.BtnOpenFileForTx = new System.Windows.Forms.Button();
            this.checkBoxHexDisp1 = new System.Windows.Forms.CheckBox();
            this.checkBoxHexTX1 = new System.Windows.Forms.CheckBox();
            this.BtnSendData = new System.Windows.Forms.Button();
            this.BtnCleanTx = new System.Windows.Forms.Button();
            this.BtnCleanRx = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.labelPageName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.radioBtnFrameLen2 = new System.Windows.Forms.RadioButton();
            this.radioBtnFrameLen1 = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxFrameEndFill = new System.Windows.Forms.TextBox();
            this.textBoxFrameHeadFill = new System.Windows.Forms.TextBox();
            this.textBoxFrameEnd = new System.Windows.Forms.TextBox();
            this.textBoxFrameHead = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxOnlyFillFrameEnd = new System.Windows.Forms.CheckBox();
            this.checkBoxUseFrameCtl = new System.Windows.Forms.CheckBox();
            this.labelPageNumStatus = new System.Windows.Forms.Label();
            this.comboBoxCmdLineFiles = new System.Windows.Forms.ComboBox();
            this.BtnRenewCmdLineFiles = new System.Windows.Forms.Button();
            this.BtnLastPage = new System.Windows.Forms.Button();
            this.BtnNextPage = new System.Windows.Forms.Button();
            this.BtnPrePage = new System.Windows.Forms.Button();
            this.BtnFirstPage = new System.Windows.Forms.Button();
            this.textLines1 = new WFControlLib.TextLines();
            this.tabPageDbCom = new System.Windows.Forms.TabPage();
            this.DoubleComSplitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DoubleComSplitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dbComY1RxClearBtn = new System.Windows.Forms.Button();
            this.dbComY1BtnClearRxTxCnt = new System.Windows.Forms.Button();
            this.dbComY1RxCntTextBox = new System.Windows.Forms.TextBox();
            this.dbComY1TxCntTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dbComY1RxDispHexCheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY1RxRichTextBox = new System.Windows.Forms.RichTextBox();
            this.checkBoxDispLocalDbCom1 = new System.Windows.Forms.CheckBox();
            this.comboBoxDbComName1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDbComBsp1 = new System.Windows.Forms.ComboBox();
            this.BtnOpenCloseDbCom1 = new System.Windows.Forms.Button();
            this.DoubleComSplitContainer3 = new System.Windows.Forms.SplitContainer();
            this.dbComY1TxCmdlineCheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY2RxClearBtn = new System.Windows.Forms.Button();
            this.dbComY2RxRichTextBox = new System.Windows.Forms.RichTextBox();
            this.dbComY2BtnClearRxTxCnt = new System.Windows.Forms.Button();
            this.dbComY2RxCntTextBox = new System.Windows.Forms.TextBox();
            this.dbComY2TxCntTextBox = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dbComY2RxDispHexCheckBox = new System.Windows.Forms.CheckBox();
            this.checkBoxDispLocalDbCom2 = new System.Windows.Forms.CheckBox();
            this.BtnOpenCloseDbCom2 = new System.Windows.Forms.Button();
            this.comboBoxDbComBsp2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDbComName2 = new System.Windows.Forms.ComboBox();
            this.dbComY2ComboBoxFileList = new System.Windows.Forms.ComboBox();
            this.dbComY2RenewCmdLineFlieBtn = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.dbComY1TxDispHexCheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY1SendBtn = new System.Windows.Forms.Button();
            this.dbComY1SendRichTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dbComY2SendBtn = new System.Windows.Forms.Button();
            this.dbComY2TxDispHexCheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY2SendRichTextBox = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dbComY2CmdLinePageNamelabel = new System.Windows.Forms.Label();
            this.dbComY2FrameHeadFilltextBox = new System.Windows.Forms.TextBox();
            this.dbComY2CmdLineFirstPageBtn = new System.Windows.Forms.Button();
            this.dbComY2FrameLenUse2ByteRadioButton = new System.Windows.Forms.RadioButton();
            this.dbComY2CmdLinePrePageBtn = new System.Windows.Forms.Button();
            this.dbComY2FrameLenUse1ByteRadioButton = new System.Windows.Forms.RadioButton();
            this.dbComY2CmdLineNextPageBtn = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.dbComY2CmdLineLastPageBtn = new System.Windows.Forms.Button();
            this.dbComY2FreamEndFilltextBox = new System.Windows.Forms.TextBox();
            this.dbComY2CmdLinePageNumlabel = new System.Windows.Forms.Label();
            this.dbComY2UseFrameCtlCheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY2FrameEndTextBox = new System.Windows.Forms.TextBox();
            this.dbComY2UseOnlyFillFrameEndcheckBox = new System.Windows.Forms.CheckBox();
            this.dbComY2FrameHeadTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPageChartCom = new System.Windows.Forms.TabPage();
            this.viewX1Chart1 = new WFControlLib.ViewX1Chart();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listBoxChartlineCfg = new System.Windows.Forms.ListBox();
            this.btnOpenComChartCfg = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCheckComCurveFrameStyle = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxCurveComFrameHead = new System.Windows.Forms.TextBox();
            this.textBoxCurveComFrameEnd = new System.Windows.Forms.TextBox();
            this.comboBoxCurveComBsp1 = new System.Windows.Forms.ComboBox();
            this.BtnOpenCloseCurveCom1 = new System.Windows.Forms.Button();
            this.comboBoxCurveComName1 = new System.Windows.Forms.ComboBox();
            this.checkBoxDispLocalCurveCom1 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxSpecialMaxVal = new System.Windows.Forms.TextBox();
            this.checkBoxUseSpecialMaxVal = new System.Windows.Forms.CheckBox();
            this.checkBoxStartAddLinePointData = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBoxLineAddDataCycleStyle = new System.Windows.Forms.CheckBox();
            this.comboBoxCurveDataSource = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxChartCfgFilelist = new System.Windows.Forms.ComboBox();
            this.BtnRenewChartCfgFileList = new System.Windows.Forms.Button();
            this.comboBoxCurveType = new System.Windows.Forms.ComboBox();
            this.comboBoxAxisXPoints = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSaveChartView = new System.Windows.Forms.Button();
            this.btnClearLinePointData = new System.Windows.Forms.Button();
            this.btnAddDataToAllLine = new System.Windows.Forms.Button();
            this.groupBoxGrid = new System.Windows.Forms.GroupBox();
            this.checkBoxDispDataVal = new System.Windows.Forms.CheckBox();
            this.checkBoxDispGridY2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDispDataMaker = new System.Windows.Forms.CheckBox();
            this.checkBoxDispGridX2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDispScrollBar = new System.Windows.Forms.CheckBox();
            this.checkBoxDispGridY = new System.Windows.Forms.CheckBox();
            this.checkBoxDispGridX = new System.Windows.Forms.CheckBox();
            this.tabPageCurveData = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSaveComCurveOutputData = new System.Windows.Forms.Button();
            this.checkBoxDispComCurveOutputData = new System.Windows.Forms.CheckBox();
            this.checkBoxDispComCurveInputData = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnStopGenerationTestData = new System.Windows.Forms.Button();
            this.textBoxTestDataFrameEnd = new System.Windows.Forms.TextBox();
            this.comboBoxTestDateUseBytes = new System.Windows.Forms.ComboBox();
            this.progressBarGeneratinTest = new System.Windows.Forms.ProgressBar();
            this.btnGenerationTestData = new System.Windows.Forms.Button();
            this.comboBoxTestDataDirection = new System.Windows.Forms.ComboBox();
            this.textBoxTestDataFrameHead = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxTestDataLineAmount = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.btnSaveTestData = new System.Windows.Forms.Button();
            this.btnGenerationTestData2 = new System.Windows.Forms.Button();
            this.btnComCurveOutputData = new System.Windows.Forms.Button();
            this.btnComCurveInputData = new System.Windows.Forms.Button();
            this.richTextBoxComCurveOutputData = new System.Windows.Forms.RichTextBox();
            this.richTextBoxComCurveInputData = new System.Windows.Forms.RichTextBox();
            this.tabPageAd = new System.Windows.Forms.TabPage();
            this.MainWinStatusStrip = new System.Windows.Forms.StatusStrip();
            this.comY1 = new ComXYZ.ComY(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.fileCtlCmdLine = new WFControlLib.FileCtl(this.components);
            this.fileCtl1 = new WFControlLib.FileCtl(this.components);
            this.dbComTextLines = new WFControlLib.TextLines();
            this.MainWinMenuStrip.SuspendLayout();
            this.MainWinTabControl.SuspendLayout();
            this.tabPageNormalTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPageDbCom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer1)).BeginInit();
            this.DoubleComSplitContainer1.Panel1.SuspendLayout();
            this.DoubleComSplitContainer1.Panel2.SuspendLayout();
            this.DoubleComSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer2)).BeginInit();
            this.DoubleComSplitContainer2.Panel1.SuspendLayout();
            this.DoubleComSplitContainer2.Panel2.SuspendLayout();
            this.DoubleComSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer3)).BeginInit();
            this.DoubleComSplitContainer3.Panel1.SuspendLayout();
            this.DoubleComSplitContainer3.Panel2.SuspendLayout();
            this.DoubleComSplitContainer3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageChartCom.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            this.tabPageCurveData.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainWinMenuStrip
            // 
            this.MainWinMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.开始ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.MainWinMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainWinMenuStrip.Name = "MainWinMenuStrip";
            this.MainWinMenuStrip.Size = new System.Drawing.Size(957, 25);
            this.MainWinMenuStrip.TabIndex = 0;
            this.MainWinMenuStrip.Text = "menuStrip1";
            // 
            // 开始ToolStripMenuItem
            // 
            this.开始ToolStripMenuItem.Name = "开始ToolStripMenuItem";
            this.开始ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.开始ToolStripMenuItem.Text = "开始";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.自定义命令标准ToolStripMenuItem,
            this.软件使用方法ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(44, 21);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 自定义命令标准ToolStripMenuItem
            // 
            this.自定义命令标准ToolStripMenuItem.Name = "自定义命令标准ToolStripMenuItem";
            this.自定义命令标准ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.自定义命令标准ToolStripMenuItem.Text = "自定义命令标准";
            this.自定义命令标准ToolStripMenuItem.Click += new System.EventHandler(this.自定义命令标准ToolStripMenuItem_Click);
            // 
            // 软件使用方法ToolStripMenuItem
            // 
            this.软件使用方法ToolStripMenuItem.Name = "软件使用方法ToolStripMenuItem";
            this.软件使用方法ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.软件使用方法ToolStripMenuItem.Text = "软件使用方法";
            this.软件使用方法ToolStripMenuItem.Click += new System.EventHandler(this.软件使用方法ToolStripMenuItem_Click);
            // 
            // MainWinTabControl
            // 
            this.MainWinTabControl.Controls.Add(this.tabPageNormalTest);
            this.MainWinTabControl.Controls.Add(this.tabPageDbCom);
            this.MainWinTabControl.Controls.Add(this.tabPageChartCom);
            this.MainWinTabControl.Controls.Add(this.tabPageCurveData);
            this.MainWinTabControl.Controls.Add(this.tabPageAd);
            this.MainWinTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainWinTabControl.Location = new System.Drawing.Point(0, 25);
            this.MainWinTabControl.Name = "MainWinTabControl";
            this.MainWinTabControl.SelectedIndex = 0;
            this.MainWinTabControl.Size = new System.Drawing.Size(957, 659);
            this.MainWinTabControl.TabIndex = 1;
            // 
            // tabPageNormalTest
            // 
            this.tabPageNormalTest.Controls.Add(this.splitContainer1);
            this.tabPageNormalTest.Location = new System.Drawing.Point(4, 22);
            this.tabPageNormalTest.Name = "tabPageNormalTest";
            this.tabPageNormalTest.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNormalTest.Size = new System.Drawing.Size(949, 633);
            this.tabPageNormalTest.TabIndex = 0;
            this.tabPageNormalTest.Text = "首页";
            this.tabPageNormalTest.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Peru;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(943, 627);
            this.splitContainer1.SplitterDistance = 666;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.Color.Peru;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel1.Controls.Add(this.BtnCheckNewVersion);
            this.splitContainer3.Panel1.Controls.Add(this.BtnSaveEditCmdLine);
            this.splitContainer3.Panel1.Controls.Add(this.checkBoxConsoleMode);
            this.splitContainer3.Panel1.Controls.Add(this.btnComOpenClose1);
            this.splitContainer3.Panel1.Controls.Add(this.richTextBoxDispRxData);
            this.splitContainer3.Panel1.Controls.Add(this.comboBoxBps1);
            this.splitContainer3.Panel1.Controls.Add(this.checkBoxDispLocalComNum1);
            this.splitContainer3.Panel1.Controls.Add(this.comboBoxLocalComNum1);
            this.splitContainer3.Panel1.Controls.Add(this.BtnOpenCmdEditor);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer3.Panel2.Controls.Add(this.label28);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxNetDescribe);
            this.splitContainer3.Panel2.Controls.Add(this.linkLabelUserNet);
            this.splitContainer3.Panel2.Controls.Add(this.BtnOpenRxSaveFileInRxRichBox);
            this.splitContainer3.Panel2.Controls.Add(this.label8);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxAutoTxCmdLineDlyMs);
            this.splitContainer3.Panel2.Controls.Add(this.checkBoxCmdLineAutoTxStart);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxSaveRxDataFileName);
            this.splitContainer3.Panel2.Controls.Add(this.BtnSaveRxData);
            this.splitContainer3.Panel2.Controls.Add(this.btnClearRxTxCounter);
            this.splitContainer3.Panel2.Controls.Add(this.richTextBoxSend1);
            this.splitContainer3.Panel2.Controls.Add(this.labelTxFilePageDisp);
            this.splitContainer3.Panel2.Controls.Add(this.label7);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxFileSendLineDlyMs);
            this.splitContainer3.Panel2.Controls.Add(this.checkBoxFileSendByLine);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxRxCounter1);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxTxCounter1);
            this.splitContainer3.Panel2.Controls.Add(this.label6);
            this.splitContainer3.Panel2.Controls.Add(this.label5);
            this.splitContainer3.Panel2.Controls.Add(this.textBoxTxFilePath1);
            this.splitContainer3.Panel2.Controls.Add(this.BtnOpenFileForTx);
            this.splitContainer3.Panel2.Controls.Add(this.checkBoxHexDisp1);
            this.splitContainer3.Panel2.Controls.Add(this.checkBoxHexTX1);
            this.splitContainer3.Panel2.Controls.Add(this.BtnSendData);
            this.splitContainer3.Panel2.Controls.Add(this.BtnCleanTx);
            this.splitContainer3.Panel2.Controls.Add(this.BtnCleanRx);
            this.splitContainer3.Size = new System.Drawing.Size(666, 627);
            this.splitContainer3.SplitterDistance = 403;
            this.splitContainer3.TabIndex = 0;
            // 
            // BtnCheckNewVersion
            // 
            this.BtnCheckNewVersion.Location = new System.Drawing.Point(572, 2);
            this.BtnCheckNewVersion.Name = "BtnCheckNewVersion";
            this.BtnCheckNewVersion.Size = new System.Drawing.Size(75, 23);
            this.BtnCheckNewVersion.TabIndex = 22;
            this.BtnCheckNewVersion.Text = "检测新版本";
            this.BtnCheckNewVersion.UseVisualStyleBackColor = true;
            this.BtnCheckNewVersion.Click += new System.EventHandler(this.BtnCheckNewVersion_Click);
            // 
            // BtnSaveEditCmdLine
            // 
            this.BtnSaveEditCmdLine.Location = new System.Drawing.Point(410, 2);
            this.BtnSaveEditCmdLine.Name = "BtnSaveEditCmdLine";
            this.BtnSaveEditCmdLine.Size = new System.Drawing.Size(75, 23);
            this.BtnSaveEditCmdLine.TabIndex = 21;
            this.BtnSaveEditCmdLine.Text = "保存命令";
            this.BtnSaveEditCmdLine.UseVisualStyleBackColor = true;
            this.BtnSaveEditCmdLine.Click += new System.EventHandler(this.BtnSaveEditCmdLine_Click);
            this.BtnSaveEditCmdLine.MouseEnter += new System.EventHandler(this.BtnSaveEditCmdLine_MouseEnter);
            this.BtnSaveEditCmdLine.MouseLeave += new System.EventHandler(this.BtnSaveEditCmdLine_MouseLeave);
            // 
            // checkBoxConsoleMode
            // 
            this.checkBoxConsoleMode.AutoSize = true;
            this.checkBoxConsoleMode.Location = new System.Drawing.Point(494, 5);
            this.checkBoxConsoleMode.Name = "checkBoxConsoleMode";
            this.checkBoxConsoleMode.Size = new System.Drawing.Size(72, 16);
            this.checkBoxConsoleMode.TabIndex = 20;
            this.checkBoxConsoleMode.Text = "终端模式";
            this.checkBoxConsoleMode.UseVisualStyleBackColor = true;
            this.checkBoxConsoleMode.CheckedChanged += new System.EventHandler(this.checkBoxConsoleMode_CheckedChanged);
            // 
            // btnComOpenClose1
            // 
            this.btnComOpenClose1.Location = new System.Drawing.Point(248, 2);
            this.btnComOpenClose1.Name = "btnComOpenClose1";
            this.btnComOpenClose1.Size = new System.Drawing.Size(75, 23);
            this.btnComOpenClose1.TabIndex = 19;
            this.btnComOpenClose1.Text = "打开串口";
            this.btnComOpenClose1.UseVisualStyleBackColor = true;
            this.btnComOpenClose1.Click += new System.EventHandler(this.btnComOpenClose1_Click);
            // 
            // richTextBoxDispRxData
            // 
            this.richTextBoxDispRxData.AcceptsTab = true;
            this.richTextBoxDispRxData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxDispRxData.Location = new System.Drawing.Point(0, 27);
            this.richTextBoxDispRxData.Name = "richTextBoxDispRxData";
            this.richTextBoxDispRxData.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxDispRxData.Size = new System.Drawing.Size(666, 373);
            this.richTextBoxDispRxData.TabIndex = 0;
            this.richTextBoxDispRxData.Text = "";
            this.richTextBoxDispRxData.TextChanged += new System.EventHandler(this.richTextBoxDispRxData_TextChanged);
            this.richTextBoxDispRxData.Enter += new System.EventHandler(this.richTextBoxDispRxData_Enter);
            this.richTextBoxDispRxData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTextBoxDispRxData_KeyDown);
            this.richTextBoxDispRxData.KeyUp += new System.Windows.Forms.KeyEventHandler(this.richTextBoxDispRxData_KeyUp);
            this.richTextBoxDispRxData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTextBoxDispRxData_MouseUp);
            // 
            // comboBoxBps1
            // 
            this.comboBoxBps1.FormattingEnabled = true;
            this.comboBoxBps1.Location = new System.Drawing.Point(147, 3);
            this.comboBoxBps1.Name = "comboBoxBps1";
            this.comboBoxBps1.Size = new System.Drawing.Size(97, 20);
            this.comboBoxBps1.TabIndex = 18;
            this.comboBoxBps1.SelectedIndexChanged += new System.EventHandler(this.comboBoxBps1_SelectedIndexChanged);
            // 
            // checkBoxDispLocalComNum1
            // 
            this.checkBoxDispLocalComNum1.AutoSize = true;
            this.checkBoxDispLocalComNum1.Checked = true;
            this.checkBoxDispLocalComNum1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxDispLocalComNum1.Location = new System.Drawing.Point(5, 5);
            this.checkBoxDispLocalComNum1.Name = "checkBoxDispLocalComNum1";
            this.checkBoxDispLocalComNum1.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispLocalComNum1.TabIndex = 16;
            this.checkBoxDispLocalComNum1.Text = "显示串口";
            this.checkBoxDispLocalComNum1.UseVisualStyleBackColor = true;
            this.checkBoxDispLocalComNum1.CheckedChanged += new System.EventHandler(this.checkBoxDispLocalComNum1_CheckedChanged);
            // 
            // comboBoxLocalComNum1
            // 
            this.comboBoxLocalComNum1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLocalComNum1.FormattingEnabled = true;
            this.comboBoxLocalComNum1.Location = new System.Drawing.Point(83, 3);
            this.comboBoxLocalComNum1.Name = "comboBoxLocalComNum1";
            this.comboBoxLocalComNum1.Size = new System.Drawing.Size(60, 20);
            this.comboBoxLocalComNum1.TabIndex = 17;
            this.comboBoxLocalComNum1.SelectedIndexChanged += new System.EventHandler(this.comboBoxLocalComNum1_SelectedIndexChanged);
            // 
            // BtnOpenCmdEditor
            // 
            this.BtnOpenCmdEditor.Location = new System.Drawing.Point(329, 2);
            this.BtnOpenCmdEditor.Name = "BtnOpenCmdEditor";
            this.BtnOpenCmdEditor.Size = new System.Drawing.Size(75, 23);
            this.BtnOpenCmdEditor.TabIndex = 8;
            this.BtnOpenCmdEditor.Text = "编辑器";
            this.BtnOpenCmdEditor.UseVisualStyleBackColor = true;
            this.BtnOpenCmdEditor.Click += new System.EventHandler(this.BtnOpenCmdEditor_Click);
            this.BtnOpenCmdEditor.MouseEnter += new System.EventHandler(this.BtnOpenCmdEditor_MouseEnter);
            this.BtnOpenCmdEditor.MouseLeave += new System.EventHandler(this.BtnOpenCmdEditor_MouseLeave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 183);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 35;
            this.label28.Text = "双击";
            // 
            // textBoxNetDescribe
            // 
            this.textBoxNetDescribe.ForeColor = System.Drawing.Color.Red;
            this.textBoxNetDescribe.Location = new System.Drawing.Point(34, 180);
            this.textBoxNetDescribe.Name = "textBoxNetDescribe";
            this.textBoxNetDescribe.Size = new System.Drawing.Size(141, 21);
            this.textBoxNetDescribe.TabIndex = 34;
            this.textBoxNetDescribe.Text = "1234567890ABCDEFGHI";
            this.textBoxNetDescribe.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBoxNetDescribe_MouseDoubleClick);
            this.textBoxNetDescribe.MouseLeave += new System.EventHandler(this.textBoxNetDescribe_MouseLeave);
            this.textBoxNetDescribe.MouseHover += new System.EventHandler(this.textBoxNetDescribe_MouseHover);
            // 
            // linkLabelUserNet
            // 
            this.linkLabelUserNet.AutoSize = true;
            this.linkLabelUserNet.Location = new System.Drawing.Point(8, 163);
            this.linkLabelUserNet.Name = "linkLabelUserNet";
            this.linkLabelUserNet.Size = new System.Drawing.Size(41, 12);
            this.linkLabelUserNet.TabIndex = 23;
            this.linkLabelUserNet.TabStop = true;
            this.linkLabelUserNet.Text = "github";
            this.linkLabelUserNet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUserNet_LinkClicked);
            this.linkLabelUserNet.MouseLeave += new System.EventHandler(this.linkLabelUserNet_MouseLeave);
            this.linkLabelUserNet.MouseHover += new System.EventHandler(this.linkLabelUserNet_MouseHover);
            // 
            // BtnOpenRxSaveFileInRxRichBox
            // 
            this.BtnOpenRxSaveFileInRxRichBox.Location = new System.Drawing.Point(392, 2);
            this.BtnOpenRxSaveFileInRxRichBox.Name = "BtnOpenRxSaveFileInRxRichBox";
            this.BtnOpenRxSaveFileInRxRichBox.Size = new System.Drawing.Size(61, 23);
            this.BtnOpenRxSaveFileInRxRichBox.TabIndex = 33;
            this.BtnOpenRxSaveFileInRxRichBox.Text = "历史文件";
            this.BtnOpenRxSaveFileInRxRichBox.UseVisualStyleBackColor = true;
            this.BtnOpenRxSaveFileInRxRichBox.Click += new System.EventHandler(this.BtnOpenRxSaveFileInRxRichBox_Click);
            this.BtnOpenRxSaveFileInRxRichBox.MouseEnter += new System.EventHandler(this.BtnOpenRxSaveFileInRxRichBox_MouseEnter);
            this.BtnOpenRxSaveFileInRxRichBox.MouseLeave += new System.EventHandler(this.BtnOpenRxSaveFileInRxRichBox_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(152, 148);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "ms";
            // 
            // textBoxAutoTxCmdLineDlyMs
            // 
            this.textBoxAutoTxCmdLineDlyMs.Location = new System.Drawing.Point(81, 141);
            this.textBoxAutoTxCmdLineDlyMs.MaxLength = 4;
            this.textBoxAutoTxCmdLineDlyMs.Name = "textBoxAutoTxCmdLineDlyMs";
            this.textBoxAutoTxCmdLineDlyMs.Size = new System.Drawing.Size(65, 21);
            this.textBoxAutoTxCmdLineDlyMs.TabIndex = 31;
            this.textBoxAutoTxCmdLineDlyMs.Text = "500";
            this.textBoxAutoTxCmdLineDlyMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxAutoTxCmdLineDlyMs.TextChanged += new System.EventHandler(this.textBoxAutoTxCmdLineDlyMs_TextChanged);
            // 
            // checkBoxCmdLineAutoTxStart
            // 
            this.checkBoxCmdLineAutoTxStart.AutoSize = true;
            this.checkBoxCmdLineAutoTxStart.Location = new System.Drawing.Point(6, 144);
            this.checkBoxCmdLineAutoTxStart.Name = "checkBoxCmdLineAutoTxStart";
            this.checkBoxCmdLineAutoTxStart.Size = new System.Drawing.Size(72, 16);
            this.checkBoxCmdLineAutoTxStart.TabIndex = 30;
            this.checkBoxCmdLineAutoTxStart.Text = "自动发送";
            this.checkBoxCmdLineAutoTxStart.UseVisualStyleBackColor = true;
            this.checkBoxCmdLineAutoTxStart.CheckedChanged += new System.EventHandler(this.checkBoxCmdLineAutoTxStart_CheckedChanged);
            this.checkBoxCmdLineAutoTxStart.MouseEnter += new System.EventHandler(this.checkBoxCmdLineAutoTxStart_MouseEnter);
            this.checkBoxCmdLineAutoTxStart.MouseLeave += new System.EventHandler(this.checkBoxCmdLineAutoTxStart_MouseLeave);
            // 
            // textBoxSaveRxDataFileName
            // 
            this.textBoxSaveRxDataFileName.Location = new System.Drawing.Point(139, 3);
            this.textBoxSaveRxDataFileName.Name = "textBoxSaveRxDataFileName";
            this.textBoxSaveRxDataFileName.Size = new System.Drawing.Size(65, 21);
            this.textBoxSaveRxDataFileName.TabIndex = 29;
            this.textBoxSaveRxDataFileName.Text = "default";
            // 
            // BtnSaveRxData
            // 
            this.BtnSaveRxData.Location = new System.Drawing.Point(206, 2);
            this.BtnSaveRxData.Name = "BtnSaveRxData";
            this.BtnSaveRxData.Size = new System.Drawing.Size(61, 23);
            this.BtnSaveRxData.TabIndex = 28;
            this.BtnSaveRxData.Text = "保存接收";
            this.BtnSaveRxData.UseVisualStyleBackColor = true;
            this.BtnSaveRxData.Click += new System.EventHandler(this.BtnSaveRxData_Click);
            // 
            // btnClearRxTxCounter
            // 
            this.btnClearRxTxCounter.Location = new System.Drawing.Point(6, 78);
            this.btnClearRxTxCounter.Name = "btnClearRxTxCounter";
            this.btnClearRxTxCounter.Size = new System.Drawing.Size(75, 23);
            this.btnClearRxTxCounter.TabIndex = 27;
            this.btnClearRxTxCounter.Text = "清零计数";
            this.btnClearRxTxCounter.UseVisualStyleBackColor = true;
            this.btnClearRxTxCounter.Click += new System.EventHandler(this.btnClearRxTxCounter_Click);
            // 
            // richTextBoxSend1
            // 
            this.richTextBoxSend1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxSend1.Location = new System.Drawing.Point(181, 26);
            this.richTextBoxSend1.Name = "richTextBoxSend1";
            this.richTextBoxSend1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBoxSend1.Size = new System.Drawing.Size(482, 176);
            this.richTextBoxSend1.TabIndex = 26;
            this.richTextBoxSend1.Text = "55 0A 01 10 20 30 40 50 60 66";
            this.richTextBoxSend1.TextChanged += new System.EventHandler(this.richTextBoxSend1_TextChanged);
            // 
            // labelTxFilePageDisp
            // 
            this.labelTxFilePageDisp.AutoSize = true;
            this.labelTxFilePageDisp.Location = new System.Drawing.Point(5, 104);
            this.labelTxFilePageDisp.Name = "labelTxFilePageDisp";
            this.labelTxFilePageDisp.Size = new System.Drawing.Size(65, 12);
            this.labelTxFilePageDisp.TabIndex = 25;
            this.labelTxFilePageDisp.Text = "共0行第0行";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(152, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "ms";
            // 
            // textBoxFileSendLineDlyMs
            // 
            this.textBoxFileSendLineDlyMs.Location = new System.Drawing.Point(81, 116);
            this.textBoxFileSendLineDlyMs.MaxLength = 4;
            this.textBoxFileSendLineDlyMs.Name = "textBoxFileSendLineDlyMs";
            this.textBoxFileSendLineDlyMs.Size = new System.Drawing.Size(65, 21);
            this.textBoxFileSendLineDlyMs.TabIndex = 23;
            this.textBoxFileSendLineDlyMs.Text = "500";
            this.textBoxFileSendLineDlyMs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxFileSendLineDlyMs.TextChanged += new System.EventHandler(this.textBoxFileSendLineDlyMs_TextChanged);
            this.textBoxFileSendLineDlyMs.MouseEnter += new System.EventHandler(this.textBoxFileSendLineDlyMs_MouseEnter);
            this.textBoxFileSendLineDlyMs.MouseLeave += new System.EventHandler(this.textBoxFileSendLineDlyMs_MouseLeave);
            // 
            // checkBoxFileSendByLine
            // 
            this.checkBoxFileSendByLine.AutoSize = true;
            this.checkBoxFileSendByLine.Location = new System.Drawing.Point(6, 121);
            this.checkBoxFileSendByLine.Name = "checkBoxFileSendByLine";
            this.checkBoxFileSendByLine.Size = new System.Drawing.Size(72, 16);
            this.checkBoxFileSendByLine.TabIndex = 22;
            this.checkBoxFileSendByLine.Text = "分行发送";
            this.checkBoxFileSendByLine.UseVisualStyleBackColor = true;
            this.checkBoxFileSendByLine.CheckedChanged += new System.EventHandler(this.checkBoxFileSendByLine_CheckedChanged);
            this.checkBoxFileSendByLine.DragEnter += new System.Windows.Forms.DragEventHandler(this.checkBoxFileSendByLine_DragEnter);
            this.checkBoxFileSendByLine.MouseEnter += new System.EventHandler(this.checkBoxFileSendByLine_MouseEnter);
            this.checkBoxFileSendByLine.MouseLeave += new System.EventHandler(this.checkBoxFileSendByLine_MouseLeave);
            // 
            // textBoxRxCounter1
            // 
            this.textBoxRxCounter1.Enabled = false;
            this.textBoxRxCounter1.Location = new System.Drawing.Point(75, 55);
            this.textBoxRxCounter1.Name = "textBoxRxCounter1";
            this.textBoxRxCounter1.Size = new System.Drawing.Size(100, 21);
            this.textBoxRxCounter1.TabIndex = 21;
            // 
            // textBoxTxCounter1
            // 
            this.textBoxTxCounter1.Enabled = false;
            this.textBoxTxCounter1.Location = new System.Drawing.Point(75, 32);
            this.textBoxTxCounter1.Name = "textBoxTxCounter1";
            this.textBoxTxCounter1.Size = new System.Drawing.Size(100, 21);
            this.textBoxTxCounter1.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "计数：接收";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "计数：发送";
            // 
            // textBoxTxFilePath1
            // 
            this.textBoxTxFilePath1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTxFilePath1.Location = new System.Drawing.Point(521, 2);
            this.textBoxTxFilePath1.Name = "textBoxTxFilePath1";
            this.textBoxTxFilePath1.Size = new System.Drawing.Size(136, 21);
            this.textBoxTxFilePath1.TabIndex = 17;
            // 
            // BtnOpenFileForTx
            // 
            this.BtnOpenFileForTx.Location = new System.Drawing.Point(454, 2);
            this.BtnOpenFileForTx.Name = "BtnOpenFileForTx";
            this.BtnOpenFileForTx.Size = new System.Drawing.Size(61, 23);
            this.BtnOpenFileForTx.TabIndex = 16;
            this.BtnOpenFileForTx.Text = "发送文件";
            this.BtnOpenFileForTx.UseVisualStyleBackColor = true;
            this.BtnOpenFileForTx.Click += new System.EventHandler(this.BtnOpenFileForTx_Click);
            this.BtnOpenFileForTx.MouseEnter += new System.EventHandler(this.BtnOpenFileForTx_MouseEnter);
            this.BtnOpenFileForTx.MouseLeave += new System.EventHandler(this.BtnOpenFileForTx_MouseLeave);
            // 
            // checkBoxHexDisp1
            // 
            this.checkBoxHexDisp1.AutoSize = true;
            this.checkBoxHexDisp1.Checked = true;
            this.checkBoxHexDisp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHexDisp1.Location = new System.Drawing.Point(4, 6);
            this.checkBoxHexDisp1.Name = "checkBoxHexDisp1";
            this.checkBoxHexDisp1.Size = new System.Drawing.Size(66, 16);
            this.checkBoxHexDisp1.TabIndex = 15;
            this.checkBoxHexDisp1.Text = "Hex显示";
            this.checkBoxHexDisp1.UseVisualStyleBackColor = true;
            this.checkBoxHexDisp1.CheckedChanged += new System.EventHandler(this.checkBoxHexDisp1_CheckedChanged);
            // 
            // checkBoxHexTX1
            // 
            this.checkBoxHexTX1.AutoSize = true;
            this.checkBoxHexTX1.Checked = true;
            this.checkBoxHexTX1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHexTX1.Location = new System.Drawing.Point(75, 6);
            this.checkBoxHexTX1.Name = "checkBoxHexTX1";
            this.checkBoxHexTX1.Size = new System.Drawing.Size(66, 16);
            this.checkBoxHexTX1.TabIndex = 14;
            this.checkBoxHexTX1.Text = "Hex发送";
            this.checkBoxHexTX1.UseVisualStyleBackColor = true;
            this.checkBoxHexTX1.CheckedChanged += new System.EventHandler(this.checkBoxHexTX1_CheckedChanged);
            // 
            // BtnSendData
            // 
            this.BtnSendData.Location = new System.Drawing.Point(87, 78);
            this.BtnSendData.Name = "BtnSendData";
            this.BtnSendData.Size = new System.Drawing.Size(78, 23);
            this.BtnSendData.TabIndex = 11;
            this.BtnSendData.Text = "发送";
            this.BtnSendData.UseVisualStyleBackColor = true;
            this.BtnSendData.Click += new System.EventHandler(this.BtnSendData_Click);
            // 
            // BtnCleanTx
            // 
            this.BtnCleanTx.Location = new System.Drawing.Point(330, 2);
            this.BtnCleanTx.Name = "BtnCleanTx";
            this.BtnCleanTx.Size = new System.Drawing.Size(61, 23);
            this.BtnCleanTx.TabIndex = 12;
            this.BtnCleanTx.Text = "清空发送";
            this.BtnCleanTx.UseVisualStyleBackColor = true;
            this.BtnCleanTx.Click += new System.EventHandler(this.BtnCleanTx_Click);
            // 
            // BtnCleanRx
            // 
            this.BtnCleanRx.Location = new System.Drawing.Point(268, 2);
            this.BtnCleanRx.Name = "BtnCleanRx";
            this.BtnCleanRx.Size = new System.Drawing.Size(61, 23);
            this.BtnCleanRx.TabIndex = 13;
            this.BtnCleanRx.Text = "清空接收";
            this.BtnCleanRx.UseVisualStyleBackColor = true;
            this.BtnCleanRx.Click += new System.EventHandler(this.BtnCleanRx_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.Color.Peru;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel1.Controls.Add(this.labelPageName);
            this.splitContainer2.Panel1.Controls.Add(this.label4);
            this.splitContainer2.Panel1.Controls.Add(this.radioBtnFrameLen2);
            this.splitContainer2.Panel1.Controls.Add(this.radioBtnFrameLen1);
            this.splitContainer2.Panel1.Controls.Add(this.label3);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxFrameEndFill);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxFrameHeadFill);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxFrameEnd);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxFrameHead);
            this.splitContainer2.Panel1.Controls.Add(this.label2);
            this.splitContainer2.Panel1.Controls.Add(this.label1);
            this.splitContainer2.Panel1.Controls.Add(this.checkBoxOnlyFillFrameEnd);
            this.splitContainer2.Panel1.Controls.Add(this.checkBoxUseFrameCtl);
            this.splitContainer2.Panel1.Controls.Add(this.labelPageNumStatus);
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxCmdLineFiles);
            this.splitContainer2.Panel1.Controls.Add(this.BtnRenewCmdLineFiles);
            this.splitContainer2.Panel1.Controls.Add(this.BtnLastPage);
            this.splitContainer2.Panel1.Controls.Add(this.BtnNextPage);
            this.splitContainer2.Panel1.Controls.Add(this.BtnPrePage);
            this.splitContainer2.Panel1.Controls.Add(this.BtnFirstPage);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.Panel2.Controls.Add(this.textLines1);
            this.splitContainer2.Size = new System.Drawing.Size(273, 627);
            this.splitContainer2.SplitterDistance = 107;
            this.splitContainer2.TabIndex = 0;
            // 
            // labelPageName
            // 
            this.labelPageName.AutoSize = true;
            this.labelPageName.Location = new System.Drawing.Point(58, 65);
            this.labelPageName.Name = "labelPageName";
            this.labelPageName.Size = new System.Drawing.Size(47, 12);
            this.labelPageName.TabIndex = 21;
            this.labelPageName.Text = "测试123";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "页名称：";
            // 
            // radioBtnFrameLen2
            // 
            this.radioBtnFrameLen2.AutoSize = true;
            this.radioBtnFrameLen2.Location = new System.Drawing.Point(199, 43);
            this.radioBtnFrameLen2.Name = "radioBtnFrameLen2";
            this.radioBtnFrameLen2.Size = new System.Drawing.Size(29, 16);
            this.radioBtnFrameLen2.TabIndex = 19;
            this.radioBtnFrameLen2.Text = "2";
            this.radioBtnFrameLen2.UseVisualStyleBackColor = true;
            this.radioBtnFrameLen2.CheckedChanged += new System.EventHandler(this.radioBtnFrameLen2_CheckedChanged);
            // 
            // radioBtnFrameLen1
            // 
            this.radioBtnFrameLen1.AutoSize = true;
            this.radioBtnFrameLen1.Checked = true;
            this.radioBtnFrameLen1.Location = new System.Drawing.Point(167, 43);
            this.radioBtnFrameLen1.Name = "radioBtnFrameLen1";
            this.radioBtnFrameLen1.Size = new System.Drawing.Size(29, 16);
            this.radioBtnFrameLen1.TabIndex = 18;
            this.radioBtnFrameLen1.TabStop = true;
            this.radioBtnFrameLen1.Text = "1";
            this.radioBtnFrameLen1.UseVisualStyleBackColor = true;
            this.radioBtnFrameLen1.CheckedChanged += new System.EventHandler(this.radioBtnFrameLen1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(135, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "帧长";
            // 
            // textBoxFrameEndFill
            // 
            this.textBoxFrameEndFill.Location = new System.Drawing.Point(60, 39);
            this.textBoxFrameEndFill.Name = "textBoxFrameEndFill";
            this.textBoxFrameEndFill.Size = new System.Drawing.Size(67, 21);
            this.textBoxFrameEndFill.TabIndex = 16;
            // 
            // textBoxFrameHeadFill
            // 
            this.textBoxFrameHeadFill.Location = new System.Drawing.Point(60, 18);
            this.textBoxFrameHeadFill.Name = "textBoxFrameHeadFill";
            this.textBoxFrameHeadFill.Size = new System.Drawing.Size(67, 21);
            this.textBoxFrameHeadFill.TabIndex = 15;
            // 
            // textBoxFrameEnd
            // 
            this.textBoxFrameEnd.Location = new System.Drawing.Point(30, 39);
            this.textBoxFrameEnd.MaxLength = 2;
            this.textBoxFrameEnd.Name = "textBoxFrameEnd";
            this.textBoxFrameEnd.Size = new System.Drawing.Size(27, 21);
            this.textBoxFrameEnd.TabIndex = 14;
            this.textBoxFrameEnd.Text = "66";
            // 
            // textBoxFrameHead
            // 
            this.textBoxFrameHead.Location = new System.Drawing.Point(30, 18);
            this.textBoxFrameHead.MaxLength = 2;
            this.textBoxFrameHead.Name = "textBoxFrameHead";
            this.textBoxFrameHead.Size = new System.Drawing.Size(27, 21);
            this.textBoxFrameHead.TabIndex = 13;
            this.textBoxFrameHead.Text = "55";
            this.textBoxFrameHead.TextChanged += new System.EventHandler(this.textBoxFrameHead_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "帧尾";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "帧头";
            // 
            // checkBoxOnlyFillFrameEnd
            // 
            this.checkBoxOnlyFillFrameEnd.AutoSize = true;
            this.checkBoxOnlyFillFrameEnd.Location = new System.Drawing.Point(57, 3);
            this.checkBoxOnlyFillFrameEnd.Name = "checkBoxOnlyFillFrameEnd";
            this.checkBoxOnlyFillFrameEnd.Size = new System.Drawing.Size(72, 16);
            this.checkBoxOnlyFillFrameEnd.TabIndex = 10;
            this.checkBoxOnlyFillFrameEnd.Text = "仅填帧尾";
            this.checkBoxOnlyFillFrameEnd.UseVisualStyleBackColor = true;
            this.checkBoxOnlyFillFrameEnd.CheckedChanged += new System.EventHandler(this.checkBoxOnlyFillFrameEnd_CheckedChanged);
            // 
            // checkBoxUseFrameCtl
            // 
            this.checkBoxUseFrameCtl.AutoSize = true;
            this.checkBoxUseFrameCtl.Location = new System.Drawing.Point(3, 3);
            this.checkBoxUseFrameCtl.Name = "checkBoxUseFrameCtl";
            this.checkBoxUseFrameCtl.Size = new System.Drawing.Size(48, 16);
            this.checkBoxUseFrameCtl.TabIndex = 9;
            this.checkBoxUseFrameCtl.Text = "启用";
            this.checkBoxUseFrameCtl.UseVisualStyleBackColor = true;
            this.checkBoxUseFrameCtl.CheckedChanged += new System.EventHandler(this.checkBoxUseFrameCtl_CheckedChanged);
            // 
            // labelPageNumStatus
            // 
            this.labelPageNumStatus.AutoSize = true;
            this.labelPageNumStatus.Location = new System.Drawing.Point(147, 28);
            this.labelPageNumStatus.Name = "labelPageNumStatus";
            this.labelPageNumStatus.Size = new System.Drawing.Size(65, 12);
            this.labelPageNumStatus.TabIndex = 7;
            this.labelPageNumStatus.Text = "共0页第0页";
            // 
            // comboBoxCmdLineFiles
            // 
            this.comboBoxCmdLineFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCmdLineFiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCmdLineFiles.FormattingEnabled = true;
            this.comboBoxCmdLineFiles.Location = new System.Drawing.Point(139, 3);
            this.comboBoxCmdLineFiles.Name = "comboBoxCmdLineFiles";
            this.comboBoxCmdLineFiles.Size = new System.Drawing.Size(122, 20);
            this.comboBoxCmdLineFiles.TabIndex = 6;
            this.comboBoxCmdLineFiles.SelectedIndexChanged += new System.EventHandler(this.comboBoxCmdLineFiles_SelectedIndexChanged);
            // 
            // BtnRenewCmdLineFiles
            // 
            this.BtnRenewCmdLineFiles.Location = new System.Drawing.Point(185, 79);
            this.BtnRenewCmdLineFiles.Name = "BtnRenewCmdLineFiles";
            this.BtnRenewCmdLineFiles.Size = new System.Drawing.Size(46, 23);
            this.BtnRenewCmdLineFiles.TabIndex = 5;
            this.BtnRenewCmdLineFiles.Text = "刷新";
            this.BtnRenewCmdLineFiles.UseVisualStyleBackColor = true;
            this.BtnRenewCmdLineFiles.Click += new System.EventHandler(this.BtnRenewCmdLineFiles_Click);
            this.BtnRenewCmdLineFiles.MouseEnter += new System.EventHandler(this.BtnRenewCmdLineFiles_MouseEnter);
            this.BtnRenewCmdLineFiles.MouseLeave += new System.EventHandler(this.BtnRenewCmdLineFiles_MouseLeave);
            // 
            // BtnLastPage
            // 
            this.BtnLastPage.Location = new System.Drawing.Point(139, 79);
            this.BtnLastPage.Name = "BtnLastPage";
            this.BtnLastPage.Size = new System.Drawing.Size(46, 23);
            this.BtnLastPage.TabIndex = 4;
            this.BtnLastPage.Text = "尾页";
            this.BtnLastPage.UseVisualStyleBackColor = true;
            this.BtnLastPage.Click += new System.EventHandler(this.BtnLastPage_Click);
            this.BtnLastPage.MouseEnter += new System.EventHandler(this.BtnLastPage_MouseEnter);
            this.BtnLastPage.MouseLeave += new System.EventHandler(this.BtnLastPage_MouseLeave);
            // 
            // BtnNextPage
            // 
            this.BtnNextPage.Location = new System.Drawing.Point(93, 79);
            this.BtnNextPage.Name = "BtnNextPage";
            this.BtnNextPage.Size = new System.Drawing.Size(46, 23);
            this.BtnNextPage.TabIndex = 3;
            this.BtnNextPage.Text = "下页";
            this.BtnNextPage.UseVisualStyleBackColor = true;
            this.BtnNextPage.Click += new System.EventHandler(this.BtnNextPage_Click);
            this.BtnNextPage.MouseEnter += new System.EventHandler(this.BtnNextPage_MouseEnter);
            this.BtnNextPage.MouseLeave += new System.EventHandler(this.BtnNextPage_MouseLeave);
            // 
            // BtnPrePage
            // 
            this.BtnPrePage.Location = new System.Drawing.Point(47, 79);
            this.BtnPrePage.Name = "BtnPrePage";
            this.BtnPrePage.Size = new System.Drawing.Size(46, 23);
            this.BtnPrePage.TabIndex = 2;
            this.BtnPrePage.Text = "上页";
            this.BtnPrePage.UseVisualStyleBackColor = true;
            this.BtnPrePage.Click += new System.EventHandler(this.BtnPrePage_Click);
            this.BtnPrePage.MouseEnter += new System.EventHandler(this.BtnPrePage_MouseEnter);
            this.BtnPrePage.MouseLeave += new System.EventHandler(this.BtnPrePage_MouseLeave);
            // 
            // BtnFirstPage
            // 
            this.BtnFirstPage.Location = new System.Drawing.Point(1, 79);
            this.BtnFirstPage.Name = "BtnFirstPage";
            this.BtnFirstPage.Size = new System.Drawing.Size(46, 23);
            this.BtnFirstPage.TabIndex = 1;
            this.BtnFirstPage.Text = "首页";
            this.BtnFirstPage.UseVisualStyleBackColor = true;
            this.BtnFirstPage.Click += new System.EventHandler(this.BtnFirstPage_Click);
            this.BtnFirstPage.DragEnter += new System.Windows.Forms.DragEventHandler(this.BtnFirstPage_DragEnter);
            this.BtnFirstPage.MouseEnter += new System.EventHandler(this.BtnFirstPage_MouseEnter);
            this.BtnFirstPage.MouseLeave += new System.EventHandler(this.BtnFirstPage_MouseLeave);
            // 
            // textLines1
            // 
            this.textLines1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textLines1.LineAmount = ((uint)(20u));
            this.textLines1.Location = new System.Drawing.Point(0, 0);
            this.textLines1.Name = "textLines1";
            this.textLines1.Size = new System.Drawing.Size(273, 516);
            this.textLines1.TabIndex = 0;
            // 
            // tabPageDbCom
            // 
            this.tabPageDbCom.Controls.Add(this.DoubleComSplitContainer1);
            this.tabPageDbCom.Location = new System.Drawing.Point(4, 22);
            this.tabPageDbCom.Name = "tabPageDbCom";
            this.tabPageDbCom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDbCom.Size = new System.Drawing.Size(949, 633);
            this.tabPageDbCom.TabIndex = 1;
            this.tabPageDbCom.Text = "双串口页";
            this.tabPageDbCom.UseVisualStyleBackColor = true;
            // 
            // DoubleComSplitContainer1
            // 
            this.DoubleComSplitContainer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.DoubleComSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleComSplitContainer1.Location = new System.Drawing.Point(3, 3);
            this.DoubleComSplitContainer1.Name = "DoubleComSplitContainer1";
            this.DoubleComSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // DoubleComSplitContainer1.Panel1
            // 
            this.DoubleComSplitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer1.Panel1.Controls.Add(this.DoubleComSplitContainer2);
            // 
            // DoubleComSplitContainer1.Panel2
            // 
            this.DoubleComSplitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer1.Panel2.Controls.Add(this.groupBox8);
            this.DoubleComSplitContainer1.Panel2.Controls.Add(this.groupBox7);
            this.DoubleComSplitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.DoubleComSplitContainer1.Size = new System.Drawing.Size(943, 627);
            this.DoubleComSplitContainer1.SplitterDistance = 518;
            this.DoubleComSplitContainer1.SplitterWidth = 5;
            this.DoubleComSplitContainer1.TabIndex = 0;
            // 
            // DoubleComSplitContainer2
            // 
            this.DoubleComSplitContainer2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.DoubleComSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleComSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.DoubleComSplitContainer2.Name = "DoubleComSplitContainer2";
            // 
            // DoubleComSplitContainer2.Panel1
            // 
            this.DoubleComSplitContainer2.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1RxClearBtn);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1BtnClearRxTxCnt);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1RxCntTextBox);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1TxCntTextBox);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.label9);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.label10);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1RxDispHexCheckBox);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.dbComY1RxRichTextBox);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.checkBoxDispLocalDbCom1);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.comboBoxDbComName1);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.comboBoxDbComBsp1);
            this.DoubleComSplitContainer2.Panel1.Controls.Add(this.BtnOpenCloseDbCom1);
            // 
            // DoubleComSplitContainer2.Panel2
            // 
            this.DoubleComSplitContainer2.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer2.Panel2.Controls.Add(this.DoubleComSplitContainer3);
            this.DoubleComSplitContainer2.Size = new System.Drawing.Size(943, 518);
            this.DoubleComSplitContainer2.SplitterDistance = 336;
            this.DoubleComSplitContainer2.SplitterWidth = 5;
            this.DoubleComSplitContainer2.TabIndex = 0;
            // 
            // dbComY1RxClearBtn
            // 
            this.dbComY1RxClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1RxClearBtn.Location = new System.Drawing.Point(259, 488);
            this.dbComY1RxClearBtn.Name = "dbComY1RxClearBtn";
            this.dbComY1RxClearBtn.Size = new System.Drawing.Size(75, 23);
            this.dbComY1RxClearBtn.TabIndex = 34;
            this.dbComY1RxClearBtn.Text = "清空接收";
            this.dbComY1RxClearBtn.UseVisualStyleBackColor = true;
            this.dbComY1RxClearBtn.Click += new System.EventHandler(this.dbComY1RxClearBtn_Click);
            // 
            // dbComY1BtnClearRxTxCnt
            // 
            this.dbComY1BtnClearRxTxCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1BtnClearRxTxCnt.Location = new System.Drawing.Point(178, 487);
            this.dbComY1BtnClearRxTxCnt.Name = "dbComY1BtnClearRxTxCnt";
            this.dbComY1BtnClearRxTxCnt.Size = new System.Drawing.Size(75, 23);
            this.dbComY1BtnClearRxTxCnt.TabIndex = 33;
            this.dbComY1BtnClearRxTxCnt.Text = "清零计数";
            this.dbComY1BtnClearRxTxCnt.UseVisualStyleBackColor = true;
            this.dbComY1BtnClearRxTxCnt.Click += new System.EventHandler(this.dbComY1BtnClearRxTxCnt_Click);
            // 
            // dbComY1RxCntTextBox
            // 
            this.dbComY1RxCntTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1RxCntTextBox.Enabled = false;
            this.dbComY1RxCntTextBox.Location = new System.Drawing.Point(77, 488);
            this.dbComY1RxCntTextBox.Name = "dbComY1RxCntTextBox";
            this.dbComY1RxCntTextBox.Size = new System.Drawing.Size(100, 21);
            this.dbComY1RxCntTextBox.TabIndex = 32;
            this.dbComY1RxCntTextBox.Text = "0";
            // 
            // dbComY1TxCntTextBox
            // 
            this.dbComY1TxCntTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1TxCntTextBox.Enabled = false;
            this.dbComY1TxCntTextBox.Location = new System.Drawing.Point(77, 460);
            this.dbComY1TxCntTextBox.Name = "dbComY1TxCntTextBox";
            this.dbComY1TxCntTextBox.Size = new System.Drawing.Size(100, 21);
            this.dbComY1TxCntTextBox.TabIndex = 31;
            this.dbComY1TxCntTextBox.Text = "0";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 492);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 30;
            this.label9.Text = "计数：接收";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 464);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 29;
            this.label10.Text = "计数：发送";
            // 
            // dbComY1RxDispHexCheckBox
            // 
            this.dbComY1RxDispHexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1RxDispHexCheckBox.AutoSize = true;
            this.dbComY1RxDispHexCheckBox.Checked = true;
            this.dbComY1RxDispHexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbComY1RxDispHexCheckBox.Location = new System.Drawing.Point(180, 462);
            this.dbComY1RxDispHexCheckBox.Name = "dbComY1RxDispHexCheckBox";
            this.dbComY1RxDispHexCheckBox.Size = new System.Drawing.Size(66, 16);
            this.dbComY1RxDispHexCheckBox.TabIndex = 24;
            this.dbComY1RxDispHexCheckBox.Text = "Hex显示";
            this.dbComY1RxDispHexCheckBox.UseVisualStyleBackColor = true;
            this.dbComY1RxDispHexCheckBox.CheckedChanged += new System.EventHandler(this.dbComY1RxDispHexCheckBox_CheckedChanged);
            // 
            // dbComY1RxRichTextBox
            // 
            this.dbComY1RxRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbComY1RxRichTextBox.Location = new System.Drawing.Point(5, 29);
            this.dbComY1RxRichTextBox.Name = "dbComY1RxRichTextBox";
            this.dbComY1RxRichTextBox.Size = new System.Drawing.Size(328, 425);
            this.dbComY1RxRichTextBox.TabIndex = 22;
            this.dbComY1RxRichTextBox.Text = "";
            // 
            // checkBoxDispLocalDbCom1
            // 
            this.checkBoxDispLocalDbCom1.AutoSize = true;
            this.checkBoxDispLocalDbCom1.Location = new System.Drawing.Point(86, 7);
            this.checkBoxDispLocalDbCom1.Name = "checkBoxDispLocalDbCom1";
            this.checkBoxDispLocalDbCom1.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispLocalDbCom1.TabIndex = 21;
            this.checkBoxDispLocalDbCom1.Text = "显示串口";
            this.checkBoxDispLocalDbCom1.UseVisualStyleBackColor = true;
            this.checkBoxDispLocalDbCom1.CheckedChanged += new System.EventHandler(this.checkBoxDispLocalDbCom1_CheckedChanged);
            // 
            // comboBoxDbComName1
            // 
            this.comboBoxDbComName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDbComName1.FormattingEnabled = true;
            this.comboBoxDbComName1.Location = new System.Drawing.Point(164, 5);
            this.comboBoxDbComName1.Name = "comboBoxDbComName1";
            this.comboBoxDbComName1.Size = new System.Drawing.Size(60, 20);
            this.comboBoxDbComName1.TabIndex = 20;
            this.comboBoxDbComName1.SelectedIndexChanged += new System.EventHandler(this.comboBoxDbComName1_SelectedIndexChanged);
            // 
            // comboBoxDbComBsp1
            // 
            this.comboBoxDbComBsp1.FormattingEnabled = true;
            this.comboBoxDbComBsp1.Location = new System.Drawing.Point(230, 5);
            this.comboBoxDbComBsp1.Name = "comboBoxDbComBsp1";
            this.comboBoxDbComBsp1.Size = new System.Drawing.Size(97, 20);
            this.comboBoxDbComBsp1.TabIndex = 19;
            this.comboBoxDbComBsp1.SelectedIndexChanged += new System.EventHandler(this.comboBoxDbComBsp1_SelectedIndexChanged);
            // 
            // BtnOpenCloseDbCom1
            // 
            this.BtnOpenCloseDbCom1.Location = new System.Drawing.Point(5, 3);
            this.BtnOpenCloseDbCom1.Name = "BtnOpenCloseDbCom1";
            this.BtnOpenCloseDbCom1.Size = new System.Drawing.Size(75, 23);
            this.BtnOpenCloseDbCom1.TabIndex = 0;
            this.BtnOpenCloseDbCom1.Text = "打开";
            this.BtnOpenCloseDbCom1.UseVisualStyleBackColor = true;
            this.BtnOpenCloseDbCom1.Click += new System.EventHandler(this.BtnOpenCloseDbCom1_Click);
            // 
            // DoubleComSplitContainer3
            // 
            this.DoubleComSplitContainer3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.DoubleComSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoubleComSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.DoubleComSplitContainer3.Name = "DoubleComSplitContainer3";
            // 
            // DoubleComSplitContainer3.Panel1
            // 
            this.DoubleComSplitContainer3.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY1TxCmdlineCheckBox);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2RxClearBtn);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2RxRichTextBox);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2BtnClearRxTxCnt);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2RxCntTextBox);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2TxCntTextBox);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.label17);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.label18);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.dbComY2RxDispHexCheckBox);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.checkBoxDispLocalDbCom2);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.BtnOpenCloseDbCom2);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.comboBoxDbComBsp2);
            this.DoubleComSplitContainer3.Panel1.Controls.Add(this.comboBoxDbComName2);
            // 
            // DoubleComSplitContainer3.Panel2
            // 
            this.DoubleComSplitContainer3.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.DoubleComSplitContainer3.Panel2.Controls.Add(this.dbComTextLines);
            this.DoubleComSplitContainer3.Panel2.Controls.Add(this.dbComY2ComboBoxFileList);
            this.DoubleComSplitContainer3.Panel2.Controls.Add(this.dbComY2RenewCmdLineFlieBtn);
            this.DoubleComSplitContainer3.Size = new System.Drawing.Size(602, 518);
            this.DoubleComSplitContainer3.SplitterDistance = 321;
            this.DoubleComSplitContainer3.SplitterWidth = 5;
            this.DoubleComSplitContainer3.TabIndex = 0;
            // 
            // dbComY1TxCmdlineCheckBox
            // 
            this.dbComY1TxCmdlineCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY1TxCmdlineCheckBox.AutoSize = true;
            this.dbComY1TxCmdlineCheckBox.Location = new System.Drawing.Point(259, 465);
            this.dbComY1TxCmdlineCheckBox.Name = "dbComY1TxCmdlineCheckBox";
            this.dbComY1TxCmdlineCheckBox.Size = new System.Drawing.Size(72, 16);
            this.dbComY1TxCmdlineCheckBox.TabIndex = 41;
            this.dbComY1TxCmdlineCheckBox.Text = "左边发送";
            this.dbComY1TxCmdlineCheckBox.UseVisualStyleBackColor = true;
            this.dbComY1TxCmdlineCheckBox.CheckedChanged += new System.EventHandler(this.dbComY1TxCmdlineCheckBox_CheckedChanged);
            // 
            // dbComY2RxClearBtn
            // 
            this.dbComY2RxClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY2RxClearBtn.Location = new System.Drawing.Point(259, 489);
            this.dbComY2RxClearBtn.Name = "dbComY2RxClearBtn";
            this.dbComY2RxClearBtn.Size = new System.Drawing.Size(75, 23);
            this.dbComY2RxClearBtn.TabIndex = 35;
            this.dbComY2RxClearBtn.Text = "清空接收";
            this.dbComY2RxClearBtn.UseVisualStyleBackColor = true;
            this.dbComY2RxClearBtn.Click += new System.EventHandler(this.dbComY2RxClearBtn_Click);
            // 
            // dbComY2RxRichTextBox
            // 
            this.dbComY2RxRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbComY2RxRichTextBox.Location = new System.Drawing.Point(3, 31);
            this.dbComY2RxRichTextBox.Name = "dbComY2RxRichTextBox";
            this.dbComY2RxRichTextBox.Size = new System.Drawing.Size(308, 427);
            this.dbComY2RxRichTextBox.TabIndex = 40;
            this.dbComY2RxRichTextBox.Text = "";
            // 
            // dbComY2BtnClearRxTxCnt
            // 
            this.dbComY2BtnClearRxTxCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY2BtnClearRxTxCnt.Location = new System.Drawing.Point(181, 489);
            this.dbComY2BtnClearRxTxCnt.Name = "dbComY2BtnClearRxTxCnt";
            this.dbComY2BtnClearRxTxCnt.Size = new System.Drawing.Size(75, 23);
            this.dbComY2BtnClearRxTxCnt.TabIndex = 39;
            this.dbComY2BtnClearRxTxCnt.Text = "清零计数";
            this.dbComY2BtnClearRxTxCnt.UseVisualStyleBackColor = true;
            this.dbComY2BtnClearRxTxCnt.Click += new System.EventHandler(this.dbComY2BtnClearRxTxCnt_Click);
            // 
            // dbComY2RxCntTextBox
            // 
            this.dbComY2RxCntTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY2RxCntTextBox.Enabled = false;
            this.dbComY2RxCntTextBox.Location = new System.Drawing.Point(76, 490);
            this.dbComY2RxCntTextBox.Name = "dbComY2RxCntTextBox";
            this.dbComY2RxCntTextBox.Size = new System.Drawing.Size(100, 21);
            this.dbComY2RxCntTextBox.TabIndex = 38;
            this.dbComY2RxCntTextBox.Text = "0";
            // 
            // dbComY2TxCntTextBox
            // 
            this.dbComY2TxCntTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY2TxCntTextBox.Enabled = false;
            this.dbComY2TxCntTextBox.Location = new System.Drawing.Point(76, 462);
            this.dbComY2TxCntTextBox.Name = "dbComY2TxCntTextBox";
            this.dbComY2TxCntTextBox.Size = new System.Drawing.Size(100, 21);
            this.dbComY2TxCntTextBox.TabIndex = 37;
            this.dbComY2TxCntTextBox.Text = "0";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 494);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 36;
            this.label17.Text = "计数：接收";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(4, 466);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 35;
            this.label18.Text = "计数：发送";
            // 
            // dbComY2RxDispHexCheckBox
            // 
            this.dbComY2RxDispHexCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dbComY2RxDispHexCheckBox.AutoSize = true;
            this.dbComY2RxDispHexCheckBox.Checked = true;
            this.dbComY2RxDispHexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbComY2RxDispHexCheckBox.Location = new System.Drawing.Point(187, 464);
            this.dbComY2RxDispHexCheckBox.Name = "dbComY2RxDispHexCheckBox";
            this.dbComY2RxDispHexCheckBox.Size = new System.Drawing.Size(66, 16);
            this.dbComY2RxDispHexCheckBox.TabIndex = 34;
            this.dbComY2RxDispHexCheckBox.Text = "Hex显示";
            this.dbComY2RxDispHexCheckBox.UseVisualStyleBackColor = true;
            this.dbComY2RxDispHexCheckBox.CheckedChanged += new System.EventHandler(this.dbComY2RxDispHexCheckBox_CheckedChanged);
            // 
            // checkBoxDispLocalDbCom2
            // 
            this.checkBoxDispLocalDbCom2.AutoSize = true;
            this.checkBoxDispLocalDbCom2.Location = new System.Drawing.Point(87, 9);
            this.checkBoxDispLocalDbCom2.Name = "checkBoxDispLocalDbCom2";
            this.checkBoxDispLocalDbCom2.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispLocalDbCom2.TabIndex = 25;
            this.checkBoxDispLocalDbCom2.Text = "显示串口";
            this.checkBoxDispLocalDbCom2.UseVisualStyleBackColor = true;
            this.checkBoxDispLocalDbCom2.CheckedChanged += new System.EventHandler(this.checkBoxDispLocalDbCom2_CheckedChanged);
            // 
            // BtnOpenCloseDbCom2
            // 
            this.BtnOpenCloseDbCom2.Location = new System.Drawing.Point(6, 5);
            this.BtnOpenCloseDbCom2.Name = "BtnOpenCloseDbCom2";
            this.BtnOpenCloseDbCom2.Size = new System.Drawing.Size(75, 23);
            this.BtnOpenCloseDbCom2.TabIndex = 22;
            this.BtnOpenCloseDbCom2.Text = "打开";
            this.BtnOpenCloseDbCom2.UseVisualStyleBackColor = true;
            this.BtnOpenCloseDbCom2.Click += new System.EventHandler(this.BtnOpenCloseDbCom2_Click);
            // 
            // comboBoxDbComBsp2
            // 
            this.comboBoxDbComBsp2.FormattingEnabled = true;
            this.comboBoxDbComBsp2.Location = new System.Drawing.Point(231, 7);
            this.comboBoxDbComBsp2.Name = "comboBoxDbComBsp2";
            this.comboBoxDbComBsp2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxDbComBsp2.TabIndex = 23;
            this.comboBoxDbComBsp2.SelectedIndexChanged += new System.EventHandler(this.comboBoxDbComBsp2_SelectedIndexChanged);
            // 
            // comboBoxDbComName2
            // 
            this.comboBoxDbComName2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDbComName2.FormattingEnabled = true;
            this.comboBoxDbComName2.Location = new System.Drawing.Point(165, 7);
            this.comboBoxDbComName2.Name = "comboBoxDbComName2";
            this.comboBoxDbComName2.Size = new System.Drawing.Size(60, 20);
            this.comboBoxDbComName2.TabIndex = 24;
            this.comboBoxDbComName2.SelectedIndexChanged += new System.EventHandler(this.comboBoxDbComName2_SelectedIndexChanged);
            // 
            // dbComY2ComboBoxFileList
            // 
            this.dbComY2ComboBoxFileList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbComY2ComboBoxFileList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dbComY2ComboBoxFileList.FormattingEnabled = true;
            this.dbComY2ComboBoxFileList.Location = new System.Drawing.Point(64, 3);
            this.dbComY2ComboBoxFileList.Name = "dbComY2ComboBoxFileList";
            this.dbComY2ComboBoxFileList.Size = new System.Drawing.Size(227, 20);
            this.dbComY2ComboBoxFileList.TabIndex = 53;
            this.dbComY2ComboBoxFileList.SelectedIndexChanged += new System.EventHandler(this.dbComY2ComboBoxFileList_SelectedIndexChanged);
            // 
            // dbComY2RenewCmdLineFlieBtn
            // 
            this.dbComY2RenewCmdLineFlieBtn.Location = new System.Drawing.Point(10, 2);
            this.dbComY2RenewCmdLineFlieBtn.Name = "dbComY2RenewCmdLineFlieBtn";
            this.dbComY2RenewCmdLineFlieBtn.Size = new System.Drawing.Size(46, 23);
            this.dbComY2RenewCmdLineFlieBtn.TabIndex = 52;
            this.dbComY2RenewCmdLineFlieBtn.Text = "刷新";
            this.dbComY2RenewCmdLineFlieBtn.UseVisualStyleBackColor = true;
            this.dbComY2RenewCmdLineFlieBtn.Click += new System.EventHandler(this.dbComY2RenewCmdLineFlieBtn_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox8.Controls.Add(this.dbComY1TxDispHexCheckBox);
            this.groupBox8.Controls.Add(this.dbComY1SendBtn);
            this.groupBox8.Controls.Add(this.dbComY1SendRichTextBox);
            this.groupBox8.Location = new System.Drawing.Point(7, 1);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(345, 79);
            this.groupBox8.TabIndex = 53;
            this.groupBox8.TabStop = false;
            // 
            // dbComY1TxDispHexCheckBox
            // 
            this.dbComY1TxDispHexCheckBox.AutoSize = true;
            this.dbComY1TxDispHexCheckBox.Checked = true;
            this.dbComY1TxDispHexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbComY1TxDispHexCheckBox.Location = new System.Drawing.Point(6, 16);
            this.dbComY1TxDispHexCheckBox.Name = "dbComY1TxDispHexCheckBox";
            this.dbComY1TxDispHexCheckBox.Size = new System.Drawing.Size(42, 16);
            this.dbComY1TxDispHexCheckBox.TabIndex = 23;
            this.dbComY1TxDispHexCheckBox.Text = "Hex";
            this.dbComY1TxDispHexCheckBox.UseVisualStyleBackColor = true;
            this.dbComY1TxDispHexCheckBox.CheckedChanged += new System.EventHandler(this.dbComY1TxDispHexCheckBox_CheckedChanged);
            // 
            // dbComY1SendBtn
            // 
            this.dbComY1SendBtn.Location = new System.Drawing.Point(0, 46);
            this.dbComY1SendBtn.Name = "dbComY1SendBtn";
            this.dbComY1SendBtn.Size = new System.Drawing.Size(65, 23);
            this.dbComY1SendBtn.TabIndex = 28;
            this.dbComY1SendBtn.Text = "发送";
            this.dbComY1SendBtn.UseVisualStyleBackColor = true;
            this.dbComY1SendBtn.Click += new System.EventHandler(this.dbComY1SendBtn_Click);
            // 
            // dbComY1SendRichTextBox
            // 
            this.dbComY1SendRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbComY1SendRichTextBox.Location = new System.Drawing.Point(70, 10);
            this.dbComY1SendRichTextBox.Name = "dbComY1SendRichTextBox";
            this.dbComY1SendRichTextBox.Size = new System.Drawing.Size(269, 64);
            this.dbComY1SendRichTextBox.TabIndex = 29;
            this.dbComY1SendRichTextBox.Text = "12 34 56 78";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.dbComY2SendBtn);
            this.groupBox7.Controls.Add(this.dbComY2TxDispHexCheckBox);
            this.groupBox7.Controls.Add(this.dbComY2SendRichTextBox);
            this.groupBox7.Location = new System.Drawing.Point(358, 1);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(253, 79);
            this.groupBox7.TabIndex = 52;
            this.groupBox7.TabStop = false;
            // 
            // dbComY2SendBtn
            // 
            this.dbComY2SendBtn.Location = new System.Drawing.Point(6, 44);
            this.dbComY2SendBtn.Name = "dbComY2SendBtn";
            this.dbComY2SendBtn.Size = new System.Drawing.Size(65, 23);
            this.dbComY2SendBtn.TabIndex = 51;
            this.dbComY2SendBtn.Text = "发送";
            this.dbComY2SendBtn.UseVisualStyleBackColor = true;
            this.dbComY2SendBtn.Click += new System.EventHandler(this.dbComY2SendBtn_Click);
            // 
            // dbComY2TxDispHexCheckBox
            // 
            this.dbComY2TxDispHexCheckBox.AutoSize = true;
            this.dbComY2TxDispHexCheckBox.Checked = true;
            this.dbComY2TxDispHexCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dbComY2TxDispHexCheckBox.Location = new System.Drawing.Point(7, 20);
            this.dbComY2TxDispHexCheckBox.Name = "dbComY2TxDispHexCheckBox";
            this.dbComY2TxDispHexCheckBox.Size = new System.Drawing.Size(42, 16);
            this.dbComY2TxDispHexCheckBox.TabIndex = 48;
            this.dbComY2TxDispHexCheckBox.Text = "Hex";
            this.dbComY2TxDispHexCheckBox.UseVisualStyleBackColor = true;
            this.dbComY2TxDispHexCheckBox.CheckedChanged += new System.EventHandler(this.dbComY2TxDispHexCheckBox_CheckedChanged);
            // 
            // dbComY2SendRichTextBox
            // 
            this.dbComY2SendRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbComY2SendRichTextBox.Location = new System.Drawing.Point(77, 15);
            this.dbComY2SendRichTextBox.Name = "dbComY2SendRichTextBox";
            this.dbComY2SendRichTextBox.Size = new System.Drawing.Size(247, 59);
            this.dbComY2SendRichTextBox.TabIndex = 50;
            this.dbComY2SendRichTextBox.Text = "12345678";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.dbComY2CmdLinePageNamelabel);
            this.groupBox1.Controls.Add(this.dbComY2FrameHeadFilltextBox);
            this.groupBox1.Controls.Add(this.dbComY2CmdLineFirstPageBtn);
            this.groupBox1.Controls.Add(this.dbComY2FrameLenUse2ByteRadioButton);
            this.groupBox1.Controls.Add(this.dbComY2CmdLinePrePageBtn);
            this.groupBox1.Controls.Add(this.dbComY2FrameLenUse1ByteRadioButton);
            this.groupBox1.Controls.Add(this.dbComY2CmdLineNextPageBtn);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.dbComY2CmdLineLastPageBtn);
            this.groupBox1.Controls.Add(this.dbComY2FreamEndFilltextBox);
            this.groupBox1.Controls.Add(this.dbComY2CmdLinePageNumlabel);
            this.groupBox1.Controls.Add(this.dbComY2UseFrameCtlCheckBox);
            this.groupBox1.Controls.Add(this.dbComY2FrameEndTextBox);
            this.groupBox1.Controls.Add(this.dbComY2UseOnlyFillFrameEndcheckBox);
            this.groupBox1.Controls.Add(this.dbComY2FrameHeadTextBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Location = new System.Drawing.Point(617, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 82);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // dbComY2CmdLinePageNamelabel
            // 
            this.dbComY2CmdLinePageNamelabel.AutoSize = true;
            this.dbComY2CmdLinePageNamelabel.Location = new System.Drawing.Point(210, 15);
            this.dbComY2CmdLinePageNamelabel.Name = "dbComY2CmdLinePageNamelabel";
            this.dbComY2CmdLinePageNamelabel.Size = new System.Drawing.Size(47, 12);
            this.dbComY2CmdLinePageNamelabel.TabIndex = 67;
            this.dbComY2CmdLinePageNamelabel.Text = "测试123";
            // 
            // dbComY2FrameHeadFilltextBox
            // 
            this.dbComY2FrameHeadFilltextBox.Location = new System.Drawing.Point(65, 29);
            this.dbComY2FrameHeadFilltextBox.Name = "dbComY2FrameHeadFilltextBox";
            this.dbComY2FrameHeadFilltextBox.Size = new System.Drawing.Size(67, 21);
            this.dbComY2FrameHeadFilltextBox.TabIndex = 61;
            // 
            // dbComY2CmdLineFirstPageBtn
            // 
            this.dbComY2CmdLineFirstPageBtn.Location = new System.Drawing.Point(211, 31);
            this.dbComY2CmdLineFirstPageBtn.Name = "dbComY2CmdLineFirstPageBtn";
            this.dbComY2CmdLineFirstPageBtn.Size = new System.Drawing.Size(46, 23);
            this.dbComY2CmdLineFirstPageBtn.TabIndex = 48;
            this.dbComY2CmdLineFirstPageBtn.Text = "首页";
            this.dbComY2CmdLineFirstPageBtn.UseVisualStyleBackColor = true;
            this.dbComY2CmdLineFirstPageBtn.Click += new System.EventHandler(this.dbComY2CmdLineFirstPageBtn_Click);
            // 
            // dbComY2FrameLenUse2ByteRadioButton
            // 
            this.dbComY2FrameLenUse2ByteRadioButton.AutoSize = true;
            this.dbComY2FrameLenUse2ByteRadioButton.Location = new System.Drawing.Point(176, 51);
            this.dbComY2FrameLenUse2ByteRadioButton.Name = "dbComY2FrameLenUse2ByteRadioButton";
            this.dbComY2FrameLenUse2ByteRadioButton.Size = new System.Drawing.Size(29, 16);
            this.dbComY2FrameLenUse2ByteRadioButton.TabIndex = 65;
            this.dbComY2FrameLenUse2ByteRadioButton.Text = "2";
            this.dbComY2FrameLenUse2ByteRadioButton.UseVisualStyleBackColor = true;
            this.dbComY2FrameLenUse2ByteRadioButton.CheckedChanged += new System.EventHandler(this.dbComY2FrameLenUse2ByteRadioButton_CheckedChanged);
            // 
            // dbComY2CmdLinePrePageBtn
            // 
            this.dbComY2CmdLinePrePageBtn.Location = new System.Drawing.Point(259, 31);
            this.dbComY2CmdLinePrePageBtn.Name = "dbComY2CmdLinePrePageBtn";
            this.dbComY2CmdLinePrePageBtn.Size = new System.Drawing.Size(46, 23);
            this.dbComY2CmdLinePrePageBtn.TabIndex = 49;
            this.dbComY2CmdLinePrePageBtn.Text = "上页";
            this.dbComY2CmdLinePrePageBtn.UseVisualStyleBackColor = true;
            this.dbComY2CmdLinePrePageBtn.Click += new System.EventHandler(this.dbComY2CmdLinePrePageBtn_Click);
            // 
            // dbComY2FrameLenUse1ByteRadioButton
            // 
            this.dbComY2FrameLenUse1ByteRadioButton.AutoSize = true;
            this.dbComY2FrameLenUse1ByteRadioButton.Checked = true;
            this.dbComY2FrameLenUse1ByteRadioButton.Location = new System.Drawing.Point(144, 51);
            this.dbComY2FrameLenUse1ByteRadioButton.Name = "dbComY2FrameLenUse1ByteRadioButton";
            this.dbComY2FrameLenUse1ByteRadioButton.Size = new System.Drawing.Size(29, 16);
            this.dbComY2FrameLenUse1ByteRadioButton.TabIndex = 64;
            this.dbComY2FrameLenUse1ByteRadioButton.TabStop = true;
            this.dbComY2FrameLenUse1ByteRadioButton.Text = "1";
            this.dbComY2FrameLenUse1ByteRadioButton.UseVisualStyleBackColor = true;
            this.dbComY2FrameLenUse1ByteRadioButton.CheckedChanged += new System.EventHandler(this.dbComY2FrameLenUse1ByteRadioButton_CheckedChanged);
            // 
            // dbComY2CmdLineNextPageBtn
            // 
            this.dbComY2CmdLineNextPageBtn.Location = new System.Drawing.Point(259, 54);
            this.dbComY2CmdLineNextPageBtn.Name = "dbComY2CmdLineNextPageBtn";
            this.dbComY2CmdLineNextPageBtn.Size = new System.Drawing.Size(46, 23);
            this.dbComY2CmdLineNextPageBtn.TabIndex = 50;
            this.dbComY2CmdLineNextPageBtn.Text = "下页";
            this.dbComY2CmdLineNextPageBtn.UseVisualStyleBackColor = true;
            this.dbComY2CmdLineNextPageBtn.Click += new System.EventHandler(this.dbComY2CmdLineNextPageBtn_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(142, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 63;
            this.label13.Text = "帧长";
            // 
            // dbComY2CmdLineLastPageBtn
            // 
            this.dbComY2CmdLineLastPageBtn.Location = new System.Drawing.Point(211, 54);
            this.dbComY2CmdLineLastPageBtn.Name = "dbComY2CmdLineLastPageBtn";
            this.dbComY2CmdLineLastPageBtn.Size = new System.Drawing.Size(46, 23);
            this.dbComY2CmdLineLastPageBtn.TabIndex = 51;
            this.dbComY2CmdLineLastPageBtn.Text = "尾页";
            this.dbComY2CmdLineLastPageBtn.UseVisualStyleBackColor = true;
            this.dbComY2CmdLineLastPageBtn.Click += new System.EventHandler(this.dbComY2CmdLineLastPageBtn_Click);
            // 
            // dbComY2FreamEndFilltextBox
            // 
            this.dbComY2FreamEndFilltextBox.Location = new System.Drawing.Point(65, 50);
            this.dbComY2FreamEndFilltextBox.Name = "dbComY2FreamEndFilltextBox";
            this.dbComY2FreamEndFilltextBox.Size = new System.Drawing.Size(67, 21);
            this.dbComY2FreamEndFilltextBox.TabIndex = 62;
            // 
            // dbComY2CmdLinePageNumlabel
            // 
            this.dbComY2CmdLinePageNumlabel.AutoSize = true;
            this.dbComY2CmdLinePageNumlabel.Location = new System.Drawing.Point(134, 16);
            this.dbComY2CmdLinePageNumlabel.Name = "dbComY2CmdLinePageNumlabel";
            this.dbComY2CmdLinePageNumlabel.Size = new System.Drawing.Size(65, 12);
            this.dbComY2CmdLinePageNumlabel.TabIndex = 54;
            this.dbComY2CmdLinePageNumlabel.Text = "共0页第0页";
            // 
            // dbComY2UseFrameCtlCheckBox
            // 
            this.dbComY2UseFrameCtlCheckBox.AutoSize = true;
            this.dbComY2UseFrameCtlCheckBox.Location = new System.Drawing.Point(8, 14);
            this.dbComY2UseFrameCtlCheckBox.Name = "dbComY2UseFrameCtlCheckBox";
            this.dbComY2UseFrameCtlCheckBox.Size = new System.Drawing.Size(48, 16);
            this.dbComY2UseFrameCtlCheckBox.TabIndex = 55;
            this.dbComY2UseFrameCtlCheckBox.Text = "启用";
            this.dbComY2UseFrameCtlCheckBox.UseVisualStyleBackColor = true;
            this.dbComY2UseFrameCtlCheckBox.CheckedChanged += new System.EventHandler(this.dbComY2UseFrameCtlCheckBox_CheckedChanged);
            // 
            // dbComY2FrameEndTextBox
            // 
            this.dbComY2FrameEndTextBox.Location = new System.Drawing.Point(35, 50);
            this.dbComY2FrameEndTextBox.MaxLength = 2;
            this.dbComY2FrameEndTextBox.Name = "dbComY2FrameEndTextBox";
            this.dbComY2FrameEndTextBox.Size = new System.Drawing.Size(27, 21);
            this.dbComY2FrameEndTextBox.TabIndex = 60;
            this.dbComY2FrameEndTextBox.Text = "66";
            // 
            // dbComY2UseOnlyFillFrameEndcheckBox
            // 
            this.dbComY2UseOnlyFillFrameEndcheckBox.AutoSize = true;
            this.dbComY2UseOnlyFillFrameEndcheckBox.Location = new System.Drawing.Point(57, 14);
            this.dbComY2UseOnlyFillFrameEndcheckBox.Name = "dbComY2UseOnlyFillFrameEndcheckBox";
            this.dbComY2UseOnlyFillFrameEndcheckBox.Size = new System.Drawing.Size(72, 16);
            this.dbComY2UseOnlyFillFrameEndcheckBox.TabIndex = 56;
            this.dbComY2UseOnlyFillFrameEndcheckBox.Text = "仅填帧尾";
            this.dbComY2UseOnlyFillFrameEndcheckBox.UseVisualStyleBackColor = true;
            this.dbComY2UseOnlyFillFrameEndcheckBox.CheckedChanged += new System.EventHandler(this.dbComY2UseOnlyFillFrameEndcheckBox_CheckedChanged);
            // 
            // dbComY2FrameHeadTextBox
            // 
            this.dbComY2FrameHeadTextBox.Location = new System.Drawing.Point(35, 29);
            this.dbComY2FrameHeadTextBox.MaxLength = 2;
            this.dbComY2FrameHeadTextBox.Name = "dbComY2FrameHeadTextBox";
            this.dbComY2FrameHeadTextBox.Size = new System.Drawing.Size(27, 21);
            this.dbComY2FrameHeadTextBox.TabIndex = 59;
            this.dbComY2FrameHeadTextBox.Text = "55";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 33);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 57;
            this.label15.Text = "帧头";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 58;
            this.label14.Text = "帧尾";
            // 
            // tabPageChartCom
            // 
            this.tabPageChartCom.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageChartCom.Controls.Add(this.viewX1Chart1);
            this.tabPageChartCom.Controls.Add(this.groupBox2);
            this.tabPageChartCom.Location = new System.Drawing.Point(4, 22);
            this.tabPageChartCom.Name = "tabPageChartCom";
            this.tabPageChartCom.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChartCom.Size = new System.Drawing.Size(949, 633);
            this.tabPageChartCom.TabIndex = 2;
            this.tabPageChartCom.Text = "串口曲线页";
            // 
            // viewX1Chart1
            // 
            this.viewX1Chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.viewX1Chart1.AxisXMaxPoints = 100;
            this.viewX1Chart1.ChartAreaAmountNow = 0;
            this.viewX1Chart1.CurveType = "Spline";
            this.viewX1Chart1.DisplayDataMaker = false;
            this.viewX1Chart1.DisplayDataValue = false;
            this.viewX1Chart1.DisplayGridX = false;
            this.viewX1Chart1.DisplayGridX2 = false;
            this.viewX1Chart1.DisplayGridY = false;
            this.viewX1Chart1.DisplayGridY2 = false;
            this.viewX1Chart1.DisplayScrollBar = false;
            this.viewX1Chart1.EditAreaIndexNow = 0;
            this.viewX1Chart1.EditLineIndex = 0;
            this.viewX1Chart1.LineAddDataEnableFlag = false;
            this.viewX1Chart1.LineAmountNow = 0;
            this.viewX1Chart1.LineDataIndex = 20;
            this.viewX1Chart1.LineShowCycleFlag = false;
            this.viewX1Chart1.Location = new System.Drawing.Point(6, 6);
            this.viewX1Chart1.Name = "viewX1Chart1";
            this.viewX1Chart1.PointDirection = 1;
            this.viewX1Chart1.PointUseBits = 8;
            this.viewX1Chart1.PointUseBytes = 1;
            this.viewX1Chart1.SaveImageDirectory = "TestToolData/user/image/";
            this.viewX1Chart1.SaveImageFileName = "Image";
            this.viewX1Chart1.Size = new System.Drawing.Size(719, 601);
            this.viewX1Chart1.TabIndex = 1;

            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.listBoxChartlineCfg);
            this.groupBox2.Controls.Add(this.btnOpenComChartCfg);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.btnSaveChartView);
            this.groupBox2.Controls.Add(this.btnClearLinePointData);
            this.groupBox2.Controls.Add(this.btnAddDataToAllLine);
            this.groupBox2.Controls.Add(this.groupBoxGrid);
            this.groupBox2.Location = new System.Drawing.Point(731, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(210, 606);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // listBoxChartlineCfg
            // 
            this.listBoxChartlineCfg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxChartlineCfg.FormattingEnabled = true;
            this.listBoxChartlineCfg.HorizontalScrollbar = true;
            this.listBoxChartlineCfg.ItemHeight = 12;
            this.listBoxChartlineCfg.Location = new System.Drawing.Point(12, 429);
            this.listBoxChartlineCfg.Name = "listBoxChartlineCfg";
            this.listBoxChartlineCfg.Size = new System.Drawing.Size(192, 172);
            this.listBoxChartlineCfg.TabIndex = 55;
            // 
            // btnOpenComChartCfg
            // 
            this.btnOpenComChartCfg.Location = new System.Drawing.Point(124, 397);
            this.btnOpenComChartCfg.Name = "btnOpenComChartCfg";
            this.btnOpenComChartCfg.Size = new System.Drawing.Size(59, 23);
            this.btnOpenComChartCfg.TabIndex = 54;
            this.btnOpenComChartCfg.Text = "配置器";
            this.btnOpenComChartCfg.UseVisualStyleBackColor = true;
            this.btnOpenComChartCfg.Click += new System.EventHandler(this.btnOpenComChartCfg_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(124, 371);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(59, 23);
            this.button2.TabIndex = 53;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(124, 345);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(59, 23);
            this.button1.TabIndex = 52;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnCheckComCurveFrameStyle);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.textBoxCurveComFrameHead);
            this.groupBox3.Controls.Add(this.textBoxCurveComFrameEnd);
            this.groupBox3.Controls.Add(this.comboBoxCurveComBsp1);
            this.groupBox3.Controls.Add(this.BtnOpenCloseCurveCom1);
            this.groupBox3.Controls.Add(this.comboBoxCurveComName1);
            this.groupBox3.Controls.Add(this.checkBoxDispLocalCurveCom1);
            this.groupBox3.Location = new System.Drawing.Point(14, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 95);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            // 
            // btnCheckComCurveFrameStyle
            // 
            this.btnCheckComCurveFrameStyle.ForeColor = System.Drawing.Color.Red;
            this.btnCheckComCurveFrameStyle.Location = new System.Drawing.Point(130, 11);
            this.btnCheckComCurveFrameStyle.Name = "btnCheckComCurveFrameStyle";
            this.btnCheckComCurveFrameStyle.Size = new System.Drawing.Size(50, 23);
            this.btnCheckComCurveFrameStyle.TabIndex = 49;
            this.btnCheckComCurveFrameStyle.Text = "帧格式";
            this.btnCheckComCurveFrameStyle.UseVisualStyleBackColor = true;
            this.btnCheckComCurveFrameStyle.Click += new System.EventHandler(this.btnCheckComCurveFrameStyle_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(2, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 39;
            this.label12.Text = "帧头";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(64, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 40;
            this.label11.Text = "帧尾";
            // 
            // textBoxCurveComFrameHead
            // 
            this.textBoxCurveComFrameHead.Location = new System.Drawing.Point(32, 12);
            this.textBoxCurveComFrameHead.MaxLength = 2;
            this.textBoxCurveComFrameHead.Name = "textBoxCurveComFrameHead";
            this.textBoxCurveComFrameHead.Size = new System.Drawing.Size(27, 21);
            this.textBoxCurveComFrameHead.TabIndex = 41;
            this.textBoxCurveComFrameHead.Text = "55";
            // 
            // textBoxCurveComFrameEnd
            // 
            this.textBoxCurveComFrameEnd.Location = new System.Drawing.Point(97, 12);
            this.textBoxCurveComFrameEnd.MaxLength = 2;
            this.textBoxCurveComFrameEnd.Name = "textBoxCurveComFrameEnd";
            this.textBoxCurveComFrameEnd.Size = new System.Drawing.Size(27, 21);
            this.textBoxCurveComFrameEnd.TabIndex = 42;
            this.textBoxCurveComFrameEnd.Text = "66";
            // 
            // comboBoxCurveComBsp1
            // 
            this.comboBoxCurveComBsp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurveComBsp1.FormattingEnabled = true;
            this.comboBoxCurveComBsp1.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "57600",
            "115200"});
            this.comboBoxCurveComBsp1.Location = new System.Drawing.Point(83, 67);
            this.comboBoxCurveComBsp1.Name = "comboBoxCurveComBsp1";
            this.comboBoxCurveComBsp1.Size = new System.Drawing.Size(97, 20);
            this.comboBoxCurveComBsp1.TabIndex = 23;
            this.comboBoxCurveComBsp1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveComBsp1_SelectedIndexChanged);
            // 
            // BtnOpenCloseCurveCom1
            // 
            this.BtnOpenCloseCurveCom1.Location = new System.Drawing.Point(2, 63);
            this.BtnOpenCloseCurveCom1.Name = "BtnOpenCloseCurveCom1";
            this.BtnOpenCloseCurveCom1.Size = new System.Drawing.Size(75, 23);
            this.BtnOpenCloseCurveCom1.TabIndex = 22;
            this.BtnOpenCloseCurveCom1.Text = "打开";
            this.BtnOpenCloseCurveCom1.UseVisualStyleBackColor = true;
            this.BtnOpenCloseCurveCom1.Click += new System.EventHandler(this.BtnOpenCloseCurveCom1_Click);
            // 
            // comboBoxCurveComName1
            // 
            this.comboBoxCurveComName1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurveComName1.FormattingEnabled = true;
            this.comboBoxCurveComName1.Location = new System.Drawing.Point(84, 40);
            this.comboBoxCurveComName1.Name = "comboBoxCurveComName1";
            this.comboBoxCurveComName1.Size = new System.Drawing.Size(96, 20);
            this.comboBoxCurveComName1.TabIndex = 24;
            this.comboBoxCurveComName1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveComName1_SelectedIndexChanged);
            // 
            // checkBoxDispLocalCurveCom1
            // 
            this.checkBoxDispLocalCurveCom1.AutoSize = true;
            this.checkBoxDispLocalCurveCom1.Location = new System.Drawing.Point(6, 41);
            this.checkBoxDispLocalCurveCom1.Name = "checkBoxDispLocalCurveCom1";
            this.checkBoxDispLocalCurveCom1.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispLocalCurveCom1.TabIndex = 25;
            this.checkBoxDispLocalCurveCom1.Text = "显示串口";
            this.checkBoxDispLocalCurveCom1.UseVisualStyleBackColor = true;
            this.checkBoxDispLocalCurveCom1.CheckedChanged += new System.EventHandler(this.checkBoxDispLocalCurveCom1_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.textBoxSpecialMaxVal);
            this.groupBox4.Controls.Add(this.checkBoxUseSpecialMaxVal);
            this.groupBox4.Controls.Add(this.checkBoxStartAddLinePointData);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.checkBoxLineAddDataCycleStyle);
            this.groupBox4.Controls.Add(this.comboBoxCurveDataSource);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.comboBoxChartCfgFilelist);
            this.groupBox4.Controls.Add(this.BtnRenewChartCfgFileList);
            this.groupBox4.Controls.Add(this.comboBoxCurveType);
            this.groupBox4.Controls.Add(this.comboBoxAxisXPoints);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Location = new System.Drawing.Point(14, 107);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(186, 149);
            this.groupBox4.TabIndex = 51;
            this.groupBox4.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 123);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 51;
            this.label22.Text = "分母";
            // 
            // textBoxSpecialMaxVal
            // 
            this.textBoxSpecialMaxVal.Location = new System.Drawing.Point(42, 119);
            this.textBoxSpecialMaxVal.MaxLength = 5;
            this.textBoxSpecialMaxVal.Name = "textBoxSpecialMaxVal";
            this.textBoxSpecialMaxVal.Size = new System.Drawing.Size(62, 21);
            this.textBoxSpecialMaxVal.TabIndex = 50;
            this.textBoxSpecialMaxVal.Text = "100";
            // 
            // checkBoxUseSpecialMaxVal
            // 
            this.checkBoxUseSpecialMaxVal.AutoSize = true;
            this.checkBoxUseSpecialMaxVal.Location = new System.Drawing.Point(121, 121);
            this.checkBoxUseSpecialMaxVal.Name = "checkBoxUseSpecialMaxVal";
            this.checkBoxUseSpecialMaxVal.Size = new System.Drawing.Size(48, 16);
            this.checkBoxUseSpecialMaxVal.TabIndex = 49;
            this.checkBoxUseSpecialMaxVal.Text = "使用";
            this.checkBoxUseSpecialMaxVal.UseVisualStyleBackColor = true;
            this.checkBoxUseSpecialMaxVal.CheckedChanged += new System.EventHandler(this.checkBoxUseSpecialMaxVal_CheckedChanged);
            // 
            // checkBoxStartAddLinePointData
            // 
            this.checkBoxStartAddLinePointData.AutoSize = true;
            this.checkBoxStartAddLinePointData.Location = new System.Drawing.Point(122, 17);
            this.checkBoxStartAddLinePointData.Name = "checkBoxStartAddLinePointData";
            this.checkBoxStartAddLinePointData.Size = new System.Drawing.Size(48, 16);
            this.checkBoxStartAddLinePointData.TabIndex = 45;
            this.checkBoxStartAddLinePointData.Text = "启动";
            this.checkBoxStartAddLinePointData.UseVisualStyleBackColor = true;
            this.checkBoxStartAddLinePointData.CheckedChanged += new System.EventHandler(this.checkBoxStartAddLinePointData_CheckedChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 48;
            this.label21.Text = "数据";
            // 
            // checkBoxLineAddDataCycleStyle
            // 
            this.checkBoxLineAddDataCycleStyle.AutoSize = true;
            this.checkBoxLineAddDataCycleStyle.Location = new System.Drawing.Point(122, 91);
            this.checkBoxLineAddDataCycleStyle.Name = "checkBoxLineAddDataCycleStyle";
            this.checkBoxLineAddDataCycleStyle.Size = new System.Drawing.Size(48, 16);
            this.checkBoxLineAddDataCycleStyle.TabIndex = 46;
            this.checkBoxLineAddDataCycleStyle.Text = "循环";
            this.checkBoxLineAddDataCycleStyle.UseVisualStyleBackColor = true;
            this.checkBoxLineAddDataCycleStyle.CheckedChanged += new System.EventHandler(this.checkBoxLineAddDataCycleStyle_CheckedChanged);
            // 
            // comboBoxCurveDataSource
            // 
            this.comboBoxCurveDataSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurveDataSource.FormattingEnabled = true;
            this.comboBoxCurveDataSource.Items.AddRange(new object[] {
            "本页",
            "首页"});
            this.comboBoxCurveDataSource.Location = new System.Drawing.Point(41, 14);
            this.comboBoxCurveDataSource.Name = "comboBoxCurveDataSource";
            this.comboBoxCurveDataSource.Size = new System.Drawing.Size(63, 20);
            this.comboBoxCurveDataSource.TabIndex = 47;
            this.comboBoxCurveDataSource.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveDataSource_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 44;
            this.label19.Text = "点数";
            // 
            // comboBoxChartCfgFilelist
            // 
            this.comboBoxChartCfgFilelist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxChartCfgFilelist.FormattingEnabled = true;
            this.comboBoxChartCfgFilelist.Location = new System.Drawing.Point(41, 39);
            this.comboBoxChartCfgFilelist.Name = "comboBoxChartCfgFilelist";
            this.comboBoxChartCfgFilelist.Size = new System.Drawing.Size(134, 20);
            this.comboBoxChartCfgFilelist.TabIndex = 26;
            this.comboBoxChartCfgFilelist.SelectedIndexChanged += new System.EventHandler(this.comboBoxChartCfgFilelist_SelectedIndexChanged);
            // 
            // BtnRenewChartCfgFileList
            // 
            this.BtnRenewChartCfgFileList.Location = new System.Drawing.Point(116, 63);
            this.BtnRenewChartCfgFileList.Name = "BtnRenewChartCfgFileList";
            this.BtnRenewChartCfgFileList.Size = new System.Drawing.Size(59, 23);
            this.BtnRenewChartCfgFileList.TabIndex = 32;
            this.BtnRenewChartCfgFileList.Text = "刷新";
            this.BtnRenewChartCfgFileList.UseVisualStyleBackColor = true;
            this.BtnRenewChartCfgFileList.Click += new System.EventHandler(this.BtnRenewChartCfgFileList_Click);
            // 
            // comboBoxCurveType
            // 
            this.comboBoxCurveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurveType.FormattingEnabled = true;
            this.comboBoxCurveType.Items.AddRange(new object[] {
            "Spline",
            "Line",
            "Column"});
            this.comboBoxCurveType.Location = new System.Drawing.Point(41, 64);
            this.comboBoxCurveType.Name = "comboBoxCurveType";
            this.comboBoxCurveType.Size = new System.Drawing.Size(63, 20);
            this.comboBoxCurveType.TabIndex = 37;
            this.comboBoxCurveType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurveType_SelectedIndexChanged);
            // 
            // comboBoxAxisXPoints
            // 
            this.comboBoxAxisXPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAxisXPoints.FormattingEnabled = true;
            this.comboBoxAxisXPoints.Items.AddRange(new object[] {
            "1000",
            "800",
            "500",
            "300",
            "200",
            "100",
            "80",
            "50",
            "40",
            "30",
            "20",
            "15",
            "10",
            "5",
            "4",
            "3",
            "2"});
            this.comboBoxAxisXPoints.Location = new System.Drawing.Point(41, 89);
            this.comboBoxAxisXPoints.Name = "comboBoxAxisXPoints";
            this.comboBoxAxisXPoints.Size = new System.Drawing.Size(63, 20);
            this.comboBoxAxisXPoints.TabIndex = 43;
            this.comboBoxAxisXPoints.SelectedIndexChanged += new System.EventHandler(this.comboBoxAxisXPoints_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 27;
            this.label20.Text = "配置";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 38;
            this.label16.Text = "类型";
            // 
            // btnSaveChartView
            // 
            this.btnSaveChartView.Location = new System.Drawing.Point(124, 319);
            this.btnSaveChartView.Name = "btnSaveChartView";
            this.btnSaveChartView.Size = new System.Drawing.Size(59, 23);
            this.btnSaveChartView.TabIndex = 36;
            this.btnSaveChartView.Text = "存图";
            this.btnSaveChartView.UseVisualStyleBackColor = true;
            this.btnSaveChartView.Click += new System.EventHandler(this.btnSaveChartView_Click);
            // 
            // btnClearLinePointData
            // 
            this.btnClearLinePointData.Location = new System.Drawing.Point(124, 293);
            this.btnClearLinePointData.Name = "btnClearLinePointData";
            this.btnClearLinePointData.Size = new System.Drawing.Size(59, 23);
            this.btnClearLinePointData.TabIndex = 35;
            this.btnClearLinePointData.Text = "清空";
            this.btnClearLinePointData.UseVisualStyleBackColor = true;
            this.btnClearLinePointData.Click += new System.EventHandler(this.btnClearLinePointData_Click);
            // 
            // btnAddDataToAllLine
            // 
            this.btnAddDataToAllLine.Location = new System.Drawing.Point(124, 267);
            this.btnAddDataToAllLine.Name = "btnAddDataToAllLine";
            this.btnAddDataToAllLine.Size = new System.Drawing.Size(59, 23);
            this.btnAddDataToAllLine.TabIndex = 34;
            this.btnAddDataToAllLine.Text = "+数据";
            this.btnAddDataToAllLine.UseVisualStyleBackColor = true;
            this.btnAddDataToAllLine.Click += new System.EventHandler(this.btnAddDataToAllLine_Click);
            // 
            // groupBoxGrid
            // 
            this.groupBoxGrid.Controls.Add(this.checkBoxDispDataVal);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispGridY2);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispDataMaker);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispGridX2);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispScrollBar);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispGridY);
            this.groupBoxGrid.Controls.Add(this.checkBoxDispGridX);
            this.groupBoxGrid.Location = new System.Drawing.Point(14, 256);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new System.Drawing.Size(99, 167);
            this.groupBoxGrid.TabIndex = 33;
            this.groupBoxGrid.TabStop = false;
            // 
            // checkBoxDispDataVal
            // 
            this.checkBoxDispDataVal.AutoSize = true;
            this.checkBoxDispDataVal.Location = new System.Drawing.Point(12, 15);
            this.checkBoxDispDataVal.Name = "checkBoxDispDataVal";
            this.checkBoxDispDataVal.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispDataVal.TabIndex = 19;
            this.checkBoxDispDataVal.Text = "显示数值";
            this.checkBoxDispDataVal.UseVisualStyleBackColor = true;
            this.checkBoxDispDataVal.CheckedChanged += new System.EventHandler(this.checkBoxDispDataVal_CheckedChanged);
            // 
            // checkBoxDispGridY2
            // 
            this.checkBoxDispGridY2.AutoSize = true;
            this.checkBoxDispGridY2.Location = new System.Drawing.Point(12, 147);
            this.checkBoxDispGridY2.Name = "checkBoxDispGridY2";
            this.checkBoxDispGridY2.Size = new System.Drawing.Size(78, 16);
            this.checkBoxDispGridY2.TabIndex = 25;
            this.checkBoxDispGridY2.Text = "Y辅助网格";
            this.checkBoxDispGridY2.UseVisualStyleBackColor = true;
            this.checkBoxDispGridY2.CheckedChanged += new System.EventHandler(this.checkBoxDispGridY2_CheckedChanged);
            // 
            // checkBoxDispDataMaker
            // 
            this.checkBoxDispDataMaker.AutoSize = true;
            this.checkBoxDispDataMaker.Location = new System.Drawing.Point(12, 37);
            this.checkBoxDispDataMaker.Name = "checkBoxDispDataMaker";
            this.checkBoxDispDataMaker.Size = new System.Drawing.Size(72, 16);
            this.checkBoxDispDataMaker.TabIndex = 20;
            this.checkBoxDispDataMaker.Text = "显示标记";
            this.checkBoxDispDataMaker.UseVisualStyleBackColor = true;
            this.checkBoxDispDataMaker.CheckedChanged += new System.EventHandler(this.checkBoxDispDataMaker_CheckedChanged);
            // 
            // checkBoxDispGridX2
            // 
            this.checkBoxDispGridX2.AutoSize = true;
            this.checkBoxDispGridX2.Location = new System.Drawing.Point(12, 125);
            this.checkBoxDispGridX2.Name = "checkBoxDispGridX2";
            this.checkBoxDispGridX2.Size = new System.Drawing.Size(78, 16);
            this.checkBoxDispGridX2.TabIndex = 24;
            this.checkBoxDispGridX2.Text = "X辅助网格";
            this.checkBoxDispGridX2.UseVisualStyleBackColor = true;
            this.checkBoxDispGridX2.CheckedChanged += new System.EventHandler(this.checkBoxDispGridX2_CheckedChanged);
            // 
            // checkBoxDispScrollBar
            // 
            this.checkBoxDispScrollBar.AutoSize = true;
            this.checkBoxDispScrollBar.Location = new System.Drawing.Point(12, 59);
            this.checkBoxDispScrollBar.Name = "checkBoxDispScrollBar";
            this.checkBoxDispScrollBar.Size = new System.Drawing.Size(84, 16);
            this.checkBoxDispScrollBar.TabIndex = 21;
            this.checkBoxDispScrollBar.Text = "显示滚动条";
            this.checkBoxDispScrollBar.UseVisualStyleBackColor = true;
            this.checkBoxDispScrollBar.CheckedChanged += new System.EventHandler(this.checkBoxDispScrollBar_CheckedChanged);
            // 
            // checkBoxDispGridY
            // 
            this.checkBoxDispGridY.AutoSize = true;
            this.checkBoxDispGridY.Location = new System.Drawing.Point(12, 103);
            this.checkBoxDispGridY.Name = "checkBoxDispGridY";
            this.checkBoxDispGridY.Size = new System.Drawing.Size(78, 16);
            this.checkBoxDispGridY.TabIndex = 23;
            this.checkBoxDispGridY.Text = "显示Y网格";
            this.checkBoxDispGridY.UseVisualStyleBackColor = true;
            this.checkBoxDispGridY.CheckedChanged += new System.EventHandler(this.checkBoxDispGridY_CheckedChanged);
            // 
            // checkBoxDispGridX
            // 
            this.checkBoxDispGridX.AutoSize = true;
            this.checkBoxDispGridX.Location = new System.Drawing.Point(12, 81);
            this.checkBoxDispGridX.Name = "checkBoxDispGridX";
            this.checkBoxDispGridX.Size = new System.Drawing.Size(78, 16);
            this.checkBoxDispGridX.TabIndex = 22;
            this.checkBoxDispGridX.Text = "显示X网格";
            this.checkBoxDispGridX.UseVisualStyleBackColor = true;
            this.checkBoxDispGridX.CheckedChanged += new System.EventHandler(this.checkBoxDispGridX_CheckedChanged);
            // 
            // tabPageCurveData
            // 
            this.tabPageCurveData.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCurveData.Controls.Add(this.groupBox5);
            this.tabPageCurveData.Controls.Add(this.richTextBoxComCurveOutputData);
            this.tabPageCurveData.Controls.Add(this.richTextBoxComCurveInputData);
            this.tabPageCurveData.Location = new System.Drawing.Point(4, 22);
            this.tabPageCurveData.Name = "tabPageCurveData";
            this.tabPageCurveData.Size = new System.Drawing.Size(949, 633);
            this.tabPageCurveData.TabIndex = 3;
            this.tabPageCurveData.Text = "曲线数据";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.btnSaveComCurveOutputData);
            this.groupBox5.Controls.Add(this.checkBoxDispComCurveOutputData);
            this.groupBox5.Controls.Add(this.checkBoxDispComCurveInputData);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.btnSaveTestData);
            this.groupBox5.Controls.Add(this.btnGenerationTestData2);
            this.groupBox5.Controls.Add(this.btnComCurveOutputData);
            this.groupBox5.Controls.Add(this.btnComCurveInputData);
            this.groupBox5.Location = new System.Drawing.Point(753, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(188, 591);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            // 
            // btnSaveComCurveOutputData
            // 
            this.btnSaveComCurveOutputData.Location = new System.Drawing.Point(14, 394);
            this.btnSaveComCurveOutputData.Name = "btnSaveComCurveOutputData";
            this.btnSaveComCurveOutputData.Size = new System.Drawing.Size(74, 23);
            this.btnSaveComCurveOutputData.TabIndex = 53;
            this.btnSaveComCurveOutputData.Text = "保存";
            this.btnSaveComCurveOutputData.UseVisualStyleBackColor = true;
            this.btnSaveComCurveOutputData.Click += new System.EventHandler(this.btnSaveComCurveOutputData_Click);
            // 
            // checkBoxDispComCurveOutputData
            // 
            this.checkBoxDispComCurveOutputData.AutoSize = true;
            this.checkBoxDispComCurveOutputData.Location = new System.Drawing.Point(19, 264);
            this.checkBoxDispComCurveOutputData.Name = "checkBoxDispComCurveOutputData";
            this.checkBoxDispComCurveOutputData.Size = new System.Drawing.Size(96, 16);
            this.checkBoxDispComCurveOutputData.TabIndex = 52;
            this.checkBoxDispComCurveOutputData.Text = "显示输出数据";
            this.checkBoxDispComCurveOutputData.UseVisualStyleBackColor = true;
            this.checkBoxDispComCurveOutputData.CheckedChanged += new System.EventHandler(this.checkBoxDispComCurveOutputData_CheckedChanged);
            // 
            // checkBoxDispComCurveInputData
            // 
            this.checkBoxDispComCurveInputData.AutoSize = true;
            this.checkBoxDispComCurveInputData.Location = new System.Drawing.Point(19, 242);
            this.checkBoxDispComCurveInputData.Name = "checkBoxDispComCurveInputData";
            this.checkBoxDispComCurveInputData.Size = new System.Drawing.Size(96, 16);
            this.checkBoxDispComCurveInputData.TabIndex = 51;
            this.checkBoxDispComCurveInputData.Text = "显示输入数据";
            this.checkBoxDispComCurveInputData.UseVisualStyleBackColor = true;
            this.checkBoxDispComCurveInputData.CheckedChanged += new System.EventHandler(this.checkBoxDispComCurveInputData_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnStopGenerationTestData);
            this.groupBox6.Controls.Add(this.textBoxTestDataFrameEnd);
            this.groupBox6.Controls.Add(this.comboBoxTestDateUseBytes);
            this.groupBox6.Controls.Add(this.progressBarGeneratinTest);
            this.groupBox6.Controls.Add(this.btnGenerationTestData);
            this.groupBox6.Controls.Add(this.comboBoxTestDataDirection);
            this.groupBox6.Controls.Add(this.textBoxTestDataFrameHead);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.textBoxTestDataLineAmount);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Location = new System.Drawing.Point(19, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(147, 188);
            this.groupBox6.TabIndex = 50;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "生成测试数据";
            // 
            // btnStopGenerationTestData
            // 
            this.btnStopGenerationTestData.Location = new System.Drawing.Point(71, 158);
            this.btnStopGenerationTestData.Name = "btnStopGenerationTestData";
            this.btnStopGenerationTestData.Size = new System.Drawing.Size(63, 23);
            this.btnStopGenerationTestData.TabIndex = 50;
            this.btnStopGenerationTestData.Text = "停止";
            this.btnStopGenerationTestData.UseVisualStyleBackColor = true;
            this.btnStopGenerationTestData.Click += new System.EventHandler(this.btnStopGenerationTestData_Click);
            // 
            // textBoxTestDataFrameEnd
            // 
            this.textBoxTestDataFrameEnd.Location = new System.Drawing.Point(107, 20);
            this.textBoxTestDataFrameEnd.MaxLength = 2;
            this.textBoxTestDataFrameEnd.Name = "textBoxTestDataFrameEnd";
            this.textBoxTestDataFrameEnd.Size = new System.Drawing.Size(27, 21);
            this.textBoxTestDataFrameEnd.TabIndex = 46;
            this.textBoxTestDataFrameEnd.Text = "66";
            // 
            // comboBoxTestDateUseBytes
            // 
            this.comboBoxTestDateUseBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTestDateUseBytes.FormattingEnabled = true;
            this.comboBoxTestDateUseBytes.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxTestDateUseBytes.Location = new System.Drawing.Point(71, 75);
            this.comboBoxTestDateUseBytes.Name = "comboBoxTestDateUseBytes";
            this.comboBoxTestDateUseBytes.Size = new System.Drawing.Size(63, 20);
            this.comboBoxTestDateUseBytes.TabIndex = 49;
            // 
            // progressBarGeneratinTest
            // 
            this.progressBarGeneratinTest.Location = new System.Drawing.Point(7, 129);
            this.progressBarGeneratinTest.Name = "progressBarGeneratinTest";
            this.progressBarGeneratinTest.Size = new System.Drawing.Size(128, 23);
            this.progressBarGeneratinTest.TabIndex = 10;
            // 
            // btnGenerationTestData
            // 
            this.btnGenerationTestData.Location = new System.Drawing.Point(7, 158);
            this.btnGenerationTestData.Name = "btnGenerationTestData";
            this.btnGenerationTestData.Size = new System.Drawing.Size(63, 23);
            this.btnGenerationTestData.TabIndex = 2;
            this.btnGenerationTestData.Text = "生成数据";
            this.btnGenerationTestData.UseVisualStyleBackColor = true;
            this.btnGenerationTestData.Click += new System.EventHandler(this.btnGenerationTestData_Click);
            // 
            // comboBoxTestDataDirection
            // 
            this.comboBoxTestDataDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTestDataDirection.FormattingEnabled = true;
            this.comboBoxTestDataDirection.Items.AddRange(new object[] {
            "单向",
            "双向"});
            this.comboBoxTestDataDirection.Location = new System.Drawing.Point(71, 48);
            this.comboBoxTestDataDirection.Name = "comboBoxTestDataDirection";
            this.comboBoxTestDataDirection.Size = new System.Drawing.Size(63, 20);
            this.comboBoxTestDataDirection.TabIndex = 48;
            // 
            // textBoxTestDataFrameHead
            // 
            this.textBoxTestDataFrameHead.Location = new System.Drawing.Point(42, 20);
            this.textBoxTestDataFrameHead.MaxLength = 2;
            this.textBoxTestDataFrameHead.Name = "textBoxTestDataFrameHead";
            this.textBoxTestDataFrameHead.Size = new System.Drawing.Size(27, 21);
            this.textBoxTestDataFrameHead.TabIndex = 45;
            this.textBoxTestDataFrameHead.Text = "55";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(74, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 44;
            this.label27.Text = "帧尾";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(9, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "帧头";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 51);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 4;
            this.label23.Text = "数据方向";
            // 
            // textBoxTestDataLineAmount
            // 
            this.textBoxTestDataLineAmount.Location = new System.Drawing.Point(71, 102);
            this.textBoxTestDataLineAmount.MaxLength = 4;
            this.textBoxTestDataLineAmount.Name = "textBoxTestDataLineAmount";
            this.textBoxTestDataLineAmount.Size = new System.Drawing.Size(63, 21);
            this.textBoxTestDataLineAmount.TabIndex = 8;
            this.textBoxTestDataLineAmount.Text = "200";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 78);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 5;
            this.label24.Text = "点字节数";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 105);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 6;
            this.label25.Text = "行数";
            // 
            // btnSaveTestData
            // 
            this.btnSaveTestData.Location = new System.Drawing.Point(84, 213);
            this.btnSaveTestData.Name = "btnSaveTestData";
            this.btnSaveTestData.Size = new System.Drawing.Size(64, 23);
            this.btnSaveTestData.TabIndex = 47;
            this.btnSaveTestData.Text = "保存";
            this.btnSaveTestData.UseVisualStyleBackColor = true;
            this.btnSaveTestData.Click += new System.EventHandler(this.btnSaveTestData_Click);
            // 
            // btnGenerationTestData2
            // 
            this.btnGenerationTestData2.Location = new System.Drawing.Point(98, 365);
            this.btnGenerationTestData2.Name = "btnGenerationTestData2";
            this.btnGenerationTestData2.Size = new System.Drawing.Size(75, 23);
            this.btnGenerationTestData2.TabIndex = 9;
            this.btnGenerationTestData2.Text = "测试";
            this.btnGenerationTestData2.UseVisualStyleBackColor = true;
            this.btnGenerationTestData2.Click += new System.EventHandler(this.btnGenerationTestData2_Click);
            // 
            // btnComCurveOutputData
            // 
            this.btnComCurveOutputData.Location = new System.Drawing.Point(13, 365);
            this.btnComCurveOutputData.Name = "btnComCurveOutputData";
            this.btnComCurveOutputData.Size = new System.Drawing.Size(75, 23);
            this.btnComCurveOutputData.TabIndex = 1;
            this.btnComCurveOutputData.Text = "清空";
            this.btnComCurveOutputData.UseVisualStyleBackColor = true;
            this.btnComCurveOutputData.Click += new System.EventHandler(this.btnComCurveOutputData_Click);
            // 
            // btnComCurveInputData
            // 
            this.btnComCurveInputData.Location = new System.Drawing.Point(19, 213);
            this.btnComCurveInputData.Name = "btnComCurveInputData";
            this.btnComCurveInputData.Size = new System.Drawing.Size(64, 23);
            this.btnComCurveInputData.TabIndex = 0;
            this.btnComCurveInputData.Text = "清空";
            this.btnComCurveInputData.UseVisualStyleBackColor = true;
            this.btnComCurveInputData.Click += new System.EventHandler(this.btnComCurveInputData_Click);
            // 
            // richTextBoxComCurveOutputData
            // 
            this.richTextBoxComCurveOutputData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxComCurveOutputData.Location = new System.Drawing.Point(3, 341);
            this.richTextBoxComCurveOutputData.Name = "richTextBoxComCurveOutputData";
            this.richTextBoxComCurveOutputData.Size = new System.Drawing.Size(744, 262);
            this.richTextBoxComCurveOutputData.TabIndex = 1;
            this.richTextBoxComCurveOutputData.Text = "";
            // 
            // richTextBoxComCurveInputData
            // 
            this.richTextBoxComCurveInputData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxComCurveInputData.Location = new System.Drawing.Point(8, 9);
            this.richTextBoxComCurveInputData.Name = "richTextBoxComCurveInputData";
            this.richTextBoxComCurveInputData.Size = new System.Drawing.Size(739, 332);
            this.richTextBoxComCurveInputData.TabIndex = 0;
            this.richTextBoxComCurveInputData.Text = "";
            // 
            // tabPageAd
            // 
            this.tabPageAd.Location = new System.Drawing.Point(4, 22);
            this.tabPageAd.Name = "tabPageAd";
            this.tabPageAd.Size = new System.Drawing.Size(949, 633);
            this.tabPageAd.TabIndex = 4;
            this.tabPageAd.Text = "....";
            this.tabPageAd.UseVisualStyleBackColor = true;
            // 
            // comY1
            // 
            this.comY1.IsHexMode = true;
            this.comY1.MaxComAmount = 50;
            this.comY1.NewLineWord = "\n";
            this.comY1.ReadBuffSize = 8192;
            this.comY1.ReceivedBytesThreshold = 1;
            this.comY1.RxCounterVal = ((uint)(0u));
            this.comY1.TxCounterVal = ((uint)(0u));
            this.comY1.WriteBuffSize = 8192;
            // 
            // fileCtlCmdLine
            // 
            this.fileCtlCmdLine.FileDir = "TestToolData/user/CmdData/";
            this.fileCtlCmdLine.FileName = "test";
            this.fileCtlCmdLine.FilePostfix = ".xml";
            // 
            // fileCtl1
            // 
            this.fileCtl1.FileDir = "TestToolData/user/ChartConfig/";
            this.fileCtl1.FileName = "ChartCfgStd";
            this.fileCtl1.FilePostfix = ".ini";
            // 
            // MainWinStatusStrip
            // 
            this.MainWinStatusStrip.Location = new System.Drawing.Point(0, 662);
            this.MainWinStatusStrip.Name = "MainWinStatusStrip";
            this.MainWinStatusStrip.Size = new System.Drawing.Size(957, 22);
            this.MainWinStatusStrip.TabIndex = 2;
            this.MainWinStatusStrip.Text = "statusStrip1";
            // 
            // dbComTextLines
            // 
            this.dbComTextLines.LineAmount = ((uint)(20u));
            this.dbComTextLines.Location = new System.Drawing.Point(4, 27);
            this.dbComTextLines.Name = "dbComTextLines";
            this.dbComTextLines.Size = new System.Drawing.Size(275, 505);
            this.dbComTextLines.TabIndex = 54;
            // 
            // mainWin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 684);
            this.Controls.Add(this.MainWinStatusStrip);
            this.Controls.Add(this.MainWinTabControl);
            this.Controls.Add(this.MainWinMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainWinMenuStrip;
            this.Name = "mainWin";
            this.Text = "东方串口（作者：张三）V1.0.0.4（QQ群:100000000交流、获取新版本） ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainWin_FormClosing);
            this.Load += new System.EventHandler(this.mainWin_Load);
            this.MainWinMenuStrip.ResumeLayout(false);
            this.MainWinMenuStrip.PerformLayout();
            this.MainWinTabControl.ResumeLayout(false);
            this.tabPageNormalTest.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.tabPageDbCom.ResumeLayout(false);
            this.DoubleComSplitContainer1.Panel1.ResumeLayout(false);
            this.DoubleComSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer1)).EndInit();
            this.DoubleComSplitContainer1.ResumeLayout(false);
            this.DoubleComSplitContainer2.Panel1.ResumeLayout(false);
            this.DoubleComSplitContainer2.Panel1.PerformLayout();
            this.DoubleComSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer2)).EndInit();
            this.DoubleComSplitContainer2.ResumeLayout(false);
            this.DoubleComSplitContainer3.Panel1.ResumeLayout(false);
            this.DoubleComSplitContainer3.Panel1.PerformLayout();
            this.DoubleComSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoubleComSplitContainer3)).EndInit();
            this.DoubleComSplitContainer3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageChartCom.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBoxGrid.ResumeLayout(false);
            this.groupBoxGrid.PerformLayout();
            this.tabPageCurveData.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
