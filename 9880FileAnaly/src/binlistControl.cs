/*
 * Loads one or more instrument files into a table and a ZedGraph time chart. setpath first tries
 * readBin2, which reads each file as a list of Spot_PC220 records; if the first path gives none,
 * it falls back to loadOldData, which reads one Spot9880Reading per file and takes the time from
 * the file name. Each loader rebuilds the columns and curves (pc220Config or oldConfig) only when
 * the file kind differs from the previous load, which lastOld tracks, so loads of the same kind
 * append rows and points. curveSetObjecList and chartShowInfoList are parallel lists matched by
 * index, and setCurve pushes their settings into curves, headers and axes. binlistControl_Load
 * must run before any load, because it sets myPane and builds the first layout.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using ZedGraph;
using MyExcel; 

namespace _9880FileAnaly
{ 
    public partial class binlistControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Reader shared by both loaders; created in the constructor.
        /// </summary>
        binAny binany = null;
        /// <summary>
        /// Used as the file name for the Excel export and as the start of the print title.
        /// </summary>
        public static string saveFileStr = "DT-9880";  
        /// <summary>
        /// Null until binlistControl_Load runs; oldConfig, pc220Config, readconfig and setCurve all
        /// use it.
        /// </summary>
        private ZedGraph.GraphPane myPane;
        /// <summary>
        /// Null until showSetup has built the dialog; while null, setCurve treats every axis option
        /// as automatic.
        /// </summary>
        private GraphSetup Graphsetting;
        /// <summary>
        /// Display settings per curve, in the same order as chartShowInfoList; setCurve pairs the
        /// two lists by index.
        /// </summary>
        private List<curveSetObjec> curveSetObjecList = new List<curveSetObjec>();
        /// <summary>
        /// Index meaning depends on the layout: old layout 0-5 are the particle channels and 6-9
        /// are AT, RH, DP, WB; the log layout has 0-4 Value, Max, Min, Difference, Avg and 5-8 AT,
        /// RH, DP, WB.
        /// </summary>
        private List<ChartShowInfo> chartShowInfoList = new List<ChartShowInfo>();
        /// <summary>
        /// True while the per-reading layout is built. It starts true because binlistControl_Load
        /// builds that layout with oldConfig.
        /// </summary>
        private bool lastOld = true;
        ExcelFile toexcel = new ExcelFile();
        /// <summary>
        /// Unit appended to the particle cells, set from each reading's mode. A reading with Mode
        /// 255 does not set it, so it keeps the previous reading's unit.
        /// </summary>
        private string massUnit = "";

        /// <summary>
        /// Result of the last setpath call; isOldData exposes it.
        /// </summary>
        private bool oldData = true;

        public binlistControl()
        {
            InitializeComponent();
            // label6 is never shown; its text only names mode 3 in the mode column.
            label6.Visible = false;
            binany = new binAny();
        }

        /// <summary>
        /// Returns the result of whichever loader handled the files. loadOldData always returns
        /// true, so this is false only if readBin2 fails and the fallback still runs.
        /// </summary>
        public bool setpath(string[] path)
        { 
            // readBin2 decides the file kind from path[0] alone.
            bool ret = readBin2(path);
            if (ret == false)
            {
                // Set before the fallback runs, so isOldData reports true for any non-log input,
                // including an empty path array.
                oldData = true; 
                ret = loadOldData(path);
            }
            else
            {
                oldData = false;
            }
            return ret;
        }

        public bool isOldData
        {
            get { return oldData; }
        }

        /// <summary>
        /// Adds one table row per readable file and one chart point per present channel. The row's
        /// time and the chart's x value both come from a timestamp embedded in the file path, not
        /// from the file contents.
        /// </summary>
        private bool loadOldData(string[] path)
        {
            // Coming from the log layout, the columns and curves mean different things, so the
            // layout is rebuilt and old rows are dropped.
            if (lastOld == false)
            {
                oldConfig();
                this.printableListView1.Items.Clear();
            }
         
            for (int i = 0; i < path.Length; i++)
            {
                // A null result means the file could not be read as a reading; it is skipped and
                // no row is added.
                binAny.Spot9880Reading data = binany.setPath(path[i]);

                if (data != null)
                {
                    // Mode 255 gives a blank mode cell, and any unknown mode value shows label5's
                    // text.
                    string mode = label5.Text;
                    if (data.Mode != 255)
                    {
                        switch (data.Mode)
                        {
                            case 1:
                                mode = label3.Text;
                                massUnit = "";
                                break;
                            case 2:
                                mode = label4.Text;
                                massUnit = "";
                                break;
                            case 3:
                                mode = label6.Text;
                                massUnit = "µg/m³";
                                break;
                            default:
                                mode = label5.Text;
                                massUnit = "";
                                break;
                        }
                    }
                    else
                        mode = "";

                    // These defaults are overwritten whenever bit 64 is clear; they are not used
                    // otherwise.
                    string _at = "0", _rh = "0", _dp = "0", _wp = "0";

                    // The first cell is a running row number that continues from the existing
                    // rows: with 3 rows already listed, the new row shows "4".
                    ListViewItem item = new ListViewItem((this.printableListView1.Items.Count + 1).ToString());
                    // The tag holds the full reading for later use of the row.
                    item.Tag = data;
                     
                    // The low six bits of channel mark which particle channels hold data. An unset
                    // bit still adds a blank cell so the later columns stay aligned.
                    if ((data.channel & 1) > 0)
                    {
                        // Example: mode 3 with a count of 12 gives "12µg/m³"; with Filter 170 and
                        // a filter value of 40 it becomes "12µg/m³ F:40%".
                        string str = data.Pm03Count.ToString() + massUnit;
                        // Only a Filter value of 170 appends the filter percentage to the count.
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um0_3_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    if ((data.channel & 2) > 0)
                    {
                        string str = data.Pm05Count.ToString() + massUnit;
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um0_5_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    if ((data.channel & 4) > 0)
                    {
                        string str = data.Pm10Count.ToString() + massUnit;
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um1_0_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    if ((data.channel & 8) > 0)
                    {
                        string str = data.Pm25Count.ToString() + massUnit;
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um2_5_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    if ((data.channel & 16) > 0)
                    {
                        string str = data.Pm50Count.ToString() + massUnit;
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um5_0_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    if ((data.channel & 32) > 0)
                    {
                        string str = data.Pm100Count.ToString() + massUnit;
                        if (data.Filter == 170)
                        {
                            str = str + " F:" + data.um10_filter.ToString() + "%";
                        }
                        item.SubItems.Add(str);
                    }
                    else
                        item.SubItems.Add("");

                    // Unlike the particle bits, bit 64 being clear means the four climate values
                    // are present. They are stored in tenths.
                    if ((data.channel & 64) == 0)
                    {
                        _at = shortToString(data.Temperature);
                        _rh = shortToString(data.Humidity);
                        _dp = shortToString(data.DewPoint);
                        _wp = shortToString(data.WetBulb);

                        item.SubItems.Add(_at);
                        item.SubItems.Add(_rh);
                        item.SubItems.Add(_dp);
                        item.SubItems.Add(_wp);
                    }
                    else 
                    {
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                    }

                    // The mode is the twelfth cell, after the row number, six particle cells and
                    // four climate cells.
                    item.SubItems.Add(mode);

                    // Matches a timestamp written as MM-dd-yyyy HH-mm-ss, with hyphens in the time
                    // part, anywhere in the path.
                    string pattern = @"(\d{2}-\d{2}-\d{4} \d{2}-\d{2}-\d{2})";
                    // With no match, Value is an empty string, ParseExact throws, and the empty
                    // catch skips the time cell and all chart points for this file.
                    string str_time = Regex.Match(path[i], pattern).Value;  
                    try
                    {
                        DateTime date = DateTime.ParseExact(str_time, "MM-dd-yyyy HH-mm-ss", System.Globalization.CultureInfo.CurrentCulture);
                        item.SubItems.Add(date.ToString("MM-dd-yyyy HH:mm:ss"));

                        // XDate turns the time into the double that the date-type x axis plots.
                        XDate x = new XDate(date);
                        // Each point's tag carries the filter percentage, which
                        // zedGraphControl1_PointValueEvent adds to the tooltip. An empty tag adds
                        // nothing.
                        if ((data.channel & 1) > 0) chartShowInfoList[0].MyPairList.Add(new PointPair(x, data.Pm03Count, 0, data.Filter == 170 ? data.um0_3_filter.ToString() + "%" : ""));
                        if ((data.channel & 2) > 0) chartShowInfoList[1].MyPairList.Add(new PointPair(x, data.Pm05Count, 0, data.Filter == 170 ? data.um0_5_filter.ToString() + "%" : ""));
                        if ((data.channel & 4) > 0) chartShowInfoList[2].MyPairList.Add(new PointPair(x, data.Pm10Count, 0, data.Filter == 170 ? data.um1_0_filter.ToString() + "%" : ""));
                        if ((data.channel & 8) > 0) chartShowInfoList[3].MyPairList.Add(new PointPair(x, data.Pm25Count, 0, data.Filter == 170 ? data.um2_5_filter.ToString() + "%" : ""));
                        if ((data.channel & 16) > 0) chartShowInfoList[4].MyPairList.Add(new PointPair(x, data.Pm50Count, 0, data.Filter == 170 ? data.um5_0_filter.ToString() + "%" : ""));
                        if ((data.channel & 32) > 0) chartShowInfoList[5].MyPairList.Add(new PointPair(x, data.Pm100Count, 0, data.Filter == 170 ? data.um10_filter.ToString() + "%" : ""));
                        if ((data.channel & 64) == 0)
                        {
                            // The climate strings were made by shortToString in the current
                            // culture, so parsing them here in the same culture recovers the
                            // tenths values.
                            chartShowInfoList[6].MyPairList.Add(x, double.Parse(_at));
                            chartShowInfoList[7].MyPairList.Add(x, double.Parse(_rh));
                            chartShowInfoList[8].MyPairList.Add(x, double.Parse(_dp));
                            chartShowInfoList[9].MyPairList.Add(x, double.Parse(_wp));
                        }
                    }
                    catch
                    {
                        
                    }
                    // The row is added even if the time parse failed; it then has no time cell and
                    // no points on the chart.
                    this.printableListView1.Items.Add(item);
                }
                
                // The axes are recomputed and the chart redrawn after each file, not once at the
                // end.
                zedGraphControl1.AxisChange();
                zedGraphControl1.Invalidate();
            }
            lastOld = true;
            // Always true, even when no file produced a row.
            return true;
        }

        /// <summary>
        /// Returns true only when path[0] holds log records. Records from every path are then
        /// appended as rows and points, but paths that yield none are skipped.
        /// </summary>
        private bool readBin2(string[] path)
        {
            bool ret = false;
            if (path.Length != 0)
            {
                // The first file is read here to decide the kind and then read again inside the
                // loop.
                List<binAny.Spot_PC220> allmodel = binany.readBin2(path[0]);

                if (allmodel != null && allmodel.Count > 0)
                {
                    // The layout is rebuilt only when switching from the per-reading layout, so
                    // repeated log loads append to the existing rows and curves.
                    if (lastOld)
                    {
                        pc220Config();
                        this.printableListView1.Items.Clear();
                    }
                    lastOld = false;
                    // The files are log files even if one of them fails below, so setpath does not
                    // hand them to the per-reading loader.
                    ret = true;
                    try
                    {
                        for (int i = 0; i < path.Length; i++)
                        {
                            List<binAny.Spot_PC220> allmodel1 = binany.readBin2(path[i]);
                            if (allmodel1 != null && allmodel1.Count > 0)
                            {
                                foreach (var item in allmodel1)
                                {
                                    // Running row number, continuing from the rows already in the
                                    // table.
                                    ListViewItem fitem = new ListViewItem((this.printableListView1.Items.Count + 1).ToString());
                                    fitem.SubItems.Add(item.value.ToString());
                                    fitem.SubItems.Add(item.valueMax.ToString());
                                    fitem.SubItems.Add(item.valueMin.ToString());
                                    fitem.SubItems.Add(item.valueDifference.ToString());
                                    fitem.SubItems.Add(item.valueAvg.ToString());

                                    // Blank cell for column 6, which pc220Config hides with a
                                    // width of 0. It keeps the climate values in the same columns
                                    // as the per-reading layout.
                                    fitem.SubItems.Add("");

                                    fitem.SubItems.Add(item.Temperature.ToString());
                                    fitem.SubItems.Add(item.Humidity.ToString());
                                    fitem.SubItems.Add(item.DewPoint.ToString());
                                    fitem.SubItems.Add(item.WetBulb.ToString());

                                    // The mode column shows the record's dataType.
                                    fitem.SubItems.Add(item.dataType.ToString());
                                    fitem.SubItems.Add(item.time.ToString("MM-dd-yyyy HH:mm:ss"));
                                    XDate x = new XDate(item.time);
                                    fitem.Tag = item;

                                    // Indices 0-8 follow the order in which pc220Config creates
                                    // the curves.
                                    chartShowInfoList[0].MyPairList.Add(new PointPair(x, item.value));
                                    chartShowInfoList[1].MyPairList.Add(new PointPair(x, item.valueMax));
                                    chartShowInfoList[2].MyPairList.Add(new PointPair(x, item.valueMin));
                                    chartShowInfoList[3].MyPairList.Add(new PointPair(x, item.valueDifference));
                                    chartShowInfoList[4].MyPairList.Add(new PointPair(x, item.valueAvg));

                                    chartShowInfoList[5].MyPairList.Add(new PointPair(x, item.Temperature));
                                    chartShowInfoList[6].MyPairList.Add(new PointPair(x, item.Humidity));
                                    chartShowInfoList[7].MyPairList.Add(new PointPair(x, item.DewPoint));
                                    chartShowInfoList[8].MyPairList.Add(new PointPair(x, item.WetBulb));

                                    this.printableListView1.Items.Add(fitem);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows and points added before the exception stay in the table and chart;
                        // later records and files are not read.
                        MessageBox.Show(ex.Message, "Data Err");
                    }
                    zedGraphControl1.AxisChange();
                    zedGraphControl1.Invalidate();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the first curve info whose Name equals name, or null if none does.
        /// </summary>
        private ChartShowInfo GetChartShowInfoForName(string name)
        {
            ChartShowInfo ret = null;
            foreach (ChartShowInfo item in chartShowInfoList)
            {
                if (item.Name == name)
                {
                    ret = item;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Stored values are tenths: 235 gives "23.5" and -12 gives "-1.2", formatted in the
        /// current culture.
        /// </summary>
        private string shortToString(short value)
        {
            return (value /10.0).ToString();
        }

        /// <summary>
        /// Sets myPane and builds the per-reading layout, so it must run before setpath.
        /// </summary>
        private void binlistControl_Load(object sender, EventArgs e)
        { 
            myPane = this.zedGraphControl1.GraphPane;
            myPane.YAxis.MajorGrid.IsVisible = true;
            myPane.XAxis.MajorGrid.IsVisible = true;
            myPane.YAxis.MajorGrid.Color = Color.Black;
            myPane.XAxis.MajorGrid.Color = Color.Black;

            myPane.Title.IsVisible = false;
            myPane.XAxis.Title.IsVisible = false;
            // The title text set here is replaced by readconfig or setCurve whenever a fixed
            // y-axis type is chosen.
            myPane.YAxis.Title.Text = label2.Text;
            myPane.YAxis.Title.IsVisible = false;
            myPane.YAxis.Title.FontSpec.Size = 22.0F;

            // oldConfig calls readconfig, which sets the x-axis format, so the format check below
            // runs after it and can still override it.
            oldConfig();
             
            myPane.Fill.Color = Color.FromArgb(152, 185, 210);
            myPane.Chart.Fill = new Fill(Color.FromArgb(149, 179, 203), Color.FromArgb(81, 120, 150), 90F);
            // Alpha 0 makes the pane border fully transparent.
            zedGraphControl1.GraphPane.Border.Color = Color.FromArgb(0, 0, 0, 0);
            myPane.Legend.Fill = new Fill(Color.FromArgb(186, 209, 225), Color.FromArgb(186, 209, 225));
            myPane.YAxis.Scale.MinAuto = true;
            myPane.YAxis.Scale.MaxAuto = true;
            myPane.XAxis.Type = AxisType.Date;
            // With no stored format, the startup axis shows MM-dd-yyyy instead of readconfig's
            // fallback; a stored one stays.
            if (string.IsNullOrEmpty(Settings1.Default.formattime))
                myPane.XAxis.Scale.Format = "MM-dd-yyyy";

            // curvershow stays hidden after startup.
            if (curvershow.Visible)
            {
                curvershow.Visible = false;
            }
        }

        /// <summary>
        /// 设置坐标系按钮
        /// </summary>
        public void showSetup()
        {
            try
            {
                // The time range comes from the first curve that has points. With none, the lookup
                // throws and the catch below drops it, so the dialog never opens.
                PointPairList list = chartShowInfoList.Find(c => c.MyPairList.Count > 0).MyPairList;
                // The two ends of that curve give the time range, read from the last point and the
                // first point.
                DateTime d1 = XDate.XLDateToDateTime(list[list.Count - 1].X);
                DateTime d2 = XDate.XLDateToDateTime(list[0].X);
                // The later of the two times is always passed first, whichever end of the list it
                // came from.
                if(d2>d1)
                    Graphsetting = new GraphSetup(d2,d1);
                else
                    Graphsetting = new GraphSetup(d1, d2);
                // setCurve reads curveSetObjecList by index, so it must keep one entry per curve.
                Graphsetting.CurveSetObjecList = curveSetObjecList;
                // Only the dialog's top-level controls are searched. A control named button3
                // applies the settings through con_Click, and an OK result applies them again
                // after the dialog closes.
                foreach (System.Windows.Forms.Control con in Graphsetting.Controls)
                {
                    if (con.Name == "button3")
                    {
                        con.Click += new EventHandler(con_Click);
                    }
                } 
                if (Graphsetting.ShowDialog() == DialogResult.OK)
                {
                    setCurve();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 单击确定后更新数据
        /// </summary>
        void con_Click(object sender, EventArgs e)
        {
            // Applies the dialog's current settings while it is still open.
            setCurve();
        }

        /// <summary>
        /// 将坐标散点类还原为初始状态 
        /// </summary>
        private void oldConfig()
        { 
            // Removes all curves and both lists before rebuilding them, so the index order below
            // fixes what each curve and column holds.
            myPane.CurveList.Clear();
            curveSetObjecList.Clear();
            chartShowInfoList.Clear();
            // Ten curves are built: six particle channels, then AT, RH, DP and WB, each with its
            // own stored visibility, line type and color.
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um0_3ShowCurve, Settings1.Default.um0_3Tpyeindex, Settings1.Default.um0_3coloer, "0.3um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um0_5ShowCurve, Settings1.Default.um0_5Tpyeindex, Settings1.Default.um0_5coloer, "0.5um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um1_0ShowCurve, Settings1.Default.um1_0Tpyeindex, Settings1.Default.um1_0coloer, "1.0um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um2_5ShowCurve, Settings1.Default.um2_5Tpyeindex, Settings1.Default.um2_5coloer, "2.5um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um5_0ShowCurve, Settings1.Default.um5_0Tpyeindex, Settings1.Default.um5_0coloer, "5.0um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um10ShowCurve, Settings1.Default.um10Tpyeindex, Settings1.Default.um10coloer, "10um"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.ATShowCurve, Settings1.Default.ATTpyeindex, Settings1.Default.ATcoloer, "AT"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.RHShowCurve, Settings1.Default.RHTpyeindex, Settings1.Default.RHcoloer, "RH"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.DPShowCurve, Settings1.Default.DPTpyeindex, Settings1.Default.DPcoloer, "DP"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.WBShowCurve, Settings1.Default.WBTpyeindex, Settings1.Default.WBcoloer, "WB"));

            // Column 6 gets back the width and text that pc220Config took from it.
            if (this.printableListView1.Columns.Count >= 13)
            {
                this.printableListView1.Columns[6].Width = 60;
                this.printableListView1.Columns[6].Text = curveSetObjecList[5].Name;
            }
            foreach (curveSetObjec item in curveSetObjecList)
            {
                PointPairList plist = new PointPairList();
                // The stored type index selects the entry in Tools.CurveTypeArr that is passed to
                // AddCurve for this curve.
                LineItem li = myPane.AddCurve(item.Name, plist, item.CurveColor, Tools.CurveTypeArr[item.CurveTypeIndex]);
                ChartShowInfo cs = new ChartShowInfo(li, plist);
                chartShowInfoList.Add(cs);
            }
            // readconfig applies the stored axis settings and calls setCurve.
            readconfig();
        }

        /// <summary>
        /// Builds the nine-curve log layout: five statistics, then AT, RH, DP and WB. The five
        /// statistic curves reuse the first five particle settings, because no settings of their
        /// own are read.
        /// </summary>
        private void pc220Config()
        { 
            myPane.CurveList.Clear();
            curveSetObjecList.Clear();
            chartShowInfoList.Clear();

            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um0_3ShowCurve, Settings1.Default.um0_3Tpyeindex, Settings1.Default.um0_3coloer, "Value"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um0_5ShowCurve, Settings1.Default.um0_5Tpyeindex, Settings1.Default.um0_5coloer, "Max"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um1_0ShowCurve, Settings1.Default.um1_0Tpyeindex, Settings1.Default.um1_0coloer, "Min"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um2_5ShowCurve, Settings1.Default.um2_5Tpyeindex, Settings1.Default.um2_5coloer, "Difference"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.um5_0ShowCurve, Settings1.Default.um5_0Tpyeindex, Settings1.Default.um5_0coloer, "Avg"));

            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.ATShowCurve, Settings1.Default.ATTpyeindex, Settings1.Default.ATcoloer, "AT"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.RHShowCurve, Settings1.Default.RHTpyeindex, Settings1.Default.RHcoloer, "RH"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.DPShowCurve, Settings1.Default.DPTpyeindex, Settings1.Default.DPcoloer, "DP"));
            curveSetObjecList.Add(new curveSetObjec(Settings1.Default.WBShowCurve, Settings1.Default.WBTpyeindex, Settings1.Default.WBcoloer, "WB"));

            // Width 0 hides column 6, which the log rows fill with a blank cell.
            if (this.printableListView1.Columns.Count >= 13)
            {
                this.printableListView1.Columns[6].Width = 0;
                this.printableListView1.Columns[6].Text = "";
            }

            foreach (curveSetObjec item in curveSetObjecList)
            {
                PointPairList plist = new PointPairList();
                LineItem li = myPane.AddCurve(item.Name, plist, item.CurveColor, Tools.CurveTypeArr[item.CurveTypeIndex]);
                ChartShowInfo cs = new ChartShowInfo(li, plist);
                chartShowInfoList.Add(cs);
            }
            readconfig();
        }

        /// <summary>
        /// Takes the x-axis date format and, when yaxisauto is off, the y-axis type and title from
        /// the stored settings.
        /// </summary>
        private void readconfig()
        {
            if (string.IsNullOrEmpty(Settings1.Default.formattime))
            {
                // Fallback format when none is stored; at startup binlistControl_Load replaces it
                // with MM-dd-yyyy.
                myPane.XAxis.Scale.Format = "dd.MM.yyyy";
            }
            else
            {
                myPane.XAxis.Scale.Format = Settings1.Default.formattime;
            }
            // setCurve runs first. Before the dialog exists it sets the y axis to Linear, and the
            // stored type below then overrides that.
            setCurve();
            
            if (!Settings1.Default.yaxisauto)
            {
                // Types 1 and 2 both give an exponent axis. Types 4 and any unknown value use
                // label1's text in the title instead of the stored name.
                switch (Settings1.Default.yaxisshowtpye)
                {
                    case 0:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 1:
                        myPane.YAxis.Type = AxisType.Exponent;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 2:
                        myPane.YAxis.Type = AxisType.Exponent;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 3:
                        myPane.YAxis.Type = AxisType.Log;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 4:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + label1.Text + ")";
                        break;
                    default:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + label1.Text + ")";
                        break;
                }
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public void setCurve()
        {
            // Only the first Count - 4 curves rename a column: curves 0-5 rename columns 1-6 in
            // the per-reading layout, and curves 0-4 rename columns 1-5 in the log layout. The
            // climate columns keep their resource headers.
            for (int i = 0; i < chartShowInfoList.Count; i++)
            {
                chartShowInfoList[i].setLineParms(curveSetObjecList[i]);
                if(i< chartShowInfoList.Count - 4)
                    this.printableListView1.Columns[i + 1].Text = curveSetObjecList[i].Name;
            }
            // A fixed time range is used only if stop is later than start; otherwise the axis
            // keeps its previous limits.
            if (Graphsetting != null && Graphsetting.autosettime == false)
            {
                if ((Graphsetting.stoptime - Graphsetting.starttime).Ticks > 0)
                {
                    myPane.XAxis.Scale.Min = new XDate(Graphsetting.starttime);
                    myPane.XAxis.Scale.Max = new XDate(Graphsetting.stoptime);
                }
            }
            else
            {
                myPane.XAxis.Scale.MaxAuto = true;
                myPane.XAxis.Scale.MinAuto = true;
            }
            // Cases 1 and 2 both give an exponent axis, and cases 4 and default use label1's text,
            // as in readconfig.
            if (Graphsetting != null && Graphsetting.autostype == false)
            {
                switch (Graphsetting.Yaxisstypeindex)
                {
                    case 0:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 1:
                        myPane.YAxis.Type = AxisType.Exponent;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 2:
                        myPane.YAxis.Type = AxisType.Exponent;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 3:
                        myPane.YAxis.Type = AxisType.Log;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + Settings1.Default.yaxisshowtpyeName + ")";
                        break;
                    case 4:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + label1.Text + ")";
                        break;
                    default:
                        myPane.YAxis.Type = AxisType.Linear;
                        this.myPane.YAxis.Title.Text = label2.Text + "( " + label1.Text + ")";
                        break;
                }
            }
            else
            {
                // The automatic axis type is always Linear, and the title is left
                // unchanged.
                myPane.YAxis.Type = AxisType.Linear;
            }
            // A fixed y range is used only when HighData is above LowData; otherwise the current
            // limits stay.
            if (Graphsetting != null && Graphsetting.autorange == false)
            {
                if (Graphsetting.HighData - Graphsetting.LowData > 0)
                {
                    myPane.YAxis.Scale.Min = Graphsetting.LowData;
                    myPane.YAxis.Scale.Max = Graphsetting.HighData;
                    // ZedGraph's log scale takes Min and Max but leaves them automatic.
                    myPane.YAxis.Scale.MinAuto = myPane.YAxis.Scale.MaxAuto = false;
                }
            }
            else
            {
                myPane.YAxis.Scale.MaxAuto = true;
                myPane.YAxis.Scale.MinAuto = true;
            }
            // Once the dialog exists, its time format replaces the one from settings on every
            // call.
            if (Graphsetting != null)
            {
                myPane.XAxis.Scale.Format = Graphsetting.Xaxistimetype;
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        /// <summary>
        /// Hides the ZedGraph context menu item whose Tag is "page_setup".
        /// </summary>
        private void zedGraphControl1_ContextMenuBuilder(ZedGraphControl sender, ContextMenuStrip menuStrip, Point mousePt, ZedGraphControl.ContextMenuObjectState objState)
        {
            foreach (ToolStripMenuItem cMenu in menuStrip.Items)
            {
                if ((string)cMenu.Tag == "page_setup")
                {
                    cMenu.Visible = false;
                }
            }
        }

        /// <summary>
        /// Screen position of the last mouse press on the chart, used to tell a right-button pan
        /// from a right click.
        /// </summary>
        int zedGraphControlX = 0, zedGraphControlY = 0;
        private bool zedGraphControl1_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            zedGraphControlX = e.X;
            zedGraphControlY = e.Y;
            // Returning false lets ZedGraph carry on with its own handling of the press.
            return false;
        }

        private bool zedGraphControl1_MouseMoveEvent(ZedGraphControl sender, MouseEventArgs e)
        { 
            if (e.Button == MouseButtons.Right)
            {
                // The designer makes the right button pan, so a right drag of more than 10 pixels
                // on either axis turns off the context menu. For example, a press at (100,100)
                // then a move to (105,115) turns it off.
                if (Math.Abs(e.X - zedGraphControlX) > 10 || Math.Abs(e.Y - zedGraphControlY) > 10)
                {
                    zedGraphControl1.IsShowContextMenu = false;
                }
            }
            else
            {
                // Any move without the right button turns the menu back on for the next click.
                zedGraphControl1.IsShowContextMenu = true;
            }
            return false;
        }
        /// <summary>
        /// ZedGraph shows the text that PointValueEvent returns in a tooltip of its own, which
        /// never comes up under mono, so the text is shown in this one as well.
        /// </summary>
        private ToolTip pointToolTip = new ToolTip();

        /// <summary>
        /// The tooltip of a point: the curve, the point's time and value, and its tag (the filter
        /// percentage) when it has one.
        /// </summary>
        private string zedGraphControl1_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)
        {
            // iPt indexes into the hovered curve's points.
            PointPair point = curve[iPt];
            string str = curve.Label.Text + "\n" + XDate.ToString(point.X, "MM-dd-yyyy HH:mm:ss") + "\n" + point.Y.ToString();
            if (point.Tag != null && point.Tag.ToString() != "")
                str = str + "\n" + point.Tag;
            Point at = sender.PointToClient(MousePosition);
            // Shown 12 pixels right of and below the cursor, for 3000 ms.
            pointToolTip.Show(str, sender, at.X + 12, at.Y + 12, 3000);
            return str;
        }

        public void SaveListViewData()
        {
            // Exports the table only when it has rows.
            if (this.printableListView1.Items.Count > 0)
                toexcel.DataToExcel(this.printableListView1, saveFileStr);
        }
        public void PrintListViewData()
        {
            if (this.printableListView1.Items.Count > 0)
            {
                // The title is saveFileStr followed by the current date in MM-dd-yyyy form.
                printableListView1.Title = saveFileStr + "   " + DateTime.Now.ToString("MM-dd-yyyy");
                printableListView1.Print();
            }
        }
        public void SaveGraphImage()
        {
            // The check counts table rows, not chart points.
            if (this.printableListView1.Items.Count > 0)
                zedGraphControl1.SaveAsBitmap();
        }
        public void PrintGraphImage()
        {
            if (this.printableListView1.Items.Count > 0)
                zedGraphControl1.DoPrint();
        }

        /// <summary>
        /// Empties the rows and every point list but keeps the curves, columns and lastOld, so the
        /// next load of the same kind does not rebuild the layout.
        /// </summary>
        public void ClearData()
        {
            this.printableListView1.Items.Clear();
            for (int i = 0; i < chartShowInfoList.Count; i++)
            {
                chartShowInfoList[i].MyPairList.Clear();
            }
            zedGraphControl1.AxisChange();
            zedGraphControl1.Invalidate();
        }

        public bool havedata()
        {
            // True when the table has at least one row.
            bool ret = false;
            if (this.printableListView1.Items.Count > 0)
            {
                ret = true;
            }
            return ret;
        }
         
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears every row and point, not only the selected rows.
            ClearData();
        }
    }  
}
