// Replacement of the VB runtime for Mono: the members of Microsoft.VisualBasic that Sharp Slope calls.
using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum MsgBoxStyle
	{
		OkOnly = 0,
		OkCancel = 1
	}

	public enum MsgBoxResult
	{
		Ok = 1,
		Cancel = 2
	}

	public sealed class Interaction
	{
		/// <summary>
		/// Message box with OK, or OK and Cancel
		/// </summary>
		public static MsgBoxResult MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
		{
			var Answer = MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), Buttons == MsgBoxStyle.OkCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK);
			return Answer == DialogResult.OK ? MsgBoxResult.Ok : MsgBoxResult.Cancel;
		}

		/// <summary>
		/// Mono has no COM registry: the ProgID "Library.Class" names the public class of that full name in the assembly "Library" beside the program
		/// </summary>
		public static object CreateObject(string ProgId)
		{
			Type Class = null;
			try
			{
				Class = System.Reflection.Assembly.Load(ProgId.Substring(0, ProgId.IndexOf('.'))).GetType(ProgId);
			}
			catch (Exception)
			{
			}
			if (Class == null)
			{
				throw new Exception("Cannot create ActiveX component.");
			}
			return Activator.CreateInstance(Class);
		}
	}

	public sealed class Conversion
	{
		/// <summary>
		/// The number at the start of a string, blanks skipped, read in invariant culture; 0 when there is none
		/// </summary>
		public static double Val(string InputStr)
		{
			var Number = new StringBuilder();
			// No &H or &O prefix is read, so "&HFF" gives 0, where the VB runtime's Val gives 255.
			foreach (char Character in InputStr ?? "")
			{
				string Read = Number.ToString();
				if (" \t\r\n".IndexOf(Character) >= 0)
					continue;
				if (Character >= '0' && Character <= '9')
					Number.Append(Character);
				else if ((Character == '+' || Character == '-') && (Read.Length == 0 || Read.EndsWith("E")))
					Number.Append(Character);
				else if (Character == '.' && Read.IndexOfAny(new[] { '.', 'E' }) < 0)
					Number.Append('.');
				else if ("eEdD".IndexOf(Character) >= 0 && Read.IndexOf('E') < 0 && Read.IndexOfAny("0123456789".ToCharArray()) >= 0)
					Number.Append('E');
				else
					break;
			}
			double Result;
			return double.TryParse(Number.ToString().TrimEnd('+', '-', 'E'), NumberStyles.Float, CultureInfo.InvariantCulture, out Result) ? Result : 0d;
		}

		/// <summary>
		/// The number in invariant culture, with a leading space when it is not negative
		/// </summary>
		public static string Str(object Number)
		{
			var Text = Convert.ToString(Number, CultureInfo.InvariantCulture);
			return Text.StartsWith("-") ? Text : " " + Text;
		}
	}

	public sealed class Strings
	{
		public static char Chr(int CharCode)
		{
			// The code is cast straight to char; the VB runtime maps 128 to 255 through the ANSI
			// code page and rejects codes outside -32768 to 65535.
			return (char)CharCode;
		}
	}
}
