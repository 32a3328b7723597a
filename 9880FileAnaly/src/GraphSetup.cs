/*
 * Lets the user set how each chart curve looks and how the time and Y axes scale, as one modal
 * dialog. Choosing a curve in comboBoxCurve loads its settings into the controls, and each later
 * change is written straight back into that curve object. The axis settings stay in the controls
 * and are read through the read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZedGraph;

namespace _9880FileAnaly
{
    /// <summary>
    /// The chart's setup: each curve's look, edited in place, and the time and Y scales, read by
    /// binlistControl.setCurve after OK or Apply (button3).
    /// </summary>
    public partial class GraphSetup : Form
    {
        private List<curveSetObjec> curveSetObjecList;

        /// <summary>
        /// later becomes the stop time and earlier the start, so the arguments come in the reverse
        /// of the order shown on screen.
        /// </summary>
        public GraphSetup(DateTime later, DateTime earlier)
        {
            InitializeComponent();
            // Symbols are added in CurveTypeArr order, so a symbol's position in the combo equals
            // its CurveTypeIndex.
            foreach (SymbolType type in Tools.CurveTypeArr)
                comboBoxSymbol.Items.Add(type.ToString());
            dateTimePickerStart.Value = earlier;
            dateTimePickerStop.Value = later;
            comboBoxType.SelectedIndex = 0;
            comboBoxFormat.SelectedIndex = 0;
            // The designer checks the auto boxes before it wires CheckedChanged, so no event has
            // fired yet; this call makes the enabled states match the boxes.
            autoChanged(null, null);
        }

        public List<curveSetObjec> CurveSetObjecList
        {
            get { return curveSetObjecList; }
            // The list must hold at least one curve, because selecting index 0 fires
            // comboBoxCurve_SelectedIndexChanged, which loads the first curve into the controls.
            set
            {
                curveSetObjecList = value;
                comboBoxCurve.Items.Clear();
                foreach (curveSetObjec item in value)
                    comboBoxCurve.Items.Add(item.Name);
                comboBoxCurve.SelectedIndex = 0;
            }
        }

        public bool autosettime { get { return checkBoxAutoTime.Checked; } }
        public DateTime starttime { get { return dateTimePickerStart.Value; } }
        public DateTime stoptime { get { return dateTimePickerStop.Value; } }
        public bool autostype { get { return checkBoxAutoType.Checked; } }
        /// <summary>
        /// 0 Linear, 1 Exponent, 2 PowerScale (an Exponent scale), 3 Log, 4 ArbitraryPower (a Linear scale).
        /// </summary>
        public int Yaxisstypeindex { get { return comboBoxType.SelectedIndex; } }
        public bool autorange { get { return checkBoxAutoRange.Checked; } }
        public double LowData { get { return (double)numericLow.Value; } }
        public double HighData { get { return (double)numericHigh.Value; } }
        public string Xaxistimetype { get { return comboBoxFormat.Text; } }

        private curveSetObjec curve
        {
            get { return curveSetObjecList[comboBoxCurve.SelectedIndex]; }
        }

        private void comboBoxCurve_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkBoxShow.Checked = curve.ShowCurve;
            comboBoxSymbol.SelectedIndex = curve.CurveTypeIndex;
            panelColor.BackColor = curve.CurveColor;
        }

        private void checkBoxShow_CheckedChanged(object sender, EventArgs e)
        {
            curve.ShowCurve = checkBoxShow.Checked;
        }

        private void comboBoxSymbol_SelectedIndexChanged(object sender, EventArgs e)
        {
            curve.CurveTypeIndex = comboBoxSymbol.SelectedIndex;
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = curve.CurveColor;
            // On Cancel, neither the curve nor the color swatch changes.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
                curve.CurveColor = panelColor.BackColor = colorDialog1.Color;
        }

        /// <summary>
        /// One handler serves all three auto boxes; a checked box disables the manual controls it
        /// replaces.
        /// </summary>
        private void autoChanged(object sender, EventArgs e)
        {
            dateTimePickerStart.Enabled = dateTimePickerStop.Enabled = !checkBoxAutoTime.Checked;
            comboBoxType.Enabled = !checkBoxAutoType.Checked;
            numericLow.Enabled = numericHigh.Enabled = !checkBoxAutoRange.Checked;
        }
    }
}
