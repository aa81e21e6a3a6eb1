// Stand-in for the browser engine, which Mono lacks: built in place of
// System.Windows.Forms.WebBrowser off Windows only (see src/TestTools.csproj).
// Navigate(url) reads the file that the URL names from the folder of stand-in
// remote files that TESTTOOLS_REMOTE_DIR names, and DocumentText gives it as a
// browser shows a plain text file. Without the setting nothing is found, as offline.
using System;
using System.IO;

namespace TestTools
{
    class WebBrowser
    {
        public string DocumentText { get; private set; } = "";

        public void Navigate(string url)
        {
            string dir = Environment.GetEnvironmentVariable("TESTTOOLS_REMOTE_DIR");
            string file = dir == null ? null : Path.Combine(dir, Path.GetFileName(new Uri(url).AbsolutePath));
            if (file != null && File.Exists(file))
                DocumentText = "<HTML><HEAD></HEAD><BODY><PRE>" + File.ReadAllText(file) + "</PRE></BODY></HTML>";
        }
    }
}
