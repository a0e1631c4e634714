/*
 * Exports the main window's grid to a new Excel workbook through COM interop and saves it as an
 * .xls file. Each grid row is read from its third column on, and each cell is split into its
 * lines. The lines are written down or across the sheet, as the radio buttons choose, while the
 * main window's progress bar advances one step per row. Afterwards Excel is shown or closed, the
 * COM references are released and the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;


namespace BrilaVex
{
	public partial class OutputToExcelDialog : System.Windows.Forms.Form
	{
        /// <summary>
        /// Owner window that supplies the grid to export and the tool strip progress bar that shows
        /// export progress.
        /// </summary>
        private MainFrame mainFrame;
        private System.Windows.Forms.Button button_exportToExcel;
        private System.Windows.Forms.RadioButton radioButton_alignmentHorizontal;
        private System.Windows.Forms.RadioButton radioButton_alignmentVertical;
        private System.Windows.Forms.Label label_alignment;
        private System.Windows.Forms.CheckBox checkBox_completionOpenExcelFile;
        private System.Windows.Forms.CheckBox checkBox_completionExitOnixAuswerter;
        private System.Windows.Forms.Label label_completion;
        private System.ComponentModel.IContainer components = null;

		public OutputToExcelDialog(MainFrame mainFrame)
		{
            this.InitializeComponent();
            this.mainFrame = mainFrame;
		}

        /// <summary>
        /// Releases the COM reference and forces a garbage collection in every case; a failed
        /// release is reported in a message box instead of being thrown.
        /// </summary>
        private void releaseObject(Object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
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
        // button_exportToExcel_Click()
        //============================================================================
        private void button_exportToExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel Datei|*.xls";
            saveFileDialog.Title = "Datei exportieren";
            saveFileDialog.OverwritePrompt = true;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                DataGridView dataGridView = mainFrame.dataGridView;
                mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                // Maximum equals the row count because Value rises by one per row below, reaching
                // Maximum after the last row.
                mainFrame.toolStripProgressBar.ProgressBar.Maximum = dataGridView.Rows.Count;

                try
                {
                    Excel.Application application = new Excel.Application();
                    Excel.Workbook workbook = application.Workbooks.Add();
                    Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];

                    // Horizontal: each field takes as many columns as it has values at most in
                    // any row, so that the fields stay aligned.
                    int[] widths = new int[dataGridView.Columns.Count];
                    // Grid columns 0 and 1 are skipped here and below. Example: a field holding
                    // two lines in one row and one line in another gets width 2.
                    for (int row = 0; row < dataGridView.Rows.Count; row++)
                        for (int column = 2; column < dataGridView.Columns.Count; column++)
                            widths[column] = Math.Max(widths[column], splitValues(dataGridView.Rows[row].Cells[column]).Length);

                    int sheetRow = 1;
                    for (int row = 0; row < dataGridView.Rows.Count; row++)
                    {
                        // Vertical: the next grid row starts below the record's tallest cell.
                        int height = 1;
                        int sheetColumn = 1;
                        for (int column = 2; column < dataGridView.Columns.Count; column++)
                        {
                            string[] values = splitValues(dataGridView.Rows[row].Cells[column]);
                            for (int i = 0; i < values.Length; i++)
                            {
                                // Excel cells are 1-based; vertical mode puts grid column c in
                                // sheet column c - 1, so grid column 2 lands in column 1, while
                                // horizontal mode fills cells to the right of sheetColumn.
                                if (radioButton_alignmentVertical.Checked)
                                    worksheet.Cells[sheetRow + i, column - 1] = values[i];
                                else
                                    worksheet.Cells[sheetRow, sheetColumn + i] = values[i];
                            }
                            height = Math.Max(height, values.Length);
                            // Advancing by the field's width instead of values.Length keeps every
                            // field at the same start column in every row. Example: widths 2 and 1
                            // put the first field in columns 1-2 and the second in column 3.
                            sheetColumn += widths[column];
                        }
                        // Example: cells with 3, 1 and 2 lines give height 3, so a record at row 1
                        // is followed by one at row 4; horizontal mode uses one sheet row per grid
                        // row.
                        sheetRow += radioButton_alignmentVertical.Checked ? height : 1;
                        mainFrame.toolStripProgressBar.ProgressBar.Value += 1;
                        mainFrame.toolStripProgressBar.ProgressBar.Update();
                    }
                    // Saving comes before the workbook is either shown or closed, so the file
                    // exists in both completion modes.
                    workbook.SaveAs(saveFileDialog.FileName);

                    // leave Excel open with the file when export is complete?
                    if (checkBox_completionOpenExcelFile.Checked == true)
                        application.Visible = true;
                    else
                    {
                        workbook.Close();
                        application.Quit();
                    }
                    // References are released in both modes, innermost first; with Excel left
                    // visible this drops only this program's handles, not the open window.
                    releaseObject(worksheet);
                    releaseObject(workbook);
                    releaseObject(application);

                    Close();

                    if (checkBox_completionExitOnixAuswerter.Checked == true)
                        mainFrame.Close();

                    mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                }
                catch (Exception ex)
                {
                    // A failure from Excel startup to saving shows its message and resets the
                    // progress bar, leaving the dialog open.
                    MessageBox.Show("Ein Fehler ist aufgetreten: " + ex.Message);
                    mainFrame.toolStripProgressBar.ProgressBar.Value = 0;
                }
            }
        }

        /// <summary>
        /// The values of one grid cell, one per line of its text.
        /// </summary>
        private static string[] splitValues(DataGridViewCell cell)
        {
            // Empty parts are kept, so a cell always yields at least one value, and an empty cell
            // yields a single empty string.
            return cell.Value.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
        }




		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows-Formular-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.button_exportToExcel = new System.Windows.Forms.Button();
            this.radioButton_alignmentHorizontal = new System.Windows.Forms.RadioButton();
            this.radioButton_alignmentVertical = new System.Windows.Forms.RadioButton();
            this.label_alignment = new System.Windows.Forms.Label();
            this.checkBox_completionOpenExcelFile = new System.Windows.Forms.CheckBox();
            this.checkBox_completionExitOnixAuswerter = new System.Windows.Forms.CheckBox();
            this.label_completion = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_exportToExcel
            // 
            this.button_exportToExcel.Location = new System.Drawing.Point(58, 192);
            this.button_exportToExcel.Name = "button_exportToExcel";
            this.button_exportToExcel.Size = new System.Drawing.Size(75, 23);
            this.button_exportToExcel.TabIndex = 0;
            this.button_exportToExcel.Text = "Exportieren";
            this.button_exportToExcel.UseVisualStyleBackColor = true;
            this.button_exportToExcel.Click += new System.EventHandler(this.button_exportToExcel_Click);
            // 
            // radioButton_alignmentHorizontal
            // 
            this.radioButton_alignmentHorizontal.AutoSize = true;
            this.radioButton_alignmentHorizontal.Location = new System.Drawing.Point(12, 57);
            this.radioButton_alignmentHorizontal.Name = "radioButton_alignmentHorizontal";
            this.radioButton_alignmentHorizontal.Size = new System.Drawing.Size(130, 17);
            this.radioButton_alignmentHorizontal.TabIndex = 1;
            this.radioButton_alignmentHorizontal.Text = "Horizonale Anordnung";
            this.radioButton_alignmentHorizontal.UseVisualStyleBackColor = true;
            // 
            // radioButton_alignmentVertical
            // 
            this.radioButton_alignmentVertical.AutoSize = true;
            this.radioButton_alignmentVertical.Checked = true;
            this.radioButton_alignmentVertical.Location = new System.Drawing.Point(12, 34);
            this.radioButton_alignmentVertical.Name = "radioButton_alignmentVertical";
            this.radioButton_alignmentVertical.Size = new System.Drawing.Size(121, 17);
            this.radioButton_alignmentVertical.TabIndex = 2;
            this.radioButton_alignmentVertical.TabStop = true;
            this.radioButton_alignmentVertical.Text = "Vertikale Anordnung";
            this.radioButton_alignmentVertical.UseVisualStyleBackColor = true;
            // 
            // label_alignment
            // 
            this.label_alignment.AutoSize = true;
            this.label_alignment.Location = new System.Drawing.Point(9, 9);
            this.label_alignment.Name = "label_alignment";
            this.label_alignment.Size = new System.Drawing.Size(170, 13);
            this.label_alignment.TabIndex = 3;
            this.label_alignment.Text = "Mehrere Werte pro Feld anordnen:";
            // 
            // checkBox_completionOpenExcelFile
            // 
            this.checkBox_completionOpenExcelFile.AutoSize = true;
            this.checkBox_completionOpenExcelFile.Checked = true;
            this.checkBox_completionOpenExcelFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_completionOpenExcelFile.Location = new System.Drawing.Point(12, 147);
            this.checkBox_completionOpenExcelFile.Name = "checkBox_completionOpenExcelFile";
            this.checkBox_completionOpenExcelFile.Size = new System.Drawing.Size(113, 17);
            this.checkBox_completionOpenExcelFile.TabIndex = 4;
            this.checkBox_completionOpenExcelFile.Text = "Excel Datei öffnen";
            this.checkBox_completionOpenExcelFile.UseVisualStyleBackColor = true;
            // 
            // checkBox_completionExitOnixAuswerter
            // 
            this.checkBox_completionExitOnixAuswerter.AutoSize = true;
            this.checkBox_completionExitOnixAuswerter.Location = new System.Drawing.Point(12, 124);
            this.checkBox_completionExitOnixAuswerter.Name = "checkBox_completionExitOnixAuswerter";
            this.checkBox_completionExitOnixAuswerter.Size = new System.Drawing.Size(145, 17);
            this.checkBox_completionExitOnixAuswerter.TabIndex = 5;
            this.checkBox_completionExitOnixAuswerter.Text = "Onix Auswerter schließen";
            this.checkBox_completionExitOnixAuswerter.UseVisualStyleBackColor = true;
            // 
            // label_completion
            // 
            this.label_completion.AutoSize = true;
            this.label_completion.Location = new System.Drawing.Point(9, 98);
            this.label_completion.Name = "label_completion";
            this.label_completion.Size = new System.Drawing.Size(87, 13);
            this.label_completion.TabIndex = 6;
            this.label_completion.Text = "Nach Abschluss:";
            // 
            // OutputToExcelDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 226);
            this.Controls.Add(this.label_completion);
            this.Controls.Add(this.checkBox_completionExitOnixAuswerter);
            this.Controls.Add(this.checkBox_completionOpenExcelFile);
            this.Controls.Add(this.label_alignment);
            this.Controls.Add(this.radioButton_alignmentVertical);
            this.Controls.Add(this.radioButton_alignmentHorizontal);
            this.Controls.Add(this.button_exportToExcel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OutputToExcelDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel Export";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
