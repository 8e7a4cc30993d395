namespace Zenledor
{
	public partial class MainForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.mnsMain = new System.Windows.Forms.MenuStrip();
			this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuUpgrade = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.stsMain = new System.Windows.Forms.StatusStrip();
			this.stsNag = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtPhrase = new System.Windows.Forms.TextBox();
			this.lblFrom = new System.Windows.Forms.Label();
			this.cboFrom = new System.Windows.Forms.ComboBox();
			this.lblTo = new System.Windows.Forms.Label();
			this.cboTo = new System.Windows.Forms.ComboBox();
			this.btnTranslate = new System.Windows.Forms.Button();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.mnsMain.SuspendLayout();
			this.stsMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnsMain
			// 
			this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuHelp });
			this.mnsMain.Name = "mnsMain";
			// 
			// mnuHelp
			// 
			this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuUpgrade , this.mnuAbout });
			this.mnuHelp.Name = "mnuHelp";
			this.mnuHelp.Text = "&Help";
			// 
			// mnuUpgrade
			// 
			this.mnuUpgrade.Name = "mnuUpgrade";
			this.mnuUpgrade.Text = "&Upgrade...";
			this.mnuUpgrade.Click += new System.EventHandler(mnuUpgrade_Click);
			// 
			// mnuAbout
			// 
			this.mnuAbout.Name = "mnuAbout";
			this.mnuAbout.Text = "&About...";
			this.mnuAbout.Click += new System.EventHandler(mnuAbout_Click);
			// 
			// stsMain
			// 
			this.stsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.stsNag });
			this.stsMain.Name = "stsMain";
			// 
			// stsNag
			// 
			this.stsNag.Name = "stsNag";
			this.stsNag.Text = "Unregistered copy";
			// 
			// txtPhrase
			// 
			this.txtPhrase.Location = new System.Drawing.Point(12 , 34);
			this.txtPhrase.Multiline = true;
			this.txtPhrase.Name = "txtPhrase";
			this.txtPhrase.Size = new System.Drawing.Size(456 , 80);
			this.txtPhrase.TabIndex = 0;
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Location = new System.Drawing.Point(12 , 126);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Text = "From:";
			// 
			// cboFrom
			// 
			this.cboFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFrom.Location = new System.Drawing.Point(54 , 122);
			this.cboFrom.Name = "cboFrom";
			this.cboFrom.Size = new System.Drawing.Size(140 , 21);
			this.cboFrom.TabIndex = 1;
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(206 , 126);
			this.lblTo.Name = "lblTo";
			this.lblTo.Text = "To:";
			// 
			// cboTo
			// 
			this.cboTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTo.Location = new System.Drawing.Point(236 , 122);
			this.cboTo.Name = "cboTo";
			this.cboTo.Size = new System.Drawing.Size(140 , 21);
			this.cboTo.TabIndex = 2;
			// 
			// btnTranslate
			// 
			this.btnTranslate.Location = new System.Drawing.Point(388 , 120);
			this.btnTranslate.Name = "btnTranslate";
			this.btnTranslate.Size = new System.Drawing.Size(80 , 25);
			this.btnTranslate.TabIndex = 3;
			this.btnTranslate.Text = "&Translate";
			this.btnTranslate.Click += new System.EventHandler(btnTranslate_Click);
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point(12 , 154);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ReadOnly = true;
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResult.Size = new System.Drawing.Size(456 , 140);
			this.txtResult.TabIndex = 4;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F , 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480 , 328);
			this.Controls.Add(this.txtPhrase);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.cboFrom);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.cboTo);
			this.Controls.Add(this.btnTranslate);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.stsMain);
			this.Controls.Add(this.mnsMain);
			this.MainMenuStrip = this.mnsMain;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = System.Windows.Forms.Application.ProductName;
			this.mnsMain.ResumeLayout(false);
			this.mnsMain.PerformLayout();
			this.stsMain.ResumeLayout(false);
			this.stsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip mnsMain;
		private System.Windows.Forms.ToolStripMenuItem mnuHelp;
		public System.Windows.Forms.ToolStripMenuItem mnuUpgrade;
		private System.Windows.Forms.ToolStripMenuItem mnuAbout;
		private System.Windows.Forms.StatusStrip stsMain;
		public System.Windows.Forms.ToolStripStatusLabel stsNag;
		private System.Windows.Forms.TextBox txtPhrase;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.ComboBox cboFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.ComboBox cboTo;
		private System.Windows.Forms.Button btnTranslate;
		private System.Windows.Forms.TextBox txtResult;
	}
}
