using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmSearchSupplier 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchSupplier));
            lvSuppliers = new BrightIdeasSoftware.FastObjectListView();
            colSupplierNr = new BrightIdeasSoftware.OLVColumn();
            colSupplierName = new BrightIdeasSoftware.OLVColumn();
            colSupplierPlace = new BrightIdeasSoftware.OLVColumn();
            txtSearchItem = new AlgoMaskedTextBox();
            cmdAbort = new Button();
            lblSearchItem = new Label();
            cmdChooseSupplier = new Button();
            lblScreenDescription = new Label();
            algoPictureBox1 = new AlgoPictureBox();
            tableLayoutPanelFirst = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            panel12 = new Panel();
            tableLayoutPanel4 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)lvSuppliers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)algoPictureBox1).BeginInit();
            tableLayoutPanelFirst.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            SuspendLayout();
            // 
            // lvSuppliers
            // 
            lvSuppliers.Activation = ItemActivation.OneClick;
            lvSuppliers.AllColumns.Add(colSupplierNr);
            lvSuppliers.AllColumns.Add(colSupplierName);
            lvSuppliers.AllColumns.Add(colSupplierPlace);
            lvSuppliers.CheckBoxes = false;
            lvSuppliers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { colSupplierNr, colSupplierName, colSupplierPlace });
            tableLayoutPanel4.SetColumnSpan(lvSuppliers, 3);
            lvSuppliers.Cursor = System.Windows.Forms.Cursors.Default;
            lvSuppliers.Dock = DockStyle.Fill;
            lvSuppliers.EmptyListMsg = "Keine Einträge vorhanden ----";
            lvSuppliers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lvSuppliers.FullRowSelect = true;
            lvSuppliers.GridLines = true;
            lvSuppliers.HeaderWordWrap = true;
            lvSuppliers.HideSelection = false;
            lvSuppliers.HighlightBackgroundColor = Color.Lime;
            lvSuppliers.HighlightForegroundColor = Color.Black;
            lvSuppliers.IncludeColumnHeadersInCopy = true;
            lvSuppliers.Location = new System.Drawing.Point(3, 53);
            lvSuppliers.MultiSelect = false;
            lvSuppliers.Name = "lvSuppliers";
            lvSuppliers.OverlayImage.Alignment = ContentAlignment.MiddleLeft;
            lvSuppliers.OverlayImage.Rotation = 18;
            lvSuppliers.OverlayImage.ShrinkToWidth = true;
            lvSuppliers.OverlayImage.Transparency = 20;
            lvSuppliers.OwnerDrawnHeader = true;
            lvSuppliers.ShowCommandMenuOnRightClick = true;
            lvSuppliers.ShowGroups = false;
            lvSuppliers.ShowItemToolTips = true;
            lvSuppliers.Size = new System.Drawing.Size(807, 352);
            lvSuppliers.SortGroupItemsByPrimaryColumn = false;
            lvSuppliers.TabIndex = 47;
            lvSuppliers.UseAlternatingBackColors = true;
            lvSuppliers.UseCellFormatEvents = true;
            lvSuppliers.UseCompatibleStateImageBehavior = false;
            lvSuppliers.UseCustomSelectionColors = true;
            lvSuppliers.UseFiltering = true;
            lvSuppliers.UseHotItem = true;
            lvSuppliers.UseHyperlinks = true;
            lvSuppliers.UseTranslucentHotItem = true;
            lvSuppliers.View = System.Windows.Forms.View.Details;
            lvSuppliers.VirtualMode = true;
            lvSuppliers.DoubleClick += lvSuppliers_DoubleClick;
            // 
            // colSupplierNr
            // 
            colSupplierNr.AspectName = "colSupplierNr";
            colSupplierNr.FillsFreeSpace = true;
            colSupplierNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colSupplierNr.IsEditable = false;
            colSupplierNr.Tag = "colSupplierNr";
            colSupplierNr.Text = "supplierNr---";
            colSupplierNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            colSupplierNr.Width = 90;
            // 
            // colSupplierName
            // 
            colSupplierName.AspectName = "colSupplierName";
            colSupplierName.FillsFreeSpace = true;
            colSupplierName.IsEditable = false;
            colSupplierName.Tag = "colSupplierName";
            colSupplierName.Text = "supplierName---";
            colSupplierName.Width = 420;
            // 
            // colSupplierPlace
            // 
            colSupplierPlace.AspectName = "colSupplierPlace";
            colSupplierPlace.FillsFreeSpace = true;
            colSupplierPlace.IsEditable = false;
            colSupplierPlace.Tag = "colSupplierPlace";
            colSupplierPlace.Text = "supplier Place---";
            colSupplierPlace.Width = 220;
            colSupplierPlace.WordWrap = true;
            // 
            // txtSearchItem
            // 
            txtSearchItem.AlgoErrorAvailable = false;
            txtSearchItem.AlgoFilter = "";
            txtSearchItem.AlgoIsInputRequired = false;
            txtSearchItem.AlgoLanguageStrings = (System.Collections.Hashtable)resources.GetObject("txtSearchItem.AlgoLanguageStrings");
            txtSearchItem.AlgoMasked = Mask.None;
            txtSearchItem.AlgoPlayErrorSound = true;
            txtSearchItem.AlgoToolTipTitle = "Verlog";
            txtSearchItem.Anchor = AnchorStyles.Left;
            txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSearchItem.Location = new System.Drawing.Point(123, 14);
            txtSearchItem.Name = "txtSearchItem";
            txtSearchItem.Size = new System.Drawing.Size(349, 22);
            txtSearchItem.TabIndex = 0;
            txtSearchItem.TextChanged += txtSearchItem_TextChanged;
            // 
            // cmdAbort
            // 
            cmdAbort.BackColor = Color.FromArgb(0, 135, 193);
            cmdAbort.DialogResult = DialogResult.Cancel;
            cmdAbort.FlatStyle = FlatStyle.Flat;
            cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdAbort.ForeColor = Color.White;
            cmdAbort.Image = Properties.Resources.close_24_24;
            cmdAbort.ImageAlign = ContentAlignment.MiddleLeft;
            cmdAbort.Location = new Point(13, 160);
            cmdAbort.Margin = new Padding(3, 0, 3, 0);
            cmdAbort.Name = "cmdAbort";
            cmdAbort.Size = new Size(144, 38);
            cmdAbort.TabIndex = 5;
            cmdAbort.Text = "Abbrechen---";
            cmdAbort.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdAbort.UseVisualStyleBackColor = false;
            cmdAbort.Click += cmdAbort_Click;
            // 
            // lblSearchItem
            // 
            lblSearchItem.Anchor = AnchorStyles.Left;
            lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSearchItem.ForeColor = Color.Black;
            lblSearchItem.Location = new System.Drawing.Point(3, 15);
            lblSearchItem.Name = "lblSearchItem";
            lblSearchItem.Size = new Size(98, 19);
            lblSearchItem.TabIndex = 44;
            lblSearchItem.Text = "Suchbegriff---";
            // 
            // cmdChooseSupplier
            // 
            cmdChooseSupplier.BackColor = Color.FromArgb(0, 135, 193);
            cmdChooseSupplier.FlatStyle = FlatStyle.Flat;
            cmdChooseSupplier.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cmdChooseSupplier.ForeColor = Color.White;
            cmdChooseSupplier.Image = Properties.Resources.ok_24_24;
            cmdChooseSupplier.ImageAlign = ContentAlignment.MiddleLeft;
            cmdChooseSupplier.Location = new Point(13, 120);
            cmdChooseSupplier.Margin = new Padding(3, 0, 3, 0);
            cmdChooseSupplier.Name = "cmdChooseSupplier";
            cmdChooseSupplier.Size = new Size(144, 38);
            cmdChooseSupplier.TabIndex = 3;
            cmdChooseSupplier.Text = "Auswählen---";
            cmdChooseSupplier.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdChooseSupplier.UseVisualStyleBackColor = false;
            cmdChooseSupplier.Click += cmdChooseSupplier_Click;
            // 
            // lblScreenDescription
            // 
            lblScreenDescription.Anchor = AnchorStyles.Left;
            lblScreenDescription.AutoSize = true;
            lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
            lblScreenDescription.Location = new System.Drawing.Point(23, 6);
            lblScreenDescription.Name = "lblScreenDescription";
            lblScreenDescription.Size = new Size(168, 18);
            lblScreenDescription.TabIndex = 29;
            lblScreenDescription.Text = "Lieferanten suche---";
            // 
            // algoPictureBox1
            // 
            algoPictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            algoPictureBox1.AutoScale = true;
            algoPictureBox1.BackColor = Color.Transparent;
            algoPictureBox1.Image = (System.Drawing.Image)resources.GetObject("algoPictureBox1.Image");
            algoPictureBox1.Location = new Point(329, 3);
            algoPictureBox1.Name = "algoPictureBox1";
            tableLayoutPanel2.SetRowSpan(algoPictureBox1, 2);
            algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            algoPictureBox1.TabIndex = 11;
            algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelFirst
            // 
            tableLayoutPanelFirst.ColumnCount = 2;
            tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel3, 0, 2);
            tableLayoutPanelFirst.Controls.Add(tableLayoutPanel5, 1, 1);
            tableLayoutPanelFirst.Dock = DockStyle.Fill;
            tableLayoutPanelFirst.Location = new Point(0, 0);
            tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            tableLayoutPanelFirst.RowCount = 3;
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanelFirst.Size = new Size(1023, 549);
            tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.White;
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Controls.Add(algoPictureBox1, 2, 1);
            tableLayoutPanel2.Controls.Add(lblScreenDescription, 1, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 1);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(853, 60);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Controls.Add(panel12, 1, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 2);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 61);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(853, 488);
            tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            panel12.BackColor = Color.FromArgb(117, 131, 154);
            panel12.Dock = DockStyle.Fill;
            panel12.Location = new Point(20, 20);
            panel12.Margin = new Padding(0);
            panel12.Name = "panel12";
            panel12.Size = new Size(813, 40);
            panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.BackColor = Color.White;
            tableLayoutPanel4.ColumnCount = 3;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.Controls.Add(lvSuppliers, 0, 3);
            tableLayoutPanel4.Controls.Add(lblSearchItem, 0, 1);
            tableLayoutPanel4.Controls.Add(txtSearchItem, 1, 1);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(20, 60);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 4;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel4.Size = new Size(813, 408);
            tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
            tableLayoutPanel5.ColumnCount = 3;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel5.Controls.Add(cmdAbort, 1, 2);
            tableLayoutPanel5.Controls.Add(cmdChooseSupplier, 1, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(853, 1);
            tableLayoutPanel5.Margin = new Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 4;
            tableLayoutPanelFirst.SetRowSpan(tableLayoutPanel5, 2);
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new Size(170, 548);
            tableLayoutPanel5.TabIndex = 2;
            // 
            // frmSearchSupplier
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Control;
            CancelButton = cmdAbort;
            ClientSize = new Size(1023, 549);
            Controls.Add(tableLayoutPanelFirst);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "frmSearchSupplier";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmSearchSupplier";
            Load += frmSearchSupplier_Load;
            ((System.ComponentModel.ISupportInitialize)lvSuppliers).EndInit();
            ((System.ComponentModel.ISupportInitialize)algoPictureBox1).EndInit();
            tableLayoutPanelFirst.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private BrightIdeasSoftware.FastObjectListView lvSuppliers;
        private BrightIdeasSoftware.OLVColumn colSupplierNr;
        private BrightIdeasSoftware.OLVColumn colSupplierName;
        private BrightIdeasSoftware.OLVColumn colSupplierPlace;
        private AlgoMaskedTextBox txtSearchItem;
        private Button cmdAbort;
        private Label lblSearchItem;
        private Button cmdChooseSupplier;
        private AlgoPictureBox algoPictureBox1;
        private Label lblScreenDescription;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
    }
}
