/*
 * Handles the main window's command-line page navigation, frame-control options, manual and
 * line-by-line serial sending, the receive box (clear, save, reopen and console-style Enter
 * sending), opening and closing the main serial port, a plugin menu built from executables, help
 * launches, tooltips and the port lists for the two-port page. Most handlers toggle control
 * Enabled states and set shared fields of the partial class, such as MainHexSendFlag,
 * ConsoleModeStartFlag, the SendFileLineMode values and CmdLinePageNumNow, which other handlers
 * here read back. Every send in this file goes through comY1, and its transmit counter is shown
 * afterwards. Several handlers set a checkbox's Checked state themselves, which raises that
 * checkbox's handler again. As a result, the unchecked branches also undo a start that was
 * refused. MenuPluginInit must run before the plugin click handler is used, because it fills
 * pluginArr with empty entries and creates the submenu that MenuAddAllPlugins adds to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;
using WFControlLib;
using ComXYZ;                             // 串口类库

namespace TestTools
{
    public partial class mainWin : Form
    {
        /// <summary>
        /// Moves one command-line page back, stopping at page 1. It shows the new position, sets
        /// the four paging buttons and then loads and displays that page's data and name. For
        /// example, with 3 pages on page 2, the page becomes 1 and First and Previous are disabled.
        /// </summary>
        private void BtnPrePage_Click(object sender, EventArgs e)
        {
            UserCmdLine u = new UserCmdLine();

            // Lower bound: the page number is never decremented below 1, so a click on page 1
            // reloads page 1.
            if (CmdLinePageNumNow > 1)
                CmdLinePageNumNow--;
            DispTotalPageCurrentPageNumber(CmdLinePageAmount, CmdLinePageNumNow);
            // Button states depend only on the page number after the step. On page 1 the backward
            // buttons are off and the forward buttons are on.
            if (CmdLinePageNumNow == 1)
            {
                BtnFirstPage.Enabled = false;
                BtnPrePage.Enabled = false;
                BtnNextPage.Enabled = true;
                BtnLastPage.Enabled = true;
            }
            else
            {
                BtnFirstPage.Enabled = true;
                BtnPrePage.Enabled = true;
                BtnNextPage.Enabled = true;
                BtnLastPage.Enabled = true;
            }

            // The page object built above is replaced here by the one returned for the current
            // page number, so its data comes from ProCmdLineFile rather than the empty instance.
            u = ProCmdLineFile.GetCmdLinePage(CmdLinePageNumNow);
            string pageName = u.GetPageName();
            DispCurrentPageName(pageName);
            SetCmdLineDispDataToUI(u);
        }

        /// <summary>
        /// Moves one page forward, capped at CmdLinePageAmount, and then refreshes the buttons and
        /// the page contents the same way as the Previous handler. For example, with 3 pages on
        /// page 2, the page becomes 3 and Next and Last are disabled.
        /// </summary>
        private void BtnNextPage_Click(object sender, EventArgs e)
        {
            UserCmdLine u = new UserCmdLine();

            if (CmdLinePageNumNow < CmdLinePageAmount)
                CmdLinePageNumNow++;
            DispTotalPageCurrentPageNumber(CmdLinePageAmount, CmdLinePageNumNow);
            // Reaching the last page turns off the forward buttons. Any other page leaves all four
            // buttons enabled.
            if (CmdLinePageNumNow == CmdLinePageAmount)
            {
                BtnFirstPage.Enabled = true;
                BtnPrePage.Enabled = true;
                BtnNextPage.Enabled = false;
                BtnLastPage.Enabled = false;
            }
            else
            {
                BtnFirstPage.Enabled = true;
                BtnPrePage.Enabled = true;
                BtnNextPage.Enabled = true;
                BtnLastPage.Enabled = true;
            }

            u = ProCmdLineFile.GetCmdLinePage(CmdLinePageNumNow);
            string pageName = u.GetPageName();
            DispCurrentPageName(pageName);
            SetCmdLineDispDataToUI(u);
        }

        /// <summary>
        /// Jumps straight to the last page. The forward buttons are always disabled and the
        /// backward ones always enabled, whatever page was shown before.
        /// </summary>
        private void BtnLastPage_Click(object sender, EventArgs e)
        {
            UserCmdLine u = new UserCmdLine();

            CmdLinePageNumNow = CmdLinePageAmount;
            DispTotalPageCurrentPageNumber(CmdLinePageAmount, CmdLinePageNumNow);
            BtnFirstPage.Enabled = true;
            BtnPrePage.Enabled = true;
            BtnNextPage.Enabled = false;
            BtnLastPage.Enabled = false;

            u = ProCmdLineFile.GetCmdLinePage(CmdLinePageNumNow);
            string pageName = u.GetPageName();
            DispCurrentPageName(pageName);
            SetCmdLineDispDataToUI(u);
        }

        private void BtnRenewCmdLineFiles_Click(object sender, EventArgs e)
        {
            // Rebuilds the command-line file list. The two flags are passed through unchanged to
            // GetUseCmdLineFileList.
            GetUseCmdLineFileList(true, false);
        }

        /// <summary>
        /// Starts the command-line editor at most once at a time. The Process object is kept in
        /// pCmdLineEditor, so a later click can see whether it is still running.
        /// </summary>
        private void BtnOpenCmdEditor_Click(object sender, EventArgs e)
        {
            try
            {
                // The first click, or the first click after a failed launch, creates the Process
                // and starts the editor from CmdLineEditorPath.
                if (pCmdLineEditor == null)
                {
                    pCmdLineEditor = new Process();
                    pCmdLineEditor.StartInfo.FileName = CmdLineEditorPath;
                    pCmdLineEditor.Start();
                }
                else
                {
                    // If the editor window was closed, the same Process object is started again
                    // with its stored StartInfo. If it is still running, only a notice is shown.
                    if (pCmdLineEditor.HasExited)
                    {
                        pCmdLineEditor.Start();
                    }
                    else
                    {
                        MessageBox.Show("已经打开", "提示");
                    }
                }
                pCmdLineEditor.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // Clearing the field means the next click builds a new Process instead of reusing
                // the one that could not start.
                pCmdLineEditor = null;
                MessageBox.Show("文件夹TestToolData\\bin下\r\n找不到编辑器<CmdLineEditer.exe>打开失败", "提示");
            }
        }

        /// <summary>
        /// Turning frame control on locks the manual frame head/end text boxes, their fill boxes,
        /// the length radio buttons and the only-fill-end checkbox. It sets FrameCtlUseFlag and
        /// then applies the UI settings through SetFrameCtlWorkFromUI.
        /// </summary>
        private void checkBoxUseFrameCtl_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUseFrameCtl.Checked)
            {
                textBoxFrameHead.Enabled = false;
                textBoxFrameHeadFill.Enabled = false;
                textBoxFrameEnd.Enabled = false;
                textBoxFrameEndFill.Enabled = false;
                checkBoxOnlyFillFrameEnd.Enabled = false;
                radioBtnFrameLen1.Enabled = false;
                radioBtnFrameLen2.Enabled = false;
                // The flag is set before SetFrameCtlWorkFromUI is called.
                FrameCtlUseFlag = true;

                SetFrameCtlWorkFromUI();
            }
            else
            {
                // Turning it off only unlocks the controls and clears the flag.
                // SetFrameCtlWorkFromUI is not called on this path.
                textBoxFrameHead.Enabled = true;
                textBoxFrameHeadFill.Enabled = true;
                textBoxFrameEnd.Enabled = true;
                textBoxFrameEndFill.Enabled = true;
                checkBoxOnlyFillFrameEnd.Enabled = true;
                radioBtnFrameLen1.Enabled = true;
                radioBtnFrameLen2.Enabled = true;
                FrameCtlUseFlag = false;
            }
        }

        /// <summary>
        /// Mirrors the frame-control checkbox. While checked, it locks the same inputs plus
        /// checkBoxUseFrameCtl, so only one of the two modes can be switched on at a time.
        /// </summary>
        private void checkBoxOnlyFillFrameEnd_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOnlyFillFrameEnd.Checked)
            {
                textBoxFrameHead.Enabled = false;
                textBoxFrameHeadFill.Enabled = false;
                textBoxFrameEnd.Enabled = false;
                textBoxFrameEndFill.Enabled = false;
                checkBoxUseFrameCtl.Enabled = false;
                radioBtnFrameLen1.Enabled = false;
                radioBtnFrameLen2.Enabled = false;
                // The flag is set first, and then the UI values are applied. Unchecking clears the
                // flag without applying anything.
                FrameCtlOnlyFillEndFlag = true;
                SetFrameCtlWorkFromUI();
            }
            else
            {
                textBoxFrameHead.Enabled = true;
                textBoxFrameHeadFill.Enabled = true;
                textBoxFrameEnd.Enabled = true;
                textBoxFrameEndFill.Enabled = true;
                checkBoxUseFrameCtl.Enabled = true;
                radioBtnFrameLen1.Enabled = true;
                radioBtnFrameLen2.Enabled = true;
                FrameCtlOnlyFillEndFlag = false;
            }
        }

        private void radioBtnFrameLen1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioBtnFrameLen2_CheckedChanged(object sender, EventArgs e)
        {
        }

        // 发送数据---------------------------------------
        private void BtnSendData_Click(object sender, EventArgs e)
        {
            // A send is only attempted while the port is open; otherwise the user is asked to open
            // it first.
            if (comY1.IsOpen)
            {
                string sendStr = richTextBoxSend1.Text;
                // MainHexSendFlag, which mirrors the hex-transmit checkbox, chooses the Send
                // overload. The true argument selects the hex form. Plain text is sent as typed,
                // with no line ending added.
                if (MainHexSendFlag)
                {
                    comY1.Send(true, sendStr);
                }
                else
                {
                    comY1.Send(sendStr);
                }
                // The counter box is refreshed from comY1 after the send, so it shows the running
                // total rather than this send's length.
                textBoxTxCounter1.Text = comY1.TxCounterVal.ToString();
            }
            else
            {
                MessageBox.Show("请先打开串口", "提示");
            }
        }

        // 清除TX区域数据
        private void BtnCleanTx_Click(object sender, EventArgs e)
        {
            richTextBoxSend1.Text = "";
        }

        // 清除RX区域数据
        private void BtnCleanRx_Click(object sender, EventArgs e)
        {
            richTextBoxDispRxData.Text = "";
        }

        private void richTextBoxDispRxData_TextChanged(object sender, EventArgs e)

        {
            // Whitespace-only receive text counts as empty, so the save button stays disabled
            // until there is visible text.
            if (richTextBoxDispRxData.Text.Trim() != "")
                BtnSaveRxData.Enabled = true;
            else
                BtnSaveRxData.Enabled = false;
        }

        private void BtnSaveRxData_Click(object sender, EventArgs e)
        {
            // A blank name box falls back to "rxData". The lines are saved under the relative
            // folder TestToolData/user/ReceiveData/, which resolves against the process's current
            // directory.
            string userFileName = textBoxSaveRxDataFileName.Text.Trim();
            if (userFileName == "")
                userFileName = "rxData";

            SaveRxRichTextBoxForFile("TestToolData/user/ReceiveData/",userFileName,richTextBoxDispRxData.Lines);
        }

        /// <summary>
        /// Builds a caret position label from the receive box. The line number comes from the
        /// current line's first character index, and the column is SelectionStart minus that index.
        /// Both are made 1-based.
        /// </summary>
        string Ranks()
        {
            /* 
             * 函数功能：
             *      获取当前光标位置
             */

            int index, line, colum;

            index = richTextBoxDispRxData.GetFirstCharIndexOfCurrentLine();
            line = richTextBoxDispRxData.GetLineFromCharIndex(index) + 1;
            colum = richTextBoxDispRxData.SelectionStart - index + 1;

            string s = String.Format("第：{0}行 {1}列", line.ToString(), colum.ToString());
            return s;
        }

        private void richTextBoxDispRxData_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void richTextBoxDispRxData_Enter(object sender, EventArgs e)
        {
            
        }

        private void richTextBoxDispRxData_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void checkBoxConsoleMode_CheckedChanged(object sender, EventArgs e)
        {
            // Console mode forces text mode. Unchecking the hex display and hex transmit boxes
            // raises their handlers (when they were checked), which clear comY1.IsHexMode and
            // MainHexSendFlag. Both boxes are then locked so they cannot be turned back on.
            if (checkBoxConsoleMode.Checked)
            {
                ConsoleModeStartFlag = true;
                checkBoxHexDisp1.Checked = false;
                checkBoxHexTX1.Checked = false;
                checkBoxHexDisp1.Enabled = false;
                checkBoxHexTX1.Enabled = false;
            }
            else
            {
                // Leaving console mode only unlocks the hex boxes. They stay unchecked until the
                // user changes them.
                ConsoleModeStartFlag = false;
                checkBoxHexDisp1.Enabled = true;
                checkBoxHexTX1.Enabled = true;
            }
        }

        /// <summary>
        /// In console mode, Enter in the receive box sends the line the caret is on. KeyDown runs
        /// before the newline is inserted, so the line read is the one just typed.
        /// </summary>
        private void richTextBoxDispRxData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ConsoleModeStartFlag)
                {
                    int index, line;
                    // 获取行数
                    index = richTextBoxDispRxData.GetFirstCharIndexOfCurrentLine();
                    // This is the 0-based line index of the caret's line, used directly to index
                    // Lines below.
                    line = richTextBoxDispRxData.GetLineFromCharIndex(index);
                    

                    string[] lines = richTextBoxDispRxData.Lines;

                    // 获取当前行的内容
                    if (lines.Length > 0)
                    {
                        // The line is kept in ConsoleModeCurrentText and also echoed to the
                        // console output.
                        ConsoleModeCurrentText = lines[line];
                        Console.WriteLine(ConsoleModeCurrentText);
                        // The hex path sends the line as is. The text path appends CR LF so the
                        // receiving side gets a terminated line.
                        if (MainHexSendFlag)
                        {
                            comY1.Send(true, ConsoleModeCurrentText);
                        }
                        else
                        {
                            comY1.Send(ConsoleModeCurrentText + "\r\n");
                        }
                        textBoxTxCounter1.Text = comY1.TxCounterVal.ToString();
                    }
                }
            }
        }

        private void btnComOpenClose1_Click(object sender, EventArgs e)
        {
            // For each of the 20 line buttons of textLines1, the click count is read and the
            // decrement method is called, repeating until a read returns 0. This runs on both open
            // and close, before the port state is changed.
            for (ushort i = 0; i < 20; i++)
            {
                uint buttonClickCnt = 0;
                // This is a do-while, so the decrement is called at least once per line, including
                // the pass whose read returned 0.
                do
                {
                    buttonClickCnt = textLines1.GetLineButtonClickCnt(i);
                    textLines1.LineButtonClickCntDecOne(i);
                } while (buttonClickCnt != 0);
            }

            // Closing restores the button caption and unlocks the baud, port-name and port-list
            // controls so the next open can use new settings.
            if (comY1.IsOpen)
            {
                btnComOpenClose1.Text = "打开串口";
                comY1.Close();
                comboBoxBps1.Enabled = true;
                comboBoxLocalComNum1.Enabled = true;
                checkBoxDispLocalComNum1.Enabled = true;
            }
            else
            {
                // Only the baud rate and port name come from the UI. Convert.ToInt32 needs the
                // baud box to hold a number. Parity, data bits and stop bits are fixed to none, 8
                // and 1 here.
                MainComBps = Convert.ToInt32(comboBoxBps1.Text.Trim());
                MainComName = comboBoxLocalComNum1.Text.Trim();
                MainComParity = "none";
                MainComDataBits = 8;
                MainComStopBits = 1;
                comY1.SetPortName(MainComName);
                comY1.SetPortBaudRate(MainComBps);
                comY1.SetPortDataBits(MainComDataBits);
                // The comparison is case-insensitive. With the fixed value "none", Parity.None is
                // set; any text other than odd or even also falls back to None.
                if (MainComParity.ToLower() == "none")
                    comY1.SetPortParityBits(Parity.None);
                else if (MainComParity.ToLower() == "odd")
                    comY1.SetPortParityBits(Parity.Odd);
                else if (MainComParity.ToLower() == "even")
                    comY1.SetPortParityBits(Parity.Even);
                else
                    comY1.SetPortParityBits(Parity.None);
                // Any stop-bit value other than 1 maps to StopBits.Two. With the fixed value 1,
                // StopBits.One is used.
                if (MainComStopBits == 1)
                    comY1.SetPortStopBits(StopBits.One);
                else
                    comY1.SetPortStopBits(StopBits.Two);
                comY1.Open();
                // The UI is updated from IsOpen after Open returns, so a failed open leaves the
                // settings editable and the caption set to open.
                if (comY1.IsOpen)
                {
                    comboBoxBps1.Enabled = false;
                    comboBoxLocalComNum1.Enabled = false;
                    checkBoxDispLocalComNum1.Enabled = false;
                    btnComOpenClose1.Text = "关闭串口";
                }
                else
                {
                    comboBoxBps1.Enabled = true;
                    comboBoxLocalComNum1.Enabled = true;
                    checkBoxDispLocalComNum1.Enabled = true;
                    btnComOpenClose1.Text = "打开串口";
                }
            }
        }

        private void checkBoxDispLocalComNum1_CheckedChanged(object sender, EventArgs e)
        {
            // The list is always cleared first. Unchecked, it shows the fixed names COM1 to COM10
            // and selects COM1. Checked, it is filled by MainWinPageDispLocalComName.
            comboBoxLocalComNum1.Items.Clear();
            if (!checkBoxDispLocalComNum1.Checked)
            {
                // The loop runs i = 1..10 because the bound is exclusive at 11.
                for (uint i = 1; i < 11; i++)
                {
                    comboBoxLocalComNum1.Items.Add("COM" + i.ToString());
                }
                comboBoxLocalComNum1.SelectedIndex = 0;
            }
            else
            {
                MainWinPageDispLocalComName();
            }
        }

        private void checkBoxHexDisp1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHexDisp1.Checked)
            {
                // The hex-display checkbox is passed directly to comY1.IsHexMode.
                comY1.IsHexMode = true;
            }
            else
            {
                comY1.IsHexMode = false;
            }
        }

        private void checkBoxHexTX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHexTX1.Checked)
            {
                // MainHexSendFlag is read by both the Send button and console-mode Enter to choose
                // the hex send overload.
                MainHexSendFlag = true;
            }
            else
            {
                MainHexSendFlag = false;
            }
        }

        private void comboBoxLocalComNum1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBoxBps1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick a file and appends its lines to the receive box. Existing text is
        /// kept, and every line gets Environment.NewLine, including the last.
        /// </summary>
        private void DispOpenFileInRxRichBox()
        {
            string[] openFile;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "文本文件|*.txt|配置文件|*.ini|所有文件|*.*";   // 过滤器
            dialog.RestoreDirectory = true;
            // The filter offers text, ini and all files. FilterIndex 0 is set, and
            // RestoreDirectory puts the working directory back after the dialog closes.
            dialog.FilterIndex = 0;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 文件内容
                openFile = File.ReadAllLines(dialog.FileName);
                foreach (string line in openFile)
                {
                    richTextBoxDispRxData.AppendText(line + Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// Loads a chosen file into the send box for line-by-line sending. It shows the full path,
        /// replaces the box contents and records the line count and a start position of 0.
        /// </summary>
        private void DispOpenFileInTxRichBox()
        {
            string[] openFile;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "文本文件|*.txt|配置文件|*.ini|所有文件|*.*";   // 过滤器
            dialog.RestoreDirectory = true;
            dialog.FilterIndex = 0;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // 文件绝对路径
                string filePath = Path.GetFullPath(dialog.FileName);
                textBoxTxFilePath1.Text = filePath;
                // 文件内容
                openFile = File.ReadAllLines(dialog.FileName);
                // Clear and each AppendText can raise richTextBoxSend1_TextChanged, which rewrites
                // the opened flag and the line amount from the box. The assignments after the loop
                // run last, so the file's own line count is what remains.
                richTextBoxSend1.Clear();
                foreach (string line in openFile)
                {
                    richTextBoxSend1.AppendText(line + Environment.NewLine);
                }
                // Page display starts at 0. For an empty file the opened flag is still set to
                // true, with a line amount of 0.
                DisplaySendFilePages(openFile.Length, 0);
                SendFileLineModeOpenedFileFlag = true;
                SendFileLineModeLineAmout = (UInt32)openFile.Length;
                SendFileLineModeCurrentline = 0;
            }
        }

        private void BtnOpenRxSaveFileInRxRichBox_Click(object sender, EventArgs e)
        {
            DispOpenFileInRxRichBox();
        }

        private void BtnOpenFileForTx_Click(object sender, EventArgs e)
        {
            DispOpenFileInTxRichBox();
        }

        private void textBoxFileSendLineDlyMs_TextChanged(object sender, EventArgs e)
        {
                // Text that is not a valid UInt16 (empty, non-numeric, negative or over 65535) is
                // left alone. Values under 20 are replaced by 20.
                string tmpStr = textBoxFileSendLineDlyMs.Text.Trim();
                UInt16 parsedDly;
                if (!UInt16.TryParse(tmpStr, out parsedDly))
                    return;
                if (parsedDly < 20)
                {
                    // Writing the box raises this handler again. It then parses 20 and stops.
                    // Because every keystroke is checked, typing 150 becomes 20 as soon as the 1
                    // is entered.
                    parsedDly = 20;
                    textBoxFileSendLineDlyMs.Text = parsedDly.ToString();
                }
        }

        /// <summary>
        /// A delay box that does not hold a valid UInt16 keeps the delay last used.
        /// </summary>
        private void checkBoxCmdLineAutoTxStart_CheckedChanged(object sender, EventArgs e)
        {
            // The delay is parsed before the Checked test, but it is stored into
            // CmdLineAutoSendLineDlyMs only when a start is accepted.
            UInt16 dlyUint16;
            if (!UInt16.TryParse(textBoxAutoTxCmdLineDlyMs.Text.Trim(), out dlyUint16))
                dlyUint16 = CmdLineAutoSendLineDlyMs;

            if (checkBoxCmdLineAutoTxStart.Checked)
            {
                if (comY1.IsOpen)
                {
                    // While automatic command-line sending runs, the delay box and textLines1 are
                    // locked so the delay and lines cannot change mid-run.
                    CmdLineAutoSendLineDlyMs = dlyUint16;
                    UserCmdLineAutoSendStartFlag = true;
                    textBoxAutoTxCmdLineDlyMs.Enabled = false;
                    textLines1.Enabled = false;
                }
                else
                {
                    MessageBox.Show("请先打开串口", "提示");
                    // Unchecking here raises this handler again. Its else branch clears the start
                    // flag and unlocks the controls.
                    checkBoxCmdLineAutoTxStart.Checked = false;
                }
            }
            else
            {
                UserCmdLineAutoSendStartFlag = false;
                textBoxAutoTxCmdLineDlyMs.Enabled = true;
                textLines1.Enabled = true;
            }
        }

        private void textBoxAutoTxCmdLineDlyMs_TextChanged(object sender, EventArgs e)
        {
            string tmpStr = textBoxAutoTxCmdLineDlyMs.Text.Trim();
            UInt16 parsedDly;
            if (!UInt16.TryParse(tmpStr, out parsedDly))
                return;
            if (parsedDly < 20)
            {
                parsedDly = 20;
                textBoxAutoTxCmdLineDlyMs.Text = parsedDly.ToString();
            }
        }

        /// <summary>
        /// Line-by-line sending starts only when the send box holds an opened file or multi-line
        /// text and the port is open. Otherwise the checkbox is unchecked again with a message.
        /// </summary>
        private void checkBoxFileSendByLine_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFileSendByLine.Checked)
            {
                if (SendFileLineModeOpenedFileFlag)
                {
                    if (comY1.IsOpen)
                    {
                        // Starting locks the port button, manual send, the send box, the delay
                        // box, the receive save/clear buttons, the TX clear button and both
                        // file-open buttons, so neither the port nor the data can change during
                        // the run.
                        SendFileLineModeStartFlag = true;
                        btnComOpenClose1.Enabled = false;
                        BtnSendData.Enabled = false;
                        richTextBoxSend1.Enabled = false;
                        textBoxFileSendLineDlyMs.Enabled = false;
                        // The current line is reset to 0, so every run begins at the first line of
                        // the send box.
                        SendFileLineModeCurrentline = 0;
                        // A delay box that does not hold a valid UInt16 keeps the delay last used.
                        UInt16 lineDlyMs;
                        if (UInt16.TryParse(textBoxFileSendLineDlyMs.Text.Trim(), out lineDlyMs))
                            SendFileLineModeLineDlyMs = lineDlyMs;
                        BtnSaveRxData.Enabled = false;
                        BtnCleanRx.Enabled = false;
                        BtnCleanTx.Enabled = false;

                        BtnOpenFileForTx.Enabled = false;
                        BtnOpenRxSaveFileInRxRichBox.Enabled = false;
                    }
                    else
                    {
                        // Unchecking from inside the handler re-enters it and runs the else branch
                        // below before the message is shown.
                        checkBoxFileSendByLine.Checked = false;
                        MessageBox.Show("请先打开串口", "提示");
                    }
                }
                else
                {
                    checkBoxFileSendByLine.Checked = false;
                    MessageBox.Show("请先打开要发送的文件", "提示");
                }
            }
            else
            {
                // Turning the mode off clears the start flag and unlocks the controls that were
                // locked above.
                SendFileLineModeStartFlag = false;
                richTextBoxSend1.Enabled = true;
                BtnSendData.Enabled = true;
                textBoxFileSendLineDlyMs.Enabled = true;
                btnComOpenClose1.Enabled = true;
                // Also enables again the buttons locked above, when turned off before a run began.
                checkBoxFileSendByLineEnable(false);
            }
        }
        private void richTextBoxSend1_TextChanged(object sender, EventArgs e)
        {
            // The line amount always follows the send box. One line or none clears the opened
            // flag, so line mode cannot start. For example, one typed line gives false, while two
            // lines give true and a page display of (2, 0).
            SendFileLineModeLineAmout = (UInt32)richTextBoxSend1.Lines.Length;
            if (SendFileLineModeLineAmout <= 1)
            {
                SendFileLineModeOpenedFileFlag = false;
            }
            else
            {
                DisplaySendFilePages((int)SendFileLineModeLineAmout, 0);
                SendFileLineModeOpenedFileFlag = true;
            }
        }

        private void btnClearRxTxCounter_Click(object sender, EventArgs e)
        {
            // Both counters on comY1 are zeroed and then shown again, so the boxes read 0.
            comY1.RxCounterVal = 0;
            comY1.TxCounterVal = 0;
            textBoxTxCounter1.Text = comY1.TxCounterVal.ToString();
            textBoxRxCounter1.Text = comY1.RxCounterVal.ToString();
        }

        /// <summary>
        /// Fills all PluginAmount entries of pluginArr with empty strings, creates the top-level
        /// plugin menu and then adds the plugins. The click handler skips empty entries, so unused
        /// slots never match.
        /// </summary>
        void MenuPluginInit()
        {
            //本应用程序下的插件
            for (int i = 0; i < PluginAmount; i++)
                pluginArr[i] = "";

            // subItem must be set before MenuAddAllPlugins runs, because that method adds entries
            // to subItem.DropDownItems.
            subItem = MenuAddItemsDynamic("插件", MainWinMenuStrip.Items, null);
            MenuAddAllPlugins();
        }

        /// <summary>
        /// Lists the files in TestToolData\bin and adds a menu entry for each .exe file. Only the
        /// first PluginAmount names are stored for launching, but a menu entry is added for every
        /// match.
        /// </summary>
        void MenuAddAllPlugins()
        {
            int arrIndex = 0;
            //获取插件目录下所有文件信息
            DirectoryInfo directoryInfo = new DirectoryInfo("TestToolData/bin/");
            // A missing directory adds no entries and leaves PluginRootPath unchanged.
            if(directoryInfo.Exists)
            {
                PluginRootPath = Path.GetFullPath("TestToolData/bin/");
                FileInfo[] fileInfo = directoryInfo.GetFiles();
                foreach (FileInfo fileI in fileInfo)
                {
                    string fileName = fileI.Name;
                    // The extension match is case-insensitive, so Tool.EXE and tool.exe are both
                    // picked up.
                    if (fileI.Extension.ToLower() == ".exe")
                    {
                        //保存插件的文件名称，以便后面“点击”菜单项时打开
                        if (arrIndex < PluginAmount)
                        {
                            pluginArr[arrIndex] = fileName;
                            arrIndex++;
                        }

                        //去掉后缀名
                        if (fileName.Contains("."))
                        {
                            // The name is cut at the first dot, not the last. For example,
                            // my.tool.exe shows as my, and the click handler cuts stored names the
                            // same way so they still match.
                            int loc = fileName.IndexOf(".");
                            fileName = fileName.Remove(loc);
                        }

                        MenuAddItemsDynamic(fileName, subItem.DropDownItems, new EventHandler(SubMenuOpenExePlugin_OnClick));
                    }
                }
            }
        }

        /// <summary>
        /// Adds one menu entry to the given collection. "-" adds a separator and returns null, and
        /// a null or empty text adds nothing and returns null. Otherwise it returns the new item,
        /// with Tag set to the text plus "TAG" and the click handler attached when one is given.
        /// </summary>
        private ToolStripMenuItem MenuAddItemsDynamic(string MenuText, ToolStripItemCollection MenuItems, EventHandler callback)
        {
            if (MenuText == "-")
            {
                ToolStripSeparator seperator = new ToolStripSeparator();
                MenuItems.Add(seperator);
                return null;
            }

            if (!string.IsNullOrEmpty(MenuText))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(MenuText);
                item.Tag = MenuText + "TAG";
                if (callback != null)
                    item.Click += callback;
                MenuItems.Add(item);

                return item;
            }

            return null;
        }

        private void SubMenuOpenExePlugin_OnClick (object sender, EventArgs e)
        {
            //点击插件，打开可执行文件，但并未检查文件是否真实存在
            string ClickMenuName = sender.ToString();
            for (int i = 0; i < PluginAmount; i++)
            {
                // Each stored name is cut at its first dot and compared with the clicked text.
                // Every match is started, so two files that share a name before the first dot both
                // launch.
                if (pluginArr[i] != "")
                {
                    //去掉后缀名
                    int loc = pluginArr[i].IndexOf(".");
                    string pluginName = pluginArr[i].Remove(loc);
                    //比较当前点击的菜单选项名称是否与文件名相同，如果相同就打开相应程序
                    if (ClickMenuName == pluginName)
                        Process.Start(PluginRootPath + "/" + pluginArr[i]);
                }
            }
        }

        private void 自定义命令标准ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start opens the standard document through the shell. Failures that raise
                // Win32Exception show a notice instead.
                Process.Start(UserCmdLineStdFilePath);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("打开功能失败", "提示");
            }
        }

        private void 软件使用方法ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {                
                // The manual is opened the same way, with the same notice on failure.
                Process.Start(UserManualFilePath);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                MessageBox.Show("打开功能失败", "提示");
            }           
        }

        private void BtnOpenCmdEditor_MouseEnter(object sender, EventArgs e)
        {
            // toolTip1 is shared by all controls, so each MouseEnter handler resets the title and
            // style before calling Show for its own control. The matching MouseLeave handler hides
            // it for that control.
            toolTip1.ToolTipTitle = "命令行管理器";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("打开命令行管理器，新建，修改命令行文件", BtnOpenCmdEditor);
        }

        private void BtnSaveEditCmdLine_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "命令行管理";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("保存当前修改的命令数据到文件", BtnSaveEditCmdLine);
        }

        private void BtnFirstPage_DragEnter(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// All four paging buttons show the same reminder to save before changing pages, because a
        /// page switch reloads the page's data into the UI.
        /// </summary>
        private void BtnFirstPage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "页面切换";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("注意：切换前需要先保存修改", BtnFirstPage);
        }

        private void BtnPrePage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "页面切换";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("注意：切换前需要先保存修改", BtnPrePage);
        }

        private void BtnNextPage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "页面切换";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("注意：切换前需要先保存修改", BtnNextPage);
        }

        private void BtnLastPage_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "页面切换";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("注意：切换前需要先保存修改", BtnLastPage);
        }

        private void BtnRenewCmdLineFiles_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "命令行文件";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("重新更新命令行文件列表", BtnRenewCmdLineFiles);
        }

        private void BtnOpenCmdEditor_MouseLeave(object sender, EventArgs e)
        {
            // Hide is given the same control that Show used, so the tooltip opened on enter is the
            // one removed.
            toolTip1.Hide(BtnOpenCmdEditor);
        }

        private void BtnSaveEditCmdLine_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnSaveEditCmdLine);
        }

        private void BtnFirstPage_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnFirstPage);
        }

        private void BtnPrePage_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnPrePage);
        }

        private void BtnNextPage_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnNextPage);
        }

        private void BtnLastPage_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnLastPage);
        }

        private void BtnRenewCmdLineFiles_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnRenewCmdLineFiles);
        }

        private void checkBoxFileSendByLine_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "自动发送";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("发送区按照行为单位逐行发送", checkBoxFileSendByLine);
        }

        private void checkBoxFileSendByLine_DragEnter(object sender, DragEventArgs e)
        {

        }

        private void checkBoxFileSendByLine_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(checkBoxFileSendByLine);
        }

        private void checkBoxCmdLineAutoTxStart_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "自动发送";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("用户命令行区按照行为单位逐行发送", checkBoxCmdLineAutoTxStart);
        }

        private void checkBoxCmdLineAutoTxStart_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(checkBoxCmdLineAutoTxStart);
        }

        private void textBoxFileSendLineDlyMs_MouseEnter(object sender, EventArgs e)
        {
            // The text states the 20 ms minimum that the delay TextChanged handlers enforce.
            toolTip1.ToolTipTitle = "自动发送行间延时ms";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("行间延时最小20ms", textBoxFileSendLineDlyMs);
        }

        private void textBoxFileSendLineDlyMs_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(textBoxFileSendLineDlyMs);
        }

        private void BtnOpenRxSaveFileInRxRichBox_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "文件管理";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("打开保存的数据文件", BtnOpenRxSaveFileInRxRichBox);
        }

        private void BtnOpenRxSaveFileInRxRichBox_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnOpenRxSaveFileInRxRichBox);
        }

        private void BtnOpenFileForTx_MouseEnter(object sender, EventArgs e)
        {
            toolTip1.ToolTipTitle = "文件管理";
            toolTip1.IsBalloon = false;
            toolTip1.UseFading = true;
            toolTip1.Show("打开要发送的数据文件", BtnOpenFileForTx);
        }

        private void BtnOpenFileForTx_MouseLeave(object sender, EventArgs e)
        {
            toolTip1.Hide(BtnOpenFileForTx);
        }

        /// <summary>
        /// Fills both baud lists with eight fixed rates and selects index 7, which is 115200. Both
        /// name lists get COM1 to COM10 with COM1 selected.
        /// </summary>
        private void DispDbComBps()
        {
            comboBoxDbComBsp1.Items.Clear();
            comboBoxDbComBsp2.Items.Clear();

            comboBoxDbComBsp1.Items.Add("2400");
            comboBoxDbComBsp1.Items.Add("4800");
            comboBoxDbComBsp1.Items.Add("9600");
            comboBoxDbComBsp1.Items.Add("14400");
            comboBoxDbComBsp1.Items.Add("19200");
            comboBoxDbComBsp1.Items.Add("38400");
            comboBoxDbComBsp1.Items.Add("57600");
            comboBoxDbComBsp1.Items.Add("115200");
            comboBoxDbComBsp1.SelectedIndex = 7;

            comboBoxDbComBsp2.Items.Add("2400");
            comboBoxDbComBsp2.Items.Add("4800");
            comboBoxDbComBsp2.Items.Add("9600");
            comboBoxDbComBsp2.Items.Add("14400");
            comboBoxDbComBsp2.Items.Add("19200");
            comboBoxDbComBsp2.Items.Add("38400");
            comboBoxDbComBsp2.Items.Add("57600");
            comboBoxDbComBsp2.Items.Add("115200");
            comboBoxDbComBsp2.SelectedIndex = 7;

            comboBoxDbComName1.Items.Clear();
            comboBoxDbComName2.Items.Clear();
            // The exclusive bound of 11 gives ten names, COM1 to COM10, in each list.
            for (uint i = 1; i < 11; i++)
            {
                comboBoxDbComName1.Items.Add("COM" + i.ToString());
                comboBoxDbComName2.Items.Add("COM" + i.ToString());
            }
            comboBoxDbComName1.SelectedIndex = 0;
            comboBoxDbComName2.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the first port list with the names returned by dbComY1.GetComNameList. When
        /// none are returned, the list stays empty and nothing is selected.
        /// </summary>
        private void DbComPageDispLocalComName1()
        {
            string[] portArr;
            comboBoxDbComName1.Items.Clear();

            portArr = dbComY1.GetComNameList();

            if (portArr.Length > 0)
            {
                for (uint i = 0; i < portArr.Length; i++)
                {
                    comboBoxDbComName1.Items.Add(portArr[i]);
                }
                // The first returned name is selected only when the list has at least one entry,
                // since SelectedIndex 0 is not valid for an empty list.
                comboBoxDbComName1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same as the first list, but filled from dbComY2 into comboBoxDbComName2.
        /// </summary>
        private void DbComPageDispLocalComName2()
        {
            string[] portArr;
            comboBoxDbComName2.Items.Clear();

            portArr = dbComY2.GetComNameList();

            if (portArr.Length > 0)
            {
                for (uint i = 0; i < portArr.Length; i++)
                {
                    comboBoxDbComName2.Items.Add(portArr[i]);
                }
                comboBoxDbComName2.SelectedIndex = 0;
            }
        }

    }
}
