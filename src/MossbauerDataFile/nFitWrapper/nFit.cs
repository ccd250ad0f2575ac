/*
 * Runs the engine found under the application folder with the quoted .tr path as its only argument
 * and waits for it to exit. It then parses the .res file beside the .tr. That file starts with a
 * CHI2 line and follows the .tr layout with deviations in place of flags. Its data rows hold the
 * total curve and then one column per contribution, in contribution order.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MossbauerDataFile.nFitWrapper
{
    /// <summary>
    /// Runs the nFit engine on a spectrum's .tr file and loads its result (.res) into the spectrum's FittedSpectrum.
    /// </summary>
    public class nFit
    {
        private readonly string engine;

        public nFit(string engine)
        {
            // Path.Combine returns engine unchanged when it is an absolute path.
            this.engine = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, engine);
        }

        public void Fit(Spectrum spectrum)
        {
            ProcessStartInfo info = new ProcessStartInfo(engine, "\"" + spectrum.FileName + "\"")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(info))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // stall the engine and leave the wait hanging.
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                    throw new InvalidOperationException("nFit failed on " + spectrum.FileName + ": " + error.Trim());
            }

            string[] lines = File.ReadAllLines(Path.ChangeExtension(spectrum.FileName, ".res"));
            FittedSpectrum fitted = new FittedSpectrum();
            // The text after the first four characters is parsed as χ², e.g. "CHI2 1.23" gives
            // 1.23, since the leading space is allowed.
            fitted.Chi2 = double.Parse(lines[0].Substring("CHI2".Length), CultureInfo.InvariantCulture);
            var rows = Spectrum.Read(lines.Skip(1), fitted.Headers, fitted.Contributions, true);
            fitted.Calculated = rows.Select(row => row[0]).ToArray();
            for (int j = 0; j < fitted.Contributions.Count; j++)
                fitted.ContributionCurves.Add(rows.Select(row => row[j + 1]).ToArray());
            spectrum.FittedSpectrum = fitted;
        }
    }
}
