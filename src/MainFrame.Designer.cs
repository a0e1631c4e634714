namespace BrilaVex
{
    public partial class MainFrame : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_file = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_openOnixFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_export = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_exportToCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_exportToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_templates = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_templateCreator = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_templateAdministrator = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_template = new System.Windows.Forms.Panel();
            this.label_template = new System.Windows.Forms.Label();
            this.comboBox_template = new System.Windows.Forms.ComboBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.menuStrip.SuspendLayout();
            this.panel_template.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_file,
            this.toolStripMenuItem_export,
            this.toolStripMenuItem_templates});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // toolStripMenuItem_file
            // 
            this.toolStripMenuItem_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_openOnixFile,
            this.toolStripMenuItem_exit});
            this.toolStripMenuItem_file.Name = "toolStripMenuItem_file";
            this.toolStripMenuItem_file.Text = "Datei";
            // 
            // toolStripMenuItem_openOnixFile
            // 
            this.toolStripMenuItem_openOnixFile.Name = "toolStripMenuItem_openOnixFile";
            this.toolStripMenuItem_openOnixFile.Text = "ONIX Datei öffnen…";
            this.toolStripMenuItem_openOnixFile.Click += new System.EventHandler(this.toolStripMenuItem_openOnixFile_Click);
            // 
            // toolStripMenuItem_exit
            // 
            this.toolStripMenuItem_exit.Name = "toolStripMenuItem_exit";
            this.toolStripMenuItem_exit.Text = "Beenden";
            this.toolStripMenuItem_exit.Click += new System.EventHandler(this.toolStripMenuItem_exit_Click);
            // 
            // toolStripMenuItem_export
            // 
            this.toolStripMenuItem_export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_exportToCSV,
            this.toolStripMenuItem_exportToExcel});
            this.toolStripMenuItem_export.Name = "toolStripMenuItem_export";
            this.toolStripMenuItem_export.Text = "Export";
            // 
            // toolStripMenuItem_exportToCSV
            // 
            this.toolStripMenuItem_exportToCSV.Name = "toolStripMenuItem_exportToCSV";
            this.toolStripMenuItem_exportToCSV.Text = "CSV…";
            this.toolStripMenuItem_exportToCSV.Click += new System.EventHandler(this.toolStripMenuItem_exportToCSV_Click);
            // 
            // toolStripMenuItem_exportToExcel
            // 
            this.toolStripMenuItem_exportToExcel.Name = "toolStripMenuItem_exportToExcel";
            this.toolStripMenuItem_exportToExcel.Text = "Excel…";
            this.toolStripMenuItem_exportToExcel.Click += new System.EventHandler(this.toolStripMenuItem_exportToExcel_Click);
            // 
            // toolStripMenuItem_templates
            // 
            this.toolStripMenuItem_templates.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_templateCreator,
            this.toolStripMenuItem_templateAdministrator});
            this.toolStripMenuItem_templates.Name = "toolStripMenuItem_templates";
            this.toolStripMenuItem_templates.Text = "Templates";
            // 
            // toolStripMenuItem_templateCreator
            // 
            this.toolStripMenuItem_templateCreator.Name = "toolStripMenuItem_templateCreator";
            this.toolStripMenuItem_templateCreator.Text = "Neues Template…";
            this.toolStripMenuItem_templateCreator.Click += new System.EventHandler(this.toolStripMenuItem_templateCreator_Click);
            // 
            // toolStripMenuItem_templateAdministrator
            // 
            this.toolStripMenuItem_templateAdministrator.Name = "toolStripMenuItem_templateAdministrator";
            this.toolStripMenuItem_templateAdministrator.Text = "Templates verwalten…";
            this.toolStripMenuItem_templateAdministrator.Click += new System.EventHandler(this.toolStripMenuItem_templateAdministrator_Click);
            // 
            // panel_template
            // 
            this.panel_template.Controls.Add(this.label_template);
            this.panel_template.Controls.Add(this.comboBox_template);
            this.panel_template.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_template.Location = new System.Drawing.Point(0, 24);
            this.panel_template.Name = "panel_template";
            this.panel_template.Size = new System.Drawing.Size(784, 33);
            this.panel_template.TabIndex = 1;
            // 
            // label_template
            // 
            this.label_template.AutoSize = true;
            this.label_template.Location = new System.Drawing.Point(12, 9);
            this.label_template.Name = "label_template";
            this.label_template.Size = new System.Drawing.Size(54, 13);
            this.label_template.TabIndex = 0;
            this.label_template.Text = "Template:";
            // 
            // comboBox_template
            // 
            this.comboBox_template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_template.Location = new System.Drawing.Point(72, 6);
            this.comboBox_template.Name = "comboBox_template";
            this.comboBox_template.Size = new System.Drawing.Size(200, 21);
            this.comboBox_template.TabIndex = 1;
            this.comboBox_template.SelectedIndexChanged += new System.EventHandler(this.comboBox_template_SelectedIndexChanged);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 57);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.Size = new System.Drawing.Size(784, 482);
            this.dataGridView.TabIndex = 2;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar});
            this.statusStrip.Location = new System.Drawing.Point(0, 539);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(784, 22);
            this.statusStrip.TabIndex = 3;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(200, 16);
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel_template);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainFrame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Onix Auswerter";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel_template.ResumeLayout(false);
            this.panel_template.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_file;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_openOnixFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_exit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_export;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_exportToCSV;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_exportToExcel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_templates;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_templateCreator;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_templateAdministrator;
        private System.Windows.Forms.Panel panel_template;
        private System.Windows.Forms.Label label_template;
        private System.Windows.Forms.ComboBox comboBox_template;
        internal System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.StatusStrip statusStrip;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar;
    }
}
