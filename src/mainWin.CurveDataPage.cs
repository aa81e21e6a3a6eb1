/*
 * Backs the curve-data tab of the main form. Checkbox handlers copy chart display options to the
 * chart and to the chart configuration dictionary as "Yes"/"No". A generator builds random test
 * frames (head, length, counter, 20 samples, end), prints them as hex lines into the input box and
 * can be stopped between lines through a shared enable flag. The generate and stop buttons share
 * that flag. Save handlers write the input or output text box lines to a chosen file, and two
 * checkboxes lock or unlock the related buttons while the live-display flags are on.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using WFControlLib;
using ComXYZ;

namespace TestTools
{
    //====================================================================

    public partial class mainWin : Form
    {
        /// <summary>
        /// Static, so the values are shared by every mainWin instance, and both start as null.
        /// </summary>
        private static Process pCmdLineEditor = null;
        private static Process pCurveComEditor = null;

        private delegate void ComrichTextBoxAddText(string text);
        private delegate void dbComY1RichTextBoxAddText(string text);
        private delegate void dbComY2DispComY1TxRxCounter();
        private delegate void dbComY2RichTextBoxAddText(string text);
        private delegate void mainDispComY1TxRxCounter();

        //----------------------------------------
        private void checkBoxDispDataVal_CheckedChanged(object sender, EventArgs e)
        {
            // Until the flag is set, a change to this box updates neither the chart nor the
            // dictionary, so the stored setting is left untouched.
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                // The chart and the dictionary entry are always updated together, so the stored
                // setting matches what is shown.
                viewX1Chart1.DisplayDataValue = checkBoxDispDataVal.Checked;

                if (checkBoxDispDataVal.Checked == true)
                    ChartCfgFileDictionary["DisplayDataValue"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayDataValue"] = "No";
            }
        }

        private void checkBoxDispDataMaker_CheckedChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the data-value box: the chart property is set and the
            // dictionary entry is written as "Yes" or "No".
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayDataMaker = checkBoxDispDataMaker.Checked;

                if (checkBoxDispDataMaker.Checked == true)
                    ChartCfgFileDictionary["DisplayDataMaker"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayDataMaker"] = "No";
            }
        }

        private void checkBoxDispScrollBar_CheckedChanged(object sender, EventArgs e)
        {
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayScrollBar = checkBoxDispScrollBar.Checked;

                // The dictionary key is spelled "DisplayScollbar", and any code that reads this
                // setting must use that exact key.
                if (checkBoxDispScrollBar.Checked == true)
                    ChartCfgFileDictionary["DisplayScollbar"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayScollbar"] = "No";
            }
        }

        private void checkBoxDispGridX_CheckedChanged(object sender, EventArgs e)
        {
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayGridX = checkBoxDispGridX.Checked;

                if (checkBoxDispGridX.Checked == true)
                    ChartCfgFileDictionary["DisplayGridX"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayGridX"] = "No";
            }
        }

        private void checkBoxDispGridY_CheckedChanged(object sender, EventArgs e)
        {
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayGridY = checkBoxDispGridY.Checked;

                if (checkBoxDispGridY.Checked == true)
                    ChartCfgFileDictionary["DisplayGridY"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayGridY"] = "No";
            }
        }

        private void checkBoxDispGridX2_CheckedChanged(object sender, EventArgs e)
        {
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayGridX2 = checkBoxDispGridX2.Checked;

                if (checkBoxDispGridX2.Checked == true)
                    ChartCfgFileDictionary["DisplayGridX2"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayGridX2"] = "No";
            }
        }

        private void checkBoxDispGridY2_CheckedChanged(object sender, EventArgs e)
        {
            if (DecodeCfgFileToDictionaryFinishFlag)
            {
                viewX1Chart1.DisplayGridY2 = checkBoxDispGridY2.Checked;

                if (checkBoxDispGridY2.Checked == true)
                    ChartCfgFileDictionary["DisplayGridY2"] = "Yes";
                else
                    ChartCfgFileDictionary["DisplayGridY2"] = "No";
            }
        }

        private void textBoxFrameHead_TextChanged(object sender, EventArgs e)
        {

        }



        //--------------------------------------------------------

        private void GenerationTestDataInit()
        {
            // Both combo boxes start on their first entry, and Stop stays disabled until a
            // generation run enables it.
            comboBoxTestDataDirection.SelectedIndex = 0;
            comboBoxTestDateUseBytes.SelectedIndex = 0;

            btnStopGenerationTestData.Enabled = false;
        }


        /// <summary>
        /// The generator sets this to the line count, so the bar fills as lines are written.
        /// </summary>
        private void SetProgressBarGeneratinTestMaxValue(int maxVal)
        {
            this.progressBarGeneratinTest.Maximum = maxVal;
        }

        private void SetProgressBarGeneratinTestValue(int Val)
        {
            this.progressBarGeneratinTest.Value = Val;
        }


        private void btnComCurveInputData_Click(object sender, EventArgs e)
        {
            richTextBoxComCurveInputData.Text = "";
        }

        private void btnComCurveOutputData_Click(object sender, EventArgs e)
        {
            richTextBoxComCurveOutputData.Text = "";
        }


        private void GenerationTestFrameData()
        {
            bool UnsignedDataFlag = true;
            UInt16 TestDataLineAmount = 100;
            UInt16 i;
            Random R = new Random();
            byte j, j1;
            byte FrameCounter = 0;
            byte FrameLength = 44;
            byte FrameHead = 0x55;
            byte FrameEnd = 102;

            // The buffer is sized for the longer 44-byte frame and reused for every line. In
            // 1-byte mode only the first 24 entries are written and printed.
            byte[] FrameData = new byte[44];
            byte TestDataUseBytes = 1;

            string StrFrameHead;
            string StrFrameEnd;
            string StrLineAmount;

            StrFrameHead = textBoxTestDataFrameHead.Text.Trim();
            StrFrameEnd = textBoxTestDataFrameEnd.Text.Trim();
            StrLineAmount = textBoxTestDataLineAmount.Text.Trim();

            // Empty boxes fall back to head 55, end 66 and 200 lines. Head and end are read as hex
            // below, and the line count is read as decimal.
            if (StrFrameHead == "") StrFrameHead = "55";
            if (StrFrameEnd == "") StrFrameEnd = "66";
            if (StrLineAmount == "") StrLineAmount = "200";

            // Parsed as hex. Text that is not hex, or is above FF, throws and the run stops with
            // that exception; the click handler then unlocks the inputs.
            FrameHead = Convert.ToByte(StrFrameHead, 16);
            FrameEnd = Convert.ToByte(StrFrameEnd, 16);
            // The line count is decimal text, so "200" gives 200 lines and the loop index fits the
            // same 16-bit type.
            TestDataLineAmount = Convert.ToUInt16(StrLineAmount);

            // Only the text "双向" selects signed samples. Any other direction entry gives unsigned
            // ones.
            if (comboBoxTestDataDirection.Text == "双向")
            {
                UnsignedDataFlag = false;
            }
            else
            {
                UnsignedDataFlag = true;
            }

            TestDataUseBytes = Convert.ToByte(comboBoxTestDateUseBytes.Text.Trim());
            // 3 leading bytes (head, length, counter), 20 samples and 1 end byte: 3+20+1 = 24 in
            // 1-byte mode, and 3+40+1 = 44 when each sample takes two bytes. Any use-bytes value
            // other than 1 gives 44.
            if (TestDataUseBytes == 1) FrameLength = 24;
            else FrameLength = 44;

            FrameData[0] = FrameHead;   // 数据头
            FrameData[1] = FrameLength;   // 帧长

            // The value is cleared before the new maximum is set, so a smaller maximum never meets
            // a larger leftover value.
            SetProgressBarGeneratinTestValue(0);
            SetProgressBarGeneratinTestMaxValue(TestDataLineAmount);

            for (i = 0; i < TestDataLineAmount; i++)
            {
                // The flag is checked once per line, so a stop request takes effect only between
                // lines. This loop runs on the UI thread and lets it handle the Stop click after
                // each line.
                if (GenerationTestDataEnableFlag == false) break; 

                // The counter is a byte and wraps from 255 back to 0, so frames after the 256th
                // repeat counter values.
                FrameData[2] = FrameCounter++;  // 计数

                if (UnsignedDataFlag)
                {
                    if (TestDataUseBytes == 1)
                    {
                        for (j = 0; j < 20; j++)
                        {
                            byte test = (byte)R.Next(0, 255);

                            FrameData[j + 3] = test;
                        }
                    }
                    else
                    {
                        // Two-byte samples start right after the counter and fill entries 3 to 42,
                        // which leaves 43 for the end byte.
                        j1 = 3;

                        for (j = 0; j < 20; j++)
                        {
                            //------------
                            UInt16 test = (UInt16)R.Next(0, 65535);

                            // High byte first: a sample of 0x1234 is stored as 12 then 34.
                            FrameData[j1] = (byte)(test >> 8);
                            FrameData[j1 + 1] = (byte)(test & 0xff);
                            j1 += 2;
                        }
                    }
                }
                else
                {
                    if (TestDataUseBytes == 1)
                    {
                        for (j = 0; j < 20; j++)
                        {
                            sbyte test = (sbyte)R.Next(-128, 127);

                            // The cast keeps the two's-complement bits, so -1 is stored as FF and
                            // -128 as 80.
                            FrameData[j + 3] = (byte)test;
                        }
                    }
                    else
                    {
                        j1 = 3;
                        for (j = 0; j < 20; j++)
                        {
                            //------------
                            Int16 test = (Int16)R.Next(-32768, 32767);
                            // For -2 (0xFFFE) the shift gives -1, which the byte cast turns into
                            // FF, and the mask gives FE, so negative values are also stored high
                            // byte first.
                            FrameData[j1] = (byte)(test >> 8);
                            FrameData[j1 + 1] = (byte)(test & 0xff);
                            j1 += 2;
                        }
                    }
                }

                // The end byte goes at FrameLength-1, index 23 or 43, which overwrites nothing
                // written by the sample loops.
                FrameData[FrameLength - 1] = FrameEnd;   // 帧尾

                //数据写到 RichTextBox 中

                string Str1 = "";

                for ( j = 0; j < FrameLength; ++j)
                {
                    // Each byte becomes two upper-case hex digits and a space, so a head of 0x55
                    // prints as "55 ".
                    Str1 = Str1 + FrameData[j].ToString("X2")+ " ";
                }

                // The whole box text is read and rebuilt for each line, so every line costs more
                // as the box fills up.
                richTextBoxComCurveInputData.Text = richTextBoxComCurveInputData.Text + Str1 + "\r\n";

                //----  滚动条随终端内容一起滚动，始终指向文本最后一行 ---
                richTextBoxComCurveInputData.SelectionStart = richTextBoxComCurveInputData.Text.Length;
                richTextBoxComCurveInputData.ScrollToCaret();

                // The bar gets the zero-based index, so on a full run it ends one step short of
                // the maximum before the reset below.
                SetProgressBarGeneratinTestValue(i);
                // Handling pending messages here is what lets a Stop click clear the flag while
                // the loop is still running.
                Application.DoEvents();
            }

            // The flag is still true only if no stop arrived, which tells a finished run from a
            // stopped one. Only a finished run resets the bar.
            if (GenerationTestDataEnableFlag)
            {
                SetProgressBarGeneratinTestValue(0);
                MessageBox.Show("测试数据生成结束", "提示");
            }
            else
            {
                MessageBox.Show("终止生成测试数据", "提示");
            }         
        }

        private void btnGenerationTestData_Click(object sender, EventArgs e)
        {
            // The flag must be set before generating, because the loop leaves at once when it is
            // false.
            GenerationTestDataEnableFlag = true;

            textBoxTestDataFrameHead.Enabled = false;
            textBoxTestDataFrameEnd.Enabled = false;
            textBoxTestDataLineAmount.Enabled = false;
            comboBoxTestDataDirection.Enabled = false;
            comboBoxTestDateUseBytes.Enabled = false;
            btnGenerationTestData.Enabled = false;
            btnStopGenerationTestData.Enabled = true;

            try
            {
                // The call returns only when every line is written or the flag is cleared, because
                // generation runs on this thread.
                GenerationTestFrameData();
            }
            finally
            {
                // Everything is restored in reverse, and the flag is cleared last, also when the
                // settings could not be parsed.
                textBoxTestDataFrameHead.Enabled = true;
                textBoxTestDataFrameEnd.Enabled = true;
                textBoxTestDataLineAmount.Enabled = true;
                comboBoxTestDataDirection.Enabled = true;
                comboBoxTestDateUseBytes.Enabled = true;
                btnGenerationTestData.Enabled = true;
                btnStopGenerationTestData.Enabled = false;

                GenerationTestDataEnableFlag = false;
            }
        }

        private void btnStopGenerationTestData_Click(object sender, EventArgs e)
        {
            // A click has effect only while a run is active, and the loop then stops before its
            // next line.
            if (GenerationTestDataEnableFlag)
            {
                GenerationTestDataEnableFlag = false;
            }
        }

        private void btnGenerationTestData2_Click(object sender, EventArgs e)
        {
            double[] BatteryVoltageCurveDat = new double[20];

            string BufferStr2 = "4.3137 1.6471 0.3137 2.3922 2.5294 2.5098 1.3922 0.8039 2.2157 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000 0.0000";

            // The literal holds 20 space-separated values, which exactly fills the 20-slot array.
            // More tokens would overrun it.
            string[] splitData = BufferStr2.Split(' ');

            int i;

            for (i = 0; i < splitData.Length; i++)
            {
                BatteryVoltageCurveDat[i] = Convert.ToDouble(splitData[i]);
            }

            Console.WriteLine(" ----------------- ");
        }

        private void btnSaveTestData_Click(object sender, EventArgs e)
        {
            string FileName = textBoxSaveRxDataFileName.Text.Trim();

            // An empty name box gives the file name "rxData" for the fixed-folder save.
            if (FileName == "") FileName = "rxData";

            if (richTextBoxComCurveInputData.Text != "")
            {
                // Yes opens a save dialog and No writes into the fixed relative folder. Cancel or
                // closing the box saves nothing.
                DialogResult dr = MessageBox.Show("Yes 保存到指定位置 No 保存到首页指定位置 ", "提示", MessageBoxButtons.YesNoCancel);

                if (dr == DialogResult.Yes)
                {
                    SaveChatTestDataFileDialog(richTextBoxComCurveInputData.Lines);
                }
                else if (dr == DialogResult.No)
                {
                    MessageBox.Show("TestToolData\\user\\ReceiveData\\ 文件名：" + FileName + " XXX 可在首页改变文件名", "提示");
                    // The folder path is relative, so where the file lands depends on the working
                    // directory.
                    SaveRxRichTextBoxForFile("TestToolData/user/ReceiveData/", FileName, richTextBoxComCurveInputData.Lines);
                }
             
            }
            else
            {
                MessageBox.Show("无数据需要保存", "提示");
            }
        }

        /// <summary>
        /// Used by both the input and output save buttons, which pass the lines of their own text
        /// box.
        /// </summary>
        private void SaveChatTestDataFileDialog(string[] Lines)
        {
            SaveFileDialog SaveFileDlg = new SaveFileDialog();
            SaveFileDlg.Filter = "文本文件|*.txt|配置文件|*.ini|所有文件|*.*";
            SaveFileDlg.FilterIndex = 0;

            if (SaveFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The lines are written to the chosen path and replace any file already there.
                // Cancelling the dialog writes nothing.
                File.WriteAllLines(SaveFileDlg.FileName, Lines);
            }
        }

        private void checkBoxDispComCurveInputData_CheckedChanged(object sender, EventArgs e)
        {
            // While live input display is on, generating, clearing and saving input data are
            // disabled, so these buttons cannot act on the box while the flag is set.
            if (checkBoxDispComCurveInputData.Checked)
            {
                btnGenerationTestData.Enabled = false;
                btnComCurveInputData.Enabled = false;
                btnSaveTestData.Enabled = false;

                DisplayComCurveInputDataFlag = true;
            }
            else
            {
                btnGenerationTestData.Enabled = true;
                btnComCurveInputData.Enabled = true;
                btnSaveTestData.Enabled = true;

                DisplayComCurveInputDataFlag = false;
            }
        }

        private void checkBoxDispComCurveOutputData_CheckedChanged(object sender, EventArgs e)
        {
            // The output box itself is also disabled here, along with its save and clear buttons.
            if (checkBoxDispComCurveOutputData.Checked)
            {
                richTextBoxComCurveOutputData.Enabled = false;
                btnSaveComCurveOutputData.Enabled = false;
                btnComCurveOutputData.Enabled = false;

                DisplayComCurveOutputDataFlag = true;
            }
            else
            {
                richTextBoxComCurveOutputData.Enabled = true;
                btnSaveComCurveOutputData.Enabled = true;
                btnComCurveOutputData.Enabled = true;

                DisplayComCurveOutputDataFlag = false;
            }
        }

        private void btnSaveComCurveOutputData_Click(object sender, EventArgs e)
        {
            // An empty box only shows a notice, and no dialog opens.
            if (richTextBoxComCurveOutputData.Text != "")
            {
                SaveChatTestDataFileDialog(richTextBoxComCurveOutputData.Lines);
            }
            else
            {
                MessageBox.Show("无数据需要保存", "提示");
            }
        }

    }
    //====================================================================
}
