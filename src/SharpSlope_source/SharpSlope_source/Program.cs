using System;
using System.Windows.Forms;

namespace Sharp_Slope
{
	static class Program
	{
		/// <summary>
		/// Start: runs Form1, then saves My.Settings as the VB application framework did on exit
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.Run(new Form1());
			My.MySettings.Default.Save();
		}
	}
}
