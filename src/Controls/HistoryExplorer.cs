/*
 * Lists fits in a ListView, one row per fit with its number, time and χ². Hovering a row shows a
 * borderless form beside it that plots the raw counts with the curve kept for that row. History,
 * RawSeries and FitSeries must be set before hovering, and FitSeries is indexed by row, so its
 * curves must stay in the same order as the rows. AddFit only adds a row; the caller keeps History
 * itself.
 */
using OxyPlot;
using OxyPlot.Series;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class HistoryExplorer : UserControl
    {
        public FittingHistory History { get; set; }
        /// <summary>The counts, and the fitted curve kept for each entry of History, shown in the tooltip of its row.</summary>
        public LineSeries RawSeries { get; set; }
        public List<LineSeries> FitSeries { get; set; }

        private readonly HistoryToolTip historyToolTip = new HistoryToolTip() { Dock = DockStyle.Fill };
        private readonly Form toolTipForm = new Form() { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };

        public HistoryExplorer()
        {
            InitializeComponent();
            // The form takes the tooltip control's size, so the docked plot fills it exactly.
            toolTipForm.Size = historyToolTip.Size;
            toolTipForm.Controls.Add(historyToolTip);
        }

        public HistoryFitElement SelectedFit => listHistory.SelectedIndices.Count > 0 ? History[listHistory.SelectedIndices[0]] : null;

        public void AddFit(HistoryFitElement he)
        {
            // The number is the row count plus one, so numbering restarts at 1 after ClearHistory.
            listHistory.Items.Add(new ListViewItem(new[] { (listHistory.Items.Count + 1).ToString(), he.Date.ToLongTimeString(), he.Chi2.ToString("0.####") }));
        }

        public void ClearHistory()
        {
            listHistory.Items.Clear();
            History.Clear();
        }

        private void ListHistory_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            LineSeries counts = new LineSeries() { LineStyle = LineStyle.None, MarkerType = MarkerType.Circle, MarkerFill = OxyColors.Black };
            // The points are copied into a new series because an OxyPlot series may belong to one
            // PlotModel only, and RawSeries is already in the main plot.
            counts.Points.AddRange(RawSeries.Points);
            historyToolTip.model.Series.Clear();
            historyToolTip.model.Series.Add(counts);
            historyToolTip.model.Series.Add(FitSeries[e.Item.Index]);
            historyToolTip.model.InvalidatePlot(true);
            Rectangle row = listHistory.RectangleToScreen(e.Item.Bounds);
            // Puts the form's top-right corner at the row's top-left, in screen coordinates, so it
            // opens just left of the row.
            toolTipForm.Location = new Point(row.Left - toolTipForm.Width, row.Top);
            toolTipForm.Show();
        }

        private void ListHistory_MouseLeave(object sender, System.EventArgs e)
        {
            toolTipForm.Hide();
        }
    }
}
