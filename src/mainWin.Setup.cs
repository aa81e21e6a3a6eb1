/*
 * Holds the state and startup work of the main serial-port test form. The constructor sets up the
 * controls, fills the port and command-line-file lists, calls ComThreadsStart, and requests the
 * remote address and version files. Command-line files are opened through ProCmdLineFile and shown
 * on textLines1 in pages of 20 lines. Their frame head, end and length settings go both into
 * controls and into the b-prefixed byte fields, which SetFrameCtlWorkFromUI also writes.
 * ComCurveMonitorThread runs an endless loop that builds frames from queued bytes, scales each
 * channel with the CalOnePointVal helpers, and pushes 20 values per frame to viewX1Chart1. The hex
 * helpers convert between text, hex strings and byte arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using ComXYZ;
using WFControlLib;

using System.IO;
using System.Net.NetworkInformation;

using System.Threading;


namespace TestTools


{
    public partial class mainWin : Form
    {
        bool NeedDispNewVersionOrGoodNewsFlag = true; //是否需要自动弹出功能，true时允许，false时不允许
        bool NeedReconnectUrlForVersionFlag = true; //是否需要重连URL或重连个远程版本连接

        int ggcnt = 1;  //提示用户有新版本或最新消息的计数器，防止强制提醒

        bool GetRemoteNetAddressSuccessFlag = false; //获取远程地址成功标志
        string CmdLineEditorPath = "TestToolData/bin/CmdLineEditer.exe";
        /// <summary>
        /// Environment.CurrentDirectory is read once, when the form is built, and a trailing "/" is
        /// added so comboBoxCmdLineFiles_SelectedIndexChanged can append the file directory
        /// directly. A later change of working directory is not picked up.
        /// </summary>
        string CurrentDir = System.Environment.CurrentDirectory + "/";
        /// <summary>
        /// Empty until a file is chosen in comboBoxCmdLineFiles. BtnSaveEditCmdLine_Click writes to
        /// whatever path this holds at the time.
        /// </summary>
        string CurrentUserCmdLineFilePath = "";

        bool UserPingNetSuccessFlag = false;    //ping成功的标志
        bool DispNextNetAddressFlag = true; //ping下一个URL标志
        //用于加载URL的控件对象
        WebBrowser UserNetAddressWebBrowser = new WebBrowser();
        /// <summary>
        /// The constructor passes RemoteUserNetURL1 to GetUserNetAddressFileFromGitHub.
        /// </summary>
        string RemoteUserNetURL2 = "https://raw.example/sample-user/learngit/master/temp/123456addr.txt";
        string RemoteUserNetURL1 = "https://raw.example/sample-user/learngit/dev/temp/123456addr.txt";

        string linkLabelUserNetAddress = "https://github.com";
        string LabelUserNetDescirb = "https://github.com";

        /// <summary>
        /// All three arrays have length NetSupportAmount. Going by their comments, entry i of
        /// NetName, NetAddr and NetDescribtion describes the same URL, and NetIndex walks them
        /// together.
        /// </summary>
        string[] NetName = new string[NetSupportAmount]; //数组来存储URL名
        string[] NetAddr = new string[NetSupportAmount]; //数组存储URL地址
        string[] NetDescribtion = new string[NetSupportAmount];//数组存储URL备注说明

        int NetIndex = 0;               //ping URL 的下标
        int NetAddressAmount = 0;       //ping URL 的数量

        WebBrowser VersionWebBrowser = new WebBrowser();
        string VersionFileURL = "https://raw.example/sample-user/DongFangCom/master/TestToolData/config/version.txt";
        string RemoteLastVersionContent = "";
        string RemoteGoodNewContent = "";   //记录最新的版本和最新消息

        /// <summary>
        /// Filled as the last step of the constructor, after the remote version request has been
        /// started.
        /// </summary>
        string LocalVersionValue = "";   //local version
        string RemoteVersionValue = "";  //remote version

        int VersionAmout = 0;


        string UserManualFilePath = "TestToolData/doc/东方串口使用手册.pdf";
        string UserCmdLineStdFilePath = "TestToolData/doc/用户命令行数据标准.pdf";

        /**********db com1*********/
        bool dbComY1SendCmdLineFlag=false;

        /// <summary>
        /// Default settings for the first port of the second page: com1, no parity, 115200 baud, 8
        /// data bits, 1 stop bit.
        /// </summary>
        ComY dbComY1 = new ComY();
        bool dbComY1HexSendFlag = true;
        string dbComY1Name = "com1";
        string dbComY1Parity = "none";
        int dbComY1Bps = 115200;
        int dbComY1DataBits = 8;
        int dbComY1StopBits = 1;

        /**********db com2*********/
        ComY dbComY2 = new ComY();
        /// <summary>
        /// The second page has its own copy of the command-line state: path, file processor, line
        /// set, frame settings and paging. Loading a file or changing page there leaves the main
        /// page's fields alone.
        /// </summary>
        string dbComY2CurrentUserCmdLineFilePath = "";
        bool dbComY2HexSendFlag = true;
        string dbComY2Name = "com1";
        string dbComY2Parity = "none";
        int dbComY2Bps = 115200;
        int dbComY2DataBits = 8;
        int dbComY2StopBits = 1;
        ProcessCmdLineFile dbComY2ProCmdLineFile = new ProcessCmdLineFile();
        UserCmdLineSets dbComY2UserCmdLineSet = new UserCmdLineSets();
        bool dbComY2UserCmdLineAutoSendStartFlag = false;
        bool dbComY2FrameCtlUseFlag = false;
        bool dbComY2FrameCtlOnlyFillEndFlag = false;    //加帧尾标志
        /// <summary>
        /// Frame head and end bytes for the second page. Both start at 0 until settings are loaded.
        /// </summary>
        byte dbComY2bFrameHead = 0;                 //帧头
        byte dbComY2bFrameEnd = 0;                  //帧尾
        byte dbComY2bFrameLenUseBytes = 0;          //帧长度字节数量
        string dbComY2strFrameHeadFill = "";        //加帧头时 用于计算帧的差
        string dbComY2strFrameEndFill = "";        //加帧尾时 用于计算帧差
        /// <summary>
        /// Page numbers are 1-based. Both values are 0 until a file has been loaded.
        /// </summary>
        UInt32 dbComY2CmdLinePageAmount = 0; //命令字的总页数
        UInt32 dbComY2CmdLinePageNumNow = 0; //当前命令字的页数的值

        /*************Curve***************/
        bool DisplayComCurveInputDataFlag = false;  //显示曲线输入窗口数据标志
        bool DisplayComCurveOutputDataFlag = false; //显示曲线输出窗口数据标志
        /// <summary>
        /// ComCurveMonitorThread clears this flag, then copies the line count, point width, sign
        /// mode and per-line scaling from viewX1Chart1. Until the flag is set once, the thread
        /// keeps LineAmount at 0, so every frame it decodes sends 20 zero points.
        /// </summary>
        bool NeedRenewComCurveMonitorThreadLineParaFlag = false;    //更新曲线图和配置参数的标志
        /// <summary>
        /// When set, SpecialCalMaxVal replaces the denominator chosen from the bit width. Both are
        /// read only during a renewal, so a change takes effect after
        /// NeedRenewComCurveMonitorThreadLineParaFlag is set again.
        /// </summary>
        bool UseSpecialCalMaxValFlag = false;
        double SpecialCalMaxVal = 0;
        /// <summary>
        /// A non-generic Queue, so items are stored as object.
        /// </summary>
        Queue ComCurveInputDataQueue = new Queue();

        string CurveComEditorPath = "TestToolData/bin/ChartUserSet.exe";
        bool ComCurveDataSourceIsFirstPageFlag = false;
        //从Cfg文件获取信息到字典
        bool DecodeCfgFileToDictionaryFinishFlag = false;
        /// <summary>
        /// Filled from a chart configuration file. DecodeCfgFileToDictionaryFinishFlag marks when
        /// that decoding is done.
        /// </summary>
        Dictionary<string, string> ChartCfgFileDictionary = new Dictionary<string, string>();
        //获取到字典中的信息
        string CfgName = "";
        double CfgVersion = 0.1;

        //Curve com
        ComY CurveComY1 = new ComY();
        /// <summary>
        /// Default settings for the curve port: com1, no parity, 115200 baud, 8 data bits, 1 stop
        /// bit.
        /// </summary>
        string CurveComY1Name = "com1";
        string CurveComY1Parity = "none";
        int CurveComY1Bps = 115200;
        int CurveComY1DataBits = 8;
        int CurveComY1StopBits = 1;
        //数据帧
        byte CurveComY1FrameHead = 0;                   //曲线com帧头
        /// <summary>
        /// Head and end bytes that delimit frames in ComCurveMonitorThread. Both default to 0, so
        /// until they are configured a 0x00 byte both opens a frame and can close one.
        /// </summary>
        byte CurveComY1FrameEnd = 0;                 //曲线com帧尾

        bool ConsoleModeStartFlag = false;  //控制台模式标志

        string ConsoleModeCurrentText = "";

        /// <summary>
        /// Defaults for the main-page port: hex sending on, com1, no parity, 115200 baud, 8 data
        /// bits, 1 stop bit.
        /// </summary>
        bool MainHexSendFlag = true;        //主串口发送标志
        string MainComName = "com1";        //主串口
        string MainComParity = "none";      //主串口
        int MainComBps = 115200;            //主串口
        int MainComDataBits = 8;            //主串口
        int MainComStopBits = 1;            //主串口

        //插件相关
        string PluginRootPath = "";         //插件目录
        /// <summary>
        /// One slot per plugin, PluginAmount entries in total.
        /// </summary>
        string[] pluginArr = new string[PluginAmount];//插件数组


        bool SendFileLineModeStartFlag = false;     //开始发送文件标志
        bool SendFileLineModeOpenedFileFlag = false;//发送文件的打开标志
        /// <summary>
        /// Line count and current line of the file being sent. DisplaySendFilePages shows pairs of
        /// such values.
        /// </summary>
        uint SendFileLineModeLineAmout = 0;     //发送行的数量
        uint SendFileLineModeCurrentline = 0;
        /// <summary>
        /// The send-file mode waits this long between lines, 50 ms by default. UInt16 caps the
        /// delay at 65535 ms.
        /// </summary>
        UInt16 SendFileLineModeLineDlyMs = 50;  //发送行的延时
        bool UserCmdLineAutoSendStartFlag = false;  //开启自动发送标志
        /// <summary>
        /// Copied from the file's use-frame-control setting by SetCmdLineDispDataToUI.
        /// </summary>
        bool FrameCtlUseFlag = false;               //加帧尾的标志
        bool FrameCtlOnlyFillEndFlag = false;       //加帧尾符号随行

        /// <summary>
        /// Written both by SetCmdLineDispDataToUI, when a file is loaded, and by
        /// SetFrameCtlWorkFromUI. The value from the most recent of these calls is the one in use.
        /// </summary>
        byte bFrameHead = 0;
        byte bFrameEnd = 0;
        /// <summary>
        /// Kept at 1 or 2. SetCmdLineDispDataToUI clamps the value from the file, and
        /// SetFrameCtlWorkFromUI only assigns 1 or 2.
        /// </summary>
        byte bFrameLenUseBytes = 0;

        /// <summary>
        /// When loaded from a file, the end fill is trimmed and lower-cased. When read back by
        /// SetFrameCtlWorkFromUI, it is only trimmed, so text typed in upper case stays that way.
        /// </summary>
        string strFrameHeadFill = "";
        string strFrameEndFill = "";
        /// <summary>
        /// CmdLinePageNumNow is the page number stamped onto a page saved by
        /// BtnSaveEditCmdLine_Click, and it drives the paging buttons.
        /// </summary>
        UInt32 CmdLinePageAmount = 0; //命令字的总页数
        UInt32 CmdLinePageNumNow = 0; //当前命令字的页数的值
        UInt16 CmdLineAutoSendLineDlyMs = 50;  //自动发送的延时
        /// <summary>
        /// ProCmdLineFile keeps the path set by SetCmdLineFilePath, which later GetCmdLinePage and
        /// UpdateOnePage calls rely on. UserCmdLineSet is replaced each time a file is selected.
        /// </summary>
        ProcessCmdLineFile ProCmdLineFile = new ProcessCmdLineFile();
        UserCmdLineSets UserCmdLineSet = new UserCmdLineSets();


        //自动发送的页的数据集合
        UserCmdLine AutoTxPage1 = new UserCmdLine();
        /// <summary>
        /// Five separate page objects for the automatic-send feature.
        /// </summary>
        UserCmdLine AutoTxPage2 = new UserCmdLine();
        UserCmdLine AutoTxPage3 = new UserCmdLine();
        UserCmdLine AutoTxPage4 = new UserCmdLine();
        UserCmdLine AutoTxPage5 = new UserCmdLine();


        //测试数据测试方法用的
        bool GenerationTestDataEnableFlag = false;


        /// <summary>
        /// The order matters. Controls exist only after InitializeComponent. The paging buttons are
        /// disabled before the file list is filled, because selecting the first file may enable
        /// them again.
        /// </summary>
        public mainWin()
        {

            InitializeComponent();
            //令form始终在屏幕的中间显示
            this.StartPosition = FormStartPosition.CenterScreen;   
            // Disables all four paging buttons and the save-received-data button.
            FrmDistStatusInit();


            // ComY1Init fills comboBoxLocalComNum1 with COM1 to COM10, but
            // MainWinPageDispLocalComName clears that list two calls later and refills it with the
            // names GetComNameList returns.
            ComY1Init();                    //第二页串口1初始化
            // When any valid file is found, this sets SelectedIndex to 0 on both file combo boxes,
            // which raises their SelectedIndexChanged events.
            GetUseCmdLineFileList(true,true);      //命令行文件处理
            MainWinPageDispLocalComName();
            DispDbComBps();

            MenuPluginInit();

            ComThreadsStart();//打开2个初始串口  1个数据处理

            //从github获取软件更新的消息
            SetNetNameAddressInit();               //名称/地址初始化
            // The address file and the version file are both requested during construction, before
            // the curve UI is set up.
            GetUserNetAddressFileFromGitHub(RemoteUserNetURL1);    //获取远程地址
            GetVersionInfoFromGitHub(VersionFileURL);

            CurveComMonitorUIInit();

            ClearListBoxChartlineCfg();

            GenerationTestDataInit();

            // Runs after the remote version request has been started.
            LocalVersionValue = GetLocalVersionNumber();    //获取本地版本信息
        }

        //装载
        private void mainWin_Load(object sender, EventArgs e)
        {

        }
        //TextLines负载
        private void dbComTextLines_Load(object sender, EventArgs e)
        {

        }
        //窗口要关闭的消息
        private void mainWin_FormClosing(System.Object sender, FormClosingEventArgs e)
        {
            // Every close request shows a Yes/No prompt.
            DialogResult DialogResult_T1;
            DialogResult_T1 = MessageBox.Show("是否要关闭程序", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Yes calls Environment.Exit, which does not return and ends the whole process,
            // including the endless curve monitor loop. Setting Cancel to false only matters up to
            // that call.
            if (DialogResult_T1 == DialogResult.Yes)
            {
                e.Cancel = false;
                System.Environment.Exit(0);                //直接退出程序
            }
            else
            {
                // No keeps the form open.
                e.Cancel = true;            //取消退出
            }

        }
        //显示串口数据发送的
        void DisplaySendFilePages(int FileTotalLines,int TxCurrentLine)
        {
            labelTxFilePageDisp.Text = "共:" + FileTotalLines.ToString() + "行/第:" + TxCurrentLine.ToString() + "行";
        }
        //显示RXTX数据的Counter
        void DisplayRxTxCounter()
        {
            // Shows the transmit and receive counters of comY1 as decimal text.
            textBoxTxCounter1.Text = comY1.TxCounterVal.ToString();
            textBoxRxCounter1.Text = comY1.RxCounterVal.ToString();
        }

        //将字符串转换为偶字节的字符串
        string FixHexStrToEven(string hexString)
        {
            // Removes spaces, then pads an odd-length string with a trailing "0". Because the pad
            // goes after the last digit, that digit becomes a high nibble: "A1 B" becomes "A1B0",
            // not "A10B".
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += "0";
            return hexString;
        }

        /// <summary>
        /// Normalises the text the same way as FixHexStrToEven, then parses each pair of characters
        /// as one byte. For "1 2 3": spaces are removed giving "123", it is padded to "1230", and
        /// the result is {0x12, 0x30}. An empty string gives an empty array. A non-hex character
        /// makes Convert.ToByte throw FormatException.
        /// </summary>
        private static byte[] strToHexByte(string hexString)
        {


            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0)
                hexString += "0";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);

            return returnBytes;
        }

        //将hex数字 转换成 非 hex数字
        private string HexStringToString(string hs, Encoding encode)
        {
            // Unlike strToHexByte, spaces are not removed and there is no padding. An odd length
            // drops the last character, because hs.Length / 2 truncates: "414" decodes only 0x41.
            // The bytes are then decoded with the given encoding.
            string returnS = "";
            byte[] temp = new byte[hs.Length / 2];

            for (int i = 0; i < (hs.Length / 2); i++)//将每个值付给数组
            {
                returnS = hs.Substring(i * 2, 2);
                temp[i] = Convert.ToByte(returnS, 16);
            }
            return encode.GetString(temp);
        }
        /// <summary>
        /// //将非hex数字 转换成 hex数字
        /// </summary>
        /// <param name="s"></param>
        /// <param name="encode"></param>
        /// <returns></returns>
        private string StringToHexString(string s, Encoding encode)
        {
            // Each byte becomes two lower-case hex digits with no separator. Under ASCII, "AB"
            // gives "4142".
            byte[] b = encode.GetBytes(s);
            String result = string.Empty;
            for (int i = 0; i < b.Length; i++)//逐字节变为16进制字符
            {
                result += b[i].ToString("x2");
            }
            return result;

        }
        //将 byte转成 hex字符串
        public static string byteToHexStr(byte[] bytes)
        {
            // Gives upper-case pairs with no separator, for example {0x0A, 0xFF} becomes "0AFF". A
            // null array gives an empty string rather than throwing.
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        //保存Rx RichTextBox 到文件
        void SaveRxRichTextBoxForFile(string FilePath, string UserFileName, string[] RxStr)
        {
            // Writes each element of RxStr as one line in a new file. The name is UserFileName
            // followed by year, month, day, hour, minute and second in parentheses, separated by
            // underscores, with no zero padding.
            DateTime dtmNow = DateTime.Now;
            string FileName = "";
            string FileMain = "";
            DirectoryInfo dir;
            System.IO.FileInfo file;

            FileName = UserFileName + "_(" + dtmNow.Year.ToString() + "_" + dtmNow.Month + "_" + dtmNow.Day +
                "_" + dtmNow.Hour + "_" + dtmNow.Minute + "_" + dtmNow.Second + ").txt";

            // Whether the folder exists is checked for the fixed directory
            // TestToolData/user/ReceiveData, while the file itself is created at FilePath plus the
            // generated name.
            FileMain = FilePath + FileName;
            dir = new DirectoryInfo("TestToolData/user/ReceiveData");
            try
            {
                if (dir.Exists)
                {
                    file = new FileInfo(FileMain);//创建文件并打开
                    // The name has one-second resolution. A second save within the same second
                    // finds the file already there and shows a message instead of overwriting it.
                    if (!file.Exists)
                    {
                        using (StreamWriter sw = file.CreateText())
                        {
                            int cntL = RxStr.Length;//totali lines
                            int cntLi = 0;
                            // Writes every element in order, each followed by a newline. A null
                            // RxStr throws here and is reported by the catch below.
                            while (cntLi < cntL)
                            {
                                sw.WriteLine(RxStr[cntLi]);
                                cntLi++;
                            }
                        }
                        MessageBox.Show("数据文件<<" + FileName + ">>保存成功", "提示");
                    }
                    else
                    {
                        MessageBox.Show("保存数据过于频繁，请稍后", "提示");
                    }
                }
                else
                {
                    // When the folder is missing, this call only creates it and asks the user to
                    // save again. Nothing is written yet.
                    dir.Create();
                    MessageBox.Show("当前无数据目录，现已创建，请重新保存日志", "提示");
                }

            }
            catch (System.Exception e)
            {
                // Any exception raised in the try block, including IO and null errors, ends up
                // here and is shown with its full text.
                MessageBox.Show("目录错误" + e.ToString(), "提示");
            }
        }


        //命令行部分
        //保存发送的命令行数据
        private void BtnSaveEditCmdLine_Click(object sender, EventArgs e)
        {
            // Gathers the 20 rows of textLines1 into one page, stamps it with CmdLinePageNumNow,
            // and hands it to UpdateOnePage for the current file. If no file has been chosen yet,
            // the path is empty and the page number is 0.
            UserCmdLine OnePageCmdLine = new UserCmdLine();

            uint textCounter = 0;
            string textCmdLineName;
            string textCmdLineVal;
            string textCmdLineHex;

            for (ushort CmdLineCntT = 1; CmdLineCntT < 21; CmdLineCntT++)
            {
                textCmdLineName = textLines1.GetLinesName(textCounter);
                textCmdLineVal = textLines1.GetLinesVal(textCounter);
                textCmdLineHex = textLines1.GetLineFeature(textCounter);

                OnePageCmdLine.SetCmdLine(CmdLineCntT, textCmdLineHex, textCmdLineName, textCmdLineVal);
                textCounter++;
            }
            OnePageCmdLine.SetPageID(CmdLinePageNumNow);

            ProCmdLineFile.UpdateOnePage(CurrentUserCmdLineFilePath, OnePageCmdLine);
        }

        //用户CmdLineFilesComboBox更换
        private void comboBoxCmdLineFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Builds an absolute path from CurrentDir, the directory and postfix of
            // fileCtlCmdLine, and the displayed name. GetUseCmdLineFileList stripped ".xml" from
            // that name.
            string fileName = comboBoxCmdLineFiles.Text.Trim();
            CurrentUserCmdLineFilePath = CurrentDir + fileCtlCmdLine.FileDir + fileName + fileCtlCmdLine.FilePostfix;
            Console.WriteLine(CurrentUserCmdLineFilePath);
            ProCmdLineFile.SetCmdLineFilePath(CurrentUserCmdLineFilePath); //设置命令文件的路径
            // GetCmdLineSet(1) loads the set positioned at page 1. The page count and page name
            // shown next are read from that set.
            UserCmdLineSet = ProCmdLineFile.GetCmdLineSet(1);
            //显示UI
            SetCmdLineDispDataToUI(UserCmdLineSet);

            //首先获取页的数量
            CmdLinePageAmount = UserCmdLineSet.GetToatlPageNumber();     //获取总页面数量
            CmdLinePageNumNow = 1;                                       //初始化页面
            DispTotalPageCurrentPageNumber(CmdLinePageAmount, CmdLinePageNumNow);   //显示第几页
            string PageNameN = UserCmdLineSet.GetPageName();         //获取页名
            DispCurrentPageName(PageNameN);                           //显示页名




            // After a file loads, the view is on page 1, so First and Previous are always
            // disabled. Next and Last are enabled only when the file has more than one page.
            if (UserCmdLineSet.GetToatlPageNumber() > 1)               //使能/禁止按键
            {
                BtnFirstPage.Enabled = false;
                BtnPrePage.Enabled = false;
                BtnNextPage.Enabled = true;
                BtnLastPage.Enabled = true;
            }
            else
            {
                BtnFirstPage.Enabled = false;
                BtnPrePage.Enabled = false;
                BtnNextPage.Enabled = false;
                BtnLastPage.Enabled = false;
            }
        }

        //切换到第一页  
        private void BtnFirstPage_Click(object sender, EventArgs e)
        {
            // Jumping to page 1 always disables First and Previous, and enables Next and Last.
            UserCmdLine OnePageCmdLine = new UserCmdLine();

            //第一页，加载参数
            CmdLinePageNumNow = 1;

            //按钮使能
            BtnFirstPage.Enabled = false;
            BtnPrePage.Enabled = false;
            BtnNextPage.Enabled = true;
            BtnLastPage.Enabled = true;

            //界面显示
            DispTotalPageCurrentPageNumber(CmdLinePageAmount, CmdLinePageNumNow);
            // Reads the page from the file already set on ProCmdLineFile. The single-page overload
            // of SetCmdLineDispDataToUI used below refreshes only the 20 lines; the frame settings
            // stay as they were.
            OnePageCmdLine = ProCmdLineFile.GetCmdLinePage(CmdLinePageNumNow);
            string PageNameN = OnePageCmdLine.GetPageName();         //获取页名
            DispCurrentPageName(PageNameN);                           //显示页名
            SetCmdLineDispDataToUI(OnePageCmdLine);
        }

        //计算一个曲线点的值 无符号8位
        private double CalOnePointVal1(byte InputVal, double CalMaxVal, double DispMaxVal, byte InputOffset, double OutPutOffset)
        {
            // Computes (InputVal + InputOffset) / CalMaxVal * DispMaxVal + OutPutOffset, then
            // rounds to four decimals by formatting with "F4" and parsing back. The byte addition
            // is done in int, so 200 + 100 gives 300 with no wrap. Example: 128 with offsets 0,
            // CalMaxVal 255 and DispMaxVal 100 gives 50.19607…, returned as 50.1961.
            double PointVal = (InputVal + InputOffset) / CalMaxVal * DispMaxVal + OutPutOffset;
            return Convert.ToDouble(PointVal.ToString("F4"));
        }

        //计算一个曲线点的值 有符号8位
        private double CalOnePointVal2(sbyte InputVal, double CalMaxVal, double DispMaxVal, sbyte InputOffset, double OutPutOffset)
        {
            // Signed 8-bit input runs from -128 to 127. Example: -64 with CalMaxVal 128 and
            // DispMaxVal 100 gives -50.
            double PointVal = (InputVal + InputOffset) / CalMaxVal * DispMaxVal + OutPutOffset;
            return Convert.ToDouble(PointVal.ToString("F4"));
        }

        //计算一个曲线点的值 无符号16位
        private double CalOnePointVal3(ushort InputVal, double CalMaxVal, double DispMaxVal, ushort InputOffset, double OutPutOffset)
        {
            // The ushort sum is done in int, up to 131070 with no wrap. Example: 32768 / 65535 *
            // 100 = 50.00076…, rounded to 50.0008.
            double PointVal = (InputVal + InputOffset) / CalMaxVal * DispMaxVal + OutPutOffset;
            return Convert.ToDouble(PointVal.ToString("F4"));
        }

        //计算一个曲线点的值 有符号16位
        private double CalOnePointVal4(short InputVal, double CalMaxVal, double DispMaxVal, short InputOffset, double OutPutOffset)
        {
            // Signed 16-bit version. Example: -16384 with CalMaxVal 32767 and DispMaxVal 100 gives
            // -50.0015.
            double PointVal = (InputVal + InputOffset) / CalMaxVal * DispMaxVal + OutPutOffset;
            return Convert.ToDouble(PointVal.ToString("F4"));
        }

        //曲线串口数据监视线程，解析数据帧并添加到曲线
        private void ComCurveMonitorThread()
        {
            // Counts down once per loop pass while a frame is open. Each received byte resets it
            // to 20, and a pass with an empty queue sleeps 100 ms. So a frame is dropped after
            // about 21 idle passes, roughly two seconds without a byte. The initial 1000 applies
            // only until the first byte arrives.
            int FrameTimeOutCnt = 1000;         //帧超时计数
            bool FrameStartFlag = false;        //收到帧头标志
            bool FrameReceivedFlag = false;     //收到完整帧标志
            byte RxByte = 0;
            // 100 means the length byte has not been seen yet. FrameIndex cannot reach it, because
            // the overflow check resets the frame at 99.
            byte FrameLength = 100;             //当前帧长度
            // Kept because FrameLength is reset to 100 as soon as the end byte arrives, before the
            // frame is printed as hex.
            byte LastFrameLength = 100;         //上一个完整帧的长度
            byte FrameIndex = 0;                //帧缓存下标
            byte[] FrameBuf = new byte[100];    //帧缓存
            uint LineAmount = 0;                //曲线数量
            int PointUseBytes = 0;
            int PointUseBits = 0;
            int PointDirection = 0;
            // Up to 20 lines. Slots beyond LineAmount are zeroed before the values are sent to the
            // chart.
            double[] PointVals = new double[20];
            double[] LineDispMaxVals = new double[20];
            int[] LineInputOffsets = new int[20];
            double[] LineOutputOffsets = new double[20];
            // Denominator passed to the CalOnePointVal helpers. Until the first renewal it stays
            // at 255.
            double CalMaxVal = 255;             //分母
            string strMsg;

            // Waits 7 seconds in total before starting to read. The thread's name, id and priority
            // are printed in between.
            Thread.Sleep(2000);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            Thread.Sleep(5000);

            // The loop has no exit. Each pass reads at most one byte.
            while (true)
            {
                //更新曲线配置参数
                if (NeedRenewComCurveMonitorThreadLineParaFlag)
                {
                    // The flag is cleared before the copy, so a renewal requested while the copy
                    // is running causes another copy on a later pass.
                    NeedRenewComCurveMonitorThreadLineParaFlag = false;
                    LineAmount = viewX1Chart1.LineAmountNow;
                    PointUseBytes = viewX1Chart1.PointUseBytes;
                    PointUseBits = viewX1Chart1.PointUseBits;
                    PointDirection = viewX1Chart1.PointDirection;
                    for (int LineIdx = 0; LineIdx < LineAmount; LineIdx++)
                    {
                        LineDispMaxVals[LineIdx] = viewX1Chart1.GetLineDisplayMaxValue(LineIdx);
                        LineInputOffsets[LineIdx] = viewX1Chart1.GetLineDisplayOffsetValue1(LineIdx);
                        LineOutputOffsets[LineIdx] = viewX1Chart1.GetLineDisplayOffsetValue2(LineIdx);
                    }

                    // PointDirection 1 means unsigned, and the denominator is full scale, 2^n − 1:
                    // a 12-bit raw 4095 maps exactly to DispMaxVal. Other values mean signed, with
                    // 2^(n−1) for 8, 10 and 12 bits and 32767 for 16 bits. Any unlisted width
                    // falls back to the 8-bit value.
                    if (PointDirection == 1)
                    {
                        switch (PointUseBits)
                        {
                            case 8: CalMaxVal = 255; break;
                            case 10: CalMaxVal = 1023; break;
                            case 12: CalMaxVal = 4095; break;
                            case 16: CalMaxVal = 65535; break;
                            default: CalMaxVal = 255; break;
                        }
                    }
                    else
                    {
                        switch (PointUseBits)
                        {
                            case 8: CalMaxVal = 128; break;
                            case 10: CalMaxVal = 512; break;
                            case 12: CalMaxVal = 2048; break;
                            case 16: CalMaxVal = 32767; break;
                            default: CalMaxVal = 128; break;
                        }
                    }
                    // Overrides the table value whenever the special flag is set.
                    if (UseSpecialCalMaxValFlag)
                    {
                        CalMaxVal = SpecialCalMaxVal;
                    }

                    Console.WriteLine("  更新曲线配置 FrameHead=0x" + CurveComY1FrameHead.ToString("X2") + " FrameEnd=0x" + CurveComY1FrameEnd.ToString("X2"));
                    Console.WriteLine("  曲线数量:" + LineAmount + " 数据点字节数:" + PointUseBytes);
                    Console.WriteLine("  数据点位数:" + PointUseBits + " 曲线方向:" + PointDirection + " 分母:" + CalMaxVal);
                }

                // While the chart does not accept data, queued bytes are thrown away and the
                // thread polls once a second, so stale bytes are not drawn when drawing resumes.
                if (viewX1Chart1.LineAddDataEnableFlag)
                {
                    //帧超时处理
                    if (FrameStartFlag)
                        FrameTimeOutCnt--;
                    if (FrameStartFlag && FrameTimeOutCnt < 0)
                    {
                        FrameReceivedFlag = false;
                        FrameStartFlag = false;
                        FrameLength = 100;
                        FrameIndex = 0;
                        Console.WriteLine(" Frame Time Out ");
                    }

                    //接收数据
                    if (GetComCurveInputDataQueueCount() > 0)
                    {
                        // Any byte resets the timeout, including bytes received when no frame is
                        // open.
                        FrameTimeOutCnt = 20;
                        RxByte = (byte)GetDataFromComCurveDataQueue();
                        // The head value starts a frame only when none is open. Inside a frame, a
                        // byte equal to the head is stored as data.
                        if (!FrameStartFlag && RxByte == CurveComY1FrameHead)
                        {
                            FrameReceivedFlag = false;
                            FrameStartFlag = true;
                            FrameLength = 100;
                            FrameIndex = 0;
                            FrameBuf[FrameIndex++] = RxByte;
                        }
                        else if (FrameStartFlag)
                        {
                            // The byte at index 1 is the total frame length, counting head, length
                            // and end. With two 1-byte lines, points are at indices 3 and 4 and
                            // the end byte at 5, so the length is 6. The byte at index 2 is not
                            // read by this method.
                            if (FrameIndex == 1)
                                FrameLength = RxByte;   //第二个字节为帧长度
                            FrameBuf[FrameIndex++] = RxByte;
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }

                    //帧结束
                    if (FrameIndex == FrameLength && RxByte == CurveComY1FrameEnd)
                    {
                        Console.WriteLine("A FrameIndex:" + FrameIndex + " FrameLength:" + FrameLength);
                        LastFrameLength = FrameLength;
                        FrameReceivedFlag = true;
                        FrameStartFlag = false;
                        FrameLength = 100;
                        FrameIndex = 0;
                        Console.WriteLine("B FrameIndex:" + FrameIndex + " FrameLength:" + FrameLength);
                    }

                    //帧越界
                    if (FrameIndex >= 99 || FrameIndex > FrameLength)
                    {
                        Console.WriteLine("C FrameIndex:" + FrameIndex + " FrameLength:" + FrameLength);
                        FrameReceivedFlag = false;
                        FrameStartFlag = false;
                        FrameLength = 100;
                        FrameIndex = 0;
                        Console.WriteLine(" Frame Index Out ");
                    }

                    //处理完整帧
                    if (FrameReceivedFlag)
                    {
                        Console.WriteLine("D FrameIndex:" + FrameIndex + " FrameLength:" + FrameLength);
                        FrameReceivedFlag = false;

                        // Dumps the raw frame as space-separated hex, using LastFrameLength bytes.
                        if (DisplayComCurveInputDataFlag)
                        {
                            strMsg = "";
                            for (byte ByteIdx = 0; ByteIdx < LastFrameLength; ByteIdx++)
                            {
                                strMsg = strMsg + FrameBuf[ByteIdx].ToString("X2") + " ";
                            }
                            ComCurveInputRichTextBoxAddMessage(strMsg + "\r\n");
                        }

                        // Point data starts at index 3. In 1-byte mode, line i is at 3 + i. In
                        // 2-byte mode, each line is a big-endian pair, so 0x01 0x02 gives 258.
                        if (PointDirection == 1)
                        {
                            if (PointUseBytes == 1)
                            {
                                for (int LineIdx = 0; LineIdx < LineAmount; LineIdx++)
                                {
                                    byte PointRaw = FrameBuf[LineIdx + 3];
                                    PointVals[LineIdx] = CalOnePointVal1(PointRaw, CalMaxVal, LineDispMaxVals[LineIdx], (byte)LineInputOffsets[LineIdx], LineOutputOffsets[LineIdx]);
                                }
                            }
                            else
                            {
                                int BufIdx = 3;
                                for (int LineIdx = 0; LineIdx < LineAmount; LineIdx++)
                                {
                                    // The byte offsets 3 + 2i for each line of a 2-byte frame are
                                    // read here.
                                    ushort PointRaw = (ushort)((FrameBuf[BufIdx] << 8) + FrameBuf[BufIdx + 1]);
                                    BufIdx += 2;
                                    PointVals[LineIdx] = CalOnePointVal3(PointRaw, CalMaxVal, LineDispMaxVals[LineIdx], (ushort)LineInputOffsets[LineIdx], LineOutputOffsets[LineIdx]);
                                }
                            }
                        }
                        else
                        {
                            if (PointUseBytes == 1)
                            {
                                for (int LineIdx = 0; LineIdx < LineAmount; LineIdx++)
                                {
                                    // The cast reinterprets the byte as signed, so 0xFF becomes
                                    // -1.
                                    sbyte PointRaw = (sbyte)FrameBuf[LineIdx + 3];
                                    PointVals[LineIdx] = CalOnePointVal2(PointRaw, CalMaxVal, LineDispMaxVals[LineIdx], (sbyte)LineInputOffsets[LineIdx], LineOutputOffsets[LineIdx]);
                                }
                            }
                            else
                            {
                                int BufIdx = 3;
                                for (int LineIdx = 0; LineIdx < LineAmount; LineIdx++)
                                {
                                    // The pair is built as an int and then cast. 0xFF 0xFE gives
                                    // 65534, which wraps to -2 in the default unchecked context.
                                    short PointRaw = (short)((FrameBuf[BufIdx] << 8) + FrameBuf[BufIdx + 1]);
                                    BufIdx += 2;
                                    PointVals[LineIdx] = CalOnePointVal4(PointRaw, CalMaxVal, LineDispMaxVals[LineIdx], (short)LineInputOffsets[LineIdx], LineOutputOffsets[LineIdx]);
                                }
                            }
                        }
                        //未使用的曲线清零
                        for (int LineIdx = (int)LineAmount; LineIdx < 20; LineIdx++)
                        {
                            PointVals[LineIdx] = 0;
                        }

                        // All 20 slots are passed to the chart. Those beyond LineAmount have just
                        // been set to 0.
                        viewX1Chart1.LineAddYDataSuccess(PointVals);

                        // Prints all 20 computed values with four decimals each, unused lines
                        // included.
                        if (DisplayComCurveOutputDataFlag)
                        {
                            strMsg = "";
                            for (int LineIdx = 0; LineIdx < 20; LineIdx++)
                            {
                                strMsg = strMsg + PointVals[LineIdx].ToString("F4") + " ";
                            }
                            ComCurveOutputRichTextBoxAddMessage(strMsg + "\r\n", false);
                        }
                    }
                }
                else
                {
                    // With data drawing off, queued bytes are cleared rather than left to build
                    // up.
                    if (GetComCurveInputDataQueueCount() > 0)
                    {
                        ClearComCurveInputDataQueue();
                    }
                    Thread.Sleep(1000);
                }
            }
        }

        //串口1波特率和串口号初始化
        void ComY1Init()
        {
            // Eight standard rates. Index 7 selects 115200, matching the default port fields.
            comboBoxBps1.Items.Add("2400");
            comboBoxBps1.Items.Add("4800");
            comboBoxBps1.Items.Add("9600");
            comboBoxBps1.Items.Add("14400");
            comboBoxBps1.Items.Add("19200");
            comboBoxBps1.Items.Add("38400");
            comboBoxBps1.Items.Add("57600");
            comboBoxBps1.Items.Add("115200");
            comboBoxBps1.SelectedIndex = 7;

            // Fills COM1 to COM10. MainWinPageDispLocalComName later replaces this list.
            for (uint ComNum = 1; ComNum < 11; ComNum++)
            {
                comboBoxLocalComNum1.Items.Add("COM" + ComNum.ToString());
            }
            comboBoxLocalComNum1.SelectedIndex = 0;
        }

        //窗体控件初始状态
        void FrmDistStatusInit()
        {
            // Called in the constructor before the file list loads, so all paging starts disabled
            // until a file with pages is selected.
            BtnFirstPage.Enabled = false;
            BtnPrePage.Enabled = false;
            BtnNextPage.Enabled = false;
            BtnLastPage.Enabled = false;
            BtnSaveRxData.Enabled = false;
        }

        //获取用户命令行文件列表
        void GetUseCmdLineFileList(bool RenewMainPageFlag, bool RenewDbComPageFlag)
        {
            // The two flags choose which combo boxes are cleared and refilled: the main page, the
            // second page, or both.
            int CmdLineFileCnt = 0;

            if (RenewMainPageFlag)
                comboBoxCmdLineFiles.Items.Clear();
            if (RenewDbComPageFlag)
                dbComY2ComboBoxFileList.Items.Clear();

            // The names come from fileCtlCmdLine. Each is then checked by IsOneUserCmdlineFile
            // against the fixed TestToolData/user/CmdData/ directory.
            string[] FileList = fileCtlCmdLine.GetConfigFileList(false, false);
            if (FileList != null && FileList.Length > 0)
            {
                for (int i = 0; i < FileList.Length; i++)
                {
                    // Any name containing ".xml" anywhere qualifies. Replace removes every ".xml"
                    // from the displayed name.
                    if (FileList[i].Contains(".xml"))
                    {
                        string CmdDataDir = "TestToolData/user/CmdData/";
                        if (ProCmdLineFile.IsOneUserCmdlineFile(CmdDataDir + FileList[i]))
                        {
                            if (RenewMainPageFlag)
                                comboBoxCmdLineFiles.Items.Add(FileList[i].Replace(".xml", ""));
                            if (RenewDbComPageFlag)
                                dbComY2ComboBoxFileList.Items.Add(FileList[i].Replace(".xml", ""));
                            CmdLineFileCnt++;
                        }
                    }
                }

                // Selecting index 0 raises SelectedIndexChanged, which loads that file. When no
                // valid file is found, the boxes stay empty and the current command-line path
                // keeps its previous value.
                if (CmdLineFileCnt > 0)
                {
                    if (RenewMainPageFlag)
                        comboBoxCmdLineFiles.SelectedIndex = 0;
                    if (RenewDbComPageFlag)
                        dbComY2ComboBoxFileList.SelectedIndex = 0;
                }
            }
        }

        //显示总页数和当前页
        void DispTotalPageCurrentPageNumber(UInt32 TotalPageNum, UInt32 CurrentPageNum)
        {
            // For 3 pages while on page 1, this shows "共3页/第1页".
            labelPageNumStatus.Text = "共" + TotalPageNum.ToString() + "页/第" + CurrentPageNum.ToString() + "页";
        }

        //显示当前页名
        void DispCurrentPageName(string name)
        {
            // A name that is empty or only whitespace shows the placeholder text instead.
            string PageName = name.Trim();
            if (PageName != "")
                labelPageName.Text = PageName;
            else
                labelPageName.Text = "请设置页名称";
        }

        //将命令行集合的数据显示到界面
        void SetCmdLineDispDataToUI(UserCmdLineSets userCmdLineSet)
        {
            uint textCounter = 0;
            string CmdLineName = "";
            string CmdLineFeature = "";
            string CmdLineVal = "";
            string UseFrameCtl = "";
            string FrameHead = "";
            string FrameEnd = "";
            string FrameLenBytes = "";
            string FrameHeadFill = "";
            string FrameEndFill = "";
            string UseFillFrameEndOnly = "";

            // Frame settings are read back into locals through ref parameters. The locals start as
            // empty strings in case the set leaves any of them unchanged.
            userCmdLineSet.GetFrameCtlWord(ref UseFrameCtl, ref FrameLenBytes, ref FrameHead, ref FrameEnd);
            userCmdLineSet.GetFrameFillWord(ref FrameHeadFill, ref FrameEndFill);
            UseFillFrameEndOnly = userCmdLineSet.GetUseFillFrameEndOnly();

            // Only "yes", after trimming and in any case, turns the option on. Any other value
            // turns it off.
            if (UseFillFrameEndOnly.Trim().ToLower() == "yes")
            {
                checkBoxOnlyFillFrameEnd.Checked = true;
                FrameCtlOnlyFillEndFlag = true;
            }
            else
            {
                checkBoxOnlyFillFrameEnd.Checked = false;
                FrameCtlOnlyFillEndFlag = false;
            }

            textBoxFrameHead.Text = FrameHead.Trim();
            textBoxFrameHeadFill.Text = FrameHeadFill.Trim();
            textBoxFrameEnd.Text = FrameEnd.Trim();
            textBoxFrameEndFill.Text = FrameEndFill.Trim().ToLower();

            // Only the exact strings "1" and "2" check a radio button. Any other value leaves both
            // unchecked.
            radioBtnFrameLen1.Checked = (FrameLenBytes.Trim() == "1");
            radioBtnFrameLen2.Checked = (FrameLenBytes.Trim() == "2");

            // The page name is set directly here, so an empty name shows as blank instead of the
            // placeholder DispCurrentPageName would show.
            labelPageName.Text = userCmdLineSet.GetPageName();

            // An empty stored head, end or length keeps the value in use, as SetFrameCtlWorkFromUI
            // skips empty text; text that is not hex or a number throws FormatException.
            if (textBoxFrameHead.Text.Trim() != "")
                bFrameHead = Convert.ToByte(textBoxFrameHead.Text.Trim(), 16);
            if (textBoxFrameEnd.Text.Trim() != "")
                bFrameEnd = Convert.ToByte(textBoxFrameEnd.Text.Trim(), 16);
            if (FrameLenBytes.Trim() != "")
                bFrameLenUseBytes = Convert.ToByte(FrameLenBytes.Trim());
            // The length width is clamped to 1..2: "3" becomes 2, and "0" becomes 1. When the
            // stored value is empty, the previous width is clamped instead, so the initial 0
            // becomes 1.
            if (bFrameLenUseBytes > 2)
                bFrameLenUseBytes = 2;
            if (bFrameLenUseBytes < 1)
                bFrameLenUseBytes = 1;
            strFrameHeadFill = FrameHeadFill.Trim();
            strFrameEndFill = FrameEndFill.Trim().ToLower();

            for (ushort CmdLineCntT = 1; CmdLineCntT < 21; CmdLineCntT++)
            {
                userCmdLineSet.GetCmdLine(CmdLineCntT, ref CmdLineFeature, ref CmdLineName, ref CmdLineVal);
                textLines1.SetLinesName(textCounter, CmdLineName);
                textLines1.SetLinesVal(textCounter, CmdLineVal);
                textLines1.SetLineFeature(textCounter, CmdLineFeature);
                textCounter++;
            }

            // Applied after the lines are shown, so the checkbox and FrameCtlUseFlag always end up
            // matching the file.
            if (UseFrameCtl.Trim().ToLower() == "yes")
            {
                checkBoxUseFrameCtl.Checked = true;
                FrameCtlUseFlag = true;
            }
            else
            {
                checkBoxUseFrameCtl.Checked = false;
                FrameCtlUseFlag = false;
            }
        }

        //将一页命令行数据显示到界面
        void SetCmdLineDispDataToUI(UserCmdLine OnePageCmdLine)
        {
            // Used when changing pages. It updates only the 20 lines, leaving the frame fields and
            // checkboxes as they are.
            uint textCounter = 0;
            string CmdLineName = "";
            string CmdLineFeature = "";
            string CmdLineVal = "";

            for (ushort CmdLineCntT = 1; CmdLineCntT < 21; CmdLineCntT++)
            {
                OnePageCmdLine.GetCmdLine(CmdLineCntT, ref CmdLineFeature, ref CmdLineName, ref CmdLineVal);
                textLines1.SetLinesName(textCounter, CmdLineName);
                textLines1.SetLinesVal(textCounter, CmdLineVal);
                textLines1.SetLineFeature(textCounter, CmdLineFeature);
                textCounter++;
            }
        }

        //主页面显示本机串口名
        void MainWinPageDispLocalComName()
        {
            // The list is cleared first. When no port names are returned, the box is left empty
            // with no selection.
            comboBoxLocalComNum1.Items.Clear();
            string[] ComNameList = comY1.GetComNameList();
            if (ComNameList.Length > 0)
            {
                for (uint i = 0; i < ComNameList.Length; i++)
                {
                    comboBoxLocalComNum1.Items.Add(ComNameList[i]);
                }
                comboBoxLocalComNum1.SelectedIndex = 0;
            }
        }

        //从界面获取帧控制参数
        void SetFrameCtlWorkFromUI()
        {
            // Reads the frame settings back from the controls. An empty head or end box keeps the
            // previous byte. Hex that cannot be parsed throws FormatException from Convert.ToByte.
            string strTemp = "";

            strTemp = textBoxFrameHead.Text.Trim();
            if (strTemp != "")
                bFrameHead = Convert.ToByte(strTemp, 16);

            strTemp = textBoxFrameEnd.Text.Trim();
            if (strTemp != "")
                bFrameEnd = Convert.ToByte(strTemp, 16);

            // If neither radio button is checked, the width falls back to 1.
            if (radioBtnFrameLen1.Checked)
                bFrameLenUseBytes = 1;
            else if (radioBtnFrameLen2.Checked)
                bFrameLenUseBytes = 2;
            else
                bFrameLenUseBytes = 1;

            // The fill strings are copied even when empty, unlike the head and end bytes.
            strFrameHeadFill = textBoxFrameHeadFill.Text.Trim();
            strFrameEndFill = textBoxFrameEndFill.Text.Trim();

            // Prints each resulting setting to the console.
            Console.WriteLine("bFrameHead=" + bFrameHead);
            Console.WriteLine("bFrameEnd=" + bFrameEnd);
            Console.WriteLine("bFrameLenUseBytes=" + bFrameLenUseBytes);
            Console.WriteLine("strFrameHeadFill=" + strFrameHeadFill);
            Console.WriteLine("strFrameEndFill=" + strFrameEndFill);
        }
    }
}
