using System;
using System.Globalization;

namespace MossbauerDataFile
{
    public class DataParameters
    {
        /// <summary>Calibration, in mm/s per channel.</summary>
        public double Cn { get; set; }
    }

    /// <summary>
    /// The header lines of a .tr file: CN and BASELINE.
    /// </summary>
    public class Headers
    {
        public DataParameters DataParameters { get; set; } = new DataParameters();
        public Parameter Baseline { get; set; } = new Parameter("BASELINE", 0, true);

        /// <summary>Velocity (mm/s) of a channel among the given number of channels.</summary>
        public double Velocity(int channel, int channels)
        {
            return (channel - (channels - 1) / 2.0) * DataParameters.Cn;
        }

        public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool fitted)
        {
            return string.Format(CultureInfo.InvariantCulture, "CN {0:R}", DataParameters.Cn) + Environment.NewLine + Baseline.ToString(fitted);
        }
    }
}
