/*
 * Reads and writes .tr text split on whitespace: header lines, contribution lines, then DATA and
 * rows of numbers. Read is shared with nFit, which passes fitted = true to parse a .res the same
 * way. ReadTRFile keeps only the first number of each row as a count and resets FittedSpectrum, so
 * an earlier fit no longer applies. WriteTRFile saves the given text, not Headers or
 * Contributions, so those match the text only after ReadParameters.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MossbauerDataFile
{
    /// <summary>
    /// A spectrum in an nFit .tr file: the header and contribution lines, then DATA and one count per channel.
    /// </summary>
    public class Spectrum
    {
        public string FileName { get; set; }
        public Headers Headers { get; set; } = new Headers();
        public Contributions Contributions { get; set; } = new Contributions();
        public FittedSpectrum FittedSpectrum { get; set; } = new FittedSpectrum();
        public double[] Counts { get; set; } = new double[0];

        public Spectrum()
        {
        }

        public Spectrum(string fileName)
        {
            ReadTRFile(fileName);
        }

        public void ReadTRFile(string fileName)
        {
            FileName = Path.GetFullPath(fileName);
            // New Headers and Contributions are assigned before Read fills them, so lines from an
            // earlier file do not add up.
            Counts = Read(File.ReadAllLines(FileName), Headers = new Headers(), Contributions = new Contributions(), false).Select(row => row[0]).ToArray();
            FittedSpectrum = new FittedSpectrum();
        }

        /// <summary>Reads the parameter text of the editor into Headers and Contributions.</summary>
        public void ReadParameters(string text)
        {
            // A '\r' left by splitting on '\n' counts as whitespace in Read, so Windows line ends
            // parse too.
            Read(text.Split('\n'), Headers = new Headers(), Contributions = new Contributions(), false);
        }

        /// <summary>Writes the parameter text followed by DATA and the counts to the spectrum's file.</summary>
        public void WriteTRFile(string parameters)
        {
            WriteFile(FileName, parameters, Counts.Select(c => new[] { c }));
        }

        public static void WriteFile(string fileName, string parameters, IEnumerable<double[]> rows)
        {
            // TrimEnd drops trailing newlines so that DATA comes on the very next line. The "R"
            // format and invariant culture write numbers that parse back to the same doubles.
            File.WriteAllLines(fileName, new[] { parameters.TrimEnd(), "DATA" }
                .Concat(rows.Select(row => string.Join(" ", row.Select(x => x.ToString("R", CultureInfo.InvariantCulture))))));
        }

        /// <summary>
        /// Reads the header and contribution lines into headers and contributions, and returns the rows of numbers after DATA.
        /// In a fitted file, the place of each parameter's flag holds its standard deviation.
        /// </summary>
        internal static List<double[]> Read(IEnumerable<string> lines, Headers headers, Contributions contributions, bool fitted)
        {
            // Stays null until the DATA line. After that, every non-blank line is read as a row of
            // numbers, whatever its words.
            List<double[]> rows = null;
            foreach (string line in lines.Where(l => l.Trim().Length > 0))
            {
                // A null separator splits on any whitespace and drops empty words.
                string[] t = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    // The checks run in order: data row, DATA, CN, BASELINE, contribution. A line
                    // that matches none of them fails the whole read.
                    if (rows != null)
                        rows.Add(t.Select(Number).ToArray());
                    else if (t[0] == "DATA" && t.Length == 1)
                        rows = new List<double[]>();
                    else if (t[0] == "CN" && t.Length == 2)
                        headers.DataParameters.Cn = Number(t[1]);
                    else if (t[0] == "BASELINE" && t.Length == 3)
                        headers.Baseline = ReadParameter(t, 0, fitted);
                    else if (Contribution.Types.TryGetValue(t[0], out string[] names) && t.Length == 2 + 3 * names.Length)
                    {
                        // A contribution line reaches here only with 2 + 3 words per parameter,
                        // e.g. a DOUBLET has 2 + 3 × 4 = 14: TYPE, name, then name, value and flag
                        // for IS, QS, W and A.
                        Contribution contribution = new Contribution() { Type = t[0], Name = t[1] };
                        for (int k = 0; k < names.Length; k++)
                        {
                            // Parameters must come in the order Types lists them; a different name
                            // fails the line.
                            if (t[2 + 3 * k] != names[k]) throw new FormatException();
                            contribution.Parameters.Add(ReadParameter(t, 2 + 3 * k, fitted));
                        }
                        contributions.Add(contribution);
                    }
                    else throw new FormatException();
                }
                catch (FormatException)
                {
                    // A bad number or unknown line is thrown again with the trimmed line as its
                    // message.
                    throw new FormatException("Unrecognised line: " + line.Trim());
                }
            }
            // Without a DATA line there are no rows, so Counts becomes empty.
            return rows ?? new List<double[]>();
        }

        private static Parameter ReadParameter(string[] t, int i, bool fitted)
        {
            // In a .tr the third word is the flag, and any nonzero value means free, e.g. "IS 0.3
            // 1" is free at 0.3. In a .res it is the deviation, and Free is false.
            return new Parameter(t[i], Number(t[i + 1]), !fitted && Number(t[i + 2]) != 0) { StdDev = fitted ? Number(t[i + 2]) : 0 };
        }

        private static double Number(string s)
        {
            // Invariant culture parses "0.5" the same under every locale; the Float style also
            // accepts a sign, exponents such as 1e-3 and surrounding spaces.
            return double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
