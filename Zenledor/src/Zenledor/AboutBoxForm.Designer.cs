namespace Zenledor
{
	public partial class AboutBoxForm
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
			this.lblProductName = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.gbxRegister = new System.Windows.Forms.GroupBox();
			this.lblKey2 = new System.Windows.Forms.Label();
			this.lblKey1 = new System.Windows.Forms.Label();
			this.lnkUpgradeToPro = new System.Windows.Forms.LinkLabel();
			this.cmdUpgradeToPro = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.gbxRegister.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblProductName
			// 
			this.lblProductName.AutoSize = true;
			this.lblProductName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont , System.Drawing.FontStyle.Bold);
			this.lblProductName.Location = new System.Drawing.Point(12 , 12);
			this.lblProductName.Name = "lblProductName";
			// 
			// lblVersion
			// 
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new System.Drawing.Point(12 , 34);
			this.lblVersion.Name = "lblVersion";
			// 
			// gbxRegister
			// 
			this.gbxRegister.Controls.Add(this.lblKey2);
			this.gbxRegister.Controls.Add(this.lblKey1);
			this.gbxRegister.Location = new System.Drawing.Point(12 , 58);
			this.gbxRegister.Name = "gbxRegister";
			this.gbxRegister.Size = new System.Drawing.Size(336 , 68);
			this.gbxRegister.TabStop = false;
			this.gbxRegister.Text = "Unregistered";
			// 
			// lblKey2
			// 
			this.lblKey2.AutoSize = true;
			this.lblKey2.Location = new System.Drawing.Point(10 , 41);
			this.lblKey2.Name = "lblKey2";
			// 
			// lblKey1
			// 
			this.lblKey1.AutoSize = true;
			this.lblKey1.Location = new System.Drawing.Point(10 , 20);
			this.lblKey1.Name = "lblKey1";
			// 
			// lnkUpgradeToPro
			// 
			this.lnkUpgradeToPro.AutoSize = true;
			this.lnkUpgradeToPro.Location = new System.Drawing.Point(12 , 140);
			this.lnkUpgradeToPro.Name = "lnkUpgradeToPro";
			this.lnkUpgradeToPro.TabIndex = 0;
			this.lnkUpgradeToPro.TabStop = true;
			this.lnkUpgradeToPro.Text = "Upgrade to Pro";
			this.lnkUpgradeToPro.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkUpgradeToPro_LinkClicked);
			// 
			// cmdUpgradeToPro
			// 
			this.cmdUpgradeToPro.Location = new System.Drawing.Point(192 , 134);
			this.cmdUpgradeToPro.Name = "cmdUpgradeToPro";
			this.cmdUpgradeToPro.Size = new System.Drawing.Size(75 , 25);
			this.cmdUpgradeToPro.TabIndex = 1;
			this.cmdUpgradeToPro.Text = "&Upgrade";
			this.cmdUpgradeToPro.Click += new System.EventHandler(cmdUpgradeToPro_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.Location = new System.Drawing.Point(273 , 134);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(75 , 25);
			this.cmdOK.TabIndex = 2;
			this.cmdOK.Text = "OK";
			// 
			// AboutBoxForm
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F , 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360 , 171);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.gbxRegister);
			this.Controls.Add(this.lnkUpgradeToPro);
			this.Controls.Add(this.cmdUpgradeToPro);
			this.Controls.Add(this.cmdOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBoxForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.gbxRegister.ResumeLayout(false);
			this.gbxRegister.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblProductName;
		private System.Windows.Forms.Label lblVersion;
		public System.Windows.Forms.GroupBox gbxRegister;
		public System.Windows.Forms.Label lblKey2;
		public System.Windows.Forms.Label lblKey1;
		public System.Windows.Forms.LinkLabel lnkUpgradeToPro;
		public System.Windows.Forms.Button cmdUpgradeToPro;
		private System.Windows.Forms.Button cmdOK;
	}
}
