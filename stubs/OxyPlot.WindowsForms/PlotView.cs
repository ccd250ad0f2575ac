// Stand-in for OxyPlot.WindowsForms' PlotView, which no registry here serves: a plain control that draws
// each XY series of its model's points as a polyline (or markers, where the series has no line) in the series' colour,
// scaled to its client area. No axes, text, tracker or zoom.
using OxyPlot;
using OxyPlot.Series;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control, IPlotView
    {
        private PlotModel model;

        public PlotView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public PlotModel Model
        {
            get { return model; }
            set
            {
                if (model != null) ((IPlotModel)model).AttachPlotView(null);
                model = value;
                if (model != null) ((IPlotModel)model).AttachPlotView(this);
                InvalidatePlot(true);
            }
        }

        public Cursor PanCursor { get; set; }
        public Cursor ZoomHorizontalCursor { get; set; }
        public Cursor ZoomRectangleCursor { get; set; }
        public Cursor ZoomVerticalCursor { get; set; }

        public PlotModel ActualModel => model;
        Model IView.ActualModel => model;
        /// <summary>
        /// ActualController is null in this stub, while OxyPlot's PlotView falls back to a default
        /// PlotController, so mouse and keys do nothing here.
        /// </summary>
        public IPlotController ActualController => null;
        IController IView.ActualController => null;
        public OxyRect ClientArea => new OxyRect(0, 0, ClientSize.Width, ClientSize.Height);

        public void InvalidatePlot(bool updateData = true)
        {
            if (model != null) ((IPlotModel)model).Update(updateData);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var series = model?.Series.OfType<DataPointSeries>().Where(s => s.IsVisible && s.Points.Count > 0).ToList();
            if (series == null || series.Count == 0) return;
            var points = series.SelectMany(s => s.Points).ToList();
            double minX = points.Min(p => p.X), maxX = points.Max(p => p.X), minY = points.Min(p => p.Y), maxY = points.Max(p => p.Y);
            float w = ClientSize.Width - 20, h = ClientSize.Height - 20;
            PointF ToScreen(DataPoint p) => new PointF(
                10 + (float)(maxX > minX ? (p.X - minX) / (maxX - minX) * w : w / 2),
                10 + (float)(maxY > minY ? (maxY - p.Y) / (maxY - minY) * h : h / 2));
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            foreach (var s in series)
            {
                var line = s as LineSeries;
                OxyColor c = line == null ? OxyColors.Black : (line.LineStyle == LineStyle.None && !line.MarkerFill.IsAutomatic() ? line.MarkerFill : line.ActualColor);
                Color color = Color.FromArgb(c.A, c.R, c.G, c.B);
                PointF[] screen = s.Points.Select(ToScreen).ToArray();
                if (line != null && line.LineStyle != LineStyle.None && screen.Length > 1)
                    using (Pen pen = new Pen(color, (float)line.StrokeThickness)) e.Graphics.DrawLines(pen, screen);
                else
                    using (Brush brush = new SolidBrush(color))
                        foreach (PointF p in screen) e.Graphics.FillEllipse(brush, p.X - 2, p.Y - 2, 4, 4);
            }
        }

        /// <summary>
        /// These six do nothing in this stub. OxyPlot's PlotView shows and hides its tracker and
        /// zoom rectangle, sets the clipboard text and changes the cursor.
        /// </summary>
        public void HideTracker() { }
        public void HideZoomRectangle() { }
        public void SetClipboardText(string text) { }
        public void ShowTracker(TrackerHitResult trackerHitResult) { }
        public void ShowZoomRectangle(OxyRect rectangle) { }
        public void SetCursorType(CursorType cursorType) { }
    }
}
