namespace BrilaVex
{
    public partial class OutputToCSVDialog : System.Windows.Forms.Form
    {
        private MainFrame mainFrame;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_completion = new System.Windows.Forms.Label();
            this.checkBox_completionExitOnixAuswerter = new System.Windows.Forms.CheckBox();
            this.checkBox_completionOpenCSVFile = new System.Windows.Forms.CheckBox();
            this.label_fieldSeparator = new System.Windows.Forms.Label();
            this.button_exportToCSV = new System.Windows.Forms.Button();
            this.label_multipleValuesPerFieldSeparator = new System.Windows.Forms.Label();
            this.textBox_fieldSeparator = new System.Windows.Forms.TextBox();
            this.textBox_multipleValuesPerFieldSeparator = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label_completion
            // 
            this.label_completion.AutoSize = true;
            this.label_completion.Location = new System.Drawing.Point(12, 107);
            this.label_completion.Name = "label_completion";
            this.label_completion.Size = new System.Drawing.Size(87, 13);
            this.label_completion.TabIndex = 13;
            this.label_completion.Text = "Nach Abschluss:";
            // 
            // checkBox_completionExitOnixAuswerter
            // 
            this.checkBox_completionExitOnixAuswerter.AutoSize = true;
            this.checkBox_completionExitOnixAuswerter.Location = new System.Drawing.Point(15, 133);
            this.checkBox_completionExitOnixAuswerter.Name = "checkBox_completionExitOnixAuswerter";
            this.checkBox_completionExitOnixAuswerter.Size = new System.Drawing.Size(145, 17);
            this.checkBox_completionExitOnixAuswerter.TabIndex = 12;
            this.checkBox_completionExitOnixAuswerter.Text = "Onix Auswerter schließen";
            this.checkBox_completionExitOnixAuswerter.UseVisualStyleBackColor = true;
            // 
            // checkBox_completionOpenCSVFile
            // 
            this.checkBox_completionOpenCSVFile.AutoSize = true;
            this.checkBox_completionOpenCSVFile.Location = new System.Drawing.Point(15, 156);
            this.checkBox_completionOpenCSVFile.Name = "checkBox_completionOpenCSVFile";
            this.checkBox_completionOpenCSVFile.Size = new System.Drawing.Size(108, 17);
            this.checkBox_completionOpenCSVFile.TabIndex = 11;
            this.checkBox_completionOpenCSVFile.Text = "CSV Datei öffnen";
            this.checkBox_completionOpenCSVFile.UseVisualStyleBackColor = true;
            // 
            // label_fieldSeparator
            // 
            this.label_fieldSeparator.AutoSize = true;
            this.label_fieldSeparator.Location = new System.Drawing.Point(12, 9);
            this.label_fieldSeparator.Name = "label_fieldSeparator";
            this.label_fieldSeparator.Size = new System.Drawing.Size(94, 13);
            this.label_fieldSeparator.TabIndex = 10;
            this.label_fieldSeparator.Text = "Felder trennen mit:";
            // 
            // button_exportToCSV
            // 
            this.button_exportToCSV.Location = new System.Drawing.Point(61, 191);
            this.button_exportToCSV.Name = "button_exportToCSV";
            this.button_exportToCSV.Size = new System.Drawing.Size(75, 23);
            this.button_exportToCSV.TabIndex = 7;
            this.button_exportToCSV.Text = "Exportieren";
            this.button_exportToCSV.UseVisualStyleBackColor = true;
            this.button_exportToCSV.Click += new System.EventHandler(this.button_exportToCSV_Click);
            // 
            // label_multipleValuesPerFieldSeparator
            // 
            this.label_multipleValuesPerFieldSeparator.AutoSize = true;
            this.label_multipleValuesPerFieldSeparator.Location = new System.Drawing.Point(12, 59);
            this.label_multipleValuesPerFieldSeparator.Name = "label_multipleValuesPerFieldSeparator";
            this.label_multipleValuesPerFieldSeparator.Size = new System.Drawing.Size(177, 13);
            this.label_multipleValuesPerFieldSeparator.TabIndex = 14;
            this.label_multipleValuesPerFieldSeparator.Text = "Mehrere Werte pro Feld trennen mit:";
            // 
            // textBox_fieldSeparator
            // 
            this.textBox_fieldSeparator.Location = new System.Drawing.Point(15, 26);
            this.textBox_fieldSeparator.Name = "textBox_fieldSeparator";
            this.textBox_fieldSeparator.Size = new System.Drawing.Size(167, 20);
            this.textBox_fieldSeparator.TabIndex = 15;
            this.textBox_fieldSeparator.Text = "#";
            // 
            // textBox_multipleValuesPerFieldSeparator
            // 
            this.textBox_multipleValuesPerFieldSeparator.Location = new System.Drawing.Point(15, 75);
            this.textBox_multipleValuesPerFieldSeparator.Name = "textBox_multipleValuesPerFieldSeparator";
            this.textBox_multipleValuesPerFieldSeparator.Size = new System.Drawing.Size(167, 20);
            this.textBox_multipleValuesPerFieldSeparator.TabIndex = 16;
            this.textBox_multipleValuesPerFieldSeparator.Text = "|";
            // 
            // OutputToCSVDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(194, 226);
            this.Controls.Add(this.textBox_multipleValuesPerFieldSeparator);
            this.Controls.Add(this.textBox_fieldSeparator);
            this.Controls.Add(this.label_multipleValuesPerFieldSeparator);
            this.Controls.Add(this.label_completion);
            this.Controls.Add(this.checkBox_completionExitOnixAuswerter);
            this.Controls.Add(this.checkBox_completionOpenCSVFile);
            this.Controls.Add(this.label_fieldSeparator);
            this.Controls.Add(this.button_exportToCSV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OutputToCSVDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CSV Export";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_completion;
        private System.Windows.Forms.CheckBox checkBox_completionExitOnixAuswerter;
        private System.Windows.Forms.CheckBox checkBox_completionOpenCSVFile;
        private System.Windows.Forms.Label label_fieldSeparator;
        private System.Windows.Forms.Button button_exportToCSV;
        private System.Windows.Forms.Label label_multipleValuesPerFieldSeparator;
        private System.Windows.Forms.TextBox textBox_fieldSeparator;
        private System.Windows.Forms.TextBox textBox_multipleValuesPerFieldSeparator;
    }
}
