/*
 * Checks the rules under Sharp Slope's features one branch at a time: how far and which way the
 * focuser moves per tick, when acquisition takes a sample, how the coefficient is computed, which
 * segment the shaped model uses, the defaults and folder move of a first start, and the error and
 * update messages. Run and Tick feed one temperature and one focus tick at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SharpSlope.Tests
{
	/// <summary>
	/// The rules, branches and error paths that Sharp Slope's features rest on
	/// </summary>
	public class RuleTests : FormTest
	{
		/// <summary>
		/// Index 2 is the Focus tab, where the coefficient and Run button are.
		/// </summary>
		private void Run(decimal Coefficient)
		{
			Start();
			Form.TabControl1.SelectedIndex = 2;
			Form.CoefficientUpDown.Value = Coefficient;
			Form.RunButton.PerformClick();
		}

		private void Tick(double Temperature)
		{
			Sky(Temperature);
			Form.FocusIntervalTimer_Tick(null, EventArgs.Empty);
		}

		/// <summary>
		/// The move is the temperature change times the coefficient: +0.5 × 40 and −0.5 × −40 both
		/// give +20, which the focuser takes as 20 steps out, from 1000 to 1020.
		/// </summary>
		[Theory]
		[InlineData(40, 20.5, "20 steps out", 1020)]
		[InlineData(-40, 19.5, "20 steps out", 1020)]
		public void SetFocus_MovesByTheChangeTimesTheCoefficient(decimal Coefficient, double Temperature, string Movement, int Moved)
		{
			Run(Coefficient);
			Tick(Temperature);
			Assert.Equal(Movement, Form.MovementLabel.Text);
			Assert.Equal(Moved, Position);
		}

		[Fact]
		public void SetFocus_CarriesFractionsOfAStep()
		{
			// 0.5 °C × 1.2 is only 0.6 of a step, so nothing moves; the next 0.5 °C brings 1.2 in
			// all, one step in, to 999.
			Run(1.2m);
			Tick(19.5);
			Assert.Equal("Idle", Form.MovementLabel.Text);
			Tick(19);
			Assert.Equal("1 steps in", Form.MovementLabel.Text);
			Assert.Equal(999, Position);
		}

		[Fact]
		public void SetFocus_HoldsOnceWhenTheTemperatureTurns()
		{
			Run(40);
			Tick(19.5);
			// Turning back to 20 °C after a fall holds the focuser at 980; the next rise moves
			// only 20 steps, so the held half degree is not made up later.
			Tick(20);
			Assert.Equal("Idle", Form.MovementLabel.Text);
			Assert.Equal(980, Position);
			Tick(20.5);
			Assert.Equal("20 steps out", Form.MovementLabel.Text);
			Assert.Equal(1000, Position);
		}

		[Fact]
		public void Run_RefusesACoefficientOfZero()
		{
			Run(0);
			Assert.Equal(new[] { "Check coefficient value" }, Messages);
			Assert.False(Form.FocusIntervalTimer.Enabled);
		}

		[Fact]
		public void Fetch_SamplesOnlyAfterThreeTicksRangeOverSixColder()
		{
			Start();
			Form.FetchButton.PerformClick();
			// With the default range of 3 °C a sample needs 3 / 6 = 0.5 °C below the last: 19.6 is
			// only 0.4 colder, and at 19.5 the third tick takes sample 2.
			Sky(19.6, 990);
			for (int Tick = 0; Tick < 3; Tick++)
			{
				Form.AcquireTimer_Tick(null, EventArgs.Empty);
			}
			Assert.Equal(1, Form.AcquireCount);
			Sky(19.5, 990);
			Form.AcquireTimer_Tick(null, EventArgs.Empty);
			Form.AcquireTimer_Tick(null, EventArgs.Empty);
			Assert.Equal(1, Form.AcquireCount);
			Form.AcquireTimer_Tick(null, EventArgs.Empty);
			Assert.Equal(2, Form.AcquireCount);
			Assert.Equal("Sampling ( 2 of 7 )", Form.AcquireStatusLabel.Text);
		}

		[Fact]
		public void Fetch_CancelledInTheDialogStartsNothing()
		{
			Answer = DialogResult.Cancel;
			Start();
			Form.FetchButton.PerformClick();
			Assert.Equal(0, Form.AcquireCount);
			Assert.False(Form.AcquireTimer.Enabled);
			Assert.False(File.Exists(Path.Combine(Folder, "Focuslog.txt")));
		}

		[Fact]
		public void CalculateCoefficient_TakesTheMeanOfTheSixSlopes()
		{
			Start();
			// Segment slopes are 20, 30, 40, 50, 60 and 70 steps per °C, whose mean is 45; the
			// end-to-end slope, 190 / 4 = 47.5, would differ.
			FocusLog("Focuslog.txt", 20, 1000, 19.5, 990, 19, 975, 18, 935, 17.5, 910, 17, 880, 16, 810);

			Form.Calculate_Coefficient();

			Assert.Equal(new[] { " Calculated linear coefficient is  45" }, Messages);
			Assert.Equal(45, Form.LinearCoefficient);
			Assert.True(File.Exists(Path.Combine(Folder, "Focuslog " + DateTime.Now.ToString("MM-dd-yyyy") + " 20-16.txt")));
		}

		[Fact]
		public void CalculateCoefficient_SaysNoDataWithoutALog()
		{
			Start();
			Form.Calculate_Coefficient();
			Assert.Equal(new[] { "No Data" }, Messages);
		}

		[Theory]
		[InlineData(21, "20")]
		[InlineData(16, "70")]
		public void ShapedCoefficient_IsTheSlopeOfTheSegmentOfTheTemperature(double Temperature, string Coefficient)
		{
			var Log = SlopeData();
			File.WriteAllText(Path.Combine(Folder, "Focus_Settings.txt"), "40\n5\nSlope On\n" + Log + "\n3\n25\n");
			Sky(Temperature);
			Start();
			Form.MainTimer_Tick(null, EventArgs.Empty);
			Assert.Equal(Coefficient, Form.CoefficientValueLabel.Text);
		}

		[Fact]
		public void FirstStart_UsesTheDefaultsAndSavesThem()
		{
			Start();
			Assert.True(Form.LinearRadioButton.Checked);
			Assert.Equal("50", Form.CoefficientValueLabel.Text);
			Form.Close();
			// Slope Off marks the linear model, and the empty fourth line the missing slope log.
			Assert.Equal(new[] { "50", "5", "Slope Off", "", "3", "50" }, File.ReadAllLines(Path.Combine(Folder, "Focus_Settings.txt")));
		}

		[Fact]
		public void Start_MovesAnOldSharpslopeFolderIntoGallavex()
		{
			var Old = Path.Combine(Home, "sharpslope");
			Directory.CreateDirectory(Path.Combine(Old, "logs"));
			File.WriteAllText(Path.Combine(Old, "logs", "Focuslog old.txt"), "20");
			Start();
			Assert.False(Directory.Exists(Old));
			Assert.Equal("20", File.ReadAllText(Path.Combine(Folder, "logs", "Focuslog old.txt")));
		}

		[Fact]
		public void RunFocusMax_SaysWhenThereIsNoStar()
		{
			// Sky without a best focus leaves the second line empty, which the program answers as
			// no star.
			Sky(20);
			Start();
			Form.TabControl1.SelectedIndex = 3;
			Form.btnFocus.PerformClick();
			Assert.Equal(new[] { "Unable to focus, star too dim?" }, Messages);
		}

		[Theory]
		[InlineData(null, null, new string[0])]
		[InlineData("1.0.0.90", null, new[] { "An update is available. Would you like to update the application now?" })]
		[InlineData("unreachable", null, new[] { "The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: The deployment server cannot be reached." })]
		public void CheckForUpdates_AnswersAsClickOnceDoes(string Published, string Minimum, string[] Expected)
		{
			Environment.SetEnvironmentVariable("CLICKONCE_VERSION", Published);
			Environment.SetEnvironmentVariable("CLICKONCE_MINIMUM_VERSION", Minimum);
			Answer = DialogResult.Cancel;
			Start();
			Form.TabControl1.SelectedIndex = 4;
			Click(Form.Label2);
			Assert.Equal(Expected, Messages);
		}
	}
}
