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

namespace TestTools.Tests
{
    /// <summary>
    /// One mainWin, made as Program makes it, running its message loop on its own STA thread in
    /// the program's folder; tests drive its controls through the UI thread.
    /// </summary>
    public class AppHarness
    {
        public static readonly mainWin Win = Start();

        private static mainWin Start()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(mainWin).Assembly.Location);
            mainWin win = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                win = new mainWin();
                win.Shown += (s, e) => shown.Set();
                // Mono aborts this thread at exit; unhandled, that would call Application.Exit,
                // whose closing question no one answers, and the run would never end.
                Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
                Application.Run(win);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(30000), "mainWin did not show");
            return win;
        }

        public static T Get<T>(string name)
        {
            return (T)typeof(mainWin).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static).GetValue(Win);
        }

        public static void Set(string name, object value)
        {
            typeof(mainWin).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Win, value);
        }

        public static object Call(string method, params object[] args)
        {
            return Ui(() => typeof(mainWin).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Win, args));
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)Win.Invoke(f);
        }

        public static void Ui(Action a)
        {
            Win.Invoke(a);
        }

        /// <summary>
        /// Shows the tab page, as a user does before clicking its buttons.
        /// </summary>
        public static void Page(string tabPage)
        {
            Ui(() => Get<TabControl>("MainWinTabControl").SelectedTab = Get<TabPage>(tabPage));
        }

        public static string Text(string control)
        {
            return Ui(() => Get<Control>(control).Text);
        }

        public static void Click(string button)
        {
            Ui(() => Get<Button>(button).PerformClick());
        }

        /// <summary>
        /// Starts the action on the UI thread, waits for the message box it opens, answers it
        /// with the button of that text and returns what the box said.
        /// </summary>
        public static string Dialog(Action action, string answer = null)
        {
            Win.BeginInvoke(action);
            Form box = null;
            WaitFor(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Win && f.Visible))) != null, "a message box");
            string text = Ui(() =>
            {
                string said = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                Button button = Controls(box).OfType<Button>().FirstOrDefault(b => answer == null || b.Text.Contains(answer));
                if (button != null)
                    button.PerformClick();
                else
                    box.Close();
                return said;
            });
            WaitFor(() => !Ui(() => Application.OpenForms.Cast<Form>().Contains(box)), "the message box to close");
            return text;
        }

        /// <summary>
        /// Starts the action, waits for the file dialog it opens and chooses the path there.
        /// </summary>
        public static void ChooseFile(Action action, string path)
        {
            Win.BeginInvoke(action);
            Form box = null;
            WaitFor(() => (box = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Win && f.Visible))) != null, "a file dialog");
            Ui(() =>
            {
                Controls(box).Where(c => c.GetType() == typeof(ComboBox)).Last().Text = path;
                Controls(box).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        public static System.Collections.Generic.IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in Controls(c))
                    yield return child;
            }
        }

        public static void WaitFor(Func<bool> condition, string what, int ms = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The device's end of virtual port pair n: /dev/vdev1n (stubs/vports.sh).
        /// </summary>
        public static SerialPort Device(int n)
        {
            SerialPort device = new SerialPort("/dev/vdev1" + n, 115200) { ReadTimeout = 5000 };
            device.Open();
            device.DiscardInBuffer();
            return device;
        }

        public static byte[] Read(SerialPort device, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            DateTime end = DateTime.Now.AddSeconds(5);
            while (got < count && DateTime.Now < end)
            {
                if (device.BytesToRead > 0)
                    got += device.Read(buf, got, Math.Min(device.BytesToRead, count - got));
                else
                    Thread.Sleep(20);
            }
            return buf.Take(got).ToArray();
        }

        public static string Hex(byte[] data)
        {
            return string.Join(" ", data.Select(b => b.ToString("X2")));
        }

        public static void OpenMainPort()
        {
            if (!Get<ComXYZ.ComY>("comY1").IsOpen)
                OpenPort("comboBoxLocalComNum1", "btnComOpenClose1", "/dev/ttyACM10");
            Assert.Equal("关闭串口", Text("btnComOpenClose1"));
        }

        public static void ChooseCmdFile(string combo, string name)
        {
            Ui(() =>
            {
                ComboBox box = Get<ComboBox>(combo);
                if (box.SelectedIndex == box.Items.IndexOf(name))
                    box.SelectedIndex = box.Items.IndexOf(name) == 0 ? 1 : 0;
                box.SelectedIndex = box.Items.IndexOf(name);
            });
        }

        public static void ClickLine(string textLines, int line)
        {
            Ui(() => Controls(Get<TextLines>(textLines)).OfType<Button>().ElementAt(line).PerformClick());
        }

        /// <summary>
        /// Chooses the port in the combo box and opens it with the page's button.
        /// </summary>
        public static void OpenPort(string combo, string button, string port)
        {
            Ui(() =>
            {
                ComboBox box = Get<ComboBox>(combo);
                box.SelectedIndex = box.Items.IndexOf(port);
                Get<Button>(button).PerformClick();
            });
        }
    }

    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection
    {
    }
}
