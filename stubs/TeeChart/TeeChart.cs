// Stand-in for the charting ActiveX (the chart control, its commander toolbar and the series/axis/aspect
// interfaces of its type library). Written from the calls in GALNELIO only: a plain control that keeps
// each series' points (x, y, z, gaps, colour) and draws every series as lines, projected with the aspect's
// rotation/elevation/zoom/offsets onto the range of the Bottom (x), Left (y) and Depth (z) axes.
// Colours are OLE colours (0x00BBGGRR), as the callers pass them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeeChart
{
	public class ValueList
	{
		internal readonly List<double> Values = new List<double>();
		private readonly Series owner;

		internal ValueList(Series owner) { this.owner = owner; }

		public double get_Value(int index) { return Values[index]; }

		public void set_Value(int index, double value)
		{
			Values[index] = value;
			owner.Changed();
		}
	}

	public class SeriesPen
	{
		private readonly Series owner;
		private uint color;
		internal bool IsSet;

		internal SeriesPen(Series owner) { this.owner = owner; }

		public uint Color
		{
			get { return color; }
			set { color = value; IsSet = true; owner.Changed(); }
		}
	}

	// One series serves as both the plain series and its asPoint3D view.
	public class Series
	{
		private readonly AxTeeChart.AxTChart chart;
		private uint color;
		internal readonly List<bool> Nulls = new List<bool>();
		internal readonly List<uint> Colors = new List<uint>();

		internal Series(AxTeeChart.AxTChart chart, uint color)
		{
			this.chart = chart;
			this.color = color;
			XValues = new ValueList(this);
			YValues = new ValueList(this);
			ZValues = new ValueList(this);
			LinePen = new SeriesPen(this);
		}

		public ValueList XValues { get; }
		public ValueList YValues { get; }
		internal ValueList ZValues { get; }
		public SeriesPen LinePen { get; }
		public Series asPoint3D { get { return this; } }

		public uint Color
		{
			get { return color; }
			set { color = value; Changed(); }
		}

		internal int Count { get { return Nulls.Count; } }
		internal uint DrawColor { get { return LinePen.IsSet ? LinePen.Color : color; } }

		internal void Changed() { chart.Redraw(); }

		private int Add(double x, double y, double z, bool isNull, uint pointColor)
		{
			XValues.Values.Add(x);
			YValues.Values.Add(y);
			ZValues.Values.Add(z);
			Nulls.Add(isNull);
			Colors.Add(pointColor);
			Changed();
			return Count - 1;
		}

		public int AddXYZ(double x, double y, double z, string label, uint color)
		{
			return Add(x, y, z, false, color);
		}

		// A null point is a gap: the line stops before it and starts again after it.
		public int AddNull(string label)
		{
			return Add(0, 0, 0, true, color);
		}

		public double get_ZValue(int index) { return ZValues.get_Value(index); }

		public void set_ZValue(int index, double value) { ZValues.set_Value(index, value); }

		public void Clear()
		{
			XValues.Values.Clear();
			YValues.Values.Clear();
			ZValues.Values.Clear();
			Nulls.Clear();
			Colors.Clear();
			Changed();
		}

		// Replaces the points by a random walk of the given length.
		public void FillSampleValues(int numValues)
		{
			Random rnd = new Random();
			double y = rnd.Next(100), z = rnd.Next(100);
			Clear();
			for (int i = 0; i < numValues; i++)
			{
				y += rnd.Next(-10, 11);
				z += rnd.Next(-10, 11);
				Add(i, y, z, false, color);
			}
		}
	}

	public class Aspect
	{
		private readonly AxTeeChart.AxTChart chart;
		private int horizOffset, vertOffset, rotation = 360, elevation = 270, zoom = 100;

		internal Aspect(AxTeeChart.AxTChart chart) { this.chart = chart; }

		public int HorizOffset { get { return horizOffset; } set { horizOffset = value; chart.Redraw(); } }
		public int VertOffset { get { return vertOffset; } set { vertOffset = value; chart.Redraw(); } }
		public int Rotation { get { return rotation; } set { rotation = value; chart.Redraw(); } }
		public int Elevation { get { return elevation; } set { elevation = value; chart.Redraw(); } }
		public int Zoom { get { return zoom; } set { zoom = value; chart.Redraw(); } }
	}

	// An axis scales itself to the data until its Minimum or Maximum is set.
	public class Axis
	{
		private readonly AxTeeChart.AxTChart chart;
		private double minimum, maximum;
		internal bool MinimumSet, MaximumSet;

		internal Axis(AxTeeChart.AxTChart chart) { this.chart = chart; }

		public double Minimum { get { return minimum; } set { minimum = value; MinimumSet = true; chart.Redraw(); } }
		public double Maximum { get { return maximum; } set { maximum = value; MaximumSet = true; chart.Redraw(); } }

		internal void Range(double dataMin, double dataMax, out double min, out double max)
		{
			min = MinimumSet ? minimum : dataMin;
			max = MaximumSet ? maximum : dataMax;
			if (max <= min) { min -= 1; max = min + 2; }
		}
	}

	public class Axes
	{
		internal Axes(AxTeeChart.AxTChart chart)
		{
			Bottom = new Axis(chart);
			Left = new Axis(chart);
			Right = new Axis(chart);
			Depth = new Axis(chart);
		}

		public Axis Bottom { get; }
		public Axis Left { get; }
		public Axis Right { get; }
		public Axis Depth { get; }
	}
}

namespace AxTeeChart
{
	public class AxTChart : Control, ISupportInitialize
	{
		// Line colours of the series until the code sets its own (OLE colours): yellow, red, white, grey.
		private static readonly uint[] DefaultColors = { 0x0000FFFF, 0x000000FF, 0x00FFFFFF, 0x00A0A0A0 };
		private readonly List<TeeChart.Series> series = new List<TeeChart.Series>();
		// Changes repaint the chart at most every 100 ms, not once for every point a plot adds.
		private readonly Timer redraw = new Timer { Interval = 100 };

		public AxTChart()
		{
			redraw.Tick += delegate { redraw.Stop(); if (IsHandleCreated) Invalidate(); };
			Aspect = new TeeChart.Aspect(this);
			Axis = new TeeChart.Axes(this);
			BackColor = Color.Black;
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		public AxHost.State OcxState { get; set; }
		public TeeChart.Aspect Aspect { get; }
		public TeeChart.Axes Axis { get; }

		public void BeginInit() { }
		public void EndInit() { }

		public TeeChart.Series Series(int index)
		{
			while (series.Count <= index)
				series.Add(new TeeChart.Series(this, DefaultColors[series.Count % DefaultColors.Length]));
			return series[index];
		}

		internal void Redraw()
		{
			if (IsHandleCreated)
				redraw.Start();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;

			// data extent of every point that is not a gap, for the axes left to scale themselves
			double[] lo = { double.MaxValue, double.MaxValue, double.MaxValue };
			double[] hi = { double.MinValue, double.MinValue, double.MinValue };
			foreach (TeeChart.Series s in series)
				for (int i = 0; i < s.Count; i++)
					if (!s.Nulls[i])
					{
						double[] p = { s.XValues.Values[i], s.YValues.Values[i], s.ZValues.Values[i] };
						for (int k = 0; k < 3; k++) { lo[k] = Math.Min(lo[k], p[k]); hi[k] = Math.Max(hi[k], p[k]); }
					}
			for (int k = 0; k < 3; k++)
				if (lo[k] > hi[k]) { lo[k] = 0; hi[k] = 0; }

			double[] min = new double[3], max = new double[3];
			Axis.Bottom.Range(lo[0], hi[0], out min[0], out max[0]);
			Axis.Left.Range(lo[1], hi[1], out min[1], out max[1]);
			Axis.Depth.Range(lo[2], hi[2], out min[2], out max[2]);

			double rot = Aspect.Rotation * Math.PI / 180, elev = Aspect.Elevation * Math.PI / 180;
			double scale = 0.9 * Aspect.Zoom / 100.0;
			// the turned box of the axis ranges still fits the client area at zoom 100
			double fitX = Math.Abs(Math.Cos(rot)) + Math.Abs(Math.Sin(rot));
			double fitY = Math.Abs(Math.Cos(elev)) + Math.Abs(Math.Sin(elev)) * fitX;
			float cx = ClientSize.Width / 2f + Aspect.HorizOffset, cy = ClientSize.Height / 2f + Aspect.VertOffset;
			Func<double, double, double, PointF> project = (x, y, z) =>
			{
				double u = (x - min[0]) / (max[0] - min[0]) * 2 - 1;
				double v = (y - min[1]) / (max[1] - min[1]) * 2 - 1;
				double w = (z - min[2]) / (max[2] - min[2]) * 2 - 1;
				double x1 = u * Math.Cos(rot) - w * Math.Sin(rot);
				double z1 = u * Math.Sin(rot) + w * Math.Cos(rot);
				double y2 = v * Math.Cos(elev) - z1 * Math.Sin(elev);
				return new PointF((float)(cx + x1 / fitX * scale * ClientSize.Width / 2), (float)(cy - y2 / fitY * scale * ClientSize.Height / 2));
			};

			// the box of the axis ranges
			using (Pen frame = new Pen(Color.FromArgb(70, 70, 70)))
				for (int c = 0; c < 8; c++)
					for (int k = 0; k < 3; k++)
						if ((c & (1 << k)) == 0)
						{
							int d = c | (1 << k);
							g.DrawLine(frame,
								project((c & 1) == 0 ? min[0] : max[0], (c & 2) == 0 ? min[1] : max[1], (c & 4) == 0 ? min[2] : max[2]),
								project((d & 1) == 0 ? min[0] : max[0], (d & 2) == 0 ? min[1] : max[1], (d & 4) == 0 ? min[2] : max[2]));
						}

			foreach (TeeChart.Series s in series)
				using (Pen pen = new Pen(ColorTranslator.FromOle((int)s.DrawColor)))
				{
					List<PointF> run = new List<PointF>();
					for (int i = 0; i <= s.Count; i++)
					{
						if (i < s.Count && !s.Nulls[i])
						{
							run.Add(project(s.XValues.Values[i], s.YValues.Values[i], s.ZValues.Values[i]));
							continue;
						}
						// a run ends at a gap or at the last point: one point alone is shown as a marker in its own colour
						if (run.Count > 1)
							g.DrawLines(pen, run.ToArray());
						else if (run.Count == 1)
							using (Brush b = new SolidBrush(ColorTranslator.FromOle((int)s.Colors[i - 1])))
								g.FillRectangle(b, run[0].X - 3, run[0].Y - 3, 7, 7);
						run.Clear();
					}
				}
		}
	}

	// The chart's toolbar: here only a strip that keeps the link it is given.
	public class AxTeeCommander : Control, ISupportInitialize
	{
		public AxHost.State OcxState { get; set; }
		public int ChartLink { get; set; }

		public void BeginInit() { }
		public void EndInit() { }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Raised);
		}
	}
}
