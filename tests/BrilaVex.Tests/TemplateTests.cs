/*
 * Drives the template creator and administrator windows and checks the template files they write
 * to the Templates folder. Block builds the expected lines of one field, Add finds a field by
 * search text and adds it, and Fields reads the top-level lines of the used-field tree. Tests that
 * create or delete template files restore the folder in finally, since the main window tests
 * expect Standard as the only template.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrilaVex.Tests
{
    public class TemplateTests
    {
        static string[] Block(string field, string composite, string label, string codelist)
        {
            // Each block ends with an empty line, and an empty Composite or Codelist is written as
            // the bare key.
            return new[] { "[Element]", "Field=" + field, "Composite=" + composite, "Label=" + label, "Codelist=" + codelist, "[EndElement]", "" };
        }

        /// <summary>Searches the catalogue for the one field that fits and adds it.</summary>
        static void Add(Form window, string search)
        {
            Ui.Find<TextBox>(window, "textBox_search").Text = search;
            TreeView fieldList = Ui.Find<TreeView>(window, "treeView_fieldList");
            // Single fails unless the search leaves exactly one top-level node. Since the tests
            // spell the same search in upper and lower case, the search has to ignore case for
            // them to pass.
            fieldList.SelectedNode = fieldList.Nodes.Cast<TreeNode>().Single();
            Ui.Click(window, "button_add");
        }

        static string[] Fields(Form window)
        {
            return Ui.Find<TreeView>(window, "treeView_usedFields").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void TemplateCreatorSavesTheChosenFieldsInOrder()
        {
            string file = Path.Combine(Ui.Templates, "Neu.txt");
            try
            {
                using (TemplateCreator creator = new TemplateCreator())
                {
                    creator.Show();
                    Assert.NotNull(Ui.Find<Button>(creator, "button_add").Image);
                    // NumberOfPages is added first and Subtitle second, so the move up below puts
                    // Subtitle first in the saved file.
                    Add(creator, "SEITENZAHL");
                    Add(creator, "untertitel");
                    TreeView used = Ui.Find<TreeView>(creator, "treeView_usedFields");
                    // A child line selected moves its whole field.
                    used.SelectedNode = used.Nodes[1].Nodes[0];
                    Ui.Click(creator, "button_fieldUp");
                    Ui.Find<TextBox>(creator, "textBox_templatename").Text = "Neu";
                    // The file is named after the text box as Neu.txt, and the confirmation box is
                    // answered.
                    Ui.Answer(() => Ui.Click(creator, "button_save"), "Template erstellt", "OK");
                }
                Assert.Equal(Block("Subtitle", "Title", "Untertitel", "").Concat(Block("NumberOfPages", "", "Seitenzahl", "")), File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TemplateCreatorRefusesAnEmptyName()
        {
            string[] before = Directory.GetFiles(Ui.Templates);
            using (TemplateCreator creator = new TemplateCreator())
            {
                creator.Show();
                Add(creator, "seitenzahl");
                Ui.Find<TextBox>(creator, "textBox_templatename").Text = "  ";
                // A name made only of spaces counts as empty: the error box comes, and, as checked
                // below, no file is written.
                Assert.Equal(new[] { "Es wurde kein Template Name angegeben!" }, Ui.Answer(() => Ui.Click(creator, "button_save"), "Fehler", "OK"));
            }
            Assert.Equal(before, Directory.GetFiles(Ui.Templates));
        }

        [Fact]
        public void TemplateAdministratorChangesSavesAndDeletesATemplate()
        {
            string file = Path.Combine(Ui.Templates, "Verwaltung.txt");
            File.WriteAllLines(file, Block("RecordReference", "", "Datensatzreferenz", "").Concat(Block("TitleText", "Title", "Titel", "")));
            try
            {
                using (TemplateAdministrator administrator = new TemplateAdministrator())
                {
                    administrator.Show();
                    ListBox templates = Ui.Find<ListBox>(administrator, "listBox_templateList");
                    templates.SelectedItem = "Verwaltung";
                    Assert.Equal(new[] { "RecordReference", "TitleText" }, Fields(administrator));

                    TreeView used = Ui.Find<TreeView>(administrator, "treeView_usedFields");
                    // Add appends NumberOfPages as the third line. Deleting index 1 removes
                    // TitleText, and moving RecordReference down leaves NumberOfPages first.
                    Add(administrator, "SEITENZAHL");
                    used.SelectedNode = used.Nodes[1];
                    Ui.Click(administrator, "button_delete");
                    used.SelectedNode = used.Nodes[0];
                    Ui.Click(administrator, "button_fieldDown");
                    // Saving overwrites the selected template's file without a dialog, so no
                    // Answer is needed.
                    Ui.Click(administrator, "button_save");
                    Assert.Equal(Block("NumberOfPages", "", "Seitenzahl", "").Concat(Block("RecordReference", "", "Datensatzreferenz", "")), File.ReadAllLines(file));

                    // Deleting asks for confirmation; after OK the file is gone and the name
                    // leaves the list.
                    Ui.Answer(() => Ui.Click(administrator, "button_clear"), "Template löschen", "OK");
                    Assert.False(File.Exists(file));
                    Assert.DoesNotContain("Verwaltung", templates.Items.Cast<string>());
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TemplateWindowsOpenAgainWithNoTemplateLeft()
        {
            string standard = Path.Combine(Ui.Templates, "Standard.txt");
            // Standard.txt is read first and written back in finally, because this test deletes
            // it.
            string[] kept = File.ReadAllLines(standard);
            try
            {
                using (TemplateAdministrator administrator = new TemplateAdministrator())
                {
                    administrator.Show();
                    // The list must hold only Standard, so every other test has to remove the
                    // templates it creates.
                    Assert.Equal(new object[] { "Standard" }, Ui.Find<ListBox>(administrator, "listBox_templateList").Items.Cast<object>());
                    Ui.Answer(() => Ui.Click(administrator, "button_clear"), "Template löschen", "OK");
                }
                using (TemplateAdministrator administrator = new TemplateAdministrator())
                    Assert.Empty(Ui.Find<ListBox>(administrator, "listBox_templateList").Items);
                using (MainFrame mainFrame = Ui.Start())
                    Assert.Equal("", Ui.Find<ComboBox>(mainFrame, "comboBox_template").Text);
            }
            finally
            {
                File.WriteAllLines(standard, kept);
            }
        }
    }
}
