using MossbauerDataFile;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Mosfit.Controls
{
    public enum FoldingDirection { Left, Right }

    /// <summary>
    /// A raw WissEl .ws5 spectrum: header tags (lines starting with '&lt;'), then one count per channel.
    /// </summary>
    public class WissoftFile
    {
        public string FileName { get; private set; }
        public double[] RawData { get; private set; }
        public double[] LeftData { get; private set; }
        public double[] RightData { get; private set; }
        public double[] FoldedData { get; private set; }

        public WissoftFile(string fileName)
        {
            FileName = fileName;
            RawData = File.ReadLines(fileName).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("<"))
                .Select(l => double.Parse(l, CultureInfo.InvariantCulture)).ToArray();
            Fold((RawData.Length - 1) / 2.0, FoldingDirection.Left, 0);
        }

        /// <summary>
        /// Folds the spectrum about foldingChannel: each channel of the chosen half is paired with its mirror,
        /// interpolated between its two neighbouring channels. Raw index k is channel number k + firstChannel.
        /// </summary>
        public void Fold(double foldingChannel, FoldingDirection direction, int firstChannel)
        {
            int half = RawData.Length / 2;
            int start = direction == FoldingDirection.Right ? half : 0;
            double[] folded = new double[half], mirror = new double[half];
            for (int i = 0; i < half; i++)
            {
                folded[i] = RawData[start + i];
                mirror[i] = At(2 * foldingChannel - (start + i + firstChannel) - firstChannel);
            }
            LeftData = direction == FoldingDirection.Right ? mirror : folded;
            RightData = direction == FoldingDirection.Right ? folded : mirror;
            FoldedData = LeftData.Zip(RightData, (l, r) => l + r).ToArray();
        }

        private double At(double index)
        {
            if (index <= 0) return RawData[0];
            if (index >= RawData.Length - 1) return RawData[RawData.Length - 1];
            int k = (int)Math.Floor(index);
            return RawData[k] + (index - k) * (RawData[k + 1] - RawData[k]);
        }

        /// <summary>Writes the folded counts to a .tr file beside the .ws5, with a default header and no contribution.</summary>
        public void ExportFoldedToTr()
        {
            new Spectrum() { FileName = Path.ChangeExtension(FileName, ".tr"), Counts = FoldedData }
                .WriteTRFile(string.Format(CultureInfo.InvariantCulture, "CN 0.08{0}BASELINE {1} 1", Environment.NewLine, FoldedData.Max()));
        }
    }
}
