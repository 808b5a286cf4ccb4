/*
 * Shows a fixed tabbed dialog of links for the home page, the purchase page, a support e-mail and
 * help. Each link's click handler passes a fixed target to Shell.Open, and the Close button
 * ends the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace WebDataExtractor
{
	/// <summary>
	/// Summary description for QuickLinks.
	/// </summary>
	public class QuickLinks : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tpHomepage;
		private System.Windows.Forms.TabPage tpPurchase;
		private System.Windows.Forms.TabPage tpSuport;
		private System.Windows.Forms.Button btnQuickLinks;
		private System.Windows.Forms.LinkLabel lnklblHomepage1;
		private System.Windows.Forms.LinkLabel lnklblPurchase1;
		private System.Windows.Forms.LinkLabel lnklbl_Suport1;
		private System.Windows.Forms.LinkLabel lnklbl_Suport;
		private System.Windows.Forms.LinkLabel lnklblHomePage;
		private System.Windows.Forms.LinkLabel lnklblPurchase;
		private System.ComponentModel.IContainer components = null;

		public QuickLinks()
		{
			InitializeComponent();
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
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tpHomepage = new System.Windows.Forms.TabPage();
			this.lnklblHomepage1 = new System.Windows.Forms.LinkLabel();
			this.lnklblHomePage = new System.Windows.Forms.LinkLabel();
			this.tpPurchase = new System.Windows.Forms.TabPage();
			this.lnklblPurchase1 = new System.Windows.Forms.LinkLabel();
			this.lnklblPurchase = new System.Windows.Forms.LinkLabel();
			this.tpSuport = new System.Windows.Forms.TabPage();
			this.lnklbl_Suport1 = new System.Windows.Forms.LinkLabel();
			this.lnklbl_Suport = new System.Windows.Forms.LinkLabel();
			this.btnQuickLinks = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tpHomepage.SuspendLayout();
			this.tpPurchase.SuspendLayout();
			this.tpSuport.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] {
																																							 this.tpHomepage,
																																							 this.tpPurchase,
																																							 this.tpSuport});
			this.tabControl1.Location = new System.Drawing.Point(12, 23);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(294, 133);
			this.tabControl1.TabIndex = 0;
			// 
			// tpHomepage
			// 
			this.tpHomepage.Controls.AddRange(new System.Windows.Forms.Control[] {
																																							 this.lnklblHomepage1,
																																							 this.lnklblHomePage});
			this.tpHomepage.Location = new System.Drawing.Point(4, 22);
			this.tpHomepage.Name = "tpHomepage";
			this.tpHomepage.Padding = new System.Windows.Forms.Padding(3);
			this.tpHomepage.Size = new System.Drawing.Size(286, 107);
			this.tpHomepage.TabIndex = 0;
			this.tpHomepage.Text = "Home Page";
			this.tpHomepage.UseVisualStyleBackColor = true;
			// 
			// lnklblHomepage1
			// 
			this.lnklblHomepage1.AutoSize = true;
			this.lnklblHomepage1.Location = new System.Drawing.Point(42, 50);
			this.lnklblHomepage1.Name = "lnklblHomepage1";
			this.lnklblHomepage1.Size = new System.Drawing.Size(153, 13);
			this.lnklblHomepage1.TabIndex = 1;
			this.lnklblHomepage1.TabStop = true;
			this.lnklblHomepage1.Text = "http://www.vendor.example/";
			this.lnklblHomepage1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblHomepage1_LinkClicked);
			// 
			// lnklblHomePage
			// 
			this.lnklblHomePage.AutoSize = true;
			this.lnklblHomePage.Location = new System.Drawing.Point(42, 25);
			this.lnklblHomePage.Name = "lnklblHomePage";
			this.lnklblHomePage.Size = new System.Drawing.Size(123, 13);
			this.lnklblHomePage.TabIndex = 0;
			this.lnklblHomePage.TabStop = true;
			this.lnklblHomePage.Text = "http://www.product.example/";
			this.lnklblHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblHomePage_LinkClicked);
			// 
			// tpPurchase
			// 
			this.tpPurchase.Controls.AddRange(new System.Windows.Forms.Control[] {
																																							 this.lnklblPurchase1,
																																							 this.lnklblPurchase});
			this.tpPurchase.Location = new System.Drawing.Point(4, 22);
			this.tpPurchase.Name = "tpPurchase";
			this.tpPurchase.Padding = new System.Windows.Forms.Padding(3);
			this.tpPurchase.Size = new System.Drawing.Size(286, 107);
			this.tpPurchase.TabIndex = 1;
			this.tpPurchase.Text = "Purchase";
			this.tpPurchase.UseVisualStyleBackColor = true;
			// 
			// lnklblPurchase1
			// 
			this.lnklblPurchase1.AutoSize = true;
			this.lnklblPurchase1.Location = new System.Drawing.Point(32, 48);
			this.lnklblPurchase1.Name = "lnklblPurchase1";
			this.lnklblPurchase1.Size = new System.Drawing.Size(222, 13);
			this.lnklblPurchase1.TabIndex = 1;
			this.lnklblPurchase1.TabStop = true;
			this.lnklblPurchase1.Text = "http://www.vendor.example/purchase.htm/";
			this.lnklblPurchase1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPurchase1_LinkClicked);
			// 
			// lnklblPurchase
			// 
			this.lnklblPurchase.AutoSize = true;
			this.lnklblPurchase.Location = new System.Drawing.Point(32, 24);
			this.lnklblPurchase.Name = "lnklblPurchase";
			this.lnklblPurchase.Size = new System.Drawing.Size(218, 13);
			this.lnklblPurchase.TabIndex = 0;
			this.lnklblPurchase.TabStop = true;
			this.lnklblPurchase.Text = "http://www.product.example/ChooseLicense.html";
			this.lnklblPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPurchase_LinkClicked);
			// 
			// tpSuport
			// 
			this.tpSuport.Controls.AddRange(new System.Windows.Forms.Control[] {
																																						 this.lnklbl_Suport1,
																																						 this.lnklbl_Suport});
			this.tpSuport.Location = new System.Drawing.Point(4, 22);
			this.tpSuport.Name = "tpSuport";
			this.tpSuport.Padding = new System.Windows.Forms.Padding(3);
			this.tpSuport.Size = new System.Drawing.Size(286, 107);
			this.tpSuport.TabIndex = 2;
			this.tpSuport.Text = "Support";
			this.tpSuport.UseVisualStyleBackColor = true;
			// 
			// lnklbl_Suport1
			// 
			this.lnklbl_Suport1.AutoSize = true;
			this.lnklbl_Suport1.Location = new System.Drawing.Point(166, 32);
			this.lnklbl_Suport1.Name = "lnklbl_Suport1";
			this.lnklbl_Suport1.Size = new System.Drawing.Size(72, 13);
			this.lnklbl_Suport1.TabIndex = 1;
			this.lnklbl_Suport1.TabStop = true;
			this.lnklbl_Suport1.Text = "Support Email";
			this.lnklbl_Suport1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_Suport1_LinkClicked);
			// 
			// lnklbl_Suport
			// 
			this.lnklbl_Suport.AutoSize = true;
			this.lnklbl_Suport.Location = new System.Drawing.Point(166, 55);
			this.lnklbl_Suport.Name = "lnklbl_Suport";
			this.lnklbl_Suport.Size = new System.Drawing.Size(29, 13);
			this.lnklbl_Suport.TabIndex = 0;
			this.lnklbl_Suport.TabStop = true;
			this.lnklbl_Suport.Text = "Help";
			this.lnklbl_Suport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklbl_Suport_LinkClicked);
			// 
			// btnQuickLinks
			// 
			this.btnQuickLinks.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnQuickLinks.Location = new System.Drawing.Point(339, 45);
			this.btnQuickLinks.Name = "btnQuickLinks";
			this.btnQuickLinks.Size = new System.Drawing.Size(71, 25);
			this.btnQuickLinks.TabIndex = 1;
			this.btnQuickLinks.Text = "Close";
			this.btnQuickLinks.UseVisualStyleBackColor = true;
			this.btnQuickLinks.Click += new System.EventHandler(this.btnQuickLinks_Click);
			// 
			// QuickLinks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(422, 168);
			this.Controls.Add(this.btnQuickLinks);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QuickLinks";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "QuickLinks";
			this.tabControl1.ResumeLayout(false);
			this.tpHomepage.ResumeLayout(false);
			this.tpHomepage.PerformLayout();
			this.tpPurchase.ResumeLayout(false);
			this.tpPurchase.PerformLayout();
			this.tpSuport.ResumeLayout(false);
			this.tpSuport.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Shell.Open hands the URL to the desktop, so the target opens in the user's default
		/// browser. The opened target is this string, not the label's Text.
		/// </summary>
		private void lnklblHomePage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Shell.Open("http://www.product.example/");
		}

		private void lnklblHomepage1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Shell.Open("http://www.vendor.example/");
		}

		private void lnklblPurchase_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Shell.Open("http://www.store.example/ChooseLicense.html");
		}

		private void lnklblPurchase1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Shell.Open("http://www.vendor.example/products/index.htm");
		}

		/// <summary>
		/// The Help link shows the help file that Help > Index shows, from beside the executable.
		/// </summary>
		private void lnklbl_Suport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Help.ShowHelp(this, AppDomain.CurrentDomain.BaseDirectory + "FileonWebExtractor.chm");
		}

		private void lnklbl_Suport1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Shell.Open("mailto:support@vendor.example");
		}

		/// <summary>
		/// The button's DialogResult is Cancel, so when the form is shown with ShowDialog a click
		/// already closes it; Close also covers a modeless Show.
		/// </summary>
		private void btnQuickLinks_Click(object sender, System.EventArgs e)
		{
			Close();
		}

	}
}
