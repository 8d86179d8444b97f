using System.ComponentModel;
using System.Drawing;
using BrightIdeasSoftware;
using Calmeto.Properties;
using System.Windows.Forms;

namespace Calmeto
{
    partial class frmSearchTextBlock
    {
        private IContainer components = null;

        #region Methods to view

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchTextBlock));
            this.lvTextBlocks = new BrightIdeasSoftware.FastObjectListView();
            this.colTextBlockName = new BrightIdeasSoftware.OLVColumn();
            this.colSubject = new BrightIdeasSoftware.OLVColumn();
            this.colPaymentTerms = new BrightIdeasSoftware.OLVColumn();
            this.colFooter = new BrightIdeasSoftware.OLVColumn();
            this.txtSearchItem = new AlgoMaskedTextBox();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.cmdChoose = new Button();
            this.lblScreenDescription = new Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvTextBlocks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvTextBlocks
            // 
            this.lvTextBlocks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvTextBlocks.AllColumns.Add(this.colTextBlockName);
            this.lvTextBlocks.AllColumns.Add(this.colSubject);
            this.lvTextBlocks.AllColumns.Add(this.colPaymentTerms);
            this.lvTextBlocks.AllColumns.Add(this.colFooter);
            this.lvTextBlocks.CheckBoxes = false;
            this.lvTextBlocks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTextBlockName,
            this.colSubject,
            this.colPaymentTerms,
            this.colFooter});
            this.tableLayoutPanel4.SetColumnSpan(this.lvTextBlocks, 3);
            this.lvTextBlocks.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvTextBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTextBlocks.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvTextBlocks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTextBlocks.FullRowSelect = true;
            this.lvTextBlocks.GridLines = true;
            this.lvTextBlocks.HeaderWordWrap = true;
            this.lvTextBlocks.HideSelection = false;
            this.lvTextBlocks.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvTextBlocks.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvTextBlocks.IncludeColumnHeadersInCopy = true;
            this.lvTextBlocks.Location = new System.Drawing.Point(3, 53);
            this.lvTextBlocks.MultiSelect = false;
            this.lvTextBlocks.Name = "lvTextBlocks";
            this.lvTextBlocks.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvTextBlocks.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvTextBlocks.OverlayImage.Rotation = 18;
            this.lvTextBlocks.OverlayImage.ShrinkToWidth = true;
            this.lvTextBlocks.OverlayImage.Transparency = 20;
            this.lvTextBlocks.OwnerDrawnHeader = true;
            this.lvTextBlocks.ShowCommandMenuOnRightClick = true;
            this.lvTextBlocks.ShowGroups = false;
            this.lvTextBlocks.ShowItemToolTips = true;
            this.lvTextBlocks.Size = new System.Drawing.Size(874, 278);
            this.lvTextBlocks.SortGroupItemsByPrimaryColumn = false;
            this.lvTextBlocks.TabIndex = 1;
            this.lvTextBlocks.UseAlternatingBackColors = true;
            this.lvTextBlocks.UseCellFormatEvents = true;
            this.lvTextBlocks.UseCompatibleStateImageBehavior = false;
            this.lvTextBlocks.UseCustomSelectionColors = true;
            this.lvTextBlocks.UseFiltering = true;
            this.lvTextBlocks.UseHotItem = true;
            this.lvTextBlocks.UseHyperlinks = true;
            this.lvTextBlocks.UseTranslucentHotItem = true;
            this.lvTextBlocks.View = System.Windows.Forms.View.Details;
            this.lvTextBlocks.VirtualMode = true;
            this.lvTextBlocks.DoubleClick += new System.EventHandler(this.lvTextBlocks_DoubleClick);
            this.lvTextBlocks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvTextBlocks_KeyDown);
            // 
            // colTextBlockName
            // 
            this.colTextBlockName.AspectName = "colTextBlockName";
            this.colTextBlockName.FillsFreeSpace = true;
            this.colTextBlockName.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTextBlockName.IsEditable = false;
            this.colTextBlockName.MinimumWidth = 60;
            this.colTextBlockName.Tag = "colTextBlockName";
            this.colTextBlockName.Text = "TextBlock---";
            this.colTextBlockName.Width = 160;
            // 
            // colSubject
            // 
            this.colSubject.AspectName = "colSubject";
            this.colSubject.FillsFreeSpace = true;
            this.colSubject.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSubject.IsEditable = false;
            this.colSubject.MinimumWidth = 60;
            this.colSubject.Tag = "colSubject";
            this.colSubject.Text = "Subject---";
            this.colSubject.Width = 220;
            // 
            // colPaymentTerms
            // 
            this.colPaymentTerms.AspectName = "colPaymentTerms";
            this.colPaymentTerms.FillsFreeSpace = true;
            this.colPaymentTerms.IsEditable = false;
            this.colPaymentTerms.MinimumWidth = 60;
            this.colPaymentTerms.Tag = "colPaymentTerms";
            this.colPaymentTerms.Text = "Zahlungsbedingungen---";
            this.colPaymentTerms.Width = 220;
            // 
            // colFooter
            // 
            this.colFooter.AspectName = "colFooter";
            this.colFooter.FillsFreeSpace = true;
            this.colFooter.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colFooter.IsEditable = false;
            this.colFooter.MinimumWidth = 60;
            this.colFooter.Tag = "colFooter";
            this.colFooter.Text = "Fußzeile---";
            this.colFooter.Width = 220;
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.AlgoErrorAvailable = false;
            this.txtSearchItem.AlgoFilter = "";
            this.txtSearchItem.AlgoIsInputRequired = false;
            this.txtSearchItem.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSearchItem.AlgoLanguageStrings")));
            this.txtSearchItem.AlgoMasked = Mask.None;
            this.txtSearchItem.AlgoPlayErrorSound = true;
            this.txtSearchItem.AlgoToolTipTitle = "Verlog";
            this.txtSearchItem.Anchor = AnchorStyles.Left;
            this.txtSearchItem.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new Point(123, 14);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new Size(315, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbort.ForeColor = Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_24_24;
            this.cmdAbort.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdAbort.Location = new Point(13, 160);
            this.cmdAbort.Margin = new Padding(3, 0, 3, 0);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new Size(144, 38);
            this.cmdAbort.TabIndex = 3;
            this.cmdAbort.Text = "Abbrechen---";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = Color.Black;
            this.lblSearchItem.Location = new Point(3, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new Size(93, 16);
            this.lblSearchItem.TabIndex = 44;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // cmdChoose
            // 
            this.cmdChoose.BackColor = Color.FromArgb(0, 135, 193);
            this.cmdChoose.FlatStyle = FlatStyle.Flat;
            this.cmdChoose.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmdChoose.ForeColor = Color.White;
            this.cmdChoose.Image = global::Calmeto.Properties.Resources.ok_24_24;
            this.cmdChoose.ImageAlign = ContentAlignment.TopLeft;
            this.cmdChoose.Location = new Point(13, 120);
            this.cmdChoose.Margin = new Padding(3, 0, 3, 0);
            this.cmdChoose.Name = "cmdChoose";
            this.cmdChoose.Size = new Size(144, 38);
            this.cmdChoose.TabIndex = 2;
            this.cmdChoose.Text = "Auswählen---";
            this.cmdChoose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.cmdChoose.UseVisualStyleBackColor = false;
            this.cmdChoose.Click += new System.EventHandler(this.cmdChoose_Click);
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new Point(23, 6);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new Size(171, 18);
            this.lblScreenDescription.TabIndex = 25;
            this.lblScreenDescription.Text = "Search Textblocks---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right))));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(363, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1090, 475);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(920, 60);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(920, 414);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // panel12
            // 
            this.panel12.BackColor = Color.FromArgb(117, 131, 154);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(20, 20);
            this.panel12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(880, 40);
            this.panel12.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Controls.Add(this.lvTextBlocks, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblSearchItem, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtSearchItem, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(880, 334);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.Controls.Add(this.cmdAbort, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmdChoose, 1, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(920, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(170, 474);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // frmSearchTextBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(1090, 475);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSearchTextBlock";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSearchTextBlock";
            this.Load += new System.EventHandler(this.frmSearchTextBlock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvTextBlocks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FastObjectListView lvTextBlocks;
        private OLVColumn colTextBlockName;
        private OLVColumn colSubject;
        private OLVColumn colPaymentTerms;
        private OLVColumn colFooter;
        private AlgoMaskedTextBox txtSearchItem;
        private Label lblSearchItem;
        private Button cmdAbort;
        private Button cmdChoose;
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
