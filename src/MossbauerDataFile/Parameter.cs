using System.Globalization;

namespace MossbauerDataFile
{
    /// <summary>
    /// A parameter of the .tr format: "NAME value flag", where flag is 1 for a free parameter and 0 for a fixed one.
    /// In a fitted spectrum (.res) the flag's place holds the standard deviation.
    /// </summary>
    public class Parameter
    {
        public string Name { get; set; }
        public double Value { get; set; }
        public bool Free { get; set; }
        public double StdDev { get; set; }

        public Parameter(string name, double value, bool free)
        {
            Name = name;
            Value = value;
            Free = free;
        }

        public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool fitted)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1:R} {2:R}", Name, Value, fitted ? StdDev : (Free ? 1 : 0));
        }
    }
}
