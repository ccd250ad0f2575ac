/*
 * Checks the Excel report of a fitted spectrum. The "Report" sheet must hold the file name, χ² and
 * each fitted value beside its standard deviation, and the "Data" sheet must hold one row per
 * channel under a header row.
 */
using Mosfit.Controls;
using OfficeOpenXml;
using System.IO;
using Xunit;

namespace Mosfit.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void Report_HoldsChi2TheFittedValuesAndOneRowPerChannel()
        {
            Fitter fitter = new Fitter(TestSpectra.Make("excel.tr"));
            Plotter plotter = FitterTests.Plotter(fitter);
            string fileName = Path.ChangeExtension(fitter.Spectrum.FileName, ".xlsx");

            plotter.WriteExcelReport(fileName);

            var fitted = fitter.Spectrum.FittedSpectrum;
            using (ExcelPackage package = new ExcelPackage(new FileInfo(fileName)))
            {
                ExcelWorksheet report = package.Workbook.Worksheets["Report"];
                Assert.Equal("excel.tr", report.Cells[1, 2].Value);
                Assert.Equal(fitted.Chi2, report.Cells[2, 2].Value);
                Assert.Equal("SEXTET", report.Cells[7, 2].Value);
                Assert.Equal(fitted.Contributions[1]["H"].Value, report.Cells[7, 9].Value);
                Assert.Equal(fitted.Contributions[1]["H"].StdDev, report.Cells[7, 10].Value);

                ExcelWorksheet data = package.Workbook.Worksheets["Data"];
                Assert.Equal("s1", data.Cells[1, 5].Value);
                // Channel 10 sits on row 12 because row 1 holds the headers and channel 0 starts
                // on row 2; its velocity is (10 - 127.5) · 0.08 = -9.4 mm/s.
                Assert.Equal(fitted.Headers.Velocity(10, 256), data.Cells[12, 1].Value);
                Assert.Equal(fitter.Spectrum.Counts[10], data.Cells[12, 2].Value);
                Assert.Equal(fitted.Calculated[10], data.Cells[12, 3].Value);
                Assert.Equal(fitted.ContributionCurves[1][10], data.Cells[12, 5].Value);
                // With 256 channels on rows 2 to 257, row 258 must be empty.
                Assert.Null(data.Cells[258, 1].Value);
            }
        }
    }
}
