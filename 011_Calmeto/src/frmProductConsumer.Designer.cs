using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmProductConsumer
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
            this.lblProduct = new System.Windows.Forms.Label();
            this.lblProductValue = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new AlgoMaskedTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lvConsumers = new BrightIdeasSoftware.FastObjectListView();
            this.colCustomerNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.colQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colUnit = new BrightIdeasSoftware.OLVColumn();
            this.colPrice = new BrightIdeasSoftware.OLVColumn();
            this.colNettoSum = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvConsumers)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1060, 540);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProduct, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSearchItem, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtSearchItem, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lvConsumers, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblTotal, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblTotalValue, 1, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(890, 540);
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
            this.lblScreenDescription.Text = "Abnehmer des Produkts";
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProduct.ForeColor = System.Drawing.Color.Black;
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.TabIndex = 101;
            this.lblProduct.Text = "Produkt";
            // 
            // lblProductValue
            // 
            this.lblProductValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductValue.AutoSize = true;
            this.lblProductValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblProductValue.ForeColor = System.Drawing.Color.Black;
            this.lblProductValue.Name = "lblProductValue";
            this.lblProductValue.TabIndex = 102;
            this.lblProductValue.Text = "";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.TabIndex = 103;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AlgoIsInputRequired = false;
            this.txtSearchItem.AlgoMasked = Mask.None;
            this.txtSearchItem.AlgoToolTipTitle = "Verlog";
            this.txtSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.TabIndex = 4;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 105;
            this.lblTotal.Text = "Summe";
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTotalValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.TabIndex = 106;
            this.lblTotalValue.Text = "";
            // 
            // lvConsumers
            // 
            this.lvConsumers.AllColumns.Add(this.colCustomerNr);
            this.lvConsumers.AllColumns.Add(this.colCustomerName);
            this.lvConsumers.AllColumns.Add(this.colBillNr);
            this.lvConsumers.AllColumns.Add(this.colDate);
            this.lvConsumers.AllColumns.Add(this.colQuantity);
            this.lvConsumers.AllColumns.Add(this.colUnit);
            this.lvConsumers.AllColumns.Add(this.colPrice);
            this.lvConsumers.AllColumns.Add(this.colNettoSum);
            this.lvConsumers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerNr,
            this.colCustomerName,
            this.colBillNr,
            this.colDate,
            this.colQuantity,
            this.colUnit,
            this.colPrice,
            this.colNettoSum});
            this.tableLayoutPanel2.SetColumnSpan(this.lvConsumers, 2);
            this.lvConsumers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvConsumers.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvConsumers.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvConsumers.FullRowSelect = true;
            this.lvConsumers.GridLines = true;
            this.lvConsumers.HideSelection = false;
            this.lvConsumers.MultiSelect = false;
            this.lvConsumers.Name = "lvConsumers";
            this.lvConsumers.ShowGroups = false;
            this.lvConsumers.TabIndex = 7;
            this.lvConsumers.UseFiltering = true;
            this.lvConsumers.UseCompatibleStateImageBehavior = false;
            this.lvConsumers.View = System.Windows.Forms.View.Details;
            this.lvConsumers.VirtualMode = true;
            // 
            // colCustomerNr
            // 
            this.colCustomerNr.IsEditable = false;
            this.colCustomerNr.Tag = "colCustomerNr";
            this.colCustomerNr.Text = "Kundennr.";
            this.colCustomerNr.Width = 80;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde";
            this.colCustomerName.Width = 220;
            // 
            // colBillNr
            // 
            this.colBillNr.IsEditable = false;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnungsnr.";
            this.colBillNr.Width = 110;
            // 
            // colDate
            // 
            this.colDate.AspectToStringFormat = "{0:d}";
            this.colDate.IsEditable = false;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "Datum";
            this.colDate.Width = 90;
            // 
            // colQuantity
            // 
            this.colQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colQuantity.IsEditable = false;
            this.colQuantity.Tag = "colQuantity";
            this.colQuantity.Text = "Menge";
            this.colQuantity.Width = 80;
            // 
            // colUnit
            // 
            this.colUnit.IsEditable = false;
            this.colUnit.Tag = "colUnit";
            this.colUnit.Text = "Einheit";
            this.colUnit.Width = 70;
            // 
            // colPrice
            // 
            this.colPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colPrice.AspectToStringFormat = "{0:N2}";
            this.colPrice.IsEditable = false;
            this.colPrice.Tag = "colPrice";
            this.colPrice.Text = "Preis";
            this.colPrice.Width = 90;
            // 
            // colNettoSum
            // 
            this.colNettoSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoSum.AspectToStringFormat = "{0:N2}";
            this.colNettoSum.IsEditable = false;
            this.colNettoSum.Tag = "colNettoSum";
            this.colNettoSum.Text = "Netto";
            this.colNettoSum.Width = 100;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 3;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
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
            // frmProductConsumer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1060, 540);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(700, 330);
            this.MinimizeBox = false;
            this.Name = "frmProductConsumer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Abnehmer des Produkts";
            this.Load += new System.EventHandler(this.frmProductConsumer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvConsumers)).EndInit();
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
        private Label lblProduct;
        private Label lblProductValue;
        private Label lblSearchItem;
        private AlgoMaskedTextBox txtSearchItem;
        private Label lblTotal;
        private Label lblTotalValue;
        private FastObjectListView lvConsumers;
        private OLVColumn colCustomerNr;
        private OLVColumn colCustomerName;
        private OLVColumn colBillNr;
        private OLVColumn colDate;
        private OLVColumn colQuantity;
        private OLVColumn colUnit;
        private OLVColumn colPrice;
        private OLVColumn colNettoSum;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdClose;
    }
}
