/*
 * Builds LineAmount rows of controls in code and mirrors each edit into plain arrays through event
 * handlers. Other threads then read names, values, hex flags and click counts through the Get
 * methods without touching a control. The Set methods go the other way: each writes a control
 * whose event then updates the array, so they must run on the UI thread. OnResize lays out the
 * columns for the current width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WFControlLib
{
    /// <summary>
    /// 命令行控件: LineAmount lines, each a name, a value, a hex box and a send button. A click on
    /// a button adds one to that line's count; the send threads read the counts and the line texts
    /// off the UI thread, so they are kept in arrays under a lock.
    /// </summary>
    public class TextLines : UserControl
    {
        private const int LineHeight = 25;
        private readonly object linesLock = new object();
        private uint lineAmount;
        private string[] names = new string[0];
        private string[] vals = new string[0];
        private string[] features = new string[0];
        private uint[] clickCnts = new uint[0];
        private TextBox[] nameBoxes = new TextBox[0];
        private TextBox[] valBoxes = new TextBox[0];
        private CheckBox[] hexBoxes = new CheckBox[0];

        public uint LineAmount
        {
            get { return lineAmount; }
            // Any set, even to the same number, rebuilds every row and drops the texts and click
            // counts entered so far.
            set { lineAmount = value; BuildLines(); }
        }

        private void BuildLines()
        {
            Controls.Clear();
            names = new string[lineAmount];
            vals = new string[lineAmount];
            features = new string[lineAmount];
            clickCnts = new uint[lineAmount];
            nameBoxes = new TextBox[lineAmount];
            valBoxes = new TextBox[lineAmount];
            hexBoxes = new CheckBox[lineAmount];
            AutoScroll = true;
            for (int i = 0; i < lineAmount; i++)
            {
                // Each handler captures its own copy of the index; capturing i would leave them
                // all reading the value it has after the loop, lineAmount, which is past the end
                // of the arrays.
                int line = i;
                names[i] = ""; vals[i] = ""; features[i] = "No";
                nameBoxes[i] = new TextBox { Location = new Point(0, i * LineHeight), Width = 60 };
                valBoxes[i] = new TextBox { Location = new Point(62, i * LineHeight) };
                // The check box and button get their Left from OnResize, which runs at the end of
                // the build.
                hexBoxes[i] = new CheckBox { Text = "Hex", Width = 46, Top = i * LineHeight };
                Button sendButton = new Button { Text = "发送", Width = 45, Height = 23, Top = i * LineHeight };
                nameBoxes[i].TextChanged += (s, e) => { lock (linesLock) names[line] = nameBoxes[line].Text; };
                valBoxes[i].TextChanged += (s, e) => { lock (linesLock) vals[line] = valBoxes[line].Text; };
                hexBoxes[i].CheckedChanged += (s, e) => { lock (linesLock) features[line] = hexBoxes[line].Checked ? "Yes" : "No"; };
                sendButton.Click += (s, e) => { lock (linesLock) clickCnts[line]++; };
                Controls.AddRange(new Control[] { nameBoxes[i], valBoxes[i], hexBoxes[i], sendButton });
            }
            OnResize(EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Example: ClientSize.Width 417 and a 17-pixel scroll bar give width 400, so the value
            // box is 240 wide and ends at 302, the check box sits at 305 and the button at 352.
            int width = ClientSize.Width - SystemInformation.VerticalScrollBarWidth;
            foreach (Control c in Controls)
            {
                if (c is CheckBox) c.Left = width - 95;
                else if (c is Button) c.Left = width - 48;
                else if (c.Left > 0) c.Width = Math.Max(width - 160, 20);
            }
        }

        public uint GetLineButtonClickCnt(uint index)
        {
            // index must be below LineAmount here and in every accessor below, as the arrays throw
            // past their end.
            lock (linesLock) return clickCnts[index];
        }

        /// <summary>
        /// Never goes below 0: the drain loops call it once more after reading 0.
        /// </summary>
        public void LineButtonClickCntDecOne(uint index)
        {
            lock (linesLock)
            {
                if (clickCnts[index] > 0)
                    clickCnts[index]--;
            }
        }

        public string GetLinesName(uint index)
        {
            lock (linesLock) return names[index];
        }

        public string GetLinesVal(uint index)
        {
            lock (linesLock) return vals[index];
        }

        public string GetLineFeature(uint index)
        {
            lock (linesLock) return features[index];
        }

        public void SetLinesName(uint index, string name)
        {
            nameBoxes[index].Text = name;
        }

        public void SetLinesVal(uint index, string val)
        {
            valBoxes[index].Text = val;
        }

        public void SetLineFeature(uint index, string feature)
        {
            // Only "yes" in any case, with surrounding spaces allowed, checks the box; features is
            // written again so it matches the box even when Checked did not change and no
            // CheckedChanged fired.
            hexBoxes[index].Checked = feature.Trim().ToLower() == "yes";
            lock (linesLock) features[index] = hexBoxes[index].Checked ? "Yes" : "No";
        }
    }
}
