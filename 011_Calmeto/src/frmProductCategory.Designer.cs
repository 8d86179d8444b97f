using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmProductCategory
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
            this.lblProductCategory = new System.Windows.Forms.Label();
            this.txtProductCategory = new AlgoMaskedTextBox();
            this.chkIsService = new System.Windows.Forms.CheckBox();
            this.lvProductCategories = new BrightIdeasSoftware.FastObjectListView();
            this.colProductCategory = new BrightIdeasSoftware.OLVColumn();
            this.colIsService = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvProductCategories)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(660, 440);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProductCategory, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtProductCategory, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.chkIsService, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lvProductCategories, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(490, 440);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblScreenDescription, 2);
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.TabIndex = 100;
            this.lblScreenDescription.Text = "Produktkategorien";
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductCategory.AutoSize = true;
            this.lblProductCategory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductCategory.ForeColor = System.Drawing.Color.Black;
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.TabIndex = 101;
            this.lblProductCategory.Text = "Kategorie";
            // 
            // txtProductCategory
            // 
            this.txtProductCategory.AlgoIsInputRequired = false;
            this.txtProductCategory.AlgoMasked = Mask.None;
            this.txtProductCategory.AlgoToolTipTitle = "Verlog";
            this.txtProductCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductCategory.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtProductCategory.MaxLength = 50;
            this.txtProductCategory.Name = "txtProductCategory";
            this.txtProductCategory.TabIndex = 2;
            // 
            // chkIsService
            // 
            this.chkIsService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsService.AutoSize = true;
            this.chkIsService.Font = new System.Drawing.Font("Arial", 9.75F);
            this.chkIsService.Name = "chkIsService";
            this.chkIsService.TabIndex = 3;
            this.chkIsService.Text = "Kategorie für Dienstleistungen";
            this.chkIsService.UseVisualStyleBackColor = true;
            // 
            // lvProductCategories
            // 
            this.lvProductCategories.AllColumns.Add(this.colProductCategory);
            this.lvProductCategories.AllColumns.Add(this.colIsService);
            this.lvProductCategories.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colProductCategory,
            this.colIsService});
            this.tableLayoutPanel2.SetColumnSpan(this.lvProductCategories, 2);
            this.lvProductCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProductCategories.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvProductCategories.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvProductCategories.FullRowSelect = true;
            this.lvProductCategories.GridLines = true;
            this.lvProductCategories.HideSelection = false;
            this.lvProductCategories.MultiSelect = false;
            this.lvProductCategories.Name = "lvProductCategories";
            this.lvProductCategories.ShowGroups = false;
            this.lvProductCategories.TabIndex = 4;
            this.lvProductCategories.UseCompatibleStateImageBehavior = false;
            this.lvProductCategories.View = System.Windows.Forms.View.Details;
            this.lvProductCategories.VirtualMode = true;
            this.lvProductCategories.SelectedIndexChanged += new System.EventHandler(this.lvProductCategories_SelectedIndexChanged);
            // 
            // colProductCategory
            // 
            this.colProductCategory.FillsFreeSpace = true;
            this.colProductCategory.IsEditable = false;
            this.colProductCategory.Tag = "colProductCategory";
            this.colProductCategory.Text = "Kategorie";
            this.colProductCategory.Width = 250;
            // 
            // colIsService
            // 
            this.colIsService.IsEditable = false;
            this.colIsService.Tag = "colIsService";
            this.colIsService.Text = "Dienstleistung";
            this.colIsService.Width = 120;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdSave, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdDelete, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 0, 4);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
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
            this.cmdNew.TabIndex = 5;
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
            this.cmdSave.TabIndex = 6;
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
            this.cmdDelete.TabIndex = 7;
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
            this.cmdClose.TabIndex = 8;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmProductCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(660, 440);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductCategory";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produktkategorien";
            this.Load += new System.EventHandler(this.frmProductCategory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProductCategories)).EndInit();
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
        private Label lblProductCategory;
        private AlgoMaskedTextBox txtProductCategory;
        private CheckBox chkIsService;
        private FastObjectListView lvProductCategories;
        private OLVColumn colProductCategory;
        private OLVColumn colIsService;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdDelete;
        private Button cmdClose;
    }
}
