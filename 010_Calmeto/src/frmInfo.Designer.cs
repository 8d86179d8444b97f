namespace Calmeto
{
    partial class frmInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lblProgramName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblVersionValue;
        private System.Windows.Forms.Label lblLicenseState;
        private System.Windows.Forms.Label lblLicenseStateValue;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.Label lblCompanyValue;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.Label lblDatabaseValue;
        private System.Windows.Forms.Button cmdOk;

        private void InitializeComponent()
        {
            lblProgramName = new System.Windows.Forms.Label();
            lblVersion = new System.Windows.Forms.Label();
            lblVersionValue = new System.Windows.Forms.Label();
            lblLicenseState = new System.Windows.Forms.Label();
            lblLicenseStateValue = new System.Windows.Forms.Label();
            lblCompany = new System.Windows.Forms.Label();
            lblCompanyValue = new System.Windows.Forms.Label();
            lblDatabase = new System.Windows.Forms.Label();
            lblDatabaseValue = new System.Windows.Forms.Label();
            cmdOk = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblProgramName
            // 
            lblProgramName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblProgramName.Location = new System.Drawing.Point(12, 15);
            lblProgramName.Name = "lblProgramName";
            lblProgramName.Size = new System.Drawing.Size(496, 30);
            lblProgramName.TabIndex = 8;
            lblProgramName.Text = "Verlog";
            // 
            // lblVersion
            // 
            lblVersion.Location = new System.Drawing.Point(12, 60);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new System.Drawing.Size(110, 20);
            lblVersion.TabIndex = 0;
            lblVersion.Text = "Version:";
            // 
            // lblVersionValue
            // 
            lblVersionValue.Location = new System.Drawing.Point(128, 60);
            lblVersionValue.Name = "lblVersionValue";
            lblVersionValue.Size = new System.Drawing.Size(380, 20);
            lblVersionValue.TabIndex = 1;
            lblVersionValue.Text = "";
            // 
            // lblLicenseState
            // 
            lblLicenseState.Location = new System.Drawing.Point(12, 86);
            lblLicenseState.Name = "lblLicenseState";
            lblLicenseState.Size = new System.Drawing.Size(110, 20);
            lblLicenseState.TabIndex = 2;
            lblLicenseState.Text = "Lizenz:";
            // 
            // lblLicenseStateValue
            // 
            lblLicenseStateValue.Location = new System.Drawing.Point(128, 86);
            lblLicenseStateValue.Name = "lblLicenseStateValue";
            lblLicenseStateValue.Size = new System.Drawing.Size(380, 20);
            lblLicenseStateValue.TabIndex = 3;
            lblLicenseStateValue.Text = "";
            // 
            // lblCompany
            // 
            lblCompany.Location = new System.Drawing.Point(12, 112);
            lblCompany.Name = "lblCompany";
            lblCompany.Size = new System.Drawing.Size(110, 20);
            lblCompany.TabIndex = 4;
            lblCompany.Text = "Unternehmen:";
            // 
            // lblCompanyValue
            // 
            lblCompanyValue.Location = new System.Drawing.Point(128, 112);
            lblCompanyValue.Name = "lblCompanyValue";
            lblCompanyValue.Size = new System.Drawing.Size(380, 20);
            lblCompanyValue.TabIndex = 5;
            lblCompanyValue.Text = "";
            // 
            // lblDatabase
            // 
            lblDatabase.Location = new System.Drawing.Point(12, 138);
            lblDatabase.Name = "lblDatabase";
            lblDatabase.Size = new System.Drawing.Size(110, 20);
            lblDatabase.TabIndex = 6;
            lblDatabase.Text = "Datenbank:";
            // 
            // lblDatabaseValue
            // 
            lblDatabaseValue.Location = new System.Drawing.Point(128, 138);
            lblDatabaseValue.Name = "lblDatabaseValue";
            lblDatabaseValue.Size = new System.Drawing.Size(380, 20);
            lblDatabaseValue.TabIndex = 7;
            lblDatabaseValue.Text = "";
            // 
            // cmdOk
            // 
            cmdOk.Location = new System.Drawing.Point(413, 176);
            cmdOk.Name = "cmdOk";
            cmdOk.Size = new System.Drawing.Size(95, 27);
            cmdOk.TabIndex = 9;
            cmdOk.Text = "OK";
            cmdOk.UseVisualStyleBackColor = true;
            cmdOk.Click += new System.EventHandler(cmdOk_Click);
            // 
            // frmInfo
            // 
            AcceptButton = cmdOk;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(520, 215);
            Controls.Add(lblProgramName);
            Controls.Add(lblVersion);
            Controls.Add(lblVersionValue);
            Controls.Add(lblLicenseState);
            Controls.Add(lblLicenseStateValue);
            Controls.Add(lblCompany);
            Controls.Add(lblCompanyValue);
            Controls.Add(lblDatabase);
            Controls.Add(lblDatabaseValue);
            Controls.Add(cmdOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmInfo";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Verlog [Info]";
            ResumeLayout(false);
        }
    }
}
