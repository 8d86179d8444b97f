using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmAdditionalFee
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
            this.lblFeeName = new System.Windows.Forms.Label();
            this.txtFeeName = new AlgoMaskedTextBox();
            this.lvFees = new BrightIdeasSoftware.FastObjectListView();
            this.colFeeName = new BrightIdeasSoftware.OLVColumn();
            this.lblDay = new System.Windows.Forms.Label();
            this.cmbDay = new System.Windows.Forms.ComboBox();
            this.lblPercentValue = new System.Windows.Forms.Label();
            this.txtPercentValue = new AlgoMaskedTextBox();
            this.lvFeeRows = new BrightIdeasSoftware.FastObjectListView();
            this.colDay = new BrightIdeasSoftware.OLVColumn();
            this.colPercentValue = new BrightIdeasSoftware.OLVColumn();
            this.colDetailName = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdAddRow = new System.Windows.Forms.Button();
            this.cmdDeleteRow = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvFees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvFeeRows)).BeginInit();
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
            this.tableLayoutPanelContent.Controls.Add(this.lblFeeName, 0, 1);
            this.tableLayoutPanelContent.Controls.Add(this.txtFeeName, 1, 1);
            this.tableLayoutPanelContent.Controls.Add(this.lvFees, 0, 2);
            this.tableLayoutPanelContent.Controls.Add(this.lblDay, 0, 3);
            this.tableLayoutPanelContent.Controls.Add(this.cmbDay, 1, 3);
            this.tableLayoutPanelContent.Controls.Add(this.lblPercentValue, 0, 4);
            this.tableLayoutPanelContent.Controls.Add(this.txtPercentValue, 1, 4);
            this.tableLayoutPanelContent.Controls.Add(this.lvFeeRows, 0, 5);
            this.tableLayoutPanelContent.SetColumnSpan(this.lblScreenDescription, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvFees, 2);
            this.tableLayoutPanelContent.SetColumnSpan(this.lvFeeRows, 2);
            this.tableLayoutPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelContent.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            this.tableLayoutPanelContent.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanelContent.RowCount = 6;
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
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
            this.lblScreenDescription.Text = "Zuschläge";
            // 
            // tableLayoutPanelButtons
            // 
            this.tableLayoutPanelButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelButtons.ColumnCount = 1;
            this.tableLayoutPanelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdSave, 0, 2);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdAddRow, 0, 3);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdDeleteRow, 0, 4);
            this.tableLayoutPanelButtons.Controls.Add(this.cmdClose, 0, 5);
            this.tableLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            this.tableLayoutPanelButtons.RowCount = 7;
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelButtons.TabIndex = 1;
            // 
            // lblFeeName
            // 
            this.lblFeeName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFeeName.AutoSize = true;
            this.lblFeeName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFeeName.ForeColor = System.Drawing.Color.Black;
            this.lblFeeName.Name = "lblFeeName";
            this.lblFeeName.TabIndex = 101;
            this.lblFeeName.Text = "Zuschlagsliste";
            // 
            // txtFeeName
            // 
            this.txtFeeName.AlgoIsInputRequired = false;
            this.txtFeeName.AlgoMasked = Mask.None;
            this.txtFeeName.AlgoToolTipTitle = "Verlog";
            this.txtFeeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFeeName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtFeeName.MaxLength = 50;
            this.txtFeeName.Name = "txtFeeName";
            this.txtFeeName.TabIndex = 1;
            // 
            // lvFees
            // 
            this.lvFees.AllColumns.Add(this.colFeeName);
            this.lvFees.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colFeeName});
            this.lvFees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFees.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvFees.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvFees.FullRowSelect = true;
            this.lvFees.GridLines = true;
            this.lvFees.HideSelection = false;
            this.lvFees.MultiSelect = false;
            this.lvFees.Name = "lvFees";
            this.lvFees.ShowGroups = false;
            this.lvFees.TabIndex = 2;
            this.lvFees.UseCompatibleStateImageBehavior = false;
            this.lvFees.View = System.Windows.Forms.View.Details;
            this.lvFees.VirtualMode = true;
            this.lvFees.SelectedIndexChanged += new System.EventHandler(this.lvFees_SelectedIndexChanged);
            // 
            // colFeeName
            // 
            this.colFeeName.FillsFreeSpace = true;
            this.colFeeName.IsEditable = false;
            this.colFeeName.Tag = "colFeeName";
            this.colFeeName.Text = "Zuschlagsliste";
            this.colFeeName.Width = 300;
            // 
            // lblDay
            // 
            this.lblDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDay.AutoSize = true;
            this.lblDay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDay.ForeColor = System.Drawing.Color.Black;
            this.lblDay.Name = "lblDay";
            this.lblDay.TabIndex = 103;
            this.lblDay.Text = "Tag";
            // 
            // cmbDay
            // 
            this.cmbDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbDay.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.Size = new System.Drawing.Size(150, 24);
            this.cmbDay.MinimumSize = new System.Drawing.Size(150, 24);
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.TabIndex = 3;
            // 
            // lblPercentValue
            // 
            this.lblPercentValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPercentValue.AutoSize = true;
            this.lblPercentValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPercentValue.ForeColor = System.Drawing.Color.Black;
            this.lblPercentValue.Name = "lblPercentValue";
            this.lblPercentValue.TabIndex = 104;
            this.lblPercentValue.Text = "Zuschlag in %";
            // 
            // txtPercentValue
            // 
            this.txtPercentValue.AlgoIsInputRequired = false;
            this.txtPercentValue.AlgoMasked = Mask.Decimal;
            this.txtPercentValue.AlgoToolTipTitle = "Verlog";
            this.txtPercentValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPercentValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtPercentValue.Size = new System.Drawing.Size(80, 22);
            this.txtPercentValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercentValue.MinimumSize = new System.Drawing.Size(80, 22);
            this.txtPercentValue.Name = "txtPercentValue";
            this.txtPercentValue.TabIndex = 4;
            // 
            // lvFeeRows
            // 
            this.lvFeeRows.AllColumns.Add(this.colDay);
            this.lvFeeRows.AllColumns.Add(this.colPercentValue);
            this.lvFeeRows.AllColumns.Add(this.colDetailName);
            this.lvFeeRows.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDay,
            this.colPercentValue,
            this.colDetailName});
            this.lvFeeRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFeeRows.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvFeeRows.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvFeeRows.FullRowSelect = true;
            this.lvFeeRows.GridLines = true;
            this.lvFeeRows.HideSelection = false;
            this.lvFeeRows.MultiSelect = false;
            this.lvFeeRows.Name = "lvFeeRows";
            this.lvFeeRows.ShowGroups = false;
            this.lvFeeRows.TabIndex = 5;
            this.lvFeeRows.UseCompatibleStateImageBehavior = false;
            this.lvFeeRows.View = System.Windows.Forms.View.Details;
            this.lvFeeRows.VirtualMode = true;
            // 
            // colDay
            // 
            this.colDay.IsEditable = false;
            this.colDay.Tag = "colDay";
            this.colDay.Text = "Tag";
            this.colDay.Width = 150;
            // 
            // colPercentValue
            // 
            this.colPercentValue.IsEditable = false;
            this.colPercentValue.Tag = "colPercentValue";
            this.colPercentValue.Text = "Zuschlag in %";
            this.colPercentValue.Width = 110;
            // 
            // colDetailName
            // 
            this.colDetailName.FillsFreeSpace = true;
            this.colDetailName.IsEditable = false;
            this.colDetailName.Tag = "colDetailName";
            this.colDetailName.Text = "Bezeichnung";
            this.colDetailName.Width = 150;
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
            this.cmdNew.Text = "Neue Liste";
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
            this.cmdSave.Text = "Liste speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdAddRow
            // 
            this.cmdAddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAddRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddRow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdAddRow.ForeColor = System.Drawing.Color.White;
            this.cmdAddRow.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdAddRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAddRow.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdAddRow.Name = "cmdAddRow";
            this.cmdAddRow.TabIndex = 52;
            this.cmdAddRow.Text = "Hinzufügen";
            this.cmdAddRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAddRow.UseVisualStyleBackColor = false;
            this.cmdAddRow.Click += new System.EventHandler(this.cmdAddRow_Click);
            // 
            // cmdDeleteRow
            // 
            this.cmdDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDeleteRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteRow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDeleteRow.ForeColor = System.Drawing.Color.White;
            this.cmdDeleteRow.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDeleteRow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeleteRow.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdDeleteRow.Name = "cmdDeleteRow";
            this.cmdDeleteRow.TabIndex = 53;
            this.cmdDeleteRow.Text = "Entfernen";
            this.cmdDeleteRow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeleteRow.UseVisualStyleBackColor = false;
            this.cmdDeleteRow.Click += new System.EventHandler(this.cmdDeleteRow_Click);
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
            this.cmdClose.TabIndex = 54;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmAdditionalFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdditionalFee";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zuschläge";
            this.Load += new System.EventHandler(this.frmAdditionalFee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvFees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvFeeRows)).EndInit();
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
        private Label lblFeeName;
        private AlgoMaskedTextBox txtFeeName;
        private FastObjectListView lvFees;
        private OLVColumn colFeeName;
        private Label lblDay;
        private ComboBox cmbDay;
        private Label lblPercentValue;
        private AlgoMaskedTextBox txtPercentValue;
        private FastObjectListView lvFeeRows;
        private OLVColumn colDay;
        private OLVColumn colPercentValue;
        private OLVColumn colDetailName;
        private TableLayoutPanel tableLayoutPanelButtons;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdAddRow;
        private Button cmdDeleteRow;
        private Button cmdClose;
    }
}
