using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace DT9880.Tests
{
    public class GraphSetupTests
    {
        static readonly DateTime T0 = new DateTime(2026, 3, 5, 10, 0, 0);

        static Form3Data Load()
        {
            string dir = Ui.TempDir();
            var form = Ui.Start();
            for (int i = 0; i < 3; i++)
                Ui.Open(form, Files.Reading(dir, T0.AddMinutes(10 * i), new[] { 100 + i, 50, 20, 10, 5, 1 }, new short[] { 235, 456, 112, 160 }, 63));
            return new Form3Data { Form = form, Pane = Ui.Pane(form) };
        }

        class Form3Data
        {
            public DT_9880.Form3 Form;
            public GraphPane Pane;
        }

        [Fact]
        public void ApplyAndOkShowTheCurveLookRangesLogAxisAndDateFormat()
        {
            var data = Load();
            var curve = (LineItem)data.Pane.CurveList[0];
            bool hiddenOnApply = false;
            try
            {
                Ui.OnDialog(dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "checkBoxShow").Checked = false;
                    Ui.Find<ComboBox>(dialog, "comboBoxSymbol").SelectedIndex = 2;
                    Ui.Press(dialog, "Apply");
                    hiddenOnApply = !curve.IsVisible && !curve.Label.IsVisible;

                    Ui.Find<CheckBox>(dialog, "checkBoxAutoTime").Checked = false;
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStart").Value = T0.AddMinutes(5);
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStop").Value = T0.AddMinutes(15);
                    Ui.Find<ComboBox>(dialog, "comboBoxFormat").SelectedItem = "HH:mm:ss";
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoType").Checked = false;
                    Ui.Find<ComboBox>(dialog, "comboBoxType").SelectedItem = "Log";
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoRange").Checked = false;
                    Ui.Find<NumericUpDown>(dialog, "numericLow").Value = 10;
                    Ui.Find<NumericUpDown>(dialog, "numericHigh").Value = 2000;
                    Ui.Press(dialog, "OK");
                });
                Ui.Click(data.Form, "setupToolStripMenuItem");

                Assert.True(hiddenOnApply);
                Assert.Equal(SymbolType.Diamond, curve.Symbol.Type);
                Assert.Equal(new XDate(T0.AddMinutes(5)).XLDate, data.Pane.XAxis.Scale.Min, 6);
                Assert.Equal(new XDate(T0.AddMinutes(15)).XLDate, data.Pane.XAxis.Scale.Max, 6);
                Assert.Equal("HH:mm:ss", data.Pane.XAxis.Scale.Format);
                Assert.Equal(AxisType.Log, data.Pane.YAxis.Type);
                Assert.Equal(new[] { 10.0, 2000.0 }, new[] { data.Pane.YAxis.Scale.Min, data.Pane.YAxis.Scale.Max });
            }
            finally { Ui.Stop(data.Form); }
        }

        [Fact]
        public void ReversedRangesLeaveTheScalesAndNoDataOpensNoSetup()
        {
            var data = Load();
            try
            {
                var before = new[] { data.Pane.XAxis.Scale.Min, data.Pane.XAxis.Scale.Max, data.Pane.YAxis.Scale.Min, data.Pane.YAxis.Scale.Max };
                Ui.OnDialog(dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoTime").Checked = false;
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStart").Value = T0.AddMinutes(15);
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStop").Value = T0.AddMinutes(5);
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoRange").Checked = false;
                    Ui.Find<NumericUpDown>(dialog, "numericLow").Value = 2000;
                    Ui.Find<NumericUpDown>(dialog, "numericHigh").Value = 10;
                    Ui.Press(dialog, "OK");
                });
                Ui.Click(data.Form, "setupToolStripMenuItem");
                Assert.Equal(before, new[] { data.Pane.XAxis.Scale.Min, data.Pane.XAxis.Scale.Max, data.Pane.YAxis.Scale.Min, data.Pane.YAxis.Scale.Max });

                Ui.Click(data.Form, "clearAllToolStripMenuItem");
                Assert.Empty(Ui.Dialogs(() => Ui.Click(data.Form, "setupToolStripMenuItem")));
            }
            finally { Ui.Stop(data.Form); }
        }
    }
}
