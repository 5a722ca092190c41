/*
 * Checks that the results control fills its main table and its per-series table with the figures
 * computed from a fixed three-series processing run for a 34-year-old male. The test sets the
 * invariant culture, shows the control in a form and initializes it once the form is visible. It
 * then reads cell texts by row and column after the form has closed.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Module00032.Classes;
using Module00032.Controls;
using Pet.Core.Controls;
using Pet.Types;
using Xunit;

using static Module00032.Tests.UiScript;

namespace Module00032.Tests
{
    public class ResultsTests
    {
        [Fact]
        public void TablesShowTheProcessedFiguresInTheirCells()
        {
            // Under a culture with a decimal comma, values such as "40.33" and "0.6" would render
            // differently and the string comparisons would fail.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var processing = ProcessingTests.Process(ProcessingTests.ThreeSeries(), Sex.Male, 34);
            var results = new ControlRes { Dock = DockStyle.Fill, Processing = processing, Localization = processing.Localization };
            var form = new Form { Width = 1000, Height = 700 };
            form.Controls.Add(results);
            // InitializeControl runs from the message loop only after the form is visible. Closing
            // the form ends ShowDialog inside Run, and the filled tables are still readable
            // afterwards.
            new UiScript().When("shown", () => form.Visible, () => { results.InitializeControl(); form.Close(); }).Run(form);

            var main = Find<ResultTable>(results, "rtMain");
            // GetControlFromPosition takes the column first, so this helper swaps the arguments to
            // read as (row, col).
            string Main(int row, int col) => main.GetControlFromPosition(col, row).Text;
            // Column 0 holds localized row labels: row 1 shows ResForm entry 2 and row 8 shows
            // entry 9.
            Assert.Equal(processing.Localization.ResForm[2], Main(1, 0));
            Assert.Equal(processing.Localization.ResForm[9], Main(8, 0));
            // The 36, 10 and 3 in rows 2 to 4 match the shown, right and wrong counts in the
            // totals column checked below.
            Assert.Equal(new[] { "3", "36", "10", "3", "76%", "27%", "40.33", "Ниже среднего" },
                new[] { Main(1, 1), Main(2, 1), Main(3, 1), Main(4, 1), Main(5, 1), Main(6, 1), Main(7, 1), Main(8, 1) });

            var series = Find<ResultTable>(results, "rtSeries");
            string Series(int row, int col) => series.GetControlFromPosition(col, row).Text;
            // One label column, three series columns and one totals column make 5.
            Assert.Equal(5, series.ColumnCount);
            Assert.Equal(new[] { "1", "2", "3", processing.Localization.ResForm[11] },
                new[] { Series(0, 1), Series(0, 2), Series(0, 3), Series(0, 4) });
            // Row 6 is labelled with ResForm entry 17 and holds the times in seconds, 40 for
            // series 2 and 121 in the totals.
            Assert.Equal(processing.Localization.ResForm[17], Series(6, 0));
            // Series 2: 12 shown, 5 picked, 4 right, 1 wrong, coefficient 0.6, 40 s.
            Assert.Equal(new[] { "12", "5", "4", "1", "0.6", "40" },
                new[] { Series(1, 2), Series(2, 2), Series(3, 2), Series(4, 2), Series(5, 2), Series(6, 2) });
            Assert.Equal("0.43", Series(5, 1));
            // Totals: 36 shown, 13 picked, 10 right, 3 wrong, coefficient 7 / 13, 121 s.
            Assert.Equal(new[] { "36", "13", "10", "3", "0.54", "121" },
                new[] { Series(1, 4), Series(2, 4), Series(3, 4), Series(4, 4), Series(5, 4), Series(6, 4) });
        }
    }
}
