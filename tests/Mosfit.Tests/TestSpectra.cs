using MossbauerDataFile;
using MossbauerDataFile.nFitWrapper;
using System;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mosfit.Tests
{
    /// <summary>Spectra made by the engine itself: with every flag 0 it only computes the curve of the given parameters.</summary>
    static class TestSpectra
    {
        /// <summary>
        /// Every flag is 0, so the engine only computes this curve.
        /// </summary>
        public const string Known = "CN 0.08\nBASELINE 250000 0\nDOUBLET d1 IS 0.35 0 QS 0.7 0 W 0.3 0 A 3 0\nSEXTET s1 IS 0 0 QS 0.05 0 H 33 0 W 0.28 0 A 8 0";
        /// <summary>
        /// Same contributions as Known, but shifted, with every flag 1.
        /// </summary>
        public const string Start = "CN 0.08\nBASELINE 249000 1\nDOUBLET d1 IS 0.3 1 QS 0.6 1 W 0.35 1 A 2 1\nSEXTET s1 IS 0.05 1 QS 0 1 H 32 1 W 0.3 1 A 6 1";

        public static string NewFolder()
        {
            // A new folder per call keeps files of different tests apart.
            string folder = Path.Combine(Path.GetTempPath(), "mosfit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Writes name.tr with the counts of the known parameters and the given parameter text.</summary>
        public static string Make(string name, string parameters = Start, int channels = 256)
        {
            // All-zero counts of the asked length. Only their number matters here.
            Spectrum spectrum = new Spectrum() { FileName = Path.Combine(NewFolder(), name), Counts = new double[channels] };
            spectrum.WriteTRFile(Known);
            new nFit("nfit6.exe").Fit(spectrum);
            // Rounded to whole counts, then the file is written again with the given parameter
            // text.
            spectrum.Counts = spectrum.FittedSpectrum.Calculated.Select(c => Math.Round(c)).ToArray();
            spectrum.WriteTRFile(parameters);
            return spectrum.FileName;
        }
    }
}
