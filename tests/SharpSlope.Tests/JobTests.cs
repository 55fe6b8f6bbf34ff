using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SharpSlope.Tests
{
	/// <summary>
	/// One short test for each job of JOBS.md
	/// </summary>
	public class JobTests : FormTest
	{
		[Fact]
		public void Start_ShowsTheFocuserEveryTwoSeconds()
		{
			Start();

			Assert.Equal("Sharp Slope", Form.Text);
			Assert.Equal(new[] { "Acquire", "Graph", "Focus", "Adjust", "Settings" }, Form.TabControl1.TabPages.Cast<TabPage>().Select(Page => Page.Text));
			Assert.True(Pump(5000, () => File.Exists(Path.Combine(Folder, "Current_Temperature.txt"))));
			Assert.Equal("20", File.ReadAllText(Path.Combine(Folder, "Current_Temperature.txt")));
			Assert.Equal("20 °C", Form.TemperatureValue1.Text);
			Assert.Equal("1000", Form.AcquirePositionLabel.Text);
			Assert.Empty(Messages);
		}
	}
}
