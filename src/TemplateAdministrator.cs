/*
 * Edits export templates, which are text files in the Templates folder under the startup path.
 * Each template lists field blocks chosen from the master list in bin\Feldliste.txt. The
 * constructor parses that master list into fieldList and the field-list tree, fills the template
 * list and selects its first entry, which loads that template into the used-fields tree. In both
 * trees a field is a top-level node whose three children hold composite, label and code list in
 * that order. Adding, saving and parsing all depend on that order.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;
using System;

namespace BrilaVex
{
    public class TemplateAdministrator : Form
    {
        private System.Windows.Forms.Button button_fieldDown;
        private System.Windows.Forms.Button button_fieldUp;
        private System.Windows.Forms.TreeView treeView_usedFields;
        private System.Windows.Forms.TextBox textBox_search;
        private System.Windows.Forms.Button button_delete;
        private System.Windows.Forms.GroupBox groupBox_fieldList;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.TreeView treeView_fieldList;
        private System.Windows.Forms.GroupBox groupBox_usedFields;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.GroupBox groupBox_templates;
        private System.Windows.Forms.ListBox listBox_templateList;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_exit;
        /// <summary>
        /// Master list filled once by the constructor; the search handler only reads it, so
        /// clearing the search box restores the full tree.
        /// </summary>
        private List<Onix21Field> fieldList = new List<Onix21Field>();
        private System.ComponentModel.IContainer components = null;
        
        public TemplateAdministrator()
        {
            this.InitializeComponent();

            this.fieldList = this.parseFieldList();
            for (int i = 0; i < this.fieldList.Count; i++)
            {
                // Children go in as composite, label, code list; button_add_Click and
                // button_save_Click read them back by index 0, 1 and 2.
                TreeNode[] subnodes = new TreeNode[]
                {
                    new TreeNode(this.fieldList[i].composite),
                    new TreeNode(this.fieldList[i].label),
                    new TreeNode(this.fieldList[i].codeList)
                };

                TreeNode myNode = new TreeNode(this.fieldList[i].field, subnodes);

                this.treeView_fieldList.Nodes.Add(myNode);
            }
            this.updateTemplateList();

            // Setting index 0 fires SelectedIndexChanged, which loads that template into the left
            // tree. An empty Templates folder leaves nothing to select.
            if (this.listBox_templateList.Items.Count > 0)
                this.listBox_templateList.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Lines are trimmed; outside a block, lines starting with '#' and blank lines are skipped,
        /// and each [Element]...[EndElement] block becomes one Onix21Field. A key is matched by
        /// line prefix, and its value is the trimmed text after the first '=', so "Label = Titel"
        /// gives "Titel". A missing key stays empty, and a repeated key keeps its last value.
        /// </summary>
        private List<Onix21Field> parseFieldList()
        {
            List<Onix21Field> fieldList = new List<Onix21Field>();

            StreamReader reader = new StreamReader(Application.StartupPath + @"\bin\Feldliste.txt");
            while (!reader.EndOfStream)
            {
                string zeile = reader.ReadLine().Trim();

                if (zeile.StartsWith("#"))
                    continue;

                if (zeile.Equals(""))
                    continue;

                if (zeile.Equals("[Element]"))
                {
                    string field = "";
                    string label = "";
                    string composite = "";
                    string codeList = "";

                    // The [EndElement] line is read inside the loop but matches no key. A key line
                    // without '=' takes the whole line as its value, since IndexOf returns -1 and
                    // the substring starts at 0.
                    while (!zeile.Equals("[EndElement]"))
                    {
                        zeile = reader.ReadLine().Trim();

                        // These checks are independent, unlike the else-if chain in parseTemplate,
                        // but none of the four prefixes starts another, so both behave the same.
                        if (zeile.StartsWith("Field"))
                            field = zeile.Substring(zeile.IndexOf('=') + 1).Trim();

                        if (zeile.StartsWith("Label"))
                            label = zeile.Substring(zeile.IndexOf('=') + 1).Trim();

                        if (zeile.StartsWith("Composite"))
                            composite = zeile.Substring(zeile.IndexOf('=') + 1).Trim();

                        if (zeile.StartsWith("Codelist"))
                            codeList = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
                    }

                    fieldList.Add(new Onix21Field(field, label, composite, codeList));
                }
            }
            reader.Close();

            return fieldList;
        }
        
        /// <summary>
        /// Appends ".txt" unless the name already ends with it in any case, so "Standard" opens
        /// Standard.txt. Returns null for a null or empty name or a missing file, and otherwise the
        /// fields in file order, possibly none.
        /// </summary>
        internal static List<Onix21Field> parseTemplate(string name)
        {
            List<Onix21Field> fieldList = new List<Onix21Field>();

            if (name == null)
                return null;
            if (name.Equals(""))
                return null;
            if (!name.EndsWith(".txt", StringComparison.CurrentCultureIgnoreCase))
                name += ".txt";
            if (!File.Exists(Application.StartupPath + @"\Templates\" + name))
                return null;
            
            StreamReader reader = new StreamReader(Application.StartupPath + @"\Templates\" + name);
            while (!reader.EndOfStream)
            {
                string zeile = reader.ReadLine().Trim();

                if (zeile.StartsWith("#"))
                    continue;

                if (zeile.Equals(""))
                    continue;

                if (zeile.Equals("[Element]"))
                {
                    string field = "";
                    string label = "";
                    string composite = "";
                    string codeList = "";

                    while (!zeile.Equals("[EndElement]"))
                    {
                        zeile = reader.ReadLine().Trim();

                        if (zeile.StartsWith("Field"))
                            field = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
                        else if (zeile.StartsWith("Composite"))
                            composite = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
                        else if (zeile.StartsWith("Label"))
                            label = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
                        else if (zeile.StartsWith("Codelist"))
                            codeList = zeile.Substring(zeile.IndexOf('=') + 1).Trim();
                    }

                    fieldList.Add(new Onix21Field(field, label, composite, codeList));
                }
            }
            reader.Close();
            reader.Dispose();

            return fieldList;
        }
        
        /// <summary>
        /// Replaces all items with the current file names, dropping any selection; the constructor
        /// reselects index 0 afterwards.
        /// </summary>
        private void updateTemplateList()
        {
            this.listBox_templateList.Items.Clear();
            this.listBox_templateList.Items.AddRange(templateNames());
        }

        /// <summary>
        /// Lists every file in Templates, whatever its extension, by its name without extension,
        /// sorted with the default string comparer; files that differ only in extension give
        /// duplicate names.
        /// </summary>
        internal static string[] templateNames()
        {
            string[] files = Directory.GetFiles(Application.StartupPath + "\\" + "Templates");
            for (int i = 0; i < files.Length; i++)
            {
                files[i] = Path.GetFileNameWithoutExtension(files[i]);
            }
            Array.Sort(files);
            return files;
        }

        /// <summary>
        /// Rebuilds the field-list tree on each text change. A field is kept when the search text
        /// occurs in any of its four properties, ignoring case under the current culture. An empty
        /// search text matches at position 0, so every field shows again.
        /// </summary>
        private void textBox_search_TextChanged(object sender, EventArgs e)
        {
            string search = this.textBox_search.Text;
            this.treeView_fieldList.Nodes.Clear();
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;

            for (int i = 0; i < this.fieldList.Count; i++)
            {
                if (ci.CompareInfo.IndexOf(this.fieldList[i].field, search, System.Globalization.CompareOptions.IgnoreCase) > -1 ||
                    ci.CompareInfo.IndexOf(this.fieldList[i].composite, search, System.Globalization.CompareOptions.IgnoreCase) > -1 ||
                    ci.CompareInfo.IndexOf(this.fieldList[i].label, search, System.Globalization.CompareOptions.IgnoreCase) > -1 ||
                    ci.CompareInfo.IndexOf(this.fieldList[i].codeList, search, System.Globalization.CompareOptions.IgnoreCase) > -1)
                {
                    TreeNode[] subnodes = new TreeNode[]
                    {
                        new TreeNode(this.fieldList[i].composite),
                        new TreeNode(this.fieldList[i].label),
                        new TreeNode(this.fieldList[i].codeList)
                    };

                    TreeNode myNode = new TreeNode(this.fieldList[i].field, subnodes);

                    this.treeView_fieldList.Nodes.Add(myNode);
                }
            }
        }

        /// <summary>
        /// The tree is cleared before the null check, so a template whose file has vanished shows
        /// as empty instead of keeping the previous fields.
        /// </summary>
        private void listBox_templateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.listBox_templateList.SelectedItem == null)
                return;

            string selectedTemplate = this.listBox_templateList.SelectedItem.ToString();

            List<Onix21Field> fieldList = parseTemplate(selectedTemplate);

            this.treeView_usedFields.Nodes.Clear();

            if (fieldList == null)
                return;
            
            for (int i = 0; i < fieldList.Count; i++)
            {
                TreeNode[] subnodes = new TreeNode[]
                    {
                        new TreeNode(fieldList[i].composite),
                        new TreeNode(fieldList[i].label),
                        new TreeNode(fieldList[i].codeList)
                    };

                TreeNode myNode = new TreeNode(fieldList[i].field, subnodes);

                this.treeView_usedFields.Nodes.Add(myNode);
            }
        }

        /// <summary>
        /// A selected child first passes the selection to its parent, so the whole field moves.
        /// Example: with A, B, C and C selected, C leaves index 2 and is inserted at 1, giving A,
        /// C, B; the first node stays put.
        /// </summary>
        private void button_fieldUp_Click(object sender, EventArgs e)
        {
            if (this.treeView_usedFields.SelectedNode == null)
                return;
            if (this.treeView_usedFields.SelectedNode.Parent != null)
                this.treeView_usedFields.SelectedNode = this.treeView_usedFields.SelectedNode.Parent;

            try
            {
                int i = this.treeView_usedFields.Nodes.IndexOf(this.treeView_usedFields.SelectedNode);
                TreeNode selectedNode = this.treeView_usedFields.SelectedNode;
                if (i > 0)
                {
                    this.treeView_usedFields.Nodes.RemoveAt(i);
                    this.treeView_usedFields.Nodes.Insert(i - 1, selectedNode);
                    this.treeView_usedFields.SelectedNode = this.treeView_usedFields.Nodes[i - 1];
                }
                this.treeView_usedFields.Focus();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Example: with A, B, C and A selected, A goes from index 0 to 1, giving B, A, C; the last
        /// node stays put.
        /// </summary>
        private void button_fieldDown_Click(object sender, EventArgs e)
        {
            if (this.treeView_usedFields.SelectedNode == null)
                return;
            if (this.treeView_usedFields.SelectedNode.Parent != null)
                this.treeView_usedFields.SelectedNode = this.treeView_usedFields.SelectedNode.Parent;

            try
            {
                int i = this.treeView_usedFields.Nodes.IndexOf(this.treeView_usedFields.SelectedNode);
                TreeNode selectedNode = this.treeView_usedFields.SelectedNode;
                if (i < (this.treeView_usedFields.Nodes.Count - 1))
                {
                    this.treeView_usedFields.Nodes.RemoveAt(i);
                    this.treeView_usedFields.Nodes.Insert(i + 1, selectedNode);
                    this.treeView_usedFields.SelectedNode = this.treeView_usedFields.Nodes[i + 1];
                }
                this.treeView_usedFields.Focus();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Removes the selected field with its three children; a selected child is first replaced
        /// by its parent.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (this.treeView_usedFields.SelectedNode == null)
                return;
            if (this.treeView_usedFields.SelectedNode.Parent != null)
                this.treeView_usedFields.SelectedNode = this.treeView_usedFields.SelectedNode.Parent;

            try
            {
                this.treeView_usedFields.Nodes.Remove(this.treeView_usedFields.SelectedNode);
            }
            catch (Exception)
            {
                return;
            }
            this.treeView_usedFields.Focus();
        }

        /// <summary>
        /// Appends a copy of the selected master field, or of a selected child's parent. Fresh
        /// nodes are built because a TreeNode can belong to only one tree. The same field may be
        /// added repeatedly.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            if (this.treeView_fieldList.SelectedNode == null)
                return;
            if (this.treeView_fieldList.SelectedNode.Parent != null)
                this.treeView_fieldList.SelectedNode = this.treeView_fieldList.SelectedNode.Parent;

            // Indexes 0 to 2 rely on every master node carrying the three children built by the
            // constructor or the search handler.
            TreeNode[] subnodes = new TreeNode[]
                {
                    new TreeNode(this.treeView_fieldList.SelectedNode.Nodes[0].Text),
                    new TreeNode(this.treeView_fieldList.SelectedNode.Nodes[1].Text),
                    new TreeNode(this.treeView_fieldList.SelectedNode.Nodes[2].Text)
                };
            TreeNode myNode = new TreeNode(this.treeView_fieldList.SelectedNode.Text, subnodes);

            this.treeView_usedFields.Nodes.Add(myNode);
            this.treeView_fieldList.Focus();
        }

        /// <summary>
        /// After an OK/Cancel prompt, each file whose extension-less name equals the selected
        /// string triggers deletion of &lt;name&gt;.txt. A failed delete shows a message, and the
        /// loop goes on. The list is then rebuilt from the folder.
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {
            if (this.listBox_templateList.SelectedItem == null)
                return;

            if(MessageBox.Show("Möchten Sie das selektierte Template endgültig löschen?","Template löschen",MessageBoxButtons.OKCancel)==DialogResult.Cancel)
                return;

            try
            {
                string[] files = Directory.GetFiles(Application.StartupPath + "\\Templates");
                for (int i = 0; i < files.Length; i++)
                {
                    if (this.listBox_templateList.SelectedItem.Equals(Path.GetFileNameWithoutExtension(files[i])))
                    {
                        try
                        {
                            File.Delete(Application.StartupPath + "\\Templates\\" + this.listBox_templateList.SelectedItem +".txt");
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Das Template konnte nicht gelöscht werden!", "Fehler");
                        }
                    }
                }
                updateTemplateList();
            }
            catch (Exception ex)
            {
                return;
            }
            this.treeView_fieldList.Focus();
        }

        /// <summary>
        /// Overwrites the selected template's .txt file with the used-fields tree in its current
        /// order, so reordering and removal reach disk only here. Each field becomes a block that
        /// parseTemplate reads back, followed by a blank line. Without a selection, nothing is
        /// written.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            if (this.listBox_templateList.SelectedItem == null)
                return;

            try
            {
                // Both trees allow label editing, so edited node texts are what gets written.
                StreamWriter writer = new StreamWriter(Application.StartupPath + "\\Templates\\" + this.listBox_templateList.SelectedItem + ".txt");

                for (int i = 0; i < this.treeView_usedFields.GetNodeCount(false); i++)
                {
                    writer.WriteLine("[Element]");
                    writer.WriteLine("Field=" + this.treeView_usedFields.Nodes[i].Text);
                    writer.WriteLine("Composite=" + this.treeView_usedFields.Nodes[i].Nodes[0].Text);
                    writer.WriteLine("Label=" + this.treeView_usedFields.Nodes[i].Nodes[1].Text);
                    writer.WriteLine("Codelist=" + this.treeView_usedFields.Nodes[i].Nodes[2].Text);
                    writer.WriteLine("[EndElement]");
                    writer.WriteLine("");
                }
                
                writer.Close();
                writer.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Das Template konnte nicht gespeichert werden!", "Fehler");
            }

        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the used-fields group on the left, the searchable field list in the middle and
        /// the template list with delete, save and close buttons on the right.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateAdministrator));
            this.button_fieldDown = new System.Windows.Forms.Button();
            this.button_fieldUp = new System.Windows.Forms.Button();
            this.treeView_usedFields = new System.Windows.Forms.TreeView();
            this.textBox_search = new System.Windows.Forms.TextBox();
            this.button_delete = new System.Windows.Forms.Button();
            this.groupBox_fieldList = new System.Windows.Forms.GroupBox();
            this.button_add = new System.Windows.Forms.Button();
            this.treeView_fieldList = new System.Windows.Forms.TreeView();
            this.groupBox_usedFields = new System.Windows.Forms.GroupBox();
            this.button_clear = new System.Windows.Forms.Button();
            this.groupBox_templates = new System.Windows.Forms.GroupBox();
            this.listBox_templateList = new System.Windows.Forms.ListBox();
            this.button_save = new System.Windows.Forms.Button();
            this.button_exit = new System.Windows.Forms.Button();
            this.groupBox_fieldList.SuspendLayout();
            this.groupBox_usedFields.SuspendLayout();
            this.groupBox_templates.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_fieldDown
            // 
            this.button_fieldDown.Image = ((System.Drawing.Image)(resources.GetObject("button_fieldDown.Image")));
            this.button_fieldDown.Location = new System.Drawing.Point(212, 48);
            this.button_fieldDown.Name = "button_fieldDown";
            this.button_fieldDown.Size = new System.Drawing.Size(24, 23);
            this.button_fieldDown.TabIndex = 9;
            this.button_fieldDown.UseVisualStyleBackColor = true;
            this.button_fieldDown.Click += new System.EventHandler(this.button_fieldDown_Click);
            // 
            // button_fieldUp
            // 
            this.button_fieldUp.Image = ((System.Drawing.Image)(resources.GetObject("button_fieldUp.Image")));
            this.button_fieldUp.Location = new System.Drawing.Point(212, 19);
            this.button_fieldUp.Name = "button_fieldUp";
            this.button_fieldUp.Size = new System.Drawing.Size(24, 23);
            this.button_fieldUp.TabIndex = 8;
            this.button_fieldUp.UseVisualStyleBackColor = true;
            this.button_fieldUp.Click += new System.EventHandler(this.button_fieldUp_Click);
            // 
            // treeView_usedFields
            // 
            this.treeView_usedFields.LabelEdit = true;
            this.treeView_usedFields.Location = new System.Drawing.Point(6, 19);
            this.treeView_usedFields.Name = "treeView_usedFields";
            this.treeView_usedFields.Size = new System.Drawing.Size(200, 265);
            this.treeView_usedFields.TabIndex = 7;
            // 
            // textBox_search
            // 
            this.textBox_search.Location = new System.Drawing.Point(38, 19);
            this.textBox_search.Name = "textBox_search";
            this.textBox_search.Size = new System.Drawing.Size(200, 20);
            this.textBox_search.TabIndex = 8;
            this.textBox_search.TextChanged += new System.EventHandler(this.textBox_search_TextChanged);
            // 
            // button_delete
            // 
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Image = ((System.Drawing.Image)(resources.GetObject("button_delete.Image")));
            this.button_delete.Location = new System.Drawing.Point(212, 77);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(24, 23);
            this.button_delete.TabIndex = 10;
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // groupBox_fieldList
            // 
            this.groupBox_fieldList.Controls.Add(this.button_add);
            this.groupBox_fieldList.Controls.Add(this.textBox_search);
            this.groupBox_fieldList.Controls.Add(this.treeView_fieldList);
            this.groupBox_fieldList.Location = new System.Drawing.Point(257, 4);
            this.groupBox_fieldList.Name = "groupBox_fieldList";
            this.groupBox_fieldList.Size = new System.Drawing.Size(244, 290);
            this.groupBox_fieldList.TabIndex = 17;
            this.groupBox_fieldList.TabStop = false;
            this.groupBox_fieldList.Text = "Feldliste";
            // 
            // button_add
            // 
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Image = ((System.Drawing.Image)(resources.GetObject("button_add.Image")));
            this.button_add.Location = new System.Drawing.Point(6, 48);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(24, 23);
            this.button_add.TabIndex = 11;
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // treeView_fieldList
            // 
            this.treeView_fieldList.LabelEdit = true;
            this.treeView_fieldList.Location = new System.Drawing.Point(38, 48);
            this.treeView_fieldList.Name = "treeView_fieldList";
            this.treeView_fieldList.Size = new System.Drawing.Size(200, 236);
            this.treeView_fieldList.TabIndex = 7;
            // 
            // groupBox_usedFields
            // 
            this.groupBox_usedFields.Controls.Add(this.button_fieldDown);
            this.groupBox_usedFields.Controls.Add(this.button_fieldUp);
            this.groupBox_usedFields.Controls.Add(this.treeView_usedFields);
            this.groupBox_usedFields.Controls.Add(this.button_delete);
            this.groupBox_usedFields.Location = new System.Drawing.Point(7, 4);
            this.groupBox_usedFields.Name = "groupBox_usedFields";
            this.groupBox_usedFields.Size = new System.Drawing.Size(244, 290);
            this.groupBox_usedFields.TabIndex = 16;
            this.groupBox_usedFields.TabStop = false;
            this.groupBox_usedFields.Text = "Verwendete Felder";
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(9, 230);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(75, 23);
            this.button_clear.TabIndex = 17;
            this.button_clear.Text = "Löschen";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // groupBox_templates
            // 
            this.groupBox_templates.Controls.Add(this.button_exit);
            this.groupBox_templates.Controls.Add(this.listBox_templateList);
            this.groupBox_templates.Controls.Add(this.button_clear);
            this.groupBox_templates.Controls.Add(this.button_save);
            this.groupBox_templates.Location = new System.Drawing.Point(507, 4);
            this.groupBox_templates.Name = "groupBox_templates";
            this.groupBox_templates.Size = new System.Drawing.Size(171, 290);
            this.groupBox_templates.TabIndex = 15;
            this.groupBox_templates.TabStop = false;
            this.groupBox_templates.Text = "Templates";
            // 
            // listBox_templateList
            // 
            this.listBox_templateList.FormattingEnabled = true;
            this.listBox_templateList.Location = new System.Drawing.Point(9, 22);
            this.listBox_templateList.Name = "listBox_templateList";
            this.listBox_templateList.Size = new System.Drawing.Size(156, 199);
            this.listBox_templateList.TabIndex = 20;
            this.listBox_templateList.SelectedIndexChanged += new System.EventHandler(this.listBox_templateList_SelectedIndexChanged);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(90, 230);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 16;
            this.button_save.Text = "Speichern";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(90, 259);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 21;
            this.button_exit.Text = "Schließen";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // TemplateAdministrator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 298);
            this.Controls.Add(this.groupBox_fieldList);
            this.Controls.Add(this.groupBox_usedFields);
            this.Controls.Add(this.groupBox_templates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "TemplateAdministrator";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Templates verwalten";
            this.groupBox_fieldList.ResumeLayout(false);
            this.groupBox_fieldList.PerformLayout();
            this.groupBox_usedFields.ResumeLayout(false);
            this.groupBox_templates.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
