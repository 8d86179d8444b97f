using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmReifenHersteller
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
            this.lvHersteller = new BrightIdeasSoftware.FastObjectListView();
            this.colName = new BrightIdeasSoftware.OLVColumn();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvHersteller)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(400, 20);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Reifenhersteller";
            // 
            // lvHersteller
            // 
            this.lvHersteller.AllColumns.Add(this.colName);
            this.lvHersteller.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName});
            this.lvHersteller.EmptyListMsg = "Keine Hersteller vorhanden";
            this.lvHersteller.FullRowSelect = true;
            this.lvHersteller.GridLines = true;
            this.lvHersteller.HideSelection = false;
            this.lvHersteller.Location = new System.Drawing.Point(12, 35);
            this.lvHersteller.MultiSelect = false;
            this.lvHersteller.Name = "lvHersteller";
            this.lvHersteller.ShowGroups = false;
            this.lvHersteller.Size = new System.Drawing.Size(293, 250);
            this.lvHersteller.TabIndex = 1;
            this.lvHersteller.UseCompatibleStateImageBehavior = false;
            this.lvHersteller.View = System.Windows.Forms.View.Details;
            this.lvHersteller.VirtualMode = true;
            this.lvHersteller.SelectedIndexChanged += new System.EventHandler(this.lvHersteller_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.FillsFreeSpace = true;
            this.colName.IsEditable = false;
            this.colName.Text = "Hersteller";
            this.colName.Width = 270;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 298);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(60, 20);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(75, 295);
            this.txtName.MaxLength = 100;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(230, 20);
            this.txtName.TabIndex = 3;
            // 
            // cmdNew
            // 
            this.cmdNew.Location = new System.Drawing.Point(318, 35);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(110, 28);
            this.cmdNew.TabIndex = 4;
            this.cmdNew.Text = "&Neu";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Location = new System.Drawing.Point(318, 69);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(110, 28);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "S&peichern";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(318, 103);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(110, 28);
            this.cmdDelete.TabIndex = 6;
            this.cmdDelete.Text = "&Löschen";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(318, 290);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(110, 28);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmReifenHersteller
            // 
            this.CancelButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(440, 330);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lvHersteller);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.cmdNew);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReifenHersteller";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog - Reifenhersteller";
            this.Load += new System.EventHandler(this.frmReifenHersteller_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvHersteller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private BrightIdeasSoftware.FastObjectListView lvHersteller;
        private BrightIdeasSoftware.OLVColumn colName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdClose;
    }
}
