// Stand-in for FocusMax, the focusing program that Sharp Slope reaches by the COM ProgIDs "FocusMax.Focuser" and
// "FocusMax.FocusControl", and for the focuser it drives. Its input is the text file named by FOCUSMAX_FILE, read at
// every call: line 1 the focuser probe's temperature in °C, line 2 the position of best focus for the star (no line 2: no star).
using System;
using System.Globalization;
using System.IO;

namespace FocusMax
{
	/// <summary>
	/// The focuser: its position, probe temperature and absolute moves
	/// </summary>
	public class Focuser
	{
		public int Position
		{
			get { return Telescope.Position; }
		}

		public double Temperature
		{
			get { return double.Parse(Telescope.Input()[0], CultureInfo.InvariantCulture); }
		}

		public void Move(int position)
		{
			Telescope.Position = position;
		}
	}

	/// <summary>
	/// FocusMax's autofocus
	/// </summary>
	public class FocusControl
	{
		public bool Focus()
		{
			Telescope.Position = Telescope.BestFocus() ?? throw new InvalidOperationException("FocusMax found no star to focus on.");
			return true;
		}
	}

	/// <summary>
	/// The one focuser that both objects drive, and the input file
	/// </summary>
	internal static class Telescope
	{
		private static int? FocuserPosition;

		internal static int Position
		{
			get { return FocuserPosition ?? (FocuserPosition = BestFocus() ?? 0).Value; }
			set { FocuserPosition = value; }
		}

		internal static string[] Input()
		{
			return File.ReadAllLines(Environment.GetEnvironmentVariable("FOCUSMAX_FILE"));
		}

		internal static int? BestFocus()
		{
			var Lines = Input();
			return Lines.Length > 1 && Lines[1].Trim() != "" ? int.Parse(Lines[1], CultureInfo.InvariantCulture) : (int?)null;
		}
	}
}
