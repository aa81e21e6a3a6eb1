/*
 * Backs two pages of the main form: checking for a newer release, and driving a curve chart from
 * configuration files and a serial port. The version check takes the remote version out of the
 * text held in RemoteLastVersionContent and compares it part by part with the local assembly file
 * version. It then writes either release notes or announcement text into richTextBoxDispRxData.
 * Choosing a configuration file runs a fixed sequence: its lines become ChartCfgFileDictionary,
 * the dictionary sets the check boxes, then the chart areas, lines, titles and point format, and
 * finally the output box. The remaining handlers open and close the serial port, lock or unlock
 * controls to match the port and the start check box, and feed random or configured values to
 * viewX1Chart1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Reflection;



namespace TestTools
{
    public partial class mainWin : Form
    {
        /// <summary>
        /// Builds the announcement block shown when no newer version exists. When
        /// decodeRemoteVersionInfoDetial returns null, the result is an empty string; the caller
        /// then leaves the text box unchanged.
        /// </summary>
        private string GetRemoteGoodNewsInfo(string News)
        {
            string CounterInfo = "";
            // Null and empty entries are skipped below, so blank parts of the decoded array add no
            // empty lines between the two dashed rules.
            string[] str = decodeRemoteVersionInfoDetial(News);
            if (str != null)
            {
                CounterInfo += "----------------------------" + "\r\n";
                foreach (string s in str)
                {
                    if (s != null && s != "")
                    {
                        CounterInfo += s + "\r\n";
                    }
                }
                CounterInfo += "----------------------------" + "\r\n";
                //第一行有open，先去除open后再显示
                if (CounterInfo.Contains("open") == true)
                {
                    // Replace strips every occurrence of "open" in the whole block, not only one
                    // in the first line.
                    CounterInfo = CounterInfo.Replace("open", "");
                }
            }
            return CounterInfo;
        }
        /// <summary>
        /// Takes the text before the first "]", lowercases it and drops the "[v=" prefix. For
        /// example, "[V=1.2.3]notes" becomes "[v=1.2.3" and then "1.2.3".
        /// </summary>
        private string GetRemoteLastVersionNum(string LastVerContent)
        {
            string Ver = "";
            int firstIndex = 0;
            // If the content has no "]", IndexOf returns -1 and the Substring call below throws
            // ArgumentOutOfRangeException.
            firstIndex = LastVerContent.IndexOf("]");
            string s = LastVerContent.Substring(0, firstIndex).ToLower();
            Ver = s.Replace("[v=", "");
            return Ver;
        }






        private string GetLocalVersionNumber()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();

            AssemblyFileVersionAttribute assemblyVersion = (AssemblyFileVersionAttribute)
            Attribute.GetCustomAttribute(assembly,
            typeof(AssemblyFileVersionAttribute));

            return assemblyVersion.Version;
        }
        //遍历服务器与客户端对比的版本号
        private int RemoteAndLocalVersionCompare(string RemoteVer, string LocalVer)
        {
            // The starting value 10 is always overwritten, because Split returns at least one part
            // and so the loop below runs at least once.
            int res = 10;
            // Parts are compared as numbers, not as text. "1.2.10" against "1.2.9" gives 1=1 and
            // 2=2, both setting res to 0, then 10>9 sets res to 1 and stops, whereas a string
            // comparison would rank 9 above 10.
            string[] remoteVersion = RemoteVer.Split('.');
            string[] localVersion = LocalVer.Split('.');
            int i = 0;
            // The shorter version gets null parts, which Convert.ToUInt32 reads as 0, so "1.0.0"
            // compares as "1.0.0.0".
            int partAmount = Math.Max(remoteVersion.Length, localVersion.Length);
            Array.Resize(ref remoteVersion, partAmount);
            Array.Resize(ref localVersion, partAmount);
            // After the two resizes the lengths are always equal, so this branch always runs.
            if (remoteVersion.Length == localVersion.Length)
            {
                foreach (string s in remoteVersion)
                {
                    // An empty part, as in "1..2", or a non-numeric part makes Convert.ToUInt32
                    // throw FormatException; a negative part throws OverflowException.
                    uint remote = Convert.ToUInt32(s);
                    uint local = Convert.ToUInt32(localVersion[i++]);
                    if (remote > local)
                    {
                        // The first part that differs decides the result, so later parts are not
                        // read. Only when every part is equal does the result stay 0.
                        res = 1; break;
                    }
                    else
                        if (remote == local)
                        {
                            res = 0;
                        }
                        else
                        {
                            res = -1; break;
                        }
                }
            }
            return res;
        }
        //对比 服务器和客户端 版本
        private bool RemoteHasOneNewVersion(string remoteVer, string localVer)
        {
            bool flag = false;

            Console.WriteLine("remoteVer=" + remoteVer);
            Console.WriteLine("localVer=" + localVer);

            int versionCompare = RemoteAndLocalVersionCompare(remoteVer, localVer);
            if (versionCompare > 0)
                flag = true;
            return flag;
        }

        /// <summary>
        /// Depends on RemoteLastVersionContent, RemoteVersionValue and LocalVersionValue having
        /// been filled before the call. When RemoteLastVersionContent is empty it returns false and
        /// leaves richTextBoxDispRxData untouched.
        /// </summary>
        private bool IsThereGetNewVersion(bool ShowMessageBoxFlag)
        {
            bool versionNewFlag = false;
            if (RemoteLastVersionContent != "")
            {
                bool flag = this.RemoteHasOneNewVersion(RemoteVersionValue, LocalVersionValue);
                if (flag)
                {
                    versionNewFlag = true;
                    string tmpInfo = "发现新版本：" + RemoteVersionValue + " 当前版本：" + LocalVersionValue;
                    // The first assignment replaces whatever the text box held; the following
                    // lines append the header and then the release notes taken from
                    // VersionWebBrowser's DocumentText.
                    richTextBoxDispRxData.Text = "--------------------------------------------------" + "\r\n";
                    richTextBoxDispRxData.Text += tmpInfo + "\r\n";
                    richTextBoxDispRxData.Text += "--------------------------------------------------" + "\r\n" + "\r\n" + "\r\n";
                    richTextBoxDispRxData.Text += GetRemoteVersionsInfo(this.VersionWebBrowser.DocumentText);
                    if (ShowMessageBoxFlag)
                    {
                    }
                }
                else
                    if (RemoteGoodNewContent != "")
                    {
                        richTextBoxDispRxData.Text = GetRemoteGoodNewsInfo(RemoteGoodNewContent);
                    }
            }
            return versionNewFlag;
        }

        /// <summary>
        /// Only acts when UserPingNetSuccessFlag is set; otherwise it reports the local version
        /// with an offline message.
        /// </summary>
        private void BtnCheckNewVersion_Click(object sender, EventArgs e)
        {
            if (UserPingNetSuccessFlag)
            {
                // When no remote content is held yet, it fetches from VersionFileURL and does not
                // parse RemoteVersionValue here. If RemoteLastVersionContent is still empty when
                // IsThereGetNewVersion runs, the result is false and the "already latest" box is
                // shown.
                if (RemoteLastVersionContent == "")
                {
                    GetVersionInfoFromGitHub(VersionFileURL);
                }
                else
                {
                    // When the content is already held, the version number is parsed again from
                    // it, so the comparison below uses the current text.
                    RemoteVersionValue = GetRemoteLastVersionNum(RemoteLastVersionContent);
                }

                GetRemoteVersionsInfo(VersionWebBrowser.DocumentText);
                // Passing true also rewrites richTextBoxDispRxData, with release notes or
                // announcement text, before the message box appears.
                bool newFlag = IsThereGetNewVersion(true);
                if (!newFlag)
                {
                    MessageBox.Show("已是最新版本:V" + LocalVersionValue, "提示");
                }
                else
                {
                    MessageBox.Show("本地版本:V" + LocalVersionValue + " 新版本：V" + RemoteVersionValue, "升级提示");
                }
            }
            else
            {
                MessageBox.Show("尚未联网 本地版本:V" + LocalVersionValue, "提示");
            }
        }
        /// <summary>
        /// The list box cleared here is filled by ListBoxChartlineCfgAddMessage during
        /// DecodeDictionaryToViewX1Chart and ListBoxAddLineParaCfg.
        /// </summary>
        private void ClearListBoxChartlineCfg()
        {
            this.listBoxChartlineCfg.Items.Clear();
        }
        private void ListBoxChartlineCfgAddMessage(String message)
        {
            this.listBoxChartlineCfg.Items.Add(message);
        }

        /// <summary>
        /// Refills comboBoxChartCfgFilelist from fileCtl1 and returns whether any file was found.
        /// With no files the combo box is left empty and nothing is selected.
        /// </summary>
        private bool RenewChartCfgFileList()
        {
            bool flag = false;
            string[] listString = fileCtl1.GetConfigFileList();
            this.comboBoxChartCfgFilelist.Items.Clear();
            if (listString.Length > 0)
            {
                for (int i = 0; i < listString.Length; i++)
                {
                    this.comboBoxChartCfgFilelist.Items.Add(listString[i]);
                }
                flag = true;
                // Setting SelectedIndex raises SelectedIndexChanged, which loads the first file
                // when comboBoxChartCfgFilelist_SelectedIndexChanged is attached to it.
                comboBoxChartCfgFilelist.SelectedIndex = 0;
            }
            return flag;
        }
        //最先处理此函数，将配置文件转化为 字典
        private void RenewChartConfigureFileToDirectionary(string[] CfgFileContent)
        {
            // The dictionary and the two header values are reset first. A file of 30 lines or
            // fewer therefore leaves the dictionary empty and CfgName "", which later fails the
            // name check in DecodeDictionaryToUI.
            ChartCfgFileDictionary.Clear();
            CfgName = "";
            CfgVersion = 0.0;
            if (CfgFileContent.Length > 30)
            {
                for (int i = 0; i < CfgFileContent.Length; i++)
                {
                    string str = CfgFileContent[i];
                    if (str.Trim() != "")
                    {
                        // Every brace in the line is removed, not only the outer pair.
                        str = str.Replace("{", "");
                        str = str.Replace("}", "");
                        Console.WriteLine(str);
                        // Only the first two comma-separated parts are used, so a value that
                        // itself contains commas is cut at the first one. A non-blank line without
                        // a comma makes strNameValue[1] throw IndexOutOfRangeException.
                        string[] strNameValue = str.Split(',');
                        // The key match is case-insensitive here, but keys are stored exactly as
                        // written, untrimmed, and later lookups use fixed spellings.
                        if (strNameValue[0].ToLower() == "configure")
                            CfgName = strNameValue[1];
                        if (strNameValue[0].ToLower() == "version")
                            CfgVersion = Convert.ToDouble(strNameValue[1]);

                        // Dictionary.Add throws ArgumentException when the same key appears twice
                        // in one file.
                        ChartCfgFileDictionary.Add(strNameValue[0], strNameValue[1]);
                    }
                }
                Console.WriteLine("Dictionary.Count:" + ChartCfgFileDictionary.Count);
                Console.WriteLine("CfgName:" + CfgName);
                Console.WriteLine("CfgVersion:" + CfgVersion);
            }

        }
        //处理完此函数 将配置文件 字典 放入 输出 框中
        private void CopyCfgFileDictionaryToOutputDataRichTextBox(Dictionary<string, string> CfgDictionary)
        {
            if (DisplayComCurveOutputDataFlag)
            {
                string dispCfg = "";
                foreach (KeyValuePair<string, string> kvp in CfgDictionary)
                {
                    dispCfg = dispCfg + "{" + kvp.Key + "," + kvp.Value + "}" + "\r\n";
                }
                ComCurveOutputRichTextBoxAddMessage(dispCfg, true);
                ComCurveOutputRichTextBoxAddMessage("ConfigStart" + "\r\n", false);
                ComCurveOutputRichTextBoxAddMessage(dispCfg, false);
                ComCurveOutputRichTextBoxAddMessage("ConfigEnd" + "\r\n", false);
            }
        }

        //继续处理此函数
        private bool DecodeDictionaryToUI(Dictionary<string, string> CfgDictionary)
        {
            bool decodeFlag = false;
            if (CfgName == "Chart_configure" && CfgVersion == 1.0)
            {
                decodeFlag = true;
                string str = "";
                Console.WriteLine("DecodeDictionaryToUI");
                // Each lookup throws KeyNotFoundException when the file lacks that key. The key
                // spellings, including "DisplayScollbar", must match the file exactly.
                str = CfgDictionary["DisplayDataValue"];
                // Only "yes", in any case, turns a switch on; any other value, such as "true" or
                // "1", turns it off.
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayDataValue yes");
                    checkBoxDispDataVal.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayDataValue no");
                    checkBoxDispDataVal.Checked = false;
                }

                str = CfgDictionary["DisplayDataMaker"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayDataMaker yes");
                    checkBoxDispDataMaker.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayDataMaker no");
                    checkBoxDispDataMaker.Checked = false;
                }

                str = CfgDictionary["DisplayScollbar"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayScollbar yes");
                    checkBoxDispScrollBar.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayScollbar no");
                    checkBoxDispScrollBar.Checked = false;
                }

                str = CfgDictionary["DisplayGridX"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayGridX yes");
                    checkBoxDispGridX.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayGridX no");
                    checkBoxDispGridX.Checked = false;
                }

                str = CfgDictionary["DisplayGridY"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayGridY yes");
                    checkBoxDispGridY.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayGridY no");
                    checkBoxDispGridY.Checked = false;
                }

                str = CfgDictionary["DisplayGridX2"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayGridX2 yes");
                    checkBoxDispGridX2.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayGridX2 no");
                    checkBoxDispGridX2.Checked = false;
                }

                str = CfgDictionary["DisplayGridY2"];
                if (str.ToLower() == "yes")
                {
                    Console.WriteLine("DisplayGridY2 yes");
                    checkBoxDispGridY2.Checked = true;
                }
                else
                {
                    Console.WriteLine("DisplayGridY2 no");
                    checkBoxDispGridY2.Checked = false;
                }
                str = CfgDictionary["CurveType"];
                // Setting Text can raise comboBoxCurveType's SelectedIndexChanged. The load
                // handler keeps DecodeCfgFileToDictionaryFinishFlag false during this step, so
                // that handler does not write back to the dictionary.
                comboBoxCurveType.Text = str.Trim();
            }
            return decodeFlag;
        }
        /// <summary>
        /// Rebuilds every line on viewX1Chart1 from the "LineN..." keys. File lines are numbered
        /// from 1 and chart lines from 0, so Line1 goes to chart index 0.
        /// </summary>
        private void RenewLineParaToChart(Dictionary<string, string> CfgDictionary)
        {
            int lineAmount = 0;
            string cfgStr = "";
            viewX1Chart1.ClearChartAllLine();
            cfgStr = CfgDictionary["AreaAmount"];
            // Convert.ToUInt16 accepts 0 to 65535; a negative or non-numeric value throws.
            uint ChartAreaAmount = Convert.ToUInt16(cfgStr);
            cfgStr = CfgDictionary["LineAmount"];
            lineAmount = Convert.ToInt16(cfgStr);
            // A file that asks for more lines than the chart supports is cut to SupportSeries, and
            // the loop below reads keys only for that many lines.
            if (lineAmount > viewX1Chart1.SupportSeries)
                lineAmount = (int)viewX1Chart1.SupportSeries;
            viewX1Chart1.LineAmountNow = (uint)lineAmount;
            for (int i = 1; i < viewX1Chart1.LineAmountNow + 1; i++)
            {
                string lineName = CfgDictionary["Line" + i.ToString() + "Name"];
                string lineArea = CfgDictionary["Line" + i.ToString() + "Area"];
                string lineMaxValue = CfgDictionary["Line" + i.ToString() + "ValueMax"];
                string lineOffsetValue1 = CfgDictionary["Line" + i.ToString() + "OffsetValue1"];
                string lineOffsetValue2 = CfgDictionary["Line" + i.ToString() + "OffsetValue2"];
                viewX1Chart1.SetLineDispName(i - 1, lineName);
                uint area = Convert.ToUInt16(lineArea);
                // An area at or above the area count is set to the count itself. For example, with
                // AreaAmount 2, "Line3Area" of 5 becomes 2, and 1 stays 1.
                if (area >= ChartAreaAmount)
                    area = ChartAreaAmount;
                viewX1Chart1.SetLineDisplayArea(i - 1, area);
                double max = Convert.ToDouble(lineMaxValue);
                viewX1Chart1.SetLineDisplayMaxValue(i - 1, max);
                Int32 offset1 = Convert.ToInt32(lineOffsetValue1);
                viewX1Chart1.SetLineDisplayOffsetValue1(i - 1, offset1);
                double offset2 = Convert.ToDouble(lineOffsetValue2);
                viewX1Chart1.SetLineDisplayOffsetValue2(i - 1, offset2);
                // Each configured line is given sample random data on its area straight away.
                viewX1Chart1.SampleLineAddRandomData(i - 1, area, lineName);
            }
            // These take the check box states that DecodeDictionaryToUI set just before, so that
            // call must come first.
            viewX1Chart1.DisplayDataValue = checkBoxDispDataVal.Checked;
            viewX1Chart1.DisplayDataMaker = checkBoxDispDataMaker.Checked;
        }
        //添加配置清单，用于界面显示出来
        private void ListBoxAddLineParaCfg(Dictionary<string, string> CfgDictionary)
        {
            int lineAmount = 0;
            string cfgStr = "";
            cfgStr = CfgDictionary["LineAmount"];
            lineAmount = Convert.ToInt16(cfgStr);
            ListBoxChartlineCfgAddMessage(" ----- 曲线配置清单 ----- ");
            ListBoxChartlineCfgAddMessage("曲线数量：" + lineAmount.ToString());
            for (int i = 1; i < lineAmount + 1; i++)
            {
                string lineName = CfgDictionary["Line" + i.ToString() + "Name"];
                string lineArea = CfgDictionary["Line" + i.ToString() + "Area"];
                string lineMaxValue = CfgDictionary["Line" + i.ToString() + "ValueMax"];
                string lineOffsetValue1 = CfgDictionary["Line" + i.ToString() + "OffsetValue1"];
                string lineOffsetValue2 = CfgDictionary["Line" + i.ToString() + "OffsetValue2"];
                string lineTmpCfg = "曲线:" + i.ToString() + " ";
                lineTmpCfg = lineTmpCfg + lineName + " ";
                lineTmpCfg = lineTmpCfg + lineArea + "区";
                lineTmpCfg = lineTmpCfg + "最大" + lineMaxValue + " ";
                lineTmpCfg = lineTmpCfg + "前偏：" + lineOffsetValue1 + " ";
                lineTmpCfg = lineTmpCfg + "后偏：" + lineOffsetValue2 + " ";
                ListBoxChartlineCfgAddMessage(lineTmpCfg);
            }
            ListBoxChartlineCfgAddMessage(" ----- ----- ----- ");
        }
        /// <summary>
        /// Copies three titles per area from the "AreaN..." keys into the chart, then has it redraw
        /// them. It loops over ChartAreaAmountNow, so the area count must already be set, as
        /// DecodeDictionaryToViewX1Chart does first.
        /// </summary>
        private void RenewDictionaryTitleToChart(Dictionary<string, string> CfgDictionary)
        {
            for (uint i = 1; i < viewX1Chart1.ChartAreaAmountNow + 1; i++)
            {
                string cfgAreaTitle = "Area" + i.ToString() + "Title";
                string cfgAreaXTitle = "Area" + i.ToString() + "XTitle";
                string cfgAreaYTitle = "Area" + i.ToString() + "YTitle";
                // The key-name variables are reused to hold the looked-up title text.
                cfgAreaTitle = CfgDictionary[cfgAreaTitle];
                cfgAreaXTitle = CfgDictionary[cfgAreaXTitle];
                cfgAreaYTitle = CfgDictionary[cfgAreaYTitle];
                viewX1Chart1.setAreaTitle(i - 1, cfgAreaTitle);
                viewX1Chart1.setAxisXTitle(i - 1, cfgAreaXTitle);
                viewX1Chart1.setAxisYTitle(i - 1, cfgAreaYTitle);
            }
            //将配置的信息立即更新到图形控件中
            viewX1Chart1.EditAreaIndexNow = 0;
            viewX1Chart1.RenewAreasTitle(viewX1Chart1.ChartAreaAmountNow);
            viewX1Chart1.RenewAxisXYTitle(viewX1Chart1.ChartAreaAmountNow);
        }
        /// <summary>
        /// Applies the whole file to viewX1Chart1 under the same name and version check as
        /// DecodeDictionaryToUI. The area count is set and the areas rebuilt first, because
        /// RenewLineParaToChart limits line areas to that count and RenewDictionaryTitleToChart
        /// loops over it.
        /// </summary>
        private void DecodeDictionaryToViewX1Chart(Dictionary<string, string> CfgDictionary)
        {
            if (CfgName == "Chart_configure" && CfgVersion == 1.0)
            {
                int tmp = 0;
                string cfgStr = "";
                Console.WriteLine("DecodeDictionaryToUI");
                cfgStr = CfgDictionary["AreaAmount"];
                uint ChartAreaAmount = Convert.ToUInt16(cfgStr);
                viewX1Chart1.ChartAreaAmountNow = ChartAreaAmount;
                // ResetChartInitCfg runs after RenewChartAreas, and the line setup follows both,
                // so lines are added to the new set of areas.
                viewX1Chart1.RenewChartAreas(viewX1Chart1.ChartAreaAmountNow);
                viewX1Chart1.ResetChartInitCfg((int)viewX1Chart1.ChartAreaAmountNow);

                //将配置中的 线参数 应用 进去

                RenewLineParaToChart(CfgDictionary);

                ListBoxChartlineCfgAddMessage(" ----- 配置清单 ----- ");
                ListBoxChartlineCfgAddMessage("图形区数量：" + ChartAreaAmount.ToString());

                // The display switches are set on the chart directly here, repeating the rule in
                // DecodeDictionaryToUI: "yes" in any case is on, anything else is off.
                cfgStr = CfgDictionary["DisplayDataValue"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayDataValue = true;
                }
                else
                {
                    viewX1Chart1.DisplayDataValue = false;
                }

                //DisplayDataMaker
                cfgStr = CfgDictionary["DisplayDataMaker"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayDataMaker = true;
                }
                else
                {
                    viewX1Chart1.DisplayDataMaker = false;
                }

                cfgStr = CfgDictionary["DisplayScollbar"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayScrollBar = true;
                }
                else
                {
                    viewX1Chart1.DisplayScrollBar = false;
                }

                cfgStr = CfgDictionary["DisplayGridX"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayGridX = true;
                }
                else
                {
                    viewX1Chart1.DisplayGridX = false;
                }

                cfgStr = CfgDictionary["DisplayGridY"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayGridY = true;
                }
                else
                {
                    viewX1Chart1.DisplayGridY = false;
                }

                cfgStr = CfgDictionary["DisplayGridX2"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayGridX2 = true;
                }
                else
                {
                    viewX1Chart1.DisplayGridX2 = false;
                }

                cfgStr = CfgDictionary["DisplayGridY2"];
                if (cfgStr.ToLower() == "yes")
                {
                    viewX1Chart1.DisplayGridY2 = true;
                }
                else
                {
                    viewX1Chart1.DisplayGridY2 = false;
                }
                RenewDictionaryTitleToChart(CfgDictionary);

                cfgStr = CfgDictionary["PointUseBytes"];
                ListBoxChartlineCfgAddMessage("数据点字节：" + cfgStr.ToString());
                // Convert.ToInt16 throws on non-numeric text or on values outside -32768 to 32767.
                tmp = Convert.ToInt16(cfgStr);
                viewX1Chart1.PointUseBytes = tmp;
                cfgStr = CfgDictionary["PointUseBits"];
                tmp = Convert.ToInt16(cfgStr);
                viewX1Chart1.PointUseBits = tmp;
                ListBoxChartlineCfgAddMessage("数据点位数：" + cfgStr.ToString());
                cfgStr = CfgDictionary["PointDirection"];
                tmp = Convert.ToInt16(cfgStr);
                viewX1Chart1.PointDirection = tmp;
                // A direction of 1 is listed as one-way; every other value, including 0, is listed
                // as two-way.
                if (tmp == 1)
                    ListBoxChartlineCfgAddMessage("数据点方向：单向");
                else
                    ListBoxChartlineCfgAddMessage("数据点方向：双向");

                cfgStr = CfgDictionary["CurveType"];
                viewX1Chart1.CurveType = cfgStr;
                // The per-line listing is added last, so it follows the area, byte, bit and
                // direction entries in the list box.
                ListBoxAddLineParaCfg(CfgDictionary);
            }
        }

        /// <summary>
        /// These wrappers are this file's only access to ComCurveInputDataQueue; the UI init uses
        /// the clear wrapper to empty it each time the page is set up again.
        /// </summary>
        private void ClearComCurveInputDataQueue()
        {
            ComCurveInputDataQueue.Clear();
        }
        private int GetComCurveInputDataQueueCount()
        {
            return ComCurveInputDataQueue.Count;
        }
        private void ComCurveInputDataQueueAddData(object obj)
        {
            ComCurveInputDataQueue.Enqueue(obj);
        }
        private object GetDataFromComCurveDataQueue()
        {
            return ComCurveInputDataQueue.Dequeue();
        }
        /// <summary>
        /// Starts the external editor at CurveComEditorPath and keeps its Process object. A later
        /// click restarts the same object once it has exited, or reports that it is already open.
        /// </summary>
        private void btnOpenComChartCfg_Click(object sender, EventArgs e)
        {
            //ChartUserSet.exe
            try
            {
                if (pCurveComEditor == null)
                {
                    pCurveComEditor = new System.Diagnostics.Process();
                    //打开绝对路径文件，与当前路径相关
                    pCurveComEditor.StartInfo.FileName = CurveComEditorPath;//exe自己程序全称路径
                    pCurveComEditor.Start();
                }
                else
                {
                    if (pCurveComEditor.HasExited)
                    {
                        pCurveComEditor.Start();
                    }
                    else
                    {
                        MessageBox.Show("已经打开", "提示");
                    }
                }
                pCurveComEditor.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;//常规
            }
            catch (Win32Exception)
            {
                // On Win32Exception, for example when the file cannot be found, the field is reset
                // to null so the next click creates a fresh Process.
                pCurveComEditor = null;
                MessageBox.Show("文件夹TestToolData\\bin下\r\n找不到编辑器<ChartUserSet.exe>打开失败", "提示");
            }
        }
        /// <summary>
        /// Called after each configuration file load, whether or not the decode succeeded.
        /// </summary>
        private void EnableStartAddLinePointData(bool Flag)
        {
            checkBoxStartAddLinePointData.Enabled = Flag;
        }
        //这一步，串口界面重新打开的时候执行初始化
        private void CurveComMonitorUIInit()
        {
            comboBoxCurveComBsp1.Text = "115200";
            comboBoxCurveComName1.Text = "com1";
            SetCurveUIDisable();
            // Setting Checked to a value it already has raises no CheckedChanged, so the port list
            // is also filled explicitly on the next line.
            checkBoxDispLocalCurveCom1.Checked = true;        //显示本地
            // When any local port exists, selecting index 0 there replaces the "com1" text set
            // above.
            ComCurveMonitorPageDispLocalComName();
            comboBoxAxisXPoints.SelectedIndex = 0;
            comboBoxCurveDataSource.SelectedIndex = 0;
            ClearComCurveInputDataQueue();
        }
        /// <summary>
        /// Locks every chart control until a file list is loaded. comboBoxCurveDataSource is the
        /// one control this method enables.
        /// </summary>
        private void SetCurveUIDisable()
        {
            checkBoxStartAddLinePointData.Enabled = false;
            comboBoxCurveType.Enabled = false;
            comboBoxAxisXPoints.Enabled = false;
            btnAddDataToAllLine.Enabled = false;
            btnClearLinePointData.Enabled = false;
            btnSaveChartView.Enabled = false;
            checkBoxDispDataVal.Enabled = false;
            checkBoxDispDataMaker.Enabled = false;
            checkBoxDispScrollBar.Enabled = false;
            checkBoxDispGridX.Enabled = false;
            checkBoxDispGridY.Enabled = false;
            checkBoxDispGridX2.Enabled = false;
            checkBoxDispGridY2.Enabled = false;
            comboBoxCurveDataSource.Enabled = true;
        }
        /// <summary>
        /// The start check box and btnAddDataToAllLine are left as they are. They are enabled by
        /// loading a file and by checking the start box.
        /// </summary>
        private void SetCurveUIEnable()
        {
            comboBoxCurveType.Enabled = true;
            comboBoxAxisXPoints.Enabled = true;
            btnClearLinePointData.Enabled = true;
            btnSaveChartView.Enabled = true;
            checkBoxDispDataVal.Enabled = true;
            checkBoxDispDataMaker.Enabled = true;
            checkBoxDispScrollBar.Enabled = true;
            checkBoxDispGridX.Enabled = true;
            checkBoxDispGridY.Enabled = true;
            checkBoxDispGridX2.Enabled = true;
            checkBoxDispGridY2.Enabled = true;
        }
        /// <summary>
        /// While the port is open, the port choice, baud rate and frame head and end cannot be
        /// changed; closing the port releases them.
        /// </summary>
        private void OpenCurveUISet(bool OpenFlag)
        {
            if (OpenFlag)
            {
                checkBoxDispLocalCurveCom1.Enabled = false;
                comboBoxCurveComName1.Enabled = false;
                comboBoxCurveComBsp1.Enabled = false;
                textBoxCurveComFrameHead.Enabled = false;
                textBoxCurveComFrameEnd.Enabled = false;
            }
            else
            {
                checkBoxDispLocalCurveCom1.Enabled = true;
                comboBoxCurveComName1.Enabled = true;
                comboBoxCurveComBsp1.Enabled = true;
                textBoxCurveComFrameHead.Enabled = true;
                textBoxCurveComFrameEnd.Enabled = true;
            }
        }
        /// <summary>
        /// Fills the port combo box from CurveComY1.GetComNameList. With no ports found the list
        /// stays empty and no entry is selected.
        /// </summary>
        private void ComCurveMonitorPageDispLocalComName()
        {
            comboBoxCurveComName1.Items.Clear();

            string[] curveNameCom1 = CurveComY1.GetComNameList();
            if (curveNameCom1.Length > 0)
            {
                for (uint i = 0; i < curveNameCom1.Length; i++)
                {
                    comboBoxCurveComName1.Items.Add(curveNameCom1[i]);
                }
                comboBoxCurveComName1.SelectedIndex = 0;
            }
        }
        private void checkBoxDispLocalCurveCom1_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxCurveComName1.Items.Clear();
            if (checkBoxDispLocalCurveCom1.Checked == false)
            {
                // With local listing off, a fixed list from COM1 to COM10 is offered instead,
                // whether or not those ports exist.
                for (uint i = 1; i < 11; i++)
                {
                    comboBoxCurveComName1.Items.Add("COM" + i.ToString());
                }
                comboBoxCurveComName1.SelectedIndex = 0;
            }
            else
            {
                ComCurveMonitorPageDispLocalComName();
            }
        }
        private void comboBoxCurveComName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored name is what BtnOpenCloseCurveCom1_Click passes to the port when opening.
            CurveComY1Name = comboBoxCurveComName1.Text.Trim();
        }

        private void comboBoxCurveComBsp1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Non-numeric text in the baud combo box makes Convert.ToInt32 throw FormatException.
            CurveComY1Bps = Convert.ToInt32(comboBoxCurveComBsp1.Text.Trim());
        }

        /// <summary>
        /// Only shows the expected serial frame layout to the user; nothing here checks incoming
        /// data against it.
        /// </summary>
        private void btnCheckComCurveFrameStyle_Click(object sender, EventArgs e)
        {
            string str;
            str = "帧格式：[帧头、帧长(全部字节)、序号、数据1...数据N、帧尾]（每段一个字节）" + "\r\r";
            str += "[单字节时：数据1->曲线1，数据2->曲线2....缺少部分曲线填充0]" + "\r\r";
            str += "[双字节时：数据1与2->曲线1，数据3、4->曲线2....缺少部分曲线填充0]" + "\r\r";
            str += "[数据模式：大端模式（即数据1为高字节，数据2为低字节）]";
            str += "[最大数据量：单字节曲线：24 Bytes，双字节曲线：44 Bytes]";
            MessageBox.Show(str, "帧格式提示");
        }
        private void BtnOpenCloseCurveCom1_Click(object sender, EventArgs e)
        {
            if (CurveComY1.IsOpen == true)
            {
                CurveComY1.Close();		//关闭串口
                BtnOpenCloseCurveCom1.Text = "打开";
            }
            else
            {
                // These two fields are set here, but the port calls below are given only the name
                // and baud rate.
                CurveComY1DataBits = 8;
                CurveComY1StopBits = 1;
                CurveComY1.SetPortName(CurveComY1Name);
                CurveComY1.SetPortBaudRate(CurveComY1Bps);
                CurveComY1.Open();		//打开串口
                CurveComY1.IsHexMode = true;
                BtnOpenCloseCurveCom1.Text = "关闭";
                // The button text is set again from IsOpen, so it reads "打开" when Open did not
                // leave the port open.
                if (CurveComY1.IsOpen == true)
                {
                    BtnOpenCloseCurveCom1.Text = "关闭";
                }
                else
                {
                    BtnOpenCloseCurveCom1.Text = "打开";
                }
            }
            // The port settings are locked or released from the port's actual state after either
            // branch.
            OpenCurveUISet(CurveComY1.IsOpen);
        }

        /// <summary>
        /// Starting requires both frame marker boxes to hold text. When one is empty, the box is
        /// unchecked again and the user is told.
        /// </summary>
        private void checkBoxStartAddLinePointData_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxCurveComFrameHead.Text.Trim() != "" && textBoxCurveComFrameEnd.Text.Trim() != "")
            {
                if (checkBoxStartAddLinePointData.Checked == true)
                {
                    //开启动态曲线后界面状态改变
                    NeedRenewComCurveMonitorThreadLineParaFlag = true;
                    btnAddDataToAllLine.Enabled = true;
                    viewX1Chart1.LineAddDataEnableFlag = true;
                    comboBoxChartCfgFilelist.Enabled = false;
                    comboBoxCurveDataSource.Enabled = false;
                    BtnRenewChartCfgFileList.Enabled = false;
                    textBoxCurveComFrameHead.Enabled = false;
                    textBoxCurveComFrameEnd.Enabled = false;
                    checkBoxUseSpecialMaxVal.Enabled = false;
                    comboBoxAxisXPoints.Enabled = false;
                    checkBoxLineAddDataCycleStyle.Enabled = false;
                    // The markers are read as hexadecimal bytes, for example "AA" gives 170 and
                    // "0D" gives 13. Text above FF throws OverflowException, and non-hex text
                    // throws FormatException.
                    CurveComY1FrameHead = Convert.ToByte(textBoxCurveComFrameHead.Text.Trim(), 16);
                    CurveComY1FrameEnd = Convert.ToByte(textBoxCurveComFrameEnd.Text.Trim(), 16);
                }
                else
                {
                    //关闭动态曲线后，界面改变
                    btnAddDataToAllLine.Enabled = false;
                    // Stopping unlocks the controls but keeps the frame bytes parsed at the last
                    // start.
                    viewX1Chart1.LineAddDataEnableFlag = false;
                    comboBoxChartCfgFilelist.Enabled = true;
                    comboBoxCurveDataSource.Enabled = true;
                    BtnRenewChartCfgFileList.Enabled = true;
                    textBoxCurveComFrameHead.Enabled = true;
                    textBoxCurveComFrameEnd.Enabled = true;
                    checkBoxUseSpecialMaxVal.Enabled = true;
                    comboBoxAxisXPoints.Enabled = true;
                    checkBoxLineAddDataCycleStyle.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("帧头，帧尾不能为空", "提示");
                checkBoxStartAddLinePointData.Checked = false;
            }
        }

        private void comboBoxCurveDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag is true only when the trimmed text is exactly "首页"; every other choice
            // clears it.
            if (string.Compare(comboBoxCurveDataSource.Text.Trim(), "首页") == 0)
            {
                ComCurveDataSourceIsFirstPageFlag = true;
            }
            else
            {
                ComCurveDataSourceIsFirstPageFlag = false;
                
            }
        }

        /// <summary>
        /// Loads the chosen file. The order matters: the dictionary is built first, then the check
        /// boxes, then the chart, then the output box.
        /// </summary>
        private void comboBoxChartCfgFilelist_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool decodeFlag = false;
            string fileName = comboBoxChartCfgFilelist.Text.Trim();
            // fileCtl1.FileName is updated even when the text is empty, but reading happens only
            // for a non-empty name.
            fileCtl1.FileName = fileName;
            if (fileName != "")
            {
                string[] str = fileCtl1.ReadConfigFileArray();
                // fileCtl1 reports a missing file by returning "File Not Exist" as the first array
                // entry, not by throwing.
                if (str[0] == "File Not Exist")
                {
                    MessageBox.Show("File Not Exist", "提示");
                }
                else
                {
                    ClearListBoxChartlineCfg();
                    // While this flag is false, comboBoxCurveType_SelectedIndexChanged ignores
                    // changes made during decoding.
                    DecodeCfgFileToDictionaryFinishFlag = false;
                    RenewChartConfigureFileToDirectionary(str); //最先处理此函数，将配置文件转化为 字典
                    decodeFlag = DecodeDictionaryToUI(ChartCfgFileDictionary);//继续处理此函数

                    if (decodeFlag)
                    {
                        // The chart is set up only when the header check in DecodeDictionaryToUI
                        // passed, since both methods require the same name and version.
                        DecodeDictionaryToViewX1Chart(ChartCfgFileDictionary);
                        CopyCfgFileDictionaryToOutputDataRichTextBox(ChartCfgFileDictionary); //处理完此函数 将配置文件 字典 放入 输出 框中
                    }
                    else
                    {
                        MessageBox.Show("配置文件出错或者配置版本不支持", "提示");
                    }
                    DecodeCfgFileToDictionaryFinishFlag = true;
                    // The start check box is enabled even after a failed decode.
                    EnableStartAddLinePointData(true);
                }
            }
        }
        /// <summary>
        /// Controls are unlocked only when at least one configuration file is found.
        /// </summary>
        private void BtnRenewChartCfgFileList_Click(object sender, EventArgs e)
        {
            bool flag = RenewChartCfgFileList();
            if (flag)
                SetCurveUIEnable();
        }

        /// <summary>
        /// After a file is loaded, choosing a curve type also writes it into the dictionary. The
        /// indexer adds the key if the file lacked it, so the output box and later reloads of the
        /// dictionary see the change.
        /// </summary>
        private void comboBoxCurveType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //配置曲线类型
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                ChartCfgFileDictionary["CurveType"] = comboBoxCurveType.Text;
                 viewX1Chart1.CurveType = comboBoxCurveType.Text;
            }
        }

        //本地监控部分控件
        #region
        private void checkBoxLineAddDataCycleStyle_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the check box state straight to the chart's LineShowCycleFlag.
            if (checkBoxLineAddDataCycleStyle.Checked)
                viewX1Chart1.LineShowCycleFlag =true ;
            else
                viewX1Chart1.LineShowCycleFlag = false;
        }

        /// <summary>
        /// Checking the box fixes textBoxSpecialMaxVal's value as SpecialCalMaxVal and locks the
        /// text box; unchecking unlocks it and clears UseSpecialCalMaxValFlag.
        /// </summary>
        private void checkBoxUseSpecialMaxVal_CheckedChanged(object sender, EventArgs e)
        {
            if (textBoxSpecialMaxVal.Text != "")
            {
                if (checkBoxUseSpecialMaxVal.Checked)
                {
                    MessageBox.Show("设置后使用左边输入值作为计算分母值\r\n 详情请参考相关说明文档计算公式", "提示");
                    textBoxSpecialMaxVal.Enabled = false;
                    UseSpecialCalMaxValFlag = true;
                    SpecialCalMaxVal = Convert.ToDouble(textBoxSpecialMaxVal.Text.Trim());
                }
                else
                {
                    UseSpecialCalMaxValFlag = false;
                    textBoxSpecialMaxVal.Enabled = true;
                }
            }
            else
            {
                // With an empty text box, only the message is shown; the check box keeps whatever
                // state the user gave it.
                MessageBox.Show("分母值不能为空", "提示");
            }
        }

        private void comboBoxAxisXPoints_SelectedIndexChanged(object sender, EventArgs e)
        {
            string comboStr = comboBoxAxisXPoints.Text.Trim();
            Console.WriteLine("Axis X points=" + comboStr);
            // The chosen entry is read as a whole number of points; non-numeric text throws
            // FormatException.
            viewX1Chart1.AxisXMaxPoints = Convert.ToInt32(comboStr);
        }

        /// <summary>
        /// Adds one random point to each active line. Only the first LineAmountNow entries of the
        /// 20-entry array are filled; the rest stay 0.
        /// </summary>
        private void btnAddDataToAllLine_Click(object sender, EventArgs e)
        {
            bool ret = true;
            double[] pf = new double[20];
            // A new Random is created on each click.
            Random random = new Random();
            for (int i = 0; i < viewX1Chart1.LineAmountNow; i++)
            {
                // Random.Next excludes its upper bound, so the values run from 0 to 49.
                pf[i] = random.Next(0, 50);
            }
            ret = viewX1Chart1.LineAddYDataSuccess(pf);

            if (!ret)
            {
                // When the chart refuses the data, the start box is unchecked, which runs the stop
                // branch of its handler and unlocks the controls.
                checkBoxStartAddLinePointData.Checked = false;
            }
            Console.WriteLine("AxisXMaxPoints=" + viewX1Chart1.AxisXMaxPoints + "p=" + pf[0].ToString());
        }

        private void btnClearLinePointData_Click(object sender, EventArgs e)
        {
            // Clears the plotted curve data through viewX1Chart1.ClearCurve.
            viewX1Chart1.ClearCurve();
        }

        private void btnSaveChartView_Click(object sender, EventArgs e)
        {
            // The chart chooses the file name and returns it; it is only written to the console.
            string imageSaveFileName = viewX1Chart1.SaveChartImage();
            Console.WriteLine("save image Name=" + imageSaveFileName);
        }
        #endregion
    }

}
