namespace _9880FileAnaly
{
    partial class GraphSetup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxCurve = new System.Windows.Forms.GroupBox();
            this.comboBoxCurve = new System.Windows.Forms.ComboBox();
            this.checkBoxShow = new System.Windows.Forms.CheckBox();
            this.comboBoxSymbol = new System.Windows.Forms.ComboBox();
            this.panelColor = new System.Windows.Forms.Panel();
            this.buttonColor = new ButtonUser.ButtonUser();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoTime = new System.Windows.Forms.CheckBox();
            this.labelStart = new System.Windows.Forms.Label();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.labelStop = new System.Windows.Forms.Label();
            this.dateTimePickerStop = new System.Windows.Forms.DateTimePicker();
            this.labelFormat = new System.Windows.Forms.Label();
            this.comboBoxFormat = new System.Windows.Forms.ComboBox();
            this.groupBoxY = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoType = new System.Windows.Forms.CheckBox();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoRange = new System.Windows.Forms.CheckBox();
            this.numericLow = new System.Windows.Forms.NumericUpDown();
            this.numericHigh = new System.Windows.Forms.NumericUpDown();
            this.button1 = new ButtonUser.ButtonUser();
            this.button2 = new ButtonUser.ButtonUser();
            this.button3 = new ButtonUser.ButtonUser();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.groupBoxCurve.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxY.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHigh)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxCurve
            // 
            this.groupBoxCurve.Controls.Add(this.comboBoxCurve);
            this.groupBoxCurve.Controls.Add(this.checkBoxShow);
            this.groupBoxCurve.Controls.Add(this.comboBoxSymbol);
            this.groupBoxCurve.Controls.Add(this.panelColor);
            this.groupBoxCurve.Controls.Add(this.buttonColor);
            this.groupBoxCurve.Location = new System.Drawing.Point(12, 12);
            this.groupBoxCurve.Name = "groupBoxCurve";
            this.groupBoxCurve.Size = new System.Drawing.Size(440, 60);
            this.groupBoxCurve.Text = "Curve";
            // 
            // comboBoxCurve
            // 
            this.comboBoxCurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCurve.Location = new System.Drawing.Point(10, 22);
            this.comboBoxCurve.Name = "comboBoxCurve";
            this.comboBoxCurve.Size = new System.Drawing.Size(100, 21);
            this.comboBoxCurve.SelectedIndexChanged += new System.EventHandler(this.comboBoxCurve_SelectedIndexChanged);
            // 
            // checkBoxShow
            // 
            this.checkBoxShow.Location = new System.Drawing.Point(120, 22);
            this.checkBoxShow.Name = "checkBoxShow";
            this.checkBoxShow.Size = new System.Drawing.Size(70, 21);
            this.checkBoxShow.Text = "Show";
            this.checkBoxShow.CheckedChanged += new System.EventHandler(this.checkBoxShow_CheckedChanged);
            // 
            // comboBoxSymbol
            // 
            this.comboBoxSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSymbol.Location = new System.Drawing.Point(195, 22);
            this.comboBoxSymbol.Name = "comboBoxSymbol";
            this.comboBoxSymbol.Size = new System.Drawing.Size(110, 21);
            this.comboBoxSymbol.SelectedIndexChanged += new System.EventHandler(this.comboBoxSymbol_SelectedIndexChanged);
            // 
            // panelColor
            // 
            this.panelColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelColor.Location = new System.Drawing.Point(315, 22);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(30, 23);
            // 
            // buttonColor
            // 
            this.buttonColor.Location = new System.Drawing.Point(350, 20);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.Size = new System.Drawing.Size(80, 27);
            this.buttonColor.Text = "Color...";
            this.buttonColor.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.checkBoxAutoTime);
            this.groupBoxTime.Controls.Add(this.labelStart);
            this.groupBoxTime.Controls.Add(this.dateTimePickerStart);
            this.groupBoxTime.Controls.Add(this.labelStop);
            this.groupBoxTime.Controls.Add(this.dateTimePickerStop);
            this.groupBoxTime.Controls.Add(this.labelFormat);
            this.groupBoxTime.Controls.Add(this.comboBoxFormat);
            this.groupBoxTime.Location = new System.Drawing.Point(12, 80);
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.Size = new System.Drawing.Size(440, 110);
            this.groupBoxTime.Text = "Time axis";
            // 
            // checkBoxAutoTime
            // 
            this.checkBoxAutoTime.Checked = true;
            this.checkBoxAutoTime.Location = new System.Drawing.Point(10, 22);
            this.checkBoxAutoTime.Name = "checkBoxAutoTime";
            this.checkBoxAutoTime.Size = new System.Drawing.Size(100, 21);
            this.checkBoxAutoTime.Text = "Auto";
            this.checkBoxAutoTime.CheckedChanged += new System.EventHandler(this.autoChanged);
            // 
            // labelStart
            // 
            this.labelStart.Location = new System.Drawing.Point(120, 24);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(60, 21);
            this.labelStart.Text = "Start";
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dateTimePickerStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new System.Drawing.Point(185, 20);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(180, 21);
            // 
            // labelStop
            // 
            this.labelStop.Location = new System.Drawing.Point(120, 52);
            this.labelStop.Name = "labelStop";
            this.labelStop.Size = new System.Drawing.Size(60, 21);
            this.labelStop.Text = "Stop";
            // 
            // dateTimePickerStop
            // 
            this.dateTimePickerStop.CustomFormat = "MM-dd-yyyy HH:mm:ss";
            this.dateTimePickerStop.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerStop.Location = new System.Drawing.Point(185, 48);
            this.dateTimePickerStop.Name = "dateTimePickerStop";
            this.dateTimePickerStop.Size = new System.Drawing.Size(180, 21);
            // 
            // labelFormat
            // 
            this.labelFormat.Location = new System.Drawing.Point(120, 80);
            this.labelFormat.Name = "labelFormat";
            this.labelFormat.Size = new System.Drawing.Size(60, 21);
            this.labelFormat.Text = "Format";
            // 
            // comboBoxFormat
            // 
            this.comboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFormat.Items.AddRange(new object[] {
            "MM-dd-yyyy",
            "dd.MM.yyyy",
            "MM-dd-yyyy HH:mm",
            "dd.MM.yyyy HH:mm",
            "HH:mm:ss"});
            this.comboBoxFormat.Location = new System.Drawing.Point(185, 76);
            this.comboBoxFormat.Name = "comboBoxFormat";
            this.comboBoxFormat.Size = new System.Drawing.Size(180, 21);
            // 
            // groupBoxY
            // 
            this.groupBoxY.Controls.Add(this.checkBoxAutoType);
            this.groupBoxY.Controls.Add(this.comboBoxType);
            this.groupBoxY.Controls.Add(this.checkBoxAutoRange);
            this.groupBoxY.Controls.Add(this.numericLow);
            this.groupBoxY.Controls.Add(this.numericHigh);
            this.groupBoxY.Location = new System.Drawing.Point(12, 198);
            this.groupBoxY.Name = "groupBoxY";
            this.groupBoxY.Size = new System.Drawing.Size(440, 84);
            this.groupBoxY.Text = "Y axis";
            // 
            // checkBoxAutoType
            // 
            this.checkBoxAutoType.Checked = true;
            this.checkBoxAutoType.Location = new System.Drawing.Point(10, 22);
            this.checkBoxAutoType.Name = "checkBoxAutoType";
            this.checkBoxAutoType.Size = new System.Drawing.Size(100, 21);
            this.checkBoxAutoType.Text = "Auto type";
            this.checkBoxAutoType.CheckedChanged += new System.EventHandler(this.autoChanged);
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
            "Linear",
            "Exponent",
            "PowerScale",
            "Log",
            "ArbitraryPower"});
            this.comboBoxType.Location = new System.Drawing.Point(120, 20);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(140, 21);
            // 
            // checkBoxAutoRange
            // 
            this.checkBoxAutoRange.Checked = true;
            this.checkBoxAutoRange.Location = new System.Drawing.Point(10, 50);
            this.checkBoxAutoRange.Name = "checkBoxAutoRange";
            this.checkBoxAutoRange.Size = new System.Drawing.Size(100, 21);
            this.checkBoxAutoRange.Text = "Auto range";
            this.checkBoxAutoRange.CheckedChanged += new System.EventHandler(this.autoChanged);
            // 
            // numericLow
            // 
            this.numericLow.DecimalPlaces = 1;
            this.numericLow.Location = new System.Drawing.Point(120, 48);
            this.numericLow.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericLow.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericLow.Name = "numericLow";
            this.numericLow.Size = new System.Drawing.Size(140, 21);
            // 
            // numericHigh
            // 
            this.numericHigh.DecimalPlaces = 1;
            this.numericHigh.Location = new System.Drawing.Point(280, 48);
            this.numericHigh.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numericHigh.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numericHigh.Name = "numericHigh";
            this.numericHigh.Size = new System.Drawing.Size(140, 21);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(192, 294);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.Text = "OK";
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(282, 294);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.Text = "Cancel";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(372, 294);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 28);
            this.button3.Text = "Apply";
            // 
            // GraphSetup
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(464, 334);
            this.Controls.Add(this.groupBoxCurve);
            this.Controls.Add(this.groupBoxTime);
            this.Controls.Add(this.groupBoxY);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GraphSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graph setup";
            this.groupBoxCurve.ResumeLayout(false);
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxY.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHigh)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxCurve;
        private System.Windows.Forms.ComboBox comboBoxCurve;
        private System.Windows.Forms.CheckBox checkBoxShow;
        private System.Windows.Forms.ComboBox comboBoxSymbol;
        private System.Windows.Forms.Panel panelColor;
        private ButtonUser.ButtonUser buttonColor;
        private System.Windows.Forms.GroupBox groupBoxTime;
        private System.Windows.Forms.CheckBox checkBoxAutoTime;
        private System.Windows.Forms.Label labelStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.Label labelStop;
        private System.Windows.Forms.DateTimePicker dateTimePickerStop;
        private System.Windows.Forms.Label labelFormat;
        private System.Windows.Forms.ComboBox comboBoxFormat;
        private System.Windows.Forms.GroupBox groupBoxY;
        private System.Windows.Forms.CheckBox checkBoxAutoType;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.CheckBox checkBoxAutoRange;
        private System.Windows.Forms.NumericUpDown numericLow;
        private System.Windows.Forms.NumericUpDown numericHigh;
        private ButtonUser.ButtonUser button1;
        private ButtonUser.ButtonUser button2;
        private ButtonUser.ButtonUser button3;
        private System.Windows.Forms.ColorDialog colorDialog1;
    }
}
