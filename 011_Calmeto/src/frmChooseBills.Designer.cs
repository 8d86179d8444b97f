using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmChooseBills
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
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblCustomerValue = new System.Windows.Forms.Label();
            this.lvBills = new BrightIdeasSoftware.FastObjectListView();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.colShortDescription = new BrightIdeasSoftware.OLVColumn();
            this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvBills)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(940, 500);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomer, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomerValue, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lvBills, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(770, 500);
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
            this.lblScreenDescription.Text = "Rechnungen auswählen";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.TabIndex = 101;
            this.lblCustomer.Text = "Kunde";
            // 
            // lblCustomerValue
            // 
            this.lblCustomerValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerValue.AutoSize = true;
            this.lblCustomerValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCustomerValue.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerValue.Name = "lblCustomerValue";
            this.lblCustomerValue.TabIndex = 102;
            this.lblCustomerValue.Text = "";
            // 
            // lvBills
            // 
            this.lvBills.AllColumns.Add(this.colBillNr);
            this.lvBills.AllColumns.Add(this.colDate);
            this.lvBills.AllColumns.Add(this.colShortDescription);
            this.lvBills.AllColumns.Add(this.colNettoAmount);
            this.lvBills.AllColumns.Add(this.colBruttoAmount);
            this.lvBills.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colBillNr,
            this.colDate,
            this.colShortDescription,
            this.colNettoAmount,
            this.colBruttoAmount});
            this.tableLayoutPanel2.SetColumnSpan(this.lvBills, 2);
            this.lvBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBills.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvBills.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvBills.FullRowSelect = true;
            this.lvBills.GridLines = true;
            this.lvBills.HideSelection = false;
            this.lvBills.MultiSelect = true;
            this.lvBills.Name = "lvBills";
            this.lvBills.ShowGroups = false;
            this.lvBills.TabIndex = 3;
            this.lvBills.UseCompatibleStateImageBehavior = false;
            this.lvBills.View = System.Windows.Forms.View.Details;
            this.lvBills.VirtualMode = true;
            this.lvBills.DoubleClick += new System.EventHandler(this.lvBills_DoubleClick);
            // 
            // colBillNr
            // 
            this.colBillNr.IsEditable = false;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnungsnr.";
            this.colBillNr.Width = 130;
            // 
            // colDate
            // 
            this.colDate.AspectToStringFormat = "{0:d}";
            this.colDate.IsEditable = false;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "Datum";
            this.colDate.Width = 100;
            // 
            // colShortDescription
            // 
            this.colShortDescription.FillsFreeSpace = true;
            this.colShortDescription.IsEditable = false;
            this.colShortDescription.Tag = "colShortDescription";
            this.colShortDescription.Text = "Kurzbeschreibung";
            this.colShortDescription.Width = 220;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.AspectToStringFormat = "{0:N2}";
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "Netto";
            this.colNettoAmount.Width = 110;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.AspectToStringFormat = "{0:N2}";
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "Brutto";
            this.colBruttoAmount.Width = 110;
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
            this.cmdChoose.TabIndex = 4;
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
            this.cmdAbort.TabIndex = 5;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmChooseBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(940, 500);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(640, 310);
            this.MinimizeBox = false;
            this.Name = "frmChooseBills";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rechnungen auswählen";
            this.Load += new System.EventHandler(this.frmChooseBills_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvBills)).EndInit();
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
        private Label lblCustomer;
        private Label lblCustomerValue;
        private FastObjectListView lvBills;
        private OLVColumn colBillNr;
        private OLVColumn colDate;
        private OLVColumn colShortDescription;
        private OLVColumn colNettoAmount;
        private OLVColumn colBruttoAmount;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdChoose;
        private Button cmdAbort;
    }
}
