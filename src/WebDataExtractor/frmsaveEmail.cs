/*
 * Lets the user choose where and how the e-mail grid is saved, and only records that choice, in the
 * manner of frmsaveFaxes: a time-stamped default path on load, a folder button, the delimiter and
 * the row scope. Save and Cancel set the static ok_Email flag and close the form.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WebDataExtractor
{
	public class frmsaveEmail : System.Windows.Forms.Form
	{
		public static bool ok_Email;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.TextBox txtFilename_Email;
		private System.Windows.Forms.Button btnSavefolder;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.RadioButton rbtnAllEmail;
		private System.Windows.Forms.GroupBox groupBox3;
		public System.Windows.Forms.RadioButton rbtn_saveEmail_Line;
		public System.Windows.Forms.RadioButton rbtn_saveEmail_Tab;
		public System.Windows.Forms.RadioButton rbtn_saveEmail_CSV;
		public System.Windows.Forms.RadioButton rbtn_saveEmail_oter;
		public System.Windows.Forms.TextBox txtbox_saveEmail_other;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.ComponentModel.IContainer components = null;

		public frmsaveEmail()
		{
			InitializeComponent();
		}

		private void frmsaveEmail_Load(object sender, EventArgs e)
		{
			string time = DateTime.Now.ToLongTimeString().Replace(':', '_').Replace("PM", "").Replace("AM", "").Trim();
			txtFilename_Email.Text = Path.Combine(Path.GetDirectoryName(Application.StartupPath), "Emails_" + time + ".txt");
		}

		private void btnSavefolder_Click(object sender, EventArgs e)
		{
			SaveFileDialog filesavedialog = new SaveFileDialog();
			filesavedialog.FileName = txtFilename_Email.Text;
			if (filesavedialog.ShowDialog() == DialogResult.OK)
			{
				txtFilename_Email.Text = filesavedialog.FileName;
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			ok_Email = true;
			Close();
		}

		private void button2_Click(object sender, EventArgs e)
		{
			ok_Email = false;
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
			this.txtFilename_Email = new System.Windows.Forms.TextBox();
			this.btnSavefolder = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbtnAllEmail = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbtn_saveEmail_Line = new System.Windows.Forms.RadioButton();
			this.rbtn_saveEmail_Tab = new System.Windows.Forms.RadioButton();
			this.rbtn_saveEmail_CSV = new System.Windows.Forms.RadioButton();
			this.rbtn_saveEmail_oter = new System.Windows.Forms.RadioButton();
			this.txtbox_saveEmail_other = new System.Windows.Forms.TextBox();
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
			// txtFilename_Email
			//
			this.txtFilename_Email.Location = new System.Drawing.Point(62, 21);
			this.txtFilename_Email.Name = "txtFilename_Email";
			this.txtFilename_Email.ReadOnly = true;
			this.txtFilename_Email.Size = new System.Drawing.Size(264, 20);
			this.txtFilename_Email.TabIndex = 0;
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
			this.groupBox1.Controls.Add(this.rbtnAllEmail);
			this.groupBox1.Location = new System.Drawing.Point(5, 56);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(140, 119);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Scope";
			//
			// rbtnAllEmail
			//
			this.rbtnAllEmail.AutoSize = true;
			this.rbtnAllEmail.Checked = true;
			this.rbtnAllEmail.Location = new System.Drawing.Point(6, 30);
			this.rbtnAllEmail.Name = "rbtnAllEmail";
			this.rbtnAllEmail.TabStop = true;
			this.rbtnAllEmail.Text = "All Rows";
			this.rbtnAllEmail.UseVisualStyleBackColor = true;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.txtbox_saveEmail_other);
			this.groupBox3.Controls.Add(this.rbtn_saveEmail_oter);
			this.groupBox3.Controls.Add(this.rbtn_saveEmail_CSV);
			this.groupBox3.Controls.Add(this.rbtn_saveEmail_Tab);
			this.groupBox3.Controls.Add(this.rbtn_saveEmail_Line);
			this.groupBox3.Location = new System.Drawing.Point(163, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(178, 119);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Fields Delimeter";
			//
			// rbtn_saveEmail_Line
			//
			this.rbtn_saveEmail_Line.AutoSize = true;
			this.rbtn_saveEmail_Line.Checked = true;
			this.rbtn_saveEmail_Line.Location = new System.Drawing.Point(6, 20);
			this.rbtn_saveEmail_Line.Name = "rbtn_saveEmail_Line";
			this.rbtn_saveEmail_Line.TabStop = true;
			this.rbtn_saveEmail_Line.Text = "Line";
			this.rbtn_saveEmail_Line.UseVisualStyleBackColor = true;
			//
			// rbtn_saveEmail_Tab
			//
			this.rbtn_saveEmail_Tab.AutoSize = true;
			this.rbtn_saveEmail_Tab.Location = new System.Drawing.Point(6, 43);
			this.rbtn_saveEmail_Tab.Name = "rbtn_saveEmail_Tab";
			this.rbtn_saveEmail_Tab.Text = "Tab";
			this.rbtn_saveEmail_Tab.UseVisualStyleBackColor = true;
			//
			// rbtn_saveEmail_CSV
			//
			this.rbtn_saveEmail_CSV.AutoSize = true;
			this.rbtn_saveEmail_CSV.Location = new System.Drawing.Point(6, 66);
			this.rbtn_saveEmail_CSV.Name = "rbtn_saveEmail_CSV";
			this.rbtn_saveEmail_CSV.Text = "CSV";
			this.rbtn_saveEmail_CSV.UseVisualStyleBackColor = true;
			//
			// rbtn_saveEmail_oter
			//
			this.rbtn_saveEmail_oter.AutoSize = true;
			this.rbtn_saveEmail_oter.Location = new System.Drawing.Point(6, 89);
			this.rbtn_saveEmail_oter.Name = "rbtn_saveEmail_oter";
			this.rbtn_saveEmail_oter.Text = "OtherChar";
			this.rbtn_saveEmail_oter.UseVisualStyleBackColor = true;
			//
			// txtbox_saveEmail_other
			//
			this.txtbox_saveEmail_other.Location = new System.Drawing.Point(83, 87);
			this.txtbox_saveEmail_other.Name = "txtbox_saveEmail_other";
			this.txtbox_saveEmail_other.Size = new System.Drawing.Size(36, 20);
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
			// frmsaveEmail
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(376, 223);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnSavefolder);
			this.Controls.Add(this.txtFilename_Email);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmsaveEmail";
			this.Text = "SaveEmails";
			this.Load += new System.EventHandler(this.frmsaveEmail_Load);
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
