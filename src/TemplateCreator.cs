/*
 * Builds a Windows Forms dialog in which a user assembles a template from a list of field
 * definitions and saves it as a text file. The constructor reads the field list file into
 * Onix21Field objects and shows each one as a top-level tree node with three children in the order
 * composite, label, codelist. The search box rebuilds that tree from the stored list, and the add
 * button copies the selected entry into the used-fields tree, where it can be moved or deleted.
 * Saving writes the used-fields tree in tree order to the Templates folder, using the same
 * [Element] block layout the reader parses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BrilaVex
{
	public class TemplateCreator : Form
	{
		/// <summary>
		/// Holds the full parsed field list for the form's lifetime. The search handler rebuilds
		/// the visible tree from this list, so the list itself is never filtered.
		/// </summary>
		private List <Onix21Field> fieldList = new List <Onix21Field>();
		private GroupBox groupBox_save;
		private Label label_autor;
		private TextBox textBox_autor;
		private Label label_templatename;
		private TextBox textBox_templatename;
		private Button button_save;
		private GroupBox groupBox_usedFields;
		private Button button_fieldDown;
		private Button button_fieldUp;
		private TreeView treeView_usedFields;
		private Button button_delete;
		private Button button_clear;
		private GroupBox groupBox_fieldList;
		private TreeView treeView_fieldList;
		private Button button_add;
		private TextBox textBox_search;
		private Button button_exit;
		private IContainer components = null;
		
		/// <summary>
		/// InitializeComponent has to run first because the text box and tree view fields stay null
		/// until it creates them.
		/// </summary>
		public TemplateCreator ()
		{
			this.InitializeComponent ();
			// Defaults the author box to the Windows account name. The reset button restores the
			// same default.
			textBox_autor.Text = Environment.UserName;
			fieldList = this.parseFieldList ();
			for (int i=0;i<fieldList.Count;i++)
			{
				// The child order composite, label, codelist matters. The add and save handlers
				// read the children by index 0, 1 and 2, so a different order here would write
				// values under the wrong keys.
				TreeNode[] tne = new TreeNode[3];
				tne[0] = new TreeNode (fieldList[i].composite);
				tne[1] = new TreeNode (fieldList[i].label);
				tne[2] = new TreeNode (fieldList[i].codeList);
				TreeNode tn = new TreeNode (fieldList[i].field, tne);
				
				treeView_fieldList.Nodes.Add(tn);
			}
			
		}
		#region Feldliste einlesen
		
		/// <summary>
		/// Reads the field list file line by line after trimming each line. Lines starting with '#'
		/// are skipped outside a block, and so are blank lines. An "[Element]" line opens a block
		/// that runs until "[EndElement]". Any other line outside a block is ignored. Each block
		/// gives exactly one Onix21Field.
		/// </summary>
		private List <Onix21Field> parseFieldList()
		{
			List <Onix21Field> retList = new List <Onix21Field>();
			// The path is built from the application's startup folder, so the file is found the
			// same way whatever the current directory is.
			StreamReader sr = new StreamReader (Application.StartupPath+@"\bin\Feldliste.txt");
			while (!sr.EndOfStream)
			{
				string lineContent = sr.ReadLine().Trim();
				// Inside a block this '#' check does not apply. A commented line there is ignored
				// only because it does not start with any of the four keys.
				if (!lineContent.StartsWith("#"))
				{
					if (lineContent.Equals("")) continue;
					if (lineContent.Equals("[Element]"))
					{
						string field = "";
						string label = "";
						string composite = "";
						// Keys missing from a block keep these empty strings, so the resulting
						// field still has four non-null values.
						string codelist = "";
						// The end marker is tested after the body has run, so the "[EndElement]"
						// line itself is read and checked against the keys before the loop stops.
						// If a key appears twice, the later line wins.
						while (!lineContent.Equals("[EndElement]"))
						{
							lineContent = sr.ReadLine().Trim();
							// Keys match by prefix, so "FieldName=x" would also set field. The
							// value is everything after the first '=' with whitespace trimmed. For
							// "Label = Titel", Substring starts after '=' and gives " Titel",
							// which becomes "Titel". With no '=', IndexOf returns -1, the start
							// becomes 0 and the whole line is taken.
							if (lineContent.StartsWith("Field"))
							{
								field = (lineContent.Substring (lineContent.IndexOf("=")+1)).Trim();
							}
							if (lineContent.StartsWith("Label"))
							{
								label = (lineContent.Substring (lineContent.IndexOf("=")+1)).Trim();
							}
							if (lineContent.StartsWith("Composite"))
							{
								composite = (lineContent.Substring (lineContent.IndexOf("=")+1)).Trim();
							}
							if (lineContent.StartsWith("Codelist"))
							{
								codelist = (lineContent.Substring (lineContent.IndexOf("=")+1)).Trim();
							}
						}
						retList.Add (new Onix21Field (field, label, composite, codelist));
					}
				}
			}
			sr.Close();
			return retList;
		}
		#endregion
		
		/// <summary>
		/// Moves the selected entry one place up among the top-level nodes. If a child row is
		/// selected, the selection first jumps to its parent so the whole entry moves with its
		/// three children.
		/// </summary>
		void button_fieldUp_Click(object sender, EventArgs e)
		{
			if (treeView_usedFields.SelectedNode == null) return;
			if (treeView_usedFields.SelectedNode.Parent != null)
			{
				treeView_usedFields.SelectedNode = treeView_usedFields.SelectedNode.Parent;
			}
			
			try {
				// With entries A, B, C and B selected, position is 1. B is removed and inserted at
				// 0, giving B, A, C, and index 0 is selected again. At position 0 nothing moves.
				int position = treeView_usedFields.Nodes.IndexOf(treeView_usedFields.SelectedNode);
				TreeNode tn = treeView_usedFields.SelectedNode;
				if (position > 0)
				{
					treeView_usedFields.Nodes.RemoveAt(position);
					treeView_usedFields.Nodes.Insert(position-1, tn);
					treeView_usedFields.SelectedNode = treeView_usedFields.Nodes[position-1];
				}
				treeView_usedFields.Focus();
			} catch (Exception)
			{
			}
			
		}
		
		/// <summary>
		/// Mirror of the up handler. It moves the entry one place down and also lifts a child
		/// selection to its parent first.
		/// </summary>
		void button_fieldDown_Click(object sender, EventArgs e)
		{
			if (treeView_usedFields.SelectedNode == null) return;
			
			if (treeView_usedFields.SelectedNode.Parent != null)
			{
				treeView_usedFields.SelectedNode = treeView_usedFields.SelectedNode.Parent;
			}
			
			try {
				int position = treeView_usedFields.Nodes.IndexOf(treeView_usedFields.SelectedNode);
				TreeNode tn = treeView_usedFields.SelectedNode;
				// With three entries, the last one has position 2, and 2 < 2 is false, so the
				// bottom entry stays in place.
				if (position < (treeView_usedFields.Nodes.Count-1))
				{
					treeView_usedFields.Nodes.RemoveAt(position);
					treeView_usedFields.Nodes.Insert(position+1, tn);
					treeView_usedFields.SelectedNode = treeView_usedFields.Nodes[position+1];
				}
				treeView_usedFields.Focus();
			} catch (Exception)
			{
			}
			
		}
		
		/// <summary>
		/// Deletes the whole selected entry. A selected child row is first raised to its parent, so
		/// the entry's three children are removed with it.
		/// </summary>
		void button_delete_Click(object sender, EventArgs e)
		{
			if (treeView_usedFields.SelectedNode == null) return;
			
			if (treeView_usedFields.SelectedNode.Parent != null)
			{
				treeView_usedFields.SelectedNode = treeView_usedFields.SelectedNode.Parent;
			}
			
			try {
			treeView_usedFields.Nodes.Remove(treeView_usedFields.SelectedNode);
			} catch (Exception)
			{
				return;
			}
			treeView_usedFields.Focus();
		}
		
		/// <summary>
		/// Adds a copy of the selected field-list entry to the end of the used-fields tree. The
		/// same field can be added any number of times.
		/// </summary>
		void button_add_Click(object sender, EventArgs e)
		{
			if (treeView_fieldList.SelectedNode == null) return;
			
			if (treeView_fieldList.SelectedNode.Parent != null)
			{
				// Raising the selection to the parent changes what is visibly selected in the
				// field list as well.
				treeView_fieldList.SelectedNode = treeView_fieldList.SelectedNode.Parent;
			}
			// New nodes are built from the texts instead of reusing the nodes. A TreeNode can
			// belong to only one tree at a time, and this also leaves the field list unchanged.
			TreeNode[] tne = new TreeNode[3];
			tne[0] = new TreeNode (treeView_fieldList.SelectedNode.Nodes[0].Text);
			tne[1] = new TreeNode (treeView_fieldList.SelectedNode.Nodes[1].Text);
			tne[2] = new TreeNode (treeView_fieldList.SelectedNode.Nodes[2].Text);
			TreeNode tn = new TreeNode (treeView_fieldList.SelectedNode.Text, tne);
			treeView_usedFields.Nodes.Add(tn);
			treeView_fieldList.Focus();
		}
		
		/// <summary>
		/// Runs on every keystroke. It clears the field-list tree and re-adds each stored field
		/// whose field, composite, label or codelist text contains the search text. The match
		/// ignores case and uses the current culture's comparison rules. Any selection in the list
		/// is lost.
		/// </summary>
		void textBox_search_TextChanged(object sender, EventArgs e)
		{
			
			string searchParameter = textBox_search.Text;
			treeView_fieldList.Nodes.Clear();
			CultureInfo currentCulture = CultureInfo.CurrentCulture;
			for (int i=0;i<fieldList.Count;i++)
			{
				// CompareInfo.IndexOf returns 0 for an empty search string, so clearing the box
				// shows every field again.
				if ( (currentCulture.CompareInfo.IndexOf (fieldList[i].field, searchParameter, CompareOptions.IgnoreCase) > -1) ||
				     (currentCulture.CompareInfo.IndexOf (fieldList[i].composite, searchParameter, CompareOptions.IgnoreCase) > -1) ||
				     (currentCulture.CompareInfo.IndexOf (fieldList[i].label, searchParameter, CompareOptions.IgnoreCase) > -1) ||
				     (currentCulture.CompareInfo.IndexOf (fieldList[i].codeList, searchParameter, CompareOptions.IgnoreCase) > -1))
				{
					TreeNode[] tne = new TreeNode[3];
					tne[0] = new TreeNode (fieldList[i].composite);
					tne[1] = new TreeNode (fieldList[i].label);
					tne[2] = new TreeNode (fieldList[i].codeList);
					TreeNode tn = new TreeNode (fieldList[i].field, tne);
					
					treeView_fieldList.Nodes.Add(tn);
				}
			}
		}
		
		/// <summary>
		/// Resets the form to its starting state. Setting the search text to "" raises TextChanged
		/// whenever the text was not already empty, and that refills the field list in full.
		/// </summary>
		void button_clear_Click(object sender, EventArgs e)
		{
			treeView_usedFields.Nodes.Clear();
			textBox_search.Text = "";
			textBox_autor.Text = Environment.UserName;
			textBox_templatename.Text = "";
		}
		
		/// <summary>
		/// Validates the template name, asks before overwriting, and writes one block per top-level
		/// node of the used-fields tree in its shown order. On success it resets the form.
		/// </summary>
		void button_save_Click(object sender, EventArgs e)
		{
			// A name made only of whitespace counts as empty. The same trimmed name is used for
			// the existence check and for the file path, so both refer to the same file.
			if (textBox_templatename.Text.Trim().Equals(""))
			{
				MessageBox.Show ("Es wurde kein Template Name angegeben!", "Fehler");
				return;
			}
			
			if (File.Exists (Application.StartupPath+@"\Templates\"+textBox_templatename.Text.Trim()+".txt"))
			{
				// Choosing Cancel leaves the existing file untouched. Choosing OK falls through
				// and the StreamWriter replaces the file's contents.
				if (MessageBox.Show ("Ein Template mit diesem Namen existiert bereits. Überschreiben?", "Template existiert bereits", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
			}
			try {
			StreamWriter sw = new StreamWriter (Application.StartupPath+@"\Templates\"+textBox_templatename.Text.Trim()+".txt");
			// GetNodeCount(false) counts only top-level nodes, so i runs over entries and never
			// over their three child rows.
			for (int i=0;(i<treeView_usedFields.GetNodeCount(false));i++)
			{
				sw.WriteLine ("[Element]");
				// Writes the current node texts. Because LabelEdit is on, a row the user renamed
				// in the tree is saved with its edited text. The key lines match the prefixes
				// parseFieldList looks for.
				sw.WriteLine ("Field="+treeView_usedFields.Nodes[i].Text);
				sw.WriteLine ("Composite="+treeView_usedFields.Nodes[i].Nodes[0].Text);
				sw.WriteLine ("Label="+treeView_usedFields.Nodes[i].Nodes[1].Text);
				sw.WriteLine ("Codelist="+treeView_usedFields.Nodes[i].Nodes[2].Text);
				sw.WriteLine ("[EndElement]");
				// The blank line separates blocks. The parser skips blank lines, so it does not
				// affect reading.
				sw.WriteLine ("");
			}
			sw.Close();
			sw.Dispose();
			} catch (Exception)
			{
				MessageBox.Show ("Das Template konnte nicht gespeichert werden!\r\nVerwenden Sie Sonderzeichen im Template Namen?", "Fehler");
				return;
			}
			MessageBox.Show ("Das Template wurde erfolgreich erstellt.", "Template erstellt");
			// Reuses the reset handler to empty the used-fields tree and the name box after a
			// successful save.
			button_clear_Click(sender, e);
		}
		
		void button_exit_Click(object sender, EventArgs e)
		{
			Close();
		}
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Standard designer disposal, which releases the components container only when
			// disposing is called explicitly.
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates every control, places it inside its group box, and wires the Click and
		/// TextChanged handlers that drive the rest of the form.
		/// </summary>
		void InitializeComponent ()
		{
			// The resource manager supplies the images for the up, down, delete and add buttons.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(BrilaVex.TemplateCreator));
			this.groupBox_save = new System.Windows.Forms.GroupBox ();
			this.button_exit = new System.Windows.Forms.Button ();
			this.button_clear = new System.Windows.Forms.Button ();
			this.label_autor = new System.Windows.Forms.Label ();
			this.textBox_autor = new System.Windows.Forms.TextBox ();
			this.label_templatename = new System.Windows.Forms.Label ();
			this.textBox_templatename = new System.Windows.Forms.TextBox ();
			this.button_save = new System.Windows.Forms.Button ();
			this.groupBox_usedFields = new System.Windows.Forms.GroupBox ();
			this.button_fieldDown = new System.Windows.Forms.Button ();
			this.button_fieldUp = new System.Windows.Forms.Button ();
			this.treeView_usedFields = new System.Windows.Forms.TreeView ();
			this.button_delete = new System.Windows.Forms.Button ();
			this.groupBox_fieldList = new System.Windows.Forms.GroupBox ();
			this.button_add = new System.Windows.Forms.Button ();
			this.textBox_search = new System.Windows.Forms.TextBox ();
			this.treeView_fieldList = new System.Windows.Forms.TreeView ();
			// Layout is suspended while the properties are set and resumed at the end, so the form
			// lays out once rather than after each change.
			this.groupBox_save.SuspendLayout ();
			this.groupBox_usedFields.SuspendLayout ();
			this.groupBox_fieldList.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// groupBox_save
			// 
			this.groupBox_save.Controls.Add (this.button_exit);
			this.groupBox_save.Controls.Add (this.button_clear);
			this.groupBox_save.Controls.Add (this.label_autor);
			this.groupBox_save.Controls.Add (this.textBox_autor);
			this.groupBox_save.Controls.Add (this.label_templatename);
			this.groupBox_save.Controls.Add (this.textBox_templatename);
			this.groupBox_save.Controls.Add (this.button_save);
			this.groupBox_save.Location = new System.Drawing.Point (512, 12);
			this.groupBox_save.Name = "groupBox_save";
			this.groupBox_save.Size = new System.Drawing.Size (171, 290);
			this.groupBox_save.TabIndex = 12;
			this.groupBox_save.TabStop = false;
			this.groupBox_save.Text = @"Speichern";
			// 
			// button_exit
			// 
			this.button_exit.Location = new System.Drawing.Point (90, 261);
			this.button_exit.Name = "button_exit";
			this.button_exit.Size = new System.Drawing.Size (75, 23);
			this.button_exit.TabIndex = 18;
			this.button_exit.Text = @"Schließen";
			this.button_exit.UseVisualStyleBackColor = true;
			this.button_exit.Click += new System.EventHandler (this.button_exit_Click);
			// 
			// button_clear
			// 
			this.button_clear.Location = new System.Drawing.Point (9, 232);
			this.button_clear.Name = "button_clear";
			this.button_clear.Size = new System.Drawing.Size (75, 23);
			this.button_clear.TabIndex = 17;
			this.button_clear.Text = @"Reset";
			this.button_clear.UseVisualStyleBackColor = true;
			this.button_clear.Click += new System.EventHandler (this.button_clear_Click);
			// 
			// label_autor
			// 
			this.label_autor.AutoSize = true;
			this.label_autor.Location = new System.Drawing.Point (6, 19);
			this.label_autor.Name = "label_autor";
			this.label_autor.Size = new System.Drawing.Size (82, 13);
			this.label_autor.TabIndex = 6;
			this.label_autor.Text = @"Autor / Signatur";
			// 
			// textBox_autor
			// 
			this.textBox_autor.Location = new System.Drawing.Point (6, 35);
			this.textBox_autor.Name = "textBox_autor";
			this.textBox_autor.Size = new System.Drawing.Size (159, 20);
			this.textBox_autor.TabIndex = 13;
			// 
			// label_templatename
			// 
			this.label_templatename.AutoSize = true;
			this.label_templatename.Location = new System.Drawing.Point (6, 58);
			this.label_templatename.Name = "label_templatename";
			this.label_templatename.Size = new System.Drawing.Size (77, 13);
			this.label_templatename.TabIndex = 4;
			this.label_templatename.Text = @"Templatename";
			// 
			// textBox_templatename
			// 
			this.textBox_templatename.Location = new System.Drawing.Point (6, 74);
			this.textBox_templatename.Name = "textBox_templatename";
			this.textBox_templatename.Size = new System.Drawing.Size (159, 20);
			this.textBox_templatename.TabIndex = 14;
			// 
			// button_save
			// 
			this.button_save.Location = new System.Drawing.Point (90, 232);
			this.button_save.Name = "button_save";
			this.button_save.Size = new System.Drawing.Size (75, 23);
			this.button_save.TabIndex = 16;
			this.button_save.Text = @"Speichern";
			this.button_save.UseVisualStyleBackColor = true;
			this.button_save.Click += new System.EventHandler (this.button_save_Click);
			// 
			// groupBox_usedFields
			// 
			this.groupBox_usedFields.Controls.Add (this.button_fieldDown);
			this.groupBox_usedFields.Controls.Add (this.button_fieldUp);
			this.groupBox_usedFields.Controls.Add (this.treeView_usedFields);
			this.groupBox_usedFields.Controls.Add (this.button_delete);
			this.groupBox_usedFields.Location = new System.Drawing.Point (12, 12);
			this.groupBox_usedFields.Name = "groupBox_usedFields";
			this.groupBox_usedFields.Size = new System.Drawing.Size (244, 290);
			this.groupBox_usedFields.TabIndex = 13;
			this.groupBox_usedFields.TabStop = false;
			this.groupBox_usedFields.Text = @"Verwendete Felder";
			// 
			// button_fieldDown
			// 
			this.button_fieldDown.Image = ((System.Drawing.Image)(resources.GetObject ("button_fieldDown.Image")));
			this.button_fieldDown.Location = new System.Drawing.Point (212, 48);
			this.button_fieldDown.Name = "button_fieldDown";
			this.button_fieldDown.Size = new System.Drawing.Size (24, 23);
			this.button_fieldDown.TabIndex = 9;
			this.button_fieldDown.UseVisualStyleBackColor = true;
			this.button_fieldDown.Click += new System.EventHandler (this.button_fieldDown_Click);
			// 
			// button_fieldUp
			// 
			this.button_fieldUp.Image = ((System.Drawing.Image)(resources.GetObject ("button_fieldUp.Image")));
			this.button_fieldUp.Location = new System.Drawing.Point (212, 19);
			this.button_fieldUp.Name = "button_fieldUp";
			this.button_fieldUp.Size = new System.Drawing.Size (24, 23);
			this.button_fieldUp.TabIndex = 8;
			this.button_fieldUp.UseVisualStyleBackColor = true;
			this.button_fieldUp.Click += new System.EventHandler (this.button_fieldUp_Click);
			// 
			// treeView_usedFields
			// 
			this.treeView_usedFields.LabelEdit = true;
			this.treeView_usedFields.Location = new System.Drawing.Point (6, 19);
			this.treeView_usedFields.Name = "treeView_usedFields";
			this.treeView_usedFields.Size = new System.Drawing.Size (200, 265);
			this.treeView_usedFields.TabIndex = 7;
			// 
			// button_delete
			// 
			this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_delete.Image = ((System.Drawing.Image)(resources.GetObject ("button_delete.Image")));
			this.button_delete.Location = new System.Drawing.Point (212, 77);
			this.button_delete.Name = "button_delete";
			this.button_delete.Size = new System.Drawing.Size (24, 23);
			this.button_delete.TabIndex = 10;
			this.button_delete.UseVisualStyleBackColor = true;
			this.button_delete.Click += new System.EventHandler (this.button_delete_Click);
			// 
			// groupBox_fieldList
			// 
			this.groupBox_fieldList.Controls.Add (this.button_add);
			this.groupBox_fieldList.Controls.Add (this.textBox_search);
			this.groupBox_fieldList.Controls.Add (this.treeView_fieldList);
			this.groupBox_fieldList.Location = new System.Drawing.Point (262, 12);
			this.groupBox_fieldList.Name = "groupBox_fieldList";
			this.groupBox_fieldList.Size = new System.Drawing.Size (244, 290);
			this.groupBox_fieldList.TabIndex = 14;
			this.groupBox_fieldList.TabStop = false;
			this.groupBox_fieldList.Text = @"Feldliste";
			// 
			// button_add
			// 
			this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_add.Image = ((System.Drawing.Image)(resources.GetObject ("button_add.Image")));
			this.button_add.Location = new System.Drawing.Point (6, 48);
			this.button_add.Name = "button_add";
			this.button_add.Size = new System.Drawing.Size (24, 23);
			this.button_add.TabIndex = 11;
			this.button_add.UseVisualStyleBackColor = true;
			this.button_add.Click += new System.EventHandler (this.button_add_Click);
			// 
			// textBox_search
			// 
			this.textBox_search.Location = new System.Drawing.Point (38, 19);
			this.textBox_search.Name = "textBox_search";
			this.textBox_search.Size = new System.Drawing.Size (200, 20);
			this.textBox_search.TabIndex = 8;
			this.textBox_search.TextChanged += new System.EventHandler (this.textBox_search_TextChanged);
			// 
			// treeView_fieldList
			// 
			this.treeView_fieldList.LabelEdit = true;
			this.treeView_fieldList.Location = new System.Drawing.Point (38, 48);
			this.treeView_fieldList.Name = "treeView_fieldList";
			this.treeView_fieldList.Size = new System.Drawing.Size (200, 236);
			this.treeView_fieldList.TabIndex = 7;
			// 
			// TemplateCreator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size (694, 312);
			this.Controls.Add (this.groupBox_fieldList);
			this.Controls.Add (this.groupBox_usedFields);
			this.Controls.Add (this.groupBox_save);
			// A fixed tool-window border keeps the dialog at this size and shows no icon.
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "TemplateCreator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = @"Ein neues Template erstellen";
			this.groupBox_save.ResumeLayout (false);
			this.groupBox_save.PerformLayout ();
			this.groupBox_usedFields.ResumeLayout (false);
			this.groupBox_fieldList.ResumeLayout (false);
			this.groupBox_fieldList.PerformLayout ();
			this.ResumeLayout (false);
		}
		#endregion
	}
}
