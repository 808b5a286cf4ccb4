/*
 * The save dialog that frmsaveEmail and frmsavePhones share, in the manner of frmsaveFaxes: a
 * time-stamped default path on load, a folder button, the delimiter and the row scope. It only
 * records the choice: Save and Cancel hand it to Confirm, which sets the dialog's static flag,
 * and close the form. The file box, delimiter and scope controls take the names the dialog gives.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WebDataExtractor
{
	public abstract class SaveGridDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.TextBox txtFileName;
		private System.Windows.Forms.Button btnSavefolder;
		private System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.RadioButton rbtnAllRows;
		private System.Windows.Forms.GroupBox groupBox3;
		protected System.Windows.Forms.RadioButton rbtnLine;
		protected System.Windows.Forms.RadioButton rbtnTab;
		protected System.Windows.Forms.RadioButton rbtnCSV;
		protected System.Windows.Forms.RadioButton rbtnOther;
		protected System.Windows.Forms.TextBox txtOther;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components = null;
		readonly string m_strPrefix;

		/// <summary>
		/// prefix starts the default file name; the names are those of the file box, the Line,
		/// Tab, CSV and other delimiters, the other delimiter's text and All Rows.
		/// </summary>
		protected SaveGridDialog(string prefix, string title, params string[] names)
		{
			InitializeComponent();
			m_strPrefix = prefix;
			Name = GetType().Name;
			Text = title;
			Control[] named = { txtFileName, rbtnLine, rbtnTab, rbtnCSV, rbtnOther, txtOther, rbtnAllRows };
			for (int i = 0; i < named.Length; i++)
				named[i].Name = names[i];
		}

		protected abstract void Confirm(bool ok);

		private void SaveGridDialog_Load(object sender, EventArgs e)
		{
			string time = DateTime.Now.ToLongTimeString().Replace(':', '_').Replace("PM", "").Replace("AM", "").Trim();
			txtFileName.Text = Path.Combine(Path.GetDirectoryName(Application.StartupPath), m_strPrefix + "_" + time + ".txt");
		}

		private void btnSavefolder_Click(object sender, EventArgs e)
		{
			SaveFileDialog filesavedialog = new SaveFileDialog();
			filesavedialog.FileName = txtFileName.Text;
			if (filesavedialog.ShowDialog() == DialogResult.OK)
			{
				txtFileName.Text = filesavedialog.FileName;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Confirm(true);
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Confirm(false);
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtFileName = new System.Windows.Forms.TextBox();
			this.btnSavefolder = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnAllRows = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbtnLine = new System.Windows.Forms.RadioButton();
			this.rbtnTab = new System.Windows.Forms.RadioButton();
			this.rbtnCSV = new System.Windows.Forms.RadioButton();
			this.rbtnOther = new System.Windows.Forms.RadioButton();
			this.txtOther = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 24);
			this.label1.Name = "label1";
			this.label1.Text = "File Name";
			//
			// txtFileName
			//
			this.txtFileName.Location = new System.Drawing.Point(62, 21);
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(264, 20);
			this.txtFileName.TabIndex = 0;
			//
			// btnSavefolder
			//
			this.btnSavefolder.Image = global::WebDataExtractor.Properties.Resources.Folder;
			this.btnSavefolder.Location = new System.Drawing.Point(332, 19);
			this.btnSavefolder.Name = "btnSavefolder";
			this.btnSavefolder.Size = new System.Drawing.Size(30, 23);
			this.btnSavefolder.TabIndex = 1;
			this.btnSavefolder.Click += new System.EventHandler(this.btnSavefolder_Click);
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.rbtnAllRows);
			this.groupBox1.Location = new System.Drawing.Point(5, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(140, 119);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scope";
			//
			// rbtnAllRows
			//
			this.rbtnAllRows.AutoSize = true;
			this.rbtnAllRows.Checked = true;
			this.rbtnAllRows.Location = new System.Drawing.Point(6, 30);
			this.rbtnAllRows.Name = "rbtnAllRows";
			this.rbtnAllRows.TabStop = true;
			this.rbtnAllRows.Text = "All Rows";
			this.rbtnAllRows.UseVisualStyleBackColor = true;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.txtOther);
			this.groupBox3.Controls.Add(this.rbtnOther);
			this.groupBox3.Controls.Add(this.rbtnCSV);
			this.groupBox3.Controls.Add(this.rbtnTab);
			this.groupBox3.Controls.Add(this.rbtnLine);
			this.groupBox3.Location = new System.Drawing.Point(163, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(178, 119);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Fields Delimeter";
			//
			// rbtnLine
			//
			this.rbtnLine.AutoSize = true;
			this.rbtnLine.Checked = true;
			this.rbtnLine.Location = new System.Drawing.Point(6, 20);
			this.rbtnLine.Name = "rbtnLine";
			this.rbtnLine.TabStop = true;
			this.rbtnLine.Text = "Line";
			this.rbtnLine.UseVisualStyleBackColor = true;
			//
			// rbtnTab
			//
			this.rbtnTab.AutoSize = true;
			this.rbtnTab.Location = new System.Drawing.Point(6, 43);
			this.rbtnTab.Name = "rbtnTab";
			this.rbtnTab.Text = "Tab";
			this.rbtnTab.UseVisualStyleBackColor = true;
			//
			// rbtnCSV
			//
			this.rbtnCSV.AutoSize = true;
			this.rbtnCSV.Location = new System.Drawing.Point(6, 66);
			this.rbtnCSV.Name = "rbtnCSV";
			this.rbtnCSV.Text = "CSV";
			this.rbtnCSV.UseVisualStyleBackColor = true;
			//
			// rbtnOther
			//
			this.rbtnOther.AutoSize = true;
			this.rbtnOther.Location = new System.Drawing.Point(6, 89);
			this.rbtnOther.Name = "rbtnOther";
			this.rbtnOther.Text = "OtherChar";
			this.rbtnOther.UseVisualStyleBackColor = true;
			//
			// txtOther
			//
			this.txtOther.Location = new System.Drawing.Point(83, 87);
			this.txtOther.Name = "txtOther";
			this.txtOther.Size = new System.Drawing.Size(36, 20);
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(180, 190);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "Save";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// button2
			//
			this.button2.Location = new System.Drawing.Point(267, 190);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			//
			// SaveGridDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(376, 223);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSavefolder);
			this.Controls.Add(this.txtFileName);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SaveGridDialog";
			this.Load += new System.EventHandler(this.SaveGridDialog_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
