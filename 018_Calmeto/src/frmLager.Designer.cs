using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmLager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lvLager = new BrightIdeasSoftware.FastObjectListView();
            this.colLagerNr = new BrightIdeasSoftware.OLVColumn();
            this.colLagerName = new BrightIdeasSoftware.OLVColumn();
            this.colShortDescription = new BrightIdeasSoftware.OLVColumn();
            this.colCentralWarehouse = new BrightIdeasSoftware.OLVColumn();
            this.colActiv = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanelFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblLagerNr = new System.Windows.Forms.Label();
            this.txtLagerNr = new System.Windows.Forms.TextBox();
            this.lblLagerName = new System.Windows.Forms.Label();
            this.txtLagerName = new System.Windows.Forms.TextBox();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.txtShortDescription = new System.Windows.Forms.TextBox();
            this.chkActiv = new System.Windows.Forms.CheckBox();
            this.chkCentralWarehouse = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvLager)).BeginInit();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelFields.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelMain.ColumnCount = 2;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelMain.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.lvLager, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelFields, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.flowLayoutPanelButtons, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 521);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(3, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(140, 18);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Lager definieren";
            // 
            // lvLager
            // 
            this.lvLager.AllColumns.Add(this.colLagerNr);
            this.lvLager.AllColumns.Add(this.colLagerName);
            this.lvLager.AllColumns.Add(this.colShortDescription);
            this.lvLager.AllColumns.Add(this.colCentralWarehouse);
            this.lvLager.AllColumns.Add(this.colActiv);
            this.lvLager.CheckBoxes = false;
            this.lvLager.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLagerNr,
            this.colLagerName,
            this.colShortDescription,
            this.colCentralWarehouse,
            this.colActiv});
            this.lvLager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLager.EmptyListMsg = "Keine Lager vorhanden";
            this.lvLager.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvLager.FullRowSelect = true;
            this.lvLager.GridLines = true;
            this.lvLager.HideSelection = false;
            this.lvLager.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvLager.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvLager.Location = new System.Drawing.Point(3, 53);
            this.lvLager.MultiSelect = false;
            this.lvLager.Name = "lvLager";
            this.lvLager.ShowGroups = false;
            this.lvLager.Size = new System.Drawing.Size(608, 335);
            this.lvLager.TabIndex = 1;
            this.lvLager.UseAlternatingBackColors = true;
            this.lvLager.UseCompatibleStateImageBehavior = false;
            this.lvLager.UseCustomSelectionColors = true;
            this.lvLager.View = System.Windows.Forms.View.Details;
            this.lvLager.VirtualMode = true;
            this.lvLager.SelectedIndexChanged += new System.EventHandler(this.lvLager_SelectedIndexChanged);
            // 
            // colLagerNr
            // 
            this.colLagerNr.AspectName = "LagerNr";
            this.colLagerNr.IsEditable = false;
            this.colLagerNr.Text = "Nr.";
            this.colLagerNr.Width = 60;
            // 
            // colLagerName
            // 
            this.colLagerName.AspectName = "LagerName";
            this.colLagerName.IsEditable = false;
            this.colLagerName.Text = "Lager";
            this.colLagerName.Width = 180;
            // 
            // colShortDescription
            // 
            this.colShortDescription.AspectName = "ShortDescription";
            this.colShortDescription.FillsFreeSpace = true;
            this.colShortDescription.IsEditable = false;
            this.colShortDescription.Text = "Kurzbeschreibung";
            this.colShortDescription.Width = 200;
            // 
            // colCentralWarehouse
            // 
            this.colCentralWarehouse.AspectName = "IsCentralWarehouse";
            this.colCentralWarehouse.IsEditable = false;
            this.colCentralWarehouse.Text = "Zentrallager";
            this.colCentralWarehouse.Width = 90;
            // 
            // colActiv
            // 
            this.colActiv.AspectName = "IsActiv";
            this.colActiv.IsEditable = false;
            this.colActiv.Text = "Aktiv";
            this.colActiv.Width = 60;
            // 
            // tableLayoutPanelFields
            // 
            this.tableLayoutPanelFields.ColumnCount = 2;
            this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFields.Controls.Add(this.lblLagerNr, 0, 0);
            this.tableLayoutPanelFields.Controls.Add(this.txtLagerNr, 1, 0);
            this.tableLayoutPanelFields.Controls.Add(this.lblLagerName, 0, 1);
            this.tableLayoutPanelFields.Controls.Add(this.txtLagerName, 1, 1);
            this.tableLayoutPanelFields.Controls.Add(this.lblShortDescription, 0, 2);
            this.tableLayoutPanelFields.Controls.Add(this.txtShortDescription, 1, 2);
            this.tableLayoutPanelFields.Controls.Add(this.chkActiv, 0, 3);
            this.tableLayoutPanelFields.Controls.Add(this.chkCentralWarehouse, 1, 3);
            this.tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFields.Location = new System.Drawing.Point(3, 394);
            this.tableLayoutPanelFields.Name = "tableLayoutPanelFields";
            this.tableLayoutPanelFields.RowCount = 4;
            this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelFields.Size = new System.Drawing.Size(608, 124);
            this.tableLayoutPanelFields.TabIndex = 2;
            // 
            // lblLagerNr
            // 
            this.lblLagerNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLagerNr.AutoSize = true;
            this.lblLagerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerNr.Name = "lblLagerNr";
            this.lblLagerNr.TabIndex = 0;
            this.lblLagerNr.Text = "Lager-Nr.";
            // 
            // txtLagerNr
            // 
            this.txtLagerNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLagerNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLagerNr.Name = "txtLagerNr";
            this.txtLagerNr.ReadOnly = true;
            this.txtLagerNr.Size = new System.Drawing.Size(80, 22);
            this.txtLagerNr.TabStop = false;
            this.txtLagerNr.TabIndex = 1;
            // 
            // lblLagerName
            // 
            this.lblLagerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLagerName.AutoSize = true;
            this.lblLagerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerName.Name = "lblLagerName";
            this.lblLagerName.TabIndex = 2;
            this.lblLagerName.Text = "Name *";
            // 
            // txtLagerName
            // 
            this.txtLagerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtLagerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLagerName.MaxLength = 50;
            this.txtLagerName.Name = "txtLagerName";
            this.txtLagerName.Size = new System.Drawing.Size(300, 22);
            this.txtLagerName.TabIndex = 3;
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortDescription.AutoSize = true;
            this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.TabIndex = 4;
            this.lblShortDescription.Text = "Kurzbeschreibung";
            // 
            // txtShortDescription
            // 
            this.txtShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortDescription.MaxLength = 255;
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(440, 22);
            this.txtShortDescription.TabIndex = 5;
            // 
            // chkActiv
            // 
            this.chkActiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActiv.AutoSize = true;
            this.chkActiv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActiv.Name = "chkActiv";
            this.chkActiv.TabIndex = 6;
            this.chkActiv.Text = "Aktiv";
            this.chkActiv.UseVisualStyleBackColor = true;
            // 
            // chkCentralWarehouse
            // 
            this.chkCentralWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCentralWarehouse.AutoSize = true;
            this.chkCentralWarehouse.Enabled = false;
            this.chkCentralWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCentralWarehouse.Name = "chkCentralWarehouse";
            this.chkCentralWarehouse.TabIndex = 7;
            this.chkCentralWarehouse.Text = "Zentrallager";
            this.chkCentralWarehouse.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.cmdNew);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdSave);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdDelete);
            this.flowLayoutPanelButtons.Controls.Add(this.cmdClose);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(617, 53);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.tableLayoutPanelMain.SetRowSpan(this.flowLayoutPanelButtons, 2);
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(164, 465);
            this.flowLayoutPanelButtons.TabIndex = 3;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(150, 40);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(150, 40);
            this.cmdSave.TabIndex = 1;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(150, 40);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(150, 40);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmLager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(784, 521);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimumSize = new System.Drawing.Size(640, 420);
            this.Name = "frmLager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lager";
            this.Load += new System.EventHandler(this.frmLager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvLager)).EndInit();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            this.tableLayoutPanelFields.ResumeLayout(false);
            this.tableLayoutPanelFields.PerformLayout();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Label lblScreenDescription;
        private BrightIdeasSoftware.FastObjectListView lvLager;
        private BrightIdeasSoftware.OLVColumn colLagerNr;
        private BrightIdeasSoftware.OLVColumn colLagerName;
        private BrightIdeasSoftware.OLVColumn colShortDescription;
        private BrightIdeasSoftware.OLVColumn colCentralWarehouse;
        private BrightIdeasSoftware.OLVColumn colActiv;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
        private System.Windows.Forms.Label lblLagerNr;
        private System.Windows.Forms.TextBox txtLagerNr;
        private System.Windows.Forms.Label lblLagerName;
        private System.Windows.Forms.TextBox txtLagerName;
        private System.Windows.Forms.Label lblShortDescription;
        private System.Windows.Forms.TextBox txtShortDescription;
        private System.Windows.Forms.CheckBox chkActiv;
        private System.Windows.Forms.CheckBox chkCentralWarehouse;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
    }
}
