/*
 * Holds the contribution lines of a .tr or .res file and writes them back in the layout the parser
 * reads. Types fixes, for each type, which parameter names follow the name and in what order;
 * Spectrum.Read checks every contribution line against it. ToString(true) writes each standard
 * deviation in the place of the free flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MossbauerDataFile
{
    /// <summary>
    /// A contribution line of a .tr file: "TYPE name" followed by the parameters of its type.
    /// </summary>
    public class Contribution
    {
        public static readonly Dictionary<string, string[]> Types = new Dictionary<string, string[]>
        {
            { "SINGLET", new[] { "IS", "W", "A" } },
            { "DOUBLET", new[] { "IS", "QS", "W", "A" } },
            { "SEXTET", new[] { "IS", "QS", "H", "W", "A" } },
        };

        public string Type { get; set; }
        public string Name { get; set; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();

        /// <summary>
        /// Gives null when no parameter has that name.
        /// </summary>
        public Parameter this[string name] => Parameters.Find(p => p.Name == name);

        public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool fitted)
        {
            return Type + " " + Name + " " + string.Join(" ", Parameters.Select(p => p.ToString(fitted)));
        }
    }

    public class Contributions : List<Contribution>
    {
        public override string ToString()
        {
            return ToString(false);
        }

        public string ToString(bool fitted)
        {
            return string.Join(Environment.NewLine, this.Select(c => c.ToString(fitted)));
        }
    }
}
