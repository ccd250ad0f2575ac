/*
 * Loads a spectrum from a TR file and wires one shared Spectrum and FittingHistory into the
 * parameter editor and the plotter, then fits it right away. Each fit runs in a fixed order: save
 * the editor text to the TR data, run the nFit engine (nfit6.exe), plot, re-read the parameters
 * from the editor, refresh the grid and contributions, and optionally record a history snapshot.
 */
using MossbauerDataFile;
using MossbauerDataFile.nFitWrapper;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.WindowsForms;
using System;
using System.Windows.Forms;

namespace Mosfit.Controls
{
    public partial class Fitter : UserControl
    {
        public FittingHistory History { get; private set; }

        public Spectrum Spectrum = new Spectrum();

        public Fitter(string fileName)
        {
            InitializeComponent();

            Spectrum.ReadTRFile(fileName);

            // The history's first entry is a snapshot of the spectrum as read, before any fit.
            History = new FittingHistory(new HistoryFitElement(Spectrum));

            trEditor1.ParentSpectrum = Spectrum;

            plotter1.ParentSpectrum = Spectrum;
            plotter1.ParentHistory = History;

            trEditor1.FillEditBox();
            plotter1.InitUI();

            // The first fit is recorded in history, and FirstFit skips CheckVisibility.
            Fit(AddToHistory: true, FirstFit: true);

            plotter1.historyExplorer1.restoreToolStripMenuItem.Click += RestoreToolStripMenuItem_Click;

        }
        public void ExportToExcel()
        {
            plotter1.ExportExcelReport();
        }

        private void RestoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestoreFit(plotter1.historyExplorer1.SelectedFit);
        }

        public void RestoreFit(HistoryFitElement fitElement)
        {
             // Rebuilds the editor text as parameters, then contributions on the next line; Fit
             // then saves this text through SaveToTr before fitting.
             trEditor1.editParameters.Text=fitElement.Parameter + Environment.NewLine+ fitElement.Contribution;
            // Restoring refits without adding a new history entry.
            Fit(AddToHistory: false, FirstFit: false);
        }
        public void ClearHistory()
        {
            if (MessageBox.Show("Clear fitting history ?", "MosFit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                plotter1.historyExplorer1.ClearHistory();
                plotter1.ClearHistorySeries();
            }
        }
        public void ClearUndo()
        {
            trEditor1.editParameters.ClearUndo();
        }
        public void Fit(bool AddToHistory, bool FirstFit)
        {
            // Must come first so the engine fits the current editor contents, not stale TR data.
            trEditor1.SaveToTr();

            nFit nFitEngine = new nFit("nfit6.exe");
            nFitEngine.Fit(Spectrum);

            plotter1.PlotSpectrum(AddToHistory);



            // Must run before FillDataGrid and PlotContribs, which show these parameters.
            Spectrum.ReadParameters(trEditor1.editParameters.Text);
            plotter1.FillDataGrid(plotter1.ShowStdDevChecked);

            plotter1.PlotContribs();

            if (AddToHistory)
            {
                HistoryFitElement he = new HistoryFitElement(Spectrum);

                History.Add(he);

                plotter1.FillHistoryExplorer(he);
            }

            if (!FirstFit) plotter1.CheckVisibility();
        }

        public void ApplyCN(double cn)
        {
            // Refilling the editor after setting Cn lets SaveToTr in Fit carry the new value into
            // the fit.
            Spectrum.Headers.DataParameters.Cn = cn;
            trEditor1.FillEditBox();
            Fit(AddToHistory: false, FirstFit: false);
        }
    }
}
