using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmTextEditorProducts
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
            this.lblSupplierProductNr = new System.Windows.Forms.Label();
            this.txtSupplierProductNr = new AlgoMaskedTextBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtProduct = new AlgoMaskedTextBox();
            this.lblCategoryName = new System.Windows.Forms.Label();
            this.txtCategoryName = new AlgoMaskedTextBox();
            this.lblProductGroupName = new System.Windows.Forms.Label();
            this.txtProductGroupName = new AlgoMaskedTextBox();
            this.lblProductDescription = new System.Windows.Forms.Label();
            this.txtProductDescription = new System.Windows.Forms.TextBox();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(780, 480);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSupplierProductNr, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSupplierProductNr, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProduct, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtProduct, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblCategoryName, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtCategoryName, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblProductGroupName, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtProductGroupName, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblProductDescription, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtProductDescription, 0, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(610, 480);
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
            this.lblScreenDescription.Text = "Produktdaten der Position";
            // 
            // lblSupplierProductNr
            // 
            this.lblSupplierProductNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSupplierProductNr.AutoSize = true;
            this.lblSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSupplierProductNr.ForeColor = System.Drawing.Color.Black;
            this.lblSupplierProductNr.Name = "lblSupplierProductNr";
            this.lblSupplierProductNr.TabIndex = 101;
            this.lblSupplierProductNr.Text = "Produktnummer";
            // 
            // txtSupplierProductNr
            // 
            this.txtSupplierProductNr.AlgoIsInputRequired = false;
            this.txtSupplierProductNr.AlgoMasked = Mask.None;
            this.txtSupplierProductNr.AlgoToolTipTitle = "Verlog";
            this.txtSupplierProductNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSupplierProductNr.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSupplierProductNr.MaxLength = 255;
            this.txtSupplierProductNr.Name = "txtSupplierProductNr";
            this.txtSupplierProductNr.TabIndex = 2;
            // 
            // lblProduct
            // 
            this.lblProduct.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProduct.ForeColor = System.Drawing.Color.Black;
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.TabIndex = 103;
            this.lblProduct.Text = "Produkt";
            // 
            // txtProduct
            // 
            this.txtProduct.AlgoIsInputRequired = false;
            this.txtProduct.AlgoMasked = Mask.None;
            this.txtProduct.AlgoToolTipTitle = "Verlog";
            this.txtProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProduct.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtProduct.MaxLength = 255;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.TabIndex = 4;
            // 
            // lblCategoryName
            // 
            this.lblCategoryName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategoryName.AutoSize = true;
            this.lblCategoryName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCategoryName.ForeColor = System.Drawing.Color.Black;
            this.lblCategoryName.Name = "lblCategoryName";
            this.lblCategoryName.TabIndex = 105;
            this.lblCategoryName.Text = "Kategorie";
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.AlgoIsInputRequired = false;
            this.txtCategoryName.AlgoMasked = Mask.None;
            this.txtCategoryName.AlgoToolTipTitle = "Verlog";
            this.txtCategoryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoryName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtCategoryName.MaxLength = 255;
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.TabIndex = 6;
            // 
            // lblProductGroupName
            // 
            this.lblProductGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductGroupName.AutoSize = true;
            this.lblProductGroupName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductGroupName.ForeColor = System.Drawing.Color.Black;
            this.lblProductGroupName.Name = "lblProductGroupName";
            this.lblProductGroupName.TabIndex = 107;
            this.lblProductGroupName.Text = "Produktgruppe";
            // 
            // txtProductGroupName
            // 
            this.txtProductGroupName.AlgoIsInputRequired = false;
            this.txtProductGroupName.AlgoMasked = Mask.None;
            this.txtProductGroupName.AlgoToolTipTitle = "Verlog";
            this.txtProductGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtProductGroupName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtProductGroupName.MaxLength = 255;
            this.txtProductGroupName.Name = "txtProductGroupName";
            this.txtProductGroupName.TabIndex = 8;
            // 
            // lblProductDescription
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblProductDescription, 2);
            this.lblProductDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProductDescription.AutoSize = true;
            this.lblProductDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProductDescription.ForeColor = System.Drawing.Color.Black;
            this.lblProductDescription.Name = "lblProductDescription";
            this.lblProductDescription.TabIndex = 109;
            this.lblProductDescription.Text = "Beschreibung";
            // 
            // txtProductDescription
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtProductDescription, 2);
            this.txtProductDescription.AcceptsReturn = true;
            this.txtProductDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProductDescription.Multiline = true;
            this.txtProductDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProductDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtProductDescription.Name = "txtProductDescription";
            this.txtProductDescription.TabIndex = 10;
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
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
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
            // frmTextEditorProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(560, 300);
            this.MinimizeBox = false;
            this.Name = "frmTextEditorProducts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produktdaten der Position";
            this.Load += new System.EventHandler(this.frmTextEditorProducts_Load);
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
        private Label lblSupplierProductNr;
        private AlgoMaskedTextBox txtSupplierProductNr;
        private Label lblProduct;
        private AlgoMaskedTextBox txtProduct;
        private Label lblCategoryName;
        private AlgoMaskedTextBox txtCategoryName;
        private Label lblProductGroupName;
        private AlgoMaskedTextBox txtProductGroupName;
        private Label lblProductDescription;
        private TextBox txtProductDescription;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdOk;
        private Button cmdAbort;
    }
}
