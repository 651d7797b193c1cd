// Stand-in chart control: a WinForms Control that keeps its areas and series and draws them plainly.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public object Object { get; set; }
        public int PointIndex { get; set; } = -1;
        public Series Series { get; set; }
        public ChartArea ChartArea { get; set; }
    }

    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(int x, int y, string text, HitTestResult result) { X = x; Y = y; Text = text; HitTestResult = result; }
        public int X { get; }
        public int Y { get; }
        public string Text { get; set; }
        public HitTestResult HitTestResult { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip();
        string tipText = "";

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Series.Added = s => { s.Owner = this; Invalidate(); };
            ChartAreas.Added = a => Invalidate();
        }

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public Color BorderlineColor { get; set; } = Color.Black;
        public event EventHandler<ToolTipEventArgs> GetToolTipText;
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        List<Series> SeriesOf(ChartArea a) =>
            Series.Where(s => s.ChartArea == a.Name || (s.ChartArea == "" && a == ChartAreas[0])).ToList();

        // Points whose X values are all 0 are placed by index at 1..n, as the chart does for such series.
        static double X(Series s, int i) => s.Indexed ? i + 1 : s.Points[i].XValue;

        static double Nice(double raw)
        {
            double m = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / m;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * m;
        }

        static string Fmt(double v) => v.ToString("0.##");

        string XLabel(Series s, int i) => s.Points[i].AxisLabel != "" ? s.Points[i].AxisLabel : Fmt(X(s, i));

        void Arrange(Graphics g)
        {
            foreach (Series s in Series) s.Indexed = s.Points.All(p => p.XValue == 0);
            for (int k = 0; k < ChartAreas.Count; k++)
            {
                ChartArea a = ChartAreas[k];
                int h = ClientSize.Height / ChartAreas.Count;
                a.Bounds = new Rectangle(0, k * h, ClientSize.Width, h);
                List<Series> ss = SeriesOf(a);
                var xs = ss.SelectMany(s => Enumerable.Range(0, s.Points.Count).Select(i => X(s, i))).ToList();
                var ys = ss.SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList();
                double x0 = xs.Count > 0 ? xs.Min() : 0, x1 = xs.Count > 0 ? xs.Max() : 1;
                if (a.AxisX.IsMarginVisible || x0 == x1) { x0 -= 1; x1 += 1; }
                double y0 = Math.Min(0, ys.Count > 0 ? ys.Min() : 0), y1 = Math.Max(0, ys.Count > 0 ? ys.Max() : 0);
                double step = a.AxisY.Interval > 0 ? a.AxisY.Interval : y1 > y0 ? Nice((y1 - y0) / 5) : 1;
                y0 = Math.Floor(y0 / step) * step;
                y1 = Math.Max(Math.Ceiling(y1 / step) * step, y0 + step);
                a.AxisX.Min = x0; a.AxisX.Max = x1; a.AxisY.Min = y0; a.AxisY.Max = y1;
                Font fx = a.AxisX.LabelStyle.Font ?? Font, fy = a.AxisY.LabelStyle.Font ?? Font;
                float wy = Enumerable.Range(0, (int)Math.Round((y1 - y0) / step) + 1).Max(i => g.MeasureString(Fmt(y0 + i * step), fy).Width);
                string longest = ss.SelectMany(s => Enumerable.Range(0, s.Points.Count).Select(i => XLabel(s, i))).OrderByDescending(t => t.Length).FirstOrDefault();
                float wx = longest == null ? 0 : g.MeasureString(longest, fx).Width;
                double rad = a.AxisX.LabelStyle.Angle * Math.PI / 180;
                int bottom = (int)Math.Min(h / 3, Math.Abs(wx * Math.Sin(rad)) + fx.Height * Math.Abs(Math.Cos(rad)) + 10);
                int left = (int)Math.Max(wy + 12, Math.Abs(wx * Math.Cos(rad)) * (a.AxisX.LabelStyle.Angle != 0 ? 1 : 0.5) + fx.Height);
                a.Plot = Rectangle.FromLTRB(left, a.Bounds.Top + 20, a.Bounds.Right - 20, a.Bounds.Bottom - bottom);
                a.AxisX.P0 = a.Plot.Left; a.AxisX.P1 = a.Plot.Right;
                a.AxisY.P0 = a.Plot.Bottom; a.AxisY.P1 = a.Plot.Top;
                yStep[a] = step;
            }
        }

        readonly Dictionary<ChartArea, double> yStep = new Dictionary<ChartArea, double>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Arrange(g);
            foreach (ChartArea a in ChartAreas)
            {
                Rectangle r = a.Plot;
                if (r.Width <= 0 || r.Height <= 0) continue;
                if (!a.BackColor.IsEmpty) using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
                Axis ax = a.AxisX, ay = a.AxisY;
                Font fy = ay.LabelStyle.Font ?? Font, fx = ax.LabelStyle.Font ?? Font;
                double step = yStep[a];
                using (var grid = new Pen(ay.MajorGrid.LineColor)) using (var tick = new Pen(ay.MajorTickMark.LineColor))
                    for (double v = ay.Min; v <= ay.Max + step / 2; v += step)
                    {
                        float y = (float)ay.ValueToPixelPosition(v);
                        if (ay.MajorGrid.Enabled) g.DrawLine(grid, r.Left, y, r.Right, y);
                        g.DrawLine(tick, r.Left - 4, y, r.Left, y);
                        SizeF sz = g.MeasureString(Fmt(v), fy);
                        g.DrawString(Fmt(v), fy, Brushes.Black, r.Left - 6 - sz.Width, y - sz.Height / 2);
                    }
                List<Series> ss = SeriesOf(a);
                Series first = ss.FirstOrDefault(s => s.Points.Count > 0);
                if (first != null)
                {
                    float px = (float)(ax.ValueToPixelPosition(1) - ax.ValueToPixelPosition(0));
                    int stride = Math.Max(1, (int)(ax.LabelStyle.Interval > 0 ? ax.LabelStyle.Interval : ax.Interval > 0 ? ax.Interval : 1));
                    float need = ax.LabelStyle.Angle != 0 ? fx.Height + 2 : g.MeasureString(first.Points.Select(p => p.AxisLabel).OrderByDescending(t => t.Length).First(), fx).Width + 4;
                    while (px * stride < need && stride < first.Points.Count) stride++;
                    using (var grid = new Pen(ax.MajorGrid.LineColor)) using (var tick = new Pen(ax.MajorTickMark.LineColor))
                        for (int i = 0; i < first.Points.Count; i += stride)
                        {
                            float x = (float)ax.ValueToPixelPosition(X(first, i));
                            if (ax.MajorGrid.Enabled) g.DrawLine(grid, x, r.Top, x, r.Bottom);
                            g.DrawLine(tick, x, r.Bottom, x, r.Bottom + 4);
                            string t = XLabel(first, i);
                            SizeF sz = g.MeasureString(t, fx);
                            GraphicsState st = g.Save();
                            g.TranslateTransform(x, r.Bottom + 6);
                            g.RotateTransform(-ax.LabelStyle.Angle);
                            if (ax.LabelStyle.Angle == 0) g.DrawString(t, fx, Brushes.Black, -sz.Width / 2, 0);
                            else g.DrawString(t, fx, Brushes.Black, -sz.Width, -sz.Height / 2);
                            g.Restore(st);
                        }
                }
                g.SetClip(a.Bounds);
                foreach (Series s in ss) DrawSeries(g, a, s);
                g.ResetClip();
                using (var pen = new Pen(ax.LineColor, ax.LineWidth)) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                using (var pen = new Pen(ay.LineColor, ay.LineWidth)) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
            }
        }

        PointF Pixel(ChartArea a, Series s, int i) =>
            new PointF((float)a.AxisX.ValueToPixelPosition(X(s, i)), (float)a.AxisY.ValueToPixelPosition(s.Points[i].YValues[0]));

        RectangleF Bar(ChartArea a, Series s, int i)
        {
            PointF p = Pixel(a, s, i);
            float w = (float)Math.Abs(a.AxisX.ValueToPixelPosition(1) - a.AxisX.ValueToPixelPosition(0)) * 0.8f;
            float y0 = (float)a.AxisY.ValueToPixelPosition(Math.Max(a.AxisY.Min, Math.Min(0, a.AxisY.Max)));
            return RectangleF.FromLTRB(p.X - w / 2, Math.Min(p.Y, y0), p.X + w / 2, Math.Max(p.Y, y0));
        }

        void DrawSeries(Graphics g, ChartArea a, Series s)
        {
            int n = s.Points.Count;
            if (n == 0) return;
            PointF[] pts = Enumerable.Range(0, n).Select(i => Pixel(a, s, i)).ToArray();
            float y0 = (float)a.AxisY.ValueToPixelPosition(Math.Max(a.AxisY.Min, Math.Min(0, a.AxisY.Max)));
            Color line = s.BorderColor.IsEmpty ? s.Color : s.BorderColor;
            using (var fill = new SolidBrush(s.Color))
                switch (s.ChartType)
                {
                    case SeriesChartType.Column:
                        for (int i = 0; i < n; i++) g.FillRectangle(fill, Bar(a, s, i));
                        break;
                    case SeriesChartType.Area:
                        if (n > 1) g.FillPolygon(fill, new[] { new PointF(pts[0].X, y0) }.Concat(pts).Concat(new[] { new PointF(pts[n - 1].X, y0) }).ToArray());
                        if (n > 1) using (var pen = new Pen(line, s.BorderWidth)) g.DrawLines(pen, pts);
                        break;
                    default:
                        if (n > 1) using (var pen = new Pen(s.Color, s.BorderWidth)) g.DrawLines(pen, pts);
                        break;
                }
            if (s.MarkerStyle == MarkerStyle.Circle)
                using (var b = new SolidBrush(s.MarkerColor.IsEmpty ? s.Color : s.MarkerColor))
                using (var pen = new Pen(s.MarkerBorderColor.IsEmpty ? s.Color : s.MarkerBorderColor))
                    foreach (PointF p in pts)
                    {
                        float m = s.MarkerSize;
                        g.FillEllipse(b, p.X - m / 2, p.Y - m / 2, m, m);
                        g.DrawEllipse(pen, p.X - m / 2, p.Y - m / 2, m, m);
                    }
            if (s.IsValueShownAsLabel)
                using (var b = new SolidBrush(s.LabelForeColor))
                    for (int i = 0; i < n; i++)
                    {
                        Font f = s.Font ?? Font;
                        string t = Fmt(s.Points[i].YValues[0]);
                        SizeF sz = g.MeasureString(t, f);
                        g.DrawString(t, f, b, pts[i].X - sz.Width / 2, pts[i].Y - sz.Height - s.MarkerSize / 2f);
                    }
        }

        // What lies under a client pixel: a data point (marker or bar), the X axis line, its tick marks, the Y axis, or the plot.
        public HitTestResult HitTest(int x, int y)
        {
            var res = new HitTestResult();
            using (Graphics g = CreateGraphics()) Arrange(g);
            ChartArea a = ChartAreas.FirstOrDefault(c => c.Bounds.Contains(x, y));
            if (a == null) return res;
            res.ChartArea = a;
            Rectangle r = a.Plot;
            foreach (Series s in SeriesOf(a).AsEnumerable().Reverse())
                for (int i = 0; i < s.Points.Count; i++)
                {
                    PointF p = Pixel(a, s, i);
                    float rad = Math.Max(5, s.MarkerSize / 2f + 2);
                    if (s.ChartType == SeriesChartType.Column ? Bar(a, s, i).Contains(x, y) : Math.Abs(x - p.X) <= rad && Math.Abs(y - p.Y) <= rad)
                    {
                        res.ChartElementType = ChartElementType.DataPoint; res.Object = s.Points[i]; res.PointIndex = i; res.Series = s;
                        return res;
                    }
                }
            bool inX = x >= r.Left && x <= r.Right, inY = y >= r.Top && y <= r.Bottom;
            if (inX && Math.Abs(y - r.Bottom) <= 3) { res.ChartElementType = ChartElementType.Axis; res.Object = a.AxisX; }
            else if (inX && y > r.Bottom + 3 && y <= r.Bottom + 8) { res.ChartElementType = ChartElementType.TickMarks; res.Object = a.AxisX; }
            else if (inY && Math.Abs(x - r.Left) <= 3) { res.ChartElementType = ChartElementType.Axis; res.Object = a.AxisY; }
            else if (r.Contains(x, y)) res.ChartElementType = ChartElementType.PlottingArea;
            return res;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (GetToolTipText == null) return;
            var args = new ToolTipEventArgs(e.X, e.Y, "", HitTest(e.X, e.Y));
            GetToolTipText(this, args);
            if (args.Text != tipText) tip.SetToolTip(this, tipText = args.Text ?? "");
        }
    }
}
