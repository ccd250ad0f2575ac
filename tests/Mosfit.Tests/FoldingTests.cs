/*
 * Checks how raw .ws5 spectra are split into halves and folded, and how folded counts are exported
 * to a .tr file, on an eight-channel spectrum whose halves are easy to trace.
 */
using MossbauerDataFile;
using Mosfit.Controls;
using System.IO;
using Xunit;

namespace Mosfit.Tests
{
    public class FoldingTests
    {
        /// <summary>
        /// Writes a minimal .ws5 file in a new folder: the channel count in tags, a blank line,
        /// then one count per line.
        /// </summary>
        static WissoftFile Ws5(params double[] counts)
        {
            string fileName = Path.Combine(TestSpectra.NewFolder(), "raw.ws5");
            File.WriteAllText(fileName, "<WissEl>\n<channels>" + counts.Length + "</channels>\n\n" + string.Join("\n", counts) + "\n");
            return new WissoftFile(fileName);
        }

        [Fact]
        public void Reading_FoldsAtTheCentre()
        {
            WissoftFile ws5 = Ws5(1, 2, 3, 4, 40, 30, 20, 10);

            Assert.Equal(new double[] { 1, 2, 3, 4, 40, 30, 20, 10 }, ws5.RawData);
            Assert.Equal(new double[] { 1, 2, 3, 4 }, ws5.LeftData);
            Assert.Equal(new double[] { 10, 20, 30, 40 }, ws5.RightData);
            // The right half is read backwards, so each channel meets its mirror: 1+10, 2+20,
            // 3+30, 4+40.
            Assert.Equal(new double[] { 11, 22, 33, 44 }, ws5.FoldedData);
        }

        [Fact]
        public void OffCentreFold_InterpolatesTheMirrorAndTakesTheEndBeyondIt()
        {
            WissoftFile ws5 = Ws5(1, 2, 3, 4, 40, 30, 20, 10);
            ws5.Fold(3.75, FoldingDirection.Left, 0);

            // Folding about 3.75 mirrors channel i to 7.5 - i: 7.5 lies past the last channel and
            // takes its 10, while 6.5, 5.5 and 4.5 average 20/10, 30/20 and 40/30.
            Assert.Equal(new double[] { 10, 15, 25, 35 }, ws5.RightData);
        }

        [Fact]
        public void RightFold_RunsAlongTheRightHalf()
        {
            WissoftFile ws5 = Ws5(1, 2, 3, 4, 40, 30, 20, 10);
            ws5.Fold(3.5, FoldingDirection.Right, 1);

            Assert.Equal(new double[] { 40, 30, 20, 10 }, ws5.RightData);
            // The left data run back from channel 1, and the trailing 1s repeat channel 0 once the
            // mirror passes the start.
            Assert.Equal(new double[] { 2, 1, 1, 1 }, ws5.LeftData);
        }

        [Fact]
        public void Export_WritesATrFileWithTheFoldedCounts()
        {
            WissoftFile ws5 = Ws5(1, 2, 3, 4, 40, 30, 20, 10);
            ws5.ExportFoldedToTr();

            Spectrum spectrum = new Spectrum(Path.ChangeExtension(ws5.FileName, ".tr"));
            Assert.Equal(new double[] { 11, 22, 33, 44 }, spectrum.Counts);
            Assert.Equal(0.08, spectrum.Headers.DataParameters.Cn);
            Assert.Equal(44, spectrum.Headers.Baseline.Value);
            Assert.True(spectrum.Headers.Baseline.Free);
            Assert.Empty(spectrum.Contributions);
        }
    }
}
