using System.ComponentModel;
using System.IO;
using System.Linq;

namespace WFControlLib
{
    /// <summary>
    /// 配置文件目录: lists and reads the files of FileDir.
    /// </summary>
    public class FileCtl : Component
    {
        public FileCtl(IContainer container)
        {
            container.Add(this);
        }

        public string FileDir { get; set; }
        public string FileName { get; set; }
        public string FilePostfix { get; set; }

        /// <summary>
        /// The names of the files in FileDir, with FileDir before them when FullPathFlag is set
        /// and without FilePostfix when CutPostfixFlag is set; null when the folder is missing.
        /// </summary>
        public string[] GetConfigFileList(bool FullPathFlag, bool CutPostfixFlag)
        {
            if (!Directory.Exists(FileDir))
                return null;
            return Directory.GetFiles(FileDir).Select(f =>
            {
                string name = FullPathFlag ? FileDir + Path.GetFileName(f) : Path.GetFileName(f);
                return CutPostfixFlag && name.EndsWith(FilePostfix) ? name.Substring(0, name.Length - FilePostfix.Length) : name;
            }).OrderBy(f => f).ToArray();
        }

        /// <summary>
        /// The names, without FilePostfix, of the FileDir files that have it.
        /// </summary>
        public string[] GetConfigFileList()
        {
            string[] files = GetConfigFileList(false, false) ?? new string[0];
            return files.Where(f => f.EndsWith(FilePostfix)).Select(f => f.Substring(0, f.Length - FilePostfix.Length)).ToArray();
        }

        public string[] ReadConfigFileArray()
        {
            string path = FileDir + FileName + FilePostfix;
            if (!File.Exists(path))
                return new string[] { "File Not Exist" };
            return File.ReadAllLines(path);
        }
    }
}
