/*
 * Sets up the tooltip's plot with a bottom velocity axis in mm/s and an untitled left axis, then
 * attaches the model to the view and redraws it with a data update.
 */
using OxyPlot;

using System.Windows.Forms;
using OxyPlot.WindowsForms;
using OxyPlot.Axes;

namespace Mosfit.Controls
{
    public partial class HistoryToolTip : UserControl
    {

        public HistoryToolTip()
        {
            InitializeComponent();
            model.Axes.Add(new LinearAxis() { Title = "Velocity", Unit = "mm/s", Position = AxisPosition.Bottom });
            model.Axes.Add(new LinearAxis() { Position = AxisPosition.Left });
            plotView1.Model = model;
            model.InvalidatePlot(true);
        }
    }
}
