namespace TestTools
{
    partial class mainWin
    {
        private const byte NetSupportAmount = 100;
        private const int PluginAmount = 50;

        private System.Windows.Forms.MenuStrip MainWinMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 开始ToolStripMenuItem;
        private System.Windows.Forms.TabControl MainWinTabControl;
        private System.Windows.Forms.TabPage tabPageNormalTest;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabPage tabPageDbCom;
        private System.Windows.Forms.StatusStrip MainWinStatusStrip;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private WFControlLib.TextLines textLines1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button BtnRenewCmdLineFiles;
        private System.Windows.Forms.Button BtnLastPage;
        private System.Windows.Forms.Button BtnNextPage;
        private System.Windows.Forms.Button BtnPrePage;
        private System.Windows.Forms.Button BtnFirstPage;
        private System.Windows.Forms.ComboBox comboBoxCmdLineFiles;
        private System.Windows.Forms.Label labelPageNumStatus;
        private System.Windows.Forms.Button BtnOpenCmdEditor;
        private System.Windows.Forms.CheckBox checkBoxOnlyFillFrameEnd;
        private System.Windows.Forms.CheckBox checkBoxUseFrameCtl;
        private System.Windows.Forms.TextBox textBoxFrameEndFill;
        private System.Windows.Forms.TextBox textBoxFrameHeadFill;
        private System.Windows.Forms.TextBox textBoxFrameEnd;
        private System.Windows.Forms.TextBox textBoxFrameHead;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioBtnFrameLen2;
        private System.Windows.Forms.RadioButton radioBtnFrameLen1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPageName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RichTextBox richTextBoxDispRxData;
        private System.Windows.Forms.Button BtnSendData;
        private System.Windows.Forms.Button BtnCleanRx;
        private System.Windows.Forms.Button BtnCleanTx;
        private System.Windows.Forms.ComboBox comboBoxBps1;
        private System.Windows.Forms.ComboBox comboBoxLocalComNum1;
        private System.Windows.Forms.CheckBox checkBoxDispLocalComNum1;
        private System.Windows.Forms.CheckBox checkBoxHexDisp1;
        private System.Windows.Forms.CheckBox checkBoxHexTX1;
        private System.Windows.Forms.Button btnComOpenClose1;
        private ComXYZ.ComY comY1;
        private System.Windows.Forms.Button BtnOpenFileForTx;
        private System.Windows.Forms.TextBox textBoxTxFilePath1;
        private System.Windows.Forms.CheckBox checkBoxConsoleMode;
        private System.Windows.Forms.TextBox textBoxRxCounter1;
        private System.Windows.Forms.TextBox textBoxTxCounter1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelTxFilePageDisp;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxFileSendLineDlyMs;
        private System.Windows.Forms.CheckBox checkBoxFileSendByLine;
        private System.Windows.Forms.RichTextBox richTextBoxSend1;
        private WFControlLib.FileCtl fileCtlCmdLine;
        private System.Windows.Forms.Button btnClearRxTxCounter;
        private System.Windows.Forms.Button BtnSaveRxData;
        private System.Windows.Forms.TextBox textBoxSaveRxDataFileName;
        private System.Windows.Forms.Button BtnSaveEditCmdLine;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 自定义命令标准ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 软件使用方法ToolStripMenuItem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxAutoTxCmdLineDlyMs;
        private System.Windows.Forms.CheckBox checkBoxCmdLineAutoTxStart;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button BtnOpenRxSaveFileInRxRichBox;
        private System.Windows.Forms.TabPage tabPageChartCom;
        private System.Windows.Forms.SplitContainer DoubleComSplitContainer1;
        private System.Windows.Forms.SplitContainer DoubleComSplitContainer2;
        private System.Windows.Forms.CheckBox checkBoxDispLocalDbCom1;
        private System.Windows.Forms.ComboBox comboBoxDbComName1;
        private System.Windows.Forms.ComboBox comboBoxDbComBsp1;
        private System.Windows.Forms.Button BtnOpenCloseDbCom1;
        private System.Windows.Forms.CheckBox checkBoxDispLocalDbCom2;
        private System.Windows.Forms.ComboBox comboBoxDbComName2;
        private System.Windows.Forms.ComboBox comboBoxDbComBsp2;
        private System.Windows.Forms.Button BtnOpenCloseDbCom2;
        private System.Windows.Forms.RichTextBox dbComY1RxRichTextBox;
        private System.Windows.Forms.Button dbComY1BtnClearRxTxCnt;
        private System.Windows.Forms.TextBox dbComY1RxCntTextBox;
        private System.Windows.Forms.TextBox dbComY1TxCntTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox dbComY1RxDispHexCheckBox;
        private System.Windows.Forms.Button dbComY1SendBtn;
        private System.Windows.Forms.CheckBox dbComY1TxDispHexCheckBox;
        private System.Windows.Forms.RichTextBox dbComY1SendRichTextBox;
        private System.Windows.Forms.SplitContainer DoubleComSplitContainer3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label dbComY2CmdLinePageNamelabel;
        private System.Windows.Forms.TextBox dbComY2FrameHeadFilltextBox;
        private System.Windows.Forms.Button dbComY2CmdLineFirstPageBtn;
        private System.Windows.Forms.RadioButton dbComY2FrameLenUse2ByteRadioButton;
        private System.Windows.Forms.Button dbComY2CmdLinePrePageBtn;
        private System.Windows.Forms.RadioButton dbComY2FrameLenUse1ByteRadioButton;
        private System.Windows.Forms.Button dbComY2CmdLineNextPageBtn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button dbComY2CmdLineLastPageBtn;
        private System.Windows.Forms.TextBox dbComY2FreamEndFilltextBox;
        private System.Windows.Forms.Label dbComY2CmdLinePageNumlabel;
        private System.Windows.Forms.CheckBox dbComY2UseFrameCtlCheckBox;
        private System.Windows.Forms.TextBox dbComY2FrameEndTextBox;
        private System.Windows.Forms.CheckBox dbComY2UseOnlyFillFrameEndcheckBox;
        private System.Windows.Forms.TextBox dbComY2FrameHeadTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox dbComY2ComboBoxFileList;
        private System.Windows.Forms.Button dbComY2RenewCmdLineFlieBtn;
        private System.Windows.Forms.Button dbComY2SendBtn;
        private System.Windows.Forms.RichTextBox dbComY2SendRichTextBox;
        private System.Windows.Forms.CheckBox dbComY2TxDispHexCheckBox;
        private System.Windows.Forms.RichTextBox dbComY2RxRichTextBox;
        private System.Windows.Forms.Button dbComY2BtnClearRxTxCnt;
        private System.Windows.Forms.TextBox dbComY2RxCntTextBox;
        private System.Windows.Forms.TextBox dbComY2TxCntTextBox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox dbComY2RxDispHexCheckBox;
        private System.Windows.Forms.Button dbComY1RxClearBtn;
        private System.Windows.Forms.Button dbComY2RxClearBtn;
        private System.Windows.Forms.CheckBox dbComY1TxCmdlineCheckBox;
        private System.Windows.Forms.Button BtnCheckNewVersion;
        private System.Windows.Forms.LinkLabel linkLabelUserNet;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxDispLocalCurveCom1;
        private System.Windows.Forms.ComboBox comboBoxCurveComBsp1;
        private System.Windows.Forms.ComboBox comboBoxCurveComName1;
        private System.Windows.Forms.Button BtnOpenCloseCurveCom1;
        private System.Windows.Forms.TabPage tabPageCurveData;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBoxChartCfgFilelist;
        private System.Windows.Forms.Button btnSaveChartView;
        private System.Windows.Forms.Button btnClearLinePointData;
        private System.Windows.Forms.Button btnAddDataToAllLine;
        private System.Windows.Forms.GroupBox groupBoxGrid;
        private System.Windows.Forms.CheckBox checkBoxDispDataVal;
        private System.Windows.Forms.CheckBox checkBoxDispGridY2;
        private System.Windows.Forms.CheckBox checkBoxDispDataMaker;
        private System.Windows.Forms.CheckBox checkBoxDispGridX2;
        private System.Windows.Forms.CheckBox checkBoxDispScrollBar;
        private System.Windows.Forms.CheckBox checkBoxDispGridY;
        private System.Windows.Forms.CheckBox checkBoxDispGridX;
        private System.Windows.Forms.Button BtnRenewChartCfgFileList;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox comboBoxCurveType;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBoxAxisXPoints;
        private System.Windows.Forms.TextBox textBoxCurveComFrameEnd;
        private System.Windows.Forms.TextBox textBoxCurveComFrameHead;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBoxStartAddLinePointData;
        private WFControlLib.FileCtl fileCtl1;
        private System.Windows.Forms.CheckBox checkBoxLineAddDataCycleStyle;
        private WFControlLib.ViewX1Chart viewX1Chart1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox comboBoxCurveDataSource;
        private System.Windows.Forms.Button btnCheckComCurveFrameStyle;
        private System.Windows.Forms.Button btnOpenComChartCfg;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox listBoxChartlineCfg;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxSpecialMaxVal;
        private System.Windows.Forms.CheckBox checkBoxUseSpecialMaxVal;
        private System.Windows.Forms.TabPage tabPageAd;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RichTextBox richTextBoxComCurveOutputData;
        private System.Windows.Forms.RichTextBox richTextBoxComCurveInputData;
        private System.Windows.Forms.Button btnComCurveOutputData;
        private System.Windows.Forms.Button btnComCurveInputData;
        private System.Windows.Forms.Button btnGenerationTestData;
        private System.Windows.Forms.TextBox textBoxTestDataLineAmount;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnGenerationTestData2;
        private System.Windows.Forms.ProgressBar progressBarGeneratinTest;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxTestDataFrameHead;
        private System.Windows.Forms.TextBox textBoxTestDataFrameEnd;
        private System.Windows.Forms.Button btnSaveTestData;
        private System.Windows.Forms.ComboBox comboBoxTestDateUseBytes;
        private System.Windows.Forms.ComboBox comboBoxTestDataDirection;
        private System.Windows.Forms.CheckBox checkBoxDispComCurveOutputData;
        private System.Windows.Forms.CheckBox checkBoxDispComCurveInputData;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnSaveComCurveOutputData;
        private System.Windows.Forms.Button btnStopGenerationTestData;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textBoxNetDescribe;
        private System.Windows.Forms.Label label28;
        private WFControlLib.TextLines dbComTextLines;
        private System.Windows.Forms.ToolStripMenuItem subItem;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
