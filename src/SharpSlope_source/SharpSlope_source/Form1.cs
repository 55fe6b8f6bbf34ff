/*
 * Keeps a telescope focuser matched to temperature. At startup the form creates its folder under
 * My Documents, opens a Phidgets temperature sensor, restores settings from Focus_Settings.txt and
 * starts MainTimer, which polls temperature and position every 2 s. Fetch runs an acquisition:
 * seven autofocus runs through a late-bound COM focus object, one each time the temperature falls
 * by a sixth of the range, logged as temperature/position line pairs. Stop_Acquire then averages
 * the six slopes into a coefficient and renames the log. Run hands polling to FocusIntervalTimer,
 * whose Set_Focus turns each temperature change into focuser steps, using either the linear
 * coefficient or the slope of the band between two samples. All state lives in public fields
 * shared by the handlers, and closing the form writes the settings back.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Sharp_Slope
{

	public partial class Form1 : Form
	{
		public string Pos;
		/// <summary>
		/// Latest reading, always held in Celsius as a string; most code parses it with
		/// Conversion.Val.
		/// </summary>
		public string myTemperature;
		public string Temp;
		/// <summary>
		/// Latest focuser position as a string, set by Read_Position and used as the base for
		/// relative moves.
		/// </summary>
		public string myPosition;
		public string Temp1;
		public string StartingFocusPosition;
		public string NewFocusPosition;
		/// <summary>
		/// Reference temperature for the next comparison. Each acquisition sample and each
		/// Set_Focus tick overwrites it, so a comparison only sees the change since the last one.
		/// </summary>
		public string StartingTemperature;
		public string CurrentTemperature;
		/// <summary>
		/// Steps per degree. Set_Focus keeps its absolute value here and records the sign in
		/// NegativeCoefficient.
		/// </summary>
		public double Coefficient;
		public string RequestedFocusPosition;
		public string Dummy;
		public string FocusString;
		/// <summary>
		/// Steps for the pending move, read by Set_Focus_In and Set_Focus_Out.
		/// </summary>
		public int FocuserMovement;
		public double MovementCalc;
		/// <summary>
		/// Fractional steps carried between ticks, kept apart for warming (Up) and cooling (Dn).
		/// </summary>
		public double AdditiveMovementCalcUp;
		public double AdditiveMovementCalcDn;
		public System.IO.StreamWriter sw;
		/// <summary>
		/// Full path of Focuslog.txt, where Write_Data appends the acquisition samples.
		/// </summary>
		public string path;
		public bool FirstRun;
		/// <summary>
		/// T1..T7 and P1..P7 hold the seven temperature/position samples in log order, so T1 is the
		/// first and warmest sample.
		/// </summary>
		public double T1;
		public double T2;
		public double T3;
		public double T4;
		public double T5;
		public double T6;
		public double T7;
		public double P1;
		public double P2;
		public double P3;
		public double P4;
		public double P5;
		public double P6;
		public double P7;
		/// <summary>
		/// Avg1..Avg6 are the slopes between neighbouring samples, in steps per degree.
		/// </summary>
		public double Avg1;
		public double Avg2;
		public double Avg3;
		public double Avg4;
		public double Avg5;
		public double Avg6;
		public double CalculatedCoefficient;
		/// <summary>
		/// 0 when idle, 1 to 7 while an acquisition is running.
		/// </summary>
		public int AcquireCount;
		public bool Connected;
		private object myFocuser;
		private object myFocus;
		public int RunCount;
		/// <summary>
		/// 1 means the labels show Fahrenheit and 0 means Celsius; Convert_Temperature reads it.
		/// </summary>
		public int ScaleClickCount;
		public int IntervalClickCount;
		public int IncrementClickCount;
		public int CoefficientClickCount;
		public int ClickCount4;
		public int ClickCount5;
		public int RangeClickCount;
		public int Focus_Step;
		public bool NegativeCoefficient;
		public int FocusInterval;
		/// <summary>
		/// Log whose samples LoadSlopeData reads. It is saved to the settings file and also sets
		/// the title bar.
		/// </summary>
		public string FocusLogPath;
		/// <summary>
		/// "Slope On" (shaped model) or "Slope Off", as read from the settings file.
		/// </summary>
		public string SlopeOn;
		public System.IO.FileStream myStream;
		/// <summary>
		/// Only gets columns added and cleared; the chart is drawn from Series points.
		/// </summary>
		private DataTable dtGraph;
		public bool GraphOn;
		/// <summary>
		/// Counter shared by the coefficient and slope-model handlers, so early change events do no
		/// recalculation.
		/// </summary>
		public int TextboxChangeFlag;
		public int smallest;
		/// <summary>
		/// Temperature span in °C covered by acquisition and graph, 3 to 50 from RangeUpDown.
		/// </summary>
		public int TempRange;
		/// <summary>
		/// Per-sample temperature step, TempRange / 6; a range of 3 gives 0.5 °C.
		/// </summary>
		public double TempRangeMultiplier;
		/// <summary>
		/// Counts RangeUpDown changes; the range handler redraws only from the fourth change.
		/// </summary>
		public int TextboxChangeFlag1;
		/// <summary>
		/// Previous reading, which TextColor compares against.
		/// </summary>
		public double ColorTemp;
		public int CoefficientFlip;
		public int CoefficientFlip2;
		/// <summary>
		/// True while the focus run is active; it stops Read_Temp recolouring the labels, so
		/// Set_Focus's colours stay.
		/// </summary>
		public bool Focus_On;
		/// <summary>
		/// TemperatureFlip marks a cooling tick and TemperatureFlip2 a warming tick; CheckTempFlip
		/// combines them.
		/// </summary>
		public bool TemperatureFlip;
		public bool TemperatureFlip2;
		public bool TemperatureFlipped;
		public bool CoefficientFlipped;
		public double OldCoefficient;
		public int ToolTipCoefficient;
		public double LinearCoefficient;
		public int TempFlip;
		/// <summary>
		/// True when the temperature labels show Fahrenheit; Graph and the sensor handler read it.
		/// </summary>
		public bool TempScaleF;
		/// <summary>
		/// Current temperature in the display scale, used for the graph's X axis and cursor.
		/// </summary>
		public double GraphTemperature;
		public double TempRangeMultiplierG;
		/// <summary>
		/// TempRangeG and TempRangeMultiplierG are the range and step converted to the display
		/// scale.
		/// </summary>
		public int TempRangeG;
		/// <summary>
		/// Set while Kicker retries Read_Temp, so a second failure does not recurse.
		/// </summary>
		public bool Kicking;

		/// <summary>
		/// Hooks Closing and Load, then creates the two COM objects by ProgID before the designer
		/// builds the controls.
		/// </summary>
		public Form1() : base()
		{
			Closing += Form1_Closing;
			Load += Form1_Load;

			// CreateObject raises an error when the ProgID is not registered, so construction
			// fails without these components.
			myFocuser = Interaction.CreateObject("FocusMax.Focuser");
			myFocus = Interaction.CreateObject("FocusMax.FocusControl");
			dtGraph = new DataTable();

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Startup
		/// </summary>
		public void Form1_Load(object sender, EventArgs e)
		{
			// Builds the two-level program folder under My Documents if it is missing.
			if (!System.IO.Directory.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex"))
			{
				My.MyProject.Computer.FileSystem.CreateDirectory(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex");
			}
			if (!System.IO.Directory.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope"))
			{
				My.MyProject.Computer.FileSystem.CreateDirectory(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope");
			}
			// An older sharpslope folder directly under My Documents is copied into the new
			// location, overwriting files there, and then deleted.
			if (System.IO.Directory.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\sharpslope"))
			{
				My.MyProject.Computer.FileSystem.CopyDirectory(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\sharpslope", My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope", true);
			}
			if (System.IO.Directory.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\sharpslope"))
			{
				My.MyProject.Computer.FileSystem.DeleteDirectory(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\sharpslope", Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
			}

			path = My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt";

			// Assigning through the sensor property wires the attach, error, detach and change
			// handlers before open starts looking for the device.
			sensor = new Phidgets.TemperatureSensor();
			sensor.open();

			// First start with no settings file: coefficient 50, linear model, 5 s interval and a
			// 3 °C range.
			if (!System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focus_Settings.txt"))
			{
				Coefficient = 50d;
				LinearCoefficient = Coefficient;
				FocuserSettleTimer.Interval = 1000;
				FocuserSettleTimer.Enabled = true;
				IncrementValueLabel.Text = Conversions.ToString(MoveIncrementUpDown.Value) + " steps";
				CoefficientUpDown.Value = Convert.ToDecimal(Coefficient);
				CoefficientValueLabel.Text = Conversions.ToString(Math.Round(Coefficient, 1));
				LinearRadioButton.Checked = true;

				FocusInterval = 5;
				MainTimer.Interval = 2000;
				MainTimer.Enabled = true;
				IntervalValueLabel.Text = IntervalUpDown.Text;
				TempRange = 3;
			}
			else
			{
				// The line order must match Form1_Closing: coefficient, interval, slope status,
				// log path, range, linear coefficient.
				var SettingsReader = new System.IO.StreamReader(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focus_Settings.txt");
				Coefficient = Conversions.ToDouble(SettingsReader.ReadLine());
				FocusInterval = Conversions.ToInteger(SettingsReader.ReadLine());
				SlopeOn = SettingsReader.ReadLine();
				FocusLogPath = SettingsReader.ReadLine();
				TempRange = Conversions.ToInteger(SettingsReader.ReadLine());
				LinearCoefficient = Conversions.ToDouble(SettingsReader.ReadLine());
				SettingsReader.Close();

				FocuserSettleTimer.Interval = 1000;
				FocuserSettleTimer.Enabled = true;
				IncrementValueLabel.Text = Conversion.Str(MoveIncrementUpDown.Value) + " steps";

				// Resets the counter shared with the coefficient and slope handlers before the
				// restored values are written into controls.
				TextboxChangeFlag = 0;
				// Writing the control fires RangeUpDown_ValueChanged when the value differs, which
				// only counts the change at this stage.
				RangeUpDown.Value = Convert.ToDecimal(TempRange);
				RangeValueLabel.Text = Conversion.Str(TempRange) + " " + Conversions.ToString(Strings.Chr(176)) + "C";
				// For example, a saved range of 6 gives a step of 1.0 °C.
				TempRangeMultiplier = TempRange / 6d;

				// An interval of 0 leaves the up-down at its designer value.
				if (FocusInterval != 0)
				{
					IntervalUpDown.Value = Convert.ToDecimal(FocusInterval);
					IntervalValueLabel.Text = Conversion.Str(FocusInterval) + " sec.";
				}
				MainTimer.Interval = 2000;
				MainTimer.Enabled = true;

				// The shaped model loads the samples from FocusLogPath before drawing; the linear
				// model draws from the restored coefficient.
				if (Operators.CompareString(SlopeOn, "Slope On", false) == 0)
				{
					ShapedRadioButton.Checked = true;
					LoadSlopeData();
					Graph();
				}
				else
				{
					LinearRadioButton.Checked = true;
					CoefficientUpDown.Value = Convert.ToDecimal(Math.Round(Coefficient, 1));
					CoefficientValueLabel.Text = Conversions.ToString(Math.Round(Coefficient, 1));
					Graph();
				}
			}
		}

		/// <summary>
		/// Change range 
		/// </summary>
		public void RangeLabel_Click(System.Object sender, System.EventArgs e)
		{
			// Alternates between 0 and 1, so odd clicks show the editor and even clicks show the
			// label.
			RangeClickCount = RangeClickCount + 1;
			if (RangeClickCount > 1)
				RangeClickCount = 0;
			if (RangeClickCount == 1)
			{
				RangeUpDown.Visible = true;
				RangeValueLabel.Visible = false;
			}
			else
			{
				RangeUpDown.Visible = false;
				RangeValueLabel.Visible = true;
			}
			// Refreshes the label with the chosen value, for example " 12 °C".
			RangeValueLabel.Text = Conversion.Str(RangeUpDown.Value) + " " + Conversions.ToString(Strings.Chr(176)) + "C";
		}

		/// <summary>
		/// Change range 
		/// </summary>
		public void RangeUpDown_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// For example, 12 °C gives a 2.0 °C step between acquisition samples and graph points.
			TempRange = Convert.ToInt32(RangeUpDown.Value);
			TempRangeMultiplier = TempRange / 6d;
			// The first three changes, which include the ones made at startup, only store the
			// range. From the fourth change on, the devices are read and the graph is redrawn.
			TextboxChangeFlag1 = TextboxChangeFlag1 + 1;
			if (TextboxChangeFlag1 > 3)
			{
				Read_Position();
				Read_Temp();
				ResetGraph();
			}
		}

		/// <summary>
		/// Begin data acquisition process
		/// </summary>
		public void FetchButton_Click(System.Object sender, System.EventArgs e)
		{
			// Resets the title, which may be showing a log name or a position.
			Text = "Sharp Slope";

			// Ignored while an acquisition is already running.
			if (AcquireCount == 0)
			{
				var Stxt = "This routine will use Focusmax to measure the focus characteristics your system." + "\r" + "Center the telescope on a bright, unsaturated star  that can be tracked over a " + "\r" + "period of time long enough for the temperature to fall by at least 3 degrees Celsius. " + "\r" + "\r" + " This function will take some time to complete. Do not disturb the telescope" + "\r" + "or focuser during this process.";
				var AnswerFetch = Interaction.MsgBox(Stxt, MsgBoxStyle.OkCancel, "Acquire Slope");
				if (AnswerFetch == MsgBoxResult.Ok)
				{
					Acquire();
				}
			}
		}

		/// <summary>
		/// Start data acquisition: first sample now, the others from AcquireTimer
		/// </summary>
		public void Acquire()
		{
			// Deletes the previous Focuslog.txt so the new run holds only its own seven pairs.
			if (System.IO.File.Exists(path))
			{
				System.IO.File.Delete(path);
			}
			FetchButton.Enabled = false;
			// MainTimer is paused so its polling does not run alongside the sampling.
			MainTimer.Enabled = false;

			AcquireCount = 1;
			AcquireStatusLabel.Text = "Sampling (" + Conversion.Str(AcquireCount) + " of 7 )";
			// Lets the label repaint before the blocking autofocus call.
			Application.DoEvents();

			// The late-bound call returns only when the COM Focus method does, so the position
			// read after it reflects the autofocus result.
			NewLateBinding.LateCall(myFocus, null, "Focus", new object[] { }, null, null, null, true);
			Read_Temp();
			Read_Position();
			Write_Data();
			// The first sample becomes the reference for the first temperature drop.
			StartingTemperature = myTemperature;
			TempFlip = 0;

			AcquireTimer.Interval = 2000;
			AcquireTimer.Enabled = true;
		}

		/// <summary>
		/// Acquisition sequence called from Fetch button
		/// </summary>
		public void AcquireTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// Runs every 2 s and compares each reading with the last sample's temperature.
			Read_Temp();
			// Counts readings at or below the reference minus one step; a 10.0 reference with a 3
			// °C range gives a 9.5 threshold.
			if (Conversion.Val(myTemperature) <= Conversion.Val(StartingTemperature) - Math.Round(TempRangeMultiplier, 1))
			{
				TempFlip = TempFlip + 1;
			}
			// Three qualifying readings are needed, and they need not be consecutive because the
			// count is not reset above the threshold. The count resets after each sample, which
			// also moves the reference.
			if (TempFlip > 2)
			{
				AcquireCount = AcquireCount + 1;
				AcquireStatusLabel.Text = "Sampling (" + Conversion.Str(AcquireCount) + " of 7 )";
				Application.DoEvents();

				NewLateBinding.LateCall(myFocus, null, "Focus", new object[] { }, null, null, null, true);
				Read_Position();
				Write_Data();
				StartingTemperature = myTemperature;
				TempFlip = 0;
			}

			// After the seventh sample, the Fetch button is restored and Stop_Acquire analyses the
			// log.
			if (AcquireCount == 7)
			{
				FetchButton.Text = "Fetch";
				FetchButton.Enabled = true;
				AcquireStatusLabel.Text = "";
				Stop_Acquire();
				AcquireCount = 0;
			}
		}

		/// <summary>
		/// Cancel data acquisition process
		/// </summary>
		public void Stop_Acquire()
		{
			// Turns off acquisition, brings back normal polling, and then computes the coefficient
			// from the finished log.
			AcquireTimer.Stop();
			AcquireTimer.Enabled = false;
			MainTimer.Interval = 2000;
			MainTimer.Enabled = true;
			AcquireCount = 0;
			Calculate_Coefficient();
		}

		/// <summary>
		/// Cancel Acquisition process
		/// </summary>
		public void CancelButton_Click(System.Object sender, System.EventArgs e)
		{
			// Only counts between 1 and 6 are cancelled; at 0 nothing is running and at 7 the run
			// has finished.
			if (AcquireCount >= 1 & AcquireCount < 7)
			{
				FetchButton.Text = "Fetch";
				FetchButton.Enabled = true;
				AcquireTimer.Enabled = false;
				MainTimer.Interval = 2000;
				MainTimer.Enabled = true;
				AcquireCount = 0;
				AcquireStatusLabel.Text = "       ";
				var Stxt = "The acquisition function was halted before completion. ";
				Interaction.MsgBox(Stxt, MsgBoxStyle.OkOnly, "Function Incomplete");

				// Deletes the partial log so it is never analysed or renamed.
				if (System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt"))
				{
					System.IO.File.Delete(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt");
				}
			}
		}

		/// <summary>
		///  Acquisition data analysis routine
		/// </summary>
		public void Calculate_Coefficient()
		{
			// Without a log, shows "No Data" and leaves the coefficient unchanged.
			if (!System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt"))
			{
				MessageBox.Show("No Data", "Sharp Slope");
				return;

			}

			var DataReader = new System.IO.StreamReader(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt");

			// Reads 14 lines that alternate temperature and position, in the order Write_Data
			// wrote them.
			T1 = Conversions.ToDouble(DataReader.ReadLine());
			P1 = Conversions.ToDouble(DataReader.ReadLine());
			T2 = Conversions.ToDouble(DataReader.ReadLine());
			P2 = Conversions.ToDouble(DataReader.ReadLine());
			T3 = Conversions.ToDouble(DataReader.ReadLine());
			P3 = Conversions.ToDouble(DataReader.ReadLine());
			T4 = Conversions.ToDouble(DataReader.ReadLine());
			P4 = Conversions.ToDouble(DataReader.ReadLine());
			T5 = Conversions.ToDouble(DataReader.ReadLine());
			P5 = Conversions.ToDouble(DataReader.ReadLine());
			T6 = Conversions.ToDouble(DataReader.ReadLine());
			P6 = Conversions.ToDouble(DataReader.ReadLine());
			T7 = Conversions.ToDouble(DataReader.ReadLine());
			P7 = Conversions.ToDouble(DataReader.ReadLine());
			DataReader.Close();

			// Each average is the step change per degree between neighbours. For example, P1=3500,
			// P2=3470, T1=10, T2=9.5 gives 60.
			Avg1 = (P1 - P2) / (T1 - T2);
			Avg2 = (P2 - P3) / (T2 - T3);
			Avg3 = (P3 - P4) / (T3 - T4);
			Avg4 = (P4 - P5) / (T4 - T5);
			Avg5 = (P5 - P6) / (T5 - T6);
			Avg6 = (P6 - P7) / (T6 - T7);
			// The linear coefficient is the plain mean of the six slopes.
			CalculatedCoefficient = (Avg1 + Avg2 + Avg3 + Avg4 + Avg5 + Avg6) / 6d;

			// Stored as the linear coefficient, so it is saved on close and restored whenever
			// Linear is selected.
			LinearCoefficient = CalculatedCoefficient;
			CoefficientUpDown.Value = Convert.ToDecimal(Math.Round(CalculatedCoefficient, 1));
			CoefficientValueLabel.Text = Conversions.ToString(Math.Round(CalculatedCoefficient, 1));

			string LogDate = DateTime.Now.ToString("MM-dd-yyyy");
			// Renames the log using the date and the first and last temperatures; T1=12.34 and
			// T7=9.06 give a name ending " 12.3-9.1.txt". Any file already holding that name is
			// deleted first.
			if (System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt"))
			{
				if (System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog " + LogDate + " " + Conversions.ToString(Math.Round(T1, 1)) + "-" + Conversions.ToString(Math.Round(T7, 1)) + ".txt"))
				{
					System.IO.File.Delete(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog " + LogDate + " " + Conversions.ToString(Math.Round(T1, 1)) + "-" + Conversions.ToString(Math.Round(T7, 1)) + ".txt");
				}
				My.MyProject.Computer.FileSystem.RenameFile(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt", "Focuslog " + LogDate + " " + Conversions.ToString(Math.Round(T1, 1)) + "-" + Conversions.ToString(Math.Round(T7, 1)) + ".txt");
			}

			// FocusLogPath points at the renamed file, so the shaped model and the next start use
			// this run.
			FocusLogPath = My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog " + LogDate + " " + Conversions.ToString(Math.Round(T1, 1)) + "-" + Conversions.ToString(Math.Round(T7, 1)) + ".txt";

			// Reports the rounded coefficient.
			Interaction.MsgBox(" Calculated linear coefficient is " + Conversion.Str(Math.Round(CalculatedCoefficient, 1)), MsgBoxStyle.OkOnly, "Sharp Slope");

			// update title bar
			if (!(Operators.CompareString(FocusLogPath, "", false) == 0) & FocusLogPath.Contains("\\"))
			{
				// Shows the file name with its last space-separated part removed, so "Focuslog
				// <date> 12.3-9.1.txt" becomes "Focuslog <date>".
				Text = FocusLogPath.Substring(FocusLogPath.LastIndexOf("\\") + 1);
				if (Text.Contains(" "))
				{
					Text = Text.Remove(Text.LastIndexOf(" "));
				}
			}
		}

		/// <summary>
		/// Load slope data from the Focuslog file at FocusLogPath
		/// </summary>
		public void LoadSlopeData()
		{
			// If the file is missing, the previously loaded samples stay in place.
			if (!System.IO.File.Exists(FocusLogPath))
			{
				return;
			}

			var DataReader = new System.IO.StreamReader(FocusLogPath);
			// Samples are read into a buffer first, so a failed read leaves T1..P7 untouched.
			var Samples = new double[14];

			try
			{
				// a file of fewer than seven samples is no slope data
				for (int Sample = 0; Sample < 14; Sample++)
				{
					// ReadLine gives null at the end of the file. The ?? "" turns that into a
					// conversion failure, which the catch reports.
					Samples[Sample] = Conversions.ToDouble(DataReader.ReadLine() ?? "");
				}
			}
			catch (Exception ex)
			{
				// The return still runs the finally block, so the reader is closed.
				MessageBox.Show("Unable to read slope data from" + "\r" + FocusLogPath, "Sharp Slope");
				return;
			}
			finally
			{
				DataReader.Close();
			}

			// only a whole file replaces the slope data loaded before
			T1 = Samples[0];
			P1 = Samples[1];
			T2 = Samples[2];
			P2 = Samples[3];
			T3 = Samples[4];
			P3 = Samples[5];
			T4 = Samples[6];
			P4 = Samples[7];
			T5 = Samples[8];
			P5 = Samples[9];
			T6 = Samples[10];
			P6 = Samples[11];
			T7 = Samples[12];
			P7 = Samples[13];

			// The same neighbour slopes as Calculate_Coefficient, kept separate so
			// ShapedCoefficient can choose one per temperature band.
			Avg1 = (P1 - P2) / (T1 - T2);
			Avg2 = (P2 - P3) / (T2 - T3);
			Avg3 = (P3 - P4) / (T3 - T4);
			Avg4 = (P4 - P5) / (T4 - T5);
			Avg5 = (P5 - P6) / (T5 - T6);
			Avg6 = (P6 - P7) / (T6 - T7);
		}

		/// <summary>
		/// Plot graph
		/// </summary>
		public void Graph()
		{
			// In Fahrenheit the span is 1.8 × range, rounded; 3 °C gives 5 °F and a step of about
			// 0.83.
			if (TempScaleF == true)
			{
				TempRangeG = Convert.ToInt32(Math.Round((TempRange * 1.8d)));
				TempRangeMultiplierG = TempRangeG / 6d;
			}
			else
			{
				TempRangeG = TempRange;
				TempRangeMultiplierG = TempRangeMultiplier;
			}

			GraphOn = true;

			int PosMin, PosMax;

			// The sample positions are rounded and sorted to find the extremes used for the shaped
			// Y axis.
			int[] MinMax = { Convert.ToInt32(Math.Round(P1)), Convert.ToInt32(Math.Round(P2)), Convert.ToInt32(Math.Round(P3)), Convert.ToInt32(Math.Round(P4)), Convert.ToInt32(Math.Round(P5)), Convert.ToInt32(Math.Round(P6)), Convert.ToInt32(Math.Round(P7)) };

			Array.Sort(MinMax);
			PosMin = MinMax[0];
			PosMax = MinMax[6];

			// Adding a column name that already exists throws, so ResetGraph clears the columns
			// before every later call.
			dtGraph.Columns.Add("Temperature", typeof(int));
			dtGraph.Columns.Add("Position", typeof(int));

			dtGraph.Rows.Add(0, 0);

			var ChartArea = Chart1.ChartAreas[0];
			// The reversed axis puts higher temperatures on the left.
			ChartArea.AxisX.IsReversed = true;

			if (LinearRadioButton.Checked)
			{
				// The linear plot uses the current up-down value and a fresh position as its
				// anchor.
				Coefficient = Convert.ToDouble(CoefficientUpDown.Value);
				Read_Position();

				// The X axis spans from one range below the current temperature to just above it.
				ChartArea.AxisX.Minimum = Math.Round(GraphTemperature, 1) - TempRangeG;
				ChartArea.AxisX.Maximum = Math.Round(GraphTemperature, 1) + 0.05d;

				if ((Conversion.Val(myPosition) > Conversion.Val(myPosition) - Math.Round(Coefficient * 3d)))
				{
					// For example, with position 3500, range 3 and coefficient 30, the axis runs
					// from 3410 to 3522.5.
					ChartArea.AxisY2.Minimum = Conversion.Val(myPosition) - TempRangeG * Coefficient;
					ChartArea.AxisY2.Maximum = Conversion.Val(myPosition) + TempRangeG * Coefficient / 4d;
				}
				else
				{
					ChartArea.AxisY2.Minimum = Conversion.Val(myPosition) - TempRangeG * Math.Abs(Coefficient) / 4d;
					ChartArea.AxisY2.Maximum = Conversion.Val(myPosition) + TempRangeG * Math.Abs(Coefficient);
				}
			}
			else
			{
				// The shaped plot uses the sample extents, padded by 0.01 degrees and 10 steps.
				ChartArea.AxisX.Minimum = T7 - 0.01;
				ChartArea.AxisX.Maximum = T1 + 0.01;
				ChartArea.AxisY2.Minimum = PosMin - 10;
				ChartArea.AxisY2.Maximum = PosMax + 10;
			}

			// Grid lines fall one sample step apart.
			ChartArea.AxisX.Interval = Math.Round(TempRangeMultiplierG, 1);
			ChartArea.AxisY2.IntervalAutoMode = (System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode)(-1);
			ChartArea.AxisX.LabelAutoFitMaxFontSize = 8;
			ChartArea.CursorX.LineWidth = 2;
			ChartArea.CursorX.AutoScroll = true;
			ChartArea.CursorX.LineColor = System.Drawing.Color.Firebrick;
			ChartArea.CursorX.SelectionColor = System.Drawing.Color.Firebrick;
			// The cursor marks the current temperature; MainTimer and Set_Focus keep moving it.
			ChartArea.CursorX.Position = GraphTemperature;
			ChartArea.AxisX.LabelStyle.Format = "F1";

			var Series = Chart1.Series[0];
			if (LinearRadioButton.Checked)
			{
				// Seven points run from six steps below the current temperature up to it, each
				// lowered by coefficient × step. With a 0.5 step, coefficient 30 and position
				// 3500, the first point is at T−3.0 with position 3410.
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 6d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 6d));
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 5d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 5d));
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 4d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 4d));
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 3d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 3d));
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 2d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 2d));
				Series.Points.AddXY(GraphTemperature - (Math.Round(TempRangeMultiplierG, 1)) * 1d, Math.Round(Conversion.Val(myPosition) - Coefficient * (Math.Round(TempRangeMultiplierG, 1)) * 1d));
				Series.Points.AddXY(GraphTemperature, Math.Round(Conversion.Val(myPosition)));
			}
			else
			{
				// The shaped plot draws the raw samples.
				Series.Points.AddXY(T1, P1);
				Series.Points.AddXY(T2, P2);
				Series.Points.AddXY(T3, P3);
				Series.Points.AddXY(T4, P4);
				Series.Points.AddXY(T5, P5);
				Series.Points.AddXY(T6, P6);
				Series.Points.AddXY(T7, P7);
			}
			Series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			Series.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
			string Scaledata;
			if (TempScaleF == true)
			{
				Scaledata = "F";
			}
			else
			{
				Scaledata = "C";
			}
			// #VALY and #VALX are chart keywords that each point fills with its own values; the
			// last line shows the current coefficient.
			Series.ToolTip = "P=#VALY" + "\r" + "T=#VALX{F1}" + Scaledata + "\r" + "∆=" + Conversions.ToString(CoefficientUpDown.Value);
			Series.BorderWidth = 3;
		}

		/// <summary>
		/// Reset chart
		/// </summary>
		public void ResetGraph()
		{
			// Clears the table and points from the previous plot before redrawing. The first call
			// draws without clearing.
			if (GraphOn)
			{
				Chart1.DataSource = null;
				dtGraph.Columns.Clear();
				dtGraph.Rows.Clear();
				Chart1.Series[0].Points.Clear();

				Graph();
			}
			if (!GraphOn)
			{
				Graph();
			}
		}

		/// <summary>
		/// Update chart
		/// </summary>
		public void Chart1_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking the chart refreshes the readings and redraws.
			Read_Position();
			Read_Temp();
			ResetGraph();
		}

		/// <summary>
		/// Run focus sequence
		/// </summary>
		public void RunButton_Click(System.Object sender, System.EventArgs e)
		{
			// Focus_On is set after Main, so Read_Temp stops recolouring the labels for the rest
			// of the run.
			Main();
			Focus_On = true;
		}

		/// <summary>
		/// Main Run routine
		/// </summary>
		public void Main()
		{
			// In the shaped model, the band coefficient for the current temperature is chosen
			// first, so the zero check sees it.
			if (ShapedRadioButton.Checked)
			{
				ShapedCoefficient();
			}

			// A zero coefficient would never move the focuser, so the run is refused.
			if (CoefficientUpDown.Value == 0)
			{
				MessageBox.Show("Check coefficient value", "Sharp Slope");
				return;
			}

			// The magnitude is kept in Coefficient and the sign in NegativeCoefficient, which
			// picks the move direction.
			Coefficient = Convert.ToDouble(CoefficientUpDown.Value);
			if (Coefficient < 0d)
			{
				Coefficient = Math.Abs(Coefficient);
				NegativeCoefficient = true;
			}
			else
			{
				NegativeCoefficient = false;
			}

			// Animates the status label while the run is active.
			TickMarkTimer.Interval = 750; // RunCount timer
			TickMarkTimer.Enabled = true;

			Read_Temp();
			Read_Position();
			// The first tick measures its change from this reading.
			StartingTemperature = myTemperature;
			FirstRun = false;
			FocusInterval = Convert.ToInt32(IntervalUpDown.Value);
			// MainTimer stops because the interval timer now does the reading. For example, an
			// interval of 20 gives 20000 ms.
			MainTimer.Enabled = false;
			FocusIntervalTimer.Interval = FocusInterval * 1000;
			FocusIntervalTimer.Enabled = true;
		}

		/// <summary>
		/// Run focus routine
		/// </summary>
		public void FocusIntervalTimer_Tick(System.Object sender, System.EventArgs e)
		{
			Set_Focus();
		}

		/// <summary>
		/// Main focus routine
		/// </summary>
		public void Set_Focus()
		{
			Read_Temp();
			// Keeps the graph cursor on the current temperature.
			Chart1.ChartAreas[0].CursorX.Position = GraphTemperature;
			// The linear coefficient is re-read every tick, so edits take effect without
			// restarting.
			if (LinearRadioButton.Checked)
			{
				Coefficient = Convert.ToDouble(CoefficientUpDown.Value);
				if (Coefficient < 0d)
				{
					Coefficient = Math.Abs(Coefficient);
					NegativeCoefficient = true;
				}
				else
				{
					NegativeCoefficient = false;
				}
			}

			if (ShapedRadioButton.Checked)
			{
				// OldCoefficient holds last tick's magnitude. When the band coefficient changes,
				// both fractional carries are cleared so remainders from the old slope are not
				// applied.
				OldCoefficient = Coefficient;
				ShapedCoefficient();
				if (OldCoefficient != Math.Abs(Coefficient))
				{
					CoefficientFlipped = true;
					AdditiveMovementCalcDn = 0d;
					AdditiveMovementCalcUp = 0d;
					CoefficientFlipped = false;
				}
				if (Coefficient < 0d)
				{
					Coefficient = Math.Abs(Coefficient);
					NegativeCoefficient = true;
				}
				else
				{
					NegativeCoefficient = false;
				}
			}
			// Zero means no move, unless a branch below sets it.
			FocuserMovement = 0;

			// temperature down
			if (Conversion.Val(myTemperature) < Conversion.Val(StartingTemperature))
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.RoyalBlue;
				TemperatureValue1.ForeColor = System.Drawing.Color.RoyalBlue;
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.RoyalBlue;
				// Marks this tick as cooling. If a warming tick was also seen, CheckTempFlip flags
				// a reversal: this tick makes no move, and the cooling flag is set again so the
				// next reversal is also caught.
				TemperatureFlip = true;
				CheckTempFlip();
				if (TemperatureFlipped)
				{
					TemperatureFlip = true;
				}
				if (!TemperatureFlipped)
				{
					// For example, a 0.3 °C drop with coefficient 30 gives 9 steps.
					MovementCalc = (Conversion.Val(StartingTemperature) - Conversion.Val(myTemperature)) * Coefficient;
					if (MovementCalc >= 1d)
					{
						// Whole steps are moved now and the fraction is carried. 8.4 moves 8 and
						// carries 0.4; a later 8.7 brings the carry to 1.1, moves 9 and leaves
						// 0.1.
						AdditiveMovementCalcDn = AdditiveMovementCalcDn + (MovementCalc - Math.Floor(MovementCalc));
						if ((AdditiveMovementCalcDn >= 1d))
						{
							FocuserMovement = Convert.ToInt32(Math.Round(Math.Floor(MovementCalc) + 1d));
							AdditiveMovementCalcDn = AdditiveMovementCalcDn - 1;
						}
						else
						{
							FocuserMovement = Convert.ToInt32(Math.Round(Math.Floor(MovementCalc)));
						}
					}
					if (MovementCalc < 1d)
					{
						// Moves under one step build up until they reach one. At 0.4 per tick, the
						// third tick moves 1 step and keeps 0.2.
						AdditiveMovementCalcDn = AdditiveMovementCalcDn + MovementCalc;
						if ((AdditiveMovementCalcDn >= 1d))
						{
							FocuserMovement = 1;
							AdditiveMovementCalcDn = AdditiveMovementCalcDn - 1;
						}
					}
					// With a positive coefficient, cooling moves in; with a negative one it moves
					// out.
					if (FocuserMovement != 0)
					{
						if (!(NegativeCoefficient))
						{
							Set_Focus_In();
						}
						if ((NegativeCoefficient))
						{
							Set_Focus_Out();
						}
					}
				}
			}

			// temperature up
			if (Conversion.Val(myTemperature) > Conversion.Val(StartingTemperature))
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.Red;
				TemperatureValue1.ForeColor = System.Drawing.Color.Red;
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.Red;
				// Warming mirrors the cooling branch, using the Up carry and the opposite
				// directions.
				TemperatureFlip2 = true;
				CheckTempFlip();
				if (TemperatureFlipped)
				{
					TemperatureFlip2 = true;
				}
				if (!TemperatureFlipped)
				{
					MovementCalc = (Conversion.Val(myTemperature) - Conversion.Val(StartingTemperature)) * Coefficient;
					if (MovementCalc >= 1d)
					{
						AdditiveMovementCalcUp = AdditiveMovementCalcUp + (MovementCalc - Math.Floor(MovementCalc));
						if ((AdditiveMovementCalcUp >= 1d))
						{
							FocuserMovement = Convert.ToInt32(Math.Round(Math.Floor(MovementCalc) + 1d));
							AdditiveMovementCalcUp = AdditiveMovementCalcUp - 1;
						}
						else
						{
							FocuserMovement = Convert.ToInt32(Math.Round(Math.Floor(MovementCalc)));
						}
					}
					if (MovementCalc < 1d)
					{
						AdditiveMovementCalcUp = AdditiveMovementCalcUp + MovementCalc;
						if ((AdditiveMovementCalcUp >= 1d))
						{
							FocuserMovement = 1;
							AdditiveMovementCalcUp = AdditiveMovementCalcUp - 1;
						}
					}
					if (FocuserMovement != 0)
					{
						if (!(NegativeCoefficient))
						{
							Set_Focus_Out();
						}
						if ((NegativeCoefficient))
						{
							Set_Focus_In();
						}
					}
				}
			}

			// temperature same
			if (Conversion.Val(myTemperature) == Conversion.Val(StartingTemperature))
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				TemperatureValue1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			}
			Read_Position();
			if (FocuserMovement == 0)
			{
				MovementLabel.Text = "Idle";
			}
			CoefficientFlipped = false;
			TemperatureFlipped = false;
			// The next tick measures from this reading, so every tick moves only for its own
			// change, plus any carry.
			StartingTemperature = myTemperature;
		}

		public void CheckTempFlip()
		{
			// Fires only when both directions have been seen since the last reversal, and then
			// clears both flags.
			if ((TemperatureFlip) & TemperatureFlip2)
			{
				TemperatureFlipped = true;
				TemperatureFlip = false;
				TemperatureFlip2 = false;
			}
		}

		/// <summary>
		/// Focus paused
		/// </summary>
		public void StopButton_Click(System.Object sender, System.EventArgs e)
		{
			// Stops the run and returns to 2 s polling through MainTimer.
			FocusIntervalTimer.Enabled = false;
			TickMarkTimer.Enabled = false;
			MainTimer.Interval = 2000;
			MainTimer.Enabled = true;
			StatusValueLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			StatusValueLabel.Text = "Paused";
			MovementLabel.Text = "Idle";
			Focus_On = false;
		}

		/// <summary>
		/// Focus in
		/// </summary>
		public void Set_Focus_In()
		{
			// Reads the position fresh because the move is given as an absolute target. For
			// example, 3500 with 9 steps moves to 3491.
			Read_Position();
			if (FocuserMovement == 0)
			{
				MovementLabel.Text = "Idle";
			}
			else
			{
				MovementLabel.Text = Conversions.ToString(FocuserMovement) + " steps in";
				// MovementLabelTimer sets the label back to "Idle" one second later.
				MovementLabelTimer.Interval = 1000;
				MovementLabelTimer.Enabled = true;
			}
			// Move is still called when FocuserMovement is 0, with the current position as the
			// target.
			NewLateBinding.LateCall(myFocuser, null, "Move", new object[] { Conversion.Val(myPosition) - FocuserMovement }, null, null, null, true);
			// The settle timer reads temperature and position once, half a second after the move.
			FocuserSettleTimer.Interval = 500;
			FocuserSettleTimer.Enabled = true;
		}

		/// <summary>
		/// Focus out
		/// </summary>
		public void Set_Focus_Out()
		{
			// Same as Set_Focus_In, except the steps are added to the position.
			Read_Position();
			if (FocuserMovement == 0)
			{
				MovementLabel.Text = "Idle";
			}
			else
			{
				MovementLabel.Text = Conversions.ToString(FocuserMovement) + " steps out";
				MovementLabelTimer.Interval = 1000;
				MovementLabelTimer.Enabled = true;
			}
			NewLateBinding.LateCall(myFocuser, null, "Move", new object[] { Conversion.Val(myPosition) + FocuserMovement }, null, null, null, true);
			FocuserSettleTimer.Interval = 500;
			FocuserSettleTimer.Enabled = true;
		}

		private void MovementLabelTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// Fires once, then disables itself.
			MovementLabelTimer.Enabled = false;
			MovementLabel.Text = "Idle";
		}

		public void Focus_Out_Button_Click(System.Object sender, System.EventArgs e)
		{
			// The manual buttons move by the increment setting, 1 to 200 steps.
			FocuserMovement = Convert.ToInt32(MoveIncrementUpDown.Value);
			Set_Focus_Out();
		}

		public void Focus_In_Button_Click(System.Object sender, System.EventArgs e)
		{
			FocuserMovement = Convert.ToInt32(MoveIncrementUpDown.Value);
			Set_Focus_In();
		}

		private void CoefficientUpDown_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// Redraws only when the shared counter passes 2, then sets it back to 1. Unless
			// another handler changes the counter, only every second change after that redraws.
			TextboxChangeFlag = TextboxChangeFlag + 1;
			if (TextboxChangeFlag > 2)
			{
				TextboxChangeFlag = 1;
				Coefficient = Convert.ToDouble(CoefficientUpDown.Value);
				ResetGraph();
			}
		}

		public void sensor_TemperatureChange(object sender, Phidgets.Events.TemperatureChangeEventArgs e)
		{
			// The event keeps the Celsius reading as a string. GraphTemperature is converted to
			// the display scale, so 10 gives 50.0 in Fahrenheit.
			myTemperature = e.Temperature.ToString();

			if (TempScaleF)
			{
				GraphTemperature = Math.Round((Conversion.Val(myTemperature) * 1.8d) + 32d, 1);
			}
			else
			{
				GraphTemperature = Conversions.ToDouble(myTemperature);
			}
		}

		/// <summary>
		/// Read (aka retrieve) temperature
		/// </summary>
		public void Read_Temp()
		{
			// ProjectData keeps the Visual Basic error state; it is cleared before and after each
			// attempt.
			ProjectData.ClearProjectError();

			try
			{
				// If the built in sensor is not attached, use the focuser
				if (!sensor.Attached)
				{
					// read temperature from FL
					myTemperature = Conversions.ToString(NewLateBinding.LateGet(myFocuser, null, "Temperature", new object[] { }, null, null, null));

					if (TempScaleF)
					{
						GraphTemperature = Math.Round((Conversion.Val(myTemperature) * 1.8d) + 32d, 1);
					}
					else
					{
						GraphTemperature = Conversions.ToDouble(myTemperature);
					}
				}
				// While focusing, Set_Focus colours the labels against its own reference instead.
				if (!Focus_On)
				{
					TextColor();
				}

				// Refreshes the labels in the chosen scale.
				Convert_Temperature();
			}
			catch (Exception ex)
			{
				// A failure is retried once through Kicker. If Kicking is already set, the
				// exception is dropped.
				ProjectData.SetProjectError(ex, 10);
				{
					if (!Kicking)
					{
						Kicker();
					}
					ProjectData.ClearProjectError();
				}
			}
		}

		public void Kicker()
		{
			ProjectData.ClearProjectError();
			// The flag stops the nested Read_Temp from calling Kicker again, and a failure in the
			// retry is swallowed.
			Kicking = true;

			try
			{
				Read_Temp();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex, 60);
				{
					ProjectData.ClearProjectError();
				}
			}
			Kicking = false;
		}

		/// <summary>
		/// Read (aka retrieve) current focus position
		/// </summary>
		public void Read_Position()
		{
			ProjectData.ClearProjectError();

			try
			{
				// Reads the late-bound Position property and shows it on the Acquire, Focus and
				// Adjust tabs.
				myPosition = Conversions.ToString(NewLateBinding.LateGet(myFocuser, null, "Position", new object[] { }, null, null, null));
				AcquirePositionLabel.Text = myPosition;
				PositionValueLabel2.Text = myPosition;
				PositionValueLabel3.Text = myPosition;
				// Index 1 is the Graph tab, because the tabs were added in the order Acquire,
				// Graph, Focus, Adjust, Settings. That tab's title shows the position, such as "
				// p=3500".
				if (TabControl1.SelectedIndex == 1)
				{
					Text = " p=" + PositionValueLabel3.Text;
				}
			}
			catch (Exception ex2)
			{
				// A failure stops the settle timer and shows a dialog each time a read fails.
				ProjectData.SetProjectError(ex2, 20);
				FocuserSettleTimer.Enabled = false;
				MessageBox.Show("FocusMax does not appear to be" + "\r" + "connected to the focuser", "Sharp Slope");
				{
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Record temperature and focus position
		/// </summary>
		public void Write_Data()
		{
			// Creates the file once, so the append below always has a target.
			if (!System.IO.File.Exists(path))
			{
				// if the file does not exist, create it
				sw = System.IO.File.CreateText(path);
				sw.Flush();
				sw.Close();

			}
			// Each call appends one temperature line and one position line, closing the file each
			// time. Seven calls give the 14 lines that Calculate_Coefficient reads.
			sw = System.IO.File.AppendText(path);
			sw.WriteLine(myTemperature);
			sw.WriteLine(myPosition);
			sw.Flush();
			sw.Close();
		}

		/// <summary>
		/// Update messages 
		/// </summary>
		public void TickMarkTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// Every 750 ms, RunCount cycles from 1 to 5, adding one more dot to "Running" each
			// time.
			RunCount = RunCount + 1;
			if (RunCount > 5)
				RunCount = 1;
			if (RunCount == 1)
			{
				StatusValueLabel.Text = "Running";
			}
			if (RunCount == 2)
			{
				StatusValueLabel.Text = "Running.";
			}
			if (RunCount == 3)
			{
				StatusValueLabel.Text = "Running..";
			}
			if (RunCount == 4)
			{
				StatusValueLabel.Text = "Running...";
			}
			if (RunCount == 5)
			{
				StatusValueLabel.Text = "Running....";
			}
		}

		/// <summary>
		/// Phidget
		/// </summary>
		private Phidgets.TemperatureSensor _sensor;

		private Phidgets.TemperatureSensor sensor
		{
			get { return _sensor; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Handlers are removed from the old sensor and added to the new one. Delegates
				// built from the same method compare equal, so the removal works.
				var Phidgetsensor_AttachHandler = new Phidgets.Events.AttachEventHandler(sensor_Attach);
				var Phidgetsensor_ErrorHandler = new Phidgets.Events.ErrorEventHandler(sensor_Error);
				var Phidgetsensor_DetachHandler = new Phidgets.Events.DetachEventHandler(sensor_Detach);
				var Phidgetsensor_TemperatureChangeHandler = new Phidgets.Events.TemperatureChangeEventHandler(sensor_TemperatureChange);
				if (_sensor != null)
				{
					_sensor.Attach -= Phidgetsensor_AttachHandler;
					_sensor.Error -= Phidgetsensor_ErrorHandler;
					_sensor.Detach -= Phidgetsensor_DetachHandler;
					_sensor.TemperatureChange -= Phidgetsensor_TemperatureChangeHandler;
				}
				_sensor = value;
				if (_sensor != null)
				{
					_sensor.Attach += Phidgetsensor_AttachHandler;
					_sensor.Error += Phidgetsensor_ErrorHandler;
					_sensor.Detach += Phidgetsensor_DetachHandler;
					_sensor.TemperatureChange += Phidgetsensor_TemperatureChangeHandler;
				}
			}
		}

		public void sensor_Attach(object sender, Phidgets.Events.AttachEventArgs e)
		{
			// Sets the change-event sensitivity of the first thermocouple each time the device
			// attaches.
			sensor.thermocouples[0].Sensitivity = 0.15;
		}

		public void sensor_Detach(object sender, Phidgets.Events.DetachEventArgs e)
		{
		}

		public void sensor_Error(object sender, Phidgets.Events.ErrorEventArgs e)
		{
		}

		public void FocuserSettleTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// A one-shot read after a move or at startup; it disables itself after one tick.
			Read_Temp();
			Read_Position();
			FocuserSettleTimer.Enabled = false;
		}

		/// <summary>
		/// Celsius / Fahrenheit
		/// </summary>
		public void ConvertClick()
		{
			// Toggles ScaleClickCount between 0 and 1, then refreshes the labels.
			ScaleClickCount = ScaleClickCount + 1;
			if (ScaleClickCount > 1)
				ScaleClickCount = 0;
			Convert_Temperature();
		}

		/// <summary>
		/// Convert temperature
		/// </summary>
		public void Convert_Temperature()
		{
			// Affects display only. myTemperature stays in Celsius, so 10 is shown as "50 °F".
			if (ScaleClickCount == 1)
			{
				// convert to Farenheit
				TempScaleF = true;
				TemperatureValueLabel2.Text = Conversions.ToString(Math.Round((Conversion.Val(myTemperature) * 1.8d) + 32d, 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "F";
				TemperatureValueLabel3.Text = Conversions.ToString(Math.Round((Conversion.Val(myTemperature) * 1.8d) + 32d, 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "F";
				TemperatureValue1.Text = Conversions.ToString(Math.Round((Conversion.Val(myTemperature) * 1.8d) + 32d, 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "F";
			}
			else
			{
				// return to Celsius
				TempScaleF = false;
				TemperatureValueLabel2.Text = Conversions.ToString(Math.Round(Conversion.Val(myTemperature), 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "C";
				TemperatureValueLabel3.Text = Conversions.ToString(Math.Round(Conversion.Val(myTemperature), 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "C";
				TemperatureValue1.Text = Conversions.ToString(Math.Round(Conversion.Val(myTemperature), 1)) + " " + Conversions.ToString(Strings.Chr(176)) + "C";
			}
		}

		/// <summary>
		/// Update interval
		/// </summary>
		public void IntervalLabel_Click(System.Object sender, System.EventArgs e)
		{
			// Odd clicks show the editor and even clicks show the label.
			IntervalClickCount = IntervalClickCount + 1;
			if (IntervalClickCount > 1)
				IntervalClickCount = 0;
			if (IntervalClickCount == 1)
			{
				IntervalUpDown.Visible = true;
				IntervalValueLabel.Visible = false;
			}
			else
			{
				IntervalUpDown.Visible = false;
				IntervalValueLabel.Visible = true;
			}
		}

		/// <summary>
		/// Update interval
		/// </summary>
		public void IntervalUpDown_ValueChanged(System.Object sender, System.EventArgs e)
		{
			IntervalValueLabel.Text = Conversion.Str(IntervalUpDown.Value) + " sec.";
			// Changes the running timer at once. For example, 20 becomes 20000 ms.
			FocusIntervalTimer.Interval = Convert.ToInt32(IntervalUpDown.Value * 1000);
			FocusInterval = Convert.ToInt32(IntervalUpDown.Value);
		}

		/// <summary>
		/// Change focus step increment
		/// </summary>
		public void IncrementLabel_Click(System.Object sender, System.EventArgs e)
		{
			// Odd clicks show the increment editor and even clicks show the label.
			IncrementClickCount = IncrementClickCount + 1;
			if (IncrementClickCount > 1)
				IncrementClickCount = 0;
			if (IncrementClickCount == 1)
			{
				MoveIncrementUpDown.Visible = true;
				IncrementValueLabel.Visible = false;
			}
			else
			{
				MoveIncrementUpDown.Visible = false;
				IncrementValueLabel.Visible = true;
			}
		}

		/// <summary>
		/// Change focus step increment
		/// </summary>
		public void MoveIncrementUpDown_ValueChanged(System.Object sender, System.EventArgs e)
		{
			// The label shows the number only, without the " steps" suffix set at startup.
			IncrementValueLabel.Text = Conversion.Str(MoveIncrementUpDown.Value);
		}

		/// <summary>
		///  Change coefficient manually
		/// </summary>
		public void CoefficientLabel_Click(System.Object sender, System.EventArgs e)
		{
			// Odd clicks show the coefficient editor and even clicks show the label.
			CoefficientClickCount = CoefficientClickCount + 1;
			if (CoefficientClickCount > 1)
				CoefficientClickCount = 0;
			if (CoefficientClickCount == 1)
			{
				CoefficientUpDown.Visible = true;
				CoefficientValueLabel.Visible = false;
			}
			else
			{
				CoefficientUpDown.Visible = false;
				CoefficientValueLabel.Visible = true;
			}

			// The label takes the edited value whichever state the editor is in.
			CoefficientValueLabel.Text = Conversions.ToString(CoefficientUpDown.Value);
		}

		/// <summary>
		/// Select linear slope
		/// </summary>
		public void LinearRadioButton_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// CheckedChanged fires on both check and uncheck, so each switch of model runs both
			// radio handlers.
			if (LinearRadioButton.Checked == true)
			{
				ShapedRadioButton.Checked = false;
			}

			// From the second counted event on, restores the saved linear coefficient into the
			// controls and redraws.
			TextboxChangeFlag = TextboxChangeFlag + 1;
			if (TextboxChangeFlag >= 2)
			{
				TextboxChangeFlag = 1;
				Coefficient = LinearCoefficient;
				CoefficientUpDown.Value = Convert.ToDecimal(Math.Round(Coefficient, 1));
				CoefficientValueLabel.Text = Conversions.ToString(Math.Round(Coefficient, 1));
				ResetGraph();
			}
		}

		/// <summary>
		///  Select Shaped slope
		/// </summary>
		public void ShapedRadioButton_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (ShapedRadioButton.Checked == true)
			{
				LinearRadioButton.Checked = false;
			}

			// Uses the same shared counter; once past the early events, switching to Shaped picks
			// the band coefficient.
			TextboxChangeFlag = TextboxChangeFlag + 1;
			if (TextboxChangeFlag >= 2)
			{
				TextboxChangeFlag = 1;
				ShapedCoefficient();
			}
		}

		/// <summary>
		/// Clear title bar display
		/// </summary>
		public void StatusLabel_Click(System.Object sender, System.EventArgs e)
		{
			// Clears the title bar.
			Text = "";
		}

		/// <summary>
		///  Calculate shaped coefficient
		/// </summary>
		public void ShapedCoefficient()
		{
			// Bands assume the samples fall in temperature, T1 > T2 > … > T7. Readings above T1
			// use the first slope and readings at or below T7 use the last. With T2=9.5 and
			// T3=9.0, a reading of 9.2 uses Avg2.
			if (Conversions.ToDouble(myTemperature) > T1)
			{
				Coefficient = Avg1;
			}
			if (Conversions.ToDouble(myTemperature) <= T1 & Conversions.ToDouble(myTemperature) > T2)
			{
				Coefficient = Avg1;
			}
			if (Conversions.ToDouble(myTemperature) <= T2 & Conversions.ToDouble(myTemperature) > T3)
			{
				Coefficient = Avg2;
			}
			if (Conversions.ToDouble(myTemperature) <= T3 & Conversions.ToDouble(myTemperature) > T4)
			{
				Coefficient = Avg3;
			}
			if (Conversions.ToDouble(myTemperature) <= T4 & Conversions.ToDouble(myTemperature) > T5)
			{
				Coefficient = Avg4;
			}
			if (Conversions.ToDouble(myTemperature) <= T5 & Conversions.ToDouble(myTemperature) > T6)
			{
				Coefficient = Avg5;
			}
			if (Conversions.ToDouble(myTemperature) <= T6 & Conversions.ToDouble(myTemperature) > T7)
			{
				Coefficient = Avg6;
			}
			if (Conversions.ToDouble(myTemperature) <= T7)
			{
				Coefficient = Avg6;
			}
			// Writing the up-down also runs CoefficientUpDown_ValueChanged.
			CoefficientUpDown.Value = Convert.ToDecimal(Math.Round(Coefficient, 1));
			CoefficientValueLabel.Text = Conversions.ToString(Math.Round(Coefficient, 1));
		}

		/// <summary>
		/// Graph with linear slope
		/// </summary>
		public void TabControl1_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// T4 of zero is taken to mean no shaped data is loaded, so the notice is shown on the
			// graph.
			if (T4 == 0d & ShapedRadioButton.Checked)
			{
				NoDataTextBox.Visible = true;
			}
			else
			{
				NoDataTextBox.Visible = false;
			}
			// Index 1 is the Graph tab. Switching to it refreshes the readings and redraws.
			if (TabControl1.SelectedIndex == 1)
			{
				Read_Position();
				Read_Position();
				Read_Temp();
				ResetGraph();
			}
			else if (!(Operators.CompareString(FocusLogPath, "", false) == 0) && FocusLogPath.Contains("\\"))
			{
				Text = FocusLogPath.Substring(FocusLogPath.LastIndexOf("\\") + 1);
				if (Text.Contains(" "))
				{
					Text = Text.Remove(Text.LastIndexOf(" "));
				}
			}

		}

		public void MainTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// Polls every 2 s while no focus run or acquisition is active. Each tick overwrites
			// Current_Temperature.txt with the Celsius string.
			Read_Temp();
			Read_Position();
			System.IO.File.WriteAllText(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Current_Temperature.txt", myTemperature);

			// Keeps the shaped coefficient in step with the temperature band even when not
			// running.
			if (ShapedRadioButton.Checked)
			{
				ShapedCoefficient();
			}

			Chart1.ChartAreas[0].CursorX.Position = GraphTemperature;
		}

		/// <summary>
		///  Move to specific position
		/// </summary>
		public void MoveToButton_Click(System.Object sender, System.EventArgs e)
		{
			// An absolute move to 0–5,000,000. The position is read back one second later.
			NewLateBinding.LateCall(myFocuser, null, "Move", new object[] { MoveToNumericUpDown.Value }, null, null, null, true);
			Focuser_Read_DelayTimer.Interval = 1000;
			Focuser_Read_DelayTimer.Enabled = true;
		}

		public void Focuser_Read_DelayTimer_Tick(System.Object sender, System.EventArgs e)
		{
			// A one-shot read that disables itself.
			Read_Position();
			Focuser_Read_DelayTimer.Enabled = false;
		}

		/// <summary>
		/// Color temperature text
		/// </summary>
		public void TextColor()
		{
			// Colours compare with the previous reading: blue when colder, red when warmer, grey
			// when the same.
			if (Conversion.Val(myTemperature) < ColorTemp)
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.RoyalBlue;
				TemperatureValue1.ForeColor = System.Drawing.Color.RoyalBlue;
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.RoyalBlue;
			}
			if (Conversion.Val(myTemperature) > ColorTemp)
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.Red;
				TemperatureValue1.ForeColor = System.Drawing.Color.Red;
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.Red;
			}
			if (Conversion.Val(myTemperature) == ColorTemp)
			{
				TemperatureValueLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				TemperatureValue1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
				TemperatureValueLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			}

			ColorTemp = Conversion.Val(myTemperature);
		}

		public void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Timers are stopped first, so no tick runs while the settings are being written.
			FocusIntervalTimer.Enabled = false;
			TickMarkTimer.Enabled = false;
			MainTimer.Enabled = false;

			string SlopeStatus;

			if (ShapedRadioButton.Checked)
			{
				SlopeStatus = "Slope On";
			}
			else
			{
				SlopeStatus = "Slope Off";
			}

			// Removes an unfinished Focuslog.txt; completed logs were already renamed.
			if (System.IO.File.Exists(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt"))
			{
				System.IO.File.Delete(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focuslog.txt");
			}

			// save values to file for next start
			var SettingsWriter = new System.IO.StreamWriter(My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope\\Focus_Settings.txt");
			// Line order must match the reads in Form1_Load.
			SettingsWriter.WriteLine(Coefficient);
			SettingsWriter.WriteLine(FocusInterval);
			SettingsWriter.WriteLine(SlopeStatus);
			SettingsWriter.WriteLine(FocusLogPath);
			SettingsWriter.WriteLine(TempRange);
			SettingsWriter.WriteLine(LinearCoefficient);
			SettingsWriter.Close();

			// Terminate sensor program
			myFocuser = null;
			myFocus = null;
			// Unhooks the change event and lets pending messages run before the sensor is closed.
			sensor.TemperatureChange -= new Phidgets.Events.TemperatureChangeEventHandler(sensor_TemperatureChange);
			Application.DoEvents();
			sensor.close();
		}

		/// <summary>
		/// Auto focus routine
		/// </summary>
		private void btnFocus_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs an autofocus on demand. Any exception is reported as a focus failure.
				NewLateBinding.LateCall(myFocus, null, "focus", new object[] { }, null, null, null, true);
			}
			catch(Exception ex) 
			{
				MessageBox.Show("Unable to focus, star too dim?", "SharpSlope");
			}
			
		}
		private void RadioButtonF_Click(object sender, EventArgs e)
		{

		}

		private void RadioButtonC_Click(object sender, EventArgs e)
		{
			// Selecting Celsius sets the scale flag to 0 and refreshes the labels.
			if (RadioButtonC.Checked == true)
			{
				ScaleClickCount = 0;
				Convert_Temperature();
			}
		}

		private void Label2_Click(object sender, EventArgs e)
		{
			// The blue underlined label acts as a link for the update check.
			InstallUpdateSyncWithInfo();
		}

        private void InstallUpdateSyncWithInfo()
        {
            try
            {
                System.Deployment.Application.UpdateCheckInfo info = null;

                // Only ClickOnce-deployed copies are checked; any other install shows nothing.
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    System.Deployment.Application.ApplicationDeployment ad = System.Deployment.Application.ApplicationDeployment.CurrentDeployment;

                    try
                    {
                        info = ad.CheckForDetailedUpdate();

                    }
                    catch (System.Deployment.Application.DeploymentDownloadException dde)
                    {
                        MessageBox.Show("The new version of the application cannot be downloaded at this time. \n\nPlease check your network connection, or try again later. Error: " + dde.Message);
                        return;
                    }
                    catch (InvalidOperationException ioe)
                    {
                        MessageBox.Show("This application cannot be updated. It is likely not a ClickOnce application. Error: " + ioe.Message);
                        return;
                    }

                    if (info.UpdateAvailable)
                    {
                        bool doUpdate = true;

                        // An optional update asks first. A required update says it will install
                        // and restart.
                        if (!info.IsUpdateRequired)
                        {
                            DialogResult dr = MessageBox.Show("An update is available. Would you like to update the application now?", "Update Available", MessageBoxButtons.OKCancel);
                            if (!(DialogResult.OK == dr))
                            {
                                doUpdate = false;
                            }
                        }
                        else
                        {
                            // Display a message that the app MUST reboot. Display the minimum required version.
                            MessageBox.Show("This application has detected a mandatory update from your current " +
                                "version to version " + info.MinimumRequiredVersion.ToString() +
                                ". The application will now install the update and restart.",
                                "Update Available", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }

                        if (doUpdate)
                        {
                            try
                            {
                                ad.Update();
                                MessageBox.Show("The application has been upgraded, and will now restart.");
                                // After a successful update the application restarts.
                                Application.Restart();
                            }
                            catch (System.Deployment.Application.DeploymentDownloadException dde)
                            {
                                MessageBox.Show("Cannot install the latest version of the application. \n\nPlease check your network connection, or try again later.");
                                return;
                            }
                        }
                    }

                    // No update available is reported as up to date.
                    if (!(info.UpdateAvailable == true))
                    {
                        MessageBox.Show("Installed version is up to date.", "SharpSlope");
                    }
                }
            }
            catch (Exception excep)
            {
                MessageBox.Show("Unable to upgrade component. Upgrade may require elevated permissions on some systems. Run SkyAlert as Administrator and retry update.", "SharpSlope");
            }
        }

        private void btnLoadSlope_Click(object sender, EventArgs e)
		{
			// Open files
			OpenFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			OpenFileDialog1.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.MyDocuments + "\\gallavex\\sharpslope";
			OpenFileDialog1.FilterIndex = 0;
			OpenFileDialog1.FileName = " ";

			if ((OpenFileDialog1.ShowDialog() == DialogResult.OK))
			{
				// Opening and closing the chosen file before use makes an unreadable choice fail
				// here.
				OpenFileDialog1.OpenFile().Close();
				FocusLogPath = OpenFileDialog1.FileName;
				// LoadSlopeData keeps the old samples if the file cannot be parsed.
				LoadSlopeData();

			}
			// Redraws even when the dialog was cancelled.
			ResetGraph();

		}

		// Change cursor over hyperlink
		private void Label2_MouseEnter(object sender, EventArgs e)
		{
			// A hand cursor over the update label, restored on leave.
			Cursor = Cursors.Hand;
		}

		private void Label2_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void RadioButtonF_CheckedChanged(object sender, EventArgs e)
		{
			// The Fahrenheit button is bound to the ScaleF setting, so restoring that setting also
			// switches the labels.
			if (RadioButtonF.Checked == true)
			{
				ScaleClickCount = 1;
				Convert_Temperature();
			}
		}
	}
}
