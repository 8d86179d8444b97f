using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmExportOptions
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.rdoExportAllLines = new System.Windows.Forms.RadioButton();
            this.rdoExportSelectedLines = new System.Windows.Forms.RadioButton();
            this.lblFileFormat = new System.Windows.Forms.Label();
            this.cmbFileFormat = new System.Windows.Forms.ComboBox();
            this.lblDestinationDirectory = new System.Windows.Forms.Label();
            this.txtDestinationDirectory = new AlgoMaskedTextBox();
            this.cmdChooseDirectory = new System.Windows.Forms.Button();
            this.lblFileName = new System.Windows.Forms.Label();
            this.txtFileName = new AlgoMaskedTextBox();
            this.chkShowFileAfterCreation = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(720, 330);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.rdoExportAllLines, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.rdoExportSelectedLines, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblFileFormat, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.cmbFileFormat, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblDestinationDirectory, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtDestinationDirectory, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmdChooseDirectory, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblFileName, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtFileName, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.chkShowFileAfterCreation, 0, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(550, 330);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 3);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Exportoptionen";
            // 
            // rdoExportAllLines
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.rdoExportAllLines, 3);
            this.rdoExportAllLines.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdoExportAllLines.AutoSize = true;
            this.rdoExportAllLines.Font = new System.Drawing.Font("Arial", 9.75F);
            this.rdoExportAllLines.Name = "rdoExportAllLines";
            this.rdoExportAllLines.TabIndex = 1;
            this.rdoExportAllLines.Text = "Alle Zeilen exportieren";
            this.rdoExportAllLines.Checked = true;
            this.rdoExportAllLines.UseVisualStyleBackColor = true;
            // 
            // rdoExportSelectedLines
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.rdoExportSelectedLines, 3);
            this.rdoExportSelectedLines.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rdoExportSelectedLines.AutoSize = true;
            this.rdoExportSelectedLines.Font = new System.Drawing.Font("Arial", 9.75F);
            this.rdoExportSelectedLines.Name = "rdoExportSelectedLines";
            this.rdoExportSelectedLines.TabIndex = 2;
            this.rdoExportSelectedLines.Text = "Selektierte Zeilen exportieren";
            this.rdoExportSelectedLines.UseVisualStyleBackColor = true;
            // 
            // lblFileFormat
            // 
            this.lblFileFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileFormat.AutoSize = true;
            this.lblFileFormat.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFileFormat.ForeColor = System.Drawing.Color.Black;
            this.lblFileFormat.Name = "lblFileFormat";
            this.lblFileFormat.TabIndex = 103;
            this.lblFileFormat.Text = "Dateiformat";
            // 
            // cmbFileFormat
            // 
            this.cmbFileFormat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFileFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileFormat.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbFileFormat.FormattingEnabled = true;
            this.cmbFileFormat.Name = "cmbFileFormat";
            this.cmbFileFormat.TabIndex = 4;
            // 
            // lblDestinationDirectory
            // 
            this.lblDestinationDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDestinationDirectory.AutoSize = true;
            this.lblDestinationDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDestinationDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblDestinationDirectory.Name = "lblDestinationDirectory";
            this.lblDestinationDirectory.TabIndex = 105;
            this.lblDestinationDirectory.Text = "Verzeichnis";
            // 
            // txtDestinationDirectory
            // 
            this.txtDestinationDirectory.AlgoIsInputRequired = false;
            this.txtDestinationDirectory.AlgoMasked = Mask.None;
            this.txtDestinationDirectory.AlgoToolTipTitle = "Verlog";
            this.txtDestinationDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDestinationDirectory.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDestinationDirectory.Name = "txtDestinationDirectory";
            this.txtDestinationDirectory.TabIndex = 6;
            // 
            // cmdChooseDirectory
            // 
            this.cmdChooseDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChooseDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdChooseDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.cmdChooseDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdChooseDirectory.Name = "cmdChooseDirectory";
            this.cmdChooseDirectory.Size = new System.Drawing.Size(46, 23);
            this.cmdChooseDirectory.TabIndex = 7;
            this.cmdChooseDirectory.Text = "...";
            this.cmdChooseDirectory.UseVisualStyleBackColor = false;
            this.cmdChooseDirectory.Click += new System.EventHandler(this.cmdChooseDirectory_Click);
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFileName.ForeColor = System.Drawing.Color.Black;
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.TabIndex = 108;
            this.lblFileName.Text = "Dateiname";
            // 
            // txtFileName
            // 
            this.txtFileName.AlgoIsInputRequired = false;
            this.txtFileName.AlgoMasked = Mask.None;
            this.txtFileName.AlgoToolTipTitle = "Verlog";
            this.txtFileName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.TabIndex = 9;
            // 
            // chkShowFileAfterCreation
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.chkShowFileAfterCreation, 3);
            this.chkShowFileAfterCreation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowFileAfterCreation.AutoSize = true;
            this.chkShowFileAfterCreation.Font = new System.Drawing.Font("Arial", 9.75F);
            this.chkShowFileAfterCreation.Name = "chkShowFileAfterCreation";
            this.chkShowFileAfterCreation.TabIndex = 10;
            this.chkShowFileAfterCreation.Text = "Datei nach dem Erstellen öffnen";
            this.chkShowFileAfterCreation.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdOk, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 0, 2);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.TabIndex = 11;
            this.cmdOk.Text = "OK";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.TabIndex = 12;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmExportOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(720, 330);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exportoptionen";
            this.Load += new System.EventHandler(this.frmExportOptions_Load);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblScreenDescription;
        private RadioButton rdoExportAllLines;
        private RadioButton rdoExportSelectedLines;
        private Label lblFileFormat;
        private ComboBox cmbFileFormat;
        private Label lblDestinationDirectory;
        private AlgoMaskedTextBox txtDestinationDirectory;
        private Button cmdChooseDirectory;
        private Label lblFileName;
        private AlgoMaskedTextBox txtFileName;
        private CheckBox chkShowFileAfterCreation;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdOk;
        private Button cmdAbort;
    }
}
