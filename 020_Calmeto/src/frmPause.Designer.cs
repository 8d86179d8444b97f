using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmPause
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
            this.tableLayoutPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new AlgoMaskedTextBox();
            this.lblPauseStart = new System.Windows.Forms.Label();
            this.dtpPauseStart = new System.Windows.Forms.DateTimePicker();
            this.lblPauseEnd = new System.Windows.Forms.Label();
            this.dtpPauseEnd = new System.Windows.Forms.DateTimePicker();
            this.lblNotice = new System.Windows.Forms.Label();
            this.txtNotice = new AlgoMaskedTextBox();
            this.lvPauses = new BrightIdeasSoftware.FastObjectListView();
            this.colName = new BrightIdeasSoftware.OLVColumn();
            this.colPauseStart = new BrightIdeasSoftware.OLVColumn();
            this.colPauseEnd = new BrightIdeasSoftware.OLVColumn();
            this.colNotice = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvPauses)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.tableLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelContent, 0, 0);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 1;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelContent.ColumnCount = 2;
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lblPauseStart, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.dtpPauseStart, 1, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblPauseEnd, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.dtpPauseEnd, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblNotice, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtNotice, 1, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lvPauses, 0, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvPauses, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 6;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelContent.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Pausen";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdSave, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdDelete, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 4);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 6;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 101;
            this.lblName.Text = "Bezeichnung";
            // 
            // txtName
            // 
            this.txtName.AlgoIsInputRequired = false;
            this.txtName.AlgoMasked = Mask.None;
            this.txtName.AlgoToolTipTitle = "Verlog";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 1;
            // 
            // lblPauseStart
            // 
            this.lblPauseStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPauseStart.AutoSize = true;
            this.lblPauseStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPauseStart.ForeColor = System.Drawing.Color.Black;
            this.lblPauseStart.Name = "lblPauseStart";
            this.lblPauseStart.TabIndex = 102;
            this.lblPauseStart.Text = "Beginn";
            // 
            // dtpPauseStart
            // 
            this.dtpPauseStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpPauseStart.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpPauseStart.CustomFormat = "HH:mm";
            this.dtpPauseStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPauseStart.ShowUpDown = true;
            this.dtpPauseStart.Size = new System.Drawing.Size(80, 22);
            this.dtpPauseStart.MinimumSize = new System.Drawing.Size(80, 22);
            this.dtpPauseStart.Name = "dtpPauseStart";
            this.dtpPauseStart.TabIndex = 2;
            // 
            // lblPauseEnd
            // 
            this.lblPauseEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPauseEnd.AutoSize = true;
            this.lblPauseEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPauseEnd.ForeColor = System.Drawing.Color.Black;
            this.lblPauseEnd.Name = "lblPauseEnd";
            this.lblPauseEnd.TabIndex = 103;
            this.lblPauseEnd.Text = "Ende";
            // 
            // dtpPauseEnd
            // 
            this.dtpPauseEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtpPauseEnd.Font = new System.Drawing.Font("Arial", 9.75F);
            this.dtpPauseEnd.CustomFormat = "HH:mm";
            this.dtpPauseEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPauseEnd.ShowUpDown = true;
            this.dtpPauseEnd.Size = new System.Drawing.Size(80, 22);
            this.dtpPauseEnd.MinimumSize = new System.Drawing.Size(80, 22);
            this.dtpPauseEnd.Name = "dtpPauseEnd";
            this.dtpPauseEnd.TabIndex = 3;
            // 
            // lblNotice
            // 
            this.lblNotice.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotice.AutoSize = true;
            this.lblNotice.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNotice.ForeColor = System.Drawing.Color.Black;
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.TabIndex = 104;
            this.lblNotice.Text = "Anmerkung";
            // 
            // txtNotice
            // 
            this.txtNotice.AlgoIsInputRequired = false;
            this.txtNotice.AlgoMasked = Mask.None;
            this.txtNotice.AlgoToolTipTitle = "Verlog";
            this.txtNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtNotice.MaxLength = 100;
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.TabIndex = 4;
            // 
            // lvPauses
            // 
            this.lvPauses.AllColumns.Add(this.colName);
            this.lvPauses.AllColumns.Add(this.colPauseStart);
            this.lvPauses.AllColumns.Add(this.colPauseEnd);
            this.lvPauses.AllColumns.Add(this.colNotice);
            this.lvPauses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colPauseStart,
            this.colPauseEnd,
            this.colNotice});
            this.lvPauses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPauses.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvPauses.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvPauses.FullRowSelect = true;
            this.lvPauses.GridLines = true;
            this.lvPauses.HideSelection = false;
            this.lvPauses.MultiSelect = false;
            this.lvPauses.Name = "lvPauses";
            this.lvPauses.ShowGroups = false;
            this.lvPauses.TabIndex = 5;
            this.lvPauses.UseCompatibleStateImageBehavior = false;
            this.lvPauses.View = System.Windows.Forms.View.Details;
            this.lvPauses.VirtualMode = true;
            this.lvPauses.SelectedIndexChanged += new System.EventHandler(this.lvPauses_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.IsEditable = false;
            this.colName.Tag = "colName";
            this.colName.Text = "Bezeichnung";
            this.colName.Width = 150;
            // 
            // colPauseStart
            // 
            this.colPauseStart.IsEditable = false;
            this.colPauseStart.Tag = "colPauseStart";
            this.colPauseStart.Text = "Beginn";
            this.colPauseStart.Width = 70;
            // 
            // colPauseEnd
            // 
            this.colPauseEnd.IsEditable = false;
            this.colPauseEnd.Tag = "colPauseEnd";
            this.colPauseEnd.Text = "Ende";
            this.colPauseEnd.Width = 70;
            // 
            // colNotice
            // 
            this.colNotice.FillsFreeSpace = true;
            this.colNotice.IsEditable = false;
            this.colNotice.Tag = "colNotice";
            this.colNotice.Text = "Anmerkung";
            this.colNotice.Width = 150;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 50;
            this.cmdNew.Text = "Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TabIndex = 51;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TabIndex = 52;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.TabIndex = 53;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmPause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPause";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pausen";
            this.Load += new System.EventHandler(this.frmPause_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvPauses)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.tableLayoutPanelContent.PerformLayout();
            this.tableLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelContent;
        private Label lblScreenDescription;
        private Label lblName;
        private AlgoMaskedTextBox txtName;
        private Label lblPauseStart;
        private DateTimePicker dtpPauseStart;
        private Label lblPauseEnd;
        private DateTimePicker dtpPauseEnd;
        private Label lblNotice;
        private AlgoMaskedTextBox txtNotice;
        private FastObjectListView lvPauses;
        private OLVColumn colName;
        private OLVColumn colPauseStart;
        private OLVColumn colPauseEnd;
        private OLVColumn colNotice;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdDelete;
        private Button cmdClose;
    }
}
