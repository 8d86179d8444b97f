using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmSpecialProducts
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
            this.lstSpecialProducts = new System.Windows.Forms.ListBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.cmdAdd = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdChoose = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblScreenDescription.Location = new System.Drawing.Point(12, 9);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(300, 20);
            this.lblScreenDescription.TabIndex = 0;
            this.lblScreenDescription.Text = "Sonderartikel auswählen";
            // 
            // lstSpecialProducts
            // 
            this.lstSpecialProducts.Location = new System.Drawing.Point(12, 35);
            this.lstSpecialProducts.Name = "lstSpecialProducts";
            this.lstSpecialProducts.Size = new System.Drawing.Size(300, 199);
            this.lstSpecialProducts.TabIndex = 1;
            this.lstSpecialProducts.DoubleClick += new System.EventHandler(this.lstSpecialProducts_DoubleClick);
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(12, 247);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(80, 20);
            this.lblProductName.TabIndex = 2;
            this.lblProductName.Text = "Bezeichnung";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(95, 244);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(217, 20);
            this.txtProductName.TabIndex = 3;
            // 
            // cmdAdd
            // 
            this.cmdAdd.Location = new System.Drawing.Point(325, 241);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(110, 26);
            this.cmdAdd.TabIndex = 4;
            this.cmdAdd.Text = "Hinzufügen";
            this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
            // 
            // cmdChoose
            // 
            this.cmdChoose.Location = new System.Drawing.Point(325, 35);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.Size = new System.Drawing.Size(110, 26);
            this.cmdChoose.TabIndex = 5;
            this.cmdChoose.Text = "Übernehmen";
            this.cmdChoose.Click += new System.EventHandler(this.cmdChoose_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Location = new System.Drawing.Point(325, 67);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(110, 26);
            this.cmdDelete.TabIndex = 6;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(325, 208);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(110, 26);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Schließen";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmSpecialProducts
            // 
            this.AcceptButton = this.cmdChoose;
            this.CancelButton = this.cmdClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(447, 280);
            this.Controls.Add(this.lblScreenDescription);
            this.Controls.Add(this.lstSpecialProducts);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.cmdAdd);
            this.Controls.Add(this.cmdChoose);
            this.Controls.Add(this.cmdDelete);
            this.Controls.Add(this.cmdClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpecialProducts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verlog - Sonderartikel";
            this.Load += new System.EventHandler(this.frmSpecialProducts_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.ListBox lstSpecialProducts;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.Button cmdAdd;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdChoose;
        private System.Windows.Forms.Button cmdClose;
    }
}
