/*
 * Event handlers and helpers for a form that drives two serial ports, dbComY1 and dbComY2, a
 * pageable set of 20 command lines shown through dbComTextLines, and lists of links and version
 * notes parsed out of fetched web pages. The open/close handlers copy the port name and baud rate
 * from the combo boxes and fix parity, data bits and stop bits to none, 8 and 1. After opening or
 * closing, they lock or unlock the settings controls to match the port state. For port 2, the
 * chosen command-line file is loaded as page 1 and other pages are fetched on demand. Frame head,
 * end, fill and length-byte settings move from the file or the UI into dbComY2 working fields, and
 * NetIndex, NetAddressAmount and VersionAmout carry state between the parsers and the code that
 * reads their results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using WFControlLib;
using ComXYZ;

namespace TestTools
{
    public partial class mainWin : Form
    {
        /// <summary>
        /// Toggles port 1: closes it if open, otherwise applies settings and opens it. Before that,
        /// it may reset the command-line button counters.
        /// </summary>
        private void BtnOpenCloseDbCom1_Click(object sender, EventArgs e)
        {

            // Counters are drained only when command-line sending is on for port 1.
            if (dbComY1SendCmdLineFlag)
            {
                // Covers line indices 0 to 19, the same 20 lines that the page loaders fill.
                for (ushort i = 0; i < 20; i++)
                {
                    uint j = 0;
                    // Reads the count, then decrements it, and stops after a read returns zero.
                    // For a count of 3 the reads return 3, 2, 1, 0 and the decrement is called
                    // four times.
                    do
                    {
                        j = dbComTextLines.GetLineButtonClickCnt(i);
                        dbComTextLines.LineButtonClickCntDecOne(i);
                    } while (j != 0);
                }
            }

            //if alread open, click can close it
            if (dbComY1.IsOpen)
            {
                //Close the serial port, and change the button content
                BtnOpenCloseDbCom1.Text = "打开";
                // The button text is set before Close, so the label reads "打开" even if Close
                // fails.
                dbComY1.Close();
                {//set all controls enabled
                    // These are the same three controls that the open path disables, so the
                    // settings are editable again only while the port is closed.
                    comboBoxDbComBsp1.Enabled = true; comboBoxDbComName1.Enabled = true; checkBoxDispLocalDbCom1.Enabled = true;
                }

            }
            else
            {
                // The fields are read again here rather than trusted from the SelectedIndexChanged
                // handlers, because typed text does not raise those handlers.
                dbComY1Name = comboBoxDbComName1.Text.Trim();
                // Convert.ToInt32 throws a FormatException if the baud box holds anything other
                // than an integer, and the port is then left unopened.
                dbComY1Bps = Convert.ToInt32(comboBoxDbComBsp1.Text.Trim());
                // Parity, data bits and stop bits are fixed here, not taken from the UI.
                dbComY1Parity = "none";
                dbComY1DataBits = 8;
                dbComY1StopBits = 1;
                //Set the port's settings
                dbComY1.SetPortName(dbComY1Name);
                // All settings are applied before Open so that the port opens with them.
                dbComY1.SetPortBaudRate(dbComY1Bps);
                dbComY1.SetPortDataBits(dbComY1DataBits);
                // The comparison ignores case, and any unrecognised parity string falls back to
                // Parity.None.
                if (dbComY1Parity.ToLower() == "none") dbComY1.SetPortParityBits(System.IO.Ports.Parity.None);
                else if (dbComY1Parity.ToLower() == "odd") dbComY1.SetPortParityBits(System.IO.Ports.Parity.Odd);
                else if (dbComY1Parity.ToLower() == "even") dbComY1.SetPortParityBits(System.IO.Ports.Parity.Even);
                else dbComY1.SetPortParityBits(System.IO.Ports.Parity.None);
                // Any value other than 1 gives two stop bits.
                if (dbComY1StopBits == 1) dbComY1.SetPortStopBits(System.IO.Ports.StopBits.One);
                else dbComY1.SetPortStopBits(System.IO.Ports.StopBits.Two);

                // Open may leave the port closed instead of throwing, so IsOpen is checked
                // afterwards to choose the UI state.
                dbComY1.Open();
                // On success the settings controls are locked so they cannot change under an open
                // port, and the button offers "关闭".
                if (dbComY1.IsOpen)
                {
                    comboBoxDbComBsp1.Enabled = false;
                    checkBoxDispLocalDbCom1.Enabled = false;
                    comboBoxDbComName1.Enabled = false;
                    BtnOpenCloseDbCom1.Text = "关闭";
                }
                else
                {
                    // If opening failed, the controls stay editable and the button still offers
                    // "打开", so the user can change the settings and retry.
                    comboBoxDbComBsp1.Enabled = true;
                    comboBoxDbComName1.Enabled = true;
                    checkBoxDispLocalDbCom1.Enabled = true;
                    BtnOpenCloseDbCom1.Text = "打开";
                }//end if (dbComY1.IsOpen)

            }//end if (dbComY1.IsOpen) 

        }

        /// <summary>
        /// Rebuilds the port-name list for port 1. Items are cleared first so the two sources never
        /// mix.
        /// </summary>
        private void checkBoxDispLocalDbCom1_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxDbComName1.Items.Clear();
            // When unchecked, the list is fixed to COM1 through COM10 (i runs from 1 to 10) and
            // the first entry is selected.
            if (!checkBoxDispLocalDbCom1.Checked)
            {
                for (uint i = 1; i < 11; i++)
                {
                    comboBoxDbComName1.Items.Add("COM" + i.ToString());
                }
                // Setting SelectedIndex raises SelectedIndexChanged, which copies "COM1" into
                // dbComY1Name.
                comboBoxDbComName1.SelectedIndex = 0;
            }
            else
            {
                // When checked, filling the list is left entirely to DbComPageDispLocalComName1.
                DbComPageDispLocalComName1();
            }
        }

        /// <summary>
        /// Keeps dbComY1Name in step with the selection. The open handler reads the box again
        /// anyway.
        /// </summary>
        private void comboBoxDbComName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbComY1Name = comboBoxDbComName1.Text.Trim();
        }

        /// <summary>
        /// Throws a FormatException if the selected baud text is not an integer.
        /// </summary>
        private void comboBoxDbComBsp1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbComY1Bps = Convert.ToInt32(comboBoxDbComBsp1.Text.Trim());
        }

        /// <summary>
        /// Port 2 counterpart of BtnOpenCloseDbCom1_Click, with the same settings and the same UI
        /// locking.
        /// </summary>
        private void BtnOpenCloseDbCom2_Click(object sender, EventArgs e)
        {
            // Unlike port 1, the counters are drained here when dbComY1SendCmdLineFlag is false.
            if (!dbComY1SendCmdLineFlag)
            {
                for (ushort i = 0; i < 20; i++)
                {
                    uint j = 0;
                    // Same read-then-decrement loop as for port 1, run until a read returns zero.
                    do
                    {
                        j = dbComTextLines.GetLineButtonClickCnt(i);
                        dbComTextLines.LineButtonClickCntDecOne(i);
                    } while (j != 0);

                }
            }
            //if alread open, click can close it
            if (dbComY2.IsOpen)
            {
                //Close the serial port, and change the button content
                BtnOpenCloseDbCom2.Text = "打开";
                // As for port 1, the label is changed before the port is closed.
                dbComY2.Close();
                {//set all controls enabled
                    comboBoxDbComBsp2.Enabled = true; comboBoxDbComName2.Enabled = true; checkBoxDispLocalDbCom2.Enabled = true;
                }

            }
            else
            {
                // Convert.ToInt32 on the baud text throws if the text is not numeric.
                dbComY2Name = comboBoxDbComName2.Text.Trim();
                dbComY2Bps = Convert.ToInt32(comboBoxDbComBsp2.Text.Trim());
                dbComY2Parity = "none";
                dbComY2DataBits = 8;
                dbComY2StopBits = 1;
                //Set the port's settings
                dbComY2.SetPortName(dbComY2Name);
                dbComY2.SetPortBaudRate(dbComY2Bps);
                dbComY2.SetPortDataBits(dbComY2DataBits);
                // Parity is mapped without regard to case, and unknown strings fall back to None.
                if (dbComY2Parity.ToLower() == "none") dbComY2.SetPortParityBits(System.IO.Ports.Parity.None);
                else if (dbComY2Parity.ToLower() == "odd") dbComY2.SetPortParityBits(System.IO.Ports.Parity.Odd);
                else if (dbComY2Parity.ToLower() == "even") dbComY2.SetPortParityBits(System.IO.Ports.Parity.Even);
                else dbComY2.SetPortParityBits(System.IO.Ports.Parity.None);
                // A stop-bit value of 1 gives One, and anything else gives Two.
                if (dbComY2StopBits == 1) dbComY2.SetPortStopBits(System.IO.Ports.StopBits.One);
                else dbComY2.SetPortStopBits(System.IO.Ports.StopBits.Two);

                // IsOpen is checked after Open to decide whether the controls are locked or left
                // editable.
                dbComY2.Open();
                if (dbComY2.IsOpen)
                {
                    comboBoxDbComBsp2.Enabled = false;
                    checkBoxDispLocalDbCom2.Enabled = false;
                    comboBoxDbComName2.Enabled = false;
                    BtnOpenCloseDbCom2.Text = "关闭";
                }
                else
                {
                    // A failed open restores the editable state and the "打开" label.
                    comboBoxDbComBsp2.Enabled = true;
                    comboBoxDbComName2.Enabled = true;
                    checkBoxDispLocalDbCom2.Enabled = true;
                    BtnOpenCloseDbCom2.Text = "打开";
                }//end if (dbComY2.IsOpen)

            }//end if (dbComY2.IsOpen)
        }

        /// <summary>
        /// Same list rebuild as for port 1: fixed names COM1 to COM10 when unchecked, or
        /// DbComPageDispLocalComName2 when checked.
        /// </summary>
        private void checkBoxDispLocalDbCom2_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxDbComName2.Items.Clear();
            if (!checkBoxDispLocalDbCom2.Checked)
            {
                for (uint i = 1; i < 11; i++)
                {
                    comboBoxDbComName2.Items.Add("COM" + i.ToString());
                }
                // Selecting index 0 raises the name handler, which stores "COM1" in dbComY2Name.
                comboBoxDbComName2.SelectedIndex = 0;
            }
            else
            {
                DbComPageDispLocalComName2();
            }
        }

        /// <summary>
        /// Stores the trimmed selected name for port 2.
        /// </summary>
        private void comboBoxDbComName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dbComY2Name = comboBoxDbComName2.Text.Trim();
        }

        private void comboBoxDbComBsp2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Throws a FormatException if the baud text is not an integer.
            dbComY2Bps = Convert.ToInt32(comboBoxDbComBsp2.Text.Trim());
        }


        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Sets the receive display mode on the port object itself, so the change takes effect
        /// while the port is open.
        /// </summary>
        private void dbComY1RxDispHexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dbComY1RxDispHexCheckBox.Checked) dbComY1.IsHexMode = true;
            else dbComY1.IsHexMode = false;
        }

        /// <summary>
        /// Resets both counters on the port object, then shows the new zero values read back from
        /// it.
        /// </summary>
        private void dbComY1BtnClearRxTxCnt_Click(object sender, EventArgs e)
        {
            dbComY1.RxCounterVal = 0;
            dbComY1.TxCounterVal = 0;
            dbComY1TxCntTextBox.Text = dbComY1.TxCounterVal.ToString();
            dbComY1RxCntTextBox.Text = dbComY1.RxCounterVal.ToString();
        }

        /// <summary>
        /// Only records the choice; it is read when dbComY2SendBtn_Click's port 1 counterpart
        /// sends.
        /// </summary>
        private void dbComY1TxDispHexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dbComY1TxDispHexCheckBox.Checked) dbComY1HexSendFlag = true;
            else dbComY1HexSendFlag = false;
        }

        /// <summary>
        /// Sends the trimmed text box content, as hex or as plain text depending on
        /// dbComY1HexSendFlag. If the port is closed, it shows a prompt and sends nothing.
        /// </summary>
        private void dbComY1SendBtn_Click(object sender, EventArgs e)
        {
            if (dbComY1.IsOpen)
            {
                // Trim removes leading and trailing whitespace, including line breaks, before
                // sending.
                string sendStr = dbComY1SendRichTextBox.Text.Trim();

                if (dbComY1HexSendFlag)
                {
                    dbComY1.Send(true, sendStr);
                }
                else
                {
                    dbComY1.Send(false, sendStr);
                }
                // The transmit count is read back after Send, so the box shows the port object's
                // own running total.
                dbComY1TxCntTextBox.Text = dbComY1.TxCounterVal.ToString();
            }
            else
            {
                MessageBox.Show("请先打开串口", "提示");
            }
        }

        private void dbComY1RxClearBtn_Click(object sender, EventArgs e)
        {
            dbComY1RxRichTextBox.Text = "";
        }

        private void SetDbComY2CmdLineDispDataToUI(UserCmdLineSets userCmdLineSet)
        {
            uint lineIndex = 0;
            string linName = "";
            string linFeatureString = "";
            string linDataString = "";
            string useFrameCtlWord = "";

            string strUseFrameLenBytes = "";
            string strUseFrameHead = "";
            string strUseFrameEnd = "";

            string strUseFrameFillHead = "";
            string strUseFrameFillEnd = "";

            string strWorkInCtlMode = "";
            //将命令行页面及与帧控制有关的数据 送给相关控件
            userCmdLineSet.GetFrameCtlWord(ref useFrameCtlWord, ref strUseFrameLenBytes, ref strUseFrameHead, ref strUseFrameEnd);
            // The values come back through ref strings that start as "", so a field the set leaves
            // untouched stays empty.
            userCmdLineSet.GetFrameFillWord(ref strUseFrameFillHead, ref strUseFrameFillEnd);
            // The mode is "yes" ignoring case and surrounding spaces; any other value turns it
            // off.
            strWorkInCtlMode = userCmdLineSet.GetUseFillFrameEndOnly();
            if (strWorkInCtlMode.Trim().ToLower() == "yes")
            {
                dbComY2UseOnlyFillFrameEndcheckBox.Checked = true;
                dbComY2FrameCtlOnlyFillEndFlag = true;
            }
            else
            {
                dbComY2UseOnlyFillFrameEndcheckBox.Checked = false;
                dbComY2FrameCtlOnlyFillEndFlag = false;
            }
            // The text boxes are filled before the byte fields are parsed, because the parsing
            // below reads head and end from these boxes.
            dbComY2FrameHeadTextBox.Text = strUseFrameHead.Trim();
            dbComY2FrameHeadFilltextBox.Text = strUseFrameFillHead.Trim();
            dbComY2FrameEndTextBox.Text = strUseFrameEnd.Trim();
            // The end fill is lower-cased both here and in dbComY2strFrameEndFill, but the head
            // fill keeps its case.
            dbComY2FreamEndFilltextBox.Text = strUseFrameFillEnd.Trim().ToLower();
            // The radio buttons are set separately. A length value other than "1" or "2" leaves
            // both unchecked.
            if (strUseFrameLenBytes.Trim() == "1") dbComY2FrameLenUse1ByteRadioButton.Checked = true;
            else dbComY2FrameLenUse1ByteRadioButton.Checked = false;
            if (strUseFrameLenBytes.Trim() == "2") dbComY2FrameLenUse2ByteRadioButton.Checked = true;
            else dbComY2FrameLenUse2ByteRadioButton.Checked = false;

            // Puts the raw page name in the label without the "请设置页名称" fallback that
            // dbComY2DispCurrentPageName uses.
            dbComY2CmdLinePageNamelabel.Text = userCmdLineSet.GetPageName();

            /// get the ctl frame cmdline 
            // An empty stored head, end or length keeps the value in use.
            if (dbComY2FrameHeadTextBox.Text.Trim() != "")
                dbComY2bFrameHead = Convert.ToByte(dbComY2FrameHeadTextBox.Text.Trim(), 16);
            // Parsed as hex, so "AA" gives 170. Text that is not hex, or is larger than FF, makes
            // Convert.ToByte throw.
            if (dbComY2FrameEndTextBox.Text.Trim() != "")
                dbComY2bFrameEnd = Convert.ToByte(dbComY2FrameEndTextBox.Text.Trim(), 16);
            // The length is parsed as decimal, so "2" gives 2.
            if (strUseFrameLenBytes.Trim() != "")
                dbComY2bFrameLenUseBytes = Convert.ToByte(strUseFrameLenBytes.Trim());
            // The length is clamped to the range 1 to 2: "3" becomes 2 and "0" becomes 1. A value
            // kept from before is clamped as well.
            if (dbComY2bFrameLenUseBytes > 2) dbComY2bFrameLenUseBytes = 2;
            if (dbComY2bFrameLenUseBytes < 1) dbComY2bFrameLenUseBytes = 1;

            // The fill strings are stored as text and are not parsed here.
            dbComY2strFrameHeadFill = strUseFrameFillHead.Trim();
            dbComY2strFrameEndFill = strUseFrameFillEnd.Trim().ToLower();

            /// get the cmdline which display in UC_TextLines.cs
            for (ushort i = 1; i < 21; i++)
            {
                // Set line numbers 1 to 20 map to display rows 0 to 19 through lineIndex.
                userCmdLineSet.GetCmdLine(i, ref linFeatureString, ref linName, ref linDataString);

                // Each row gets its name, value and feature string from the same GetCmdLine call.
                dbComTextLines.SetLinesName(lineIndex, linName);
                dbComTextLines.SetLinesVal(lineIndex, linDataString);
                dbComTextLines.SetLineFeature(lineIndex, linFeatureString);
                // lineIndex stays one behind i for the whole loop.
                lineIndex++;
            }

            /// apply the cmdline frame ctl data
            if (useFrameCtlWord.Trim().ToLower() == "yes")
            {
                dbComY2UseFrameCtlCheckBox.Checked = true;
                dbComY2FrameCtlUseFlag = true;
            }
            else
            {
                dbComY2UseFrameCtlCheckBox.Checked = false;
                dbComY2FrameCtlUseFlag = false;
            }
        }

        /// <summary>
        /// Overload for a single page: it refreshes only the 20 command-line rows and leaves the
        /// frame settings unchanged.
        /// </summary>
        private void SetDbComY2CmdLineDispDataToUI(UserCmdLine OnePageCmdLine)
        {
            uint lineIndex = 0;
            string linName = "";
            string linFeatureString = "";
            string linDataString = "";

            // Page line numbers 1 to 20 are shown in rows 0 to 19.
            for (ushort i = 1; i < 21; i++)
            {
                OnePageCmdLine.GetCmdLine(i, ref linFeatureString, ref linName, ref linDataString);

                dbComTextLines.SetLinesName(lineIndex, linName);
                dbComTextLines.SetLinesVal(lineIndex, linDataString);
                dbComTextLines.SetLineFeature(lineIndex, linFeatureString);
                lineIndex++;
            }
        }

        /// <summary>
        /// Formats the page indicator. A total of 3 and a current page of 2 give "共3页/第2页".
        /// </summary>
        private void dbComPageDispTotalPageCurrentPageNumber(uint TotalPageNum, uint CurrentPageNum)
        {
            dbComY2CmdLinePageNumlabel.Text = "共" + TotalPageNum.ToString() + "页/第" + CurrentPageNum.ToString() + "页";
        }

        /// <summary>
        /// An empty or blank name shows "请设置页名称" instead of the name.
        /// </summary>
        private void dbComY2DispCurrentPageName(string name)
        {
            string NameTrim = name.Trim();

            if (NameTrim != "") dbComY2CmdLinePageNamelabel.Text = NameTrim;
            else dbComY2CmdLinePageNamelabel.Text = "请设置页名称";
        }

        /// <summary>
        /// Copies the frame settings from the port 2 controls into the working fields. It is called
        /// when either frame checkbox is ticked.
        /// </summary>
        private void SetDbComY2FrameCtlWorkFromUI()
        {
            string textStr = "";
            /// set the frame ctl work para
            textStr = dbComY2FrameHeadTextBox.Text.Trim();
            // An empty head box keeps the previous dbComY2bFrameHead. Non-empty text is parsed as
            // hex, and Convert.ToByte throws on text that is not hex or is larger than FF.
            if (textStr != "") dbComY2bFrameHead = Convert.ToByte(textStr, 16);

            textStr = dbComY2FrameEndTextBox.Text.Trim();
            // The end byte follows the same rule: empty keeps the old value, and any other text is
            // parsed as hex.
            if (textStr != "") dbComY2bFrameEnd = Convert.ToByte(textStr, 16);

            // If neither radio button is checked, the length defaults to 1, matching the lower
            // bound of the clamp in the loader.
            if (dbComY2FrameLenUse1ByteRadioButton.Checked) dbComY2bFrameLenUseBytes = 1;
            else if (dbComY2FrameLenUse2ByteRadioButton.Checked) dbComY2bFrameLenUseBytes = 2;
            else dbComY2bFrameLenUseBytes = 1;
            dbComY2strFrameHeadFill = dbComY2FrameHeadFilltextBox.Text.Trim();
            // Unlike the file loader, this path does not lower-case the end fill.
            dbComY2strFrameEndFill = dbComY2FreamEndFilltextBox.Text.Trim();

            // The resulting values are written to the console for inspection.
            Console.WriteLine("bFrameHead=" + dbComY2bFrameHead);
            Console.WriteLine("bFrameEnd=" + dbComY2bFrameEnd);
            Console.WriteLine("bFrameLenUseBytes=" + dbComY2bFrameLenUseBytes);
            Console.WriteLine("strFrameHeadFill=" + dbComY2strFrameHeadFill);
            Console.WriteLine("strFrameEndFill=" + dbComY2strFrameEndFill);
        }

        private void dbComY2RxDispHexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The hex receive display mode is stored on the port 2 object.
            if (dbComY2RxDispHexCheckBox.Checked) dbComY2.IsHexMode = true;
            else dbComY2.IsHexMode = false;
        }

        private void dbComY2BtnClearRxTxCnt_Click(object sender, EventArgs e)
        {
            // Zeroes the port 2 counters, then shows the values read back from the port object.
            dbComY2.RxCounterVal = 0;
            dbComY2.TxCounterVal = 0;
            dbComY2TxCntTextBox.Text = dbComY2.TxCounterVal.ToString();
            dbComY2RxCntTextBox.Text = dbComY2.RxCounterVal.ToString();
        }

        private void dbComY2TxDispHexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Records the hex-send choice that dbComY2SendBtn_Click reads.
            if (dbComY2TxDispHexCheckBox.Checked) dbComY2HexSendFlag = true;
            else dbComY2HexSendFlag = false;
        }

        /// <summary>
        /// Sends the trimmed text as hex or plain text when port 2 is open, and shows a prompt
        /// otherwise.
        /// </summary>
        private void dbComY2SendBtn_Click(object sender, EventArgs e)
        {
            if (dbComY2.IsOpen)
            {
                string sendStr = dbComY2SendRichTextBox.Text.Trim();

                if (dbComY2HexSendFlag)
                {
                    dbComY2.Send(true, sendStr);
                }
                else
                {
                    dbComY2.Send(false, sendStr);
                }
                // Shows the port object's running transmit total after the send.
                dbComY2TxCntTextBox.Text = dbComY2.TxCounterVal.ToString();
            }
            else
            {
                MessageBox.Show("请先打开串口", "提示");
            }
        }

        private void dbComY2RenewCmdLineFlieBtn_Click(object sender, EventArgs e)
        {
            // Refreshes the list of command-line files. What the two flags select is decided by
            // GetUseCmdLineFileList.
            GetUseCmdLineFileList(false, true);
        }

        /// <summary>
        /// Loads the chosen command-line file, shows its first page and resets paging to page 1.
        /// </summary>
        private void dbComY2ComboBoxFileList_SelectedIndexChanged(object sender, EventArgs e)
        {
            string actFileName = dbComY2ComboBoxFileList.Text.Trim();

            // The path is built by plain concatenation: CurrentDir + FileDir + name + FilePostfix.
            // Any separators must already be part of those parts.
            dbComY2CurrentUserCmdLineFilePath = CurrentDir + fileCtlCmdLine.FileDir + actFileName + fileCtlCmdLine.FilePostfix;
            Console.WriteLine(dbComY2CurrentUserCmdLineFilePath);
            dbComY2ProCmdLineFile.SetCmdLineFilePath(dbComY2CurrentUserCmdLineFilePath);
            // Page 1 is read as a full set, so its frame control settings are applied together
            // with its lines.
            dbComY2UserCmdLineSet = dbComY2ProCmdLineFile.GetCmdLineSet(1);
            SetDbComY2CmdLineDispDataToUI(dbComY2UserCmdLineSet);
            // The page count is cached here. The paging handlers rely on it and do not read the
            // file again for it.
            dbComY2CmdLinePageAmount = dbComY2UserCmdLineSet.GetToatlPageNumber();
            dbComY2CmdLinePageNumNow = 1;
            dbComPageDispTotalPageCurrentPageNumber(dbComY2CmdLinePageAmount, dbComY2CmdLinePageNumNow);

            string PageName = dbComY2UserCmdLineSet.GetPageName();
            dbComY2DispCurrentPageName(PageName);

            // On page 1 only forward navigation makes sense. With a single page, all four buttons
            // are disabled.
            if (dbComY2UserCmdLineSet.GetToatlPageNumber() > 1)
            {
                dbComY2CmdLineFirstPageBtn.Enabled = false;
                dbComY2CmdLinePrePageBtn.Enabled = false;
                dbComY2CmdLineNextPageBtn.Enabled = true;
                dbComY2CmdLineLastPageBtn.Enabled = true;
            }
            else
            {
                dbComY2CmdLineFirstPageBtn.Enabled = false;
                dbComY2CmdLinePrePageBtn.Enabled = false;
                dbComY2CmdLineNextPageBtn.Enabled = false;
                dbComY2CmdLineLastPageBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Ticking locks the frame settings and takes a snapshot of them into the working fields.
        /// Unticking unlocks them and clears the flag without changing the stored values.
        /// </summary>
        private void dbComY2UseFrameCtlCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dbComY2UseFrameCtlCheckBox.Checked)
            {
                //set unable to change
                dbComY2FrameHeadTextBox.Enabled = false;
                // The fill-end-only checkbox is locked too, so the two frame modes cannot both be
                // switched on from the UI.
                dbComY2FrameHeadFilltextBox.Enabled = false;
                dbComY2FrameEndTextBox.Enabled = false;
                dbComY2FreamEndFilltextBox.Enabled = false;
                dbComY2UseOnlyFillFrameEndcheckBox.Enabled = false;
                dbComY2FrameLenUse1ByteRadioButton.Enabled = false;
                dbComY2FrameLenUse2ByteRadioButton.Enabled = false;

                // The flag is set before the snapshot. Both reflect the moment of ticking, and
                // later edits stay impossible until the box is unticked.
                dbComY2FrameCtlUseFlag = true;
                ///get frame ctl word here
                SetDbComY2FrameCtlWorkFromUI();

            }
            else//display the value return
            {
                // Unlocking restores the same seven controls that were disabled above.
                dbComY2FrameHeadTextBox.Enabled = true;
                dbComY2FrameHeadFilltextBox.Enabled = true;
                dbComY2FrameEndTextBox.Enabled = true;
                dbComY2FreamEndFilltextBox.Enabled = true;
                dbComY2UseOnlyFillFrameEndcheckBox.Enabled = true;
                dbComY2FrameLenUse1ByteRadioButton.Enabled = true;
                dbComY2FrameLenUse2ByteRadioButton.Enabled = true;

                dbComY2FrameCtlUseFlag = false;
            }
        }

        /// <summary>
        /// Mirror of the frame control handler for fill-end-only mode. In this mode the frame
        /// control checkbox is the one locked.
        /// </summary>
        private void dbComY2UseOnlyFillFrameEndcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (dbComY2UseOnlyFillFrameEndcheckBox.Checked)
            {
                //set unable to change
                dbComY2FrameHeadTextBox.Enabled = false;
                // All frame fields are locked while this mode is on, so the snapshot taken below
                // stays in step with the UI.
                dbComY2FrameHeadFilltextBox.Enabled = false;
                dbComY2FrameEndTextBox.Enabled = false;
                dbComY2FreamEndFilltextBox.Enabled = false;
                dbComY2UseFrameCtlCheckBox.Enabled = false;
                dbComY2FrameLenUse1ByteRadioButton.Enabled = false;
                dbComY2FrameLenUse2ByteRadioButton.Enabled = false;

                // The flag is set, then the current UI values are copied into the working fields.
                dbComY2FrameCtlOnlyFillEndFlag = true;
                ///set frame ctl work here
                SetDbComY2FrameCtlWorkFromUI();

            }
            else//display the value return
            {
                // Unticking re-enables the frame fields and the other mode's checkbox.
                dbComY2FrameHeadTextBox.Enabled = true;
                dbComY2FrameHeadFilltextBox.Enabled = true;
                dbComY2FrameEndTextBox.Enabled = true;
                dbComY2FreamEndFilltextBox.Enabled = true;
                dbComY2UseFrameCtlCheckBox.Enabled = true;
                dbComY2FrameLenUse1ByteRadioButton.Enabled = true;
                dbComY2FrameLenUse2ByteRadioButton.Enabled = true;

                dbComY2FrameCtlOnlyFillEndFlag = false;
            }
        }

        private void dbComY2FrameLenUse1ByteRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dbComY2FrameLenUse2ByteRadioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to page 1, fetches it from the loaded file and refreshes the name and the rows.
        /// </summary>
        private void dbComY2CmdLineFirstPageBtn_Click(object sender, EventArgs e)
        {
            // This instance is replaced by the GetCmdLinePage result below.
            UserCmdLine onePageCmdLine = new UserCmdLine();

            dbComY2CmdLinePageNumNow = 1;

            // On page 1 only Next and Last stay enabled, even when the file has one page.
            dbComY2CmdLineFirstPageBtn.Enabled = false;
            dbComY2CmdLinePrePageBtn.Enabled = false;
            dbComY2CmdLineNextPageBtn.Enabled = true;
            dbComY2CmdLineLastPageBtn.Enabled = true;
            dbComPageDispTotalPageCurrentPageNumber(dbComY2CmdLinePageAmount, dbComY2CmdLinePageNumNow);
            // Only the page's lines are applied; the frame settings loaded from page 1 stay as
            // they are.
            onePageCmdLine = dbComY2ProCmdLineFile.GetCmdLinePage(dbComY2CmdLinePageNumNow);
            string PageName = onePageCmdLine.GetPageName();
            dbComY2DispCurrentPageName(PageName);
            SetDbComY2CmdLineDispDataToUI(onePageCmdLine);
        }

        /// <summary>
        /// Steps back one page without going below 1, then updates the buttons and shows that page.
        /// </summary>
        private void dbComY2CmdLinePrePageBtn_Click(object sender, EventArgs e)
        {
            UserCmdLine onePageCmdLine = new UserCmdLine();

            // The page number is 1-based, so at page 1 it stays 1.
            if (dbComY2CmdLinePageNumNow > 1) dbComY2CmdLinePageNumNow--;

            dbComPageDispTotalPageCurrentPageNumber(dbComY2CmdLinePageAmount, dbComY2CmdLinePageNumNow);
            // Reaching page 1 disables First and Prev; on any other page all four buttons are
            // enabled.
            if (dbComY2CmdLinePageNumNow == 1)
            {
                dbComY2CmdLineFirstPageBtn.Enabled = false;
                dbComY2CmdLinePrePageBtn.Enabled = false;
                dbComY2CmdLineNextPageBtn.Enabled = true;
                dbComY2CmdLineLastPageBtn.Enabled = true;
            }
            else
            {
                dbComY2CmdLineFirstPageBtn.Enabled = true;
                dbComY2CmdLinePrePageBtn.Enabled = true;
                dbComY2CmdLineNextPageBtn.Enabled = true;
                dbComY2CmdLineLastPageBtn.Enabled = true;
            }
            // The page is fetched after the buttons are updated, using the new page number.
            onePageCmdLine = dbComY2ProCmdLineFile.GetCmdLinePage(dbComY2CmdLinePageNumNow);
            string PageName = onePageCmdLine.GetPageName();
            dbComY2DispCurrentPageName(PageName);
            SetDbComY2CmdLineDispDataToUI(onePageCmdLine);
        }

        /// <summary>
        /// Steps forward one page without passing the cached page count, then updates the buttons
        /// and shows that page.
        /// </summary>
        private void dbComY2CmdLineNextPageBtn_Click(object sender, EventArgs e)
        {
            UserCmdLine onePageCmdLine = new UserCmdLine();

            // With a page count of 3 and the current page 2, the page becomes 3. At 3 it stays 3.
            if (dbComY2CmdLinePageNumNow < dbComY2CmdLinePageAmount) dbComY2CmdLinePageNumNow++;

            dbComPageDispTotalPageCurrentPageNumber(dbComY2CmdLinePageAmount, dbComY2CmdLinePageNumNow);
            // Reaching the last page disables Next and Last. For example, with 3 pages, moving
            // from 2 to 3 disables them.
            if (dbComY2CmdLinePageNumNow == dbComY2CmdLinePageAmount)
            {
                dbComY2CmdLineFirstPageBtn.Enabled = true;
                dbComY2CmdLinePrePageBtn.Enabled = true;
                dbComY2CmdLineNextPageBtn.Enabled = false;
                dbComY2CmdLineLastPageBtn.Enabled = false;
            }
            else
            {
                dbComY2CmdLineFirstPageBtn.Enabled = true;
                dbComY2CmdLinePrePageBtn.Enabled = true;
                dbComY2CmdLineNextPageBtn.Enabled = true;
                dbComY2CmdLineLastPageBtn.Enabled = true;
            }

            // The page is fetched with the updated number.
            onePageCmdLine = dbComY2ProCmdLineFile.GetCmdLinePage(dbComY2CmdLinePageNumNow);
            string PageName = onePageCmdLine.GetPageName();
            dbComY2DispCurrentPageName(PageName);
            SetDbComY2CmdLineDispDataToUI(onePageCmdLine);
        }

        /// <summary>
        /// Jumps to the cached last page and shows it.
        /// </summary>
        private void dbComY2CmdLineLastPageBtn_Click(object sender, EventArgs e)
        {
            UserCmdLine onePageCmdLine = new UserCmdLine();

            // The page count cached when the file was chosen decides which page counts as last.
            dbComY2CmdLinePageNumNow = dbComY2CmdLinePageAmount;

            dbComPageDispTotalPageCurrentPageNumber(dbComY2CmdLinePageAmount, dbComY2CmdLinePageNumNow);

            // On the last page only First and Prev stay enabled.
            dbComY2CmdLineFirstPageBtn.Enabled = true;
            dbComY2CmdLinePrePageBtn.Enabled = true;
            dbComY2CmdLineNextPageBtn.Enabled = false;
            dbComY2CmdLineLastPageBtn.Enabled = false;

            onePageCmdLine = dbComY2ProCmdLineFile.GetCmdLinePage(dbComY2CmdLinePageNumNow);
            string PageName = onePageCmdLine.GetPageName();
            dbComY2DispCurrentPageName(PageName);
            SetDbComY2CmdLineDispDataToUI(onePageCmdLine);
        }

        /// <summary>
        /// Clears only the receive display; the counters are left as they are.
        /// </summary>
        private void dbComY2RxClearBtn_Click(object sender, EventArgs e)
        {
            dbComY2RxRichTextBox.Text = "";
        }

        /// <summary>
        /// Resets all 20 command-line button counters, then records whether command lines are sent
        /// on port 1.
        /// </summary>
        private void dbComY1TxCmdlineCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            //清空所有cmdline按键poll中的count值
            for (ushort i = 0; i < 20; i++)
            {
                uint j = 0;
                // The same drain loop as in the open/close handlers: read, decrement, stop after a
                // read of zero.
                do
                {
                    j = dbComTextLines.GetLineButtonClickCnt(i);
                    dbComTextLines.LineButtonClickCntDecOne(i);
                } while (j != 0);

            }
            // The flag changes only after the counters are cleared, so clicks counted under the
            // old mode are dropped.
            if (dbComY1TxCmdlineCheckBox.Checked) dbComY1SendCmdLineFlag = true;
            else dbComY1SendCmdLineFlag = false;
        }




        /// <summary>
        /// get the user net address file from github WebPage 
        /// </summary>
        /// <param name="url">the address of the file </param>
        private void GetUserNetAddressFileFromGitHub(string url)
        {
            // Navigate only starts loading the page; it returns before any content arrives.
            UserNetAddressWebBrowser.Navigate(url);
        }

        /// <summary>
        /// 初始化网址名称和网址结构数组
        /// </summary>
        private void SetNetNameAddressInit()
        {
            // The three arrays are indexed 0 to 99. Clearing them to "" is what makes the
            // empty-name check in GotoNextUserNetAddress skip unused slots.
            for (int ii = 0; ii < NetSupportAmount; ii++)
            {
                // Each of the three arrays is cleared at the same index, so a slot always holds
                // either a full entry or three empty strings.
                NetName[ii] = "";
                NetAddr[ii] = "";
                NetDescribtion[ii] = "";
            }
        }

        /// <summary>
        /// 将网址名称和网址地址和网址说明写入数组
        /// </summary>
        /// <param name="index">the buff index</param>
        /// <param name="name">the name of the net</param>
        /// <param name="address">the address of the net</param>
        /// <param name="Describtion">the Describtion of the net</param>
        private void SetNetNameAddress(int index, string name, string address, string Describtion)
        {
            // An index past the end is clamped to the last slot, so extra entries overwrite slot
            // NetSupportAmount−1. A negative index is not clamped.
            if (index >= NetSupportAmount) index = NetSupportAmount - 1;

            // The three arrays are written at the same index, so name, address and description
            // stay paired.
            NetName[index] = name;
            NetAddr[index] = address;
            NetDescribtion[index] = Describtion;
        }

        /// <summary>
        /// 将网址名称和网址地址和网址说明从数组除提出来
        /// </summary>
        /// <param name="index">the buff index</param>
        /// <param name="name">the name of the net</param>
        /// <param name="address">the address of the net</param>
        /// <param name="Describtion">the Describtion of the net</param>
        private void GetNetNameAddress(int index, out string name, out string address, out string Describtion)
        {
            // Uses the same clamp as the setter, so reads past the end return the last slot.
            if (index >= NetSupportAmount) index = NetSupportAmount - 1;

            // Returns whatever the slot holds, which is "" for slots cleared by
            // SetNetNameAddressInit.
            name = NetName[index];
            address = NetAddr[index];
            Describtion = NetDescribtion[index];
        }

        /// <summary>
        /// decode the file text from get file from webbrowser 
        /// </summary>
        /// <param name="fileText">the text get bye web info</param>
        /// <returns>return the user net name and net ip address are decoded or not</returns>
        private bool decodeUserNetNameAndNetAddressFromFile(string fileText)
        {
            // Returns true whenever a "<BODY>" tag is found after position 0, even if no entry is
            // parsed. It returns false otherwise.
            bool flag = false;
            ///get the body remove the info before the <BODY>
            int index = fileText.IndexOf("<BODY>");
            // IndexOf is case-sensitive and returns -1 when the tag is missing. The check index >
            // 0 also rejects a tag at position 0.
            if ((index < fileText.Length) && (index > 0))
            {
                // Drops everything before "<BODY>", then strips the listed upper-case tags.
                string str1 = fileText.Remove(0, index);
                //decode begin
                str1 = str1.Replace("<BODY>", "");
                str1 = str1.Replace("<PRE>", "");
                str1 = str1.Replace("</BODY>", "");
                str1 = str1.Replace("</PRE>", "");
                str1 = str1.Replace("</HTML>", "");
                // Splitting on CR, LF, tab and space means an entry cannot contain any of these
                // characters, because each token is parsed as a whole entry.
                string[] lineStrings = str1.Split('\r', '\n', '\t', ' '); ;//as the string "\r\n\t 123",return 2 the lineStrings is {"","123"}

                // Entries are always written from slot 0, replacing earlier results slot by slot.
                int NetAddrIndex = 0;
                flag = true;
                // Split always returns at least one element, so this check passes whenever the
                // body was found.
                if (lineStrings.Length > 0)
                {
                    foreach (string longString in lineStrings)
                    {
                        // Blank tokens from consecutive separators are skipped.
                        if (longString.Trim() != "")
                        {
                            // A token such as "a=N=b=U=D" splits into five parts. Parts 1, 3 and 4
                            // (N, U, D) become the name, address and description, and parts 0 and
                            // 2 are ignored.
                            string[] Netstings = longString.Split('=');
                            // Tokens with fewer than five '=' parts are logged but not stored.
                            if (Netstings.Length >= 5)
                            {
                                SetNetNameAddress(NetAddrIndex, Netstings[1], Netstings[3], Netstings[4]);
                                // NetAddressAmount is not reset here, so across repeated calls it
                                // keeps growing while the slots are refilled from 0.
                                NetAddressAmount++;
                                NetAddrIndex++;
                            }
                            Console.WriteLine(longString);
                        }
                    }
                    // Logs the running total and the number of entries stored in this call.
                    Console.WriteLine("NetAddressAmount=" + NetAddressAmount + "NetIndex=" + NetAddrIndex);
                    NetAddrIndex = 0;
                }
            }
            return flag;
        }


        /// <summary>
        /// 连接浏览器打开指定网址的网页
        /// </summary>
        /// <param name="DestUrl">the address to open</param>
        private void ConnectUserDestNet(string DestUrl)
        {
            // An empty URL does nothing.
            if (DestUrl != "")
            {
                //打开注册表
                Microsoft.Win32.RegistryKey RK = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("http\\shell\\open\\command\\");
                string FullPath; //提取字符串FullPath
                // GetValue("") returns the key's default (unnamed) value.
                FullPath = RK.GetValue("").ToString();
                RK.Close();
                //修理字符串
                String BrowserPath;
                // Drops the first character and the last nine, keeping Length−10 characters. A
                // 30-character value keeps characters 1 to 20.
                BrowserPath = FullPath.Substring(1, FullPath.Length - 10);
                //打开浏览器跳转网址
                try
                {
                    // Starts the extracted program with the URL as its only argument.
                    System.Diagnostics.Process.Start(BrowserPath, DestUrl);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // If the start fails with a Win32Exception, it shows a message, then tries
                    // iexplore.exe with the same URL.
                    MessageBox.Show("打开连接失败，请复制连接到浏览器打开", "提示");
                    System.Diagnostics.Process.Start("iexplore.exe", DestUrl);
                }

            }
        }

        /// <summary>
        /// 指向下一个网址同时，显示下一个网址的名字
        /// </summary>
        private void GotoNextUserNetAddress()
        {
            // Shows the entry at NetIndex, if its name is non-empty, then advances NetIndex with
            // wrap-around.
            string name, addr, describ;
            ///先获取管理的网址信息 私有变量linkLabelUserNetAddress 和 LabelUserNetDescirb
            ///两个变量的改变 会由set方法 实现对应按钮的变化
            GetNetNameAddress(NetIndex, out name, out addr, out describ);
            // Empty slots leave the shown address and description unchanged.
            if (name != "")
            {
                linkLabelUserNetAddress = addr;
                LabelUserNetDescirb = describ;
            }
            // The index advances even when the slot was empty.
            NetIndex++;
            //网址的名称和对应的网址地址及网址的功能描述，当前索引指向的网址传递出去后
            //将索引指向下一个网址
            if (NetIndex >= NetAddressAmount) NetIndex = 0;

        }

        /// <summary>
        /// 连接用户包含在163网盘中的网址
        /// </summary>
        private void linkLabelUserNet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the address last stored by GotoNextUserNetAddress.
            ConnectUserDestNet(linkLabelUserNetAddress);            //连接用户网址
        }

        /// <summary>
        /// 用户取消在优质网址的 label 上刷新显示的内容
        /// </summary>
        private void linkLabelUserNet_MouseHover(object sender, EventArgs e)
        {
            // Clears the flag that allows the next address to be shown; leaving the control sets
            // it again.
            DispNextNetAddressFlag = false;
        }

        private void linkLabelUserNet_MouseLeave(object sender, EventArgs e)
        {
            // Sets the flag again once the pointer leaves the link label.
            DispNextNetAddressFlag = true;
        }

        /// <summary>
        /// 当鼠标指针停留在网址描述的 text box 时 取消切换动态网址表
        /// </summary>
        private void textBoxNetDescribe_MouseHover(object sender, EventArgs e)
        {
            // The description box clears the same flag as the link label.
            DispNextNetAddressFlag = false;
        }

        private void textBoxNetDescribe_MouseLeave(object sender, EventArgs e)
        {
            // Sets the flag again when the pointer leaves the description box.
            DispNextNetAddressFlag = true;
        }
        /// <summary>
        /// 用户双击 描述文本框时 将文本添加到驱动1显示区中去
        /// </summary>
        private void textBoxNetDescribe_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Appends the description and a CRLF, keeping what is already in richTextBoxSend1.
            richTextBoxSend1.Text += textBoxNetDescribe.Text + "\r\n";
        }


        /// <summary>
        /// get the version number infomation from the file in the specified address
        /// </summary>
        /// <param name="url">the address of the version file</param>
        private void GetVersionInfoFromGitHub(string url)
        {
            // Like the link fetch, Navigate returns before the version file content is available.
            VersionWebBrowser.Navigate(url);
        }

        /// <summary>
        /// get the version number from the read file
        /// </summary>
        /// <param name="fileText">the context for show</param>
        private string[] decodeRemoteVersionInfoFromNetFile(string fileText)
        {
            // Returns null when "<BODY>" is missing or at position 0. Otherwise it returns the
            // brace groups, compacted to the front of the array.
            int index = fileText.IndexOf("<BODY>");
            if ((index < fileText.Length) && (index > 0))
            {
                string str1 = fileText.Remove(0, index);
                //decode begin
                str1 = str1.Replace("<BODY>", "");
                str1 = str1.Replace("<PRE>", "");
                str1 = str1.Replace("</BODY>", "");
                str1 = str1.Replace("</PRE>", "");
                str1 = str1.Replace("</HTML>", "");
                // Splits on whitespace, and the non-empty tokens are then joined with no
                // separator, so all whitespace in the body is removed.
                string[] lineStrings = str1.Split('\r', '\n', '\t', ' ');

                string LoaderString = "";
                foreach (string longString in lineStrings)
                {
                    if (longString.Trim() != "")
                    {
                        LoaderString += longString;
                    }
                }

                // Braces mark the groups. "{A}{B}" splits into "", "A", "", "B", "", which gives
                // VersionOut of A, B and three nulls, with VersionAmout 2.
                string[] versionInfoString = LoaderString.Split('{', '}', ' ');

                // The array is as long as the split result, so the slots after VersionAmout stay
                // null.
                string[] VersionOut = new string[versionInfoString.Length];

                // VersionAmout is set here and read later by GetRemoteVersionsInfo, so that method
                // must call this one first.
                VersionAmout = 0;
                foreach (string LoongVersion in versionInfoString)
                {
                    if (LoongVersion != null)
                    {
                        if (LoongVersion != "")
                        {
                            VersionOut[VersionAmout++] = LoongVersion;
                            Console.WriteLine(LoongVersion);
                        }
                    }
                }

                // Requires the split to yield at least two elements; with one, VersionOut[1]
                // throws IndexOutOfRangeException.
                RemoteGoodNewContent = VersionOut[0];
                RemoteLastVersionContent = VersionOut[1];

                return VersionOut;
            }
            else return null;
        }

        /// <summary>
        /// 从输入的VERSION的各种情况版本的数据中，将相关版本信息提出来
        /// </summary>
        /// <param name="verString">版本说明文件的文件内容</param>
        private string[] decodeRemoteVersionInfoDetial(string verString)
        {
            // Brackets and spaces separate the fields, so "[v2][fix]" gives "v2" and "fix".
            string[] strs = verString.Split('[', ']', ' ');
            // Non-empty parts are packed to the front, and the unused trailing slots stay null.
            string[] temp = new string[strs.Length];
            int VAmount = 0;
            foreach (string str in strs)
            {
                if (str != null)
                {
                    if (str != "")
                        temp[VAmount++] = str;
                }
            }
            // Callers skip the null and empty slots at the end of the array.
            return temp;
        }

        /// <summary>
        /// 返回当前面板的远程 软件文件类型版本信息
        /// </summary>
        private string GetRemoteVersionsInfo(string WebVersionText)
        {
            // Builds the display text: each version group becomes a block of its fields, one per
            // line, between two dashed lines. An empty string is returned when the body is not
            // found.
            string versionText = "";
            string[] verStrings = decodeRemoteVersionInfoFromNetFile(WebVersionText);
            if (verStrings != null)
            {
                // Uses VersionAmout from the decode call on the line above, so only the filled
                // slots are visited.
                for (int ii = 0; ii < VersionAmout; ii++)
                {
                    string verInfo = verStrings[ii];
                    string[] strVer = decodeRemoteVersionInfoDetial(verInfo);
                    versionText += "----------------------------\r\n";
                    // Null slots from the detail array are skipped, so each block lists only real
                    // fields.
                    foreach (string str in strVer)
                    {
                        if (str != null)
                        {
                            if (str != "")
                            {
                                versionText += str + "\r\n";
                            }
                        }
                    }
                    versionText += "----------------------------\r\n";
                }
            }
            return versionText;
        }
    }
}
