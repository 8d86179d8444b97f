namespace Calmeto
{
    partial class frmUpdateAvailable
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

        private System.Windows.Forms.Label lblMessageOnTop;
        private System.Windows.Forms.TextBox txtChangelog;
        private System.Windows.Forms.Label lblInstallQuestion;
        private System.Windows.Forms.Button cmdInstall;
        private System.Windows.Forms.Button cmdCancel;

        private void InitializeComponent()
        {
            lblMessageOnTop = new System.Windows.Forms.Label();
            txtChangelog = new System.Windows.Forms.TextBox();
            lblInstallQuestion = new System.Windows.Forms.Label();
            cmdInstall = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblMessageOnTop
            // 
            lblMessageOnTop.Location = new System.Drawing.Point(12, 12);
            lblMessageOnTop.Name = "lblMessageOnTop";
            lblMessageOnTop.Size = new System.Drawing.Size(496, 70);
            lblMessageOnTop.TabIndex = 0;
            lblMessageOnTop.Text = "Ein Update ist vorhanden.";
            // 
            // txtChangelog
            // 
            txtChangelog.Location = new System.Drawing.Point(12, 88);
            txtChangelog.Multiline = true;
            txtChangelog.Name = "txtChangelog";
            txtChangelog.ReadOnly = true;
            txtChangelog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtChangelog.Size = new System.Drawing.Size(496, 200);
            txtChangelog.TabIndex = 1;
            // 
            // lblInstallQuestion
            // 
            lblInstallQuestion.Location = new System.Drawing.Point(12, 298);
            lblInstallQuestion.Name = "lblInstallQuestion";
            lblInstallQuestion.Size = new System.Drawing.Size(496, 20);
            lblInstallQuestion.TabIndex = 2;
            lblInstallQuestion.Text = "Wollen Sie das Update installieren?";
            // 
            // cmdInstall
            // 
            cmdInstall.Location = new System.Drawing.Point(312, 326);
            cmdInstall.Name = "cmdInstall";
            cmdInstall.Size = new System.Drawing.Size(95, 27);
            cmdInstall.TabIndex = 3;
            cmdInstall.Text = "Installieren";
            cmdInstall.UseVisualStyleBackColor = true;
            cmdInstall.Click += new System.EventHandler(cmdInstall_Click);
            // 
            // cmdCancel
            // 
            cmdCancel.Location = new System.Drawing.Point(413, 326);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(95, 27);
            cmdCancel.TabIndex = 4;
            cmdCancel.Text = "Abbrechen";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new System.EventHandler(cmdCancel_Click);
            // 
            // frmUpdateAvailable
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(520, 365);
            Controls.Add(lblMessageOnTop);
            Controls.Add(txtChangelog);
            Controls.Add(lblInstallQuestion);
            Controls.Add(cmdInstall);
            Controls.Add(cmdCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmUpdateAvailable";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Verlog [Update]";
            Load += new System.EventHandler(frmUpdateAvailable_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
