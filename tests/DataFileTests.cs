using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using _9880FileAnaly;
using DT_9880.Properties;
using Xunit;

namespace DT9880.Tests
{
    public class DataFileTests
    {
        static readonly DateTime T0 = new DateTime(2026, 3, 5, 10, 0, 0);
        static readonly int[] Counts = { 1000, 500, 200, 100, 50, 10 };
        static readonly short[] Climate = { 235, 456, 112, 160 };

        static string Time(DateTime time)
        {
            return time.ToString("MM-dd-yyyy HH:mm:ss");
        }

        [Fact]
        public void OpenDataFilesShowsARowPerFileInTimeOrderAndRemembersTheFolder()
        {
            string dir = Ui.TempDir();
            string later = Files.Reading(dir, T0.AddMinutes(5), Counts, Climate, 63);
            string earlier = Files.Reading(dir, T0, Counts, Climate, 63);
            var form = Ui.Start();
            try
            {
                Ui.OnDialog(dialog => Ui.Accept(dialog, "\"" + later + "\" \"" + earlier + "\""));
                Ui.Click(form, "dateFlieToolStripMenuItem");

                Assert.Equal(new[] { "1", "2" }, Ui.Rows(form).Select(r => r[0]));
                Assert.Equal(new[] { Time(T0), Time(T0.AddMinutes(5)) }, Ui.Rows(form).Select(r => r[12]));
                Assert.Equal(2, Ui.Pane(form).CurveList[0].Points.Count);
                Assert.False(Ui.Field<Panel>(form, "panel1").Visible);
                Assert.Equal(dir, Settings.Default.LastPath);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void ReadingCellsFollowChannelBitsModesAndFilter()
        {
            string dir = Ui.TempDir();
            short[] filters = { 125, 130, 140, 150, 160, 170 };
            var form = Ui.Start();
            try
            {
                Ui.Open(form,
                    Files.Reading(dir, T0.AddMinutes(3), Counts, Climate, 63, mode: 3),
                    Files.Reading(dir, T0.AddMinutes(1), Counts, Climate, 1 | 4 | 64, mode: 2, filter: 170, filters: filters),
                    Files.Reading(dir, T0.AddMinutes(4), Counts, Climate, 63, mode: 9),
                    Files.Reading(dir, T0.AddMinutes(2), Counts, Climate, 1, shortForm: true),
                    Files.Reading(dir, T0.AddMinutes(9), Counts, Climate, 63, prefix: "Img "),
                    Files.Reading(dir, T0, Counts, Climate, 63, mode: 1));

                var rows = Ui.Rows(form);
                Assert.Equal(5, rows.Count);
                Assert.Equal(new[] { "1", "1000", "500", "200", "100", "50", "10", "23.5", "45.6", "11.2", "16", "Cumulative", Time(T0) }, rows[0]);
                // Channels 0.3um and 1.0um only, with the filter percentages; bit 64 drops the climate.
                Assert.Equal(new[] { "2", "1000 F:12.5%", "", "200 F:14%", "", "", "", "", "", "", "", "Differential" }, rows[1].Take(12));
                // The 33-byte reading shows every channel and no mode.
                Assert.Equal(new[] { "3", "1000", "10", "23.5", "" }, new[] { rows[2][0], rows[2][1], rows[2][6], rows[2][7], rows[2][11] });
                Assert.Equal(new[] { "1000µg/m³", "Mass" }, new[] { rows[3][1], rows[3][11] });
                Assert.Equal(new[] { "1000", "Count" }, new[] { rows[4][1], rows[4][11] });

                var pane = Ui.Pane(form);
                Assert.Equal(5, pane.CurveList[0].Points.Count);
                Assert.Equal(4, pane.CurveList[1].Points.Count);
                Assert.Equal(4, pane.CurveList[6].Points.Count);
                Assert.Equal("12.5%", pane.CurveList[0].Points[1].Tag);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void PointTooltipTellsCurveTimeValueAndFilter()
        {
            string dir = Ui.TempDir();
            var form = Ui.Start();
            try
            {
                Ui.Open(form, Files.Reading(dir, T0, Counts, Climate, 63, filter: 170, filters: new short[] { 125, 0, 0, 0, 0, 0 }));
                var zed = Ui.Field<ZedGraph.ZedGraphControl>(Ui.Data(form), "zedGraphControl1");
                var handler = typeof(binlistControl).GetMethod("zedGraphControl1_PointValueEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                string text = (string)handler.Invoke(Ui.Data(form), new object[] { zed, zed.GraphPane, zed.GraphPane.CurveList[0], 0 });

                Assert.Equal("0.3um\n" + Time(T0) + "\n1000\n12.5%", text);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void LogFileShowsARowPerRecordScaledByType()
        {
            string dir = Ui.TempDir();
            short[] values = { 85, 120, 40, 80, 70 };
            short[] climate = { 250, 450, 120, 10130 };
            var form = Ui.Start();
            try
            {
                Ui.Open(form, Files.Log(dir, "log.bin",
                    Files.Record((byte)DataType.HCHO, values, climate, T0),
                    Files.Record((byte)DataType.CO, values, climate, T0.AddMinutes(1))));

                var rows = Ui.Rows(form);
                Assert.Equal(new[] { "1", "0.85", "1.2", "0.4", "0.8", "0.7", "", "25", "45", "12", "1013", "HCHO", Time(T0) }, rows[0]);
                Assert.Equal(new[] { "2", "85", "120", "40", "80", "70", "", "25", "45", "12", "1013", "CO", Time(T0.AddMinutes(1)) }, rows[1]);
                Assert.False(Ui.View(form).isOldDataBin);
                Assert.Equal(2, Ui.Pane(form).CurveList[0].Points.Count);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void SwitchingFormatEmptiesTheTableAndHidesThenRestoresThe10umColumn()
        {
            string dir = Ui.TempDir();
            string reading = Files.Reading(dir, T0, Counts, Climate, 63);
            string log = Files.Log(dir, "log.bin", Files.Record(0, new short[5], new short[4], T0));
            var form = Ui.Start();
            try
            {
                Ui.Open(form, reading);
                Ui.Open(form, reading);
                Assert.Equal(2, Ui.Rows(form).Count);

                Ui.Open(form, log);
                Assert.Single(Ui.Rows(form));
                Assert.Equal(0, Ui.Table(form).Columns[6].Width);

                Ui.Open(form, reading);
                Assert.Single(Ui.Rows(form));
                Assert.Equal(60, Ui.Table(form).Columns[6].Width);
                Assert.Equal("10um", Ui.Table(form).Columns[6].Text);
                Assert.True(Ui.View(form).isOldDataBin);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void ClearAllAndTheTablesDeleteEmptyTableAndChart()
        {
            string dir = Ui.TempDir();
            string reading = Files.Reading(dir, T0, Counts, Climate, 63);
            var form = Ui.Start();
            try
            {
                Ui.Open(form, reading);
                Ui.Click(form, "clearAllToolStripMenuItem");
                Assert.Empty(Ui.Rows(form));
                Assert.All(Ui.Pane(form).CurveList, curve => Assert.Equal(0, curve.Points.Count));
                Assert.False(Ui.View(form).HaveData);

                Ui.Open(form, reading);
                Ui.Field<ToolStripMenuItem>(Ui.Data(form), "deleteToolStripMenuItem").PerformClick();
                Assert.Empty(Ui.Rows(form));
                Ui.Open(form, reading);
                Assert.Equal("1", Ui.Rows(form)[0][0]);
            }
            finally { Ui.Stop(form); }
        }
    }
}
