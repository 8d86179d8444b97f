using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmChooseProduct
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
            this.lvProducts = new BrightIdeasSoftware.FastObjectListView();
            this.colSupplierProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colProductCategory = new BrightIdeasSoftware.OLVColumn();
            this.colUnit = new BrightIdeasSoftware.OLVColumn();
            this.colSalesPrice = new BrightIdeasSoftware.OLVColumn();
            this.colWarehouse = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(980, 460);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lvProducts, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(810, 460);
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
            this.lblScreenDescription.Text = "Produkt auswählen";
            // 
            // lvProducts
            // 
            this.lvProducts.AllColumns.Add(this.colSupplierProductNr);
            this.lvProducts.AllColumns.Add(this.colProductName);
            this.lvProducts.AllColumns.Add(this.colProductCategory);
            this.lvProducts.AllColumns.Add(this.colUnit);
            this.lvProducts.AllColumns.Add(this.colSalesPrice);
            this.lvProducts.AllColumns.Add(this.colWarehouse);
            this.lvProducts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSupplierProductNr,
            this.colProductName,
            this.colProductCategory,
            this.colUnit,
            this.colSalesPrice,
            this.colWarehouse});
            this.tableLayoutPanel2.SetColumnSpan(this.lvProducts, 2);
            this.lvProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProducts.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvProducts.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvProducts.FullRowSelect = true;
            this.lvProducts.GridLines = true;
            this.lvProducts.HideSelection = false;
            this.lvProducts.MultiSelect = false;
            this.lvProducts.Name = "lvProducts";
            this.lvProducts.ShowGroups = false;
            this.lvProducts.TabIndex = 1;
            this.lvProducts.UseCompatibleStateImageBehavior = false;
            this.lvProducts.View = System.Windows.Forms.View.Details;
            this.lvProducts.VirtualMode = true;
            this.lvProducts.DoubleClick += new System.EventHandler(this.lvProducts_DoubleClick);
            this.lvProducts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvProducts_KeyDown);
            // 
            // colSupplierProductNr
            // 
            this.colSupplierProductNr.IsEditable = false;
            this.colSupplierProductNr.Tag = "colSupplierProductNr";
            this.colSupplierProductNr.Text = "Produktnr.";
            this.colSupplierProductNr.Width = 120;
            // 
            // colProductName
            // 
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.IsEditable = false;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "Bezeichnung";
            this.colProductName.Width = 250;
            // 
            // colProductCategory
            // 
            this.colProductCategory.IsEditable = false;
            this.colProductCategory.Tag = "colProductCategory";
            this.colProductCategory.Text = "Kategorie";
            this.colProductCategory.Width = 140;
            // 
            // colUnit
            // 
            this.colUnit.IsEditable = false;
            this.colUnit.Tag = "colUnit";
            this.colUnit.Text = "Einheit";
            this.colUnit.Width = 70;
            // 
            // colSalesPrice
            // 
            this.colSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSalesPrice.AspectToStringFormat = "{0:N2}";
            this.colSalesPrice.IsEditable = false;
            this.colSalesPrice.Tag = "colSalesPrice";
            this.colSalesPrice.Text = "Verkaufspreis";
            this.colSalesPrice.Width = 100;
            // 
            // colWarehouse
            // 
            this.colWarehouse.IsEditable = false;
            this.colWarehouse.Tag = "colWarehouse";
            this.colWarehouse.Text = "Lager";
            this.colWarehouse.Width = 120;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdChoose, 0, 1);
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
            // cmdChoose
            // 
            this.cmdChoose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChoose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdChoose.ForeColor = System.Drawing.Color.White;
            this.cmdChoose.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdChoose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdChoose.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.TabIndex = 2;
            this.cmdChoose.Text = "Auswählen";
            this.cmdChoose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChoose.UseVisualStyleBackColor = false;
            this.cmdChoose.Click += new System.EventHandler(this.cmdChoose_Click);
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
            this.cmdAbort.TabIndex = 3;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmChooseProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(980, 460);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(660, 290);
            this.MinimizeBox = false;
            this.Name = "frmChooseProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produkt auswählen";
            this.Load += new System.EventHandler(this.frmChooseProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvProducts)).EndInit();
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
        private FastObjectListView lvProducts;
        private OLVColumn colSupplierProductNr;
        private OLVColumn colProductName;
        private OLVColumn colProductCategory;
        private OLVColumn colUnit;
        private OLVColumn colSalesPrice;
        private OLVColumn colWarehouse;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdChoose;
        private Button cmdAbort;
    }
}
