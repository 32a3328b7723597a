/*
 * Checks the table and chart commands of a form started with readings: saving the table as an
 * Excel workbook, saving the chart as an image, printing both, and doing nothing when the table is
 * empty. Printing goes through a PDF printer, and PrintedPages finds the new file it writes and
 * counts its pages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DT9880.Tests
{
    public class ListAndGraphTests
    {
        /// <summary>
        /// Waits for the PDF that the printer (cups-pdf) writes, and gives its page count.
        /// </summary>
        static int PrintedPages(Action print)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            // Files already in the folder are excluded, so only the PDF from this print is read.
            var before = Directory.GetFiles(folder);
            // Accepts the print dialog with OK before the print command opens it.
            Ui.OnDialog(dialog => Ui.Press(dialog, "OK"));
            print();
            // Polls every 100 ms for up to 300 tries, about 30 seconds, before giving up.
            for (int i = 0; i < 300; i++, Thread.Sleep(100))
            {
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                // The trailing %%EOF marker shows the PDF is fully written and not still being
                // filled.
                if (pdf != null && File.ReadAllText(pdf).Contains("%%EOF"))
                    return Regex.Matches(File.ReadAllText(pdf), @"/Type\s*/Page[^s]").Count;
            }
            throw new TimeoutException("no PDF in " + folder);
        }

        [Fact]
        public void SaveAsWritesTheTableToAnExcelWorkbook()
        {
            string file = Path.Combine(Ui.TempDir(), "table.xls");
            var form = Ui.StartWithReadings(2, 1);
            try
            {
                Ui.OnDialog(dialog => Ui.Accept(dialog, file));
                Ui.Click(form, "saveAsToolStripMenuItem2");

                var sheet = new HSSFWorkbook(File.OpenRead(file)).GetSheetAt(0);
                // Rows 0 to 2 are the header row and the two readings, all read as text, so every
                // cell must be written as a string.
                var cells = Enumerable.Range(0, 3).Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToList();
                Assert.Equal(Ui.Table(form).Columns.Cast<System.Windows.Forms.ColumnHeader>().Select(c => c.Text), cells[0]);
                Assert.Equal(Ui.Rows(form), cells.Skip(1));
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void GraphSaveAsWritesTheChartImage()
        {
            string file = Path.Combine(Ui.TempDir(), "chart.png");
            var form = Ui.StartWithReadings(2, 1);
            try
            {
                Ui.OnDialog(dialog => Ui.Accept(dialog, file));
                Ui.Click(form, "saveAsToolStripMenuItem");

                using (var image = Image.FromFile(file))
                    Assert.True(image.Width > 100 && image.Height > 100);
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void PrintPutsTheTableOnAsManyPagesAsItsRowsNeedAndTheChartOnOne()
        {
            var form = Ui.StartWithReadings(80, 1);
            try
            {
                // With 80 rows the table needs two pages, while the chart fits on one.
                Assert.Equal(2, PrintedPages(() => Ui.Click(form, "printToolStripMenuItem2")));
                Assert.Equal(1, PrintedPages(() => Ui.Click(form, "printToolStripMenuItem1")));
            }
            finally { Ui.Stop(form); }
        }

        [Fact]
        public void WithTheTableEmptyNoneOfThemDoesAnything()
        {
            var form = Ui.StartWithReadings(1, 1);
            try
            {
                Ui.Click(form, "clearAllToolStripMenuItem");
                // Covers table save and print, then chart save and print; none of them may open a
                // dialog.
                foreach (string item in new[] { "saveAsToolStripMenuItem2", "printToolStripMenuItem2", "saveAsToolStripMenuItem", "printToolStripMenuItem1" })
                    Assert.Empty(Ui.Dialogs(() => Ui.Click(form, item)));
            }
            finally { Ui.Stop(form); }
        }
    }
}
