namespace Calmeto

{
    partial class frmCarDetails
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarDetails));
            this.txtTotalFuelConsumption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTotalFuelConsumption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFuelConsumption.Location = new System.Drawing.Point(641, 94);
            this.txtTotalFuelConsumption.MaxLength = 100;
            this.txtTotalFuelConsumption.Name = "txtTotalFuelConsumption";
            this.txtTotalFuelConsumption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTotalFuelConsumption.Size = new System.Drawing.Size(105, 22);
            this.txtTotalFuelConsumption.TabIndex = 7;
            this.txtTotalFuelConsumption.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTyreDimension

            // 
            this.txtTyreDimension.AlgoErrorAvailable = false;
            this.txtTyreDimension.AlgoFilter = "";
            this.txtTyreDimension.AlgoIsInputRequired = false;
            this.txtTyreDimension.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTyreDimension.AlgoLanguageStrings")));
            this.txtTyreDimension.AlgoMasked = Mask.None;
            this.txtTyreDimension.AlgoPlayErrorSound = true;
            this.txtTyreDimension.AlgoToolTipTitle = "Verlog";
            this.txtTyreDimension.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtTyreDimension.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTyreDimension.Location = new System.Drawing.Point(641, 64);
            this.txtTyreDimension.MaxLength = 100;
            this.txtTyreDimension.Name = "txtTyreDimension";
            this.txtTyreDimension.Size = new System.Drawing.Size(194, 22);
            this.txtTyreDimension.TabIndex = 5;
            this.txtTyreDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtColorNr

            // 
            this.txtColorNr.AlgoErrorAvailable = false;
            this.txtColorNr.AlgoFilter = "";
            this.txtColorNr.AlgoIsInputRequired = false;
            this.txtColorNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtColorNr.AlgoLanguageStrings")));
            this.txtColorNr.AlgoMasked = Mask.None;
            this.txtColorNr.AlgoPlayErrorSound = true;
            this.txtColorNr.AlgoToolTipTitle = "Verlog";
            this.txtColorNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtColorNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColorNr.Location = new System.Drawing.Point(641, 34);
            this.txtColorNr.MaxLength = 50;
            this.txtColorNr.Name = "txtColorNr";
            this.txtColorNr.Size = new System.Drawing.Size(105, 22);
            this.txtColorNr.TabIndex = 3;
            this.txtColorNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTyreStockRemoval
            // 
            this.lblTyreStockRemoval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTyreStockRemoval.AutoSize = true;
            this.lblTyreStockRemoval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTyreStockRemoval.ForeColor = System.Drawing.Color.Black;
            this.lblTyreStockRemoval.Location = new System.Drawing.Point(461, 217);
            this.lblTyreStockRemoval.Name = "lblTyreStockRemoval";
            this.lblTyreStockRemoval.Size = new System.Drawing.Size(145, 16);
            this.lblTyreStockRemoval.TabIndex = 119;
            this.lblTyreStockRemoval.Text = "Reifen-Auslagerung---";
            // 
            // lblTruebungszahl
            // 
            this.lblTruebungszahl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTruebungszahl.AutoSize = true;
            this.lblTruebungszahl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTruebungszahl.ForeColor = System.Drawing.Color.Black;
            this.lblTruebungszahl.Location = new System.Drawing.Point(461, 187);
            this.lblTruebungszahl.Name = "lblTruebungszahl";
            this.lblTruebungszahl.Size = new System.Drawing.Size(113, 16);
            this.lblTruebungszahl.TabIndex = 115;
            this.lblTruebungszahl.Text = "Truebungszahl---";
            // 
            // lblRadioCode
            // 
            this.lblRadioCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRadioCode.AutoSize = true;
            this.lblRadioCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRadioCode.ForeColor = System.Drawing.Color.Black;
            this.lblRadioCode.Location = new System.Drawing.Point(461, 157);
            this.lblRadioCode.Name = "lblRadioCode";
            this.lblRadioCode.Size = new System.Drawing.Size(94, 16);
            this.lblRadioCode.TabIndex = 111;
            this.lblRadioCode.Text = "Radio Code---";
            // 
            // lblKindOfGearUnit
            // 
            this.lblKindOfGearUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKindOfGearUnit.AutoSize = true;
            this.lblKindOfGearUnit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKindOfGearUnit.ForeColor = System.Drawing.Color.Black;
            this.lblKindOfGearUnit.Location = new System.Drawing.Point(461, 127);
            this.lblKindOfGearUnit.Name = "lblKindOfGearUnit";
            this.lblKindOfGearUnit.Size = new System.Drawing.Size(131, 16);
            this.lblKindOfGearUnit.TabIndex = 105;
            this.lblKindOfGearUnit.Text = "Kind Of Gear Unit---";
            // 
            // lblTotalFuelConsumption
            // 
            this.lblTotalFuelConsumption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalFuelConsumption.AutoSize = true;
            this.lblTotalFuelConsumption.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalFuelConsumption.ForeColor = System.Drawing.Color.Black;
            this.lblTotalFuelConsumption.Location = new System.Drawing.Point(461, 97);
            this.lblTotalFuelConsumption.Name = "lblTotalFuelConsumption";
            this.lblTotalFuelConsumption.Size = new System.Drawing.Size(135, 16);
            this.lblTotalFuelConsumption.TabIndex = 101;
            this.lblTotalFuelConsumption.Text = "Fuel Consumption---";
            // 
            // lblTyreDimension
            // 
            this.lblTyreDimension.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTyreDimension.AutoSize = true;
            this.lblTyreDimension.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTyreDimension.ForeColor = System.Drawing.Color.Black;
            this.lblTyreDimension.Location = new System.Drawing.Point(461, 67);
            this.lblTyreDimension.Name = "lblTyreDimension";
            this.lblTyreDimension.Size = new System.Drawing.Size(118, 16);
            this.lblTyreDimension.TabIndex = 97;
            this.lblTyreDimension.Text = "Tyre Dimension---";
            // 
            // lblColorNr
            // 
            this.lblColorNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblColorNr.AutoSize = true;
            this.lblColorNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColorNr.ForeColor = System.Drawing.Color.Black;
            this.lblColorNr.Location = new System.Drawing.Point(461, 37);
            this.lblColorNr.Name = "lblColorNr";
            this.lblColorNr.Size = new System.Drawing.Size(72, 16);
            this.lblColorNr.TabIndex = 107;
            this.lblColorNr.Text = "Color-Nr---";
            // 
            // lblKindOfSticker
            // 
            this.lblKindOfSticker.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKindOfSticker.AutoSize = true;
            this.lblKindOfSticker.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKindOfSticker.ForeColor = System.Drawing.Color.Black;
            this.lblKindOfSticker.Location = new System.Drawing.Point(4, 247);
            this.lblKindOfSticker.Name = "lblKindOfSticker";
            this.lblKindOfSticker.Size = new System.Drawing.Size(110, 16);
            this.lblKindOfSticker.TabIndex = 99;
            this.lblKindOfSticker.Text = "Kind of sticker---";
            // 
            // txtKindOfSticker

            // 
            this.txtKindOfSticker.AlgoErrorAvailable = false;
            this.txtKindOfSticker.AlgoFilter = "";
            this.txtKindOfSticker.AlgoIsInputRequired = false;
            this.txtKindOfSticker.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKindOfSticker.AlgoLanguageStrings")));
            this.txtKindOfSticker.AlgoMasked = Mask.None;
            this.txtKindOfSticker.AlgoPlayErrorSound = true;
            this.txtKindOfSticker.AlgoToolTipTitle = "Verlog";
            this.txtKindOfSticker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtKindOfSticker.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKindOfSticker.Location = new System.Drawing.Point(264, 244);
            this.txtKindOfSticker.MaxLength = 30;
            this.txtKindOfSticker.Name = "txtKindOfSticker";
            this.txtKindOfSticker.Size = new System.Drawing.Size(144, 22);
            this.txtKindOfSticker.TabIndex = 16;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.algoLayoutTable1.SetColumnSpan(this.txtStartDate, 2);
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(255, 34);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(115, 22);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.ValueChanged += new System.EventHandler(this.txtStartDate_ValueChanged);
            // 
            // lblChooseTemplate
            // 
            this.lblChooseTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseTemplate.AutoSize = true;
            this.lblChooseTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblChooseTemplate.Location = new System.Drawing.Point(4, 7);
            this.lblChooseTemplate.Name = "lblChooseTemplate";
            this.lblChooseTemplate.Size = new System.Drawing.Size(138, 16);
            this.lblChooseTemplate.TabIndex = 121;
            this.lblChooseTemplate.Text = "Vorlage auswählen--";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(5, 37);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(50, 16);
            this.lblStartDate.TabIndex = 83;
            this.lblStartDate.Text = "Start---";
            // 
            // cmdEditTemplate
            // 
            this.cmdEditTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdEditTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdEditTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdEditTemplate.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.cmdEditTemplate.Location = new System.Drawing.Point(494, 0);
            this.cmdEditTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdEditTemplate.Name = "cmdEditTemplate";
            this.cmdEditTemplate.Size = new System.Drawing.Size(30, 30);
            this.cmdEditTemplate.TabIndex = 2;
            this.cmdEditTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditTemplate.UseVisualStyleBackColor = false;
            this.cmdEditTemplate.Click += new System.EventHandler(this.cmdEditTemplate_Click);
            // 
            // cmdCreateNewTemplate
            // 
            this.cmdCreateNewTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCreateNewTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCreateNewTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateNewTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateNewTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdCreateNewTemplate.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
            this.cmdCreateNewTemplate.Location = new System.Drawing.Point(454, 0);
            this.cmdCreateNewTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCreateNewTemplate.Name = "cmdCreateNewTemplate";
            this.cmdCreateNewTemplate.Size = new System.Drawing.Size(30, 30);
            this.cmdCreateNewTemplate.TabIndex = 1;
            this.cmdCreateNewTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateNewTemplate.UseVisualStyleBackColor = false;
            this.cmdCreateNewTemplate.Click += new System.EventHandler(this.cmdCreateNewTemplate_Click);
            // 
            // cmdDeleteTemplate
            // 
            this.cmdDeleteTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDeleteTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDeleteTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdDeleteTemplate.Image = global::Calmeto.Properties.Resources.delete_doc_16_16;
            this.cmdDeleteTemplate.Location = new System.Drawing.Point(534, 0);
            this.cmdDeleteTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdDeleteTemplate.Name = "cmdDeleteTemplate";
            this.cmdDeleteTemplate.Size = new System.Drawing.Size(30, 30);
            this.cmdDeleteTemplate.TabIndex = 3;
            this.cmdDeleteTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeleteTemplate.UseVisualStyleBackColor = false;
            this.cmdDeleteTemplate.Click += new System.EventHandler(this.cmdDeleteTemplate_Click);
            // 
            // cmbChooseTextTemplate
            // 
            this.cmbChooseTextTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
          
            this.algoLayoutTable1.SetColumnSpan(this.cmbChooseTextTemplate, 2);
            this.cmbChooseTextTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChooseTextTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChooseTextTemplate.FormattingEnabled = true;
            this.cmbChooseTextTemplate.Location = new System.Drawing.Point(254, 3);
            this.cmbChooseTextTemplate.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.cmbChooseTextTemplate.MaxLength = 80;
            this.cmbChooseTextTemplate.Name = "cmbChooseTextTemplate";
            this.cmbChooseTextTemplate.Size = new System.Drawing.Size(192, 24);
            this.cmbChooseTextTemplate.TabIndex = 0;
            this.cmbChooseTextTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbChooseTextTemplate_SelectedIndexChanged);
            // 
            // txtServiceContractText
            // 
            this.txtServiceContractText.AlignCenterVisible = false;
            this.txtServiceContractText.AlignLeftVisible = false;
            this.txtServiceContractText.AlignRightVisible = false;
            this.txtServiceContractText.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtServiceContractText.BoldVisible = false;
            this.txtServiceContractText.BulletsVisible = false;
            this.txtServiceContractText.ChooseFontVisible = false;
            this.algoLayoutTable1.SetColumnSpan(this.txtServiceContractText, 10);
            this.txtServiceContractText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceContractText.FindReplaceVisible = false;
            this.txtServiceContractText.FontColorVisible = false;
            this.txtServiceContractText.FontFamilyVisible = false;
            this.txtServiceContractText.FontSizeVisible = false;
            this.txtServiceContractText.GroupAlignmentVisible = false;
            this.txtServiceContractText.GroupBoldUnderlineItalicVisible = false;
            this.txtServiceContractText.GroupFontColorVisible = false;
            this.txtServiceContractText.GroupFontNameAndSizeVisible = false;
            this.txtServiceContractText.GroupIndentationAndBulletsVisible = false;
            this.txtServiceContractText.GroupInsertVisible = false;
            this.txtServiceContractText.GroupSaveAndLoadVisible = false;
            this.txtServiceContractText.GroupZoomVisible = false;
            this.txtServiceContractText.INDENT = 10;
            this.txtServiceContractText.IndentVisible = false;
            this.txtServiceContractText.InsertPictureVisible = false;
            this.txtServiceContractText.ItalicVisible = false;
            this.txtServiceContractText.LoadVisible = false;
            this.txtServiceContractText.Location = new System.Drawing.Point(3, 132);
            this.txtServiceContractText.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtServiceContractText.Name = "txtServiceContractText";
            this.txtServiceContractText.OutdentVisible = false;
            this.algoLayoutTable1.SetRowSpan(this.txtServiceContractText, 2);
            this.txtServiceContractText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset" +
    "204 Arial CYR;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\f" +
    "s20\\lang1049\\par\r\n}\r\n";
            this.txtServiceContractText.SaveVisible = false;
            this.txtServiceContractText.SeparatorAlignVisible = false;
            this.txtServiceContractText.SeparatorBoldUnderlineItalicVisible = false;
            this.txtServiceContractText.SeparatorFontColorVisible = false;
            this.txtServiceContractText.SeparatorFontVisible = false;
            this.txtServiceContractText.SeparatorIndentAndBulletsVisible = false;
            this.txtServiceContractText.SeparatorInsertVisible = false;
            this.txtServiceContractText.SeparatorSaveLoadVisible = false;
            this.txtServiceContractText.Size = new System.Drawing.Size(1025, 424);
            this.txtServiceContractText.TabIndex = 6;
            this.txtServiceContractText.ToolStripVisible = false;
            this.txtServiceContractText.UnderlineVisible = false;
            this.txtServiceContractText.WordWrapVisible = false;
            this.txtServiceContractText.ZoomFactorTextVisible = false;
            this.txtServiceContractText.ZoomInVisible = false;
            this.txtServiceContractText.ZoomOutVisible = false;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(791, 4);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(102, 22);
            this.txtEndDate.TabIndex = 2;
            this.txtEndDate.ValueChanged += new System.EventHandler(this.txtEndDate_ValueChanged);
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(631, 7);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 16);
            this.lblEndDate.TabIndex = 84;
            this.lblEndDate.Text = "End---";
            // 
            // lblLinkedProductNrSmallService
            // 
            this.lblLinkedProductNrSmallService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLinkedProductNrSmallService.AutoSize = true;
            this.lblLinkedProductNrSmallService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinkedProductNrSmallService.ForeColor = System.Drawing.Color.Black;
            this.lblLinkedProductNrSmallService.Location = new System.Drawing.Point(4, 67);
            this.lblLinkedProductNrSmallService.Name = "lblLinkedProductNrSmallService";
            this.lblLinkedProductNrSmallService.Size = new System.Drawing.Size(226, 16);
            this.lblLinkedProductNrSmallService.TabIndex = 101;
            this.lblLinkedProductNrSmallService.Text = "Verknüpft. Produkt kleines Service";
            // 
            // lblLinkedProductNrBigService
            // 
            this.lblLinkedProductNrBigService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLinkedProductNrBigService.AutoSize = true;
            this.lblLinkedProductNrBigService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLinkedProductNrBigService.ForeColor = System.Drawing.Color.Black;
            this.lblLinkedProductNrBigService.Location = new System.Drawing.Point(4, 97);
            this.lblLinkedProductNrBigService.Name = "lblLinkedProductNrBigService";
            this.lblLinkedProductNrBigService.Size = new System.Drawing.Size(224, 16);
            this.lblLinkedProductNrBigService.TabIndex = 102;
            this.lblLinkedProductNrBigService.Text = "Verknüpft. Produkt großes Service";
            // 
            // cmdLinkedProductSmallService
            // 
            this.cmdLinkedProductSmallService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdLinkedProductSmallService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTable1.SetColumnSpan(this.cmdLinkedProductSmallService, 2);
            this.cmdLinkedProductSmallService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLinkedProductSmallService.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLinkedProductSmallService.ForeColor = System.Drawing.Color.White;
            this.cmdLinkedProductSmallService.Image = ((System.Drawing.Image)(resources.GetObject("cmdLinkedProductSmallService.Image")));
            this.cmdLinkedProductSmallService.Location = new System.Drawing.Point(494, 63);
            this.cmdLinkedProductSmallService.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdLinkedProductSmallService.Name = "cmdLinkedProductSmallService";
            this.cmdLinkedProductSmallService.Size = new System.Drawing.Size(46, 24);
            this.cmdLinkedProductSmallService.TabIndex = 2;
            this.cmdLinkedProductSmallService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLinkedProductSmallService.UseVisualStyleBackColor = false;
            this.cmdLinkedProductSmallService.Click += new System.EventHandler(this.cmdLinkedProductSmallService_Click);
            // 
            // txtLinkedProductNameSmallService

            // 
            this.txtLinkedProductNameSmallService.AlgoErrorAvailable = false;
            this.txtLinkedProductNameSmallService.AlgoFilter = "";
            this.txtLinkedProductNameSmallService.AlgoIsInputRequired = false;
            this.txtLinkedProductNameSmallService.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLinkedProductNameSmallService.AlgoLanguageStrings")));
            this.txtLinkedProductNameSmallService.AlgoMasked = Mask.None;
            this.txtLinkedProductNameSmallService.AlgoPlayErrorSound = true;
            this.txtLinkedProductNameSmallService.AlgoToolTipTitle = "Verlog";
            this.txtLinkedProductNameSmallService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.algoLayoutTable1.SetColumnSpan(this.txtLinkedProductNameSmallService, 2);
            this.txtLinkedProductNameSmallService.Enabled = false;
            this.txtLinkedProductNameSmallService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkedProductNameSmallService.Location = new System.Drawing.Point(334, 64);
            this.txtLinkedProductNameSmallService.MaxLength = 100;
            this.txtLinkedProductNameSmallService.Name = "txtLinkedProductNameSmallService";
            this.txtLinkedProductNameSmallService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLinkedProductNameSmallService.Size = new System.Drawing.Size(154, 22);
            this.txtLinkedProductNameSmallService.TabIndex = 1;



            // 
            // txtLinkedProductNrSmallService

            // 
            this.txtLinkedProductNrSmallService.AlgoErrorAvailable = false;
            this.txtLinkedProductNrSmallService.AlgoFilter = "";
            this.txtLinkedProductNrSmallService.AlgoIsInputRequired = false;
            this.txtLinkedProductNrSmallService.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLinkedProductNrSmallService.AlgoLanguageStrings")));
            this.txtLinkedProductNrSmallService.AlgoMasked = Mask.None;
            this.txtLinkedProductNrSmallService.AlgoPlayErrorSound = true;
            this.txtLinkedProductNrSmallService.AlgoToolTipTitle = "Verlog";
            this.txtLinkedProductNrSmallService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtLinkedProductNrSmallService.Enabled = false;
            this.txtLinkedProductNrSmallService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkedProductNrSmallService.Location = new System.Drawing.Point(254, 64);
            this.txtLinkedProductNrSmallService.MaxLength = 100;
            this.txtLinkedProductNrSmallService.Name = "txtLinkedProductNrSmallService";
            this.txtLinkedProductNrSmallService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLinkedProductNrSmallService.Size = new System.Drawing.Size(74, 22);
            this.txtLinkedProductNrSmallService.TabIndex = 0;
            this.txtLinkedProductNrSmallService.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmdLinkedProductBigService
            // 
            this.cmdLinkedProductBigService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdLinkedProductBigService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTable1.SetColumnSpan(this.cmdLinkedProductBigService, 2);
            this.cmdLinkedProductBigService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLinkedProductBigService.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdLinkedProductBigService.ForeColor = System.Drawing.Color.White;
            this.cmdLinkedProductBigService.Image = ((System.Drawing.Image)(resources.GetObject("cmdLinkedProductBigService.Image")));
            this.cmdLinkedProductBigService.Location = new System.Drawing.Point(494, 93);
            this.cmdLinkedProductBigService.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdLinkedProductBigService.Name = "cmdLinkedProductBigService";
            this.cmdLinkedProductBigService.Size = new System.Drawing.Size(46, 24);
            this.cmdLinkedProductBigService.TabIndex = 2;
            this.cmdLinkedProductBigService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLinkedProductBigService.UseVisualStyleBackColor = false;
            this.cmdLinkedProductBigService.Click += new System.EventHandler(this.cmdLinkedProductBigService_Click);
            // 
            // txtLinkedProductNameBigService

            // 
            this.txtLinkedProductNameBigService.AlgoErrorAvailable = false;
            this.txtLinkedProductNameBigService.AlgoFilter = "";
            this.txtLinkedProductNameBigService.AlgoIsInputRequired = false;
            this.txtLinkedProductNameBigService.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLinkedProductNameBigService.AlgoLanguageStrings")));
            this.txtLinkedProductNameBigService.AlgoMasked = Mask.None;
            this.txtLinkedProductNameBigService.AlgoPlayErrorSound = true;
            this.txtLinkedProductNameBigService.AlgoToolTipTitle = "Verlog";
            this.txtLinkedProductNameBigService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.algoLayoutTable1.SetColumnSpan(this.txtLinkedProductNameBigService, 2);
            this.txtLinkedProductNameBigService.Enabled = false;
            this.txtLinkedProductNameBigService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkedProductNameBigService.Location = new System.Drawing.Point(334, 94);
            this.txtLinkedProductNameBigService.MaxLength = 100;
            this.txtLinkedProductNameBigService.Name = "txtLinkedProductNameBigService";
            this.txtLinkedProductNameBigService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLinkedProductNameBigService.Size = new System.Drawing.Size(154, 22);
            this.txtLinkedProductNameBigService.TabIndex = 1;


            // 
            // txtLinkedProductNrBigService

            // 
            this.txtLinkedProductNrBigService.AlgoErrorAvailable = false;
            this.txtLinkedProductNrBigService.AlgoFilter = "";
            this.txtLinkedProductNrBigService.AlgoIsInputRequired = false;
            this.txtLinkedProductNrBigService.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLinkedProductNrBigService.AlgoLanguageStrings")));
            this.txtLinkedProductNrBigService.AlgoMasked = Mask.None;
            this.txtLinkedProductNrBigService.AlgoPlayErrorSound = true;
            this.txtLinkedProductNrBigService.AlgoToolTipTitle = "Verlog";
            this.txtLinkedProductNrBigService.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtLinkedProductNrBigService.Enabled = false;
            this.txtLinkedProductNrBigService.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLinkedProductNrBigService.Location = new System.Drawing.Point(254, 94);
            this.txtLinkedProductNrBigService.MaxLength = 100;
            this.txtLinkedProductNrBigService.Name = "txtLinkedProductNrBigService";
            this.txtLinkedProductNrBigService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLinkedProductNrBigService.Size = new System.Drawing.Size(74, 22);
            this.txtLinkedProductNrBigService.TabIndex = 0;
            this.txtLinkedProductNrBigService.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblServiceKleinKosten
            // 
            this.lblServiceKleinKosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceKleinKosten.AutoSize = true;
            this.lblServiceKleinKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceKleinKosten.ForeColor = System.Drawing.Color.Black;
            this.lblServiceKleinKosten.Location = new System.Drawing.Point(630, 37);
            this.lblServiceKleinKosten.Name = "lblServiceKleinKosten";
            this.lblServiceKleinKosten.Size = new System.Drawing.Size(142, 16);
            this.lblServiceKleinKosten.TabIndex = 99;
            this.lblServiceKleinKosten.Text = "ServicekleinKosten---";
            // 
            // cmdChooseProductsServiceKlein
            // 
            this.cmdChooseProductsServiceKlein.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChooseProductsServiceKlein.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChooseProductsServiceKlein.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseProductsServiceKlein.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseProductsServiceKlein.ForeColor = System.Drawing.Color.White;
            this.cmdChooseProductsServiceKlein.Location = new System.Drawing.Point(900, 33);
            this.cmdChooseProductsServiceKlein.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChooseProductsServiceKlein.Name = "cmdChooseProductsServiceKlein";
            this.cmdChooseProductsServiceKlein.Size = new System.Drawing.Size(101, 24);
            this.cmdChooseProductsServiceKlein.TabIndex = 1;
            this.cmdChooseProductsServiceKlein.Text = "Stückliste--";
            this.cmdChooseProductsServiceKlein.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseProductsServiceKlein.UseVisualStyleBackColor = false;
            this.cmdChooseProductsServiceKlein.Click += new System.EventHandler(this.cmdChooseProductsServiceKlein_Click);
            // 
            // txtServicekleinKosten

            // 
            this.txtServicekleinKosten.AlgoErrorAvailable = false;
            this.txtServicekleinKosten.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtServicekleinKosten.AlgoIsInputRequired = true;
            this.txtServicekleinKosten.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtServicekleinKosten.AlgoLanguageStrings")));
            this.txtServicekleinKosten.AlgoMasked = Mask.Decimal;
            this.txtServicekleinKosten.AlgoPlayErrorSound = true;
            this.txtServicekleinKosten.AlgoToolTipTitle = "Verlog";
            this.txtServicekleinKosten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtServicekleinKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServicekleinKosten.Location = new System.Drawing.Point(790, 34);
            this.txtServicekleinKosten.MaxLength = 100;
            this.txtServicekleinKosten.Name = "txtServicekleinKosten";
            this.txtServicekleinKosten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtServicekleinKosten.Size = new System.Drawing.Size(104, 22);
            this.txtServicekleinKosten.TabIndex = 0;
            this.txtServicekleinKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtServicekleinKosten.Leave += new System.EventHandler(this.txtServicekleinKosten_Leave);
            // 
            // cmdChooseProductsServiceGross
            // 
            this.cmdChooseProductsServiceGross.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChooseProductsServiceGross.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChooseProductsServiceGross.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseProductsServiceGross.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseProductsServiceGross.ForeColor = System.Drawing.Color.White;
            this.cmdChooseProductsServiceGross.Location = new System.Drawing.Point(900, 63);
            this.cmdChooseProductsServiceGross.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChooseProductsServiceGross.Name = "cmdChooseProductsServiceGross";
            this.cmdChooseProductsServiceGross.Size = new System.Drawing.Size(101, 24);
            this.cmdChooseProductsServiceGross.TabIndex = 1;
            this.cmdChooseProductsServiceGross.Text = "Stückliste--";
            this.cmdChooseProductsServiceGross.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseProductsServiceGross.UseVisualStyleBackColor = false;
            this.cmdChooseProductsServiceGross.Click += new System.EventHandler(this.cmdChooseProductsServiceGross_Click);
            // 
            // txtServiceGrossKosten

            // 
            this.txtServiceGrossKosten.AlgoErrorAvailable = false;
            this.txtServiceGrossKosten.AlgoFilter = @"[-?0-9\,\.]$";
            this.txtServiceGrossKosten.AlgoIsInputRequired = true;
            this.txtServiceGrossKosten.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtServiceGrossKosten.AlgoLanguageStrings")));
            this.txtServiceGrossKosten.AlgoMasked = Mask.Decimal;
            this.txtServiceGrossKosten.AlgoPlayErrorSound = true;
            this.txtServiceGrossKosten.AlgoToolTipTitle = "Verlog";
            this.txtServiceGrossKosten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.txtServiceGrossKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtServiceGrossKosten.Location = new System.Drawing.Point(790, 64);
            this.txtServiceGrossKosten.MaxLength = 100;
            this.txtServiceGrossKosten.Name = "txtServiceGrossKosten";
            this.txtServiceGrossKosten.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtServiceGrossKosten.Size = new System.Drawing.Size(104, 22);
            this.txtServiceGrossKosten.TabIndex = 0;
            this.txtServiceGrossKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtServiceGrossKosten.Leave += new System.EventHandler(this.txtServiceGrossKosten_Leave);
            // 
            // lblServiceGrossKosten
            // 
            this.lblServiceGrossKosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceGrossKosten.AutoSize = true;
            this.lblServiceGrossKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServiceGrossKosten.ForeColor = System.Drawing.Color.Black;
            this.lblServiceGrossKosten.Location = new System.Drawing.Point(630, 67);
            this.lblServiceGrossKosten.Name = "lblServiceGrossKosten";
            this.lblServiceGrossKosten.Size = new System.Drawing.Size(146, 16);
            this.lblServiceGrossKosten.TabIndex = 101;
            this.lblServiceGrossKosten.Text = "ServiceGrossKosten---";
            // contextMenuCustomerFunctions
            // 
            this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewCustomer,
            this.menuItemOpenScreenEditCustomer});
            this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 52);
            // 
            // menuItemOpenScreenNewCustomer
            // 
            this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCustomer.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
            this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
            this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
            this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
            // 
            // menuItemOpenScreenEditCustomer
            // 
            this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCustomer.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
            this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
            this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
            // 
            // contextMenuServiceContract
            // 
            this.contextMenuServiceContract.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuServiceContract.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuServiceContract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCarData,
            this.toolStripServiceContract});
            this.contextMenuServiceContract.Name = "contextMenuStripProductDescription";
            this.contextMenuServiceContract.Size = new System.Drawing.Size(206, 52);
            // 
            // toolStripCarData
            // 
            this.toolStripCarData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.toolStripCarData.ForeColor = System.Drawing.Color.White;
            this.toolStripCarData.Image = ((System.Drawing.Image)(resources.GetObject("toolStripCarData.Image")));
            this.toolStripCarData.Name = "toolStripCarData";
            this.toolStripCarData.Size = new System.Drawing.Size(205, 24);
            this.toolStripCarData.Text = "Fahrzeugdaten---";
            this.toolStripCarData.Click += new System.EventHandler(this.toolStripCarData_Click);
            // 
            // toolStripServiceContract
            // 
            this.toolStripServiceContract.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.toolStripServiceContract.ForeColor = System.Drawing.Color.White;
            this.toolStripServiceContract.Image = ((System.Drawing.Image)(resources.GetObject("toolStripServiceContract.Image")));
            this.toolStripServiceContract.Name = "toolStripServiceContract";
            this.toolStripServiceContract.Size = new System.Drawing.Size(205, 24);
            this.toolStripServiceContract.Text = "Wartungsvertrag---";
            this.toolStripServiceContract.Click += new System.EventHandler(this.toolStripServiceContract_Click);
            // 
            // contextMenuPrintServiceContract
            // 
            this.contextMenuPrintServiceContract.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuPrintServiceContract.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuPrintServiceContract.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripPrintCarData,
            this.toolStripPrintServiceContract});
            this.contextMenuPrintServiceContract.Name = "contextMenuStripProductDescription";
            this.contextMenuPrintServiceContract.Size = new System.Drawing.Size(206, 52);
            // 
            // toolStripPrintCarData
            // 
            this.toolStripPrintCarData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.toolStripPrintCarData.ForeColor = System.Drawing.Color.White;
            this.toolStripPrintCarData.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrintCarData.Image")));
            this.toolStripPrintCarData.Name = "toolStripPrintCarData";
            this.toolStripPrintCarData.Size = new System.Drawing.Size(205, 24);
            this.toolStripPrintCarData.Text = "Fahrzeugdaten---";
            this.toolStripPrintCarData.Click += new System.EventHandler(this.toolStripPrintCarData_Click);
            // 
            // toolStripPrintServiceContract
            // 
            this.toolStripPrintServiceContract.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.toolStripPrintServiceContract.ForeColor = System.Drawing.Color.White;
            this.toolStripPrintServiceContract.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrintServiceContract.Image")));
            this.toolStripPrintServiceContract.Name = "toolStripPrintServiceContract";
            this.toolStripPrintServiceContract.Size = new System.Drawing.Size(205, 24);
            this.toolStripPrintServiceContract.Text = "Wartungsvertrag---";
            this.toolStripPrintServiceContract.Click += new System.EventHandler(this.toolStripPrintServiceContract_Click);
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = global::combit.ListLabel23.DataBindingMode.DelayLoad;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = global::combit.ListLabel23.LlUnits.Millimeter_1_1000;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // listLabel1
            // 
            this.listLabel1.AutoPrinterSettingsStream = null;
            this.listLabel1.AutoProjectStream = null;
            this.listLabel1.DataBindingMode = global::combit.ListLabel23.DataBindingMode.DelayLoad;
            this.listLabel1.DrilldownAvailable = true;
            this.listLabel1.EMFResolution = 100;
            this.listLabel1.LockNextChar = '\u2060';
            this.listLabel1.MaxRTFVersion = 65280;
            this.listLabel1.PhantomSpace = '\u200B';
            this.listLabel1.PreviewControl = null;
            this.listLabel1.Unit = global::combit.ListLabel23.LlUnits.Millimeter_1_1000;
            this.listLabel1.UseHardwareCopiesForLabels = false;
            this.listLabel1.UseTableSchemaForDesignMode = false;
            // 
            // tableLayoutPanelFirst
            // 
            this.tableLayoutPanelFirst.ColumnCount = 2;
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelKopf, 0, 1);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelBody, 0, 2);
            this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanelSteuerung, 1, 1);
            this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
            this.tableLayoutPanelFirst.RowCount = 3;
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1340, 799);
            this.tableLayoutPanelFirst.TabIndex = 8;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 1);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1110, 100);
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
            this.algoPictureBox1.Location = new System.Drawing.Point(456, 23);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 2);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(43, 26);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(144, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Fahrzeugdaten---";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.tabCarData, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 101);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1110, 698);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // tabCarData
            // 
            this.tabCarData.Controls.Add(this.tpCommon);
            this.tabCarData.Controls.Add(this.tpExtended);
            this.tabCarData.Controls.Add(this.tpServiceContract);
            this.tabCarData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCarData.ItemSize = new System.Drawing.Size(100, 30);
            this.tabCarData.Location = new System.Drawing.Point(43, 73);
            this.tabCarData.Name = "tabCarData";
            this.tabCarData.SelectedIndex = 0;
            this.tabCarData.Size = new System.Drawing.Size(1044, 602);
            this.tabCarData.TabIndex = 0;
            // 
            // tpCommon
            // 
            this.tpCommon.BackColor = System.Drawing.Color.Gray;
            this.tpCommon.Controls.Add(this.algoLayoutTableMain);
            this.tpCommon.Location = new System.Drawing.Point(4, 34);
            this.tpCommon.Name = "tpCommon";
            this.tpCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tpCommon.Size = new System.Drawing.Size(1036, 564);
            this.tpCommon.TabIndex = 0;
            this.tpCommon.Text = "Allgemein---";
            this.tpCommon.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 13;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.algoLayoutTableMain.Controls.Add(this.lblNotice_2, 7, 16);
            this.algoLayoutTableMain.Controls.Add(this.txtNotice_2, 8, 16);
            this.algoLayoutTableMain.Controls.Add(this.cmbCabin, 8, 15);
            this.algoLayoutTableMain.Controls.Add(this.txtCustomerNr, 8, 0);
        }
}
}
