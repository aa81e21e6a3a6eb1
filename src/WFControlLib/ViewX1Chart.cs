/*
 * Keeps per-line settings and points in fixed 20-slot arrays, and Redraw rebuilds every ZedGraph
 * curve, bar and value label from them. The display property setters and most public methods call
 * Redraw at once. LineAddYDataSuccess stores points under dataLock and, off the UI thread, queues
 * one Redraw with BeginInvoke; redrawPending folds a burst of adds into that single queued redraw.
 * Each line's area, counted from 1, selects a pane of the MasterPane. Titles stored by
 * ResetChartInitCfg and the set methods show only after RenewAreasTitle or RenewAxisXYTitle. The X
 * of a point is its index since the line was last cleared.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;

namespace WFControlLib
{
    /// <summary>
    /// 曲线控件 on ZedGraph: chart areas (one pane each), up to SupportSeries lines with a name,
    /// area, max value and two offsets, and their points. Points come from a worker thread, so
    /// they are kept under a lock and drawn on the UI thread.
    /// </summary>
    public class ViewX1Chart : UserControl
    {
        /// <summary>
        /// One colour per slot, indexed by line number; there are 20, as many as SupportSeries.
        /// </summary>
        private static readonly Color[] LineColors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple,
            Color.Brown, Color.Magenta, Color.Teal, Color.Black, Color.Olive, Color.Navy, Color.Maroon, Color.DarkCyan,
            Color.Goldenrod, Color.DeepPink, Color.SlateGray, Color.Lime, Color.Chocolate, Color.DarkViolet, Color.Crimson };
        /// <summary>
        /// Without cycling, a line keeps at most this many points and drops the oldest.
        /// </summary>
        private const int MaxStoredPoints = 10000;
        private const int MaxValueLabels = 50;

        private readonly ZedGraphControl zedGraph = new ZedGraphControl();
        private readonly object dataLock = new object();
        private readonly string[] lineNames = new string[20];
        private readonly uint[] lineAreas = new uint[20];
        private readonly double[] lineMaxValues = new double[20];
        private readonly int[] lineOffsets1 = new int[20];
        private readonly double[] lineOffsets2 = new double[20];
        private readonly List<double>[] lineData = Enumerable.Range(0, 20).Select(i => new List<double>()).ToArray();
        /// <summary>
        /// The X of lineData[i][0], which is the number of points dropped from the front since the
        /// last clear: after 10003 points without cycling, 3 are gone and the line spans X 3 to
        /// 10002.
        /// </summary>
        private readonly int[] lineFirstX = new int[20];
        private readonly Random random = new Random();
        private string[] areaTitles = new string[0], axisXTitles = new string[0], axisYTitles = new string[0];
        /// <summary>
        /// True from the moment an add queues a Redraw until that Redraw starts, so adds in between
        /// do not queue another.
        /// </summary>
        private bool redrawPending = false;

        private string curveType = "Spline";
        private bool displayDataMaker, displayDataValue, displayScrollBar;
        private bool displayGridX, displayGridY, displayGridX2, displayGridY2;
        private int axisXMaxPoints = 100;

        public ViewX1Chart()
        {
            zedGraph.Dock = DockStyle.Fill;
            zedGraph.IsAutoScrollRange = true;
            Controls.Add(zedGraph);
            RenewChartAreas(1);
        }

        public uint SupportSeries { get { return 20; } }
        public uint ChartAreaAmountNow { get; set; }
        public uint LineAmountNow { get; set; }
        public int EditAreaIndexNow { get; set; }
        public int EditLineIndex { get; set; }
        public int LineDataIndex { get; set; }
        public bool LineAddDataEnableFlag { get; set; }
        public int PointDirection { get; set; }
        public int PointUseBits { get; set; }
        public int PointUseBytes { get; set; }
        public string SaveImageDirectory { get; set; }
        public string SaveImageFileName { get; set; }
        /// <summary>A full line starts again at the left instead of scrolling.</summary>
        public bool LineShowCycleFlag { get; set; }

        public string CurveType { get { return curveType; } set { curveType = value; Redraw(); } }
        public bool DisplayDataMaker { get { return displayDataMaker; } set { displayDataMaker = value; Redraw(); } }
        public bool DisplayDataValue { get { return displayDataValue; } set { displayDataValue = value; Redraw(); } }
        public bool DisplayScrollBar { get { return displayScrollBar; } set { displayScrollBar = value; Redraw(); } }
        public bool DisplayGridX { get { return displayGridX; } set { displayGridX = value; Redraw(); } }
        public bool DisplayGridY { get { return displayGridY; } set { displayGridY = value; Redraw(); } }
        public bool DisplayGridX2 { get { return displayGridX2; } set { displayGridX2 = value; Redraw(); } }
        public bool DisplayGridY2 { get { return displayGridY2; } set { displayGridY2 = value; Redraw(); } }
        /// <summary>
        /// Kept at least 1, so setting 0 or a negative value gives 1.
        /// </summary>
        public int AxisXMaxPoints { get { return axisXMaxPoints; } set { axisXMaxPoints = Math.Max(value, 1); Redraw(); } }

        /// <summary>
        /// Makes AreaAmount panes, one above the other.
        /// </summary>
        public void RenewChartAreas(uint AreaAmount)
        {
            MasterPane master = zedGraph.MasterPane;
            // Clearing drops the old panes with their titles and curves, so titles have to be
            // applied again with RenewAreasTitle and RenewAxisXYTitle.
            master.PaneList.Clear();
            master.Title.IsVisible = false;
            for (int i = 0; i < Math.Max(AreaAmount, 1); i++)
                master.Add(new GraphPane());
            using (Graphics g = CreateGraphics())
                master.SetLayout(g, PaneLayout.SingleColumn);
            Redraw();
        }

        /// <summary>
        /// Empties the stored titles of AreaAmount areas and the points of every line.
        /// </summary>
        public void ResetChartInitCfg(int AreaAmount)
        {
            // Sized by AreaAmount; the set methods below ignore indexes past it.
            areaTitles = new string[AreaAmount];
            axisXTitles = new string[AreaAmount];
            axisYTitles = new string[AreaAmount];
            ClearCurve();
        }

        public void setAreaTitle(uint index, string title) { if (index < areaTitles.Length) areaTitles[index] = title; }
        public void setAxisXTitle(uint index, string title) { if (index < axisXTitles.Length) axisXTitles[index] = title; }
        public void setAxisYTitle(uint index, string title) { if (index < axisYTitles.Length) axisYTitles[index] = title; }

        public void RenewAreasTitle(uint AreaAmount)
        {
            for (int i = 0; i < Math.Min(AreaAmount, zedGraph.MasterPane.PaneList.Count); i++)
                zedGraph.MasterPane.PaneList[i].Title.Text = i < areaTitles.Length ? areaTitles[i] ?? "" : "";
            Redraw();
        }

        public void RenewAxisXYTitle(uint AreaAmount)
        {
            for (int i = 0; i < Math.Min(AreaAmount, zedGraph.MasterPane.PaneList.Count); i++)
            {
                zedGraph.MasterPane.PaneList[i].XAxis.Title.Text = i < axisXTitles.Length ? axisXTitles[i] ?? "" : "";
                zedGraph.MasterPane.PaneList[i].YAxis.Title.Text = i < axisYTitles.Length ? axisYTitles[i] ?? "" : "";
            }
            Redraw();
        }

        public void ClearChartAllLine()
        {
            lock (dataLock)
            {
                // With LineAmountNow 0, Redraw draws no lines and LineAddYDataSuccess returns
                // false until it is set again.
                LineAmountNow = 0;
                for (int i = 0; i < SupportSeries; i++)
                {
                    lineNames[i] = ""; lineAreas[i] = 1; lineMaxValues[i] = 0; lineOffsets1[i] = 0; lineOffsets2[i] = 0;
                    lineData[i].Clear(); lineFirstX[i] = 0;
                }
            }
            Redraw();
        }

        /// <summary>
        /// These setters take no lock and do not redraw; the change shows at the next Redraw, and a
        /// line outside 0 to 19 throws.
        /// </summary>
        public void SetLineDispName(int line, string name) { lineNames[line] = name; }
        public void SetLineDisplayArea(int line, uint area) { lineAreas[line] = area; }
        public void SetLineDisplayMaxValue(int line, double max) { lineMaxValues[line] = max; }
        public void SetLineDisplayOffsetValue1(int line, int offset) { lineOffsets1[line] = offset; }
        public void SetLineDisplayOffsetValue2(int line, double offset) { lineOffsets2[line] = offset; }
        public double GetLineDisplayMaxValue(int line) { return lineMaxValues[line]; }
        public int GetLineDisplayOffsetValue1(int line) { return lineOffsets1[line]; }
        public double GetLineDisplayOffsetValue2(int line) { return lineOffsets2[line]; }

        /// <summary>
        /// Seeds a line with random points up to its max value, so it shows before data comes.
        /// </summary>
        public void SampleLineAddRandomData(int line, uint area, string name)
        {
            lock (dataLock)
            {
                lineNames[line] = name;
                lineAreas[line] = area;
                for (int i = 0; i < 10; i++)
                    AddPoint(line, random.NextDouble() * (lineMaxValues[line] > 0 ? lineMaxValues[line] : 100));
            }
            Redraw();
        }

        /// <summary>
        /// Takes no lock itself, so every caller holds dataLock.
        /// </summary>
        private void AddPoint(int line, double value)
        {
            List<double> data = lineData[line];
            // In cycle mode, once a line holds axisXMaxPoints points the next one empties it and
            // starts again at X 0; with 100, the 101st point is plotted at X 0.
            if (LineShowCycleFlag && data.Count >= axisXMaxPoints)
            {
                data.Clear();
                lineFirstX[line] = 0;
            }
            else if (data.Count >= MaxStoredPoints)
            {
                data.RemoveAt(0);
                lineFirstX[line]++;
            }
            data.Add(value);
        }

        /// <summary>
        /// Value i becomes the next point of line i. False when adding is off or no line is set.
        /// Called from a worker thread: the drawing is handed to the UI thread.
        /// </summary>
        public bool LineAddYDataSuccess(double[] values)
        {
            if (!LineAddDataEnableFlag || LineAmountNow == 0)
                return false;
            lock (dataLock)
            {
                for (int i = 0; i < Math.Min(LineAmountNow, values.Length); i++)
                    AddPoint(i, values[i]);
                // A redraw already queued reads the data under the lock when it runs, so it will
                // show these points too.
                if (redrawPending)
                    return true;
                redrawPending = true;
            }
            // Redraw touches ZedGraph controls, so a worker thread posts it to the UI thread
            // without waiting for it.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Redraw));
            else
                Redraw();
            return true;
        }

        public void ClearCurve()
        {
            lock (dataLock)
            {
                for (int i = 0; i < SupportSeries; i++)
                {
                    lineData[i].Clear();
                    lineFirstX[i] = 0;
                }
            }
            Redraw();
        }

        /// <summary>
        /// Writes the chart as a PNG under SaveImageDirectory and returns the file's path.
        /// </summary>
        public string SaveChartImage()
        {
            Directory.CreateDirectory(SaveImageDirectory);
            // The directory is concatenated as it is, so it needs its trailing separator: "img/"
            // and "run" give img/run_ followed by the time down to milliseconds and ".png".
            string fileName = SaveImageDirectory + SaveImageFileName + "_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss_fff") + ".png";
            // GetImage renders all panes into one bitmap, which is disposed once saved.
            using (Bitmap image = zedGraph.MasterPane.GetImage())
                image.Save(fileName, ImageFormat.Png);
            return fileName;
        }

        private void Redraw()
        {
            lock (dataLock)
            {
                // Cleared first, inside the lock, so an add that arrives after this point queues a
                // fresh redraw.
                redrawPending = false;
                PaneList panes = zedGraph.MasterPane.PaneList;
                foreach (GraphPane pane in panes)
                {
                    pane.CurveList.Clear();
                    pane.GraphObjList.Clear();
                    pane.XAxis.MajorGrid.IsVisible = displayGridX;
                    pane.YAxis.MajorGrid.IsVisible = displayGridY;
                    pane.X2Axis.IsVisible = displayGridX2;
                    pane.X2Axis.MajorGrid.IsVisible = displayGridX2;
                    pane.Y2Axis.IsVisible = displayGridY2;
                    pane.Y2Axis.MajorGrid.IsVisible = displayGridY2;
                    // The X range is reset to 0 to axisXMaxPoints each time and is only widened
                    // below.
                    pane.XAxis.Scale.Min = 0;
                    pane.XAxis.Scale.Max = axisXMaxPoints;
                }
                for (int line = 0; line < LineAmountNow && panes.Count > 0; line++)
                {
                    // The area is clamped to 1 to the pane count and made 0-based: with 3 panes,
                    // areas 0 and 1 go to pane 0, area 2 to pane 1 and area 7 to pane 2.
                    GraphPane pane = panes[(int)Math.Min(Math.Max(lineAreas[line], 1), panes.Count) - 1];
                    PointPairList points = new PointPairList();
                    for (int k = 0; k < lineData[line].Count; k++)
                        points.Add(lineFirstX[line] + k, lineData[line][k]);
                    // "Column" gives bars, "Spline" gives smoothed lines and any other value gives
                    // straight lines.
                    if (curveType == "Column")
                        pane.AddBar(lineNames[line], points, LineColors[line]);
                    else
                    {
                        LineItem curve = pane.AddCurve(lineNames[line], points, LineColors[line], SymbolType.Circle);
                        curve.Line.IsSmooth = curveType == "Spline";
                        curve.Symbol.IsVisible = displayDataMaker;
                        curve.Symbol.Fill = new Fill(LineColors[line]);
                    }
                    // One past the last X: lineFirstX 3 with 10000 points gives 10003, and with
                    // axisXMaxPoints 100 the axis shows 9903 to 10003. In a shared pane, each line
                    // can only move the window further right.
                    double lastX = lineFirstX[line] + lineData[line].Count;
                    if (lastX > pane.XAxis.Scale.Max)
                    {
                        pane.XAxis.Scale.Max = lastX;
                        pane.XAxis.Scale.Min = lastX - axisXMaxPoints;
                    }
                    // Labels the newest MaxValueLabels points with their value to two decimals,
                    // just above each point.
                    if (displayDataValue)
                        for (int k = Math.Max(0, points.Count - MaxValueLabels); k < points.Count; k++)
                            pane.GraphObjList.Add(new TextObj(points[k].Y.ToString("F2"), points[k].X, points[k].Y, CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom)
                                { FontSpec = { Size = 8, Border = { IsVisible = false }, Fill = { IsVisible = false } } });
                }
            }
            // Runs after the lock is released: AxisChange recomputes the scales from the new
            // curves and Invalidate repaints.
            zedGraph.IsShowHScrollBar = displayScrollBar;
            zedGraph.AxisChange();
            zedGraph.Invalidate();
        }
    }
}
