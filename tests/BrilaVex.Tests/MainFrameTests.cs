/*
 * Checks the main window through its controls. It covers the start state, one grid row per product
 * for the Standard template and for a second template, and an error box for a file that is not
 * XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrilaVex.Tests
{
    public class MainFrameTests
    {
        [Fact]
        public void StartShowsTheMainWindowWithStandardChosen()
        {
            using (MainFrame mainFrame = Ui.Start())
            {
                Assert.Equal("Onix Auswerter", mainFrame.Text);
                // Standard is shown because the first template in the list is selected at start.
                Assert.Equal("Standard", Ui.Find<ComboBox>(mainFrame, "comboBox_template").Text);
            }
        }

        [Fact]
        public void EvaluateFillsOneRowPerProductAndEvaluatesAgainWithAnotherTemplate()
        {
            string other = Path.Combine(Ui.Templates, "Zweites.txt");
            // This writes a second template with one field, and the finally block deletes it so
            // that other tests see only Standard.
            File.WriteAllText(other, "[Element]\nField=ProductIDType\nComposite=ProductIdentifier\nLabel=Art\nCodelist=5\n[EndElement]\n");
            try
            {
                using (MainFrame mainFrame = Ui.Start())
                {
                    Ui.OpenOnixFile(mainFrame, Ui.TwoProducts);
                    DataGridView grid = Ui.Find<DataGridView>(mainFrame, "dataGridView");
                    Assert.Equal(new[] { "Nr.", "RecordReference", "Datensatzreferenz", "Produktnummer", "Titel", "Mitwirkende", "Verlag", "Preis" },
                        grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                    string[][] rows = Ui.Grid(mainFrame);
                    // The two product numbers of rec-1 share one cell, joined by
                    // Environment.NewLine. rec-2 has no contributor, so that cell is empty.
                    Assert.Equal(new[] { "1", "rec-1", "rec-1", "9783161484100" + Environment.NewLine + "3161484100", "Erstes Buch", "Anna Autorin", "Beispielverlag", "12.90" }, rows[0]);
                    Assert.Equal(new[] { "2", "rec-2", "rec-2", "9780306406157", "Zweites Buch", "", "Beispielverlag", "8.50" }, rows[1]);
                    Assert.Equal(2, rows.Length);

                    Ui.Find<ComboBox>(mainFrame, "comboBox_template").SelectedItem = "Zweites";
                    // Selecting another template evaluates the file again. The cell holds the raw
                    // codes from the file, not anything taken from codelist 5.
                    Assert.Equal(new[] { "1", "rec-1", "15" + Environment.NewLine + "02" }, Ui.Grid(mainFrame)[0]);
                }
            }
            finally
            {
                File.Delete(other);
            }
        }

        [Fact]
        public void AFileThatIsNotXmlShowsAnErrorAndTheProgramGoesOn()
        {
            string notXml = Path.GetTempFileName();
            File.WriteAllText(notXml, "keine ONIX Datei");
            try
            {
                using (MainFrame mainFrame = Ui.Start())
                {
                    // The empty title and OK answer the error box, and Single checks that exactly
                    // one box came.
                    string message = Ui.OpenOnixFile(mainFrame, notXml, "", "OK").Single();
                    Assert.StartsWith("Ein Fehler ist aufgetreten: ", message);
                    Assert.True(mainFrame.Visible);
                    // The grid stays empty because loading fails before any column or row is
                    // added.
                    Assert.Empty(Ui.Grid(mainFrame));
                }
            }
            finally
            {
                File.Delete(notXml);
            }
        }
    }
}
