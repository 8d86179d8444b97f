using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmSearchDepots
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
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvDepots = new BrightIdeasSoftware.FastObjectListView();
            this.colCustomerDepotNr = new BrightIdeasSoftware.OLVColumn();
            this.colLager = new BrightIdeasSoftware.OLVColumn();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepots)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(400, 20);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Freies Depot auswählen";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Location = new System.Drawing.Point(12, 38);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(60, 20);
            this.lblSearchItem.TabIndex = 1;
            this.lblSearchItem.Text = "Suche";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Location = new System.Drawing.Point(75, 35);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(230, 20);
            this.txtSearchItem.TabIndex = 2;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvDepots
            // 
            this.lvDepots.AllColumns.Add(this.colCustomerDepotNr);
            this.lvDepots.AllColumns.Add(this.colLager);
            this.lvDepots.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerDepotNr,
            this.colLager});
            this.lvDepots.EmptyListMsg = "Keine freien Depots vorhanden";
            this.lvDepots.FullRowSelect = true;
            this.lvDepots.GridLines = true;
            this.lvDepots.HideSelection = false;
            this.lvDepots.Location = new System.Drawing.Point(12, 64);
            this.lvDepots.MultiSelect = false;
            this.lvDepots.Name = "lvDepots";
            this.lvDepots.ShowGroups = false;
            this.lvDepots.Size = new System.Drawing.Size(293, 260);
            this.lvDepots.TabIndex = 3;
            this.lvDepots.UseFiltering = true;
            this.lvDepots.UseCompatibleStateImageBehavior = false;
            this.lvDepots.View = System.Windows.Forms.View.Details;
            this.lvDepots.VirtualMode = true;
            this.lvDepots.DoubleClick += new System.EventHandler(this.lvDepots_DoubleClick);
            this.lvDepots.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDepots_KeyDown);
            // 
            // colCustomerDepotNr
            // 
            this.colCustomerDepotNr.IsEditable = false;
            this.colCustomerDepotNr.Text = "Depot-Nr";
            this.colCustomerDepotNr.Width = 90;
            // 
            // colLager
            // 
            this.colLager.FillsFreeSpace = true;
            this.colLager.IsEditable = false;
            this.colLager.Text = "Lager";
            this.colLager.Width = 180;
            // 
            // cmdChoose
            // 
            this.cmdChoose.Location = new System.Drawing.Point(318, 64);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.Size = new System.Drawing.Size(110, 28);
            this.cmdChoose.TabIndex = 4;
            this.cmdChoose.Text = "Übernehmen";
            this.cmdChoose.Click += new System.EventHandler(this.cmdChoose_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.Location = new System.Drawing.Point(318, 296);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(110, 28);
            this.cmdAbort.TabIndex = 5;
            this.cmdAbort.Text = "Abbrechen";
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // frmSearchDepots
            // 
            this.CancelButton = this.cmdAbort;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 336);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lblSearchItem);
            this.Controls.Add(this.txtSearchItem);
            this.Controls.Add(this.lvDepots);
            this.Controls.Add(this.cmdChoose);
            this.Controls.Add(this.cmdAbort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchDepots";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog - Depot suchen";
            this.Load += new System.EventHandler(this.frmSearchDepots_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvDepots)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvDepots;
        private BrightIdeasSoftware.OLVColumn colCustomerDepotNr;
        private BrightIdeasSoftware.OLVColumn colLager;
        private System.Windows.Forms.Button cmdChoose;
        private System.Windows.Forms.Button cmdAbort;
    }
}
