/*
 * Holds command-line pages as plain arrays and moves them to and from an XML file.
 * ProcessCmdLineFile loads the whole file on every call and finds the Page whose ID matches;
 * UserCmdLine.ReadPage then copies in that page's CmdLine attributes. UserCmdLineSets adds the
 * FrameSet attributes and the number of Page elements. UpdateOnePage writes a page's 20 lines back
 * and saves the file. Line numbers run from 1 to 20 at the public methods and from 0 to 19 in the
 * arrays.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace WFControlLib
{
    /// <summary>
    /// 一页命令行: a page ID, a page name and 20 lines of feature ("Yes" for hex), name and value.
    /// </summary>
    public class UserCmdLine
    {
        public const ushort LinesPerPage = 20;
        protected uint PageID = 0;
        protected string PageName = "";
        /// <summary>
        /// Every line starts as feature "No" with an empty name and value, which is also what a
        /// page absent from the file returns.
        /// </summary>
        private readonly string[] features = Enumerable.Repeat("No", LinesPerPage).ToArray();
        private readonly string[] names = Enumerable.Repeat("", LinesPerPage).ToArray();
        private readonly string[] values = Enumerable.Repeat("", LinesPerPage).ToArray();

        /// <summary>
        /// Lines are numbered 1 to 20; other numbers are ignored.
        /// </summary>
        public void SetCmdLine(ushort lineNo, string feature, string name, string value)
        {
            if (lineNo < 1 || lineNo > LinesPerPage)
                return;
            features[lineNo - 1] = feature;
            names[lineNo - 1] = name;
            values[lineNo - 1] = value;
        }

        /// <summary>
        /// For a line number outside 1 to 20 the ref arguments keep what the caller passed in.
        /// </summary>
        public void GetCmdLine(ushort lineNo, ref string feature, ref string name, ref string value)
        {
            if (lineNo < 1 || lineNo > LinesPerPage)
                return;
            feature = features[lineNo - 1];
            name = names[lineNo - 1];
            value = values[lineNo - 1];
        }

        public void SetPageID(uint id)
        {
            PageID = id;
        }

        public uint GetPageID()
        {
            return PageID;
        }

        public string GetPageName()
        {
            return PageName;
        }

        internal void ReadPage(XElement page)
        {
            // A missing or non-numeric ID attribute makes this cast throw, while a missing Name
            // becomes "".
            PageID = (uint)page.Attribute("ID");
            PageName = (string)page.Attribute("Name") ?? "";
            // CmdLine elements are applied in file order: a No outside 1 to 20 is skipped by
            // SetCmdLine, a repeated No keeps the last one, and lines with no element keep their
            // defaults.
            foreach (XElement line in page.Elements("CmdLine"))
                SetCmdLine((ushort)(int)line.Attribute("No"), (string)line.Attribute("Feature") ?? "No",
                    (string)line.Attribute("Name") ?? "", (string)line.Attribute("Value") ?? "");
        }

        internal void WriteLines(XElement page)
        {
            page.Elements("CmdLine").Remove();
            for (int i = 0; i < LinesPerPage; i++)
                page.Add(new XElement("CmdLine", new XAttribute("No", i + 1), new XAttribute("Feature", features[i]),
                    new XAttribute("Name", names[i]), new XAttribute("Value", values[i])));
        }
    }

    /// <summary>
    /// 命令行文件的设置和第一页: the frame settings of the file, its page count and one page.
    /// </summary>
    public class UserCmdLineSets : UserCmdLine
    {
        private uint totalPageNumber = 0;
        /// <summary>
        /// Settings are kept as the raw attribute strings, with these defaults when an attribute is
        /// absent; nothing here parses them.
        /// </summary>
        private string useFrameCtl = "no", frameLenBytes = "1", frameHead = "", frameEnd = "";
        private string frameHeadFill = "", frameEndFill = "", useFillFrameEndOnly = "no";

        internal void ReadSettings(XElement frameSet, uint pageCount)
        {
            // The count is of Page elements, not their highest ID, so IDs 1, 2 and 5 give 3.
            totalPageNumber = pageCount;
            useFrameCtl = (string)frameSet.Attribute("UseFrameCtl") ?? "no";
            frameLenBytes = (string)frameSet.Attribute("FrameLenBytes") ?? "1";
            frameHead = (string)frameSet.Attribute("FrameHead") ?? "";
            frameEnd = (string)frameSet.Attribute("FrameEnd") ?? "";
            frameHeadFill = (string)frameSet.Attribute("FrameHeadFill") ?? "";
            frameEndFill = (string)frameSet.Attribute("FrameEndFill") ?? "";
            useFillFrameEndOnly = (string)frameSet.Attribute("UseFillFrameEndOnly") ?? "no";
        }

        public uint GetToatlPageNumber()
        {
            return totalPageNumber;
        }

        public void GetFrameCtlWord(ref string use, ref string lenBytes, ref string head, ref string end)
        {
            use = useFrameCtl;
            lenBytes = frameLenBytes;
            head = frameHead;
            end = frameEnd;
        }

        public void GetFrameFillWord(ref string headFill, ref string endFill)
        {
            headFill = frameHeadFill;
            endFill = frameEndFill;
        }

        public string GetUseFillFrameEndOnly()
        {
            return useFillFrameEndOnly;
        }
    }

    /// <summary>
    /// 命令行文件: an XML file, root UserCmdLineFile, holding one FrameSet and its Page elements
    /// (attributes ID and Name), each of 20 CmdLine elements (No, Feature, Name, Value).
    /// </summary>
    public class ProcessCmdLineFile
    {
        private string cmdLineFilePath = "";

        public void SetCmdLineFilePath(string path)
        {
            cmdLineFilePath = path;
        }

        private static XElement FindPage(XDocument doc, uint pageID)
        {
            // Returns the first Page with that ID; every Page checked before it needs a numeric ID
            // attribute, or the cast throws.
            return doc.Root.Elements("Page").FirstOrDefault(p => (uint)p.Attribute("ID") == pageID);
        }

        /// <summary>
        /// The settings of the file, its page count and page n (an empty page when there is none).
        /// </summary>
        public UserCmdLineSets GetCmdLineSet(uint n)
        {
            UserCmdLineSets set = new UserCmdLineSets();
            // XDocument.Load throws for a missing file or malformed XML; IsOneUserCmdlineFile
            // returns false in those cases instead.
            XDocument doc = XDocument.Load(cmdLineFilePath);
            set.ReadSettings(doc.Root.Element("FrameSet"), (uint)doc.Root.Elements("Page").Count());
            XElement page = FindPage(doc, n);
            if (page != null)
                set.ReadPage(page);
            return set;
        }

        public UserCmdLine GetCmdLinePage(uint n)
        {
            UserCmdLine onePage = new UserCmdLine();
            XElement page = FindPage(XDocument.Load(cmdLineFilePath), n);
            if (page != null)
                onePage.ReadPage(page);
            return onePage;
        }

        /// <summary>
        /// Writes the 20 lines of the page into the page of the same ID; its stored name stays.
        /// </summary>
        public void UpdateOnePage(string path, UserCmdLine onePage)
        {
            // Works on the given path, not on the one stored by SetCmdLineFilePath.
            XDocument doc = XDocument.Load(path);
            XElement page = FindPage(doc, onePage.GetPageID());
            // With no page of that ID the file is left unchanged and nothing reports it.
            if (page == null)
                return;
            onePage.WriteLines(page);
            doc.Save(path);
        }

        public bool IsOneUserCmdlineFile(string path)
        {
            try
            {
                XDocument doc = XDocument.Load(path);
                // Only the shape is checked: the root name, a FrameSet and at least one Page, not
                // the contents of the pages.
                return doc.Root.Name == "UserCmdLineFile" && doc.Root.Element("FrameSet") != null
                    && doc.Root.Elements("Page").Any();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
