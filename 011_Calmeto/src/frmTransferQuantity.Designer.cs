using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmTransferQuantity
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
            this.lblFromWarehouse = new System.Windows.Forms.Label();
            this.cmbFromWarehouse = new System.Windows.Forms.ComboBox();
            this.lblStockLevel = new System.Windows.Forms.Label();
            this.lblStockLevelValue = new System.Windows.Forms.Label();
            this.lblToWarehouse = new System.Windows.Forms.Label();
            this.cmbToWarehouse = new System.Windows.Forms.ComboBox();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.txtQuantity = new AlgoMaskedTextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdTransfer = new System.Windows.Forms.Button();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(640, 300);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblProduct, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblProductValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblFromWarehouse, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbFromWarehouse, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblStockLevel, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblStockLevelValue, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblToWarehouse, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmbToWarehouse, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblQuantity, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtQuantity, 1, 5);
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
            this.tableLayoutPanel2.Size = new System.Drawing.Size(470, 300);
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
            this.lblScreenDescription.Text = "Lagerbestand umbuchen";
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
            // lblFromWarehouse
            // 
            this.lblFromWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromWarehouse.AutoSize = true;
            this.lblFromWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblFromWarehouse.ForeColor = System.Drawing.Color.Black;
            this.lblFromWarehouse.Name = "lblFromWarehouse";
            this.lblFromWarehouse.TabIndex = 103;
            this.lblFromWarehouse.Text = "Von Lager";
            // 
            // cmbFromWarehouse
            // 
            this.cmbFromWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFromWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFromWarehouse.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbFromWarehouse.FormattingEnabled = true;
            this.cmbFromWarehouse.Name = "cmbFromWarehouse";
            this.cmbFromWarehouse.TabIndex = 4;
            this.cmbFromWarehouse.SelectedIndexChanged += new System.EventHandler(this.cmbFromWarehouse_SelectedIndexChanged);
            // 
            // lblStockLevel
            // 
            this.lblStockLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStockLevel.AutoSize = true;
            this.lblStockLevel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStockLevel.ForeColor = System.Drawing.Color.Black;
            this.lblStockLevel.Name = "lblStockLevel";
            this.lblStockLevel.TabIndex = 105;
            this.lblStockLevel.Text = "Lagerstand";
            // 
            // lblStockLevelValue
            // 
            this.lblStockLevelValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStockLevelValue.AutoSize = true;
            this.lblStockLevelValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblStockLevelValue.ForeColor = System.Drawing.Color.Black;
            this.lblStockLevelValue.Name = "lblStockLevelValue";
            this.lblStockLevelValue.TabIndex = 106;
            this.lblStockLevelValue.Text = "";
            // 
            // lblToWarehouse
            // 
            this.lblToWarehouse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblToWarehouse.AutoSize = true;
            this.lblToWarehouse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblToWarehouse.ForeColor = System.Drawing.Color.Black;
            this.lblToWarehouse.Name = "lblToWarehouse";
            this.lblToWarehouse.TabIndex = 107;
            this.lblToWarehouse.Text = "Nach Lager";
            // 
            // cmbToWarehouse
            // 
            this.cmbToWarehouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbToWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbToWarehouse.Font = new System.Drawing.Font("Arial", 9.75F);
            this.cmbToWarehouse.FormattingEnabled = true;
            this.cmbToWarehouse.Name = "cmbToWarehouse";
            this.cmbToWarehouse.TabIndex = 8;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblQuantity.ForeColor = System.Drawing.Color.Black;
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.TabIndex = 109;
            this.lblQuantity.Text = "Menge";
            // 
            // txtQuantity
            // 
            this.txtQuantity.AlgoIsInputRequired = false;
            this.txtQuantity.AlgoMasked = Mask.Decimal;
            this.txtQuantity.AlgoToolTipTitle = "Verlog";
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtQuantity.MaxLength = 15;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.TabIndex = 10;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdTransfer, 0, 1);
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
            // cmdTransfer
            // 
            this.cmdTransfer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdTransfer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdTransfer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdTransfer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdTransfer.ForeColor = System.Drawing.Color.White;
            this.cmdTransfer.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdTransfer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTransfer.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdTransfer.Name = "cmdTransfer";
            this.cmdTransfer.TabIndex = 11;
            this.cmdTransfer.Text = "Umbuchen";
            this.cmdTransfer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdTransfer.UseVisualStyleBackColor = false;
            this.cmdTransfer.Click += new System.EventHandler(this.cmdTransfer_Click);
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
            // frmTransferQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(640, 300);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransferQuantity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lagerbestand umbuchen";
            this.Load += new System.EventHandler(this.frmTransferQuantity_Load);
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
        private Label lblFromWarehouse;
        private ComboBox cmbFromWarehouse;
        private Label lblStockLevel;
        private Label lblStockLevelValue;
        private Label lblToWarehouse;
        private ComboBox cmbToWarehouse;
        private Label lblQuantity;
        private AlgoMaskedTextBox txtQuantity;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdTransfer;
        private Button cmdAbort;
    }
}
