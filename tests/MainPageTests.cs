using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestTools.Tests.AppHarness;

namespace TestTools.Tests
{
    [Collection("app")]
    public class MainPageTests
    {
        private static void OpenMainPort()
        {
            if (!Get<ComXYZ.ComY>("comY1").IsOpen)
                OpenPort("comboBoxLocalComNum1", "btnComOpenClose1", "/dev/ttyUSB10");
            Assert.Equal("关闭串口", Text("btnComOpenClose1"));
        }

        [Fact]
        public void Job01_PortListAndOpenClose()
        {
            Ui(() => Get<CheckBox>("checkBoxDispLocalComNum1").Checked = false);
            Assert.Equal("COM1", Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Items[0]));
            Ui(() => Get<CheckBox>("checkBoxDispLocalComNum1").Checked = true);
            Assert.Contains("/dev/ttyUSB10", Ui(() => Get<ComboBox>("comboBoxLocalComNum1").Items.Cast<string>().ToArray()));

            OpenMainPort();
            Click("btnComOpenClose1");
            Assert.Equal("打开串口", Text("btnComOpenClose1"));
            Assert.False(Get<ComXYZ.ComY>("comY1").IsOpen);
        }
    }
}
