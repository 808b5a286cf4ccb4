/*
 * Lets the user choose where and how the phone grid is saved, and only records that choice, in the
 * manner of frmsaveFaxes: a time-stamped default path on load, a folder button, the delimiter and
 * the row scope. Save and Cancel set the static ok_Phone flag and close the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WebDataExtractor
{
	public class frmsavePhones : System.Windows.Forms.Form
	{
		public static bool ok_Phone;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtFilename_Phone;
		private System.Windows.Forms.Button btnSavefolder;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.RadioButton rdbtn_allrows;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.RadioButton rbtn_savephone_Line;
		public System.Windows.Forms.RadioButton rbtn_savephones_Tab;
		public System.Windows.Forms.RadioButton rbtn_savePhones_CSV;
		public System.Windows.Forms.RadioButton rbtn_savephones_Other;
		public System.Windows.Forms.TextBox txtbox_savephones_other;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components = null;

		public frmsavePhones()
		{
			InitializeComponent();
		}

		private void frmsavePhones_Load(object sender, EventArgs e)
		{
			string time = DateTime.Now.ToLongTimeString().Replace(':', '_').Replace("PM", "").Replace("AM", "").Trim();
			txtFilename_Phone.Text = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Phones_" + time + ".txt");
		}

		private void btnSavefolder_Click(object sender, EventArgs e)
		{
			SaveFileDialog filesavedialog = new SaveFileDialog();
			filesavedialog.FileName = txtFilename_Phone.Text;
			if (filesavedialog.ShowDialog() == DialogResult.OK)
			{
				txtFilename_Phone.Text = filesavedialog.FileName;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ok_Phone = true;
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			ok_Phone = false;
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
			this.txtFilename_Phone = new System.Windows.Forms.TextBox();
			this.btnSavefolder = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdbtn_allrows = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbtn_savephone_Line = new System.Windows.Forms.RadioButton();
			this.rbtn_savephones_Tab = new System.Windows.Forms.RadioButton();
			this.rbtn_savePhones_CSV = new System.Windows.Forms.RadioButton();
			this.rbtn_savephones_Other = new System.Windows.Forms.RadioButton();
			this.txtbox_savephones_other = new System.Windows.Forms.TextBox();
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
			// txtFilename_Phone
			//
			this.txtFilename_Phone.Location = new System.Drawing.Point(62, 21);
			this.txtFilename_Phone.Name = "txtFilename_Phone";
			this.txtFilename_Phone.ReadOnly = true;
			this.txtFilename_Phone.Size = new System.Drawing.Size(264, 20);
			this.txtFilename_Phone.TabIndex = 0;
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
			this.groupBox1.Controls.Add(this.rdbtn_allrows);
			this.groupBox1.Location = new System.Drawing.Point(5, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(140, 119);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scope";
			//
			// rdbtn_allrows
			//
			this.rdbtn_allrows.AutoSize = true;
			this.rdbtn_allrows.Checked = true;
			this.rdbtn_allrows.Location = new System.Drawing.Point(6, 30);
			this.rdbtn_allrows.Name = "rdbtn_allrows";
			this.rdbtn_allrows.TabStop = true;
			this.rdbtn_allrows.Text = "All Rows";
			this.rdbtn_allrows.UseVisualStyleBackColor = true;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.txtbox_savephones_other);
			this.groupBox3.Controls.Add(this.rbtn_savephones_Other);
			this.groupBox3.Controls.Add(this.rbtn_savePhones_CSV);
			this.groupBox3.Controls.Add(this.rbtn_savephones_Tab);
			this.groupBox3.Controls.Add(this.rbtn_savephone_Line);
			this.groupBox3.Location = new System.Drawing.Point(163, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(178, 119);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Fields Delimeter";
			//
			// rbtn_savephone_Line
			//
			this.rbtn_savephone_Line.AutoSize = true;
			this.rbtn_savephone_Line.Checked = true;
			this.rbtn_savephone_Line.Location = new System.Drawing.Point(6, 20);
			this.rbtn_savephone_Line.Name = "rbtn_savephone_Line";
			this.rbtn_savephone_Line.TabStop = true;
			this.rbtn_savephone_Line.Text = "Line";
			this.rbtn_savephone_Line.UseVisualStyleBackColor = true;
			//
			// rbtn_savephones_Tab
			//
			this.rbtn_savephones_Tab.AutoSize = true;
			this.rbtn_savephones_Tab.Location = new System.Drawing.Point(6, 43);
			this.rbtn_savephones_Tab.Name = "rbtn_savephones_Tab";
			this.rbtn_savephones_Tab.Text = "Tab";
			this.rbtn_savephones_Tab.UseVisualStyleBackColor = true;
			//
			// rbtn_savePhones_CSV
			//
			this.rbtn_savePhones_CSV.AutoSize = true;
			this.rbtn_savePhones_CSV.Location = new System.Drawing.Point(6, 66);
			this.rbtn_savePhones_CSV.Name = "rbtn_savePhones_CSV";
			this.rbtn_savePhones_CSV.Text = "CSV";
			this.rbtn_savePhones_CSV.UseVisualStyleBackColor = true;
			//
			// rbtn_savephones_Other
			//
			this.rbtn_savephones_Other.AutoSize = true;
			this.rbtn_savephones_Other.Location = new System.Drawing.Point(6, 89);
			this.rbtn_savephones_Other.Name = "rbtn_savephones_Other";
			this.rbtn_savephones_Other.Text = "OtherChar";
			this.rbtn_savephones_Other.UseVisualStyleBackColor = true;
			//
			// txtbox_savephones_other
			//
			this.txtbox_savephones_other.Location = new System.Drawing.Point(83, 87);
			this.txtbox_savephones_other.Name = "txtbox_savephones_other";
			this.txtbox_savephones_other.Size = new System.Drawing.Size(36, 20);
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
			// frmsavePhones
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(376, 223);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSavefolder);
			this.Controls.Add(this.txtFilename_Phone);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmsavePhones";
			this.Text = "SavePhones";
			this.Load += new System.EventHandler(this.frmsavePhones_Load);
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
