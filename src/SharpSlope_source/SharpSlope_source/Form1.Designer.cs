using System;

namespace Sharp_Slope
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Timer withEventsField_AcquireTimer;
        private System.Windows.Forms.Timer withEventsField_FocusIntervalTimer;
        private System.Windows.Forms.ToolTip withEventsField_ToolTip1;
        private System.Windows.Forms.TabControl withEventsField_TabControl1;
        private System.Windows.Forms.TabPage withEventsField_TabPage1;
        private System.Windows.Forms.TabPage withEventsField_TabPage2;
        private System.Windows.Forms.TabPage withEventsField_TabPage3;
        private System.Windows.Forms.Button withEventsField_CancelAcquireButton;
        private System.Windows.Forms.Button withEventsField_FetchButton;
        private System.Windows.Forms.Label withEventsField_AcquirePositionLabel;
        private System.Windows.Forms.Label withEventsField_TemperatureValue1;
        private System.Windows.Forms.Label withEventsField_PositionLabel1;
        private System.Windows.Forms.Label withEventsField_TemperatureLabel1;
        private System.Windows.Forms.Button withEventsField_Focus_Out_Button;
        private System.Windows.Forms.Button withEventsField_Focus_In_Button;
        private System.Windows.Forms.Label withEventsField_MovementLabel;
        private System.Windows.Forms.Label withEventsField_CoefficientLabel;
        private System.Windows.Forms.Label withEventsField_PositionValueLabel2;
        private System.Windows.Forms.Label withEventsField_TemperatureValueLabel2;
        private System.Windows.Forms.Label withEventsField_PositionLabel2;
        private System.Windows.Forms.Label withEventsField_TemperatureLabel2;
        private System.Windows.Forms.Button withEventsField_StopButton;
        private System.Windows.Forms.Button withEventsField_RunButton;
        private System.Windows.Forms.Label withEventsField_PositionValueLabel3;
        private System.Windows.Forms.Label withEventsField_PositionLabel3;
        private System.Windows.Forms.Label withEventsField_MoveLabel;
        private System.Windows.Forms.Label withEventsField_AcquireStatusLabel;
        private System.Windows.Forms.Timer withEventsField_TickMarkTimer;
        private System.Windows.Forms.Label withEventsField_TemperatureValueLabel3;
        private System.Windows.Forms.Label withEventsField_TemperatureLabel3;
        private System.Windows.Forms.Timer withEventsField_FocuserSettleTimer;
        private System.Windows.Forms.NumericUpDown withEventsField_MoveIncrementUpDown;
        private System.Windows.Forms.Label withEventsField_IncrementLabel;
        private System.Windows.Forms.Label withEventsField_IntervalLabel;
        private System.Windows.Forms.Label withEventsField_IntervalValueLabel;
        private System.Windows.Forms.NumericUpDown withEventsField_IntervalUpDown;
        private System.Windows.Forms.Label withEventsField_IncrementValueLabel;
        private System.Windows.Forms.Label withEventsField_CoefficientValueLabel;
        private System.Windows.Forms.Label withEventsField_StatusLabel;
        private System.Windows.Forms.RadioButton withEventsField_ShapedRadioButton;
        private System.Windows.Forms.RadioButton withEventsField_LinearRadioButton;
        private System.Windows.Forms.OpenFileDialog withEventsField_OpenFileDialog1;
        private System.Windows.Forms.TabPage withEventsField_TabPage4;
        private System.Windows.Forms.DataVisualization.Charting.Chart withEventsField_Chart1;
        private System.Windows.Forms.Label withEventsField_RangeValueLabel;
        private System.Windows.Forms.NumericUpDown withEventsField_RangeUpDown;
        private System.Windows.Forms.Label withEventsField_RangeLabel;
        private System.Windows.Forms.Label withEventsField_StatusValueLabel;
        private System.Windows.Forms.Timer withEventsField_MainTimer;
        private System.Windows.Forms.NumericUpDown withEventsField_MoveToNumericUpDown;
        private System.Windows.Forms.Button withEventsField_MoveToButton;
        private System.Windows.Forms.Timer withEventsField_Focuser_Read_DelayTimer;
        private System.Windows.Forms.TextBox withEventsField_NoDataTextBox;
        private System.Windows.Forms.NumericUpDown withEventsField_CoefficientUpDown;
        private System.Windows.Forms.Timer withEventsField_MovementLabelTimer;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox2;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox1;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox4;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox3;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox6;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox5;
        private System.Windows.Forms.Button withEventsField_btnFocus;
        private System.Windows.Forms.TabPage withEventsField_TabPage5;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox7;
        private System.Windows.Forms.RadioButton withEventsField_RadioButtonF;
        private System.Windows.Forms.RadioButton withEventsField_RadioButtonC;
        private System.Windows.Forms.GroupBox withEventsField_GroupBox8;
        private System.Windows.Forms.Label withEventsField_Label2;
        private System.Windows.Forms.Button withEventsField_btnLoadSlope;
        private System.Windows.Forms.Label withEventsField_versionLabel;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var ChartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            var Legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            var Series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            ChartArea1.AxisX.LabelAutoFitMaxFontSize = 8;
            ChartArea1.AxisX2.LabelAutoFitMaxFontSize = 8;
            ChartArea1.AxisY.LabelAutoFitMaxFontSize = 8;
            ChartArea1.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            ChartArea1.AxisY.LabelStyle.TruncatedLabels = true;
            ChartArea1.AxisY2.LabelAutoFitMaxFontSize = 8;
            ChartArea1.AxisY2.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
            ChartArea1.AxisY2.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            ChartArea1.AxisY2.LabelStyle.TruncatedLabels = true;
            ChartArea1.Name = "ChartArea1";
            Legend1.Enabled = false;
            Legend1.Name = "Legend1";
            Series1.ChartArea = "ChartArea1";
            Series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            Series1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            Series1.Legend = "Legend1";
            Series1.MarkerColor = System.Drawing.Color.Transparent;
            Series1.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            Series1.Name = "Series1";
            Series1.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            AcquireTimer = new System.Windows.Forms.Timer(components);
            FocusIntervalTimer = new System.Windows.Forms.Timer(components);
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            RangeLabel = new System.Windows.Forms.Label();
            ShapedRadioButton = new System.Windows.Forms.RadioButton();
            LinearRadioButton = new System.Windows.Forms.RadioButton();
            CancelAcquireButton = new System.Windows.Forms.Button();
            FetchButton = new System.Windows.Forms.Button();
            TemperatureValue1 = new System.Windows.Forms.Label();
            TemperatureLabel1 = new System.Windows.Forms.Label();
            Focus_Out_Button = new System.Windows.Forms.Button();
            Focus_In_Button = new System.Windows.Forms.Button();
            MoveIncrementUpDown = new System.Windows.Forms.NumericUpDown();
            IncrementLabel = new System.Windows.Forms.Label();
            TemperatureValueLabel3 = new System.Windows.Forms.Label();
            TemperatureLabel3 = new System.Windows.Forms.Label();
            IntervalLabel = new System.Windows.Forms.Label();
            CoefficientLabel = new System.Windows.Forms.Label();
            TemperatureValueLabel2 = new System.Windows.Forms.Label();
            TemperatureLabel2 = new System.Windows.Forms.Label();
            Chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            MoveToNumericUpDown = new System.Windows.Forms.NumericUpDown();
            MoveToButton = new System.Windows.Forms.Button();
            PositionLabel1 = new System.Windows.Forms.Label();
            PositionLabel3 = new System.Windows.Forms.Label();
            PositionLabel2 = new System.Windows.Forms.Label();
            AcquirePositionLabel = new System.Windows.Forms.Label();
            PositionValueLabel3 = new System.Windows.Forms.Label();
            PositionValueLabel2 = new System.Windows.Forms.Label();
            RangeValueLabel = new System.Windows.Forms.Label();
            RangeUpDown = new System.Windows.Forms.NumericUpDown();
            StatusLabel = new System.Windows.Forms.Label();
            MoveLabel = new System.Windows.Forms.Label();
            TabPage1 = new System.Windows.Forms.TabPage();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            AcquireStatusLabel = new System.Windows.Forms.Label();
            TabPage2 = new System.Windows.Forms.TabPage();
            btnFocus = new System.Windows.Forms.Button();
            GroupBox6 = new System.Windows.Forms.GroupBox();
            IncrementValueLabel = new System.Windows.Forms.Label();
            GroupBox5 = new System.Windows.Forms.GroupBox();
            TabPage3 = new System.Windows.Forms.TabPage();
            GroupBox4 = new System.Windows.Forms.GroupBox();
            MovementLabel = new System.Windows.Forms.Label();
            CoefficientValueLabel = new System.Windows.Forms.Label();
            CoefficientUpDown = new System.Windows.Forms.NumericUpDown();
            StatusValueLabel = new System.Windows.Forms.Label();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            IntervalValueLabel = new System.Windows.Forms.Label();
            IntervalUpDown = new System.Windows.Forms.NumericUpDown();
            StopButton = new System.Windows.Forms.Button();
            RunButton = new System.Windows.Forms.Button();
            TabControl1 = new System.Windows.Forms.TabControl();
            TabPage4 = new System.Windows.Forms.TabPage();
            NoDataTextBox = new System.Windows.Forms.TextBox();
            TabPage5 = new System.Windows.Forms.TabPage();
            Label2 = new System.Windows.Forms.Label();
            GroupBox8 = new System.Windows.Forms.GroupBox();
            btnLoadSlope = new System.Windows.Forms.Button();
            GroupBox7 = new System.Windows.Forms.GroupBox();
            RadioButtonF = new System.Windows.Forms.RadioButton();
            RadioButtonC = new System.Windows.Forms.RadioButton();
            TickMarkTimer = new System.Windows.Forms.Timer(components);
            FocuserSettleTimer = new System.Windows.Forms.Timer(components);
            OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            MainTimer = new System.Windows.Forms.Timer(components);
            Focuser_Read_DelayTimer = new System.Windows.Forms.Timer(components);
            MovementLabelTimer = new System.Windows.Forms.Timer(components);
            versionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)MoveIncrementUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Chart1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MoveToNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RangeUpDown).BeginInit();
            TabPage1.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox1.SuspendLayout();
            TabPage2.SuspendLayout();
            GroupBox6.SuspendLayout();
            GroupBox5.SuspendLayout();
            TabPage3.SuspendLayout();
            GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CoefficientUpDown).BeginInit();
            GroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)IntervalUpDown).BeginInit();
            TabControl1.SuspendLayout();
            TabPage4.SuspendLayout();
            TabPage5.SuspendLayout();
            GroupBox8.SuspendLayout();
            GroupBox7.SuspendLayout();
            SuspendLayout();
            // 
            // RangeLabel
            // 
            RangeLabel.AutoSize = true;
            this.RangeLabel.Location = new System.Drawing.Point(6, 58);
            this.RangeLabel.Name = "RangeLabel";
            this.RangeLabel.Size = new System.Drawing.Size(42, 13);
            this.RangeLabel.TabIndex = 25;
            this.RangeLabel.Text = "Range:";
            this.ToolTip1.SetToolTip(this.RangeLabel, "Click to change temperature range");
            // 
            // ShapedRadioButton
            // 
            ShapedRadioButton.AutoSize = true;
            this.ShapedRadioButton.Location = new System.Drawing.Point(6, 49);
            this.ShapedRadioButton.Name = "ShapedRadioButton";
            this.ShapedRadioButton.Size = new System.Drawing.Size(92, 17);
            this.ShapedRadioButton.TabIndex = 22;
            this.ShapedRadioButton.TabStop = true;
            this.ShapedRadioButton.Text = "Shaped Slope";
            this.ToolTip1.SetToolTip(this.ShapedRadioButton, "Shaped slope (based on data point values)");
            this.ShapedRadioButton.UseVisualStyleBackColor = true;
            // 
            // LinearRadioButton
            // 
            LinearRadioButton.AutoSize = true;
            this.LinearRadioButton.Location = new System.Drawing.Point(6, 26);
            this.LinearRadioButton.Name = "LinearRadioButton";
            this.LinearRadioButton.Size = new System.Drawing.Size(84, 17);
            this.LinearRadioButton.TabIndex = 21;
            this.LinearRadioButton.TabStop = true;
            this.LinearRadioButton.Text = "Linear Slope";
            this.ToolTip1.SetToolTip(this.LinearRadioButton, "Linear slope (based on coefficient value)");
            this.LinearRadioButton.UseVisualStyleBackColor = true;
            // 
            // CancelAcquireButton
            // 
            this.CancelAcquireButton.Location = new System.Drawing.Point(212, 101);
            this.CancelAcquireButton.Name = "CancelAcquireButton";
            this.CancelAcquireButton.Size = new System.Drawing.Size(75, 23);
            this.CancelAcquireButton.TabIndex = 6;
            this.CancelAcquireButton.Text = "Cancel";
            this.ToolTip1.SetToolTip(this.CancelAcquireButton, "Cancel acquisition process");
            this.CancelAcquireButton.UseVisualStyleBackColor = true;
            // 
            // FetchButton
            // 
            this.FetchButton.Location = new System.Drawing.Point(13, 101);
            this.FetchButton.Name = "FetchButton";
            this.FetchButton.Size = new System.Drawing.Size(75, 23);
            this.FetchButton.TabIndex = 4;
            this.FetchButton.Text = "Fetch";
            this.ToolTip1.SetToolTip(this.FetchButton, "Start acquiring focus data");
            this.FetchButton.UseVisualStyleBackColor = true;
            // 
            // TemperatureValue1
            // 
            TemperatureValue1.AutoSize = true;
            this.TemperatureValue1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TemperatureValue1.Location = new System.Drawing.Point(75, 14);
            this.TemperatureValue1.Name = "TemperatureValue1";
            this.TemperatureValue1.Size = new System.Drawing.Size(0, 13);
            this.TemperatureValue1.TabIndex = 2;
            this.ToolTip1.SetToolTip(this.TemperatureValue1, "Current temperature, click to change scale");
            // 
            // TemperatureLabel1
            // 
            TemperatureLabel1.AutoSize = true;
            this.TemperatureLabel1.Location = new System.Drawing.Point(6, 14);
            this.TemperatureLabel1.Name = "TemperatureLabel1";
            this.TemperatureLabel1.Size = new System.Drawing.Size(70, 13);
            this.TemperatureLabel1.TabIndex = 0;
            this.TemperatureLabel1.Text = "Temperature:";
            this.ToolTip1.SetToolTip(this.TemperatureLabel1, "Current temperature, click to change scale");
            // 
            // Focus_Out_Button
            // 
            this.Focus_Out_Button.Location = new System.Drawing.Point(60, 99);
            this.Focus_Out_Button.Name = "Focus_Out_Button";
            this.Focus_Out_Button.Size = new System.Drawing.Size(35, 23);
            this.Focus_Out_Button.TabIndex = 3;
            this.Focus_Out_Button.Text = "Out";
            this.Focus_Out_Button.UseVisualStyleBackColor = true;
            // 
            // Focus_In_Button
            // 
            this.Focus_In_Button.Location = new System.Drawing.Point(13, 99);
            this.Focus_In_Button.Name = "Focus_In_Button";
            this.Focus_In_Button.Size = new System.Drawing.Size(35, 23);
            this.Focus_In_Button.TabIndex = 2;
            this.Focus_In_Button.Text = "In";
            this.Focus_In_Button.UseVisualStyleBackColor = true;
            // 
            // MoveIncrementUpDown
            // 
            this.MoveIncrementUpDown.Location = new System.Drawing.Point(66, 11);
            this.MoveIncrementUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.MoveIncrementUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MoveIncrementUpDown.Name = "MoveIncrementUpDown";
            this.MoveIncrementUpDown.Size = new System.Drawing.Size(40, 20);
            this.MoveIncrementUpDown.TabIndex = 9;
            this.ToolTip1.SetToolTip(this.MoveIncrementUpDown, "Focuser steps per click");
            this.MoveIncrementUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.MoveIncrementUpDown.Visible = false;
            // 
            // IncrementLabel
            // 
            IncrementLabel.AutoSize = true;
            this.IncrementLabel.Location = new System.Drawing.Point(8, 13);
            this.IncrementLabel.Name = "IncrementLabel";
            this.IncrementLabel.Size = new System.Drawing.Size(57, 13);
            this.IncrementLabel.TabIndex = 8;
            this.IncrementLabel.Text = "Increment:";
            this.ToolTip1.SetToolTip(this.IncrementLabel, "Click to change focusing increment steps");
            // 
            // TemperatureValueLabel3
            // 
            TemperatureValueLabel3.AutoSize = true;
            this.TemperatureValueLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TemperatureValueLabel3.Location = new System.Drawing.Point(75, 16);
            this.TemperatureValueLabel3.Name = "TemperatureValueLabel3";
            this.TemperatureValueLabel3.Size = new System.Drawing.Size(0, 13);
            this.TemperatureValueLabel3.TabIndex = 7;
            this.ToolTip1.SetToolTip(this.TemperatureValueLabel3, "Current temperature, click to change scale");
            // 
            // TemperatureLabel3
            // 
            TemperatureLabel3.AutoSize = true;
            this.TemperatureLabel3.Location = new System.Drawing.Point(6, 16);
            this.TemperatureLabel3.Name = "TemperatureLabel3";
            this.TemperatureLabel3.Size = new System.Drawing.Size(70, 13);
            this.TemperatureLabel3.TabIndex = 6;
            this.TemperatureLabel3.Text = "Temperature:";
            this.ToolTip1.SetToolTip(this.TemperatureLabel3, "Current temperature, click to change scale");
            // 
            // IntervalLabel
            // 
            IntervalLabel.AutoSize = true;
            this.IntervalLabel.Location = new System.Drawing.Point(6, 58);
            this.IntervalLabel.Name = "IntervalLabel";
            this.IntervalLabel.Size = new System.Drawing.Size(45, 13);
            this.IntervalLabel.TabIndex = 15;
            this.IntervalLabel.Text = "Interval:";
            this.ToolTip1.SetToolTip(this.IntervalLabel, "Click to set update interval");
            // 
            // CoefficientLabel
            // 
            CoefficientLabel.AutoSize = true;
            this.CoefficientLabel.Location = new System.Drawing.Point(6, 36);
            this.CoefficientLabel.Name = "CoefficientLabel";
            this.CoefficientLabel.Size = new System.Drawing.Size(60, 13);
            this.CoefficientLabel.TabIndex = 7;
            this.CoefficientLabel.Text = "Coefficient:";
            this.ToolTip1.SetToolTip(this.CoefficientLabel, "Click to change linear coefficient");
            // 
            // TemperatureValueLabel2
            // 
            TemperatureValueLabel2.AutoSize = true;
            this.TemperatureValueLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TemperatureValueLabel2.Location = new System.Drawing.Point(75, 14);
            this.TemperatureValueLabel2.Name = "TemperatureValueLabel2";
            this.TemperatureValueLabel2.Size = new System.Drawing.Size(0, 13);
            this.TemperatureValueLabel2.TabIndex = 5;
            this.ToolTip1.SetToolTip(this.TemperatureValueLabel2, "Current temperature, click to change scale");
            // 
            // TemperatureLabel2
            // 
            TemperatureLabel2.AutoSize = true;
            this.TemperatureLabel2.Location = new System.Drawing.Point(6, 14);
            this.TemperatureLabel2.Name = "TemperatureLabel2";
            this.TemperatureLabel2.Size = new System.Drawing.Size(70, 13);
            this.TemperatureLabel2.TabIndex = 3;
            this.TemperatureLabel2.Text = "Temperature:";
            this.ToolTip1.SetToolTip(this.TemperatureLabel2, "Current temperature, click to change scale");
            // 
            // Chart1
            // 
            this.Chart1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Chart1.ChartAreas.Add(ChartArea1);
            this.Chart1.Legends.Add(Legend1);
            this.Chart1.Location = new System.Drawing.Point(-1, 0);
            this.Chart1.Name = "Chart1";
            this.Chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            this.Chart1.Series.Add(Series1);
            this.Chart1.Size = new System.Drawing.Size(304, 140);
            this.Chart1.SuppressExceptions = true;
            this.Chart1.TabIndex = 0;
            this.Chart1.Text = "Chart1";
            this.ToolTip1.SetToolTip(this.Chart1, "Click to update graph");
            // 
            // MoveToNumericUpDown
            // 
            this.MoveToNumericUpDown.Location = new System.Drawing.Point(63, 48);
            this.MoveToNumericUpDown.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.MoveToNumericUpDown.Name = "MoveToNumericUpDown";
            this.MoveToNumericUpDown.Size = new System.Drawing.Size(65, 20);
            this.MoveToNumericUpDown.TabIndex = 38;
            this.ToolTip1.SetToolTip(this.MoveToNumericUpDown, "Target position value");
            this.MoveToNumericUpDown.Value = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            // 
            // MoveToButton
            // 
            this.MoveToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MoveToButton.Location = new System.Drawing.Point(10, 48);
            this.MoveToButton.Name = "MoveToButton";
            this.MoveToButton.Size = new System.Drawing.Size(51, 20);
            this.MoveToButton.TabIndex = 37;
            this.MoveToButton.Text = "Move to:";
            this.ToolTip1.SetToolTip(this.MoveToButton, "Set focuser position");
            this.MoveToButton.UseVisualStyleBackColor = true;
            // 
            // PositionLabel1
            // 
            PositionLabel1.AutoSize = true;
            this.PositionLabel1.Location = new System.Drawing.Point(6, 36);
            this.PositionLabel1.Name = "PositionLabel1";
            this.PositionLabel1.Size = new System.Drawing.Size(47, 13);
            this.PositionLabel1.TabIndex = 1;
            this.PositionLabel1.Text = "Position:";
            this.ToolTip1.SetToolTip(this.PositionLabel1, "Current focuser position");
            // 
            // PositionLabel3
            // 
            PositionLabel3.AutoSize = true;
            this.PositionLabel3.Location = new System.Drawing.Point(6, 44);
            this.PositionLabel3.Name = "PositionLabel3";
            this.PositionLabel3.Size = new System.Drawing.Size(47, 13);
            this.PositionLabel3.TabIndex = 4;
            this.PositionLabel3.Text = "Position:";
            this.ToolTip1.SetToolTip(this.PositionLabel3, "Current focuser position");
            // 
            // PositionLabel2
            // 
            PositionLabel2.AutoSize = true;
            this.PositionLabel2.Location = new System.Drawing.Point(6, 36);
            this.PositionLabel2.Name = "PositionLabel2";
            this.PositionLabel2.Size = new System.Drawing.Size(47, 13);
            this.PositionLabel2.TabIndex = 4;
            this.PositionLabel2.Text = "Position:";
            this.ToolTip1.SetToolTip(this.PositionLabel2, "Current focuser position");
            // 
            // AcquirePositionLabel
            // 
            AcquirePositionLabel.AutoSize = true;
            this.AcquirePositionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.AcquirePositionLabel.Location = new System.Drawing.Point(50, 36);
            this.AcquirePositionLabel.Name = "AcquirePositionLabel";
            this.AcquirePositionLabel.Size = new System.Drawing.Size(0, 13);
            this.AcquirePositionLabel.TabIndex = 3;
            this.ToolTip1.SetToolTip(this.AcquirePositionLabel, "Current focuser position");
            // 
            // PositionValueLabel3
            // 
            PositionValueLabel3.AutoSize = true;
            this.PositionValueLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PositionValueLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PositionValueLabel3.Location = new System.Drawing.Point(50, 44);
            this.PositionValueLabel3.Name = "PositionValueLabel3";
            this.PositionValueLabel3.Size = new System.Drawing.Size(0, 13);
            this.PositionValueLabel3.TabIndex = 5;
            this.ToolTip1.SetToolTip(this.PositionValueLabel3, "Current focuser position");
            // 
            // PositionValueLabel2
            // 
            PositionValueLabel2.AutoSize = true;
            this.PositionValueLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.PositionValueLabel2.Location = new System.Drawing.Point(50, 36);
            this.PositionValueLabel2.Name = "PositionValueLabel2";
            this.PositionValueLabel2.Size = new System.Drawing.Size(0, 13);
            this.PositionValueLabel2.TabIndex = 6;
            this.ToolTip1.SetToolTip(this.PositionValueLabel2, "Current focuser position");
            // 
            // RangeValueLabel
            // 
            RangeValueLabel.AutoSize = true;
            this.RangeValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.RangeValueLabel.Location = new System.Drawing.Point(47, 58);
            this.RangeValueLabel.Name = "RangeValueLabel";
            this.RangeValueLabel.Size = new System.Drawing.Size(30, 13);
            this.RangeValueLabel.TabIndex = 27;
            this.RangeValueLabel.Text = "3° C ";
            this.ToolTip1.SetToolTip(this.RangeValueLabel, "Click to change temperature range");
            // 
            // RangeUpDown
            // 
            this.RangeUpDown.Location = new System.Drawing.Point(48, 56);
            this.RangeUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.RangeUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.RangeUpDown.Name = "RangeUpDown";
            this.RangeUpDown.Size = new System.Drawing.Size(36, 20);
            this.RangeUpDown.TabIndex = 26;
            this.ToolTip1.SetToolTip(this.RangeUpDown, "Click to change temperature range");
            this.RangeUpDown.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.RangeUpDown.Visible = false;
            // 
            // StatusLabel
            // 
            StatusLabel.AutoSize = true;
            this.StatusLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatusLabel.Location = new System.Drawing.Point(6, 58);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(43, 13);
            this.StatusLabel.TabIndex = 20;
            this.StatusLabel.Text = "Status: ";
            // 
            // MoveLabel
            // 
            MoveLabel.AutoSize = true;
            this.MoveLabel.Location = new System.Drawing.Point(6, 14);
            this.MoveLabel.Name = "MoveLabel";
            this.MoveLabel.Size = new System.Drawing.Size(37, 13);
            this.MoveLabel.TabIndex = 11;
            this.MoveLabel.Text = "Move:";
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TabPage1.Controls.Add(this.GroupBox2);
            this.TabPage1.Controls.Add(this.GroupBox1);
            this.TabPage1.Controls.Add(this.AcquireStatusLabel);
            this.TabPage1.Controls.Add(this.CancelAcquireButton);
            this.TabPage1.Controls.Add(this.FetchButton);
            this.TabPage1.Location = new System.Drawing.Point(4, 22);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(303, 136);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "Acquire";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.LinearRadioButton);
            this.GroupBox2.Controls.Add(this.ShapedRadioButton);
            this.GroupBox2.Location = new System.Drawing.Point(151, 4);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(140, 85);
            this.GroupBox2.TabIndex = 29;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Slope Model";
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.PositionLabel1);
            this.GroupBox1.Controls.Add(this.RangeValueLabel);
            this.GroupBox1.Controls.Add(this.TemperatureLabel1);
            this.GroupBox1.Controls.Add(this.RangeUpDown);
            this.GroupBox1.Controls.Add(this.TemperatureValue1);
            this.GroupBox1.Controls.Add(this.RangeLabel);
            this.GroupBox1.Controls.Add(this.AcquirePositionLabel);
            this.GroupBox1.Location = new System.Drawing.Point(7, 4);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(140, 85);
            this.GroupBox1.TabIndex = 28;
            this.GroupBox1.TabStop = false;
            // 
            // AcquireStatusLabel
            // 
            AcquireStatusLabel.AutoSize = true;
            this.AcquireStatusLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.AcquireStatusLabel.Location = new System.Drawing.Point(91, 89);
            this.AcquireStatusLabel.Name = "AcquireStatusLabel";
            this.AcquireStatusLabel.Size = new System.Drawing.Size(0, 13);
            this.AcquireStatusLabel.TabIndex = 7;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TabPage2.Controls.Add(this.btnFocus);
            this.TabPage2.Controls.Add(this.GroupBox6);
            this.TabPage2.Controls.Add(this.GroupBox5);
            this.TabPage2.Controls.Add(this.Focus_Out_Button);
            this.TabPage2.Controls.Add(this.Focus_In_Button);
            this.TabPage2.Location = new System.Drawing.Point(4, 22);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(303, 136);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "Adjust";
            // 
            // btnFocus
            // 
            this.btnFocus.Location = new System.Drawing.Point(172, 99);
            this.btnFocus.Name = "btnFocus";
            this.btnFocus.Size = new System.Drawing.Size(94, 23);
            this.btnFocus.TabIndex = 41;
            this.btnFocus.Text = "Run FocusMax";
            this.btnFocus.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            this.GroupBox6.Controls.Add(this.IncrementLabel);
            this.GroupBox6.Controls.Add(this.MoveIncrementUpDown);
            this.GroupBox6.Controls.Add(this.IncrementValueLabel);
            this.GroupBox6.Controls.Add(this.MoveToNumericUpDown);
            this.GroupBox6.Controls.Add(this.MoveToButton);
            this.GroupBox6.Location = new System.Drawing.Point(151, 4);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.Size = new System.Drawing.Size(140, 85);
            this.GroupBox6.TabIndex = 40;
            this.GroupBox6.TabStop = false;
            // 
            // IncrementValueLabel
            // 
            IncrementValueLabel.AutoSize = true;
            this.IncrementValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.IncrementValueLabel.Location = new System.Drawing.Point(62, 13);
            this.IncrementValueLabel.Name = "IncrementValueLabel";
            this.IncrementValueLabel.Size = new System.Drawing.Size(0, 13);
            this.IncrementValueLabel.TabIndex = 10;
            // 
            // GroupBox5
            // 
            this.GroupBox5.Controls.Add(this.PositionLabel3);
            this.GroupBox5.Controls.Add(this.PositionValueLabel3);
            this.GroupBox5.Controls.Add(this.TemperatureLabel3);
            this.GroupBox5.Controls.Add(this.TemperatureValueLabel3);
            this.GroupBox5.Location = new System.Drawing.Point(7, 4);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(140, 85);
            this.GroupBox5.TabIndex = 39;
            this.GroupBox5.TabStop = false;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TabPage3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TabPage3.Controls.Add(this.GroupBox4);
            this.TabPage3.Controls.Add(this.GroupBox3);
            this.TabPage3.Controls.Add(this.StopButton);
            this.TabPage3.Controls.Add(this.RunButton);
            this.TabPage3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabPage3.Location = new System.Drawing.Point(4, 22);
            this.TabPage3.Name = "TabPage3";
            this.TabPage3.Size = new System.Drawing.Size(303, 136);
            this.TabPage3.TabIndex = 2;
            this.TabPage3.Text = "Focus";
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.CoefficientLabel);
            this.GroupBox4.Controls.Add(this.MovementLabel);
            this.GroupBox4.Controls.Add(this.CoefficientValueLabel);
            this.GroupBox4.Controls.Add(this.CoefficientUpDown);
            this.GroupBox4.Controls.Add(this.MoveLabel);
            this.GroupBox4.Controls.Add(this.StatusValueLabel);
            this.GroupBox4.Controls.Add(this.StatusLabel);
            this.GroupBox4.Location = new System.Drawing.Point(151, 4);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(140, 85);
            this.GroupBox4.TabIndex = 35;
            this.GroupBox4.TabStop = false;
            // 
            // MovementLabel
            // 
            MovementLabel.AutoSize = true;
            this.MovementLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.MovementLabel.Location = new System.Drawing.Point(41, 14);
            this.MovementLabel.Name = "MovementLabel";
            this.MovementLabel.Size = new System.Drawing.Size(24, 13);
            this.MovementLabel.TabIndex = 10;
            this.MovementLabel.Text = "Idle";
            // 
            // CoefficientValueLabel
            // 
            CoefficientValueLabel.AutoSize = true;
            this.CoefficientValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CoefficientValueLabel.Location = new System.Drawing.Point(65, 36);
            this.CoefficientValueLabel.Name = "CoefficientValueLabel";
            this.CoefficientValueLabel.Size = new System.Drawing.Size(0, 13);
            this.CoefficientValueLabel.TabIndex = 18;
            // 
            // CoefficientUpDown
            // 
            this.CoefficientUpDown.DecimalPlaces = 1;
            this.CoefficientUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.CoefficientUpDown.Location = new System.Drawing.Point(66, 34);
            this.CoefficientUpDown.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.CoefficientUpDown.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.CoefficientUpDown.Name = "CoefficientUpDown";
            this.CoefficientUpDown.Size = new System.Drawing.Size(47, 20);
            this.CoefficientUpDown.TabIndex = 33;
            this.CoefficientUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.CoefficientUpDown.Visible = false;
            // 
            // StatusValueLabel
            // 
            StatusValueLabel.AutoSize = true;
            this.StatusValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.StatusValueLabel.Location = new System.Drawing.Point(41, 58);
            this.StatusValueLabel.Name = "StatusValueLabel";
            this.StatusValueLabel.Size = new System.Drawing.Size(43, 13);
            this.StatusValueLabel.TabIndex = 32;
            this.StatusValueLabel.Text = "Paused";
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.IntervalLabel);
            this.GroupBox3.Controls.Add(this.TemperatureLabel2);
            this.GroupBox3.Controls.Add(this.PositionLabel2);
            this.GroupBox3.Controls.Add(this.TemperatureValueLabel2);
            this.GroupBox3.Controls.Add(this.PositionValueLabel2);
            this.GroupBox3.Controls.Add(this.IntervalValueLabel);
            this.GroupBox3.Controls.Add(this.IntervalUpDown);
            this.GroupBox3.Location = new System.Drawing.Point(7, 4);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(140, 85);
            this.GroupBox3.TabIndex = 34;
            this.GroupBox3.TabStop = false;
            // 
            // IntervalValueLabel
            // 
            IntervalValueLabel.AutoSize = true;
            this.IntervalValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.IntervalValueLabel.Location = new System.Drawing.Point(47, 58);
            this.IntervalValueLabel.Name = "IntervalValueLabel";
            this.IntervalValueLabel.Size = new System.Drawing.Size(0, 13);
            this.IntervalValueLabel.TabIndex = 17;
            // 
            // IntervalUpDown
            // 
            this.IntervalUpDown.Location = new System.Drawing.Point(51, 56);
            this.IntervalUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.IntervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.IntervalUpDown.Name = "IntervalUpDown";
            this.IntervalUpDown.Size = new System.Drawing.Size(46, 20);
            this.IntervalUpDown.TabIndex = 16;
            this.IntervalUpDown.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.IntervalUpDown.Visible = false;
            // 
            // StopButton
            // 
            this.StopButton.Location = new System.Drawing.Point(13, 101);
            this.StopButton.Name = "StopButton";
            this.StopButton.Size = new System.Drawing.Size(75, 23);
            this.StopButton.TabIndex = 1;
            this.StopButton.Text = "Stop";
            this.StopButton.UseVisualStyleBackColor = true;
            // 
            // RunButton
            // 
            this.RunButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.RunButton.Location = new System.Drawing.Point(213, 101);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 23);
            this.RunButton.TabIndex = 0;
            this.RunButton.Text = "Run";
            this.RunButton.UseVisualStyleBackColor = true;
            // 
            // TabControl1
            // 
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage4);
            this.TabControl1.Controls.Add(this.TabPage3);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.TabPage5);
            this.TabControl1.Location = new System.Drawing.Point(-1, 0);
            this.TabControl1.Multiline = true;
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.ShowToolTips = true;
            this.TabControl1.Size = new System.Drawing.Size(311, 162);
            this.TabControl1.TabIndex = 0;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TabPage4.Controls.Add(this.NoDataTextBox);
            this.TabPage4.Controls.Add(this.Chart1);
            this.TabPage4.Location = new System.Drawing.Point(4, 22);
            this.TabPage4.Name = "TabPage4";
            this.TabPage4.Size = new System.Drawing.Size(303, 136);
            this.TabPage4.TabIndex = 3;
            this.TabPage4.Text = "Graph";
            // 
            // NoDataTextBox
            // 
            this.NoDataTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.NoDataTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoDataTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoDataTextBox.Location = new System.Drawing.Point(52, 43);
            this.NoDataTextBox.Name = "NoDataTextBox";
            this.NoDataTextBox.Size = new System.Drawing.Size(177, 20);
            this.NoDataTextBox.TabIndex = 1;
            this.NoDataTextBox.Text = "           No Data Loaded";
            this.NoDataTextBox.Visible = false;
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TabPage5.Controls.Add(this.versionLabel);
            this.TabPage5.Controls.Add(this.Label2);
            this.TabPage5.Controls.Add(this.GroupBox8);
            this.TabPage5.Controls.Add(this.GroupBox7);
            this.TabPage5.Location = new System.Drawing.Point(4, 22);
            this.TabPage5.Name = "TabPage5";
            this.TabPage5.Size = new System.Drawing.Size(303, 136);
            this.TabPage5.TabIndex = 4;
            this.TabPage5.Text = "Settings";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.Blue;
            this.Label2.Location = new System.Drawing.Point(9, 114);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(103, 13);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Check for updates...";
            // 
            // GroupBox8
            // 
            this.GroupBox8.Controls.Add(this.btnLoadSlope);
            this.GroupBox8.Location = new System.Drawing.Point(155, 4);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.Size = new System.Drawing.Size(139, 85);
            this.GroupBox8.TabIndex = 3;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.Text = "Load Slope Data";
            // 
            // btnLoadSlope
            // 
            this.btnLoadSlope.Location = new System.Drawing.Point(30, 35);
            this.btnLoadSlope.Name = "btnLoadSlope";
            this.btnLoadSlope.Size = new System.Drawing.Size(75, 23);
            this.btnLoadSlope.TabIndex = 0;
            this.btnLoadSlope.Text = "Open";
            this.btnLoadSlope.UseVisualStyleBackColor = true;
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.RadioButtonF);
            this.GroupBox7.Controls.Add(this.RadioButtonC);
            this.GroupBox7.Location = new System.Drawing.Point(9, 4);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(140, 85);
            this.GroupBox7.TabIndex = 2;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Temperature Scale";
            // 
            // RadioButtonF
            // 
            RadioButtonF.AutoSize = true;
            this.RadioButtonF.Checked = global::Sharp_Slope.My.MySettings.Default.ScaleF;
            this.RadioButtonF.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::Sharp_Slope.My.MySettings.Default, "ScaleF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.RadioButtonF.Location = new System.Drawing.Point(6, 46);
            this.RadioButtonF.Name = "RadioButtonF";
            this.RadioButtonF.Size = new System.Drawing.Size(75, 17);
            this.RadioButtonF.TabIndex = 1;
            this.RadioButtonF.Text = "Fahrenheit";
            this.RadioButtonF.UseVisualStyleBackColor = true;
            // 
            // RadioButtonC
            // 
            RadioButtonC.AutoSize = true;
            this.RadioButtonC.Checked = true;
            this.RadioButtonC.Location = new System.Drawing.Point(6, 26);
            this.RadioButtonC.Name = "RadioButtonC";
            this.RadioButtonC.Size = new System.Drawing.Size(58, 17);
            this.RadioButtonC.TabIndex = 0;
            this.RadioButtonC.TabStop = true;
            this.RadioButtonC.Text = "Celsius";
            this.RadioButtonC.UseVisualStyleBackColor = true;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.versionLabel.Location = new System.Drawing.Point(231, 114);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(67, 13);
            this.versionLabel.TabIndex = 5;
            this.versionLabel.Text = "ver. 1.0.0.89";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(309, 161);
            this.Controls.Add(this.TabControl1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(295, 177);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sharp Slope";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)MoveIncrementUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)Chart1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MoveToNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)RangeUpDown).EndInit();
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            TabPage2.ResumeLayout(false);
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            TabPage3.ResumeLayout(false);
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CoefficientUpDown).EndInit();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)IntervalUpDown).EndInit();
            TabControl1.ResumeLayout(false);
            TabPage4.ResumeLayout(false);
            TabPage4.PerformLayout();
            TabPage5.ResumeLayout(false);
            TabPage5.PerformLayout();
            GroupBox8.ResumeLayout(false);
            GroupBox7.ResumeLayout(false);
            GroupBox7.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual System.Windows.Forms.Timer AcquireTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_AcquireTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(AcquireTimer_Tick);
                if (withEventsField_AcquireTimer is not null)
                {
                    withEventsField_AcquireTimer.Tick -= handler;
                }

                withEventsField_AcquireTimer = value;
                if (withEventsField_AcquireTimer is not null)
                {
                    withEventsField_AcquireTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer FocusIntervalTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_FocusIntervalTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(FocusIntervalTimer_Tick);
                if (withEventsField_FocusIntervalTimer is not null)
                {
                    withEventsField_FocusIntervalTimer.Tick -= handler;
                }

                withEventsField_FocusIntervalTimer = value;
                if (withEventsField_FocusIntervalTimer is not null)
                {
                    withEventsField_FocusIntervalTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolTip ToolTip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_ToolTip1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_ToolTip1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabControl TabControl1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabControl1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(TabControl1_SelectedIndexChanged);
                if (withEventsField_TabControl1 is not null)
                {
                    withEventsField_TabControl1.SelectedIndexChanged -= handler;
                }

                withEventsField_TabControl1 = value;
                if (withEventsField_TabControl1 is not null)
                {
                    withEventsField_TabControl1.SelectedIndexChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabPage1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TabPage1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabPage2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TabPage2 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabPage3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TabPage3 = value;
            }
        }

        internal virtual System.Windows.Forms.Button CancelAcquireButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_CancelAcquireButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(CancelButton_Click);
                if (withEventsField_CancelAcquireButton is not null)
                {
                    withEventsField_CancelAcquireButton.Click -= handler;
                }

                withEventsField_CancelAcquireButton = value;
                if (withEventsField_CancelAcquireButton is not null)
                {
                    withEventsField_CancelAcquireButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button FetchButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_FetchButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(FetchButton_Click);
                if (withEventsField_FetchButton is not null)
                {
                    withEventsField_FetchButton.Click -= handler;
                }

                withEventsField_FetchButton = value;
                if (withEventsField_FetchButton is not null)
                {
                    withEventsField_FetchButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label AcquirePositionLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_AcquirePositionLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_AcquirePositionLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureValue1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureValue1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureValue1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label PositionLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_PositionLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PositionLabel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureLabel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureLabel1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureLabel1 = value;
            }
        }

        internal virtual System.Windows.Forms.Button Focus_Out_Button
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_Focus_Out_Button;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(Focus_Out_Button_Click);
                if (withEventsField_Focus_Out_Button is not null)
                {
                    withEventsField_Focus_Out_Button.Click -= handler;
                }

                withEventsField_Focus_Out_Button = value;
                if (withEventsField_Focus_Out_Button is not null)
                {
                    withEventsField_Focus_Out_Button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Focus_In_Button
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_Focus_In_Button;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(Focus_In_Button_Click);
                if (withEventsField_Focus_In_Button is not null)
                {
                    withEventsField_Focus_In_Button.Click -= handler;
                }

                withEventsField_Focus_In_Button = value;
                if (withEventsField_Focus_In_Button is not null)
                {
                    withEventsField_Focus_In_Button.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label MovementLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MovementLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_MovementLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Label CoefficientLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_CoefficientLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(CoefficientLabel_Click);
                if (withEventsField_CoefficientLabel is not null)
                {
                    withEventsField_CoefficientLabel.Click -= handler;
                }

                withEventsField_CoefficientLabel = value;
                if (withEventsField_CoefficientLabel is not null)
                {
                    withEventsField_CoefficientLabel.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label PositionValueLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_PositionValueLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PositionValueLabel2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureValueLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureValueLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureValueLabel2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label PositionLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_PositionLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PositionLabel2 = value;
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureLabel2 = value;
            }
        }

        internal virtual System.Windows.Forms.Button StopButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_StopButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(StopButton_Click);
                if (withEventsField_StopButton is not null)
                {
                    withEventsField_StopButton.Click -= handler;
                }

                withEventsField_StopButton = value;
                if (withEventsField_StopButton is not null)
                {
                    withEventsField_StopButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button RunButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RunButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RunButton_Click);
                if (withEventsField_RunButton is not null)
                {
                    withEventsField_RunButton.Click -= handler;
                }

                withEventsField_RunButton = value;
                if (withEventsField_RunButton is not null)
                {
                    withEventsField_RunButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label PositionValueLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_PositionValueLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PositionValueLabel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Label PositionLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_PositionLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_PositionLabel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Label MoveLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MoveLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_MoveLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Label AcquireStatusLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_AcquireStatusLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_AcquireStatusLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Timer TickMarkTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TickMarkTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(TickMarkTimer_Tick);
                if (withEventsField_TickMarkTimer is not null)
                {
                    withEventsField_TickMarkTimer.Tick -= handler;
                }

                withEventsField_TickMarkTimer = value;
                if (withEventsField_TickMarkTimer is not null)
                {
                    withEventsField_TickMarkTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureValueLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureValueLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureValueLabel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Label TemperatureLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TemperatureLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TemperatureLabel3 = value;
            }
        }

        internal virtual System.Windows.Forms.Timer FocuserSettleTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_FocuserSettleTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(FocuserSettleTimer_Tick);
                if (withEventsField_FocuserSettleTimer is not null)
                {
                    withEventsField_FocuserSettleTimer.Tick -= handler;
                }

                withEventsField_FocuserSettleTimer = value;
                if (withEventsField_FocuserSettleTimer is not null)
                {
                    withEventsField_FocuserSettleTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown MoveIncrementUpDown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MoveIncrementUpDown;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MoveIncrementUpDown_ValueChanged);
                if (withEventsField_MoveIncrementUpDown is not null)
                {
                    withEventsField_MoveIncrementUpDown.ValueChanged -= handler;
                }

                withEventsField_MoveIncrementUpDown = value;
                if (withEventsField_MoveIncrementUpDown is not null)
                {
                    withEventsField_MoveIncrementUpDown.ValueChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label IncrementLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_IncrementLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(IncrementLabel_Click);
                if (withEventsField_IncrementLabel is not null)
                {
                    withEventsField_IncrementLabel.Click -= handler;
                }

                withEventsField_IncrementLabel = value;
                if (withEventsField_IncrementLabel is not null)
                {
                    withEventsField_IncrementLabel.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label IntervalLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_IntervalLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(IntervalLabel_Click);
                if (withEventsField_IntervalLabel is not null)
                {
                    withEventsField_IntervalLabel.Click -= handler;
                }

                withEventsField_IntervalLabel = value;
                if (withEventsField_IntervalLabel is not null)
                {
                    withEventsField_IntervalLabel.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label IntervalValueLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_IntervalValueLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_IntervalValueLabel = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown IntervalUpDown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_IntervalUpDown;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(IntervalUpDown_ValueChanged);
                if (withEventsField_IntervalUpDown is not null)
                {
                    withEventsField_IntervalUpDown.ValueChanged -= handler;
                }

                withEventsField_IntervalUpDown = value;
                if (withEventsField_IntervalUpDown is not null)
                {
                    withEventsField_IntervalUpDown.ValueChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label IncrementValueLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_IncrementValueLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_IncrementValueLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Label CoefficientValueLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_CoefficientValueLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_CoefficientValueLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Label StatusLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_StatusLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(StatusLabel_Click);
                if (withEventsField_StatusLabel is not null)
                {
                    withEventsField_StatusLabel.Click -= handler;
                }

                withEventsField_StatusLabel = value;
                if (withEventsField_StatusLabel is not null)
                {
                    withEventsField_StatusLabel.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton ShapedRadioButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_ShapedRadioButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(ShapedRadioButton_CheckedChanged);
                if (withEventsField_ShapedRadioButton is not null)
                {
                    withEventsField_ShapedRadioButton.CheckedChanged -= handler;
                }

                withEventsField_ShapedRadioButton = value;
                if (withEventsField_ShapedRadioButton is not null)
                {
                    withEventsField_ShapedRadioButton.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton LinearRadioButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_LinearRadioButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(LinearRadioButton_CheckedChanged);
                if (withEventsField_LinearRadioButton is not null)
                {
                    withEventsField_LinearRadioButton.CheckedChanged -= handler;
                }

                withEventsField_LinearRadioButton = value;
                if (withEventsField_LinearRadioButton is not null)
                {
                    withEventsField_LinearRadioButton.CheckedChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_OpenFileDialog1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_OpenFileDialog1 = value;
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabPage4;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TabPage4 = value;
            }
        }

        internal virtual System.Windows.Forms.DataVisualization.Charting.Chart Chart1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_Chart1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(Chart1_Click);
                if (withEventsField_Chart1 is not null)
                {
                    withEventsField_Chart1.Click -= handler;
                }

                withEventsField_Chart1 = value;
                if (withEventsField_Chart1 is not null)
                {
                    withEventsField_Chart1.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label RangeValueLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RangeValueLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_RangeValueLabel = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown RangeUpDown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RangeUpDown;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RangeUpDown_ValueChanged);
                if (withEventsField_RangeUpDown is not null)
                {
                    withEventsField_RangeUpDown.ValueChanged -= handler;
                }

                withEventsField_RangeUpDown = value;
                if (withEventsField_RangeUpDown is not null)
                {
                    withEventsField_RangeUpDown.ValueChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label RangeLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RangeLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RangeLabel_Click);
                if (withEventsField_RangeLabel is not null)
                {
                    withEventsField_RangeLabel.Click -= handler;
                }

                withEventsField_RangeLabel = value;
                if (withEventsField_RangeLabel is not null)
                {
                    withEventsField_RangeLabel.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label StatusValueLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_StatusValueLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_StatusValueLabel = value;
            }
        }

        internal virtual System.Windows.Forms.Timer MainTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MainTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MainTimer_Tick);
                if (withEventsField_MainTimer is not null)
                {
                    withEventsField_MainTimer.Tick -= handler;
                }

                withEventsField_MainTimer = value;
                if (withEventsField_MainTimer is not null)
                {
                    withEventsField_MainTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown MoveToNumericUpDown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MoveToNumericUpDown;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_MoveToNumericUpDown = value;
            }
        }

        internal virtual System.Windows.Forms.Button MoveToButton
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MoveToButton;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MoveToButton_Click);
                if (withEventsField_MoveToButton is not null)
                {
                    withEventsField_MoveToButton.Click -= handler;
                }

                withEventsField_MoveToButton = value;
                if (withEventsField_MoveToButton is not null)
                {
                    withEventsField_MoveToButton.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer Focuser_Read_DelayTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_Focuser_Read_DelayTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(Focuser_Read_DelayTimer_Tick);
                if (withEventsField_Focuser_Read_DelayTimer is not null)
                {
                    withEventsField_Focuser_Read_DelayTimer.Tick -= handler;
                }

                withEventsField_Focuser_Read_DelayTimer = value;
                if (withEventsField_Focuser_Read_DelayTimer is not null)
                {
                    withEventsField_Focuser_Read_DelayTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox NoDataTextBox
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_NoDataTextBox;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_NoDataTextBox = value;
            }
        }

        internal virtual System.Windows.Forms.NumericUpDown CoefficientUpDown
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_CoefficientUpDown;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(CoefficientUpDown_ValueChanged);
                if (withEventsField_CoefficientUpDown is not null)
                {
                    withEventsField_CoefficientUpDown.ValueChanged -= handler;
                }

                withEventsField_CoefficientUpDown = value;
                if (withEventsField_CoefficientUpDown is not null)
                {
                    withEventsField_CoefficientUpDown.ValueChanged += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer MovementLabelTimer
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_MovementLabelTimer;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MovementLabelTimer_Tick);
                if (withEventsField_MovementLabelTimer is not null)
                {
                    withEventsField_MovementLabelTimer.Tick -= handler;
                }

                withEventsField_MovementLabelTimer = value;
                if (withEventsField_MovementLabelTimer is not null)
                {
                    withEventsField_MovementLabelTimer.Tick += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox2 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox1 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox4;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox4 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox3;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox3 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox6;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox6 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox5;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox5 = value;
            }
        }

        internal virtual System.Windows.Forms.Button btnFocus
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_btnFocus;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnFocus_Click);
                if (withEventsField_btnFocus is not null)
                {
                    withEventsField_btnFocus.Click -= handler;
                }

                withEventsField_btnFocus = value;
                if (withEventsField_btnFocus is not null)
                {
                    withEventsField_btnFocus.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.TabPage TabPage5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_TabPage5;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_TabPage5 = value;
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox7;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox7 = value;
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButtonF
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RadioButtonF;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RadioButtonF_Click);
                EventHandler handler1 = new EventHandler(RadioButtonF_CheckedChanged);
                if (withEventsField_RadioButtonF is not null)
                {
                    withEventsField_RadioButtonF.Click -= handler;
                    withEventsField_RadioButtonF.CheckedChanged -= handler1;
                }

                withEventsField_RadioButtonF = value;
                if (withEventsField_RadioButtonF is not null)
                {
                    withEventsField_RadioButtonF.Click += handler;
                    withEventsField_RadioButtonF.CheckedChanged += handler1;
                }
            }
        }

        internal virtual System.Windows.Forms.RadioButton RadioButtonC
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_RadioButtonC;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RadioButtonC_Click);
                if (withEventsField_RadioButtonC is not null)
                {
                    withEventsField_RadioButtonC.Click -= handler;
                }

                withEventsField_RadioButtonC = value;
                if (withEventsField_RadioButtonC is not null)
                {
                    withEventsField_RadioButtonC.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.GroupBox GroupBox8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_GroupBox8;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_GroupBox8 = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_Label2;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(Label2_Click);
                EventHandler handler1 = new EventHandler(Label2_MouseLeave);
                EventHandler handler2 = new EventHandler(Label2_MouseEnter);
                if (withEventsField_Label2 is not null)
                {
                    withEventsField_Label2.Click -= handler;
                    withEventsField_Label2.MouseLeave -= handler1;
                    withEventsField_Label2.MouseEnter -= handler2;
                }

                withEventsField_Label2 = value;
                if (withEventsField_Label2 is not null)
                {
                    withEventsField_Label2.Click += handler;
                    withEventsField_Label2.MouseLeave += handler1;
                    withEventsField_Label2.MouseEnter += handler2;
                }
            }
        }

        internal virtual System.Windows.Forms.Button btnLoadSlope
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_btnLoadSlope;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnLoadSlope_Click);
                if (withEventsField_btnLoadSlope is not null)
                {
                    withEventsField_btnLoadSlope.Click -= handler;
                }

                withEventsField_btnLoadSlope = value;
                if (withEventsField_btnLoadSlope is not null)
                {
                    withEventsField_btnLoadSlope.Click += handler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label versionLabel
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return withEventsField_versionLabel;
            }

            [System.Diagnostics.DebuggerNonUserCode(), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                withEventsField_versionLabel = value;
            }
        }
    }
}
