namespace Calmeto
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    partial class frmCashRemovalDeposit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashRemovalDeposit));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chkBankRemoval = new System.Windows.Forms.CheckBox();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblBankRemoval = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lvCashActions = new BrightIdeasSoftware.FastObjectListView();
            this.colIsCanceled = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.colRemovalDeposit = new BrightIdeasSoftware.OLVColumn();
            this.colBankRemoval = new BrightIdeasSoftware.OLVColumn();
            this.colAmount = new BrightIdeasSoftware.OLVColumn();
            this.colDescription = new BrightIdeasSoftware.OLVColumn();
            this.lblSumBankRemovalStorno = new System.Windows.Forms.Label();
            this.txtSumBankRemovalStorno = new System.Windows.Forms.TextBox();
            this.lblSumBankRemoval = new System.Windows.Forms.Label();
            this.txtSumBankRemoval = new System.Windows.Forms.TextBox();
            this.lblSumEintnahmenStornos = new System.Windows.Forms.Label();
            this.txtSumEintnahmenStornos = new System.Windows.Forms.TextBox();
            this.lblSumEinlagenStornos = new System.Windows.Forms.Label();
            this.txtSumEinlagenStornos = new System.Windows.Forms.TextBox();
            this.lblSumEinlagen = new System.Windows.Forms.Label();
            this.txtSumEinlagen = new System.Windows.Forms.TextBox();
            this.lblSumEintnahmen = new System.Windows.Forms.Label();
            this.txtSumEintnahmen = new System.Windows.Forms.TextBox();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new AlgoMaskedTextBox();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblCashBoxCountersEinnahmeAusgabe = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelGrayArea = new System.Windows.Forms.TableLayoutPanel();
            this.txtGesamtKassenStand = new System.Windows.Forms.Label();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdRemoval = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdDeposit = new System.Windows.Forms.Button();
            this.cmdStorno = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvCashActions)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanelGrayArea.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoBillPaid.ico");
            this.imageList1.Images.SetKeyName(1, "icoBillOpen.ico");
            this.imageList1.Images.SetKeyName(2, "icoBillCanceled.ico");
            this.imageList1.Images.SetKeyName(3, "icoCashBox_16_16.png");
            // 
            // chkBankRemoval
            // 
            this.chkBankRemoval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBankRemoval.Font = new System.Drawing.Font("Arial", 9F);
            this.chkBankRemoval.ForeColor = System.Drawing.Color.Black;
            this.chkBankRemoval.Location = new System.Drawing.Point(534, 86);
            this.chkBankRemoval.Name = "chkBankRemoval";
            this.chkBankRemoval.Size = new System.Drawing.Size(22, 18);
            this.chkBankRemoval.TabIndex = 4;
            this.chkBankRemoval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBankRemoval.UseVisualStyleBackColor = true;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtEndDate.Location = new System.Drawing.Point(535, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(232, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // lblBankRemoval
            // 
            this.lblBankRemoval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankRemoval.AutoSize = true;
            this.lblBankRemoval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblBankRemoval.ForeColor = System.Drawing.Color.Black;
            this.lblBankRemoval.Location = new System.Drawing.Point(414, 87);
            this.lblBankRemoval.Name = "lblBankRemoval";
            this.lblBankRemoval.Size = new System.Drawing.Size(108, 16);
            this.lblBankRemoval.TabIndex = 112;
            this.lblBankRemoval.Text = "Bank-Entnahme";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(415, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(78, 16);
            this.lblStartDate.TabIndex = 80;
            this.lblStartDate.Text = "Startdatum";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(415, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(72, 16);
            this.lblEndDate.TabIndex = 80;
            this.lblEndDate.Text = "Enddatum";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtSearchItem.Location = new System.Drawing.Point(144, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(81, 16);
            this.lblSearchItem.TabIndex = 57;
            this.lblSearchItem.Text = "Suchbegriff";
            // 
            // txtDescription
            // 
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtDescription.Location = new System.Drawing.Point(143, 113);
            this.txtDescription.MaxLength = 255;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.tableLayoutPanelDataArea.SetRowSpan(this.txtDescription, 2);
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(625, 54);
            this.txtDescription.TabIndex = 5;
            // 
            // lvCashActions
            // 
            this.lvCashActions.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvCashActions.AllColumns.Add(this.colIsCanceled);
            this.lvCashActions.AllColumns.Add(this.colDate);
            this.lvCashActions.AllColumns.Add(this.colRemovalDeposit);
            this.lvCashActions.AllColumns.Add(this.colBankRemoval);
            this.lvCashActions.AllColumns.Add(this.colAmount);
            this.lvCashActions.AllColumns.Add(this.colDescription);
            this.lvCashActions.CheckBoxes = false;
            this.lvCashActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colIsCanceled,
            this.colDate,
            this.colRemovalDeposit,
            this.colBankRemoval,
            this.colAmount,
            this.colDescription});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvCashActions, 7);
            this.lvCashActions.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvCashActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvCashActions.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvCashActions.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lvCashActions.FullRowSelect = true;
            this.lvCashActions.GridLines = true;
            this.lvCashActions.HeaderWordWrap = true;
            this.lvCashActions.HideSelection = false;
            this.lvCashActions.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvCashActions.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvCashActions.IncludeColumnHeadersInCopy = true;
            this.lvCashActions.Location = new System.Drawing.Point(13, 183);
            this.lvCashActions.MultiSelect = false;
            this.lvCashActions.Name = "lvCashActions";
            this.lvCashActions.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvCashActions.OverlayImage.Rotation = 18;
            this.lvCashActions.OverlayImage.ShrinkToWidth = true;
            this.lvCashActions.OverlayImage.Transparency = 20;
            this.lvCashActions.OwnerDrawnHeader = true;
            this.lvCashActions.ShowCommandMenuOnRightClick = true;
            this.lvCashActions.ShowGroups = false;
            this.lvCashActions.ShowItemToolTips = true;
            this.lvCashActions.Size = new System.Drawing.Size(971, 308);
            this.lvCashActions.SmallImageList = this.imageList1;
            this.lvCashActions.SortGroupItemsByPrimaryColumn = false;
            this.lvCashActions.TabIndex = 7;
            this.lvCashActions.UseAlternatingBackColors = true;
            this.lvCashActions.UseCellFormatEvents = true;
            this.lvCashActions.UseCompatibleStateImageBehavior = false;
            this.lvCashActions.UseCustomSelectionColors = true;
            this.lvCashActions.UseFiltering = true;
            this.lvCashActions.UseHotItem = true;
            this.lvCashActions.UseHyperlinks = true;
            this.lvCashActions.UseTranslucentHotItem = true;
            this.lvCashActions.View = System.Windows.Forms.View.Details;
            this.lvCashActions.VirtualMode = true;
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.AspectName = "colIsCanceled";
            this.colIsCanceled.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colIsCanceled.IsEditable = false;
            this.colIsCanceled.Tag = "colIsCanceled";
            this.colIsCanceled.Text = "colIsCanceled";
            this.colIsCanceled.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colIsCanceled.Width = 90;
            // 
            // colDate
            // 
            this.colDate.AspectName = "colDate";
            this.colDate.AspectToStringFormat = "";
            this.colDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.IsEditable = false;
            this.colDate.MaximumWidth = 150;
            this.colDate.MinimumWidth = 90;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "colDate---";
            this.colDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.Width = 150;
            // 
            // colRemovalDeposit
            // 
            this.colRemovalDeposit.AspectName = "colRemovalDeposit";
            this.colRemovalDeposit.IsEditable = false;
            this.colRemovalDeposit.MaximumWidth = 350;
            this.colRemovalDeposit.MinimumWidth = 90;
            this.colRemovalDeposit.Tag = "colRemovalDeposit";
            this.colRemovalDeposit.Text = "colRemovalDeposit";
            this.colRemovalDeposit.Width = 120;
            // 
            // colBankRemoval
            // 
            this.colBankRemoval.AspectName = "colBankRemoval";
            this.colBankRemoval.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBankRemoval.IsEditable = false;
            this.colBankRemoval.MaximumWidth = 150;
            this.colBankRemoval.MinimumWidth = 60;
            this.colBankRemoval.Tag = "colBankRemoval";
            this.colBankRemoval.Text = "Bank";
            this.colBankRemoval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBankRemoval.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.AspectName = "colAmount";
            this.colAmount.AspectToStringFormat = "{0:C}";
            this.colAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.IsEditable = false;
            this.colAmount.Tag = "colAmount";
            this.colAmount.Text = "colAmount";
            this.colAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colAmount.Width = 150;
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "colDescription";
            this.colDescription.FillsFreeSpace = true;
            this.colDescription.IsEditable = false;
            this.colDescription.MaximumWidth = 450;
            this.colDescription.MinimumWidth = 150;
            this.colDescription.Tag = "colDescription";
            this.colDescription.Text = "colDescription";
            this.colDescription.Width = 200;
            // 
            // lblSumBankRemovalStorno
            // 
            this.lblSumBankRemovalStorno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumBankRemovalStorno.AutoSize = true;
            this.lblSumBankRemovalStorno.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumBankRemovalStorno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumBankRemovalStorno.Location = new System.Drawing.Point(316, 67);
            this.lblSumBankRemovalStorno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumBankRemovalStorno.Name = "lblSumBankRemovalStorno";
            this.lblSumBankRemovalStorno.Size = new System.Drawing.Size(183, 16);
            this.lblSumBankRemovalStorno.TabIndex = 75;
            this.lblSumBankRemovalStorno.Text = "Stornierte Bank-Entnahmen";
            // 
            // txtSumBankRemovalStorno
            // 
            this.txtSumBankRemovalStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumBankRemovalStorno.BackColor = System.Drawing.Color.White;
            this.txtSumBankRemovalStorno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumBankRemovalStorno.Enabled = false;
            this.txtSumBankRemovalStorno.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumBankRemovalStorno.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumBankRemovalStorno.Location = new System.Drawing.Point(515, 62);
            this.txtSumBankRemovalStorno.Name = "txtSumBankRemovalStorno";
            this.txtSumBankRemovalStorno.Size = new System.Drawing.Size(134, 25);
            this.txtSumBankRemovalStorno.TabIndex = 74;
            this.txtSumBankRemovalStorno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSumBankRemoval
            // 
            this.lblSumBankRemoval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumBankRemoval.AutoSize = true;
            this.lblSumBankRemoval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumBankRemoval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumBankRemoval.Location = new System.Drawing.Point(20, 67);
            this.lblSumBankRemoval.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumBankRemoval.Name = "lblSumBankRemoval";
            this.lblSumBankRemoval.Size = new System.Drawing.Size(116, 16);
            this.lblSumBankRemoval.TabIndex = 73;
            this.lblSumBankRemoval.Text = "Entnahmen Bank";
            // 
            // txtSumBankRemoval
            // 
            this.txtSumBankRemoval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumBankRemoval.BackColor = System.Drawing.Color.White;
            this.txtSumBankRemoval.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumBankRemoval.Enabled = false;
            this.txtSumBankRemoval.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumBankRemoval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumBankRemoval.Location = new System.Drawing.Point(159, 62);
            this.txtSumBankRemoval.Name = "txtSumBankRemoval";
            this.txtSumBankRemoval.Size = new System.Drawing.Size(134, 25);
            this.txtSumBankRemoval.TabIndex = 72;
            this.txtSumBankRemoval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSumEintnahmenStornos
            // 
            this.lblSumEintnahmenStornos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumEintnahmenStornos.AutoSize = true;
            this.lblSumEintnahmenStornos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumEintnahmenStornos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumEintnahmenStornos.Location = new System.Drawing.Point(316, 17);
            this.lblSumEintnahmenStornos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumEintnahmenStornos.Name = "lblSumEintnahmenStornos";
            this.lblSumEintnahmenStornos.Size = new System.Drawing.Size(147, 16);
            this.lblSumEintnahmenStornos.TabIndex = 71;
            this.lblSumEintnahmenStornos.Text = "Stornierte Entnahmen";
            // 
            // txtSumEintnahmenStornos
            // 
            this.txtSumEintnahmenStornos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumEintnahmenStornos.BackColor = System.Drawing.Color.White;
            this.txtSumEintnahmenStornos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumEintnahmenStornos.Enabled = false;
            this.txtSumEintnahmenStornos.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumEintnahmenStornos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumEintnahmenStornos.Location = new System.Drawing.Point(515, 12);
            this.txtSumEintnahmenStornos.Name = "txtSumEintnahmenStornos";
            this.txtSumEintnahmenStornos.Size = new System.Drawing.Size(134, 25);
            this.txtSumEintnahmenStornos.TabIndex = 1;
            this.txtSumEintnahmenStornos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSumEinlagenStornos
            // 
            this.lblSumEinlagenStornos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumEinlagenStornos.AutoSize = true;
            this.lblSumEinlagenStornos.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumEinlagenStornos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumEinlagenStornos.Location = new System.Drawing.Point(672, 67);
            this.lblSumEinlagenStornos.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumEinlagenStornos.Name = "lblSumEinlagenStornos";
            this.lblSumEinlagenStornos.Size = new System.Drawing.Size(131, 16);
            this.lblSumEinlagenStornos.TabIndex = 69;
            this.lblSumEinlagenStornos.Text = "Stornierte Einlagen";
            // 
            // txtSumEinlagenStornos
            // 
            this.txtSumEinlagenStornos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumEinlagenStornos.BackColor = System.Drawing.Color.White;
            this.txtSumEinlagenStornos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumEinlagenStornos.Enabled = false;
            this.txtSumEinlagenStornos.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumEinlagenStornos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumEinlagenStornos.Location = new System.Drawing.Point(811, 62);
            this.txtSumEinlagenStornos.Name = "txtSumEinlagenStornos";
            this.txtSumEinlagenStornos.Size = new System.Drawing.Size(144, 25);
            this.txtSumEinlagenStornos.TabIndex = 3;
            this.txtSumEinlagenStornos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSumEinlagen
            // 
            this.lblSumEinlagen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumEinlagen.AutoSize = true;
            this.lblSumEinlagen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumEinlagen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumEinlagen.Location = new System.Drawing.Point(672, 17);
            this.lblSumEinlagen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumEinlagen.Name = "lblSumEinlagen";
            this.lblSumEinlagen.Size = new System.Drawing.Size(114, 16);
            this.lblSumEinlagen.TabIndex = 67;
            this.lblSumEinlagen.Text = "Einlagen gesamt";
            // 
            // txtSumEinlagen
            // 
            this.txtSumEinlagen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumEinlagen.BackColor = System.Drawing.Color.White;
            this.txtSumEinlagen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumEinlagen.Enabled = false;
            this.txtSumEinlagen.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumEinlagen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumEinlagen.Location = new System.Drawing.Point(811, 12);
            this.txtSumEinlagen.Name = "txtSumEinlagen";
            this.txtSumEinlagen.Size = new System.Drawing.Size(144, 25);
            this.txtSumEinlagen.TabIndex = 2;
            this.txtSumEinlagen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSumEintnahmen
            // 
            this.lblSumEintnahmen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSumEintnahmen.AutoSize = true;
            this.lblSumEintnahmen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSumEintnahmen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblSumEintnahmen.Location = new System.Drawing.Point(20, 17);
            this.lblSumEintnahmen.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumEintnahmen.Name = "lblSumEintnahmen";
            this.lblSumEintnahmen.Size = new System.Drawing.Size(130, 16);
            this.lblSumEintnahmen.TabIndex = 65;
            this.lblSumEintnahmen.Text = "Entnahmen gesamt";
            // 
            // txtSumEintnahmen
            // 
            this.txtSumEintnahmen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSumEintnahmen.BackColor = System.Drawing.Color.White;
            this.txtSumEintnahmen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSumEintnahmen.Enabled = false;
            this.txtSumEintnahmen.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.txtSumEintnahmen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtSumEintnahmen.Location = new System.Drawing.Point(159, 12);
            this.txtSumEintnahmen.Name = "txtSumEintnahmen";
            this.txtSumEintnahmen.Size = new System.Drawing.Size(134, 25);
            this.txtSumEintnahmen.TabIndex = 0;
            this.txtSumEintnahmen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(23, 11);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(574, 18);
            this.lblCountOfItems.TabIndex = 6;
            this.lblCountOfItems.Text = "Anzahl";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescription.ForeColor = System.Drawing.Color.Black;
            this.lblDescription.Location = new System.Drawing.Point(13, 117);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(91, 16);
            this.lblDescription.TabIndex = 45;
            this.lblDescription.Text = "Description---";
            // 
            // lblAmount
            // 
            this.lblAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAmount.AutoSize = true;
            this.lblAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAmount.ForeColor = System.Drawing.Color.Black;
            this.lblAmount.Location = new System.Drawing.Point(13, 87);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(62, 16);
            this.lblAmount.TabIndex = 44;
            this.lblAmount.Text = "Betrag---";
            // 
            // txtAmount
            // 
            this.txtAmount.AlgoErrorAvailable = true;
            this.txtAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtAmount.AlgoIsInputRequired = true;
            this.txtAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAmount.AlgoLanguageStrings")));
            this.txtAmount.AlgoMasked = Mask.Currency;
            this.txtAmount.AlgoPlayErrorSound = true;
            this.txtAmount.AlgoToolTipTitle = "Verlog";
            this.txtAmount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtAmount.Location = new System.Drawing.Point(143, 84);
            this.txtAmount.MaxLength = 50;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(110, 22);
            this.txtAmount.TabIndex = 3;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtStartDate.Location = new System.Drawing.Point(535, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(232, 22);
            this.txtStartDate.TabIndex = 0;
            // 
            // lblCashBoxCountersEinnahmeAusgabe
            // 
            this.lblCashBoxCountersEinnahmeAusgabe.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblCashBoxCountersEinnahmeAusgabe.AutoSize = true;
            this.lblCashBoxCountersEinnahmeAusgabe.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblCashBoxCountersEinnahmeAusgabe.ForeColor = System.Drawing.Color.White;
            this.lblCashBoxCountersEinnahmeAusgabe.Location = new System.Drawing.Point(625, 10);
            this.lblCashBoxCountersEinnahmeAusgabe.Name = "lblCashBoxCountersEinnahmeAusgabe";
            this.lblCashBoxCountersEinnahmeAusgabe.Size = new System.Drawing.Size(165, 19);
            this.lblCashBoxCountersEinnahmeAusgabe.TabIndex = 48;
            this.lblCashBoxCountersEinnahmeAusgabe.Text = "Gesamtkassenstand";
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(175, 18);
            this.lblScreenDescription.TabIndex = 21;
            this.lblScreenDescription.Text = "Entnahme / Einlage---";
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DataTable;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Pixel;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1237, 755);
            this.tableLayoutPanelFirst.TabIndex = 11;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1027, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(416, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel7, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1027, 674);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel7.Controls.Add(this.tableLayoutPanelGrayArea);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(20, 20);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(987, 40);
            this.panel7.TabIndex = 0;
            // 
            // tableLayoutPanelGrayArea
            // 
            this.tableLayoutPanelGrayArea.ColumnCount = 4;
            this.tableLayoutPanelGrayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelGrayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelGrayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelGrayArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelGrayArea.Controls.Add(this.lblCountOfItems, 1, 0);
            this.tableLayoutPanelGrayArea.Controls.Add(this.lblCashBoxCountersEinnahmeAusgabe, 2, 0);
            this.tableLayoutPanelGrayArea.Controls.Add(this.txtGesamtKassenStand, 3, 0);
            this.tableLayoutPanelGrayArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGrayArea.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelGrayArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelGrayArea.Name = "tableLayoutPanelGrayArea";
            this.tableLayoutPanelGrayArea.RowCount = 1;
            this.tableLayoutPanelGrayArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGrayArea.Size = new System.Drawing.Size(987, 40);
            this.tableLayoutPanelGrayArea.TabIndex = 7;
            // 
            // txtGesamtKassenStand
            // 
            this.txtGesamtKassenStand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGesamtKassenStand.AutoSize = true;
            this.txtGesamtKassenStand.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.txtGesamtKassenStand.ForeColor = System.Drawing.Color.White;
            this.txtGesamtKassenStand.Location = new System.Drawing.Point(796, 9);
            this.txtGesamtKassenStand.Name = "txtGesamtKassenStand";
            this.txtGesamtKassenStand.Size = new System.Drawing.Size(188, 22);
            this.txtGesamtKassenStand.TabIndex = 49;
            this.txtGesamtKassenStand.Text = "0";
            this.txtGesamtKassenStand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 8;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lvCashActions, 1, 8);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel2, 1, 9);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtAmount, 2, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblAmount, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblBankRemoval, 4, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.chkBankRemoval, 5, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblDescription, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtDescription, 2, 5);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 10;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(987, 594);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel2.ColumnCount = 10;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel2, 7);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.lblSumEintnahmen, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSumBankRemoval, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSumEintnahmen, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSumBankRemoval, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSumEintnahmenStornos, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSumBankRemovalStorno, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSumEintnahmenStornos, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSumBankRemovalStorno, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSumEinlagen, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSumEinlagenStornos, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSumEinlagen, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSumEinlagenStornos, 8, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 494);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(977, 100);
            this.tableLayoutPanel2.TabIndex = 80;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(774, 13);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 1;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdRemoval, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDeposit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdStorno, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1027, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 8;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 754);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Beleg Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdRemoval
            // 
            this.cmdRemoval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdRemoval.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemoval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdRemoval.ForeColor = System.Drawing.Color.White;
            this.cmdRemoval.Image = global::Calmeto.Properties.Resources.cashBoxWhite_32_32;
            this.cmdRemoval.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRemoval.Location = new System.Drawing.Point(13, 140);
            this.cmdRemoval.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdRemoval.Name = "cmdRemoval";
            this.cmdRemoval.Size = new System.Drawing.Size(180, 42);
            this.cmdRemoval.TabIndex = 0;
            this.cmdRemoval.Text = "Entnahme---";
            this.cmdRemoval.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRemoval.UseVisualStyleBackColor = false;
            this.cmdRemoval.Click += new System.EventHandler(this.cmdRemoval_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Beleg Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdDeposit
            // 
            this.cmdDeposit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDeposit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeposit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdDeposit.ForeColor = System.Drawing.Color.White;
            this.cmdDeposit.Image = global::Calmeto.Properties.Resources.cashBoxWhite_32_32;
            this.cmdDeposit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDeposit.Location = new System.Drawing.Point(13, 184);
            this.cmdDeposit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDeposit.Name = "cmdDeposit";
            this.cmdDeposit.Size = new System.Drawing.Size(180, 42);
            this.cmdDeposit.TabIndex = 1;
            this.cmdDeposit.Text = "Einlage---";
            this.cmdDeposit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeposit.UseVisualStyleBackColor = false;
            this.cmdDeposit.Click += new System.EventHandler(this.cmdDeposit_Click);
            // 
            // cmdStorno
            // 
            this.cmdStorno.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdStorno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdStorno.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cmdStorno.ForeColor = System.Drawing.Color.White;
            this.cmdStorno.Image = global::Calmeto.Properties.Resources.cancel_doc_32_32;
            this.cmdStorno.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdStorno.Location = new System.Drawing.Point(13, 228);
            this.cmdStorno.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdStorno.Name = "cmdStorno";
            this.cmdStorno.Size = new System.Drawing.Size(180, 42);
            this.cmdStorno.TabIndex = 2;
            this.cmdStorno.Text = "Storno---";
            this.cmdStorno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdStorno.UseVisualStyleBackColor = false;
            this.cmdStorno.Click += new System.EventHandler(this.cmdStorno_Click);
            // 
            // frmCashRemovalDeposit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(1237, 755);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmCashRemovalDeposit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCashRemovalDeposit";
            this.Load += new System.EventHandler(this.frmCashRemovalDeposit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvCashActions)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanelGrayArea.ResumeLayout(false);
            this.tableLayoutPanelGrayArea.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private BrightIdeasSoftware.FastObjectListView lvCashActions;
        private BrightIdeasSoftware.OLVColumn colDate;
        private BrightIdeasSoftware.OLVColumn colRemovalDeposit;
        private Label lblAmount;
        private AlgoMaskedTextBox txtAmount;
        private Button cmdRemoval;
        private Button cmdDeposit;
        private Button cmdClose;
        private Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private BrightIdeasSoftware.OLVColumn colAmount;
        private Button cmdStorno;
        private Label lblDescription;
        private TextBox txtDescription;
        private BrightIdeasSoftware.OLVColumn colDescription;
        private ImageList imageList1;
        private BrightIdeasSoftware.OLVColumn colIsCanceled;
        private Button cmdPrint;
        private Button cmdPreview;
        private Label lblSumEintnahmenStornos;
        private TextBox txtSumEintnahmenStornos;
        private Label lblSumEinlagenStornos;
        private TextBox txtSumEinlagenStornos;
        private Label lblSumEinlagen;
        private TextBox txtSumEinlagen;
        private Label lblSumEintnahmen;
        private TextBox txtSumEintnahmen;
        private TextBox txtSearchItem;
        private Label lblSearchItem;
        private Button cmdSearch;
        private DateTimePicker txtStartDate;
        private Label lblStartDate;
        private DateTimePicker txtEndDate;
        private Label lblEndDate;
        private Label lblCountOfItems;
        private Label lblCashBoxCountersEinnahmeAusgabe;
        private CheckBox chkBankRemoval;
        private Label lblBankRemoval;
        private BrightIdeasSoftware.OLVColumn colBankRemoval;
        private Label lblSumBankRemoval;
        private TextBox txtSumBankRemoval;
        private Label lblSumBankRemovalStorno;
        private TextBox txtSumBankRemovalStorno;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGrayArea;
        private Label txtGesamtKassenStand;
    }
}
