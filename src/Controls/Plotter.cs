/*
 * Shows a spectrum's counts, its fitted curve and each contribution's curve in one OxyPlot model,
 * lists the fitted parameters in a grid, and writes them to an Excel workbook. InitUI must run
 * after ParentHistory is set and before any plotting, since it creates the model and series that
 * PlotSpectrum and PlotContribs fill. Each PlotSpectrum(true) call keeps a copy of the fitted
 * curve in a list that the history explorer shares by reference, so curve order follows call
 * order. FittedRows gives the grid and the report the same rows: baseline first, then
 * contributions.
 */
using MossbauerDataFile;
using OfficeOpenXml;
using OxyPlot;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class Plotter : UserControl
    {
        /// <summary>
        /// Column order of the grid and the report. Parameter names come from Contribution.Types or
        /// BASELINE, all of which are in this list.
        /// </summary>
        private static readonly string[] ParameterNames = { "BASELINE", "IS", "QS", "H", "W", "A" };

        public Spectrum ParentSpectrum { get; set; }
        public FittingHistory ParentHistory { get; set; }
        public PlotModel SpectrumPlotModel { get; set; }
        public LineSeries SeriesRawData { get; set; }
        public LineSeries SeriesFittedData { get; set; }
        public bool ShowStdDevChecked => cb_StdDev.Checked;

        /// <summary>
        /// One kept fit curve per PlotSpectrum(true) call. The same list object goes to the history
        /// explorer in InitUI, so the explorer sees additions without being handed the list again.
        /// </summary>
        private readonly List<LineSeries> historySeries = new List<LineSeries>();
        /// <summary>
        /// Tracks the contribution curves currently in the model so that PlotContribs can remove
        /// them before adding new ones.
        /// </summary>
        private readonly List<LineSeries> contribSeries = new List<LineSeries>();

        public Plotter()
        {
            InitializeComponent();
            // Columns are keyed by name, so FillDataGrid can find a parameter's cell by
            // Parameter.Name.
            dataGridView1.Columns.Add("Name", "Name");
            dataGridView1.Columns.Add("Type", "Type");
            foreach (string name in ParameterNames)
                dataGridView1.Columns.Add(name, name);
        }

        public void InitUI()
        {
            SpectrumPlotModel = new PlotModel();
            SpectrumPlotModel.Axes.Add(new LinearAxis() { Title = "Velocity", Unit = "mm/s", Position = AxisPosition.Bottom });
            SpectrumPlotModel.Axes.Add(new LinearAxis() { Title = "Counts", Position = AxisPosition.Left });
            SeriesRawData = new LineSeries() { Title = "Counts", LineStyle = LineStyle.None, MarkerType = MarkerType.Circle, MarkerFill = OxyColors.Black };
            SeriesFittedData = new LineSeries() { Title = "Fit", Color = OxyColors.Red };
            SpectrumPlotModel.Series.Add(SeriesRawData);
            SpectrumPlotModel.Series.Add(SeriesFittedData);
            plotView1.Model = SpectrumPlotModel;

            // The explorer gets the current ParentHistory object; assigning a different one later
            // does not reach it.
            historyExplorer1.History = ParentHistory;
            historyExplorer1.RawSeries = SeriesRawData;
            historyExplorer1.FitSeries = historySeries;
        }

        private double Velocity(int channel)
        {
            // Takes the calibration from FittedSpectrum.Headers, which Spectrum.Read fills from a
            // CN line of the .res. Example: with 5 channels and Cn 0.1, channel 0 gives (0 − 2) ×
            // 0.1 = −0.2 mm/s and channel 2 gives 0.
            return ParentSpectrum.FittedSpectrum.Headers.Velocity(channel, ParentSpectrum.Counts.Length);
        }

        public void PlotSpectrum(bool addToHistory)
        {
            SeriesRawData.Points.Clear();
            SeriesFittedData.Points.Clear();
            // Counts and Calculated are read at the same index, so Calculated needs at least as
            // many values as Counts.
            for (int i = 0; i < ParentSpectrum.Counts.Length; i++)
            {
                SeriesRawData.Points.Add(new DataPoint(Velocity(i), ParentSpectrum.Counts[i]));
                SeriesFittedData.Points.Add(new DataPoint(Velocity(i), ParentSpectrum.FittedSpectrum.Calculated[i]));
            }
            if (addToHistory)
            {
                // The curve is copied because SeriesFittedData is refilled on the next call and
                // already belongs to the main model.
                LineSeries kept = new LineSeries() { Color = OxyColors.Red };
                kept.Points.AddRange(SeriesFittedData.Points);
                historySeries.Add(kept);
            }
            SpectrumPlotModel.InvalidatePlot(true);
        }

        public void ClearHistorySeries()
        {
            historySeries.Clear();
        }

        public void PlotContribs()
        {
            foreach (LineSeries series in contribSeries)
                SpectrumPlotModel.Series.Remove(series);
            contribSeries.Clear();
            FittedSpectrum fitted = ParentSpectrum.FittedSpectrum;
            // Curves and Contributions are paired by index, as nFit.Fit builds them.
            for (int j = 0; j < fitted.ContributionCurves.Count; j++)
            {
                LineSeries series = new LineSeries() { Title = fitted.Contributions[j].Name };
                for (int i = 0; i < fitted.ContributionCurves[j].Length; i++)
                    series.Points.Add(new DataPoint(Velocity(i), fitted.ContributionCurves[j][i]));
                contribSeries.Add(series);
                SpectrumPlotModel.Series.Add(series);
            }
            SpectrumPlotModel.InvalidatePlot(true);
        }

        public void CheckVisibility()
        {
            foreach (LineSeries series in contribSeries)
                series.IsVisible = cb_Contributions.Checked;
            // Passing false means only visibility changed, so the points are not reprocessed.
            SpectrumPlotModel.InvalidatePlot(false);
        }

        /// <summary>The baseline, then each contribution, with their fitted values.</summary>
        private IEnumerable<Contribution> FittedRows()
        {
            // The Parameter object itself is added, not a copy. Its name BASELINE selects the
            // BASELINE column.
            Contribution baseline = new Contribution() { Name = "Baseline", Type = "BASELINE" };
            baseline.Parameters.Add(ParentSpectrum.FittedSpectrum.Headers.Baseline);
            return new[] { baseline }.Concat(ParentSpectrum.FittedSpectrum.Contributions);
        }

        public void FillDataGrid(bool showStdDev)
        {
            dataGridView1.Rows.Clear();
            foreach (Contribution row in FittedRows())
            {
                // Rows.Add returns the index of the new row.
                DataGridViewRow gridRow = dataGridView1.Rows[dataGridView1.Rows.Add(row.Name, row.Type)];
                // Columns of parameters that a type lacks, such as QS for a singlet, stay empty.
                // Values show at most four decimals, e.g. 0.333333 as 0.3333, with " ± deviation"
                // added when asked.
                foreach (Parameter p in row.Parameters)
                    gridRow.Cells[p.Name].Value = p.Value.ToString("0.####") + (showStdDev ? " ± " + p.StdDev.ToString("0.####") : "");
            }
        }

        public void FillHistoryExplorer(HistoryFitElement he)
        {
            historyExplorer1.AddFit(he);
        }

        public void ExportExcelReport()
        {
            // The dialog suggests the spectrum's folder and its name with an .xlsx extension.
            SaveFileDialog dlg = new SaveFileDialog()
            {
                Filter = "Excel file (*.xlsx)|*.xlsx",
                InitialDirectory = Path.GetDirectoryName(ParentSpectrum.FileName),
                FileName = Path.GetFileNameWithoutExtension(ParentSpectrum.FileName) + ".xlsx"
            };
            if (dlg.ShowDialog() == DialogResult.OK)
                WriteExcelReport(dlg.FileName);
        }

        /// <summary>Writes the sheets "Report" (file, χ² and the fitted values with their deviations) and "Data" (one row per channel).</summary>
        public void WriteExcelReport(string fileName)
        {
            FittedSpectrum fitted = ParentSpectrum.FittedSpectrum;
            using (ExcelPackage package = new ExcelPackage())
            {
                ExcelWorksheet report = package.Workbook.Worksheets.Add("Report");
                report.Cells[1, 1].Value = "File";
                report.Cells[1, 2].Value = Path.GetFileName(ParentSpectrum.FileName);
                report.Cells[2, 1].Value = "χ²";
                report.Cells[2, 2].Value = fitted.Chi2;
                report.Cells[4, 1].Value = "Name";
                report.Cells[4, 2].Value = "Type";
                // Each parameter takes two columns, value then deviation: k = 0 (BASELINE) fills 3
                // and 4, and k = 5 (A) fills 13 and 14.
                for (int k = 0; k < ParameterNames.Length; k++)
                {
                    report.Cells[4, 3 + 2 * k].Value = ParameterNames[k];
                    report.Cells[4, 4 + 2 * k].Value = "±";
                }
                // Row 3 stays blank; the header is in row 4, so data rows start at 5.
                int r = 5;
                foreach (Contribution row in FittedRows())
                {
                    report.Cells[r, 1].Value = row.Name;
                    report.Cells[r, 2].Value = row.Type;
                    foreach (Parameter p in row.Parameters)
                    {
                        // Uses the same column pairs as the header, e.g. IS at index 1 gives value
                        // in column 5 and deviation in 6.
                        int column = 3 + 2 * Array.IndexOf(ParameterNames, p.Name);
                        report.Cells[r, column].Value = p.Value;
                        report.Cells[r, column + 1].Value = p.StdDev;
                    }
                    r++;
                }

                ExcelWorksheet data = package.Workbook.Worksheets.Add("Data");
                // The columns are velocity, counts and fit, then one per contribution, titled with
                // its name.
                string[] header = new[] { "Velocity (mm/s)", "Counts", "Fit" }.Concat(fitted.Contributions.Select(c => c.Name)).ToArray();
                for (int k = 0; k < header.Length; k++)
                    data.Cells[1, k + 1].Value = header[k];
                for (int i = 0; i < ParentSpectrum.Counts.Length; i++)
                {
                    // Row i + 2 because row 1 holds the header. Each contribution curve must have
                    // as many points as Counts for this to line up.
                    double[] values = new[] { Velocity(i), ParentSpectrum.Counts[i], fitted.Calculated[i] }.Concat(fitted.ContributionCurves.Select(c => c[i])).ToArray();
                    for (int k = 0; k < values.Length; k++)
                        data.Cells[i + 2, k + 1].Value = values[k];
                }
                package.SaveAs(new FileInfo(fileName));
            }
        }

        private void Cb_Contributions_CheckedChanged(object sender, EventArgs e)
        {
            CheckVisibility();
        }

        private void Cb_StdDev_CheckedChanged(object sender, EventArgs e)
        {
            // Rebuilds the whole grid so every cell gains or loses its deviation.
            FillDataGrid(ShowStdDevChecked);
        }
    }
}
