/*
 * Runs the form's background worker threads. They poll serial ports and append received data to
 * rich text boxes, send command lines whose buttons were clicked, auto-send text lines or command
 * pages with delays, feed received hex bytes to the curve input queue, and refresh remote version
 * and link information after a ping check. Worker threads reach controls only through small
 * helpers that test InvokeRequired and re-run themselves on the UI thread. The threads share state
 * through form fields set elsewhere and polled here, such as SendFileLineModeStartFlag,
 * UserCmdLineAutoSendStartFlag, ComCurveDataSourceIsFirstPageFlag and dbComY1SendCmdLineFlag.
 * ComThreadsStart launches every loop, and each loop runs until the process exits.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using WFControlLib;
using System.Threading;

namespace TestTools
{
    public partial class mainWin : Form
    {
        /// <summary>
        /// Starts ten background threads, one per call below, and keeps no reference to any of
        /// them. Each runs an endless loop that nothing here stops, so a second call would start a
        /// second copy of every loop polling the same ports and click counts.
        /// </summary>
        private void ComThreadsStart()
        {
            //ComRx数据多线程
            ComRxThreadStart();

            //ComTxCmdLine数据多线程
            ComTxCmdLineThreadStart();

            //ComFileLineAutoTxProcessThread
            ComFileLineAutoTxThreadStart();

            //ComPagesAutoTxProcessThread
            ComPagesAutoTxThreadStart();

            //dbComY1Rx数据多线程
            dbComY1RxThreadStart();

            //dbComY2Rx数据多线程
            dbComY2RxThreadStart();

            //dbComY2TxCmdLine数据多线程
            dbComY2TxCmdLineThreadStart();

            //UserNetAddress刷新是否有新版本
            UserNetAddressNewVersionMonitorThreadStart();

            //ComCurveMonitorThread
            ComCurveMonitorThreadStart();

            //CurveComRxDataProcessThread
            CurveComRxThreadStart();
        }

        //*****dbComY1FirstPage*****/
        //自定义显示函数
        private void DispComTextBoxAddText(string text)
        {
            // Serial data arrives on worker threads, so the method checks whether it is off the UI
            // thread. Every display helper in this file makes the same check before touching a
            // control.
            if (this.richTextBoxDispRxData.InvokeRequired)
            {
                //非UI创建线程
                ComrichTextBoxAddText d = new ComrichTextBoxAddText(DispComTextBoxAddText);
                // Invoke is synchronous. The polling thread blocks until the UI thread has run
                // this method again with the same text, and on that second run the else branch
                // does the append.
                this.Invoke(d, new object[] { text });
            }
            else
            {
                //UI创建线程
                this.richTextBoxDispRxData.Text += text;
                // Moving the caret to the end and scrolling to it keeps the newest received text
                // in view after each append.
                this.richTextBoxDispRxData.SelectionStart = this.richTextBoxDispRxData.Text.Length;
                this.richTextBoxDispRxData.ScrollToCaret();

                // The receive counter is refreshed together with the text, so both reflect comY1
                // at the same moment.
                this.textBoxRxCounter1.Text = (comY1.RxCounterVal).ToString();
            }
        }

        //Com Rx 多线程功能处理
        private void ComRxThreadStart()
        {
            //ComPort数据多线程
            Thread comRxThread = new Thread(ComRxDataProcessThread);
            // A background thread does not keep the process alive, so this endless loop ends when
            // the application exits. Every start method in this file sets the same property.
            comRxThread.IsBackground = true;
            // This is the name the thread prints to the console when its loop begins.
            comRxThread.Name = "com rx data process";
            comRxThread.Start();
        }

        //接收数据处理线程
        private void ComRxDataProcessThread()
        {
            string text = "";
            // Waits 200 ms before the first poll, then logs the thread's name, id and priority
            // once.
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                // Polls every 100 ms. Nothing is read unless IsGotNewData reports pending data.
                Thread.Sleep(100);
                if (comY1.IsGotNewData())
                {
                    // Hex mode has two paths. When the curve takes its input from this page, the
                    // raw bytes are read one at a time so each can also go to the curve queue.
                    // Otherwise comY1 formats the hex text itself.
                    if (comY1.IsHexMode)
                    {
                        //如果在CurveComGetDataMode模式下,则将接收到的数据加入到transData数组中供Curve functioin使用
                        if (ComCurveDataSourceIsFirstPageFlag)
                        {
                            // The buffer is sized from the current count. rxByteCount is passed by
                            // ref, so the loop below runs to whatever count GetHexArrayFromRxBuff
                            // leaves in it.
                            int rxByteCount = comY1.GetRxByteCount();
                            byte[] DataBuf = new byte[rxByteCount];
                            comY1.GetHexArrayFromRxBuff(DataBuf, ref rxByteCount);
                            text = "";
                            for (int i = 0; i < rxByteCount; i++)
                            {
                                // Each byte becomes two upper-case hex digits and a space. Bytes
                                // 0x0A and 0xFF therefore display as "0A FF ", matching the spaced
                                // hex shown in the other branch.
                                text += DataBuf[i].ToString("X2") + @" ";
                                //Curve Part 1
                                ComCurveInputDataQueueAddData(DataBuf[i]);
                            }
                        }
                        else
                        {
                            // This branch is taken when the curve reads from its own port. In that
                            // case CurveComRxDataProcessThread feeds the queue, and this page only
                            // displays the data.
                            text = comY1.GetRxHexWithBlankString();
                        }
                    }
                    else
                        text = comY1.GetRxAsciiString();

                    //自定义接收函数
                    DispComTextBoxAddText(text);
                }
            }
        }
        //*****dbComY1FirstPage*****/

        //*****db1SecondPage*****/
        //自定义显示函数
        private void dbComY1RxTextBoxAddText(string text)
        {
            // Uses the same marshalling as DispComTextBoxAddText, for the dbComY1 page's receive
            // box and its counter.
            if (this.dbComY1RxRichTextBox.InvokeRequired)
            {
                //非UI创建线程
                dbComY1RichTextBoxAddText d = new dbComY1RichTextBoxAddText(dbComY1RxTextBoxAddText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                //UI创建线程
                this.dbComY1RxRichTextBox.Text += text;
                this.dbComY1RxRichTextBox.SelectionStart = this.dbComY1RxRichTextBox.Text.Length;
                this.dbComY1RxRichTextBox.ScrollToCaret();

                // The counter comes from dbComY1, the port whose text was just appended.
                this.dbComY1RxCntTextBox.Text = (dbComY1.RxCounterVal).ToString();
            }
        }

        //Com Rx 多线程功能处理
        private void dbComY1RxThreadStart()
        {
            //ComPort数据多线程
            Thread dbComY1RxThread = new Thread(dbComY1RxDataProcessThread);
            // Runs in the background like the first page's receive thread.
            dbComY1RxThread.IsBackground = true;
            dbComY1RxThread.Name = "dbComY1 rx data process";
            dbComY1RxThread.Start();
        }

        //接收数据处理线程
        private void dbComY1RxDataProcessThread()
        {
            string text = "";
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                Thread.Sleep(100);
                // Unlike the first page, dbComY1 data never goes to the curve queue. It is only
                // displayed, as hex text or as ASCII.
                if (dbComY1.IsGotNewData())
                {
                    if (dbComY1.IsHexMode)
                    {
                        text = dbComY1.GetRxHexWithBlankString();
                    }
                    else
                        text = dbComY1.GetRxAsciiString();

                    //自定义接收函数
                    dbComY1RxTextBoxAddText(text);
                }
            }
        }
        //*****db1SecondPage*****/


        //*****db2FirstPage*****/
        //自定义显示函数
        private void dbComY2RxTextBoxAddText(string text)
        {
            if (this.dbComY2RxRichTextBox.InvokeRequired)
            {
                //非UI创建线程
                dbComY2RichTextBoxAddText d = new dbComY2RichTextBoxAddText(dbComY2RxTextBoxAddText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                //UI创建线程
                this.dbComY2RxRichTextBox.Text += text;
                this.dbComY2RxRichTextBox.SelectionStart = this.dbComY2RxRichTextBox.Text.Length;
                this.dbComY2RxRichTextBox.ScrollToCaret();

                this.dbComY2RxCntTextBox.Text = (dbComY2.RxCounterVal).ToString();
            }
        }

        //Com Rx 多线程功能处理
        private void dbComY2RxThreadStart()
        {
            //ComPort数据多线程
            Thread dbComY2RxThread = new Thread(dbComY2RxDataProcessThread);
            dbComY2RxThread.IsBackground = true;
            dbComY2RxThread.Name = "dbComY2 rx data process";
            dbComY2RxThread.Start();
        }

        //接收数据处理线程
        private void dbComY2RxDataProcessThread()
        {
            string text = "";
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                Thread.Sleep(100);
                // Mirrors the dbComY1 receive loop, polling dbComY2 every 100 ms and showing its
                // data in the dbComY2 box.
                if (dbComY2.IsGotNewData())
                {
                    if (dbComY2.IsHexMode)
                    {
                        text = dbComY2.GetRxHexWithBlankString();
                    }
                    else
                        text = dbComY2.GetRxAsciiString();

                    //自定义接收函数
                    dbComY2RxTextBoxAddText(text);
                }
            }
        }
        //*****db2FirstPage*****/

        //***************db2Ports*************//
        private void dbComY2DispTxRxCounter()
        {
            // Refreshes only the counters of the port the db command-line thread just used.
            // dbComY1SendCmdLineFlag picks dbComY1 when true and dbComY2 when false, the same
            // choice that thread makes.
            if (this.textBoxTxCounter1.InvokeRequired)
            {
                //数据交互区域更新
                dbComY2DispComY1TxRxCounter d = new dbComY2DispComY1TxRxCounter(dbComY2DispTxRxCounter);
                // No arguments are passed, because the port choice is read from the flag when the
                // method runs again on the UI thread.
                this.Invoke(d, new object[] { });
            }
            else
            {
                //直接在主界面创建的线程，可以在这里写要更新的控件。
                if (dbComY1SendCmdLineFlag)
                {
                    this.dbComY1RxCntTextBox.Text = (dbComY1.RxCounterVal).ToString();
                    this.dbComY1TxCntTextBox.Text = (dbComY1.TxCounterVal).ToString();
                }
                else
                {
                    this.dbComY2RxCntTextBox.Text = (dbComY2.RxCounterVal).ToString();
                    this.dbComY2TxCntTextBox.Text = (dbComY2.TxCounterVal).ToString();
                }
            }
        }

        //ComTxCmdLine 多线程功能处理
        private void dbComY2TxCmdLineThreadStart()
        {
            //ComPort数据多线程
            Thread dbComTxCmdLineThread = new Thread(dbComY2TxCmdLineDataProcessThread);
            dbComTxCmdLineThread.IsBackground = true;
            dbComTxCmdLineThread.Name = "dbComY2 Tx Cmd Line data process";
            dbComTxCmdLineThread.Start();
        }

        /// <summary>
        /// Sends dbComTextLines command lines on one of the two db ports, using the dbComY2 frame
        /// settings for both. The two blocks below test dbComY1SendCmdLineFlag with opposite
        /// values.
        /// </summary>
        private void dbComY2TxCmdLineDataProcessThread()
        {
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                Thread.Sleep(100);
                // Clicks are served only while the chosen port is open. If it is closed, the click
                // counts are left in place and nothing is sent in this pass.
                if (dbComY1.IsOpen && dbComY1SendCmdLineFlag)
                {
                    // Scans all 20 lines each pass and sends each pending line at most once per
                    // pass. A line clicked three times has a count of 3 and needs three 100 ms
                    // passes to drain.
                    for (ushort i = 0; i < 20; i++)
                    {
                        uint clickCnt = dbComTextLines.GetLineButtonClickCnt(i);
                        if (clickCnt != 0)
                        {
                            // The count is lowered before the line is sent, so each pass consumes
                            // one click for one send.
                            dbComTextLines.LineButtonClickCntDecOne(i);
                            string hexFeature = dbComTextLines.GetLineFeature(i);
                            string text = dbComTextLines.GetLinesVal(i);
                            string name = dbComTextLines.GetLinesName(i);
                            // A feature value of "yes", in any letter case, marks the line as hex.
                            // Any other value sends it as text.
                            if (hexFeature.ToLower() == "yes")
                            {
                                byte frameLen8 = 0x10;
                                ushort frameLen16 = 0x1234;
                                string frameLenStr = "";

                                // The hex text is parsed here only to count its bytes for the
                                // length field. The frame itself is built from the line's text.
                                byte[] hexData = strToHexByte(text.Trim());
                                // With a one-byte length field the value is payload plus 3; with
                                // two bytes it is payload plus 4. So 5 payload bytes give "08" or
                                // "0009". The byte cast wraps, so 253 payload bytes give 256,
                                // which is written as "00".
                                if (dbComY2bFrameLenUseBytes == 1)
                                {
                                    frameLen8 = (byte)(hexData.Length + 3);
                                    frameLenStr = frameLen8.ToString("X2");
                                }
                                else
                                {
                                    frameLen16 = (ushort)(hexData.Length + 4);
                                    frameLenStr = frameLen16.ToString("X4");
                                }
                                // With frame control on, the string is built in this order: head
                                // fill, head byte as two hex digits, length field, payload, end
                                // byte, end fill. With frame control off, the line's text is sent
                                // unchanged.
                                if (dbComY2FrameCtlUseFlag)
                                {
                                    string hexStr = dbComY2strFrameHeadFill + dbComY2bFrameHead.ToString("X2");
                                    hexStr += frameLenStr;
                                    hexStr += FixHexStrToEven(text);
                                    hexStr += dbComY2bFrameEnd.ToString("X2");
                                    hexStr += dbComY2strFrameEndFill;
                                    // dbComY1 gets the frame here. The matching block below builds
                                    // the same frame for dbComY2.
                                    this.dbComY1.Send(true, hexStr);
                                }
                                else
                                    this.dbComY1.Send(true, text);
                            }
                            else
                            {
                                // Text lines get only the end fill, and only when
                                // dbComY2FrameCtlOnlyFillEndFlag is set.
                                if (dbComY2FrameCtlOnlyFillEndFlag)
                                {
                                    // The fill is compared with verbatim escape text. A fill typed
                                    // as backslash-n or backslash-r-backslash-n is replaced by a
                                    // real carriage return and line feed; any other fill is
                                    // appended as typed.
                                    if (dbComY2strFrameEndFill == @"\r\n" || dbComY2strFrameEndFill == @"\n")
                                    {
                                        text += "\r\n";
                                    }
                                    else
                                        text += dbComY2strFrameEndFill;
                                }
                                this.dbComY1.Send(false, text);
                            }
                            // Counters are refreshed after every send, through the UI-thread
                            // helper.
                            dbComY2DispTxRxCounter();
                            Console.WriteLine("name "+name + " hex " + hexFeature + " text " + text);
                        }
                    }
                }

                // Same sequence as the block above, but sending on dbComY2 when the flag is false.
                if (dbComY2.IsOpen && !dbComY1SendCmdLineFlag)
                {
                    for (ushort i = 0; i < 20; i++)
                    {
                        uint clickCnt = dbComTextLines.GetLineButtonClickCnt(i);
                        if (clickCnt != 0)
                        {
                            dbComTextLines.LineButtonClickCntDecOne(i);
                            string hexFeature = dbComTextLines.GetLineFeature(i);
                            string text = dbComTextLines.GetLinesVal(i);
                            string name = dbComTextLines.GetLinesName(i);
                            if (hexFeature.ToLower() == "yes")
                            {
                                byte frameLen8 = 0x10;
                                ushort frameLen16 = 0x1234;
                                string frameLenStr = "";

                                byte[] hexData = strToHexByte(text.Trim());
                                if (dbComY2bFrameLenUseBytes == 1)
                                {
                                    frameLen8 = (byte)(hexData.Length + 3);
                                    frameLenStr = frameLen8.ToString("X2");
                                }
                                else
                                {
                                    frameLen16 = (ushort)(hexData.Length + 4);
                                    frameLenStr = frameLen16.ToString("X4");
                                }
                                if (dbComY2FrameCtlUseFlag)
                                {
                                    string hexStr = dbComY2strFrameHeadFill + dbComY2bFrameHead.ToString("X2");
                                    hexStr += frameLenStr;
                                    hexStr += FixHexStrToEven(text);
                                    hexStr += dbComY2bFrameEnd.ToString("X2");
                                    hexStr += dbComY2strFrameEndFill;
                                    this.dbComY2.Send(true, hexStr);
                                }
                                else
                                    this.dbComY2.Send(true, text);
                            }
                            else
                            {
                                if (dbComY2FrameCtlOnlyFillEndFlag)
                                {
                                    if (dbComY2strFrameEndFill == @"\r\n" || dbComY2strFrameEndFill == @"\n")
                                    {
                                        text += "\r\n";
                                    }
                                    else
                                        text += dbComY2strFrameEndFill;
                                }
                                this.dbComY2.Send(false, text);
                            }
                            dbComY2DispTxRxCounter();
                            Console.WriteLine("name " + name + " hex " + hexFeature + " text " + text);
                        }
                    }
                }
            }
        }
        //*******db2Ports***************//
        //Com1 TxRxCounter 需夸线程操作。
        private void MainDispComY1TxRxCounter()
        {
            // Updates the first page's comY1 counters from worker threads. It is called after each
            // command-line send and each page send.
            if (this.textBoxTxCounter1.InvokeRequired)
            {
                //数据交互区域更新
                mainDispComY1TxRxCounter d = new mainDispComY1TxRxCounter(MainDispComY1TxRxCounter);
                this.Invoke(d, new object[] { });
            }
            else
            {
                //直接在主界面创建的线程，可以在这里写要更新的控件。
                this.textBoxRxCounter1.Text = (comY1.RxCounterVal).ToString();
                this.textBoxTxCounter1.Text = (comY1.TxCounterVal).ToString();
            }
        }

        //ComTxCmdLine 多线程功能处理
        private void ComTxCmdLineThreadStart()
        {
            //ComPort数据多线程
            Thread comTxCmdLineThread = new Thread(ComTxCmdLineDataProcessThread);
            comTxCmdLineThread.IsBackground = true;
            comTxCmdLineThread.Name = "com Tx Cmd Line data process";
            comTxCmdLineThread.Start();
        }

        /// <summary>
        /// Serves textLines1 click counts on comY1. It uses the main page's settings
        /// (bFrameLenUseBytes, FrameCtlUseFlag, bFrameHead, bFrameEnd and the fills) with the same
        /// frame layout and length rules as the db thread.
        /// </summary>
        private void ComTxCmdLineDataProcessThread()
        {
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                Thread.Sleep(100);
                // Clicks made while comY1 is closed stay counted and are not sent in that pass.
                if (comY1.IsOpen)
                {
                    for (ushort i = 0; i < 20; i++)
                    {
                        uint clickCnt = textLines1.GetLineButtonClickCnt(i);
                        if (clickCnt != 0)
                        {
                            textLines1.LineButtonClickCntDecOne(i);
                            string hexFeature = textLines1.GetLineFeature(i);
                            string text = textLines1.GetLinesVal(i);
                            string name = textLines1.GetLinesName(i);
                            if (hexFeature.ToLower() == "yes")
                            {
                                byte frameLen8 = 0x10;
                                ushort frameLen16 = 0x1234;
                                string frameLenStr = "";

                                byte[] hexData = strToHexByte(text.Trim());
                                if (bFrameLenUseBytes == 1)
                                {
                                    frameLen8 = (byte)(hexData.Length + 3);
                                    frameLenStr = frameLen8.ToString("X2");
                                }
                                else
                                {
                                    frameLen16 = (ushort)(hexData.Length + 4);
                                    frameLenStr = frameLen16.ToString("X4");
                                }
                                // Builds the same layout as the db thread, for example head fill,
                                // head byte, "08", payload, end byte, end fill for a 5-byte line
                                // with a one-byte length.
                                if (FrameCtlUseFlag)
                                {
                                    string hexStr = strFrameHeadFill + bFrameHead.ToString("X2");
                                    hexStr += frameLenStr;
                                    hexStr += FixHexStrToEven(text);
                                    hexStr += bFrameEnd.ToString("X2");
                                    hexStr += strFrameEndFill;
                                    this.comY1.Send(true, hexStr);
                                }
                                else
                                    this.comY1.Send(true, text);
                            }
                            else
                            {
                                if (FrameCtlOnlyFillEndFlag)
                                {
                                    if (strFrameEndFill == @"\r\n" || strFrameEndFill == @"\n")
                                    {
                                        text += "\r\n";
                                    }
                                    else
                                        text += strFrameEndFill;
                                }
                                this.comY1.Send(false, text);
                            }
                            MainDispComY1TxRxCounter();
                            Console.WriteLine("name " + name + " hex " + hexFeature + " text " + text);
                        }
                    }
                }
            }
        }

        //file readline auto send信号
        delegate void FileAutoTxByLine(bool flag);
        /// <summary>
        /// Sets the file-by-line check box from any thread. Passing false also clears
        /// SendFileLineModeStartFlag and re-enables the send, open/close, save, clear and file-open
        /// controls, which ends a file send.
        /// </summary>
        private void checkBoxFileSendByLineEnable(bool flag)
        {
            if (this.checkBoxFileSendByLine.InvokeRequired)
            {
                //数据交互区域更新
                FileAutoTxByLine d = new FileAutoTxByLine(checkBoxFileSendByLineEnable);
                this.Invoke(d, new object[] { flag });
            }
            else
            {
                this.checkBoxFileSendByLine.Checked = flag;
                if (flag == false)
                {
                    // Clearing the flag here is what keeps ComFileLineAutoTxProcessThread from
                    // starting the send again on its next poll.
                    SendFileLineModeStartFlag = false;
                    this.richTextBoxSend1.Enabled = true;
                    this.BtnSendData.Enabled = true;
                    this.textBoxFileSendLineDlyMs.Enabled = true;
                    this.btnComOpenClose1.Enabled = true;
                    this.BtnSaveRxData.Enabled = true;
                    this.BtnCleanRx.Enabled = true;
                    this.BtnCleanTx.Enabled = true;
                    this.BtnOpenFileForTx.Enabled = true;
                    this.BtnOpenRxSaveFileInRxRichBox.Enabled = true;
                }
            }
        }


        //Lable Disp file Line 跨线程操作,
        delegate void LabelDispTxFileLineNum(int cycle, int TotalLine, int CurrentLine);
        /// <summary>
        /// Shows progress as cycle, total lines and current line, and also refreshes comY1's
        /// transmit counter. Both the file-line thread and the page auto-send thread call it.
        /// </summary>
        private void LabelDispFileTxLineNum(int cycle, int TotalLine, int CurrentLine)
        {
            if (this.labelTxFilePageDisp.InvokeRequired)
            {
                //数据交互区域更新
                LabelDispTxFileLineNum d = new LabelDispTxFileLineNum(LabelDispFileTxLineNum);
                this.Invoke(d, new object[] { cycle, TotalLine, CurrentLine });
            }
            else
            {
                //直接在主界面创建的线程，可以在这里写要更新的控件。
                this.textBoxTxCounter1.Text = (comY1.TxCounterVal).ToString();
                this.labelTxFilePageDisp.Text = "第:" + cycle.ToString() + "次/共:" + TotalLine.ToString() + "行/第:" + CurrentLine.ToString() + "行";
            }
        }

        //RichtextBox 读取
        delegate string[] getAutoTxFileLines(RichTextBox richTextBox);
        /// <summary>
        /// Reads the send box's lines from a worker thread. The argument only decides whether
        /// marshalling is needed; the returned lines always come from richTextBoxSend1.
        /// </summary>
        private string[] GetAutoTxFlieLines(RichTextBox richTextBox)
        {
            if (richTextBox.InvokeRequired)
            {
                getAutoTxFileLines getlineDelegte = new getAutoTxFileLines(GetAutoTxFlieLines);
                // BeginInvoke followed at once by EndInvoke waits for the UI thread to return the
                // array. The call blocks like Invoke but also returns the result.
                IAsyncResult t = this.richTextBoxSend1.BeginInvoke(getlineDelegte, richTextBox);
                return (string[])this.richTextBoxSend1.EndInvoke(t);
            }
            else
            {
                return this.richTextBoxSend1.Lines;
            }
        }

        // file line auto send
        private void ComFileLineAutoTxThreadStart()
        {
            //ComPort数据多线程
            Thread fileLineAutoTxThread = new Thread(ComFileLineAutoTxProcessThread);
            fileLineAutoTxThread.IsBackground = true;
            fileLineAutoTxThread.Name = "com Auto File Line process";
            fileLineAutoTxThread.Start();
        }

        /// <summary>
        /// While SendFileLineModeStartFlag is set, sends the send box's text line by line on comY1,
        /// then turns the mode off.
        /// </summary>
        private void ComFileLineAutoTxProcessThread()
        {
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                Thread.Sleep(100);
                if (comY1.IsOpen)
                {
                    //将文本按行自动发送
                    if (SendFileLineModeStartFlag == true)
                    {
                        if (SendFileLineModeStartFlag == true)
                        {
                            // The lines are read once at the start of a run, so edits made during
                            // the run are not picked up.
                            string[] lines = GetAutoTxFlieLines(this.richTextBoxSend1);
                            if (lines.Length != 0)
                            {
                                // SendFileLineModeLineAmout, not lines.Length, sets how many lines
                                // are sent. Lines are indexed from 0, and
                                // SendFileLineModeCurrentline goes up by one per line.
                                for (uint i = 0; i < SendFileLineModeLineAmout; i++)
                                {
                                    // The flag is checked before each line's delay, so unchecking
                                    // the mode stops the run before the next line.
                                    if (SendFileLineModeStartFlag == false)
                                    {
                                        break;
                                    }
                                    // The delay comes before every line, including the first.
                                    Thread.Sleep(SendFileLineModeLineDlyMs);
                                    SendFileLineModeCurrentline++;
                                    // Hex lines are sent as they are. Text lines get a carriage
                                    // return and line feed appended and use the one-argument Send
                                    // overload.
                                    if (this.MainHexSendFlag)
                                        comY1.Send(true, lines[i]);
                                    else
                                        comY1.Send(lines[i] + "\r\n");

                                    LabelDispFileTxLineNum(1, (int)SendFileLineModeLineAmout, (int)SendFileLineModeCurrentline);
                                }
                                // The completion box appears only when the run was not stopped
                                // early. MessageBox.Show blocks this thread until the box is
                                // closed.
                                if (SendFileLineModeStartFlag == true)
                                {
                                    MessageBox.Show("文件分行发送完成", "提示");
                                }
                                // Always ends the mode, whether the run finished or was stopped,
                                // so another run needs the flag set again.
                                checkBoxFileSendByLineEnable(false);
                            }
                            else
                                Thread.Sleep(100);
                        }
                    }
                }
            }
        }

        // //Pages auto send
        private void ComPagesAutoTxThreadStart()
        {
            //ComPort数据多线程
            Thread pagesAutoTxThread = new Thread(ComPagesAutoTxProcessThread);
            pagesAutoTxThread.IsBackground = true;
            pagesAutoTxThread.Name = "com Pages Auto Tx process";
            pagesAutoTxThread.Start();
        }

        /// <summary>
        /// While UserCmdLineAutoSendStartFlag is set, repeatedly sends the non-empty lines of
        /// textLines1 on comY1, counting completed passes in cycle.
        /// </summary>
        private void ComPagesAutoTxProcessThread()
        {
            // cycle is a ushort, so it returns to 0 after 65535 passes. It is also reset to 0
            // whenever auto send is off.
            ushort cycle = 0;
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                // Pacing comes from CmdLineAutoSendLineDlyMs after each sent line, and from 1 s
                // waits while the port is closed or auto send is off.
                if (comY1.IsOpen)
                {
                    if (UserCmdLineAutoSendStartFlag == true)
                    {
                        cycle++;
                        for (ushort i = 0; i < 20; i++)
                        {
                            // The flag is checked before each line, so stopping takes effect in
                            // the middle of a pass.
                            if (UserCmdLineAutoSendStartFlag == false)
                            {
                                break;
                            }

                            string hexFeature = textLines1.GetLineFeature(i);
                            // Lines are trimmed, and empty ones are skipped with no delay and no
                            // progress update. A page with 3 filled lines therefore sends 3 times
                            // per cycle.
                            string text = textLines1.GetLinesVal(i).Trim();
                            string name = textLines1.GetLinesName(i);
                            if (text != "")
                            {
                                if (hexFeature.ToLower() == "yes")
                                {
                                    byte frameLen8 = 0x10;
                                    ushort frameLen16 = 0x1234;
                                    string frameLenStr = "";

                                    byte[] hexData = strToHexByte(text.Trim());
                                    if (bFrameLenUseBytes == 1)
                                    {
                                        frameLen8 = (byte)(hexData.Length + 3);
                                        frameLenStr = frameLen8.ToString("X2");
                                    }
                                    else
                                    {
                                        frameLen16 = (ushort)(hexData.Length + 4);
                                        frameLenStr = frameLen16.ToString("X4");
                                    }
                                    // Uses the same frame layout and length rules as the
                                    // clicked-line thread, with the main-page frame settings.
                                    if (FrameCtlUseFlag)
                                    {
                                        string hexStr = strFrameHeadFill + bFrameHead.ToString("X2");
                                        hexStr += frameLenStr;
                                        hexStr += FixHexStrToEven(text);
                                        hexStr += bFrameEnd.ToString("X2");
                                        hexStr += strFrameEndFill;
                                        this.comY1.Send(true, hexStr);
                                    }
                                    else
                                        this.comY1.Send(true, text);
                                }
                                else
                                {
                                    if (FrameCtlOnlyFillEndFlag)
                                    {
                                        if (strFrameEndFill == @"\r\n" || strFrameEndFill == @"\n")
                                        {
                                            text += "\r\n";
                                        }
                                        else
                                            text += strFrameEndFill;
                                    }
                                    this.comY1.Send(false, text);
                                }
                                MainDispComY1TxRxCounter();
                                LabelDispFileTxLineNum(cycle, 20, i + 1);
                                Thread.Sleep(CmdLineAutoSendLineDlyMs);

                            }
                        }
                    }
                    else
                    {
                        cycle = 0;
                        Thread.Sleep(1000);
                    }
                }
                else
                    Thread.Sleep(1000);
            }
        }

        //有新版本发布后，在主界面版权信息处发出提示.
        delegate void dispNewVersionGoodNewsText(bool ReGetVersionInfoFlag);
        /// <summary>
        /// Runs on the UI thread, because it reads VersionWebBrowser. When ReGetVersionInfoFlag is
        /// set, it first asks GetVersionInfoFromGitHub to load VersionFileURL, then parses whatever
        /// document the browser currently holds.
        /// </summary>
        private void DispNewVersionGoodNewsText(bool ReGetVersionInfoFlag)
        {
            if (this.InvokeRequired)
            {
                dispNewVersionGoodNewsText d = new dispNewVersionGoodNewsText(DispNewVersionGoodNewsText);
                this.Invoke(d, new object[] { ReGetVersionInfoFlag });
            }
            else
            {
                if (ReGetVersionInfoFlag)
                {
                    //定时重连接,GitHub此链接可用来从GitHub获取最信内容
                    GetVersionInfoFromGitHub(VersionFileURL);
                }
                // Once the parsed content is non-empty, both flags are cleared, which ends the
                // monitor thread's timed version retries. The parsed number is then handed to
                // IsThereGetNewVersion(false).
                if (NeedDispNewVersionOrGoodNewsFlag)
                {
                    GetRemoteVersionsInfo(this.VersionWebBrowser.DocumentText);
                    if (RemoteLastVersionContent != "")
                    {
                        NeedDispNewVersionOrGoodNewsFlag = false;
                        NeedReconnectUrlForVersionFlag = false;
                        RemoteVersionValue = GetRemoteLastVersionNum(RemoteLastVersionContent);//文件格式 V 整数部分 . 子版本 . 小子版本。以解决某一级版本高于或低于本地版本的问题。
                        IsThereGetNewVersion(false);
                    }
                }
            }
        }

        //LabTelAddLinkText 跨线程操作
        delegate void linkLabelAddLinkText(string linkText, string DescribeText, bool ReGetNetAddrInfoFlag);
        /// <summary>
        /// Shows a link name and description on the UI thread. An empty name leaves both boxes as
        /// they were.
        /// </summary>
        private void LinkLabelAddLinkText(string linkText, string DescribeText, bool ReGetNetAddrInfoFlag)
        {
            if (this.linkLabelUserNet.InvokeRequired)
            {
                //数据交互区域更新
                linkLabelAddLinkText d = new linkLabelAddLinkText(LinkLabelAddLinkText);
                this.Invoke(d, new object[] { linkText, DescribeText, ReGetNetAddrInfoFlag });
            }
            else
            {
                //直接在主界面创建的线程，可以在这里写要更新的控件。
                if (linkText != "")
                {
                    this.linkLabelUserNet.Text = linkText;
                    this.textBoxNetDescribe.Text = DescribeText;
                }

                // With the flag set, the address file is reloaded into UserNetAddressWebBrowser
                // before the decode attempt below.
                if (ReGetNetAddrInfoFlag)
                {
                    //定时重连接,GitHub此链接可用来从GitHub获取最信内容
                    GetUserNetAddressFileFromGitHub(RemoteUserNetURL1);
                    Console.WriteLine("reconnect:" + ggcnt.ToString());
                }
                if (!GetRemoteNetAddressSuccessFlag && UserPingNetSuccessFlag)
                {
                    //将获取到的远端到内容解码
                    bool decode = decodeUserNetNameAndNetAddressFromFile(UserNetAddressWebBrowser.DocumentText);
                    // A successful decode switches the monitor thread from timed refetches to
                    // reading entries through GetNetNameAddress.
                    if (decode)
                        this.GetRemoteNetAddressSuccessFlag = true;
                }
            }
        }

        //UserNetAddress最新信息获取线程启动
        private void UserNetAddressNewVersionMonitorThreadStart()
        {
            Thread monitorThread = new Thread(UserNetAddressNewVersionMonitorThread);
            monitorThread.IsBackground = true;
            monitorThread.Name = "New Version Monitor Thread";
            monitorThread.Start();
        }

        //检测用户PC是否可以PING通
        public void UserPcPingNet()
        {
            //检测用户PC是否可以PING通
            Ping pingSender = new Ping();
            // A failed ping is caught: PingException, or under Mono the SocketException of a name
            // that can't be resolved. Any other exception from Send goes up to the calling thread.
            try
            {
                // Ping.Send blocks this thread until a reply arrives or the ping times out. Only a
                // Success status sets UserPingNetSuccessFlag, and nothing in this method clears
                // it.
                PingReply reply = pingSender.Send("www.baidu.com");//ping dns
                if (reply.Status == IPStatus.Success)
                {
                    UserPingNetSuccessFlag = true;
                    Console.WriteLine("Address: {0}", reply.Address.ToString());
                    Console.WriteLine("RoundTrip time: {0}", reply.RoundtripTime);
                    Console.WriteLine("Time to live: {0}", reply.Options.Ttl);
                    Console.WriteLine("Don't fragment: {0}", reply.Options.DontFragment);
                    Console.WriteLine("Buffer size: {0}", reply.Buffer.Length);
                }
                else
                {
                    // Any other status, such as a timeout, is only logged, so the monitor thread
                    // tries again on its next pass while it still has attempts left.
                    Console.WriteLine(reply.Status);
                }
            }
            catch (PingException)
            {

            }
            catch (System.Net.Sockets.SocketException)
            {
            }
        }

        /// <summary>
        /// Runs once per second. It pings until one ping succeeds, then retries the version check
        /// and the link-list download on timers and rotates the displayed link.
        /// </summary>
        private void UserNetAddressNewVersionMonitorThread()
        {
            // Retry budgets: the link list is refetched at most 5 times and the version check is
            // run at most 5 times, each at 15-pass intervals.
            int NetAddrReconnectTryCnt = 5;
            int ReconnectReTryCnt = 10;

            int VersionRecheckTryCnt = 5;
            int CntTimeClock = 15;
            int PingTryCnt = 15;
            // Fallback link shown until a decoded list supplies entries. GetNetNameAddress
            // overwrites all three values through out parameters.
            string name = "东方串口";
            string addr = "https://repo.example/DongFangCom";
            string describ = "东方串口(示例用户)";
            // Together with the later 5 s sleep, the thread waits 7 s before its first pass.
            Thread.Sleep(2000);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            Thread.Sleep(5000);
            while (true)
            {
                // After 15 failed pings, no more pings are tried and the fallback link stays on
                // screen.
                if (PingTryCnt >0 && !UserPingNetSuccessFlag)
                {
                    PingTryCnt--;
                    //检测用户PC是否可以PING通www.baidu.com
                    UserPcPingNet();
                }
                if (UserPingNetSuccessFlag)
                {
                    if (NeedReconnectUrlForVersionFlag)
                    {
                        // CntTimeClock starts at 15, so the first pass after a successful ping
                        // reaches 16 and checks at once. Later checks come every 15 passes, about
                        // 15 s apart.
                        CntTimeClock++;
                        if (CntTimeClock >= 15 && VersionRecheckTryCnt > 0)
                        {
                            CntTimeClock = 0;
                            VersionRecheckTryCnt--;
                            // NeedDispNewVersionOrGoodNewsFlag is passed as the reload flag, so
                            // the page is reloaded only while a result is still wanted.
                            DispNewVersionGoodNewsText(NeedDispNewVersionOrGoodNewsFlag);
                        }
                    }

                    if (this.DispNextNetAddressFlag)
                    {
                        if (this.GetRemoteNetAddressSuccessFlag)
                        {
                            GetNetNameAddress(NetIndex, out name, out addr, out describ);
                        }
                        else
                        {
                            // ReconnectReTryCnt starts at 10, so the first refetch comes on the
                            // fifth pass (11 to 15). Later refetches come every 15 passes.
                            ReconnectReTryCnt++;
                            if (ReconnectReTryCnt >= 15 && NetAddrReconnectTryCnt > 0)
                            {
                                ReconnectReTryCnt = 0;
                                NetAddrReconnectTryCnt--;
                                // This call also shows the current name. The call below shows it
                                // again without reloading.
                                LinkLabelAddLinkText(name, describ, true);
                                Console.WriteLine("ReconnectTryCnt:" + NetAddrReconnectTryCnt.ToString());
                            }
                        }
                        // Runs on every pass through this branch, so the label follows whichever
                        // entry name currently holds.
                        LinkLabelAddLinkText(name, describ, false);
                        // An empty name keeps the previous link target and description.
                        if (name != "")
                        {
                            this.linkLabelUserNetAddress = addr;
                            LabelUserNetDescirb = describ;
                        }

                        // NetIndex advances every pass and wraps to 0 at NetAddressAmount, so with
                        // 3 entries it goes 0, 1, 2, 0.
                        NetIndex++;
                        if (NetIndex >= NetAddressAmount)
                            NetIndex = 0;
                    }
                }
                else
                {
                    // While the ping flag is false, the fixed name and the default link target are
                    // shown.
                    this.LinkLabelAddLinkText("东方串口", describ, false);
                    this.linkLabelUserNetAddress = @"https://repo.example/DongFangCom";
                }
                Thread.Sleep(1000);
            }
        }

        //ComCurveInputRichTextBoxAddMessage 跨线程操作
        delegate void comCurveInputRichTextBoxAddMessage(string message);
        /// <summary>
        /// Appends to the curve input box from any thread and scrolls to the end.
        /// </summary>
        private void ComCurveInputRichTextBoxAddMessage(string message)
        {
            if (this.richTextBoxComCurveInputData.InvokeRequired)
            {
                //数据交互区域更新
                comCurveInputRichTextBoxAddMessage d = new comCurveInputRichTextBoxAddMessage(ComCurveInputRichTextBoxAddMessage);
                this.Invoke(d, new object[] { message });
            }
            else
            {
                //直接在主界面创建的线程，可以在这里写要更新的控件。
                this.richTextBoxComCurveInputData.Text += message;
                this.richTextBoxComCurveInputData.SelectionStart = this.richTextBoxComCurveInputData.Text.Length;
                this.richTextBoxComCurveInputData.ScrollToCaret();

            }
        }

        //ComCurveOutputRichTextBoxAddMessage 跨线程操作
        delegate void comCurveOutputRichTextBoxAddMessage(string message, bool ClearAllTextFlag);
        /// <summary>
        /// With ClearAllTextFlag set, the box is emptied and message is ignored. Otherwise message
        /// is appended and scrolled into view.
        /// </summary>
        private void ComCurveOutputRichTextBoxAddMessage(string message, bool ClearAllTextFlag)
        {
            if (this.richTextBoxComCurveOutputData.InvokeRequired)
            {
                //数据交互区域更新
                comCurveOutputRichTextBoxAddMessage d = new comCurveOutputRichTextBoxAddMessage(ComCurveOutputRichTextBoxAddMessage);
                this.Invoke(d, new object[] { message, ClearAllTextFlag });
            }
            else
            {
                if (ClearAllTextFlag)
                {
                    this.richTextBoxComCurveOutputData.Text = "";
                }
                else
                {
                    //直接在主界面创建的线程，可以在这里写要更新的控件。
                    this.richTextBoxComCurveOutputData.Text += message;
                    this.richTextBoxComCurveOutputData.SelectionStart = this.richTextBoxComCurveOutputData.Text.Length;
                    this.richTextBoxComCurveOutputData.ScrollToCaret();
                }
            }
        }

        //Com Rx 多线程功能处理
        private void CurveComRxThreadStart()
        {
            //ComPort数据多线程
            Thread curveRxThread = new Thread(CurveComRxDataProcessThread);
            curveRxThread.IsBackground = true;
            curveRxThread.Name = "CurveComRxDataProcessThread";
            curveRxThread.Start();
        }

        //接收数据处理线程
        private void CurveComRxDataProcessThread()
        {
            Thread.Sleep(200);
            Console.WriteLine("Name:" + Thread.CurrentThread.Name);
            Console.WriteLine("ManagedThreadId:" + Thread.CurrentThread.ManagedThreadId);
            Console.WriteLine("Priority:" + Thread.CurrentThread.Priority);
            while (true)
            {
                // This thread feeds the curve queue only when the curve source is not the first
                // page. When it is, ComRxDataProcessThread feeds the queue and this loop only logs
                // every 5 s.
                if (!ComCurveDataSourceIsFirstPageFlag)
                {
                    // Only hex-mode data from CurveComY1 is read and queued, byte by byte. Nothing
                    // is displayed.
                    if (CurveComY1.IsGotNewData())
                    {
                        if (CurveComY1.IsHexMode)
                        {
                            //如果在CurveComGetDataMode模式下,则将接收到的数据加入到transData数组中供Curve functioin使用
                            {
                                int rxByteCount = CurveComY1.GetRxByteCount();
                                byte[] DataBuf = new byte[rxByteCount];
                                CurveComY1.GetHexArrayFromRxBuff(DataBuf, ref rxByteCount);
                                for (int i = 0; i < rxByteCount; i++)
                                {
                                    //Curve Part 1
                                    ComCurveInputDataQueueAddData(DataBuf[i]);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Sleeps only when no data is pending, so data arriving back to back is
                        // drained without the 200 ms wait.
                        Thread.Sleep(200);
                    }
                }
                else
                {
                    Console.WriteLine("CurveComRxDataProcessThread running");
                    Thread.Sleep(5000);
                }
            }
        }

        #region 曲线刷新功能 ComCurveMonitorThreadStart

        //ComCurveMonitorThreadStart 功能处理
        private void ComCurveMonitorThreadStart()
        {
            //ComPort数据多线程
            Thread curveMonitorThread = new Thread(ComCurveMonitorThread);
            // Starts ComCurveMonitorThread in the background, like the other workers.
            curveMonitorThread.IsBackground = true;
            curveMonitorThread.Name = "ComCurveMonitorThread";
            curveMonitorThread.Start();
        }

        #endregion 
    }
}
