/*
 * Exports the two products of TwoProducts.xml through the CSV and Excel windows and compares the
 * written files line by line; the Nr. and RecordReference columns do not appear. Each test opens
 * the file in a main window first, then answers the save dialog with a temporary path.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrilaVex.Tests
{
    public class ExportTests
    {
        [Fact]
        public void CsvExportWritesOneLinePerProductWithTheTypedSeparators()
        {
            string csv = Path.Combine(Path.GetTempPath(), "brilavex-test.csv");
            // Deleting first keeps a file left by an earlier run from passing the check. The path
            // must start with '/' for Ui.Answer to treat it as a file name.
            File.Delete(csv);
            using (MainFrame mainFrame = Ui.Start())
            using (OutputToCSVDialog dialog = new OutputToCSVDialog(mainFrame))
            {
                Ui.OpenOnixFile(mainFrame, Ui.TwoProducts);
                dialog.Show();
                Ui.Answer(() => Ui.Click(dialog, "button_exportToCSV"), "Datei exportieren", csv);
                // Fields are joined with '#' and the two product numbers of rec-1 with '|'. The
                // missing contributor of rec-2 leaves nothing between two separators.
                Assert.Equal(new[]
                {
                    "rec-1#9783161484100|3161484100#Erstes Buch#Anna Autorin#Beispielverlag#12.90",
                    "rec-2#9780306406157#Zweites Buch##Beispielverlag#8.50"
                }, File.ReadAllLines(csv));
            }
        }

        [Theory]
        [InlineData("radioButton_alignmentVertical", new[]
        {
            "rec-1\t9783161484100\tErstes Buch\tAnna Autorin\tBeispielverlag\t12.90",
            "\t3161484100\t\t\t\t",
            "rec-2\t9780306406157\tZweites Buch\t\tBeispielverlag\t8.50"
        })]
        [InlineData("radioButton_alignmentHorizontal", new[]
        {
            "rec-1\t9783161484100\t3161484100\tErstes Buch\tAnna Autorin\tBeispielverlag\t12.90",
            "rec-2\t9780306406157\t\tZweites Buch\t\tBeispielverlag\t8.50"
        })]
        public void ExcelExportArrangesSeveralValuesOfAField(string alignment, string[] sheet)
        {
            string xls = Path.Combine(Path.GetTempPath(), "brilavex-test.xls");
            File.Delete(xls);
            using (MainFrame mainFrame = Ui.Start())
            using (OutputToExcelDialog dialog = new OutputToExcelDialog(mainFrame))
            {
                Ui.OpenOnixFile(mainFrame, Ui.TwoProducts);
                dialog.Show();
                // Vertical puts a further value on the next row with the other cells empty.
                // Horizontal gives it the next column, which stays empty for a product with one
                // value.
                Ui.Find<RadioButton>(dialog, alignment).Checked = true;
                // The stand-in is no COM object, so releasing each of the three objects shows a box.
                Ui.Answer(() => Ui.Click(dialog, "button_exportToExcel"), "Datei exportieren", xls, "", "OK", "", "OK", "", "OK");
                Assert.Equal(sheet, File.ReadAllLines(xls));
            }
        }
    }
}
