/*
 * Checks parsing and printing of the parameter text, the errors raised for malformed lines, and
 * the engine's fit of counts computed from known parameters.
 */
using MossbauerDataFile;
using MossbauerDataFile.nFitWrapper;
using System;
using System.IO;
using Xunit;

namespace Mosfit.Tests
{
    public class SpectrumTests
    {
        [Fact]
        public void EditorText_ReadsBackToTheSameText()
        {
            Spectrum spectrum = new Spectrum();
            // Start uses \n, so it is converted to the platform newline; the trailing newline is
            // read but not printed back.
            spectrum.ReadParameters(TestSpectra.Start.Replace("\n", Environment.NewLine) + Environment.NewLine);

            Assert.Equal(TestSpectra.Start.Replace("\n", Environment.NewLine), spectrum.Headers + Environment.NewLine + spectrum.Contributions);
            Assert.Equal(0.08, spectrum.Headers.DataParameters.Cn);
            Assert.Equal(32, spectrum.Contributions[1]["H"].Value);
            Assert.True(spectrum.Contributions[1]["H"].Free);
        }

        /// <summary>
        /// The lines put A before W, give a non-numeric value, and name an unknown contribution
        /// type.
        /// </summary>
        [Theory]
        [InlineData("SINGLET x IS 0 1 A 2 1 W 0.3 1")]
        [InlineData("SINGLET x IS zero 1 W 0.3 1 A 2 1")]
        [InlineData("QUARTET x IS 0 1")]
        public void MalformedLine_IsAFormatExceptionNamingIt(string line)
        {
            var e = Assert.Throws<FormatException>(() => new Spectrum().ReadParameters("CN 0.08\n" + line));
            Assert.Contains(line, e.Message);
        }

        [Fact]
        public void Fit_RecoversKnownParametersWithinTheirDeviations()
        {
            Spectrum spectrum = new Spectrum(TestSpectra.Make("known.tr"));
            // The counts come from the known parameters while the file holds the starting text, so
            // the fit must move each free parameter back toward the known values.
            new nFit("nfit6.exe").Fit(spectrum);

            FittedSpectrum fitted = spectrum.FittedSpectrum;
            Assert.True(fitted.Chi2 < 0.1, "χ² " + fitted.Chi2);
            // The last argument is the number of decimal places compared: the baseline to units, H
            // to one place.
            Assert.Equal(250000, fitted.Headers.Baseline.Value, 0);
            Assert.Equal(0.7, fitted.Contributions[0]["QS"].Value, 2);
            Assert.Equal(3, fitted.Contributions[0]["A"].Value, 1);
            Assert.Equal(33, fitted.Contributions[1]["H"].Value, 1);
            Assert.Equal(0.05, fitted.Contributions[1]["QS"].Value, 2);
            Assert.InRange(fitted.Contributions[1]["H"].StdDev, 1e-6, 0.1);
            Assert.Equal(2, fitted.ContributionCurves.Count);
            Assert.Equal(spectrum.Counts.Length, fitted.Calculated.Length);
        }

        [Fact]
        public void EngineFailure_ReachesFit()
        {
            string fileName = TestSpectra.Make("bad.tr");
            // The engine cannot read the renamed type, and its message naming that word must come
            // back in the exception.
            File.WriteAllText(fileName, File.ReadAllText(fileName).Replace("SEXTET", "SEXTUPLET"));

            var e = Assert.Throws<InvalidOperationException>(() => new nFit("nfit6.exe").Fit(new Spectrum() { FileName = fileName }));
            Assert.Contains("SEXTUPLET", e.Message);
        }
    }
}
