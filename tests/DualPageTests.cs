/*
 * Drives the dual port page of the shared window. It opens dbComY1 and dbComY2 on virtual port
 * pairs, then writes and reads their device ends to check the receive display, counters, sending
 * and command line frames. Tests copy command line files in TestToolData/user/CmdData with changed
 * frame settings and delete them in finally. The lists are refreshed afterwards so later tests see
 * the original set.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using WFControlLib;
using Xunit;
using static TestTools.Tests.AppHarness;

namespace TestTools.Tests
{
    /// <summary>
    /// 双串口页: dbComY1 on /dev/ttyACM11 and dbComY2 on /dev/ttyACM12; the test plays both
    /// devices on /dev/vdev11 and /dev/vdev12.
    /// </summary>
    [Collection("app")]
    public class DualPageTests
    {
        /// <summary>
        /// Runs before every test, so each one starts on this page.
        /// </summary>
        public DualPageTests()
        {
            Page("tabPageDbCom");
        }

        private static void OpenDualPorts()
        {
            // Ui waits through Invoke, so each lambda sees the current n. Pair n is /dev/ttyACM1n
            // with device end /dev/vdev1n.
            for (int n = 1; n <= 2; n++)
            {
                // A port left open by an earlier test is kept as it is.
                if (Get<ComXYZ.ComY>("dbComY" + n).IsOpen)
                    continue;
                // As on the main page, this box puts the local /dev ports in the combo that
                // OpenPort searches by name.
                Ui(() => Get<CheckBox>("checkBoxDispLocalDbCom" + n).Checked = true);
                OpenPort("comboBoxDbComName" + n, "BtnOpenCloseDbCom" + n, "/dev/ttyACM1" + n);
                Assert.Equal("关闭", Text("BtnOpenCloseDbCom" + n));
            }
        }

        [Fact]
        public void TwoPortsReceiveAndSend()
        {
            OpenDualPorts();
            using (SerialPort device1 = Device(1))
            using (SerialPort device2 = Device(2))
            {
                Click("dbComY1BtnClearRxTxCnt");
                Click("dbComY2BtnClearRxTxCnt");
                Click("dbComY1RxClearBtn");
                Click("dbComY2RxClearBtn");
                // Port 1 keeps hex display and port 2 shows text, so the boxes read "12 34 " and
                // "ok" with 2 bytes counted each.
                Ui(() => Get<CheckBox>("dbComY2RxDispHexCheckBox").Checked = false);
                device1.Write(new byte[] { 0x12, 0x34 }, 0, 2);
                device2.Write("ok");
                WaitFor(() => Text("dbComY1RxRichTextBox") == "12 34 ", "hex on port 1");
                WaitFor(() => Text("dbComY2RxRichTextBox") == "ok", "text on port 2");
                Assert.Equal("2", Text("dbComY1RxCntTextBox"));
                Assert.Equal("2", Text("dbComY2RxCntTextBox"));

                Ui(() => Get<RichTextBox>("dbComY1SendRichTextBox").Text = "C0 FF");
                // "C0 FF" goes out as two bytes. Port 2, with hex send off, sends "hi" as ASCII,
                // so both send counts read 2.
                Click("dbComY1SendBtn");
                Assert.Equal("C0 FF", Hex(Read(device1, 2)));
                Ui(() => Get<CheckBox>("dbComY2TxDispHexCheckBox").Checked = false);
                Ui(() => Get<RichTextBox>("dbComY2SendRichTextBox").Text = "hi");
                Click("dbComY2SendBtn");
                Assert.Equal("hi", Encoding.ASCII.GetString(Read(device2, 2)));
                Assert.Equal("2", Text("dbComY1TxCntTextBox"));
                Assert.Equal("2", Text("dbComY2TxCntTextBox"));
                // Hex send and display go back on for the tests that follow.
                Ui(() => Get<CheckBox>("dbComY2TxDispHexCheckBox").Checked = true);
                Ui(() => Get<CheckBox>("dbComY2RxDispHexCheckBox").Checked = true);
            }
            Click("dbComY1RxClearBtn");
            Assert.Equal("", Text("dbComY1RxRichTextBox"));
            Click("dbComY1BtnClearRxTxCnt");
            Assert.Equal("0", Text("dbComY1RxCntTextBox"));
        }

        [Fact]
        public void LinesUseTheDualPageFramesAndTheChosenPort()
        {
            OpenDualPorts();
            string cmdData = "TestToolData/user/CmdData/";
            // 测试帧 is 设备命令 with head AA and end 55 replaced by 7E and 0D, so the sent bytes show
            // which file's frame settings a line used.
            File.WriteAllText(cmdData + "测试帧.xml", File.ReadAllText(cmdData + "设备命令.xml")
                .Replace("FrameHead=\"AA\" FrameEnd=\"55\"", "FrameHead=\"7E\" FrameEnd=\"0D\""));
            try
            {
                Click("dbComY2RenewCmdLineFlieBtn");
                ChooseCmdFile("comboBoxCmdLineFiles", "设备命令");
                ChooseCmdFile("dbComY2ComboBoxFileList", "设备命令");
                Assert.Equal("共2页/第1页", Text("dbComY2CmdLinePageNumlabel"));
                Assert.Equal("读取命令", Text("dbComY2CmdLinePageNamelabel"));
                Click("dbComY2CmdLineNextPageBtn");
                Assert.Equal("设置命令", Text("dbComY2CmdLinePageNamelabel"));
                Assert.Equal("05 01", Ui(() => Get<TextLines>("dbComTextLines").GetLinesVal(0)));
                Click("dbComY2CmdLineFirstPageBtn");
                using (SerialPort device1 = Device(1))
                using (SerialPort device2 = Device(2))
                {
                    Ui(() => Get<CheckBox>("dbComY1TxCmdlineCheckBox").Checked = true);
                    ClickLine("dbComTextLines", 0);
                    Assert.Equal("AA 05 01 02 55", Hex(Read(device1, 5)));
                    ChooseCmdFile("dbComY2ComboBoxFileList", "测试帧");
                    ClickLine("dbComTextLines", 0);
                    // The main page still has 设备命令 chosen, so the 7E … 0D frame shows the dual
                    // page uses its own file's frame settings.
                    Assert.Equal("7E 05 01 02 0D", Hex(Read(device1, 5)));
                    Ui(() => Get<CheckBox>("dbComY1TxCmdlineCheckBox").Checked = false);
                    ClickLine("dbComTextLines", 2);
                    Assert.Equal("STATUS?", Encoding.ASCII.GetString(Read(device2, 7)));
                }
            }
            finally
            {
                File.Delete(cmdData + "测试帧.xml");
                Click("dbComY2RenewCmdLineFlieBtn");
            }
        }

        [Fact]
        public void FileWithEmptyFrameSettingsLoadsOnBothPages()
        {
            string cmdData = "TestToolData/user/CmdData/";
            // 无帧 is AT命令 with empty frame length, head and end. Both pages must still load it.
            File.WriteAllText(cmdData + "无帧.xml", File.ReadAllText(cmdData + "AT命令.xml")
                .Replace("FrameLenBytes=\"2\" FrameHead=\"7E\" FrameEnd=\"0D\"", "FrameLenBytes=\"\" FrameHead=\"\" FrameEnd=\"\""));
            try
            {
                Page("tabPageNormalTest");
                Click("BtnRenewCmdLineFiles");
                ChooseCmdFile("comboBoxCmdLineFiles", "无帧");
                Assert.Equal("AT+GMR", Ui(() => Get<TextLines>("textLines1").GetLinesVal(1)));
                Page("tabPageDbCom");
                Click("dbComY2RenewCmdLineFlieBtn");
                ChooseCmdFile("dbComY2ComboBoxFileList", "无帧");
                Assert.Equal("AT+GMR", Ui(() => Get<TextLines>("dbComTextLines").GetLinesVal(1)));
            }
            finally
            {
                File.Delete(cmdData + "无帧.xml");
                // After the delete, GetUseCmdLineFileList is invoked on the UI thread with both
                // arguments true.
                Call("GetUseCmdLineFileList", true, true);
            }
        }
    }
}
