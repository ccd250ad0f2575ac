// Stand-in for the nFit fitting engine (nfit6.exe), which cannot be had here.
// "nfit6.exe file.tr" fits the free parameters of file.tr by weighted least squares (MathNet's Levenberg-Marquardt)
// and writes file.res beside it: CHI2, the fitted parameters with their standard deviations in place of the flags,
// then DATA with, for each channel, the calculated counts and each contribution's own curve.
// On a file it cannot read, it prints the reason on stderr and exits 1.
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Optimization;
using MossbauerDataFile;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace nfit6
{
    static class Program
    {
        // Sextet lines: position IS + H·g + QS·s, intensities 3:2:1:1:2:3.
        static readonly double[] SextetG = { -0.16147, -0.09344, -0.02541, 0.02541, 0.09344, 0.16147 };
        static readonly double[] SextetS = { 1, -1, -1, -1, -1, 1 };
        static readonly double[] SextetI = { 3, 2, 1, 1, 2, 3 };

        static int Main(string[] args)
        {
            try
            {
                Fit(new Spectrum(args[0]));
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        static void Fit(Spectrum spectrum)
        {
            List<Parameter> parameters = new List<Parameter> { spectrum.Headers.Baseline };
            parameters.AddRange(spectrum.Contributions.SelectMany(c => c.Parameters));
            double[] counts = spectrum.Counts;
            int free = parameters.Count(p => p.Free);

            Vector<double> weights = Vector<double>.Build.Dense(counts.Length, i => counts[i] > 0 ? 1 / counts[i] : 1);
            if (free > 0)
            {
                IObjectiveModel objective = ObjectiveFunction.NonlinearModel(
                    (p, x) => { Set(parameters, p); return Vector<double>.Build.Dense(Curve(spectrum, null)); },
                    Vector<double>.Build.Dense(counts.Length, i => i), Vector<double>.Build.Dense(counts), weights);
                NonlinearMinimizationResult result = new LevenbergMarquardtMinimizer(maximumIterations: 1000).FindMinimum(objective,
                    Vector<double>.Build.Dense(parameters.Select(p => p.Value).ToArray()), scales: Vector<double>.Build.Dense(parameters.Select(p => p.Value != 0 ? Math.Abs(p.Value) : 1).ToArray()),
                    isFixed: parameters.Select(p => !p.Free).ToList());
                Set(parameters, result.MinimizingPoint);
                for (int k = 0; k < parameters.Count; k++)
                    parameters[k].StdDev = parameters[k].Free ? result.StandardErrors[k] : 0;
            }

            double[] calculated = Curve(spectrum, null);
            double chi2 = Enumerable.Range(0, counts.Length).Sum(i => weights[i] * Math.Pow(counts[i] - calculated[i], 2)) / (counts.Length - free);
            List<double[]> curves = spectrum.Contributions.Select(c => Curve(spectrum, c)).ToList();

            Spectrum.WriteFile(Path.ChangeExtension(spectrum.FileName, ".res"),
                "CHI2 " + chi2.ToString("R", CultureInfo.InvariantCulture) + Environment.NewLine
                + spectrum.Headers.ToString(true) + Environment.NewLine + spectrum.Contributions.ToString(true),
                Enumerable.Range(0, counts.Length).Select(i => new[] { calculated[i] }.Concat(curves.Select(c => c[i])).ToArray()));
        }

        static void Set(List<Parameter> parameters, Vector<double> values)
        {
            for (int k = 0; k < parameters.Count; k++)
                parameters[k].Value = values[k];
        }

        /// <summary>BASELINE·(1 - absorption) per channel, of one contribution, or of all when contribution is null.</summary>
        static double[] Curve(Spectrum spectrum, Contribution contribution)
        {
            int n = spectrum.Counts.Length;
            IEnumerable<Contribution> contributions = contribution == null ? spectrum.Contributions : new List<Contribution> { contribution };
            return Enumerable.Range(0, n).Select(i => spectrum.Headers.Baseline.Value
                * (1 - contributions.Sum(c => Absorption(c, spectrum.Headers.Velocity(i, n))))).ToArray();
        }

        /// <summary>Sum of the contribution's Lorentzian lines at velocity v; A is its total depth in % of the baseline.</summary>
        static double Absorption(Contribution c, double v)
        {
            double center = c["IS"].Value, halfWidth = c["W"].Value / 2, depth = c["A"].Value / 100;
            double[] positions = { center }, intensities = { 1 };
            if (c.Type == "DOUBLET")
            {
                positions = new[] { center - c["QS"].Value / 2, center + c["QS"].Value / 2 };
                intensities = new[] { 0.5, 0.5 };
            }
            else if (c.Type == "SEXTET")
            {
                positions = Enumerable.Range(0, 6).Select(k => center + c["H"].Value * SextetG[k] + c["QS"].Value * SextetS[k]).ToArray();
                intensities = SextetI.Select(x => x / 12).ToArray();
            }
            return positions.Select((p, k) => depth * intensities[k] * halfWidth * halfWidth / ((v - p) * (v - p) + halfWidth * halfWidth)).Sum();
        }
    }
}
