namespace Sharp_Slope.My
{
	/// <summary>
	/// The VB "My" objects that Form1 calls
	/// </summary>
	internal static class MyProject
	{
		internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
	}

	/// <summary>
	/// User settings, saved on exit
	/// </summary>
	internal sealed class MySettings : System.Configuration.ApplicationSettingsBase
	{
		public static MySettings Default { get; } = (MySettings)Synchronized(new MySettings());

		[System.Configuration.UserScopedSetting()]
		[System.Configuration.DefaultSettingValue("False")]
		public bool ScaleF
		{
			get { return (bool)this["ScaleF"]; }
			set { this["ScaleF"] = value; }
		}
	}
}
