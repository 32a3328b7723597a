/*
 * Drives the graph Setup dialog from a form started with readings, then checks the ZedGraph pane
 * once the dialog has closed. The dialog handler is registered before the menu click that opens
 * the dialog. The first test changes the curve look, time range, date format, axis type and value
 * range, and expects each to land on the pane, with Apply taking effect while the dialog is still
 * open. The second test expects reversed ranges to leave every scale as it was, and expects no
 * dialog at all once the table is cleared.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace DT9880.Tests
{
    public class GraphSetupTests
    {
        /// <summary>
        /// Shared with Files, so the picked times lie at known offsets from the readings' start.
        /// </summary>
        static readonly DateTime T0 = Files.T0;

        [Fact]
        public void ApplyAndOkShowTheCurveLookRangesLogAxisAndDateFormat()
        {
            var form = Ui.StartWithReadings(3, 10);
            var pane = Ui.Pane(form);
            var curve = (LineItem)pane.CurveList[0];
            // Set inside the handler, because only there is the dialog still open between Apply
            // and OK.
            bool hiddenOnApply = false;
            // Counts MouseDown, MouseUp and Click on Apply, in that order.
            int[] pressEvents = new int[3];
            try
            {
                Ui.OnDialog(dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "checkBoxShow").Checked = false;
                    Ui.Find<ComboBox>(dialog, "comboBoxSymbol").SelectedIndex = 2;
                    Button apply = Ui.Find<Button>(dialog, "button3");
                    apply.MouseDown += delegate { pressEvents[0]++; };
                    apply.MouseUp += delegate { pressEvents[1]++; };
                    apply.Click += delegate { pressEvents[2]++; };
                    Ui.MousePress(apply);
                    // Checked right after Apply and before OK, so it shows that Apply alone hid
                    // both the curve and its legend entry.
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
                Ui.Click(form, "setupToolStripMenuItem");

                Assert.True(hiddenOnApply);
                // One press of a button: one MouseDown, one MouseUp and one Click.
                Assert.Equal(new[] { 1, 1, 1 }, pressEvents);
                // Index 2 of the symbol list must map to Diamond.
                Assert.Equal(SymbolType.Diamond, curve.Symbol.Type);
                // Scale limits are XDate numbers, so the picked times are converted the same way
                // and compared to six decimals.
                Assert.Equal(new XDate(T0.AddMinutes(5)).XLDate, pane.XAxis.Scale.Min, 6);
                Assert.Equal(new XDate(T0.AddMinutes(15)).XLDate, pane.XAxis.Scale.Max, 6);
                Assert.Equal("HH:mm:ss", pane.XAxis.Scale.Format);
                Assert.Equal(AxisType.Log, pane.YAxis.Type);
                Assert.Equal(new[] { 10.0, 2000.0 }, new[] { pane.YAxis.Scale.Min, pane.YAxis.Scale.Max });
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void ReversedRangesLeaveTheScalesAndNoDataOpensNoSetup()
        {
            var form = Ui.StartWithReadings(3, 10);
            var pane = Ui.Pane(form);
            try
            {
                // Snapshot of both axes, so the reversed input can be shown to change none of the
                // four limits.
                var before = new[] { pane.XAxis.Scale.Min, pane.XAxis.Scale.Max, pane.YAxis.Scale.Min, pane.YAxis.Scale.Max };
                Ui.OnDialog(dialog =>
                {
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoTime").Checked = false;
                    // Start at 15 minutes is after stop at 5 minutes, and below, low 2000 is above
                    // high 10.
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStart").Value = T0.AddMinutes(15);
                    Ui.Find<DateTimePicker>(dialog, "dateTimePickerStop").Value = T0.AddMinutes(5);
                    Ui.Find<CheckBox>(dialog, "checkBoxAutoRange").Checked = false;
                    Ui.Find<NumericUpDown>(dialog, "numericLow").Value = 2000;
                    Ui.Find<NumericUpDown>(dialog, "numericHigh").Value = 10;
                    Ui.Press(dialog, "OK");
                });
                Ui.Click(form, "setupToolStripMenuItem");
                Assert.Equal(before, new[] { pane.XAxis.Scale.Min, pane.XAxis.Scale.Max, pane.YAxis.Scale.Min, pane.YAxis.Scale.Max });

                Ui.Click(form, "clearAllToolStripMenuItem");
                // With the table cleared, clicking Setup must open no dialog at all.
                Assert.Empty(Ui.Dialogs(() => Ui.Click(form, "setupToolStripMenuItem")));
            }
            finally { Ui.Stop(form); }
        }
    }
}
