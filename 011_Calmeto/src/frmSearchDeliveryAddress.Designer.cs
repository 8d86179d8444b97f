using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmSearchDeliveryAddress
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
            this.lvDeliveryAddresses = new BrightIdeasSoftware.FastObjectListView();
            this.colCompanyName = new BrightIdeasSoftware.OLVColumn();
            this.colAddress = new BrightIdeasSoftware.OLVColumn();
            this.colZip = new BrightIdeasSoftware.OLVColumn();
            this.colPlace = new BrightIdeasSoftware.OLVColumn();
            this.colCountry = new BrightIdeasSoftware.OLVColumn();
            this.colContactPerson = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvDeliveryAddresses)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(900, 440);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lvDeliveryAddresses, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(730, 440);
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
            this.lblScreenDescription.Text = "Lieferadresse wählen";
            // 
            // lvDeliveryAddresses
            // 
            this.lvDeliveryAddresses.AllColumns.Add(this.colCompanyName);
            this.lvDeliveryAddresses.AllColumns.Add(this.colAddress);
            this.lvDeliveryAddresses.AllColumns.Add(this.colZip);
            this.lvDeliveryAddresses.AllColumns.Add(this.colPlace);
            this.lvDeliveryAddresses.AllColumns.Add(this.colCountry);
            this.lvDeliveryAddresses.AllColumns.Add(this.colContactPerson);
            this.lvDeliveryAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCompanyName,
            this.colAddress,
            this.colZip,
            this.colPlace,
            this.colCountry,
            this.colContactPerson});
            this.tableLayoutPanel2.SetColumnSpan(this.lvDeliveryAddresses, 2);
            this.lvDeliveryAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDeliveryAddresses.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvDeliveryAddresses.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvDeliveryAddresses.FullRowSelect = true;
            this.lvDeliveryAddresses.GridLines = true;
            this.lvDeliveryAddresses.HideSelection = false;
            this.lvDeliveryAddresses.MultiSelect = false;
            this.lvDeliveryAddresses.Name = "lvDeliveryAddresses";
            this.lvDeliveryAddresses.ShowGroups = false;
            this.lvDeliveryAddresses.TabIndex = 1;
            this.lvDeliveryAddresses.UseCompatibleStateImageBehavior = false;
            this.lvDeliveryAddresses.View = System.Windows.Forms.View.Details;
            this.lvDeliveryAddresses.VirtualMode = true;
            this.lvDeliveryAddresses.DoubleClick += new System.EventHandler(this.lvDeliveryAddresses_DoubleClick);
            this.lvDeliveryAddresses.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDeliveryAddresses_KeyDown);
            // 
            // colCompanyName
            // 
            this.colCompanyName.IsEditable = false;
            this.colCompanyName.Tag = "colCompanyName";
            this.colCompanyName.Text = "Firma / Name";
            this.colCompanyName.Width = 180;
            // 
            // colAddress
            // 
            this.colAddress.IsEditable = false;
            this.colAddress.Tag = "colAddress";
            this.colAddress.Text = "Adresse";
            this.colAddress.Width = 180;
            // 
            // colZip
            // 
            this.colZip.IsEditable = false;
            this.colZip.Tag = "colZip";
            this.colZip.Text = "PLZ";
            this.colZip.Width = 60;
            // 
            // colPlace
            // 
            this.colPlace.IsEditable = false;
            this.colPlace.Tag = "colPlace";
            this.colPlace.Text = "Ort";
            this.colPlace.Width = 140;
            // 
            // colCountry
            // 
            this.colCountry.IsEditable = false;
            this.colCountry.Tag = "colCountry";
            this.colCountry.Text = "Land";
            this.colCountry.Width = 90;
            // 
            // colContactPerson
            // 
            this.colContactPerson.FillsFreeSpace = true;
            this.colContactPerson.IsEditable = false;
            this.colContactPerson.Tag = "colContactPerson";
            this.colContactPerson.Text = "Kontaktperson";
            this.colContactPerson.Width = 140;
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
            // frmSearchDeliveryAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(900, 440);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(620, 280);
            this.MinimizeBox = false;
            this.Name = "frmSearchDeliveryAddress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lieferadresse wählen";
            this.Load += new System.EventHandler(this.frmSearchDeliveryAddress_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvDeliveryAddresses)).EndInit();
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
        private FastObjectListView lvDeliveryAddresses;
        private OLVColumn colCompanyName;
        private OLVColumn colAddress;
        private OLVColumn colZip;
        private OLVColumn colPlace;
        private OLVColumn colCountry;
        private OLVColumn colContactPerson;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdChoose;
        private Button cmdAbort;
    }
}
