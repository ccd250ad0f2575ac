/*
 * Stores snapshots of a fit so that a spectrum's parameters can later be restored. A
 * HistoryFitElement holds header and contribution text plus chi-square, and FittingHistory lists
 * such snapshots.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Collections.Generic;
using MossbauerDataFile;

namespace Mosfit
{   
    public class HistoryFitElement
    {
        public string Parameter { get; set; }
        public string Contribution { get; set; }
        public double Chi2 { get; set; }
        public DateTime Date { get; set; }
        public string Name { get; set; } = "";
        /// <summary>
        /// Date keeps its default value here; only the Spectrum constructor stamps the current
        /// time.
        /// </summary>
        public HistoryFitElement(string param, string contrib, double chi2, string name)
        {
            Parameter = param;
            Contribution = contrib;
            Chi2 = chi2;
            Name = name;
        }

        /// <summary>
        /// Headers and Contributions are captured through ToString, so the element keeps text
        /// rather than the live objects.
        /// </summary>
        public HistoryFitElement(Spectrum spectrum)
        {
            Date = DateTime.Now;
            Parameter = spectrum.Headers.ToString();
            Contribution = spectrum.Contributions.ToString();
            Chi2 = spectrum.FittedSpectrum.Chi2;
        }
    }
    public  class FittingHistory : List<HistoryFitElement>
    {
        public HistoryFitElement OriginalFit { get; private set; }

        /// <summary>
        /// The given fit is kept as OriginalFit but is not added to the list itself.
        /// </summary>
        public FittingHistory(HistoryFitElement fit) 
        {
                OriginalFit = fit;            
        }

  
     
    }

}
