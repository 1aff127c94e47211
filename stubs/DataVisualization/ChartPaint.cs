// Drawing part of the MS Chart stand-in (see Chart.cs).
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Ticks = System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<double, string>>;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public partial class Chart
    {
        static readonly Color[] Palette = { Color.RoyalBlue, Color.Orange, Color.OrangeRed, Color.Teal, Color.Gray, Color.Navy };
        // days per DateTimeIntervalType (enum order); label steps for time axes in seconds
        static readonly double[] Units = { 1, 1, 365, 30, 7, 1, 1 / 24.0, 1 / 1440.0, 1 / 86400.0, 1 / 86400000.0, 1 };
        static readonly double[] TimeSteps = { .001, .01, .1, 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800,
            3600, 7200, 10800, 21600, 43200, 86400, 172800, 604800, 2592000, 31536000 };

        Color ColorOf(Series s) { return s.Color.IsEmpty ? Palette[Series.IndexOf(s) % Palette.Length] : s.Color; }

        // axis range: Minimum/Maximum if set, else data (+5% pad), else 0..1
        static void Range(Axis ax, IEnumerable<double> vals, bool pad, out double lo, out double hi)
        {
            var v = vals.Where(d => !double.IsNaN(d) && !double.IsInfinity(d)).ToList();
            double a = v.Count > 0 ? v.Min() : 0, b = v.Count > 0 ? v.Max() : 1, p = pad && v.Count > 0 ? (b - a) * 0.05 : 0;
            lo = double.IsNaN(ax.Minimum) ? a - p : ax.Minimum;
            hi = double.IsNaN(ax.Maximum) ? b + p : ax.Maximum;
            if (!(hi > lo)) { double c = double.IsNaN(ax.Maximum) ? lo : hi; lo = c - 0.5; hi = c + 0.5; }
        }

        // ~6 labels; OLE-date values are labelled with DateTime.FromOADate(v).ToString(Format)
        static Ticks MakeTicks(Axis ax, double lo, double hi)
        {
            string f = ax.LabelStyle.Format ?? "";
            bool date = f.IndexOfAny("yMdHhmsf".ToCharArray()) >= 0 && lo > -657435 && hi < 2958465;
            double r = hi - lo, step = ax.LabelStyle.Interval * Units[(int)ax.LabelStyle.IntervalType % 11];
            Func<IEnumerable<double>, double, double> pick = (c, k) => c.OrderBy(x => Math.Abs(Math.Log(r * k / x / 6))).First() / k;
            if (!(step > 0) || r / step > 50)
            {
                double m = Math.Pow(10, Math.Floor(Math.Log10(r / 6)));
                step = date ? pick(TimeSteps, 86400) : pick(new[] { m, 2 * m, 5 * m, 10 * m }, 1);
            }
            int dec = Math.Max(0, Math.Min(10, (int)-Math.Floor(Math.Log10(step) + 1e-9)));
            var l = new Ticks();
            double s = Math.Ceiling(lo / step - 1e-9);
            for (int i = 0; i < 60 && (s + i) * step <= hi + step * 1e-9; i++)
            {
                double v = (s + i) * step + 0.0; string t = null;
                try { t = date ? DateTime.FromOADate(v).ToString(f) : f != "" ? v.ToString(f) : null; } catch (Exception) { }
                l.Add(new KeyValuePair<double, string>(v, t ?? v.ToString("F" + dec)));
            }
            return l;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics; Font fn = Font; int W = ClientSize.Width, H = ClientSize.Height;
            if (W < 30 || H < 30) return;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float fh = fn.Height, top = 4;
            var sf = new StringFormat { LineAlignment = StringAlignment.Center };
            Func<string, float> tw = s => string.IsNullOrEmpty(s) ? 0 : g.MeasureString(s, fn).Width;
            Action<string, float, float, StringAlignment> text = (s, x, y, al) => { sf.Alignment = al; g.DrawString(s, fn, Brushes.Black, x, y, sf); };
            foreach (var t in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
            {
                var f = t.Font ?? new Font(fn.FontFamily, fn.Size * 1.3f, FontStyle.Bold);
                var sz = g.MeasureString(t.Text, f);
                using (var b = new SolidBrush(t.ForeColor)) g.DrawString(t.Text, f, b, (W - sz.Width) / 2, top);
                if (f != t.Font) f.Dispose();
                top += sz.Height + 2;
            }
            if (ChartAreas.Count == 0) return;
            var ser = Series.ToList();
            if (Legends.Count > 0 && ser.Count > 0)
            {   // legend: one row at the top right
                float x = W - 8 - ser.Sum(s => tw(s.Name) + 34);
                g.DrawRectangle(Pens.Silver, x - 4, top, W - 8 - x, fh + 4);
                foreach (var s in ser)
                {
                    using (var p = new Pen(ColorOf(s), 2)) g.DrawLine(p, x + 2, top + 2 + fh / 2, x + 22, top + 2 + fh / 2);
                    text(s.Name, x + 26, top + 2 + fh / 2, StringAlignment.Near);
                    x += tw(s.Name) + 34;
                }
                top += fh + 8;
            }
            var a = ChartAreas[0]; Axis ax = a.AxisX, ay = a.AxisY, ay2 = a.AxisY2;
            Func<bool, IEnumerable<double>> ys = sec => ser.Where(s => (s.YAxisType == AxisType.Secondary) == sec)
                .SelectMany(s => s.Points).Where(p => p.YValues != null && p.YValues.Length > 0).Select(p => p.YValues[0]);
            double xl, xh, yl, yh, y2l, y2h;
            Range(ax, ser.SelectMany(s => s.Points).Select(p => p.XValue), false, out xl, out xh);
            Range(ay, ys(false), true, out yl, out yh);
            Range(ay2, ys(true), true, out y2l, out y2h);
            bool showX = ax.Enabled != AxisEnabled.False, showY = ay.Enabled != AxisEnabled.False,
                 showY2 = ay2.Enabled == AxisEnabled.True || ay2.Enabled == AxisEnabled.Auto && ser.Any(s => s.YAxisType == AxisType.Secondary);
            Ticks tx = MakeTicks(ax, xl, xh), ty = MakeTicks(ay, yl, yh), ty2 = MakeTicks(ay2, y2l, y2h);
            Func<Axis, Ticks, float> room = (x, l) => l.Max(k => tw(k.Value)) + 6 + (tw(x.Title) > 0 ? fh + 4 : 0);
            float left = 8 + (showY ? room(ay, ty) : 0), right = W - 10 - (showY2 ? room(ay2, ty2) : 0);
            if (showX) right = Math.Min(right, W - 4 - tw(tx.LastOrDefault().Value) / 2);
            float bottom = H - 6 - (showX ? fh + 6 + (tw(ax.Title) > 0 ? fh + 4 : 0) : 0);
            top += fh / 2;
            if (right - left < 10 || bottom - top < 10) return;
            var pr = new RectangleF(left, top, right - left, bottom - top);
            Func<double, double, double, float, float, float> map = (v, lo, hi, p0, len) => (float)Math.Max(-1e5, Math.Min(1e5, p0 + (v - lo) / (hi - lo) * len));
            // X axis: grid, tick marks, labels, title
            foreach (var k in tx)
            {
                float x = map(k.Key, xl, xh, pr.Left, pr.Width);
                if (ax.MajorGrid.Enabled) g.DrawLine(Pens.Gainsboro, x, pr.Top, x, pr.Bottom);
                if (showX && ax.MajorTickMark.Enabled) g.DrawLine(Pens.Black, x, pr.Bottom, x, pr.Bottom + 4);
                if (showX) text(k.Value, x, pr.Bottom + 6 + fh / 2, StringAlignment.Center);
            }
            if (showX) text(ax.Title, pr.Left + pr.Width / 2, H - 4 - fh / 2, StringAlignment.Center);
            // Y axes: left (primary, with grid) or right (secondary); title rotated beside the labels
            Action<Axis, Ticks, double, double, bool> yaxis = (y, l, lo, hi, r2) =>
            {
                float xe = r2 ? pr.Right : pr.Left, sg = r2 ? 1 : -1;
                foreach (var k in l)
                {
                    float yy = map(k.Key, lo, hi, pr.Bottom, -pr.Height);
                    if (!r2 && y.MajorGrid.Enabled) g.DrawLine(Pens.Gainsboro, pr.Left, yy, pr.Right, yy);
                    if (y.MajorTickMark.Enabled) g.DrawLine(Pens.Black, xe, yy, xe + 4 * sg, yy);
                    text(k.Value, xe + 5 * sg, yy, r2 ? StringAlignment.Near : StringAlignment.Far);
                }
                g.TranslateTransform(r2 ? W - 4 - fh / 2 : 4 + fh / 2, pr.Top + pr.Height / 2); g.RotateTransform(90 * sg);
                text(y.Title, 0, 0, StringAlignment.Center); g.ResetTransform();
            };
            if (showY) yaxis(ay, ty, yl, yh, false);
            if (showY2) yaxis(ay2, ty2, y2l, y2h, true);
            g.DrawRectangle(Pens.Black, pr.X, pr.Y, pr.Width, pr.Height);
            // series, clipped to the plot area; NaN values break the line
            g.SetClip(pr, CombineMode.Intersect);
            foreach (var s in ser)
            {
                bool sec = s.YAxisType == AxisType.Secondary, dots = s.ChartType <= SeriesChartType.FastPoint;
                float d = s.BorderWidth + 3;
                using (var pen = new Pen(ColorOf(s), Math.Max(1, s.BorderWidth)))
                using (var br = new SolidBrush(pen.Color))
                {
                    var run = new List<PointF>();
                    Action flush = () =>
                    {
                        if (run.Count > 1 && !dots) g.DrawLines(pen, run.ToArray());
                        else foreach (var q in run) g.FillEllipse(br, q.X - d / 2, q.Y - d / 2, d, d);
                        run.Clear();
                    };
                    foreach (var p in s.Points)
                    {
                        double v = p.YValues != null && p.YValues.Length > 0 ? p.YValues[0] : double.NaN;
                        if (double.IsNaN(v) || double.IsInfinity(v) || double.IsNaN(p.XValue)) flush();
                        else run.Add(new PointF(map(p.XValue, xl, xh, pr.Left, pr.Width), map(v, sec ? y2l : yl, sec ? y2h : yh, pr.Bottom, -pr.Height)));
                    }
                    flush();
                }
            }
        }
    }
}
