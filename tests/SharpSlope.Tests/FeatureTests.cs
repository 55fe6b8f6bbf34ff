/*
 * Drives Form1 through each feature in turn. Every test builds the form with Start, sets the probe
 * temperature and the star's best focus with Sky, and calls the timers' Tick handlers itself, so
 * sampling and focusing happen at once rather than after real intervals. Results are read from
 * labels, the chart, the focuser's Position, files under Folder and the dialog texts gathered in
 * Messages. Pump waits only where the form must act on its own timers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SharpSlope.Tests
{
	/// <summary>
	/// One short test for each thing that the README says Sharp Slope does
	/// </summary>
	public class FeatureTests : FormTest
	{
		[Fact]
		public void Start_ShowsTheFocuserEveryTwoSeconds()
		{
			Start();

			Assert.Equal("Sharp Slope", Form.Text);
			Assert.Equal(new[] { "Acquire", "Graph", "Focus", "Adjust", "Settings" }, Form.TabControl1.TabPages.Cast<TabPage>().Select(Page => Page.Text));
			// No handler is called here, so Pump keeps the message loop turning for up to 5
			// seconds until the form's own timer writes the file.
			Assert.True(Pump(5000, () => File.Exists(Path.Combine(Folder, "Current_Temperature.txt"))));
			// 20 and 1000 come from the Sky(20, 1000) and Move(1000) that every test starts with.
			Assert.Equal("20", File.ReadAllText(Path.Combine(Folder, "Current_Temperature.txt")));
			Assert.Equal("20 °C", Form.TemperatureValue1.Text);
			Assert.Equal("1000", Form.AcquirePositionLabel.Text);

			// FocusMax no longer reads the focuser's probe: the last temperature stays
			File.WriteAllText(FocusMaxFile, "n/a\n1000");
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal("20 °C", Form.TemperatureValue1.Text);
			Assert.Empty(Messages);
		}

		[Fact]
		public void Fetch_TakesSevenSamplesAndReportsTheSlope()
		{
			Start();
			// Fetch's dialog is answered OK, so sampling starts and the log already holds the
			// first sample, 20 °C at 1000.
			Form.FetchButton.PerformClick();
			Assert.True(Form.AcquireTimer.Enabled);
			Assert.False(Form.FetchButton.Enabled);
			Assert.Equal(new[] { "20", "1000" }, File.ReadAllLines(Path.Combine(Folder, "Focuslog.txt")));

			for (int Step = 1; Step <= 6; Step++)
			{
				// Each step is 0.5 °C colder and 20 steps further in, and gets three ticks,
				// because a sample needs three ticks at a temperature a sixth of the default range
				// colder, 3 / 6 = 0.5 °C; step 6 gives 17 °C at 880.
				Sky(20 - Step * 0.5, 1000 - Step * 20);
				for (int Tick = 0; Tick < 3; Tick++)
				{
					Form.AcquireTimer_Tick(null, EventArgs.Empty);
				}
			}

			// Every 0.5 °C moved focus 20 steps, so the slope is 20 / 0.5 = 40 steps per °C.
			Assert.Contains(" Calculated linear coefficient is  40", Messages);
			Assert.Equal("40", Form.CoefficientValueLabel.Text);
			var Date = DateTime.Now.ToString("MM-dd-yyyy");
			// After the seventh sample the log is renamed with today's date as MM-dd-yyyy and its
			// first and last temperatures, 20-17.
			Assert.Equal(new[] { "20", "1000", "19.5", "980", "19", "960", "18.5", "940", "18", "920", "17.5", "900", "17", "880" }, File.ReadAllLines(Path.Combine(Folder, "Focuslog " + Date + " 20-17.txt")));
			Assert.False(File.Exists(Path.Combine(Folder, "Focuslog.txt")));
			Assert.Equal("Focuslog " + Date, Form.Text);
			Assert.True(Form.FetchButton.Enabled && Form.MainTimer.Enabled && !Form.AcquireTimer.Enabled);
		}

		[Fact]
		public void Cancel_StopsSamplingAndDeletesTheLog()
		{
			Start();
			Form.FetchButton.PerformClick();

			Form.CancelAcquireButton.PerformClick();

			Assert.Contains("The acquisition function was halted before completion. ", Messages);
			Assert.False(Form.AcquireTimer.Enabled);
			Assert.False(File.Exists(Path.Combine(Folder, "Focuslog.txt")));
		}

		[Fact]
		public void Run_MovesTheFocuserWithTheTemperature()
		{
			Start();
			Form.TabControl1.SelectedIndex = 2;
			Form.CoefficientUpDown.Value = 40;
			Form.RunButton.PerformClick();
			Assert.True(Form.FocusIntervalTimer.Enabled);

			Sky(19.5);
			// A fall of 0.5 °C times 40 steps per °C gives 20 steps in, from 1000 to 980.
			Form.FocusIntervalTimer_Tick(null, EventArgs.Empty);
			Assert.Equal("20 steps in", Form.MovementLabel.Text);
			Assert.Equal(980, Position);
			Assert.True(Pump(2000, () => Form.StatusValueLabel.Text.StartsWith("Running")));

			Form.StopButton.PerformClick();
			Assert.Equal("Paused", Form.StatusValueLabel.Text);
			Assert.False(Form.FocusIntervalTimer.Enabled);
		}

		[Fact]
		public void Adjust_MovesTheFocuserByHandAndByFocusMax()
		{
			Start();
			Form.TabControl1.SelectedIndex = 3;
			Form.MoveIncrementUpDown.Value = 5;

			Form.Focus_In_Button.PerformClick();
			Assert.Equal(995, Position);
			Form.Focus_Out_Button.PerformClick();
			Form.Focus_Out_Button.PerformClick();
			Assert.Equal(1005, Position);
			Form.MoveToNumericUpDown.Value = 1234;
			Form.MoveToButton.PerformClick();
			Assert.True(Pump(3000, () => Form.PositionValueLabel3.Text == "1234"));
			Sky(20, 1111);
			// btnFocus sends the focuser to the star's best focus, which Sky set to 1111.
			Form.btnFocus.PerformClick();
			Form.Read_Position();
			Assert.Equal(1111, Position);
			Assert.Empty(Messages);
		}

		[Fact]
		public void Labels_ShowTheirEditorsAndChangesTakeEffect()
		{
			Start();
			Click(Form.RangeLabel);
			Assert.True(Form.RangeUpDown.Visible && !Form.RangeValueLabel.Visible);
			Form.RangeUpDown.Value = 6;
			Click(Form.RangeLabel);
			Assert.True(!Form.RangeUpDown.Visible && Form.RangeValueLabel.Visible);
			Assert.Equal(" 6 °C", Form.RangeValueLabel.Text);

			Form.TabControl1.SelectedIndex = 2;
			Click(Form.IntervalLabel);
			Assert.True(Form.IntervalUpDown.Visible);
			Form.IntervalUpDown.Value = 7;
			Assert.Equal(" 7 sec.", Form.IntervalValueLabel.Text);
			Assert.Equal(7000, Form.FocusIntervalTimer.Interval);
			Click(Form.CoefficientLabel);
			Assert.True(Form.CoefficientUpDown.Visible);
			Form.CoefficientUpDown.Value = 40;
			Form.CoefficientUpDown.Value = 30;
			Click(Form.CoefficientLabel);
			Assert.Equal("30", Form.CoefficientValueLabel.Text);
			// The right axis starts at position less range times coefficient: 1000 - 6 * 30 = 820,
			// using the range of 6 set above.
			Assert.Equal(1000 - 6 * 30, Form.Chart1.ChartAreas[0].AxisY2.Minimum);

			Form.TabControl1.SelectedIndex = 3;
			Click(Form.IncrementLabel);
			Assert.True(Form.MoveIncrementUpDown.Visible);
			Form.MoveIncrementUpDown.Value = 3;
			Assert.Equal(" 3", Form.IncrementValueLabel.Text);
		}

		[Fact]
		public void SlopeModel_ShapedTakesTheSegmentOfTheTemperature()
		{
			var Log = SlopeData();
			// The third settings line switches the shaped model on, the fourth names the slope
			// log, and the last holds the linear coefficient, 25, which the linear model shows
			// below.
			File.WriteAllText(Path.Combine(Folder, "Focus_Settings.txt"), "40\n5\nSlope On\n" + Log + "\n3\n25\n");
			Sky(18.7);
			Start();
			Assert.True(Form.ShapedRadioButton.Checked);

			// 18.7 °C lies in the log's segment from 19 to 18.5 °C, where focus falls from 975 to
			// 955, so 20 steps per 0.5 °C gives 40.
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal("40", Form.CoefficientValueLabel.Text);
			Form.LinearRadioButton.Checked = true;
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal("25", Form.CoefficientValueLabel.Text);
		}

		[Fact]
		public void GraphTab_DrawsTheLinearModelAndTheCursor()
		{
			Start();
			Form.TabControl1.SelectedIndex = 1;
			var Area = Form.Chart1.ChartAreas[0];
			Assert.Equal(" p=1000", Form.Text);
			// With the default range of 3 °C and coefficient of 50, the X axis runs from 20 - 3 =
			// 17 to 20.05, the right axis starts at 1000 - 3 * 50 = 850, and the cursor sits at
			// the current 20 °C.
			Assert.Equal(new[] { 17, 20.05, 1000 - 3 * 50, 20 }, new[] { Area.AxisX.Minimum, Area.AxisX.Maximum, Area.AxisY2.Minimum, Area.CursorX.Position });

			Sky(19);
			Click(Form.Chart1);
			Assert.Equal(new[] { 16, 19.05, 19 }, new[] { Area.AxisX.Minimum, Area.AxisX.Maximum, Area.CursorX.Position });

			Form.TabControl1.SelectedIndex = 0;
			Form.ShapedRadioButton.Checked = true;
			Form.TabControl1.SelectedIndex = 1;
			// The shaped model has no slope log loaded yet, so the graph shows the no-data box
			// instead.
			Assert.True(Form.NoDataTextBox.Visible);
		}

		[Fact]
		public void TemperatureScale_ConvertsTheLabelsAndTheGraph()
		{
			Start();
			Assert.True(Pump(3000, () => Form.TemperatureValue1.Text == "20 °C"));
			Form.TabControl1.SelectedIndex = 4;

			Form.RadioButtonF.PerformClick();
			Assert.Equal("68 °F", Form.TemperatureValue1.Text);
			Assert.True(Sharp_Slope.My.MySettings.Default.ScaleF);
			Form.TabControl1.SelectedIndex = 1;
			Assert.Equal(68, Form.Chart1.ChartAreas[0].CursorX.Position);

			Form.TabControl1.SelectedIndex = 4;
			Form.RadioButtonC.PerformClick();
			Assert.Equal("20 °C", Form.TemperatureValueLabel2.Text);
			Assert.False(Sharp_Slope.My.MySettings.Default.ScaleF);
		}

		[Fact]
		public void Open_LoadsSlopeDataForTheShapedModelAndTheGraph()
		{
			FileToOpen = SlopeData();
			Start();
			Form.ShapedRadioButton.Checked = true;
			Form.TabControl1.SelectedIndex = 4;

			Form.btnLoadSlope.PerformClick();

			Assert.Equal(FileToOpen, Form.FocusLogPath);
			Form.MainTimer_Tick(null, EventArgs.Empty);
			// At 20 °C the first segment applies: 1000 to 990 over 0.5 °C is 20 steps per °C.
			Assert.Equal("20", Form.CoefficientValueLabel.Text);
			Assert.Equal(16.99, Form.Chart1.ChartAreas[0].AxisX.Minimum);

			// a file of fewer samples is refused: the slopes loaded before stay, each in its segment
			Sky(18.2);
			FileToOpen = FocusLog("Focuslog 12-02-2026 20-19.5.txt", 20, 1000, 19.5, 990);
			Form.btnLoadSlope.PerformClick();
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal("Unable to read slope data from\r" + FileToOpen, Messages.Last());
			// 18.2 °C falls in the earlier log's segment from 18.5 to 18 °C, 955 to 930, so 25 /
			// 0.5 = 50 still applies.
			Assert.Equal("50", Form.CoefficientValueLabel.Text);
		}

		[Fact]
		public void CheckForUpdates_SaysWhenTheProgramIsUpToDate()
		{
			Environment.SetEnvironmentVariable("CLICKONCE_VERSION", "1.0.0.89");
			Start();
			Form.TabControl1.SelectedIndex = 4;

			Click(Form.Label2);

			Assert.Equal(new[] { "Installed version is up to date." }, Messages);
		}

		[Fact]
		public void Close_SavesWhatTheNextStartRestores()
		{
			var Log = SlopeData();
			// EntryPoint.Invoke runs Program's Main, which stays in its message loop while its
			// form is open, so the changes and the close come from this timer, ticking inside that
			// loop after 300 ms; Main made its own Form1, hence the search of OpenForms.
			var Closer = new Timer { Interval = 300 };
			Closer.Tick += (sender, e) =>
			{
				Closer.Stop();
				var Running = Application.OpenForms.OfType<Sharp_Slope.Form1>().Single();
				Running.RangeUpDown.Value = 5;
				Running.IntervalUpDown.Value = 9;
				Running.TabControl1.SelectedIndex = 4;
				Running.RadioButtonF.PerformClick();
				Running.FocusLogPath = Log;
				Running.ShapedRadioButton.Checked = true;
				FocusLog("Focuslog.txt", 20, 1000);
				Running.Close();
			};
			Closer.Start();

			typeof(Sharp_Slope.Form1).Assembly.EntryPoint.Invoke(null, null);

			Assert.False(File.Exists(Path.Combine(Folder, "Focuslog.txt")));
			Sharp_Slope.My.MySettings.Default.ScaleF = false;
			// Resetting ScaleF in memory and then reloading shows that the °F choice was saved,
			// not just kept in memory.
			Sharp_Slope.My.MySettings.Default.Reload();
			Start();
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal(" 9 sec.", Form.IntervalValueLabel.Text);
			Assert.Equal(" 5 °C", Form.RangeValueLabel.Text);
			Assert.True(Form.ShapedRadioButton.Checked);
			// 17 is the seventh temperature of the slope log, so the log path set before closing
			// survived the restart.
			Assert.Equal(17, Form.T7);
			Assert.Equal("68 °F", Form.TemperatureValue1.Text);
		}

		[Fact]
		public void Phidget_ReadingsAreTheTemperatureWhileTheBoardIsAttached()
		{
			var Board = Path.Combine(Home, "phidget.txt");
			File.WriteAllText(Board, "12.5");
			// With PHIDGET_FILE naming a board file, its 12.5 replaces the 20 °C from the FocusMax
			// file.
			Environment.SetEnvironmentVariable("PHIDGET_FILE", Board);
			Start();

			Assert.True(Pump(5000, () => File.Exists(Path.Combine(Folder, "Current_Temperature.txt"))));
			Assert.Equal("12.5", File.ReadAllText(Path.Combine(Folder, "Current_Temperature.txt")));
			Assert.Equal("12.5 °C", Form.TemperatureValue1.Text);
		}
	}
}
