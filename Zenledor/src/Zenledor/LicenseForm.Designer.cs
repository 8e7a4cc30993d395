namespace Zenledor
{
	public partial class LicenseForm : System.Windows.Forms.Form
	{
		public Zenledor.MainForm fMain { get; set; }
		public Zenledor.AboutBoxForm fAboutBox { get; set; }
		private Ini.IniFile iniFile;
		private void btnExit_Click(object sender , System.EventArgs e) => this.Close();
		private void btnOpenLicense_Click(object sender , System.EventArgs e)
		{
			if (i.StringTable.rj(168)) return;
			System.Windows.Forms.OpenFileDialog ofdLicense = new System.Windows.Forms.OpenFileDialog();
			ofdLicense.InitialDirectory = i.StringTable.rk(26188);
			ofdLicense.Filter = i.StringTable.rk(26198);
			ofdLicense.FilterIndex = 1;
			ofdLicense.RestoreDirectory = true;
			if (ofdLicense.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				Microsoft.Win32.RegistryKey hklmKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26240));
				if (hklmKey == null)
				{
					hklmKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26278) , true);
					hklmKey.CreateSubKey(i.StringTable.rk(26298));
				}
				hklmKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26318) , true);
				if (hklmKey == null)
				{
					hklmKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26376) , true);
					hklmKey.CreateSubKey(i.StringTable.rk(26414));
					hklmKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(i.StringTable.rk(26436) , true);
				}
				string strAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
				strAppPath = System.IO.Path.Combine(strAppPath , i.StringTable.rk(26494));
				if (!System.IO.Directory.Exists(strAppPath)) System.IO.Directory.CreateDirectory(strAppPath);
				strAppPath = System.IO.Path.Combine(strAppPath , i.StringTable.rk(26514));
				if (!System.IO.Directory.Exists(strAppPath)) System.IO.Directory.CreateDirectory(strAppPath);
				string source = ofdLicense.FileName;
				string dest = System.IO.Path.Combine(strAppPath , System.IO.Path.GetFileName(source));
				try { System.IO.File.Copy(source , dest , true); } catch { }
				hklmKey.SetValue(i.StringTable.rk(26536) , dest , Microsoft.Win32.RegistryValueKind.String);
				if (System.IO.File.Exists(dest)) Startup.LicenseHelper.SetLicenseKey(dest);
				if (Startup.LicenseHelper.IsLicensed())
				{
					gbxRegister.Text = iniFile.IniReadValue(i.StringTable.rk(26554) , i.StringTable.rk(26580) , i.StringTable.rk(26604));
					string key1 = Startup.LicenseHelper.FirstEntryText();
					if (!string.IsNullOrEmpty(key1))
					{
						lblKey1.Text = key1;
						lblKey1.Visible = true;
					} else lblKey1.Visible = false;
					string key2 = Startup.LicenseHelper.SecondEntryText();
					if (!string.IsNullOrEmpty(key2))
					{
						lblKey2.Text = key2;
						lblKey2.Visible = true;
					} else lblKey2.Visible = false;
				}
			}
		}
		private void btnBuyProLicense_Click(object sender , System.EventArgs e) => System.Diagnostics.Process.Start(i.StringTable.rk(26658) + Startup.ProductIdentity.mk() + i.StringTable.rk(26712));
		private void LicenseForm_FormClosed(object sender , System.Windows.Forms.FormClosedEventArgs e)
		{
			if (i.StringTable.rj(172)) return;
			if (Startup.LicenseHelper.IsLicensed())
			{
				// refresh main form and about box
				if (this.fAboutBox != null)
				{
					this.fAboutBox.gbxRegister.Text = iniFile.IniReadValue(i.StringTable.rk(26732) , i.StringTable.rk(26754) , i.StringTable.rk(26772)) + i.StringTable.rk(26790);
					string key1 = Startup.LicenseHelper.FirstEntryText();
					if (!string.IsNullOrEmpty(key1))
					{
						this.fAboutBox.lblKey1.Text = key1;
						this.fAboutBox.lblKey1.Visible = true;
					} else this.fAboutBox.lblKey1.Visible = false;
					string key2 = Startup.LicenseHelper.SecondEntryText();
					if (!string.IsNullOrEmpty(key2))
					{
						this.fAboutBox.lblKey2.Text = key2;
						this.fAboutBox.lblKey2.Visible = true;
					} else this.fAboutBox.lblKey2.Visible = false;
					this.fAboutBox.lnkUpgradeToPro.Visible = false;
					this.fAboutBox.cmdUpgradeToPro.Visible = false;
				}
				if (this.fMain != null)
				{
					this.fMain.mnuUpgrade.Visible = false;
					this.fMain.stsNag.Visible = false;
				}
			}
		}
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
			if (i.StringTable.rj(176)) return;
			this.gbxRegister = new System.Windows.Forms.GroupBox();
			this.lblKey2 = new System.Windows.Forms.Label();
			this.lblKey1 = new System.Windows.Forms.Label();
			this.btnBuyProLicense = new System.Windows.Forms.Button();
			this.btnOpenLicense = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.gbxRegister.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxRegister
			// 
			this.gbxRegister.Controls.Add(this.lblKey2);
			this.gbxRegister.Controls.Add(this.lblKey1);
			this.gbxRegister.Font = new System.Drawing.Font(i.StringTable.rk(26804) , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.gbxRegister.Location = new System.Drawing.Point(12 , 15);
			this.gbxRegister.Name = i.StringTable.rk(26848);
			this.gbxRegister.Size = new System.Drawing.Size(411 , 68);
			this.gbxRegister.TabIndex = 21;
			this.gbxRegister.TabStop = false;
			this.gbxRegister.Text = i.StringTable.rk(26874);
			// 
			// lblKey2
			// 
			this.lblKey2.AutoSize = true;
			this.lblKey2.Font = new System.Drawing.Font(i.StringTable.rk(26930) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblKey2.Location = new System.Drawing.Point(10 , 41);
			this.lblKey2.Name = i.StringTable.rk(26974);
			this.lblKey2.Size = new System.Drawing.Size(37 , 15);
			this.lblKey2.TabIndex = 1;
			this.lblKey2.Text = i.StringTable.rk(26992);
			// 
			// lblKey1
			// 
			this.lblKey1.AutoSize = true;
			this.lblKey1.Font = new System.Drawing.Font(i.StringTable.rk(27006) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblKey1.Location = new System.Drawing.Point(10 , 20);
			this.lblKey1.Name = i.StringTable.rk(27050);
			this.lblKey1.Size = new System.Drawing.Size(37 , 15);
			this.lblKey1.TabIndex = 0;
			this.lblKey1.Text = i.StringTable.rk(27068);
			// 
			// btnBuyProLicense
			// 
			this.btnBuyProLicense.AutoSize = true;
			this.btnBuyProLicense.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.btnBuyProLicense.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBuyProLicense.Font = new System.Drawing.Font(i.StringTable.rk(27082) , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.btnBuyProLicense.Location = new System.Drawing.Point(12 , 94);
			this.btnBuyProLicense.MinimumSize = new System.Drawing.Size(125 , 25);
			this.btnBuyProLicense.Name = i.StringTable.rk(27126);
			this.btnBuyProLicense.Size = new System.Drawing.Size(125 , 25);
			this.btnBuyProLicense.TabIndex = 16;
			this.btnBuyProLicense.Tag = i.StringTable.rk(27162);
			this.btnBuyProLicense.Text = i.StringTable.rk(27218);
			this.btnBuyProLicense.UseVisualStyleBackColor = false;
			this.btnBuyProLicense.Click += new System.EventHandler(btnBuyProLicense_Click);
			// 
			// btnOpenLicense
			// 
			this.btnOpenLicense.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnOpenLicense.Location = new System.Drawing.Point(222 , 94);
			this.btnOpenLicense.Name = i.StringTable.rk(27252);
			this.btnOpenLicense.Size = new System.Drawing.Size(120 , 25);
			this.btnOpenLicense.TabIndex = 15;
			this.btnOpenLicense.Text = i.StringTable.rk(27292);
			this.btnOpenLicense.Click += new System.EventHandler(btnOpenLicense_Click);
			// 
			// btnExit
			// 
			this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnExit.Location = new System.Drawing.Point(348 , 94);
			this.btnExit.Name = i.StringTable.rk(27330);
			this.btnExit.Size = new System.Drawing.Size(75 , 25);
			this.btnExit.TabIndex = 14;
			this.btnExit.Text = i.StringTable.rk(27344);
			this.btnExit.Click += new System.EventHandler(btnExit_Click);
			// 
			// LicenseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F , 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(437 , 129);
			this.Controls.Add(this.gbxRegister);
			this.Controls.Add(this.btnBuyProLicense);
			this.Controls.Add(this.btnOpenLicense);
			this.Controls.Add(this.btnExit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = i.StringTable.rk(27352);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = i.StringTable.rk(27378);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(LicenseForm_FormClosed);
			this.gbxRegister.ResumeLayout(false);
			this.gbxRegister.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox gbxRegister;
		public System.Windows.Forms.Label lblKey2;
		public System.Windows.Forms.Label lblKey1;
		public System.Windows.Forms.Button btnBuyProLicense;
		private System.Windows.Forms.Button btnOpenLicense;
		private System.Windows.Forms.Button btnExit;
	}
}
