/*
 * Drives the fitter control and its dialogs on spectra whose counts come from known parameters, so
 * a fit from the default starting text should reach χ² below 0.1. Private controls are reached
 * through Field, and each test checks both the fitter's state and what its controls show after
 * opening, refitting, restoring, clearing, recalibrating and importing.
 */
using MossbauerDataFile;
using Mosfit.Controls;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Mosfit.Tests
{
    public class FitterTests
    {
        /// <summary>
        /// Reads an instance field, public or not, by its exact declared name through reflection
        /// and casts it to T.
        /// </summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        static TextBox Editor(Fitter fitter) => Field<TREditor>(fitter, "trEditor1").editParameters;
        internal static Plotter Plotter(Fitter fitter) => Field<Plotter>(fitter, "plotter1");

        [Fact]
        public void Open_ShowsTextPlotGridAndOneHistoryEntry()
        {
            Fitter fitter = new Fitter(TestSpectra.Make("open.tr"));

            // The editor starts with the CN and BASELINE lines of the default starting text that
            // TestSpectra.Make wrote into open.tr.
            Assert.StartsWith("CN 0.08" + Environment.NewLine + "BASELINE 249000 1", Editor(fitter).Text);
            Assert.Single(fitter.History);
            Assert.True(fitter.History[0].Chi2 < 0.1);
            // One fitted point per channel, since Make writes 256 channels by default.
            Assert.Equal(256, Plotter(fitter).SeriesFittedData.Points.Count);
            Assert.Equal(3, Field<DataGridView>(Plotter(fitter), "dataGridView1").Rows.Count);
            Assert.Single(Field<ListView>(Plotter(fitter).historyExplorer1, "listHistory").Items);
        }

        [Fact]
        public void EditAndFit_AddsAnEntryWithANewChi2_AndRestorePutsTheFirstBack()
        {
            Fitter fitter = new Fitter(TestSpectra.Make("edit.tr"));
            string first = Editor(fitter).Text;

            // Fixing the baseline at 245000, 2% below the 250000 that produced the counts, keeps
            // the fit from reaching it, so χ² must grow more than tenfold.
            Editor(fitter).Text = first.Replace("BASELINE 249000 1", "BASELINE 245000 0");
            fitter.Fit(true, false);
            Assert.Equal(2, fitter.History.Count);
            Assert.True(fitter.History[1].Chi2 > 10 * fitter.History[0].Chi2);

            HistoryExplorer explorer = Plotter(fitter).historyExplorer1;
            using (Form form = new Form() { Controls = { fitter } })
            {
                form.Show();
                Field<ListView>(explorer, "listHistory").Items[0].Selected = true;
                explorer.restoreToolStripMenuItem.PerformClick();
            }
            // Restoring the first entry brings back its editor text and a χ² below 0.1, while the
            // history still holds two entries, so restoring adds none.
            Assert.Equal(first.Trim(), Editor(fitter).Text.Trim());
            Assert.True(fitter.Spectrum.FittedSpectrum.Chi2 < 0.1);
            Assert.Equal(2, fitter.History.Count);
        }

        [Fact]
        public void ClearHistory_EmptiesTheListAndTheHistoryButKeepsTheOriginalFit()
        {
            Fitter fitter = new Fitter(TestSpectra.Make("clear.tr"));
            Plotter(fitter).historyExplorer1.ClearHistory();

            Assert.Empty(fitter.History);
            Assert.NotNull(fitter.History.OriginalFit);
            Assert.Empty(Field<ListView>(Plotter(fitter).historyExplorer1, "listHistory").Items);
        }

        [Fact]
        public void ApplyCN_ChangesTheCNLineAndRefits()
        {
            Fitter fitter = new Fitter(TestSpectra.Make("cn.tr"));
            fitter.ApplyCN(0.1);

            Assert.StartsWith("CN 0.1" + Environment.NewLine, Editor(fitter).Text);
            Assert.Equal(0.1, fitter.Spectrum.FittedSpectrum.Headers.DataParameters.Cn);
        }

        [Fact]
        public void CalibrationDialog_AnEmptyCNIsNotApplied_ATypedOneIs()
        {
            using (cnForm form = new cnForm(0.08))
            {
                form.Show();
                // An empty CN is refused: OK leaves DialogResult at None, so the dialog stays
                // open; a typed value then closes it with OK and sets cn.
                Field<TextBox>(form, "tb_CN").Text = "";
                Field<Button>(form, "bt_OK").PerformClick();
                Assert.Equal(DialogResult.None, form.DialogResult);

                Field<TextBox>(form, "tb_CN").Text = "0.1";
                Field<Button>(form, "bt_OK").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(0.1, form.cn);
            }
        }

        [Fact]
        public void Import_ReplacesTheParametersKeepsTheCountsAndRefits()
        {
            // The target has only CN and BASELINE lines, while the source is written with the full
            // starting text over 64 channels.
            Fitter fitter = new Fitter(TestSpectra.Make("target.tr", "CN 0.08\nBASELINE 250000 1"));
            double[] counts = fitter.Spectrum.Counts;
            Spectrum source = new Spectrum(TestSpectra.Make("source.tr", TestSpectra.Start, 64));

            fitter.RestoreFit(new HistoryFitElement(source));

            Assert.Contains("SEXTET s1", Editor(fitter).Text);
            // Assert.Same checks that the counts array is the very same object, so importing
            // replaces only the parameters; the two contributions come from the source and fit the
            // target's own counts.
            Assert.Same(counts, fitter.Spectrum.Counts);
            Assert.Equal(2, fitter.Spectrum.FittedSpectrum.Contributions.Count);
            Assert.True(fitter.Spectrum.FittedSpectrum.Chi2 < 0.1);
        }

        [Fact]
        public void MainForm_OpensItsArgumentAndShowsTheSelectedTabsFile()
        {
            string first = TestSpectra.Make("first.tr"), second = TestSpectra.Make("second.tr");
            using (MainForm form = new MainForm(new[] { first }))
            {
                form.Show();
                TabControl tabs = Field<TabControl>(form, "tabControl1");
                ToolStripStatusLabel fileName = Field<ToolStripStatusLabel>(form, "lbFileName");
                Assert.Equal(first, fileName.Text);

                // OpenFile is private, so it is called by reflection to open a second file in a
                // second tab.
                typeof(MainForm).GetMethod("OpenFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { second });
                Assert.Equal(2, tabs.TabPages.Count);
                Assert.Equal(second, fileName.Text);

                // Switching back to the first tab puts its path back in the status label, while
                // the tab itself shows the name without the folder.
                tabs.SelectedIndex = 0;
                Assert.Equal(first, fileName.Text);
                Assert.Equal("first.tr", tabs.TabPages.Cast<TabPage>().First().Text);
            }
        }
    }
}
