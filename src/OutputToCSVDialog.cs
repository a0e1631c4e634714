/*
 * Exports the main window's grid to a delimited text file. The export button asks for a path,
 * writes each grid row from the third column on using the separators typed into the dialog, and
 * advances the main window's progress bar once per row. Afterwards it can open the file and close
 * the main window, and on any error it shows the message and resets the bar. The handler reads the
 * grid and progress bar through mainFrame, so the constructor must have set it before a click.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BrilaVex
{
    public partial class OutputToCSVDialog : Form
    {
        private System.ComponentModel.IContainer components = null;

        public OutputToCSVDialog(MainFrame mainFrame)
        {
            InitializeComponent();
            // Set after InitializeComponent; the export handler dereferences this reference on
            // every click.
            this.mainFrame = mainFrame;
        }

        //============================================================================
        // releaseObject()
        //============================================================================
        private void releaseObject(object obj)
        {
            // GC.Collect in the finally block runs whether or not the release succeeds.
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                // Setting the parameter to null clears only this local copy, not the caller's
                // reference.
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Exception Occured while releasing Object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        //============================================================================
        // button_exportToCSV_Click()
        //============================================================================
        private void button_exportToCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV Datei|*.csv|Text Datei|*.txt";
            saveFileDialog.Title = "Datei exportieren";
            saveFileDialog.InitialDirectory = @"C:\";
            saveFileDialog.OverwritePrompt = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                // With one increment per row, a grid of 50 rows gives Maximum 50, and the bar is
                // full after the last row.
                mainFrame.toolStripProgressBar.ProgressBar.Maximum = mainFrame.dataGridView.Rows.Count;

                try
                {
                    // Write data in DataGridView to .csv file
                    using (StreamWriter outputFile = new StreamWriter(saveFileDialog.FileName, false))
                    {
                        for (int row = 0; row < mainFrame.dataGridView.Rows.Count; row++)
                        {
                            // The first two grid columns are skipped; with 5 columns, only columns
                            // 2, 3 and 4 are written.
                            for (int column = 2; column < mainFrame.dataGridView.Columns.Count; column++)
                            {
                                // A cell whose Value is null throws here, which ends the export
                                // through the catch below.
                                string currentField = mainFrame.dataGridView.Rows[row].Cells[column].Value.ToString();
                                // Keeps a multi-line cell on one record line: "A" newline "B" with
                                // "|" becomes "A|B".
                                currentField = currentField.Replace(Environment.NewLine, textBox_multipleValuesPerFieldSeparator.Text);

                                outputFile.Write(currentField);
                                // The separator goes only between fields: columns 2, 3, 4 with "#"
                                // give "x#y#z" with no trailing "#".
                                if (column != mainFrame.dataGridView.Rows[row].Cells.Count - 1)
                                    outputFile.Write(textBox_fieldSeparator.Text);
                            }
                            outputFile.WriteLine("");
                            mainFrame.toolStripProgressBar.ProgressBar.Value += 1;
                            mainFrame.toolStripProgressBar.ProgressBar.Update();
                        }
                    }
                    // Leaving the using block closes the writer, after a failed row too, and flushes
                    // it, so the file is complete before it is opened below.

                    // open csv file when export is complete?
                    if (checkBox_completionOpenCSVFile.Checked == true)
                        System.Diagnostics.Process.Start(saveFileDialog.FileName);
                    
                    // close dialogue box
                    Close();

                    // Closing the main window ends Application.Run in Main, so the program exits.
                    if (checkBox_completionExitOnixAuswerter.Checked == true)
                        mainFrame.Close();

                    mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                }
                catch (Exception ex)
                {
                    // Only the message is shown, and any rows already written stay in the file.
                    MessageBox.Show("Ein Fehler ist aufgetreten: " + ex.Message);
                    mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                }
            }
        }

        //============================================================================
        // Dispose()
        //============================================================================
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
