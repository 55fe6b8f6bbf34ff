/*
 * Base for the form tests: the constructor wipes the data folders under the documents folder and
 * resets settings, environment variables, sky and focuser to 20 °C at 1000 steps, then starts a
 * timer that answers dialogs. Tests then call Start, Sky, Click, FocusLog and Pump, and read
 * Position and Messages; Dispose closes every form before stopping that timer. The assembly
 * attribute keeps tests from running in parallel, since they share these files, environment
 * variables, static settings and open forms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Sharp_Slope;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SharpSlope.Tests
{
	/// <summary>
	/// A test through Form1 as Program builds it, in the scratch HOME that the README's test command gives, on the
	/// stand-ins of stubs/ fed with input that the test writes. It answers every dialog itself and keeps their texts.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
		protected static readonly string Folder = Path.Combine(Home, "gallavex", "sharpslope");
		protected static readonly string FocusMaxFile = Path.Combine(Home, "focusmax.txt");
		protected readonly List<string> Messages = new List<string>();
		protected DialogResult Answer = DialogResult.OK;
		protected string FileToOpen;
		protected Form1 Form;
		/// <summary>
		/// A WinForms timer ticks only while a message loop runs; a modal dialog runs its own loop,
		/// so this tick answers the dialog even while the test is blocked inside PerformClick.
		/// </summary>
		private readonly System.Windows.Forms.Timer DialogCloser = new System.Windows.Forms.Timer { Interval = 50 };

		protected FormTest()
		{
			// The folders deleted below live under this path, so any other documents folder is
			// refused before anything is removed.
			if (!Path.GetFileName(Home).StartsWith("sharpslope-home"))
			{
				throw new InvalidOperationException("Run the tests with a scratch HOME, as the README's test command does.");
			}
			foreach (var Old in new[] { Path.Combine(Home, "gallavex"), Path.Combine(Home, "sharpslope") }.Where(Directory.Exists))
			{
				Directory.Delete(Old, true);
			}
			Environment.SetEnvironmentVariable("FOCUSMAX_FILE", FocusMaxFile);
			foreach (var Name in new[] { "PHIDGET_FILE", "CLICKONCE_VERSION", "CLICKONCE_MINIMUM_VERSION" })
			{
				// Setting null removes a variable that an earlier test set.
				Environment.SetEnvironmentVariable(Name, null);
			}
			// Settings are static and outlive a test, so the °F choice is reset.
			Sharp_Slope.My.MySettings.Default.ScaleF = false;
			Sky(20, 1000);
			new FocusMax.Focuser().Move(1000);
			DialogCloser.Tick += CloseDialogs;
			DialogCloser.Start();
		}

		/// <summary>
		/// The focuser probe's temperature and the star's best focus (none: no star)
		/// </summary>
		protected static void Sky(double Temperature, int? BestFocus = null)
		{
			// A null BestFocus appends nothing, leaving the second line empty; invariant culture
			// keeps the decimal point a dot.
			File.WriteAllText(FocusMaxFile, Temperature.ToString(CultureInfo.InvariantCulture) + "\n" + BestFocus);
		}

		/// <summary>
		/// Form1 made and shown as Program does
		/// </summary>
		protected Form1 Start()
		{
			Form = new Form1();
			Form.Show();
			// DoEvents lets Load and the first queued messages run before the test reads the form.
			Application.DoEvents();
			return Form;
		}

		/// <summary>
		/// Runs the message loop for a while, or until the condition holds
		/// </summary>
		protected static bool Pump(int Milliseconds, Func<bool> Until = null)
		{
			var End = DateTime.Now.AddMilliseconds(Milliseconds);
			while (DateTime.Now < End)
			{
				Application.DoEvents();
				if (Until != null && Until())
				{
					return true;
				}
				Thread.Sleep(10);
			}
			// Without a condition the whole time passes and counts as success; with one, timing
			// out gives false.
			return Until == null;
		}

		/// <summary>
		/// A user's click on any control (labels have no PerformClick)
		/// </summary>
		protected static void Click(Control Target)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Target, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// A Focuslog file: temperature and position, one pair a sample
		/// </summary>
		protected static string FocusLog(string Name, params double[] Pairs)
		{
			// The constructor deleted the folder, so it may not exist yet.
			Directory.CreateDirectory(Folder);
			var LogPath = Path.Combine(Folder, Name);
			File.WriteAllLines(LogPath, Pairs.Select(Value => Value.ToString(CultureInfo.InvariantCulture)));
			return LogPath;
		}

		/// <summary>
		/// A Focuslog file whose six slopes are 20, 30, 40, 50, 60 and 70 steps per °C, from 20 °C to 17 °C
		/// </summary>
		protected static string SlopeData()
		{
			return FocusLog("Focuslog 12-01-2026 20-17.txt", 20, 1000, 19.5, 990, 19, 975, 18.5, 955, 18, 930, 17.5, 900, 17, 865);
		}

		/// <summary>
		/// The focuser's position, as Form1 reads it
		/// </summary>
		protected int Position
		{
			get
			{
				Form.Read_Position();
				// Read_Position runs before every read, so myPosition is never a value left from
				// an earlier move.
				return int.Parse(Form.myPosition);
			}
		}

		/// <summary>
		/// Keeps the text of each dialog and answers it: a message box or file dialog with Answer (FileToOpen typed in), anything else closed
		/// </summary>
		private void CloseDialogs(object sender, EventArgs e)
		{
			// ToList copies the forms first, because answering one closes it and changes
			// OpenForms.
			foreach (var Dialog in Application.OpenForms.Cast<Form>().Where(Open => !(Open is Form1)).ToList())
			{
				// A form with a private msgbox_text field gives that text; any other dialog gives
				// its title.
				Messages.Add(Dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(Dialog) as string ?? Dialog.Text);
				// The editable combo box is the file dialog's name field.
				var FileName = Dialog.Controls.OfType<ComboBox>().FirstOrDefault(Box => Box.DropDownStyle == ComboBoxStyle.DropDown);
				if (FileName != null)
				{
					FileName.Text = FileToOpen;
				}
				var Choice = Dialog.Controls.OfType<Button>().FirstOrDefault(Button => Answer == DialogResult.OK ? Button.Text == "OK" || Button.Text == "Open" : Button.Text == "Cancel");
				if (Choice != null)
				{
					Choice.PerformClick();
				}
				else
				{
					Dialog.Close();
				}
			}
		}

		public void Dispose()
		{
			// a timer that Form1 leaves running may show a dialog while it closes: answer it too
			foreach (var Open in Application.OpenForms.Cast<Form>().ToList())
			{
				Open.Close();
				Open.Dispose();
			}
			// Stopping last keeps the closer running through the closes above.
			DialogCloser.Stop();
		}
	}
}
