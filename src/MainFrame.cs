/*
 * Shows an ONIX file as a grid, with one row per Product element and one column per field of the
 * chosen template. Opening a file and choosing another template both run evaluateOnixFile, which
 * reloads the file, rebuilds every column and row, and fills each cell through fieldValues. The
 * file name is the only state kept between runs. Closing a template window reloads the template
 * list, which selects the first template and so evaluates the open file again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace BrilaVex
{
    public partial class MainFrame : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The ONIX file shown in the grid; null until one is opened.
        /// </summary>
        private string onixFileName = null;

        public MainFrame()
        {
            // This must come first because updateTemplateList fills the combo box created here.
            // The selection it makes runs evaluateOnixFile, which returns at once because no file
            // is open yet.
            InitializeComponent();
            updateTemplateList();
        }

        //============================================================================
        // updateTemplateList()
        //============================================================================
        private void updateTemplateList()
        {
            // Clearing drops the selection to -1, so setting index 0 below is always a change and
            // raises SelectedIndexChanged. With no templates nothing is selected or evaluated, and
            // the grid keeps its rows.
            comboBox_template.Items.Clear();
            comboBox_template.Items.AddRange(TemplateAdministrator.templateNames());
            // Choosing the first template evaluates the open file with it.
            if (comboBox_template.Items.Count > 0)
                comboBox_template.SelectedIndex = 0;
        }

        //============================================================================
        // evaluateOnixFile()
        //============================================================================
        private void evaluateOnixFile()
        {
            if (onixFileName == null)
                return;

            // If parseTemplate gives null, the list is empty and only the Nr. and RecordReference
            // columns are built.
            List<Onix21Field> template = TemplateAdministrator.parseTemplate(comboBox_template.Text) ?? new List<Onix21Field>();
            try
            {
                // No resolver, so the DTD that a DOCTYPE names is not fetched.
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                // Load runs before the grid is cleared, so a file that fails to parse leaves the
                // old rows in place. onixFileName is already set, so a later change of template
                // loads the same file again.
                document.Load(onixFileName);

                dataGridView.Rows.Clear();
                dataGridView.Columns.Clear();
                // The exports skip these two columns.
                dataGridView.Columns.Add("Nr", "Nr.");
                dataGridView.Columns.Add("RecordReference", "RecordReference");
                for (int i = 0; i < template.Count; i++)
                    dataGridView.Columns.Add("", template[i].label);

                XmlNodeList products = document.GetElementsByTagName("Product");
                for (int row = 0; row < products.Count; row++)
                {
                    XmlElement product = (XmlElement)products[row];
                    object[] cells = new object[template.Count + 2];
                    cells[0] = row + 1;
                    cells[1] = fieldValues(product, "RecordReference", "");
                    // The row is as high as the cell with the most values, one line each.
                    int lines = 1;
                    for (int i = 0; i < template.Count; i++)
                    {
                        cells[i + 2] = fieldValues(product, template[i].field, template[i].composite);
                        // fieldValues joins values with Environment.NewLine, which ends in '\n',
                        // so the split counts values: "9783161484100\r\n3161484100" gives 2, and
                        // an empty cell still counts as 1.
                        lines = Math.Max(lines, cells[i + 2].ToString().Split('\n').Length);
                    }
                    // Rows.Add returns the new row's index, and a row with two lines gets twice
                    // RowTemplate.Height.
                    dataGridView.Rows[dataGridView.Rows.Add(cells)].Height = lines * dataGridView.RowTemplate.Height;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ein Fehler ist aufgetreten: " + ex.Message);
            }
        }

        //============================================================================
        // fieldValues()
        //============================================================================
        /// <summary>
        /// The inner text of every element named field inside the product whose parent is named
        /// composite (with no composite: the product's own child elements), in document order,
        /// one per line.
        /// </summary>
        private static string fieldValues(XmlElement product, string field, string composite)
        {
            List<string> values = new List<string>();
            foreach (XmlElement element in product.GetElementsByTagName(field))
            {
                // Without a composite, only direct children of the product count. With one, any
                // element of that name counts at any depth if its parent has the composite's name.
                // For example, ProductIDType inside ProductIdentifier gives one value per
                // identifier, such as 15 and 02. composite must not be null.
                if (composite.Equals("") ? element.ParentNode == product : element.ParentNode.Name.Equals(composite))
                    values.Add(element.InnerText);
            }
            return string.Join(Environment.NewLine, values);
        }

        private void comboBox_template_SelectedIndexChanged(object sender, EventArgs e)
        {
            evaluateOnixFile();
        }

        private void toolStripMenuItem_openOnixFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "ONIX Datei|*.xml|Alle Dateien|*.*";
            openFileDialog.Title = "ONIX Datei öffnen";

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                onixFileName = openFileDialog.FileName;
                evaluateOnixFile();
            }
        }

        private void toolStripMenuItem_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void toolStripMenuItem_exportToCSV_Click(object sender, EventArgs e)
        {
            new OutputToCSVDialog(this).ShowDialog();
        }

        private void toolStripMenuItem_exportToExcel_Click(object sender, EventArgs e)
        {
            new OutputToExcelDialog(this).ShowDialog();
        }

        private void toolStripMenuItem_templateCreator_Click(object sender, EventArgs e)
        {
            new TemplateCreator().ShowDialog();
            // Reloading after the modal window closes shows new templates, sets the selection back
            // to the first one and evaluates the open file again.
            updateTemplateList();
        }

        private void toolStripMenuItem_templateAdministrator_Click(object sender, EventArgs e)
        {
            new TemplateAdministrator().ShowDialog();
            updateTemplateList();
        }

        //============================================================================
        // Dispose()
        //============================================================================
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
