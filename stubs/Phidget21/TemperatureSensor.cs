// Stand-in for the Phidget21 .NET library and a Phidget temperature board with one thermocouple. The board is plugged in
// when PHIDGET_FILE names a file; its first line is the thermocouple's temperature in °C, read about once a second.
using System;
using System.Globalization;
using System.Threading;
using Phidgets.Events;

namespace Phidgets
{
	public class TemperatureSensor
	{
		private Timer Reader;
		private double? LastTemperature;

		public event AttachEventHandler Attach;
		public event DetachEventHandler Detach;
		public event ErrorEventHandler Error;
		public event TemperatureChangeEventHandler TemperatureChange;

		public bool Attached { get; private set; }

		public TemperatureSensorSensor[] thermocouples { get; } = { new TemperatureSensorSensor() };

		/// <summary>
		/// Attaches the board when one is plugged in, then reads it about once a second
		/// </summary>
		public void open()
		{
			var Input = Environment.GetEnvironmentVariable("PHIDGET_FILE");
			if (!System.IO.File.Exists(Input))
			{
				return;
			}
			Attached = true;
			Attach?.Invoke(this, new AttachEventArgs());
			Reader = new Timer(Read, Input, 0, 1000);
		}

		public void close()
		{
			Reader?.Dispose();
			if (Attached)
			{
				Attached = false;
				Detach?.Invoke(this, new DetachEventArgs());
			}
		}

		/// <summary>
		/// A reading that differs from the last one raises TemperatureChange; one that cannot be read raises Error
		/// </summary>
		private void Read(object Input)
		{
			double Temperature;
			try
			{
				Temperature = double.Parse(System.IO.File.ReadAllLines((string)Input)[0], CultureInfo.InvariantCulture);
			}
			catch (Exception Failure)
			{
				Error?.Invoke(this, new ErrorEventArgs(Failure.Message));
				return;
			}
			if (Temperature != LastTemperature)
			{
				LastTemperature = Temperature;
				TemperatureChange?.Invoke(this, new TemperatureChangeEventArgs(Temperature));
			}
		}
	}

	/// <summary>
	/// One thermocouple input
	/// </summary>
	public class TemperatureSensorSensor
	{
		public double Sensitivity { get; set; }
	}
}

namespace Phidgets.Events
{
	public delegate void AttachEventHandler(object sender, AttachEventArgs e);
	public delegate void DetachEventHandler(object sender, DetachEventArgs e);
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
	public delegate void TemperatureChangeEventHandler(object sender, TemperatureChangeEventArgs e);

	public class AttachEventArgs : EventArgs
	{
	}

	public class DetachEventArgs : EventArgs
	{
	}

	public class ErrorEventArgs : EventArgs
	{
		public ErrorEventArgs(string Description)
		{
			this.Description = Description;
		}

		public string Description { get; }
	}

	public class TemperatureChangeEventArgs : EventArgs
	{
		public TemperatureChangeEventArgs(double Temperature)
		{
			this.Temperature = Temperature;
		}

		public double Temperature { get; }
	}
}
