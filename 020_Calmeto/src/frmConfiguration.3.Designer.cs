namespace Calmeto
{
    partial class frmConfiguration
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.chkLastNameFirst.ForeColor = System.Drawing.Color.Black;
            this.chkLastNameFirst.Location = new System.Drawing.Point(211, 445);
            this.chkLastNameFirst.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkLastNameFirst.Name = "chkLastNameFirst";
            this.chkLastNameFirst.Size = new System.Drawing.Size(15, 20);
            this.chkLastNameFirst.TabIndex = 10;
            this.chkLastNameFirst.UseVisualStyleBackColor = true;
            // 
            // lblDisableMessageBoxes
            // 
            this.lblDisableMessageBoxes.AutoSize = true;
            this.lblDisableMessageBoxes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisableMessageBoxes.ForeColor = System.Drawing.Color.Black;
            this.lblDisableMessageBoxes.Location = new System.Drawing.Point(3, 590);
            this.lblDisableMessageBoxes.Name = "lblDisableMessageBoxes";
            this.lblDisableMessageBoxes.Size = new System.Drawing.Size(171, 16);
            this.lblDisableMessageBoxes.TabIndex = 129;
            this.lblDisableMessageBoxes.Text = "Info Fenster unterdrucken";
            // 
            // chkDisableMessageBoxes
            // 
            this.chkDisableMessageBoxes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDisableMessageBoxes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDisableMessageBoxes.ForeColor = System.Drawing.Color.Black;
            this.chkDisableMessageBoxes.Location = new System.Drawing.Point(211, 593);
            this.chkDisableMessageBoxes.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkDisableMessageBoxes.Name = "chkDisableMessageBoxes";
            this.chkDisableMessageBoxes.Size = new System.Drawing.Size(15, 15);
            this.chkDisableMessageBoxes.TabIndex = 34;
            this.chkDisableMessageBoxes.UseVisualStyleBackColor = true;
            // 
            // txtTaxNormal
            // 
            this.txtTaxNormal.AlgoErrorAvailable = false;
            this.txtTaxNormal.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxNormal.AlgoIsInputRequired = false;
            this.txtTaxNormal.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxNormal.AlgoLanguageStrings")));
            this.txtTaxNormal.AlgoMasked = Mask.Percent;
            this.txtTaxNormal.AlgoPlayErrorSound = true;
            this.txtTaxNormal.AlgoToolTipTitle = "Verlog";
            this.txtTaxNormal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTaxNormal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxNormal.Location = new System.Drawing.Point(213, 89);
            this.txtTaxNormal.Name = "txtTaxNormal";
            this.txtTaxNormal.Size = new System.Drawing.Size(69, 22);
            this.txtTaxNormal.TabIndex = 0;
            this.txtTaxNormal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxNormal.Enter += new System.EventHandler(this.txtTaxNormal_Enter);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(288, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(18, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "%";
            // 
            // txtTaxErmaessigt_1
            // 
            this.txtTaxErmaessigt_1.AlgoErrorAvailable = false;
            this.txtTaxErmaessigt_1.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxErmaessigt_1.AlgoIsInputRequired = false;
            this.txtTaxErmaessigt_1.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxErmaessigt_1.AlgoLanguageStrings")));
            this.txtTaxErmaessigt_1.AlgoMasked = Mask.Percent;
            this.txtTaxErmaessigt_1.AlgoPlayErrorSound = true;
            this.txtTaxErmaessigt_1.AlgoToolTipTitle = "Verlog";
            this.txtTaxErmaessigt_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTaxErmaessigt_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxErmaessigt_1.Location = new System.Drawing.Point(213, 119);
            this.txtTaxErmaessigt_1.Name = "txtTaxErmaessigt_1";
            this.txtTaxErmaessigt_1.Size = new System.Drawing.Size(69, 22);
            this.txtTaxErmaessigt_1.TabIndex = 0;
            this.txtTaxErmaessigt_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxErmaessigt_1.Enter += new System.EventHandler(this.txtTaxErmaessigt_1_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(288, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "%";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(288, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "%";
            // 
            // txtTaxNull
            // 
            this.txtTaxNull.AlgoErrorAvailable = false;
            this.txtTaxNull.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxNull.AlgoIsInputRequired = false;
            this.txtTaxNull.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxNull.AlgoLanguageStrings")));
            this.txtTaxNull.AlgoMasked = Mask.Percent;
            this.txtTaxNull.AlgoPlayErrorSound = true;
            this.txtTaxNull.AlgoToolTipTitle = "Verlog";
            this.txtTaxNull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTaxNull.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxNull.Location = new System.Drawing.Point(213, 179);
            this.txtTaxNull.Name = "txtTaxNull";
            this.txtTaxNull.Size = new System.Drawing.Size(69, 22);
            this.txtTaxNull.TabIndex = 0;
            this.txtTaxNull.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxNull.Enter += new System.EventHandler(this.txtTaxNull_Enter);
            // 
            // txtTaxErmaessigt_2
            // 
            this.txtTaxErmaessigt_2.AlgoErrorAvailable = false;
            this.txtTaxErmaessigt_2.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxErmaessigt_2.AlgoIsInputRequired = false;
            this.txtTaxErmaessigt_2.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxErmaessigt_2.AlgoLanguageStrings")));
            this.txtTaxErmaessigt_2.AlgoMasked = Mask.Percent;
            this.txtTaxErmaessigt_2.AlgoPlayErrorSound = true;
            this.txtTaxErmaessigt_2.AlgoToolTipTitle = "Verlog";
            this.txtTaxErmaessigt_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTaxErmaessigt_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxErmaessigt_2.Location = new System.Drawing.Point(213, 149);
            this.txtTaxErmaessigt_2.Name = "txtTaxErmaessigt_2";
            this.txtTaxErmaessigt_2.Size = new System.Drawing.Size(69, 22);
            this.txtTaxErmaessigt_2.TabIndex = 0;
            this.txtTaxErmaessigt_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxErmaessigt_2.Enter += new System.EventHandler(this.txtTaxErmaessigt_2_Enter);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(288, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "%";
            // 
            // txtTaxExtra
            // 
            this.txtTaxExtra.AlgoErrorAvailable = false;
            this.txtTaxExtra.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTaxExtra.AlgoIsInputRequired = false;
            this.txtTaxExtra.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTaxExtra.AlgoLanguageStrings")));
            this.txtTaxExtra.AlgoMasked = Mask.Percent;
            this.txtTaxExtra.AlgoPlayErrorSound = true;
            this.txtTaxExtra.AlgoToolTipTitle = "Verlog";
            this.txtTaxExtra.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTaxExtra.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxExtra.Location = new System.Drawing.Point(213, 209);
            this.txtTaxExtra.Name = "txtTaxExtra";
            this.txtTaxExtra.Size = new System.Drawing.Size(69, 22);
            this.txtTaxExtra.TabIndex = 0;
            this.txtTaxExtra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTaxExtra.Enter += new System.EventHandler(this.txtTaxExtra_Enter);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(288, 212);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 16);
            this.label6.TabIndex = 1;
            this.label6.Text = "%";
            // 
            // txtSkontoStandard
            // 
            this.txtSkontoStandard.AlgoErrorAvailable = false;
            this.txtSkontoStandard.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtSkontoStandard.AlgoIsInputRequired = true;
            this.txtSkontoStandard.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSkontoStandard.AlgoLanguageStrings")));
            this.txtSkontoStandard.AlgoMasked = Mask.Percent;
            this.txtSkontoStandard.AlgoPlayErrorSound = true;
            this.txtSkontoStandard.AlgoToolTipTitle = "Verlog";
            this.txtSkontoStandard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSkontoStandard.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSkontoStandard.Location = new System.Drawing.Point(740, 89);
            this.txtSkontoStandard.Name = "txtSkontoStandard";
            this.txtSkontoStandard.Size = new System.Drawing.Size(69, 22);
            this.txtSkontoStandard.TabIndex = 0;
            this.txtSkontoStandard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSkontoStandard.Enter += new System.EventHandler(this.txtSkontoStandard_Enter);
            // 
            // tabPageNumberCycles
            // 
            this.tabPageNumberCycles.Controls.Add(this.algoLayoutTableNummerKreise);
            this.tabPageNumberCycles.Location = new System.Drawing.Point(4, 34);
            this.tabPageNumberCycles.Name = "tabPageNumberCycles";
            this.tabPageNumberCycles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNumberCycles.Size = new System.Drawing.Size(1026, 582);
            this.tabPageNumberCycles.TabIndex = 1;
            this.tabPageNumberCycles.Tag = "tabPageNumberCycles";
            this.tabPageNumberCycles.Text = "Nummernkreise_";
            this.tabPageNumberCycles.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableNummerKreise
            // 
            this.algoLayoutTableNummerKreise.ColumnCount = 9;
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableNummerKreise.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblPrefixContainsMonth, 0, 3);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblPrefixContainsYear, 0, 2);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblEditNumberCycle, 0, 0);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lstNumberCycles, 0, 6);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtNumberCycleNr, 2, 0);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblKindOfDocument, 0, 1);
            this.algoLayoutTableNummerKreise.Controls.Add(this.cmdNumberCycleUpdateLine, 6, 1);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblSeparator, 0, 4);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtSeparator, 1, 4);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtNumberCyclePreview, 4, 4);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtStartNr, 4, 2);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtSuffix, 4, 3);
            this.algoLayoutTableNummerKreise.Controls.Add(this.cmbKindOfDocument, 1, 1);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblPrefix, 3, 1);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblNumberCyclePreview, 3, 4);
            this.algoLayoutTableNummerKreise.Controls.Add(this.txtPrefix_, 4, 1);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblStartNt, 3, 2);
            this.algoLayoutTableNummerKreise.Controls.Add(this.lblSuffix, 3, 3);
            this.algoLayoutTableNummerKreise.Controls.Add(this.chkPrefixContainsYear, 1, 2);
            this.algoLayoutTableNummerKreise.Controls.Add(this.chkPrefixContainsMonth, 1, 3);
            this.algoLayoutTableNummerKreise.Controls.Add(this.cmdNumberCycleAssumeNewLine, 6, 2);
            this.algoLayoutTableNummerKreise.Controls.Add(this.cmdNumberCycleDeleteLine, 6, 3);
            this.algoLayoutTableNummerKreise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableNummerKreise.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableNummerKreise.Name = "algoLayoutTableNummerKreise";
            this.algoLayoutTableNummerKreise.RowCount = 9;
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.algoLayoutTableNummerKreise.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTableNummerKreise.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableNummerKreise.TabIndex = 0;
            // 
            // lblPrefixContainsMonth
            // 
            this.lblPrefixContainsMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPrefixContainsMonth.AutoSize = true;
            this.lblPrefixContainsMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefixContainsMonth.Location = new System.Drawing.Point(3, 97);
            this.lblPrefixContainsMonth.Name = "lblPrefixContainsMonth";
            this.lblPrefixContainsMonth.Size = new System.Drawing.Size(207, 16);
            this.lblPrefixContainsMonth.TabIndex = 43;
            this.lblPrefixContainsMonth.Text = "Prefix enthällt Monatsangabe---";
            // 
            // lblPrefixContainsYear
            // 
            this.lblPrefixContainsYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPrefixContainsYear.AutoSize = true;
            this.lblPrefixContainsYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefixContainsYear.Location = new System.Drawing.Point(3, 67);
            this.lblPrefixContainsYear.Name = "lblPrefixContainsYear";
            this.lblPrefixContainsYear.Size = new System.Drawing.Size(204, 16);
            this.lblPrefixContainsYear.TabIndex = 43;
            this.lblPrefixContainsYear.Text = "Prefix enthällt Jahresangabe---";
            // 
            // lblEditNumberCycle
            // 
            this.lblEditNumberCycle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEditNumberCycle.AutoSize = true;
            this.algoLayoutTableNummerKreise.SetColumnSpan(this.lblEditNumberCycle, 2);
            this.lblEditNumberCycle.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditNumberCycle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblEditNumberCycle.Location = new System.Drawing.Point(3, 7);
            this.lblEditNumberCycle.Name = "lblEditNumberCycle";
            this.lblEditNumberCycle.Size = new System.Drawing.Size(248, 16);
            this.lblEditNumberCycle.TabIndex = 41;
            this.lblEditNumberCycle.Text = "Nummernkreise erstellen / bearbeiten";
            // 
            // lstNumberCycles
            // 
            this.lstNumberCycles.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lstNumberCycles.AllColumns.Add(this.colKindOfDocument);
            this.lstNumberCycles.AllColumns.Add(this.colPrefixContainsYear);
            this.lstNumberCycles.AllColumns.Add(this.colPrefixContainsMonth);
            this.lstNumberCycles.AllColumns.Add(this.colSeparator);
            this.lstNumberCycles.AllColumns.Add(this.colPrefix);
            this.lstNumberCycles.AllColumns.Add(this.colStartNr);
            this.lstNumberCycles.AllColumns.Add(this.colSuffix);
            this.lstNumberCycles.CheckBoxes = false;
            this.lstNumberCycles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKindOfDocument,
            this.colPrefixContainsYear,
            this.colPrefixContainsMonth,
            this.colSeparator,
            this.colPrefix,
            this.colStartNr,
            this.colSuffix});
            this.algoLayoutTableNummerKreise.SetColumnSpan(this.lstNumberCycles, 9);
            this.lstNumberCycles.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstNumberCycles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNumberCycles.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lstNumberCycles.FullRowSelect = true;
            this.lstNumberCycles.GridLines = true;
            this.lstNumberCycles.HeaderWordWrap = true;
            this.lstNumberCycles.HideSelection = false;
            this.lstNumberCycles.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lstNumberCycles.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lstNumberCycles.IncludeColumnHeadersInCopy = true;
            this.lstNumberCycles.Location = new System.Drawing.Point(3, 163);
            this.lstNumberCycles.MultiSelect = false;
            this.lstNumberCycles.Name = "lstNumberCycles";
            this.lstNumberCycles.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lstNumberCycles.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lstNumberCycles.OverlayImage.Rotation = 18;
            this.lstNumberCycles.OverlayImage.ShrinkToWidth = true;
            this.lstNumberCycles.OverlayImage.Transparency = 20;
            this.lstNumberCycles.OwnerDrawnHeader = true;
            this.algoLayoutTableNummerKreise.SetRowSpan(this.lstNumberCycles, 3);
            this.lstNumberCycles.ShowCommandMenuOnRightClick = true;
            this.lstNumberCycles.ShowGroups = false;
            this.lstNumberCycles.ShowItemToolTips = true;
            this.lstNumberCycles.Size = new System.Drawing.Size(1014, 410);
            this.lstNumberCycles.SmallImageList = this.imageList1;
            this.lstNumberCycles.SortGroupItemsByPrimaryColumn = false;
            this.lstNumberCycles.TabIndex = 11;
            this.lstNumberCycles.UseAlternatingBackColors = true;
            this.lstNumberCycles.UseCellFormatEvents = true;
            this.lstNumberCycles.UseCompatibleStateImageBehavior = false;
            this.lstNumberCycles.UseCustomSelectionColors = true;
            this.lstNumberCycles.UseFiltering = true;
            this.lstNumberCycles.UseHotItem = true;
            this.lstNumberCycles.UseHyperlinks = true;
            this.lstNumberCycles.UseTranslucentHotItem = true;
            this.lstNumberCycles.View = System.Windows.Forms.View.Details;
            this.lstNumberCycles.VirtualMode = true;
            this.lstNumberCycles.SelectedIndexChanged += new System.EventHandler(this.lstNumberCycles_SelectedIndexChanged);
            // 
            // colKindOfDocument
            // 
            this.colKindOfDocument.AspectName = "colKindOfDocument";
            this.colKindOfDocument.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colKindOfDocument.IsEditable = false;
            this.colKindOfDocument.Tag = "colKindOfDocument";
            this.colKindOfDocument.Text = "Document---";
            this.colKindOfDocument.Width = 100;
            // 
            // colPrefixContainsYear
            // 
            this.colPrefixContainsYear.AspectName = "colPrefixContainsYear";
            this.colPrefixContainsYear.CheckBoxes = true;
            this.colPrefixContainsYear.FillsFreeSpace = true;
            this.colPrefixContainsYear.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrefixContainsYear.IsEditable = false;
            this.colPrefixContainsYear.Tag = "colPrefixContainsYear";
            this.colPrefixContainsYear.Text = "Prefix enthält Jahresangabe---";
            this.colPrefixContainsYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrefixContainsYear.Width = 190;
            // 
            // colPrefixContainsMonth
            // 
            this.colPrefixContainsMonth.AspectName = "colPrefixContainsMonth";
            this.colPrefixContainsMonth.CheckBoxes = true;
            this.colPrefixContainsMonth.FillsFreeSpace = true;
            this.colPrefixContainsMonth.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrefixContainsMonth.IsEditable = false;
            this.colPrefixContainsMonth.Tag = "colPrefixContainsMonth";
            this.colPrefixContainsMonth.Text = "Prefix enthält Monatsangabe---";
            this.colPrefixContainsMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrefixContainsMonth.Width = 190;
            // 
            // colSeparator
            // 
            this.colSeparator.AspectName = "colSeparator";
            this.colSeparator.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSeparator.IsEditable = false;
            this.colSeparator.Tag = "colSeparator";
            this.colSeparator.Text = "Separator---";
            this.colSeparator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSeparator.Width = 90;
            // 
            // colPrefix
            // 
            this.colPrefix.AspectName = "colPrefix";
            this.colPrefix.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrefix.IsEditable = false;
            this.colPrefix.Tag = "colPrefix";
            this.colPrefix.Text = "Prefix---";
            this.colPrefix.Width = 70;
            // 
            // colStartNr
            // 
            this.colStartNr.AspectName = "colStartNr";
            this.colStartNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStartNr.IsEditable = false;
            this.colStartNr.Tag = "colStartNr";
            this.colStartNr.Text = "StartNr---";
            this.colStartNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colStartNr.Width = 70;
            // 
            // colSuffix
            // 
            this.colSuffix.AspectName = "colSuffix";
            this.colSuffix.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSuffix.IsEditable = false;
            this.colSuffix.Tag = "colSuffix";
            this.colSuffix.Text = "Suffix---";
            this.colSuffix.Width = 70;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
            // 
            // txtNumberCycleNr
            // 
            this.txtNumberCycleNr.BeepOnError = true;
            this.txtNumberCycleNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberCycleNr.Location = new System.Drawing.Point(373, 3);
            this.txtNumberCycleNr.Name = "txtNumberCycleNr";
            this.txtNumberCycleNr.Size = new System.Drawing.Size(1, 21);
            this.txtNumberCycleNr.TabIndex = 12;
            this.txtNumberCycleNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNumberCycleNr.Visible = false;
            // 
            // lblKindOfDocument
            // 
            this.lblKindOfDocument.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKindOfDocument.AutoSize = true;
            this.lblKindOfDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKindOfDocument.Location = new System.Drawing.Point(3, 37);
            this.lblKindOfDocument.Name = "lblKindOfDocument";
            this.lblKindOfDocument.Size = new System.Drawing.Size(79, 16);
            this.lblKindOfDocument.TabIndex = 42;
            this.lblKindOfDocument.Text = "Document_";
            // 
            // cmdNumberCycleUpdateLine
            // 
            this.cmdNumberCycleUpdateLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNumberCycleUpdateLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.algoLayoutTableNummerKreise.SetColumnSpan(this.cmdNumberCycleUpdateLine, 2);
            this.cmdNumberCycleUpdateLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNumberCycleUpdateLine.ForeColor = System.Drawing.Color.White;
            this.cmdNumberCycleUpdateLine.Location = new System.Drawing.Point(744, 32);
            this.cmdNumberCycleUpdateLine.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNumberCycleUpdateLine.Name = "cmdNumberCycleUpdateLine";
            this.cmdNumberCycleUpdateLine.Size = new System.Drawing.Size(140, 26);
            this.cmdNumberCycleUpdateLine.TabIndex = 8;
            this.cmdNumberCycleUpdateLine.Text = "Zeile aktualisieren---";
            this.cmdNumberCycleUpdateLine.UseVisualStyleBackColor = false;
            this.cmdNumberCycleUpdateLine.Click += new System.EventHandler(this.cmdNumberCycleUpdateLine_Click);
            // 
            // lblSeparator
            // 
            this.lblSeparator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSeparator.AutoSize = true;
            this.lblSeparator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeparator.Location = new System.Drawing.Point(3, 127);
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new System.Drawing.Size(78, 16);
            this.lblSeparator.TabIndex = 46;
            this.lblSeparator.Text = "Separator_";
            // 
            // txtSeparator
            // 
            this.txtSeparator.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSeparator.BeepOnError = true;
            this.txtSeparator.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeparator.Location = new System.Drawing.Point(223, 124);
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new System.Drawing.Size(46, 22);
            this.txtSeparator.TabIndex = 3;
            this.txtSeparator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSeparator.TextChanged += new System.EventHandler(this.txtSeparator_TextChanged);
            this.txtSeparator.Enter += new System.EventHandler(this.txtSeparator_Enter);
            // 
            // txtNumberCyclePreview
            // 
            this.txtNumberCyclePreview.BackColor = System.Drawing.Color.LemonChiffon;
            this.txtNumberCyclePreview.BeepOnError = true;
            this.txtNumberCyclePreview.Enabled = false;
            this.txtNumberCyclePreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberCyclePreview.Location = new System.Drawing.Point(587, 123);
            this.txtNumberCyclePreview.Name = "txtNumberCyclePreview";
            this.txtNumberCyclePreview.Size = new System.Drawing.Size(124, 22);
            this.txtNumberCyclePreview.TabIndex = 7;
            this.txtNumberCyclePreview.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtStartNr
            // 
            this.txtStartNr.AlgoErrorAvailable = false;
            this.txtStartNr.AlgoFilter = "[0-9]$";
            this.txtStartNr.AlgoIsInputRequired = true;
            this.txtStartNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtStartNr.AlgoLanguageStrings")));
            this.txtStartNr.AlgoMasked = Mask.Digit;
            this.txtStartNr.AlgoPlayErrorSound = true;
            this.txtStartNr.AlgoToolTipTitle = "Verlog";
            this.txtStartNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartNr.Location = new System.Drawing.Point(587, 63);
            this.txtStartNr.Name = "txtStartNr";
            this.txtStartNr.Size = new System.Drawing.Size(76, 22);
            this.txtStartNr.TabIndex = 5;
            this.txtStartNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStartNr.TextChanged += new System.EventHandler(this.txtStartNr_TextChanged);
            this.txtStartNr.Enter += new System.EventHandler(this.txtStartNr_Enter);
            // 
            // txtSuffix
            // 
            this.txtSuffix.BeepOnError = true;
            this.txtSuffix.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSuffix.Location = new System.Drawing.Point(587, 93);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(76, 22);
            this.txtSuffix.TabIndex = 6;
            this.txtSuffix.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSuffix.TextChanged += new System.EventHandler(this.txtSuffix_TextChanged);
            this.txtSuffix.Enter += new System.EventHandler(this.txtSuffix_Enter);
            // 
            // cmbKindOfDocument
            // 
            this.cmbKindOfDocument.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKindOfDocument.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbKindOfDocument.FormattingEnabled = true;
            this.cmbKindOfDocument.Location = new System.Drawing.Point(223, 33);
            this.cmbKindOfDocument.MaxDropDownItems = 11;
            this.cmbKindOfDocument.Name = "cmbKindOfDocument";
            this.cmbKindOfDocument.Size = new System.Drawing.Size(144, 24);
            this.cmbKindOfDocument.TabIndex = 0;
            // 
            // lblPrefix
            // 
            this.lblPrefix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrefix.Location = new System.Drawing.Point(497, 37);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Size = new System.Drawing.Size(53, 16);
            this.lblPrefix.TabIndex = 4;
            this.lblPrefix.Text = "Prefix_";
            // 
            // lblNumberCyclePreview
            // 
            this.lblNumberCyclePreview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberCyclePreview.AutoSize = true;
            this.lblNumberCyclePreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberCyclePreview.Location = new System.Drawing.Point(497, 127);
            this.lblNumberCyclePreview.Name = "lblNumberCyclePreview";
            this.lblNumberCyclePreview.Size = new System.Drawing.Size(73, 16);
            this.lblNumberCyclePreview.TabIndex = 10;
            this.lblNumberCyclePreview.Text = "Vorschau_";
            // 
            // txtPrefix_
            // 
            this.txtPrefix_.BeepOnError = true;
            this.txtPrefix_.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefix_.Location = new System.Drawing.Point(587, 33);
            this.txtPrefix_.Name = "txtPrefix_";
            this.txtPrefix_.Size = new System.Drawing.Size(76, 22);
            this.txtPrefix_.TabIndex = 4;
            this.txtPrefix_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrefix_.TextChanged += new System.EventHandler(this.txtPrefix__TextChanged);
            this.txtPrefix_.Enter += new System.EventHandler(this.txtPrefix__Enter);
            // 
            // lblStartNt
            // 
            this.lblStartNt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartNt.AutoSize = true;
            this.lblStartNt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartNt.Location = new System.Drawing.Point(497, 67);
            this.lblStartNt.Name = "lblStartNt";
            this.lblStartNt.Size = new System.Drawing.Size(63, 16);
            this.lblStartNt.TabIndex = 6;
            this.lblStartNt.Text = "Start-Nr_";
            // 
            // lblSuffix
            // 
            this.lblSuffix.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSuffix.AutoSize = true;
            this.lblSuffix.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuffix.Location = new System.Drawing.Point(497, 97);
            this.lblSuffix.Name = "lblSuffix";
            this.lblSuffix.Size = new System.Drawing.Size(52, 16);
            this.lblSuffix.TabIndex = 8;
            this.lblSuffix.Text = "Suffix_";
            // 
            // chkPrefixContainsYear
            // 
            this.chkPrefixContainsYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPrefixContainsYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrefixContainsYear.Checked = true;
            this.chkPrefixContainsYear.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrefixContainsYear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrefixContainsYear.Location = new System.Drawing.Point(221, 67);
            this.chkPrefixContainsYear.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkPrefixContainsYear.Name = "chkPrefixContainsYear";
            this.chkPrefixContainsYear.Size = new System.Drawing.Size(15, 15);
            this.chkPrefixContainsYear.TabIndex = 1;
            this.chkPrefixContainsYear.UseVisualStyleBackColor = true;
            this.chkPrefixContainsYear.CheckedChanged += new System.EventHandler(this.chkPrefixContainsYear_CheckedChanged);
            // 
            // chkPrefixContainsMonth
            // 
            this.chkPrefixContainsMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPrefixContainsMonth.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrefixContainsMonth.Checked = true;
            this.chkPrefixContainsMonth.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrefixContainsMonth.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrefixContainsMonth.Location = new System.Drawing.Point(221, 97);
            this.chkPrefixContainsMonth.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkPrefixContainsMonth.Name = "chkPrefixContainsMonth";
            this.chkPrefixContainsMonth.Size = new System.Drawing.Size(15, 15);
            this.chkPrefixContainsMonth.TabIndex = 2;
            this.chkPrefixContainsMonth.UseVisualStyleBackColor = true;
            this.chkPrefixContainsMonth.CheckedChanged += new System.EventHandler(this.chkPrefixContainsMonth_CheckedChanged);
            // 
            // cmdNumberCycleAssumeNewLine
            // 
            this.cmdNumberCycleAssumeNewLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNumberCycleAssumeNewLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.algoLayoutTableNummerKreise.SetColumnSpan(this.cmdNumberCycleAssumeNewLine, 2);
            this.cmdNumberCycleAssumeNewLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNumberCycleAssumeNewLine.ForeColor = System.Drawing.Color.White;
            this.cmdNumberCycleAssumeNewLine.Location = new System.Drawing.Point(744, 62);
            this.cmdNumberCycleAssumeNewLine.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNumberCycleAssumeNewLine.Name = "cmdNumberCycleAssumeNewLine";
            this.cmdNumberCycleAssumeNewLine.Size = new System.Drawing.Size(140, 26);
            this.cmdNumberCycleAssumeNewLine.TabIndex = 9;
            this.cmdNumberCycleAssumeNewLine.Text = "Zeile übernehmen---";
            this.cmdNumberCycleAssumeNewLine.UseVisualStyleBackColor = false;
            this.cmdNumberCycleAssumeNewLine.Visible = false;
            this.cmdNumberCycleAssumeNewLine.Click += new System.EventHandler(this.cmdNumberCycleAssumeNewLine_Click);
            // 
            // cmdNumberCycleDeleteLine
            // 
            this.cmdNumberCycleDeleteLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdNumberCycleDeleteLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.algoLayoutTableNummerKreise.SetColumnSpan(this.cmdNumberCycleDeleteLine, 2);
            this.cmdNumberCycleDeleteLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNumberCycleDeleteLine.ForeColor = System.Drawing.Color.White;
            this.cmdNumberCycleDeleteLine.Location = new System.Drawing.Point(744, 92);
            this.cmdNumberCycleDeleteLine.Margin = new System.Windows.Forms.Padding(0);
            this.cmdNumberCycleDeleteLine.Name = "cmdNumberCycleDeleteLine";
            this.cmdNumberCycleDeleteLine.Size = new System.Drawing.Size(140, 26);
            this.cmdNumberCycleDeleteLine.TabIndex = 10;
            this.cmdNumberCycleDeleteLine.Text = "Zeile löschen---";
            this.cmdNumberCycleDeleteLine.UseVisualStyleBackColor = false;
            this.cmdNumberCycleDeleteLine.Visible = false;
            // 
            // tabPageTextBlocks
            // 
            this.tabPageTextBlocks.Controls.Add(this.algoLayoutTableTextBausteine);
            this.tabPageTextBlocks.Location = new System.Drawing.Point(4, 34);
            this.tabPageTextBlocks.Name = "tabPageTextBlocks";
            this.tabPageTextBlocks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTextBlocks.Size = new System.Drawing.Size(1026, 582);
            this.tabPageTextBlocks.TabIndex = 2;
            this.tabPageTextBlocks.Tag = "tabPageTextBlocks";
            this.tabPageTextBlocks.Text = "Textbausteine_";
            this.tabPageTextBlocks.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableTextBausteine
            // 
            this.algoLayoutTableTextBausteine.ColumnCount = 8;
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTableTextBausteine.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblEditTextBlocks, 0, 0);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lvlTextBlocks, 0, 12);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblTextBlockDocument, 0, 2);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblTextBlockName, 0, 3);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblReportName, 0, 4);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtTextBlockNr, 3, 0);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblSubject, 0, 5);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblPaymentTerms, 0, 7);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtReportName, 1, 4);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblFooter, 0, 9);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmbKindOfDocumentTextBlock, 1, 2);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtFooter, 1, 9);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtSubject, 1, 5);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtPaymentTerms, 1, 7);
            this.algoLayoutTableTextBausteine.Controls.Add(this.txtTextBlockName, 1, 3);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdEditSubject, 4, 5);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdEditPaymentTerms, 4, 7);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdEditFooter, 4, 9);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdTextBlockDeleteLine, 6, 7);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdTextBlockUpdateLine, 6, 6);
            this.algoLayoutTableTextBausteine.Controls.Add(this.cmdTextBlockAssumeNewLine, 6, 5);
            this.algoLayoutTableTextBausteine.Controls.Add(this.chkTextBlockIsDefaultForThisDocument, 0, 1);
            this.algoLayoutTableTextBausteine.Controls.Add(this.lblTextBlockIsDefaultForThisDocument, 3, 1);
            this.algoLayoutTableTextBausteine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableTextBausteine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.algoLayoutTableTextBausteine.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableTextBausteine.Name = "algoLayoutTableTextBausteine";
            this.algoLayoutTableTextBausteine.RowCount = 14;
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableTextBausteine.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86F));
            this.algoLayoutTableTextBausteine.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableTextBausteine.TabIndex = 60;
            // 
            // lblEditTextBlocks
            // 
            this.lblEditTextBlocks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEditTextBlocks.AutoSize = true;
            this.algoLayoutTableTextBausteine.SetColumnSpan(this.lblEditTextBlocks, 2);
            this.lblEditTextBlocks.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditTextBlocks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblEditTextBlocks.Location = new System.Drawing.Point(3, 7);
            this.lblEditTextBlocks.Name = "lblEditTextBlocks";
            this.lblEditTextBlocks.Size = new System.Drawing.Size(237, 16);
            this.lblEditTextBlocks.TabIndex = 46;
            this.lblEditTextBlocks.Text = "Textbausteine erstellen / bearbeiten";
            // 
            // lvlTextBlocks
            // 
            this.lvlTextBlocks.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockForDocument);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockName);
            this.lvlTextBlocks.AllColumns.Add(this.colReportName);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockIsDefault);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockSubject);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockPaymentTerms);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockFooter);
            this.lvlTextBlocks.AllColumns.Add(this.colTextBlockNr);
            this.lvlTextBlocks.CheckBoxes = false;
            this.lvlTextBlocks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTextBlockForDocument,
            this.colTextBlockName,
            this.colReportName,
            this.colTextBlockIsDefault,
            this.colTextBlockSubject,
            this.colTextBlockPaymentTerms,
            this.colTextBlockFooter});
            this.algoLayoutTableTextBausteine.SetColumnSpan(this.lvlTextBlocks, 8);
            this.lvlTextBlocks.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvlTextBlocks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvlTextBlocks.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvlTextBlocks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvlTextBlocks.FullRowSelect = true;
            this.lvlTextBlocks.GridLines = true;
            this.lvlTextBlocks.HeaderWordWrap = true;
            this.lvlTextBlocks.HideSelection = false;
            this.lvlTextBlocks.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvlTextBlocks.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvlTextBlocks.IncludeColumnHeadersInCopy = true;
            this.lvlTextBlocks.Location = new System.Drawing.Point(3, 319);
            this.lvlTextBlocks.MultiSelect = false;
            this.lvlTextBlocks.Name = "lvlTextBlocks";
            this.lvlTextBlocks.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvlTextBlocks.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
        }
    }
}
