using System.Collections.Generic;

namespace MossbauerDataFile
{
    /// <summary>
    /// The result of a fit (.res): χ², the fitted parameters with their standard deviations, the calculated curve and each contribution's curve.
    /// </summary>
    public class FittedSpectrum
    {
        public double Chi2 { get; set; }
        public Headers Headers { get; set; } = new Headers();
        public Contributions Contributions { get; set; } = new Contributions();
        public double[] Calculated { get; set; } = new double[0];
        public List<double[]> ContributionCurves { get; set; } = new List<double[]>();
    }
}
