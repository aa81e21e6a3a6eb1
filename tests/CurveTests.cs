/*
 * Drives the chart page and the curve data page of the shared window. Tests pick a chart config
 * from TestToolData/user/ChartConfig, write frames from the device end of a virtual port, and
 * check the values printed in the output box and the points plotted. Each frame test keeps the
 * same order: config, then port, then StartAdding, then the write, then Outputs. WriteConfig
 * builds temporary configs from ChartCfgStd.ini, and the test that wrote one deletes it. The
 * window and its ports persist between tests, so a test resets what it changes.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WFControlLib;
using Xunit;
using ZedGraph;
using static TestTools.Tests.AppHarness;

namespace TestTools.Tests
{
    /// <summary>
    /// 串口曲线页 and 曲线数据: CurveComY1 on /dev/ttyACM13 (device /dev/vdev13), frames
    /// [head 55, length, counter, data..., end 66].
    /// </summary>
    [Collection("app")]
    public class CurveTests
    {
        /// <summary>
        /// The relative path works because AppHarness.Start sets the current directory to the
        /// program's folder.
        /// </summary>
        private const string ConfigDir = "TestToolData/user/ChartConfig/";

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. It undoes
        /// point adding and the special maximum, which an earlier test may have left on in the
        /// shared window.
        /// </summary>
        public CurveTests()
        {
            Page("tabPageChartCom");
            StopAdding();
            Ui(() => Get<CheckBox>("checkBoxUseSpecialMaxVal").Checked = false);
        }

        private static void StopAdding()
        {
            Ui(() => Get<CheckBox>("checkBoxStartAddLinePointData").Checked = false);
        }

        /// <summary>
        /// Refreshing first makes configs that the test itself wrote appear in the list. If the
        /// name is absent, IndexOf gives -1 and nothing is selected.
        /// </summary>
        private static void ChooseConfig(string name)
        {
            Click("BtnRenewChartCfgFileList");
            Ui(() =>
            {
                ComboBox box = Get<ComboBox>("comboBoxChartCfgFilelist");
                box.SelectedIndex = box.Items.IndexOf(name);
            });
        }

        /// <summary>
        /// Copies ChartCfgStd.ini line by line and replaces only the listed settings. The Version
        /// line is replaced only when it reads exactly {Version,1.0}. Offsets are written as the
        /// given text, such as "100" and "0.5".
        /// </summary>
        private static void WriteConfig(string name, string version, int pointBytes, int pointBits, int direction, string offset1, string offset2)
        {
            File.WriteAllLines(ConfigDir + name + ".ini", File.ReadAllLines(ConfigDir + "ChartCfgStd.ini").Select(l =>
                l == "{Version,1.0}" ? "{Version," + version + "}" :
                l.StartsWith("{PointUseBytes,") ? "{PointUseBytes," + pointBytes + "}" :
                l.StartsWith("{PointUseBits,") ? "{PointUseBits," + pointBits + "}" :
                l.StartsWith("{PointDirection,") ? "{PointDirection," + direction + "}" :
                l.StartsWith("{Line1OffsetValue1,") ? "{Line1OffsetValue1," + offset1 + "}" :
                l.StartsWith("{Line1OffsetValue2,") ? "{Line1OffsetValue2," + offset2 + "}" : l));
        }

        /// <summary>
        /// The port stays open between tests, so it is opened only when closed. A button reading 关闭
        /// shows that the open succeeded.
        /// </summary>
        private static void OpenCurvePort()
        {
            if (!Get<ComXYZ.ComY>("CurveComY1").IsOpen)
                OpenPort("comboBoxCurveComName1", "BtnOpenCloseCurveCom1", "/dev/ttyACM13");
            Assert.Equal("关闭", Text("BtnOpenCloseCurveCom1"));
        }

        /// <summary>
        /// Starts adding points and clears the output box, then waits for the monitor thread to
        /// take the new line settings.
        /// </summary>
        private static void StartAdding(string source)
        {
            Ui(() =>
            {
                Get<ComboBox>("comboBoxCurveDataSource").SelectedItem = source;
                Get<CheckBox>("checkBoxDispComCurveOutputData").Checked = true;
                // Clearing the box makes Outputs count only lines from frames written after this
                // call.
                Get<RichTextBox>("richTextBoxComCurveOutputData").Text = "";
                Get<CheckBox>("checkBoxStartAddLinePointData").Checked = true;
            });
            // The monitor thread takes the new line settings on its own. A frame written before
            // this flag clears could be read with the old settings.
            WaitFor(() => !Get<bool>("NeedRenewComCurveMonitorThreadLineParaFlag"), "the monitor thread", 20000);
        }

        private static string[] Outputs(int count)
        {
            string[] lines = null;
            // Empty entries are dropped, so a trailing newline doesn't count as a line.
            WaitFor(() => (lines = Text("richTextBoxComCurveOutputData").Split(new[] { "\n" }, StringSplitOptions.RemoveEmptyEntries)).Length >= count, count + " output lines", 20000);
            // Only the first three fields of each line are kept, one for each line of the standard
            // config. Anything after them is ignored by the comparisons.
            return lines.Select(l => string.Join(" ", l.Trim().Split(' ').Take(3))).ToArray();
        }

        private static GraphPane Pane(int area)
        {
            // The chart holds exactly one ZedGraphControl, and the area number indexes its
            // MasterPane's pane list.
            return Controls(Get<ViewX1Chart>("viewX1Chart1")).OfType<ZedGraphControl>().Single().MasterPane.PaneList[area];
        }

        [Fact]
        public void ConfigurationSetsTheChart()
        {
            ChooseConfig("ChartCfgStd");
            ViewX1Chart chart = Get<ViewX1Chart>("viewX1Chart1");
            string[] list = Ui(() => Get<ListBox>("listBoxChartlineCfg").Items.Cast<string>().ToArray());
            Assert.Contains("图形区数量：2", list);
            Assert.Contains("曲线:3 电压 2区最大5 前偏：0 后偏：0 ", list);
            Assert.Equal(2u, chart.ChartAreaAmountNow);
            Assert.Equal(3u, chart.LineAmountNow);
            Assert.Equal(new[] { "温湿度", "电压" }, Ui(() => new[] { Pane(0).Title.Text, Pane(1).Title.Text }));
            Assert.Equal(new[] { "温度", "湿度" }, Ui(() => Pane(0).CurveList.Select(c => c.Label.Text).ToArray()));
            Assert.Equal("V", Ui(() => Pane(1).YAxis.Title.Text));
            Assert.True(Ui(() => Pane(0).XAxis.MajorGrid.IsVisible && ((LineItem)Pane(0).CurveList[0]).Symbol.IsVisible));
            Assert.True(Ui(() => Pane(1).CurveList[0].Points.Count > 0));
        }

        [Fact]
        public void WrongConfigurationIsRefused()
        {
            // The first 30 lines of the standard file make a cut config, and zVersion2 differs
            // only in its version. Each file fails for one reason, and both must raise the same
            // message box.
            File.WriteAllLines(ConfigDir + "zShort.ini", File.ReadAllLines(ConfigDir + "ChartCfgStd.ini").Take(30));
            WriteConfig("zVersion2", "2.0", 1, 8, 1, "0", "0");
            Click("BtnRenewChartCfgFileList");
            foreach (string name in new[] { "zShort", "zVersion2" })
                Assert.Equal("配置文件出错或者配置版本不支持", Dialog(() =>
                {
                    ComboBox box = Get<ComboBox>("comboBoxChartCfgFilelist");
                    box.SelectedIndex = box.Items.IndexOf(name);
                }));
            File.Delete(ConfigDir + "zShort.ini");
            File.Delete(ConfigDir + "zVersion2.ini");
        }

        [Fact]
        public void FramesFromTheCurvePortBecomePoints()
        {
            ChooseConfig("ChartCfgStd");
            OpenCurvePort();
            using (SerialPort device = Device(3))
            {
                StartAdding("本页");
                // The count is taken before the write, so index before holds the one point this
                // frame adds.
                int before = Ui(() => Pane(1).CurveList[0].Points.Count);
                // Head 55, length 07 counting all seven bytes, counter 01, data 80 40 FF, end 66.
                // The expected values fit each byte over 255 times the line maximum. 0x80 = 128
                // gives 128/255 × 100 = 50.1961, 0x40 gives 25.0980, and 0xFF on the voltage line
                // with maximum 5 gives 5.0000.
                device.Write(new byte[] { 0x55, 0x07, 0x01, 0x80, 0x40, 0xFF, 0x66 }, 0, 7);
                Assert.Equal("50.1961 25.0980 5.0000", Outputs(1)[0]);
                WaitFor(() => Ui(() => Pane(1).CurveList[0].Points.Count) == before + 1, "a point on the chart");
                Assert.Equal(5.0, Ui(() => Pane(1).CurveList[0].Points[before].Y));
            }
        }

        [Fact]
        public void FramesFromTheMainPage()
        {
            ChooseConfig("ChartCfgStd");
            // The 首页 source reads comY1, so the main page port is opened on its own page first.
            Page("tabPageNormalTest");
            OpenMainPort();
            Page("tabPageChartCom");
            using (SerialPort device = Device(0))
            {
                StartAdding("首页");
                // Same layout through /dev/vdev10: 00 gives 0, FF gives 100 on the second line,
                // and 00 gives 0.
                device.Write(new byte[] { 0x55, 0x07, 0x02, 0x00, 0xFF, 0x00, 0x66 }, 0, 7);
                Assert.Equal("0.0000 100.0000 0.0000", Outputs(1)[0]);
            }
            StopAdding();
            Ui(() => Get<ComboBox>("comboBoxCurveDataSource").SelectedItem = "本页");
        }

        [Fact]
        public void CutFramesTimeOutAndOverrunsAreDropped()
        {
            ChooseConfig("ChartCfgStd");
            OpenCurvePort();
            using (SerialPort device = Device(3))
            {
                StartAdding("本页");
                // Only 4 of the 7 bytes the length promises are sent. After the 3 s pause, the
                // next 55 must start a fresh frame.
                device.Write(new byte[] { 0x55, 0x07, 0x01, 0x10 }, 0, 4);
                System.Threading.Thread.Sleep(3000);
                device.Write(new byte[] { 0x55, 0x07, 0x02, 0x00, 0x00, 0x00, 0x66 }, 0, 7);
                // A 110-byte block with head 55, length byte F0 (240) and zeros after it. It must
                // give no output line and must not swallow the frame that follows.
                byte[] overrun = new byte[110];
                overrun[0] = 0x55;
                overrun[1] = 0xF0;
                device.Write(overrun, 0, overrun.Length);
                device.Write(new byte[] { 0x55, 0x07, 0x03, 0xFF, 0xFF, 0xFF, 0x66 }, 0, 7);
                // Only the all-zero frame and the all-FF frame give lines: 0 0 0, then 100 100 5.
                Assert.Equal(new[] { "0.0000 0.0000 0.0000", "100.0000 100.0000 5.0000" }, Outputs(2));
                // Outputs waits for at least two lines, so the pause and recount catch a third
                // line that arrives late.
                System.Threading.Thread.Sleep(500);
                Assert.Equal(2, Outputs(2).Length);
            }
        }

        [Fact]
        public void TwoBytePointsSignedWithOffsets()
        {
            WriteConfig("zSigned16", "1.0", 2, 16, 2, "100", "0.5");
            ChooseConfig("zSigned16");
            OpenCurvePort();
            using (SerialPort device = Device(3))
            {
                StartAdding("本页");
                device.Write(new byte[] { 0x55, 0x0A, 0x01, 0xFF, 0x9C, 0x40, 0x00, 0x80, 0x01, 0x66 }, 0, 10);
                Assert.Equal("0.5000 50.0015 -5.0000", Outputs(1)[0]);
            }
            StopAdding();
            File.Delete(ConfigDir + "zSigned16.ini");
        }

        [Fact]
        public void TwoBytePointsUnsignedAndTheSpecialMaxValue()
        {
            WriteConfig("zUnsigned16", "1.0", 2, 16, 1, "0", "0");
            ChooseConfig("zUnsigned16");
            Ui(() => Get<TextBox>("textBoxSpecialMaxVal").Text = "1000");
            // Ticking the box opens a message box, which Dialog answers.
            Dialog(() => Get<CheckBox>("checkBoxUseSpecialMaxVal").Checked = true);
            OpenCurvePort();
            using (SerialPort device = Device(3))
            {
                StartAdding("本页");
                // Unsigned big-endian values: 01 F4 = 500, 03 E8 = 1000, FF FF = 65535. With the
                // special maximum 1000, the results fit x/1000 × line maximum: 50, 100, and
                // 65535/1000 × 5 = 327.675. A value over the special maximum is not clipped.
                device.Write(new byte[] { 0x55, 0x0A, 0x01, 0x01, 0xF4, 0x03, 0xE8, 0xFF, 0xFF, 0x66 }, 0, 10);
                Assert.Equal("50.0000 100.0000 327.6750", Outputs(1)[0]);
            }
            StopAdding();
            Ui(() => Get<CheckBox>("checkBoxUseSpecialMaxVal").Checked = false);
            File.Delete(ConfigDir + "zUnsigned16.ini");
        }

        [Fact]
        public void ChartControls()
        {
            ChooseConfig("ChartCfgStd");
            Ui(() =>
            {
                Get<ComboBox>("comboBoxCurveType").SelectedItem = "Column";
                Get<ComboBox>("comboBoxAxisXPoints").SelectedItem = "50";
                Get<CheckBox>("checkBoxLineAddDataCycleStyle").Checked = true;
                Get<CheckBox>("checkBoxDispDataVal").Checked = true;
                Get<CheckBox>("checkBoxDispScrollBar").Checked = true;
                Get<CheckBox>("checkBoxDispGridY2").Checked = true;
            });
            ViewX1Chart chart = Get<ViewX1Chart>("viewX1Chart1");
            Assert.IsType<BarItem>(Ui(() => Pane(0).CurveList[0]));
            Assert.Equal(50.0, Ui(() => Pane(0).XAxis.Scale.Max));
            Assert.True(Ui(() => Pane(0).GraphObjList.Count > 0 && Pane(0).Y2Axis.MajorGrid.IsVisible));
            Assert.True(Ui(() => Controls(chart).OfType<ZedGraphControl>().Single().IsShowHScrollBar));
            Assert.True(chart.LineShowCycleFlag);

            Ui(() => Get<CheckBox>("checkBoxStartAddLinePointData").Checked = true);
            Click("btnClearLinePointData");
            Assert.Equal(0, Ui(() => Pane(1).CurveList[0].Points.Count));
            // The expected count fits 55 adds on a 50-point axis in cycle style: 55 − 50 = 5
            // points.
            for (int i = 0; i < 55; i++)
                Click("btnAddDataToAllLine");
            Assert.Equal(5, Ui(() => Pane(1).CurveList[0].Points.Count));
            StopAdding();

            Click("btnSaveChartView");
            // Any nonempty PNG in the save folder passes, including one from an earlier run.
            Assert.Contains(Directory.GetFiles(chart.SaveImageDirectory, "*.png"), f => new FileInfo(f).Length > 0);
            Assert.StartsWith("帧格式：", Dialog(() => Get<Button>("btnCheckComCurveFrameStyle").PerformClick()));
            Ui(() => Get<ComboBox>("comboBoxCurveType").SelectedItem = "Spline");
            // Switching to Spline turns the first curve back into a smoothed LineItem.
            Assert.True(Ui(() => ((LineItem)Pane(0).CurveList[0]).Line.IsSmooth));
        }

        [Fact]
        public void GenerateStopClearAndSaveTestFrames()
        {
            Page("tabPageCurveData");
            Ui(() =>
            {
                Get<CheckBox>("checkBoxDispComCurveInputData").Checked = false;
                Get<RichTextBox>("richTextBoxComCurveInputData").Text = "";
                Get<TextBox>("textBoxTestDataLineAmount").Text = "5";
                Get<ComboBox>("comboBoxTestDateUseBytes").SelectedItem = "2";
            });
            // Dialog returns only at the box that ends generation, so all frames are in the box by
            // then.
            Assert.Equal("测试数据生成结束", Dialog(() => Get<Button>("btnGenerationTestData").PerformClick()));
            string[] frames = Text("richTextBoxComCurveInputData").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(5, frames.Length);
            // The fifth frame carries counter 04, so the counter starts at 00. Length 2C = 44
            // equals its field count, so the length covers head and end. That leaves 40 data
            // bytes, which is 20 two-byte points.
            Assert.StartsWith("55 2C 04 ", frames[4]);
            Assert.EndsWith(" 66 ", frames[4]);
            Assert.Equal(44, frames[4].Trim().Split(' ').Length);

            string file = Path.GetFullPath("testFrames.txt");
            File.Delete(file);
            // Answering Yes opens a file dialog; ChooseFile is given an empty action only to wait
            // for it.
            Dialog(() => Get<Button>("btnSaveTestData").PerformClick(), "Yes");
            ChooseFile(() => { }, file);
            WaitFor(() => File.Exists(file), "the saved frames");
            Assert.Equal(frames, File.ReadAllLines(file).Where(l => l != "").ToArray());
            Ui(() => Get<TextBox>("textBoxSaveRxDataFileName").Text = "testFrames");
            // Answering No saves under ReceiveData with the file name box's text. Two boxes
            // follow: the path and name, then either success or a note containing 现已创建. After that
            // note the save is repeated once.
            Dialog(() => Get<Button>("btnSaveTestData").PerformClick(), "No");
            Assert.StartsWith("TestToolData\\user\\ReceiveData\\ 文件名：testFrames", Dialog(() => { }));
            string said = Dialog(() => { });
            if (said.Contains("现已创建"))
            {
                Dialog(() => Get<Button>("btnSaveTestData").PerformClick(), "No");
                Dialog(() => { });
                said = Dialog(() => { });
            }
            Assert.Contains("保存成功", said);
            // The newest testFrames_(*).txt by write time is the one just saved.
            Assert.Equal(frames, File.ReadAllLines(Directory.GetFiles("TestToolData/user/ReceiveData", "testFrames_(*).txt").OrderBy(File.GetLastWriteTime).Last()).Where(l => l != "").ToArray());

            Click("btnComCurveInputData");
            Assert.Equal("", Text("richTextBoxComCurveInputData"));
            // 60000 frames keep the run going long enough to stop it. BeginInvoke leaves the test
            // thread free to click stop.
            Ui(() => Get<TextBox>("textBoxTestDataLineAmount").Text = "60000");
            Win.BeginInvoke(new Action(() => Get<Button>("btnGenerationTestData").PerformClick()));
            WaitFor(() => Text("richTextBoxComCurveInputData").Length > 0, "the first frames");
            Assert.Equal("终止生成测试数据", Dialog(() => Get<Button>("btnStopGenerationTestData").PerformClick()));
            WaitFor(() => Ui(() => Get<Button>("btnGenerationTestData").Enabled), "the run to end");
            Ui(() => Get<TextBox>("textBoxTestDataLineAmount").Text = "200");

            Ui(() => Get<TextBox>("textBoxTestDataFrameHead").Text = "5G");
            // 5G isn't hex. The exception raised on the UI thread comes back through Invoke in
            // Click.
            Assert.ThrowsAny<Exception>(() => Click("btnGenerationTestData"));
            Ui(() => Get<TextBox>("textBoxTestDataFrameHead").Text = "55");
            // After the failed start, both the button and the head box must be usable again.
            Assert.True(Ui(() => Get<Button>("btnGenerationTestData").Enabled && Get<TextBox>("textBoxTestDataFrameHead").Enabled));
        }

        [Fact]
        public void InputFramesAndOutputValuesAreShown()
        {
            ChooseConfig("ChartCfgStd");
            OpenCurvePort();
            Ui(() =>
            {
                Get<CheckBox>("checkBoxDispComCurveInputData").Checked = true;
                Get<RichTextBox>("richTextBoxComCurveInputData").Text = "";
            });
            using (SerialPort device = Device(3))
            {
                StartAdding("本页");
                // 0x33 = 51 gives 20, 0x66 gives 40, and 0x99 = 153 gives 153/255 × 5 = 3. The
                // data byte 66 equals the end mark, but the frame is cut by its length 07.
                device.Write(new byte[] { 0x55, 0x07, 0x09, 0x33, 0x66, 0x99, 0x66 }, 0, 7);
                Assert.Equal("20.0000 40.0000 3.0000", Outputs(1)[0]);
                WaitFor(() => Text("richTextBoxComCurveInputData").TrimEnd() == "55 07 09 33 66 99 66", "the input frame");
            }
            StopAdding();
            Page("tabPageCurveData");
            Ui(() => Get<CheckBox>("checkBoxDispComCurveOutputData").Checked = false);
            string file = Path.GetFullPath("curveOutput.txt");
            File.Delete(file);
            // The save button opens a file dialog, and ChooseFile fills in the path. The saved
            // file must contain the output line from this frame.
            ChooseFile(() => Get<Button>("btnSaveComCurveOutputData").PerformClick(), file);
            WaitFor(() => File.Exists(file) && File.ReadAllText(file).Contains("20.0000 40.0000 3.0000"), "the saved output");
            Click("btnComCurveOutputData");
            Assert.Equal("", Text("richTextBoxComCurveOutputData"));
            Ui(() => Get<CheckBox>("checkBoxDispComCurveInputData").Checked = false);
        }
    }
}
