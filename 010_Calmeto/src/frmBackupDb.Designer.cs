namespace Calmeto
{
    partial class frmBackupDb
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

        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtBackupPath;
        private System.Windows.Forms.Button cmdChoosePath;
        private System.Windows.Forms.Button cmdBackup;
        private System.Windows.Forms.Button cmdClose;

        private void InitializeComponent()
        {
            lblDescription = new System.Windows.Forms.Label();
            txtBackupPath = new System.Windows.Forms.TextBox();
            cmdChoosePath = new System.Windows.Forms.Button();
            cmdBackup = new System.Windows.Forms.Button();
            cmdClose = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // lblDescription
            // 
            lblDescription.Location = new System.Drawing.Point(12, 15);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(420, 20);
            lblDescription.TabIndex = 0;
            lblDescription.Text = "Ordner für die Sicherung der Datenbank:";
            // 
            // txtBackupPath
            // 
            txtBackupPath.Location = new System.Drawing.Point(12, 40);
            txtBackupPath.Name = "txtBackupPath";
            txtBackupPath.Size = new System.Drawing.Size(380, 20);
            txtBackupPath.TabIndex = 1;
            // 
            // cmdChoosePath
            // 
            cmdChoosePath.Location = new System.Drawing.Point(398, 38);
            cmdChoosePath.Name = "cmdChoosePath";
            cmdChoosePath.Size = new System.Drawing.Size(34, 23);
            cmdChoosePath.TabIndex = 2;
            cmdChoosePath.Text = "...";
            cmdChoosePath.UseVisualStyleBackColor = true;
            cmdChoosePath.Click += new System.EventHandler(cmdChoosePath_Click);
            // 
            // cmdBackup
            // 
            cmdBackup.Location = new System.Drawing.Point(236, 80);
            cmdBackup.Name = "cmdBackup";
            cmdBackup.Size = new System.Drawing.Size(95, 27);
            cmdBackup.TabIndex = 3;
            cmdBackup.Text = "Sichern";
            cmdBackup.UseVisualStyleBackColor = true;
            cmdBackup.Click += new System.EventHandler(cmdBackup_Click);
            // 
            // cmdClose
            // 
            cmdClose.Location = new System.Drawing.Point(337, 80);
            cmdClose.Name = "cmdClose";
            cmdClose.Size = new System.Drawing.Size(95, 27);
            cmdClose.TabIndex = 4;
            cmdClose.Text = "Schließen";
            cmdClose.UseVisualStyleBackColor = true;
            cmdClose.Click += new System.EventHandler(cmdClose_Click);
            // 
            // frmBackupDb
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(444, 119);
            Controls.Add(lblDescription);
            Controls.Add(txtBackupPath);
            Controls.Add(cmdChoosePath);
            Controls.Add(cmdBackup);
            Controls.Add(cmdClose);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBackupDb";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Verlog [Datenbanksicherung]";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
