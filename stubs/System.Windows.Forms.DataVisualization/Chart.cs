// Replacement for Mono of the System.Windows.Forms.DataVisualization chart: what Sharp Slope's Graph tab uses,
// drawn as lines through the points, axis labels and a cursor line.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
	/// <summary>
	/// Stands in for the DataVisualization chart: the collections hand each added area, legend or
	/// series its owning Chart so that new points and cursor moves can repaint the control, and
	/// OnPaint draws every series into the first area as a line, with end labels for its Y axis, X
	/// labels at each Interval and the X cursor.
	/// </summary>
	public enum SeriesChartType { Line }

	[Flags]
	public enum LabelAutoFitStyles { DecreaseFont = 1, StaggeredLabels = 2, LabelsAngleStep30 = 4, WordWrap = 8 }

	public enum DateTimeIntervalType { Number }

	public enum MarkerStyle { Circle }

	public enum AxisType { Primary, Secondary }

	public enum ChartValueType { Int32 }

	/// <summary>
	/// No member is named by the callers; Graph() casts -1
	/// </summary>
	public enum IntervalAutoMode { }

	public enum ChartColorPalette { Bright }

	public class Chart : Control, ISupportInitialize
	{
		public Chart()
		{
			ChartAreas = new ElementCollection<ChartArea>(this);
			Legends = new ElementCollection<Legend>(this);
			Series = new ElementCollection<Series>(this);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public ElementCollection<ChartArea> ChartAreas { get; }
		public ElementCollection<Legend> Legends { get; }
		public ElementCollection<Series> Series { get; }
		public ChartColorPalette Palette { get; set; }
		public bool SuppressExceptions { get; set; }
		public object DataSource { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// The first area's series as lines, its axes' end labels, X labels at each Interval, and the X cursor
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (ChartAreas.Count == 0)
			{
				return;
			}
			var Area = ChartAreas[0];
			var Plot = new Rectangle(40, 6, Width - 80, Height - 24);
			var X = Area.AxisX.Range(Series.SelectMany(S => S.Points.X));
			Func<double, float> ToX = Value => (float)(Area.AxisX.IsReversed ? Plot.Right - (Value - X[0]) / (X[1] - X[0]) * Plot.Width : Plot.Left + (Value - X[0]) / (X[1] - X[0]) * Plot.Width);
			e.Graphics.DrawRectangle(Pens.Gray, Plot);
			// Each series is drawn in the first area whatever its ChartArea names, with one
			// SeaGreen pen. Unlike the library, palette colours, markers, legends and tooltips are
			// not drawn.
			foreach (var Line in Series)
			{
				var Secondary = Line.YAxisType == AxisType.Secondary;
				var Y = (Secondary ? Area.AxisY2 : Area.AxisY).Range(Line.Points.Y);
				var Points = Line.Points.X.Select((Value, Index) => new PointF(ToX(Value), (float)(Plot.Bottom - (Line.Points.Y[Index] - Y[0]) / (Y[1] - Y[0]) * Plot.Height))).ToArray();
				if (Points.Length > 1)
				{
					using (var Pen = new Pen(Color.SeaGreen, Line.BorderWidth))
						e.Graphics.DrawLines(Pen, Points);
				}
				var LabelX = Secondary ? Plot.Right + 2 : 2;
				e.Graphics.DrawString(Y[1].ToString(), Font, Brushes.Black, LabelX, Plot.Top);
				e.Graphics.DrawString(Y[0].ToString(), Font, Brushes.Black, LabelX, Plot.Bottom - Font.Height);
			}
			var Ticks = new List<double> { X[0], X[1] };
			for (double Value = X[0] + Area.AxisX.Interval; Area.AxisX.Interval > 0 && Value < X[1] - Area.AxisX.Interval / 2; Value += Area.AxisX.Interval)
			{
				Ticks.Add(Value);
			}
			foreach (var Value in Ticks)
			{
				var Text = Value.ToString(Area.AxisX.LabelStyle.Format);
				e.Graphics.DrawString(Text, Font, Brushes.Black, ToX(Value) - e.Graphics.MeasureString(Text, Font).Width / 2, Plot.Bottom + 2);
			}
			if (!double.IsNaN(Area.CursorX.Position))
			{
				using (var Pen = new Pen(Area.CursorX.LineColor, Area.CursorX.LineWidth))
					e.Graphics.DrawLine(Pen, ToX(Area.CursorX.Position), Plot.Top, ToX(Area.CursorX.Position), Plot.Bottom);
			}
		}
	}

	public abstract class ChartElement
	{
		internal Chart Chart;

		public string Name { get; set; }
	}

	/// <summary>
	/// Areas, legends or series of one chart
	/// </summary>
	public class ElementCollection<T> : Collection<T> where T : ChartElement
	{
		private readonly Chart Owner;

		internal ElementCollection(Chart Owner)
		{
			this.Owner = Owner;
		}

		protected override void InsertItem(int index, T item)
		{
			item.Chart = Owner;
			base.InsertItem(index, item);
			Owner.Invalidate();
		}
	}

	public class Legend : ChartElement
	{
		public bool Enabled { get; set; } = true;
	}

	public class ChartArea : ChartElement
	{
		public ChartArea()
		{
			CursorX = new Cursor(this);
		}

		public Axis AxisX { get; } = new Axis();
		public Axis AxisX2 { get; } = new Axis();
		public Axis AxisY { get; } = new Axis();
		public Axis AxisY2 { get; } = new Axis();
		public Cursor CursorX { get; }
	}

	public class Axis
	{
		public double Minimum { get; set; } = double.NaN;
		public double Maximum { get; set; } = double.NaN;
		public double Interval { get; set; }
		public bool IsReversed { get; set; }
		public IntervalAutoMode IntervalAutoMode { get; set; }
		public int LabelAutoFitMaxFontSize { get; set; }
		public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
		public LabelStyle LabelStyle { get; } = new LabelStyle();

		/// <summary>
		/// From Minimum to Maximum where set, over the values otherwise
		/// </summary>
		internal double[] Range(IEnumerable<double> Values)
		{
			// An unset limit takes the exact data extreme here, whereas the library pads and
			// rounds auto-scaled axes.
			var Low = double.IsNaN(Minimum) ? Values.DefaultIfEmpty(0d).Min() : Minimum;
			var High = double.IsNaN(Maximum) ? Values.DefaultIfEmpty(1d).Max() : Maximum;
			return new[] { Low, High > Low ? High : Low + 1d };
		}
	}

	public class LabelStyle
	{
		public bool TruncatedLabels { get; set; }
		public DateTimeIntervalType IntervalType { get; set; }
		public string Format { get; set; }
	}

	public class Cursor
	{
		private readonly ChartArea Area;
		private double CursorPosition = double.NaN;

		internal Cursor(ChartArea Area)
		{
			this.Area = Area;
		}

		public double Position
		{
			get { return CursorPosition; }
			set
			{
				CursorPosition = value;
				Area.Chart?.Invalidate();
			}
		}

		public int LineWidth { get; set; } = 1;
		public bool AutoScroll { get; set; }
		public Color LineColor { get; set; } = Color.Red;
		public Color SelectionColor { get; set; }
	}

	public class Series : ChartElement
	{
		public Series()
		{
			Points = new DataPointCollection(this);
		}

		public string ChartArea { get; set; }
		public string Legend { get; set; }
		public SeriesChartType ChartType { get; set; }
		public Font Font { get; set; }
		public Color MarkerColor { get; set; }
		public MarkerStyle MarkerStyle { get; set; }
		public AxisType YAxisType { get; set; }
		public ChartValueType YValueType { get; set; }
		public string ToolTip { get; set; }
		public int BorderWidth { get; set; } = 1;
		public DataPointCollection Points { get; }
	}

	public class DataPointCollection
	{
		private readonly Series Owner;
		internal readonly List<double> X = new List<double>();
		internal readonly List<double> Y = new List<double>();

		internal DataPointCollection(Series Owner)
		{
			this.Owner = Owner;
		}

		public void AddXY(double xValue, double yValue)
		{
			X.Add(xValue);
			Y.Add(yValue);
			Owner.Chart?.Invalidate();
		}

		public void Clear()
		{
			X.Clear();
			Y.Clear();
			Owner.Chart?.Invalidate();
		}
	}
}
