using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmReifenDepot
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
            this.lvDepots = new BrightIdeasSoftware.FastObjectListView();
            this.colCustomerDepotNr = new BrightIdeasSoftware.OLVColumn();
            this.colLager = new BrightIdeasSoftware.OLVColumn();
            this.colIsFree = new BrightIdeasSoftware.OLVColumn();
            this.lblCustomerDepotNr = new System.Windows.Forms.Label();
            this.txtCustomerDepotNr = new System.Windows.Forms.NumericUpDown();
            this.lblLager = new System.Windows.Forms.Label();
            this.cmbLager = new System.Windows.Forms.ComboBox();
            this.cmdReifenLager = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepots)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDepotNr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(400, 20);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Reifen-Depots";
            // 
            // lvDepots
            // 
            this.lvDepots.AllColumns.Add(this.colCustomerDepotNr);
            this.lvDepots.AllColumns.Add(this.colLager);
            this.lvDepots.AllColumns.Add(this.colIsFree);
            this.lvDepots.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCustomerDepotNr,
            this.colLager,
            this.colIsFree});
            this.lvDepots.EmptyListMsg = "Keine Depots vorhanden";
            this.lvDepots.FullRowSelect = true;
            this.lvDepots.GridLines = true;
            this.lvDepots.HideSelection = false;
            this.lvDepots.Location = new System.Drawing.Point(12, 35);
            this.lvDepots.MultiSelect = false;
            this.lvDepots.Name = "lvDepots";
            this.lvDepots.ShowGroups = false;
            this.lvDepots.Size = new System.Drawing.Size(360, 260);
            this.lvDepots.TabIndex = 1;
            this.lvDepots.UseCompatibleStateImageBehavior = false;
            this.lvDepots.View = System.Windows.Forms.View.Details;
            this.lvDepots.VirtualMode = true;
            this.lvDepots.SelectedIndexChanged += new System.EventHandler(this.lvDepots_SelectedIndexChanged);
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
            this.colLager.Width = 170;
            // 
            // colIsFree
            // 
            this.colIsFree.IsEditable = false;
            this.colIsFree.Text = "Status";
            this.colIsFree.Width = 80;
            // 
            // lblCustomerDepotNr
            // 
            this.lblCustomerDepotNr.Location = new System.Drawing.Point(12, 308);
            this.lblCustomerDepotNr.Name = "lblCustomerDepotNr";
            this.lblCustomerDepotNr.Size = new System.Drawing.Size(70, 20);
            this.lblCustomerDepotNr.TabIndex = 2;
            this.lblCustomerDepotNr.Text = "Depot-Nr";
            // 
            // txtCustomerDepotNr
            // 
            this.txtCustomerDepotNr.Location = new System.Drawing.Point(85, 305);
            this.txtCustomerDepotNr.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.txtCustomerDepotNr.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtCustomerDepotNr.Name = "txtCustomerDepotNr";
            this.txtCustomerDepotNr.Size = new System.Drawing.Size(90, 20);
            this.txtCustomerDepotNr.TabIndex = 3;
            this.txtCustomerDepotNr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblLager
            // 
            this.lblLager.Location = new System.Drawing.Point(12, 338);
            this.lblLager.Name = "lblLager";
            this.lblLager.Size = new System.Drawing.Size(70, 20);
            this.lblLager.TabIndex = 4;
            this.lblLager.Text = "Lager";
            // 
            // cmbLager
            // 
            this.cmbLager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLager.Location = new System.Drawing.Point(85, 335);
            this.cmbLager.Name = "cmbLager";
            this.cmbLager.Size = new System.Drawing.Size(250, 21);
            this.cmbLager.TabIndex = 5;
            // 
            // cmdReifenLager
            // 
            this.cmdReifenLager.Location = new System.Drawing.Point(341, 333);
            this.cmdReifenLager.Name = "cmdReifenLager";
            this.cmdReifenLager.Size = new System.Drawing.Size(31, 25);
            this.cmdReifenLager.TabIndex = 6;
            this.cmdReifenLager.Text = "...";
            this.cmdReifenLager.Click += new System.EventHandler(this.cmdReifenLager_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(385, 35);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(110, 28);
            this.cmdNew.TabIndex = 7;
            this.cmdNew.Text = "&Neu";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(385, 69);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(110, 28);
            this.cmdSave.TabIndex = 8;
            this.cmdSave.Text = "S&peichern";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(385, 103);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(110, 28);
            this.cmdDelete.TabIndex = 9;
            this.cmdDelete.Text = "&Löschen";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(385, 330);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(110, 28);
            this.cmdClose.TabIndex = 10;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmReifenDepot
            // 
            this.CancelButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(507, 370);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lvDepots);
            this.Controls.Add(this.lblCustomerDepotNr);
            this.Controls.Add(this.txtCustomerDepotNr);
            this.Controls.Add(this.lblLager);
            this.Controls.Add(this.cmbLager);
            this.Controls.Add(this.cmdReifenLager);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReifenDepot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog - Reifen-Depots";
            this.Load += new System.EventHandler(this.frmReifenDepot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvDepots)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerDepotNr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private BrightIdeasSoftware.FastObjectListView lvDepots;
        private BrightIdeasSoftware.OLVColumn colCustomerDepotNr;
        private BrightIdeasSoftware.OLVColumn colLager;
        private BrightIdeasSoftware.OLVColumn colIsFree;
        private System.Windows.Forms.Label lblCustomerDepotNr;
        private System.Windows.Forms.NumericUpDown txtCustomerDepotNr;
        private System.Windows.Forms.Label lblLager;
        private System.Windows.Forms.ComboBox cmbLager;
        private System.Windows.Forms.Button cmdReifenLager;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
    }
}
