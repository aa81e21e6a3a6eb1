/*
 * Drives the main page of the shared window against comY1 on /dev/ttyACM10, writing and reading
 * the device end /dev/vdev10. It covers the port list, open and close, hex and text receive and
 * send, counters, saving received data, and sending a file by lines. It also covers console mode
 * and command line files with their pages, frames, pending clicks and auto send. The window and
 * open port persist between tests, so tests set hex display and hex send back on before they end.
 * OpenMainPort opens the port only when it is closed.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WFControlLib;
using Xunit;
using static TestTools.Tests.AppHarness;

namespace TestTools.Tests
{
    /// <summary>
    /// 首页: comY1 on /dev/ttyACM10; the test plays the device on /dev/vdev10.
    /// </summary>
    [Collection("app")]
    public class MainPageTests
    {
        /// <summary>
        /// Runs before every test.
        /// </summary>
        public MainPageTests()
        {
            Page("tabPageNormalTest");
        }

        private static void CloseMainPort()
        {
            // The button toggles the port, so it is clicked only while the port is open.
            if (Get<ComXYZ.ComY>("comY1").IsOpen)
                Click("btnComOpenClose1");
        }

        private static void SetText(string control, string text)
        {
            Ui(() => Get<Control>(control).Text = text);
        }

        private static void Check(string checkBox, bool on)
        {
            Ui(() => Get<CheckBox>(checkBox).Checked = on);
        }

        [Fact]
        public void PortListAndOpenClose()
        {
            // With the box off, the list starts with COM1; with it on, the list includes the /dev
            // ports.
            Check("checkBoxDispLocalComNum1", false);
            Assert.Equal("COM1", Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Items[0]));
            Check("checkBoxDispLocalComNum1", true);
            Assert.Contains("/dev/ttyACM10", Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Items.Cast<string>().ToArray()));

            OpenMainPort();
            Assert.False(Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Enabled));
            CloseMainPort();
            Assert.Equal("打开串口", Text("btnComOpenClose1"));
            Assert.False(Get<ComXYZ.ComY>("comY1").IsOpen);
        }

        [Fact]
        public void PortThatCannotOpenStaysClosed()
        {
            CloseMainPort();
            // With the local list off, the combo holds names such as COM1. The failed open must
            // leave the button at 打开串口 and the combo enabled.
            Check("checkBoxDispLocalComNum1", false);
            Click("btnComOpenClose1");
            Check("checkBoxDispLocalComNum1", true);
            Assert.Equal("打开串口", Text("btnComOpenClose1"));
            Assert.True(Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Enabled));
        }

        [Fact]
        public void ReceiveHexAndText()
        {
            OpenMainPort();
            using (SerialPort device = Device(0))
            {
                Click("btnClearRxTxCounter");
                Click("BtnCleanRx");
                device.Write(new byte[] { 0x0A, 0xFF }, 0, 2);
                WaitFor(() => Text("richTextBoxDispRxData") == "0A FF ", "hex in the RX box");
                Assert.Equal("2", Text("textBoxRxCounter1"));

                Check("checkBoxHexDisp1", false);
                Click("BtnCleanRx");
                device.Write("hello");
                WaitFor(() => Text("richTextBoxDispRxData") == "hello", "text in the RX box");
                // The counter was cleared only once, so it adds up: 2 bytes, then 5 from hello,
                // makes 7.
                Assert.Equal("7", Text("textBoxRxCounter1"));
                Check("checkBoxHexDisp1", true);
            }
        }

        [Fact]
        public void SendHexAndTextAndClear()
        {
            CloseMainPort();
            Assert.Equal("请先打开串口", Dialog(() => Get<Button>("BtnSendData").PerformClick()));
            OpenMainPort();
            using (SerialPort device = Device(0))
            {
                Click("btnClearRxTxCounter");
                SetText("richTextBoxSend1", "01 02 AB");
                Click("BtnSendData");
                Assert.Equal("01 02 AB", Hex(Read(device, 3)));
                Assert.Equal("3", Text("textBoxTxCounter1"));

                Check("checkBoxHexTX1", false);
                SetText("richTextBoxSend1", "AT");
                Click("BtnSendData");
                Assert.Equal("AT", Encoding.ASCII.GetString(Read(device, 2)));
                // The send count adds up the same way: 3 + 2 = 5.
                Assert.Equal("5", Text("textBoxTxCounter1"));
                Check("checkBoxHexTX1", true);
            }
            Click("BtnCleanTx");
            Assert.Equal("", Text("richTextBoxSend1"));
            SetText("richTextBoxDispRxData", "x");
            Click("BtnCleanRx");
            Assert.Equal("", Text("richTextBoxDispRxData"));
            Click("btnClearRxTxCounter");
            Assert.Equal("0", Text("textBoxTxCounter1"));
            Assert.Equal("0", Text("textBoxRxCounter1"));
        }

        [Fact]
        public void HexTextThatIsNotHexSendsNothing()
        {
            OpenMainPort();
            using (SerialPort device = Device(0))
            {
                Click("btnClearRxTxCounter");
                // zz isn't hex, so the whole text is refused and the valid 01 is not sent either:
                // the count stays 0 and nothing arrives.
                SetText("richTextBoxSend1", "zz 01");
                Click("BtnSendData");
                Assert.Equal("0", Text("textBoxTxCounter1"));
                Thread.Sleep(300);
                Assert.Equal(0, device.BytesToRead);
            }
        }

        [Fact]
        public void SaveReceivedDataAndOpenIt()
        {
            // The \n splits the text into two saved lines, and the first line keeps its trailing
            // space.
            SetText("richTextBoxDispRxData", "0A FF \nsecond line");
            SetText("textBoxSaveRxDataFileName", "rxSaved");
            string said = Dialog(() => Get<Button>("BtnSaveRxData").PerformClick());
            // A box containing 现已创建 comes first on some runs, and the save is then repeated once.
            if (said.Contains("现已创建"))
                said = Dialog(() => Get<Button>("BtnSaveRxData").PerformClick());
            Assert.Contains("保存成功", said);
            string saved = Directory.GetFiles("TestToolData/user/ReceiveData", "rxSaved_(*).txt").OrderBy(File.GetLastWriteTime).Last();
            Assert.Equal(new[] { "0A FF ", "second line" }, File.ReadAllLines(saved));

            Click("BtnCleanRx");
            ChooseFile(() => Get<Button>("BtnOpenRxSaveFileInRxRichBox").PerformClick(), Path.GetFullPath(saved));
            // Read back, each line ends with a newline.
            WaitFor(() => Text("richTextBoxDispRxData") == "0A FF \nsecond line\n", "the file in the RX box");
        }

        [Fact]
        public void SendFileLineByLine()
        {
            string file = Path.GetFullPath("sendByLine.txt");
            // Three lines holding five bytes in total, sent 20 ms apart.
            File.WriteAllLines(file, new[] { "01 02", "03", "04 05" });
            OpenMainPort();
            ChooseFile(() => Get<Button>("BtnOpenFileForTx").PerformClick(), file);
            WaitFor(() => Text("textBoxTxFilePath1") == file, "the file in the send box");
            SetText("textBoxFileSendLineDlyMs", "20");
            using (SerialPort device = Device(0))
            {
                // Checking the box starts the run, and Dialog returns at its completion box.
                Assert.Equal("文件分行发送完成", Dialog(() => Get<CheckBox>("checkBoxFileSendByLine").Checked = true));
                Assert.Equal("01 02 03 04 05", Hex(Read(device, 5)));
            }
            Assert.Equal("第:1次/共:3行/第:3行", Text("labelTxFilePageDisp"));
            // The box clears itself when the run ends.
            WaitFor(() => !Ui(() => Get<CheckBox>("checkBoxFileSendByLine").Checked), "line mode to end");

            // Turned on with an empty delay box and off before a line is sent: the locked buttons
            // come back.
            SetText("textBoxFileSendLineDlyMs", "");
            Ui(() =>
            {
                Get<CheckBox>("checkBoxFileSendByLine").Checked = true;
                Get<CheckBox>("checkBoxFileSendByLine").Checked = false;
            });
            Assert.True(Ui(() => Get<Button>("BtnCleanTx").Enabled && Get<Button>("BtnOpenFileForTx").Enabled));
        }

        [Fact]
        public void ConsoleModeSendsTheCaretLine()
        {
            OpenMainPort();
            Check("checkBoxConsoleMode", true);
            using (SerialPort device = Device(0))
            {
                Ui(() =>
                {
                    RichTextBox rx = Get<RichTextBox>("richTextBoxDispRxData");
                    rx.Text = "first\nAT+GMR";
                    rx.SelectionStart = rx.Text.Length;
                    // OnKeyDown is protected, so it is invoked by reflection to act as pressing
                    // Return. The caret at the end puts it on AT+GMR, which goes out with CR LF: 8
                    // bytes.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rx, new object[] { new KeyEventArgs(Keys.Return) });
                });
                Assert.Equal("AT+GMR\r\n", Encoding.ASCII.GetString(Read(device, 8)));
            }
            Check("checkBoxConsoleMode", false);
            // Hex display and hex send go back on, since ReceiveHexAndText and
            // SendHexAndTextAndClear expect both at their start.
            Check("checkBoxHexDisp1", true);
            Check("checkBoxHexTX1", true);
        }

        [Fact]
        public void CommandLineFilesAndPages()
        {
            Click("BtnRenewCmdLineFiles");
            // Exactly these two files are in the list.
            Assert.Equal(new[] { "AT命令", "设备命令" }, Ui(() => Get<ComboBox>("comboBoxCmdLineFiles").Items.Cast<string>().ToArray()));
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            Assert.Equal("共2页/第1页", Text("labelPageNumStatus"));
            Assert.Equal("读取命令", Text("labelPageName"));
            Assert.Equal("AA", Text("textBoxFrameHead"));
            Assert.Equal("55", Text("textBoxFrameEnd"));
            Assert.True(Ui(() => Get<CheckBox>("checkBoxUseFrameCtl").Checked));
            Assert.Equal("01 02", Ui(() => Get<TextLines>("textLines1").GetLinesVal(0)));

            Click("BtnNextPage");
            Assert.Equal("共2页/第2页", Text("labelPageNumStatus"));
            Assert.Equal("设置命令", Text("labelPageName"));
            Assert.Equal("05 01", Ui(() => Get<TextLines>("textLines1").GetLinesVal(0)));
            // On the last page, Next is disabled.
            Assert.False(Ui(() => Get<Button>("BtnNextPage").Enabled));
            Click("BtnFirstPage");
            Assert.Equal("读取命令", Text("labelPageName"));
            Click("BtnLastPage");
            Assert.Equal("共2页/第2页", Text("labelPageNumStatus"));
            Click("BtnPrePage");
            Assert.Equal("共2页/第1页", Text("labelPageNumStatus"));
        }

        [Fact]
        public void PageBoundsHold()
        {
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            Click("BtnLastPage");
            // The disabled end buttons are force-enabled so the click reaches the handler. The
            // handler must still keep the page within 1 to 2.
            Ui(() => Get<Button>("BtnNextPage").Enabled = true);
            Click("BtnNextPage");
            Assert.Equal("共2页/第2页", Text("labelPageNumStatus"));
            Click("BtnFirstPage");
            Ui(() => Get<Button>("BtnPrePage").Enabled = true);
            Click("BtnPrePage");
            Assert.Equal("共2页/第1页", Text("labelPageNumStatus"));
            Assert.Equal("读取命令", Text("labelPageName"));
        }

        [Fact]
        public void FileThatIsNotACommandLineFileIsNotListed()
        {
            // One file has another root element and one isn't XML. Both are deleted before the
            // assert, so a failure leaves nothing behind.
            File.WriteAllText("TestToolData/user/CmdData/notes.xml", "<notes>plain</notes>");
            File.WriteAllText("TestToolData/user/CmdData/broken.xml", "not xml at all");
            Click("BtnRenewCmdLineFiles");
            File.Delete("TestToolData/user/CmdData/notes.xml");
            File.Delete("TestToolData/user/CmdData/broken.xml");
            Assert.Equal(new[] { "AT命令", "设备命令" }, Ui(() => Get<ComboBox>("comboBoxCmdLineFiles").Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void LineButtonSendsFramedHexAndEndFilledText()
        {
            OpenMainPort();
            using (SerialPort device = Device(0))
            {
                ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
                ClickLine("textLines1", 0);
                // Head AA, length 05 for the whole frame, 01 02, end 55.
                Assert.Equal("AA 05 01 02 55", Hex(Read(device, 5)));

                ChooseCmdFile("comboBoxCmdLineFiles", "AT命令");
                ClickLine("textLines1", 1);
                Assert.Equal("AT+GMR\r\n", Encoding.ASCII.GetString(Read(device, 8)));
            }
        }

        [Fact]
        public void TwoByteLengthAndEndFill()
        {
            OpenMainPort();
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            // Frame control is off while the length size and fills change, and back on afterwards.
            Check("checkBoxUseFrameCtl", false);
            Ui(() => Get<RadioButton>("radioBtnFrameLen2").Checked = true);
            SetText("textBoxFrameHeadFill", "FE");
            SetText("textBoxFrameEndFill", "0D0A");
            Check("checkBoxUseFrameCtl", true);
            using (SerialPort device = Device(0))
            {
                ClickLine("textLines1", 1);
                // Head fill FE comes before the frame and end fill 0D 0A after it. The two-byte
                // length 00 07 = 7 counts AA through 55 but not the fills.
                Assert.Equal("FE AA 00 07 10 20 30 55 0D 0A", Hex(Read(device, 10)));
            }
        }

        [Fact]
        public void ClicksPendingWhileClosedAreDrainedOnOpen()
        {
            CloseMainPort();
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            ClickLine("textLines1", 0);
            ClickLine("textLines1", 0);
            using (SerialPort device = Device(0))
            {
                OpenMainPort();
                Thread.Sleep(500);
                Assert.Equal(0, device.BytesToRead);
                Assert.Equal(0u, Ui(() => Get<TextLines>("textLines1").GetLineButtonClickCnt(0)));
            }
        }

        [Fact]
        public void SaveEditedPageBack()
        {
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            Ui(() => Get<TextLines>("textLines1").SetLinesVal(3, "EE"));
            Click("BtnSaveEditCmdLine");
            Click("BtnNextPage");
            Click("BtnFirstPage");
            Assert.Equal("EE", Ui(() => Get<TextLines>("textLines1").GetLinesVal(3)));
            Assert.Equal("读取命令", Text("labelPageName"));
            Ui(() => Get<TextLines>("textLines1").SetLinesVal(3, "FF"));
            Click("BtnSaveEditCmdLine");
        }

        [Fact]
        public void AutoSendCyclesThePageAsClicksSendIt()
        {
            OpenMainPort();
            ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
            SetText("textBoxAutoTxCmdLineDlyMs", "20");
            using (SerialPort device = Device(0))
            {
                string clicked = "";
                foreach (int line in new[] { 0, 1, 2, 3, 0 })
                {
                    ClickLine("textLines1", line);
                    Thread.Sleep(300);
                    clicked += Hex(Read(device, device.BytesToRead)) + " ";
                }
                Check("checkBoxCmdLineAutoTxStart", true);
                Assert.False(Ui(() => Get<TextLines>("textLines1").Enabled));
                // Up to 60 bytes of auto send must contain that stream, so auto send steps through
                // the lines as the clicks did.
                string got = Hex(Read(device, 60));
                Check("checkBoxCmdLineAutoTxStart", false);
                Assert.Contains(clicked.Trim(), got);
            }
            // With an empty delay box, starting still locks the lines and stopping unlocks them.
            SetText("textBoxAutoTxCmdLineDlyMs", "");
            Check("checkBoxCmdLineAutoTxStart", true);
            Assert.False(Ui(() => Get<TextLines>("textLines1").Enabled));
            Check("checkBoxCmdLineAutoTxStart", false);
            Assert.True(Ui(() => Get<TextLines>("textLines1").Enabled));
        }

        [Fact]
        public void CloseAnsweredNoKeepsTheProgram()
        {
            // Answering No keeps the window open for the tests that follow.
            Assert.Equal("是否要关闭程序", Dialog(() => Win.Close(), "No"));
            Assert.True(Ui(() => Win.Visible));
        }
    }
}
