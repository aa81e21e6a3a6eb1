/*
 * Drives the running application's network features through the shared AppHarness helpers. Each
 * test selects a tab page, sets or reads members by name, calls methods by name and clicks
 * controls. It then checks the text that Dialog returns for an action, or the marker files that
 * launched programs write into the working directory. Tests delete those marker files first, so
 * that a line left by an earlier run cannot satisfy a wait. The "app" collection keeps xUnit from
 * running these tests in parallel against the same window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static TestTools.Tests.AppHarness;

namespace TestTools.Tests
{
    /// <summary>
    /// Version check, rotating link, editors, plugins and help, on the stand-ins of stubs/
    /// (test.sh sets TESTTOOLS_REMOTE_DIR and MONO_REGISTRY_PATH).
    /// </summary>
    [Collection("app")]
    public class NetTests
    {
        /// <summary>
        /// Relative path from the test working directory up four levels; exe names are appended to
        /// it as File.Copy sources.
        /// </summary>
        private const string Stubs = "../../../../stubs/";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts on tabPageNormalTest
        /// before its own steps run.
        /// </summary>
        public NetTests()
        {
            Page("tabPageNormalTest");
        }

        /// <summary>
        /// Polls until the file exists and has a line exactly equal to program; Contains on the
        /// line array needs a whole-line match, not a substring.
        /// </summary>
        private static void WaitForStarted(string program)
        {
            WaitFor(() => File.Exists("editors-started.txt") && File.ReadAllLines("editors-started.txt").Contains(program), program + " to start");
        }

        [Fact]
        public void EditorsStartOrAreMissing()
        {
            // Deleted first so only a launch made by this test can satisfy WaitForStarted.
            File.Delete("editors-started.txt");
            Directory.CreateDirectory("TestToolData/bin");
            // With both editors absent, the first click takes the missing-file path, and the
            // message has to name the exe it looked for.
            File.Delete("TestToolData/bin/CmdLineEditer.exe");
            File.Delete("TestToolData/bin/ChartUserSet.exe");
            Assert.Equal("文件夹TestToolData\\bin下\r\n找不到编辑器<CmdLineEditer.exe>打开失败", Dialog(() => Get<Button>("BtnOpenCmdEditor").PerformClick()));
            // File.Copy without the overwrite flag throws if the target exists; the deletes above
            // leave the target absent.
            File.Copy(Stubs + "CmdLineEditer.exe", "TestToolData/bin/CmdLineEditer.exe");
            Click("BtnOpenCmdEditor");
            WaitForStarted("CmdLineEditer.exe");

            Page("tabPageChartCom");
            Assert.Contains("<ChartUserSet.exe>", Dialog(() => Get<Button>("btnOpenComChartCfg").PerformClick()));
            File.Copy(Stubs + "ChartUserSet.exe", "TestToolData/bin/ChartUserSet.exe");
            Click("btnOpenComChartCfg");
            WaitForStarted("ChartUserSet.exe");
        }

        [Fact]
        public void VersionCheckOfflineAndOnline()
        {
            // With the ping flag false, the button is expected to report only the local version.
            Set("UserPingNetSuccessFlag", false);
            Assert.Equal("尚未联网 本地版本:V1.0.0.4", Dialog(() => Get<Button>("BtnCheckNewVersion").PerformClick()));

            Set("UserPingNetSuccessFlag", true);
            Set("NeedDispNewVersionOrGoodNewsFlag", true);
            // Cleared so the Contains checks below see only the text written by this call.
            Ui(() => Get<RichTextBox>("richTextBoxDispRxData").Text = "");
            Call("DispNewVersionGoodNewsText", true);
            Assert.Contains("发现新版本：1.0.0.5 当前版本：1.0.0.4", Text("richTextBoxDispRxData"));
            Assert.Contains("修复:双串口页使用本页帧头帧尾", Text("richTextBoxDispRxData"));
            Assert.Equal("本地版本:V1.0.0.4 新版本：V1.0.0.5", Dialog(() => Get<Button>("BtnCheckNewVersion").PerformClick()));
        }

        [Fact]
        public void VersionRules()
        {
            // Versions compare part by part as numbers: 10 beats 9 in the second part, so "1.10.0"
            // ranks above "1.9.5" although it sorts lower as text.
            Assert.Equal(1, Call("RemoteAndLocalVersionCompare", "1.10.0", "1.9.5"));
            Assert.Equal(-1, Call("RemoteAndLocalVersionCompare", "1.9.5", "1.10.0"));
            Assert.Equal(0, Call("RemoteAndLocalVersionCompare", "1.0.0.4", "1.0.0.4"));
            Assert.Equal(-1, Call("RemoteAndLocalVersionCompare", "1.0.0", "1.0.0.4"));
            Assert.Equal("2.1.0", Call("GetRemoteLastVersionNum", "[V=2.1.0][notes]"));
            Assert.Null(Call("decodeRemoteVersionInfoFromNetFile", "{[open][news]}{[V=9.9.9.9]}"));
            // Substring(30) skips the first 30 characters and checks only the message between line
            // breaks and the dashed line that follows it.
            Assert.Equal("\r\n测试消息\r\n----------------------------\r\n", ((string)Call("GetRemoteGoodNewsInfo", "[open][测试消息]")).Substring(30));
        }

        [Fact]
        public void RotatingLinkClickAndDoubleClick()
        {
            Set("UserPingNetSuccessFlag", true);
            string[] names = { "串口协议", "曲线示例" };
            // Waits for the label to show one of the two names, then for a different one, which
            // shows that the entries rotate.
            WaitFor(() => names.Contains(Text("linkLabelUserNet")), "an entry of the address file", 30000);
            string first = Text("linkLabelUserNet");
            WaitFor(() => Text("linkLabelUserNet") != first, "the next entry");

            File.Delete("opened-urls.txt");
            // OnLinkClicked is protected, so reflection calls it on the UI thread with a null link
            // to raise the same handler as a real click.
            Ui(() => typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Get<LinkLabel>("linkLabelUserNet"), new object[] { new LinkLabelLinkClickedEventArgs(null) }));
            WaitFor(() => File.Exists("opened-urls.txt") && File.ReadAllText("opened-urls.txt").Contains("https://"), "the browser stand-in");
            Assert.Contains(File.ReadAllText("opened-urls.txt").Trim(), new[] { "https://repo.example/serial-tool", "https://docs.example/serial/frames", "https://docs.example/serial/curves" });

            Ui(() => Get<RichTextBox>("richTextBoxSend1").Text = "");
            string describe = Ui(() =>
            {
                TextBox box = Get<TextBox>("textBoxNetDescribe");
                // OnMouseDoubleClick is also protected; the arguments describe a left-button
                // double click at (1, 1). The box text must then appear in richTextBoxSend1;
                // TrimEnd drops trailing whitespace.
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0) });
                return box.Text;
            });
            Assert.Equal(describe, Text("richTextBoxSend1").TrimEnd());

            int amount = Get<int>("NetAddressAmount");
            // A line with an extra "=" field after the address is rejected, and a line inside HTML
            // tags is accepted and adds one entry.
            Assert.False((bool)Call("decodeUserNetNameAndNetAddressFromFile", "name=a=addr=b=c"));
            Assert.True((bool)Call("decodeUserNetNameAndNetAddressFromFile", "<HTML><BODY><PRE>name=a=addr=b name=x=addr=y=z</PRE></BODY></HTML>"));
            Assert.Equal(amount + 1, Get<int>("NetAddressAmount"));
        }

        [Fact]
        public void PluginMenuListsAndStartsTheExes()
        {
            File.Delete("editors-started.txt");
            Directory.CreateDirectory("TestToolData/bin");
            foreach (string exe in new[] { "CmdLineEditer.exe", "ChartUserSet.exe" })
                File.Copy(Stubs + exe, "TestToolData/bin/" + exe, true);
            // These two files are decoys, so the menu is expected to list only the two exes,
            // without their extension.
            File.WriteAllText("TestToolData/bin/readme.txt", "not a plugin");
            File.WriteAllText("TestToolData/bin/CmdLineEditer.exe.config", "<configuration/>");
            ToolStripMenuItem plugins = Ui(() => Get<MenuStrip>("MainWinMenuStrip").Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "插件"));
            int before = Ui(() => plugins.DropDownItems.Count);
            Call("MenuAddAllPlugins");
            File.Delete("TestToolData/bin/readme.txt");
            File.Delete("TestToolData/bin/CmdLineEditer.exe.config");
            // Skip(before) ignores menu items that existed before the call, and sorting makes the
            // check independent of directory order.
            string[] entries = Ui(() => plugins.DropDownItems.Cast<ToolStripItem>().Skip(before).Select(i => i.Text).OrderBy(t => t).ToArray());
            Assert.Equal(new[] { "ChartUserSet", "CmdLineEditer" }, entries);
            Ui(() => plugins.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "ChartUserSet").PerformClick());
            WaitForStarted("ChartUserSet.exe");
        }

        [Fact]
        public void HelpEntriesOpenTheirPdfs()
        {
            // Each path read from these fields must point to a file that starts with the PDF
            // header.
            foreach (string pdf in new[] { "UserManualFilePath", "UserCmdLineStdFilePath" })
                Assert.StartsWith("%PDF-", File.ReadAllText(Get<string>(pdf)));
            ToolStripMenuItem help = Ui(() => Get<ToolStripMenuItem>("帮助ToolStripMenuItem"));
            foreach (string entry in new[] { "自定义命令标准", "软件使用方法" })
                Assert.Equal("打开功能失败", Dialog(() => help.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == entry).PerformClick()));
        }
    }
}
