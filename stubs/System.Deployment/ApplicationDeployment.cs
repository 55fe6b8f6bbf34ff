// Stand-in for ClickOnce deployment and its server. The program counts as installed from a deployment server when
// CLICKONCE_VERSION holds the version published there (CLICKONCE_MINIMUM_VERSION, if set, the minimum required one);
// a CLICKONCE_VERSION that is no version stands for a server that cannot be reached.
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace System.Deployment.Application
{
	public sealed class ApplicationDeployment
	{
		public static bool IsNetworkDeployed
		{
			get { return Environment.GetEnvironmentVariable("CLICKONCE_VERSION") != null; }
		}

		public static ApplicationDeployment CurrentDeployment { get; } = new ApplicationDeployment();

		/// <summary>
		/// Compares the published and minimum versions with the version of the program that asks
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateCheckInfo CheckForDetailedUpdate()
		{
			var Running = Assembly.GetCallingAssembly().GetName().Version;
			Version Published;
			if (!Version.TryParse(Environment.GetEnvironmentVariable("CLICKONCE_VERSION"), out Published))
			{
				throw new DeploymentDownloadException("The deployment server cannot be reached.");
			}
			var Minimum = Environment.GetEnvironmentVariable("CLICKONCE_MINIMUM_VERSION");
			return new UpdateCheckInfo(Published > Running, Minimum == null ? null : Version.Parse(Minimum), Running);
		}

		/// <summary>
		/// Nothing to install here
		/// </summary>
		public void Update()
		{
		}
	}

	public class UpdateCheckInfo
	{
		internal UpdateCheckInfo(bool UpdateAvailable, Version MinimumRequiredVersion, Version Running)
		{
			this.UpdateAvailable = UpdateAvailable;
			this.MinimumRequiredVersion = MinimumRequiredVersion;
			IsUpdateRequired = MinimumRequiredVersion != null && MinimumRequiredVersion > Running;
		}

		public bool UpdateAvailable { get; }
		public bool IsUpdateRequired { get; }
		public Version MinimumRequiredVersion { get; }
	}

	public class DeploymentDownloadException : SystemException
	{
		public DeploymentDownloadException(string message) : base(message)
		{
		}
	}
}
