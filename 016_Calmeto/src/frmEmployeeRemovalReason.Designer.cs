using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmEmployeeRemovalReason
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
            this.lblRemovalReason = new System.Windows.Forms.Label();
            this.txtRemovalReason = new AlgoMaskedTextBox();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.txtShortDescription = new AlgoMaskedTextBox();
            this.lvRemovalReasons = new BrightIdeasSoftware.FastObjectListView();
            this.colRemovalReason = new BrightIdeasSoftware.OLVColumn();
            this.colShortDescription = new BrightIdeasSoftware.OLVColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvRemovalReasons)).BeginInit();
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(700, 420);
            this.tableLayoutPanelFirst.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblRemovalReason, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtRemovalReason, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblShortDescription, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtShortDescription, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lvRemovalReasons, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(530, 420);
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
            this.lblScreenDescription.Text = "Austrittsgründe";
            // 
            // lblRemovalReason
            // 
            this.lblRemovalReason.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRemovalReason.AutoSize = true;
            this.lblRemovalReason.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRemovalReason.ForeColor = System.Drawing.Color.Black;
            this.lblRemovalReason.Name = "lblRemovalReason";
            this.lblRemovalReason.TabIndex = 101;
            this.lblRemovalReason.Text = "Austrittsgrund";
            // 
            // txtRemovalReason
            // 
            this.txtRemovalReason.AlgoIsInputRequired = false;
            this.txtRemovalReason.AlgoMasked = Mask.None;
            this.txtRemovalReason.AlgoToolTipTitle = "Verlog";
            this.txtRemovalReason.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemovalReason.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtRemovalReason.MaxLength = 30;
            this.txtRemovalReason.Name = "txtRemovalReason";
            this.txtRemovalReason.TabIndex = 2;
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortDescription.AutoSize = true;
            this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblShortDescription.ForeColor = System.Drawing.Color.Black;
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.TabIndex = 102;
            this.lblShortDescription.Text = "Kurzbezeichnung";
            // 
            // txtShortDescription
            // 
            this.txtShortDescription.AlgoIsInputRequired = false;
            this.txtShortDescription.AlgoMasked = Mask.None;
            this.txtShortDescription.AlgoToolTipTitle = "Verlog";
            this.txtShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtShortDescription.MaxLength = 255;
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.TabIndex = 3;
            // 
            // lvRemovalReasons
            // 
            this.lvRemovalReasons.AllColumns.Add(this.colRemovalReason);
            this.lvRemovalReasons.AllColumns.Add(this.colShortDescription);
            this.lvRemovalReasons.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colRemovalReason,
            this.colShortDescription});
            this.tableLayoutPanel2.SetColumnSpan(this.lvRemovalReasons, 2);
            this.lvRemovalReasons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRemovalReasons.EmptyListMsg = "Keine Einträge vorhanden";
            this.lvRemovalReasons.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvRemovalReasons.FullRowSelect = true;
            this.lvRemovalReasons.GridLines = true;
            this.lvRemovalReasons.HideSelection = false;
            this.lvRemovalReasons.MultiSelect = false;
            this.lvRemovalReasons.Name = "lvRemovalReasons";
            this.lvRemovalReasons.ShowGroups = false;
            this.lvRemovalReasons.TabIndex = 4;
            this.lvRemovalReasons.UseCompatibleStateImageBehavior = false;
            this.lvRemovalReasons.View = System.Windows.Forms.View.Details;
            this.lvRemovalReasons.VirtualMode = true;
            this.lvRemovalReasons.SelectedIndexChanged += new System.EventHandler(this.lvRemovalReasons_SelectedIndexChanged);
            // 
            // colRemovalReason
            // 
            this.colRemovalReason.FillsFreeSpace = true;
            this.colRemovalReason.IsEditable = false;
            this.colRemovalReason.Tag = "colRemovalReason";
            this.colRemovalReason.Text = "Austrittsgrund";
            this.colRemovalReason.Width = 200;
            // 
            // colShortDescription
            // 
            this.colShortDescription.IsEditable = false;
            this.colShortDescription.Tag = "colShortDescription";
            this.colShortDescription.Text = "Kurzbezeichnung";
            this.colShortDescription.Width = 200;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.cmdNew, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.cmdSave, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdDelete, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.cmdClose, 0, 4);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 6;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_24_24;
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.TabIndex = 5;
            this.cmdNew.Text = "Neu";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_24_24;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.TabIndex = 6;
            this.cmdSave.Text = "Speichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_24_24;
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.TabIndex = 7;
            this.cmdDelete.Text = "Löschen";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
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
            // frmEmployeeRemovalReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmployeeRemovalReason";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Austrittsgründe";
            this.Load += new System.EventHandler(this.frmEmployeeRemovalReason_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvRemovalReasons)).EndInit();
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
        private Label lblRemovalReason;
        private AlgoMaskedTextBox txtRemovalReason;
        private Label lblShortDescription;
        private AlgoMaskedTextBox txtShortDescription;
        private FastObjectListView lvRemovalReasons;
        private OLVColumn colRemovalReason;
        private OLVColumn colShortDescription;
        private TableLayoutPanel tableLayoutPanel5;
        private Button cmdNew;
        private Button cmdSave;
        private Button cmdDelete;
        private Button cmdClose;
    }
}
