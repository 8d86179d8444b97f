namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            // 
            // cmdManualCompressDb
            // 
            this.cmdManualCompressDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdManualCompressDb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.algoLayoutTableAdditional.SetColumnSpan(this.cmdManualCompressDb, 2);
            this.cmdManualCompressDb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdManualCompressDb.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdManualCompressDb.ForeColor = System.Drawing.Color.White;
            this.cmdManualCompressDb.Location = new System.Drawing.Point(270, 232);
            this.cmdManualCompressDb.Margin = new System.Windows.Forms.Padding(0);
            this.cmdManualCompressDb.Name = "cmdManualCompressDb";
            this.cmdManualCompressDb.Size = new System.Drawing.Size(182, 26);
            this.cmdManualCompressDb.TabIndex = 1;
            this.cmdManualCompressDb.Text = "Datenbank Komprimieren---";
            this.cmdManualCompressDb.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdManualCompressDb.UseVisualStyleBackColor = false;
            this.cmdManualCompressDb.Click += new System.EventHandler(this.cmdManualCompressDb_Click);
            // 
            // chkAutomaticCompressActivated
            // 
            this.chkAutomaticCompressActivated.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkAutomaticCompressActivated.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.algoLayoutTableAdditional.SetColumnSpan(this.chkAutomaticCompressActivated, 3);
            this.chkAutomaticCompressActivated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutomaticCompressActivated.ForeColor = System.Drawing.Color.Black;
            this.chkAutomaticCompressActivated.Location = new System.Drawing.Point(243, 265);
            this.chkAutomaticCompressActivated.Name = "chkAutomaticCompressActivated";
            this.chkAutomaticCompressActivated.Size = new System.Drawing.Size(337, 20);
            this.chkAutomaticCompressActivated.TabIndex = 0;
            this.chkAutomaticCompressActivated.Text = "Komprimierung von diesem Rechner ausführen";
            this.chkAutomaticCompressActivated.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkAutomaticCompressActivated.UseVisualStyleBackColor = true;
            this.chkAutomaticCompressActivated.CheckedChanged += new System.EventHandler(this.chkAutomaticCompressActivated_CheckedChanged);
            // 
            // lblSendLogFilesDescription
            // 
            this.lblSendLogFilesDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblSendLogFilesDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSendLogFilesDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblSendLogFilesDescription.Location = new System.Drawing.Point(3, 295);
            this.lblSendLogFilesDescription.Name = "lblSendLogFilesDescription";
            this.lblSendLogFilesDescription.Size = new System.Drawing.Size(194, 20);
            this.lblSendLogFilesDescription.TabIndex = 119;
            this.lblSendLogFilesDescription.Text = "Log-Dateien";
            // 
            // lblPrepareAnalyseFiles
            // 
            this.lblPrepareAnalyseFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPrepareAnalyseFiles.AutoSize = true;
            this.lblPrepareAnalyseFiles.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrepareAnalyseFiles.ForeColor = System.Drawing.Color.Black;
            this.lblPrepareAnalyseFiles.Location = new System.Drawing.Point(3, 327);
            this.lblPrepareAnalyseFiles.Name = "lblPrepareAnalyseFiles";
            this.lblPrepareAnalyseFiles.Size = new System.Drawing.Size(161, 16);
            this.lblPrepareAnalyseFiles.TabIndex = 57;
            this.lblPrepareAnalyseFiles.Text = "Log-Datei Ordner öffnen";
            // 
            // cmdPrepareAnalyseFiles
            // 
            this.cmdPrepareAnalyseFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.cmdPrepareAnalyseFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.algoLayoutTableAdditional.SetColumnSpan(this.cmdPrepareAnalyseFiles, 2);
            this.cmdPrepareAnalyseFiles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrepareAnalyseFiles.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrepareAnalyseFiles.ForeColor = System.Drawing.Color.White;
            this.cmdPrepareAnalyseFiles.Location = new System.Drawing.Point(240, 323);
            this.cmdPrepareAnalyseFiles.Margin = new System.Windows.Forms.Padding(0);
            this.cmdPrepareAnalyseFiles.Name = "cmdPrepareAnalyseFiles";
            this.cmdPrepareAnalyseFiles.Size = new System.Drawing.Size(44, 24);
            this.cmdPrepareAnalyseFiles.TabIndex = 12;
            this.cmdPrepareAnalyseFiles.Text = "...";
            this.cmdPrepareAnalyseFiles.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrepareAnalyseFiles.UseVisualStyleBackColor = false;
            this.cmdPrepareAnalyseFiles.Click += new System.EventHandler(this.cmdPrepareAnalyseFiles_Click);
            // 
            // lblPosPrinterDescription
            // 
            this.lblPosPrinterDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosPrinterDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosPrinterDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblPosPrinterDescription.Location = new System.Drawing.Point(621, 180);
            this.lblPosPrinterDescription.Name = "lblPosPrinterDescription";
            this.lblPosPrinterDescription.Size = new System.Drawing.Size(54, 20);
            this.lblPosPrinterDescription.TabIndex = 118;
            this.lblPosPrinterDescription.Text = "BON Drucker---";
            // 
            // lblPosPrinterName
            // 
            this.lblPosPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosPrinterName.AutoSize = true;
            this.lblPosPrinterName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosPrinterName.ForeColor = System.Drawing.Color.Black;
            this.lblPosPrinterName.Location = new System.Drawing.Point(621, 209);
            this.lblPosPrinterName.Name = "lblPosPrinterName";
            this.lblPosPrinterName.Size = new System.Drawing.Size(158, 16);
            this.lblPosPrinterName.TabIndex = 121;
            this.lblPosPrinterName.Text = "BON Drucker in Name---";
            this.lblPosPrinterName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPosPrinterInUse
            // 
            this.lblPosPrinterInUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosPrinterInUse.AutoSize = true;
            this.lblPosPrinterInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosPrinterInUse.ForeColor = System.Drawing.Color.Black;
            this.lblPosPrinterInUse.Location = new System.Drawing.Point(621, 237);
            this.lblPosPrinterInUse.Name = "lblPosPrinterInUse";
            this.lblPosPrinterInUse.Size = new System.Drawing.Size(201, 16);
            this.lblPosPrinterInUse.TabIndex = 120;
            this.lblPosPrinterInUse.Text = "BON Drucker in Verwendung---";
            this.lblPosPrinterInUse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPosTemplateIsDefault
            // 
            this.lblPosTemplateIsDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblPosTemplateIsDefault.AutoSize = true;
            this.lblPosTemplateIsDefault.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosTemplateIsDefault.ForeColor = System.Drawing.Color.Black;
            this.lblPosTemplateIsDefault.Location = new System.Drawing.Point(621, 267);
            this.lblPosTemplateIsDefault.Name = "lblPosTemplateIsDefault";
            this.lblPosTemplateIsDefault.Size = new System.Drawing.Size(181, 16);
            this.lblPosTemplateIsDefault.TabIndex = 122;
            this.lblPosTemplateIsDefault.Text = "BON Vorlage ist Standard---";
            this.lblPosTemplateIsDefault.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProvidePrinterSelection
            // 
            this.lblProvidePrinterSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblProvidePrinterSelection.AutoSize = true;
            this.lblProvidePrinterSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvidePrinterSelection.ForeColor = System.Drawing.Color.Black;
            this.lblProvidePrinterSelection.Location = new System.Drawing.Point(621, 297);
            this.lblProvidePrinterSelection.Name = "lblProvidePrinterSelection";
            this.lblProvidePrinterSelection.Size = new System.Drawing.Size(170, 16);
            this.lblProvidePrinterSelection.TabIndex = 136;
            this.lblProvidePrinterSelection.Text = "Druckerauswahl anbieten";
            this.lblProvidePrinterSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPosPrinterName
            // 
            this.txtPosPrinterName.AlgoErrorAvailable = false;
            this.txtPosPrinterName.AlgoFilter = "";
            this.txtPosPrinterName.AlgoIsInputRequired = false;
            this.txtPosPrinterName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPosPrinterName.AlgoLanguageStrings")));
            this.txtPosPrinterName.AlgoMasked = Mask.None;
            this.txtPosPrinterName.AlgoPlayErrorSound = true;
            this.txtPosPrinterName.AlgoToolTipTitle = "Verlog";
            this.txtPosPrinterName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtPosPrinterName, 2);
            this.txtPosPrinterName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPosPrinterName.Location = new System.Drawing.Point(841, 208);
            this.txtPosPrinterName.Name = "txtPosPrinterName";
            this.txtPosPrinterName.Size = new System.Drawing.Size(176, 22);
            this.txtPosPrinterName.TabIndex = 13;
            // 
            // chkPosPrinterInUse
            // 
            this.chkPosPrinterInUse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkPosPrinterInUse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPosPrinterInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPosPrinterInUse.ForeColor = System.Drawing.Color.Black;
            this.chkPosPrinterInUse.Location = new System.Drawing.Point(839, 238);
            this.chkPosPrinterInUse.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkPosPrinterInUse.Name = "chkPosPrinterInUse";
            this.chkPosPrinterInUse.Size = new System.Drawing.Size(15, 15);
            this.chkPosPrinterInUse.TabIndex = 14;
            this.chkPosPrinterInUse.UseVisualStyleBackColor = true;
            this.chkPosPrinterInUse.CheckedChanged += new System.EventHandler(this.chkPosPrinterInUse_CheckedChanged);
            // 
            // chkPosTemplateIsDefault
            // 
            this.chkPosTemplateIsDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkPosTemplateIsDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPosTemplateIsDefault.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPosTemplateIsDefault.ForeColor = System.Drawing.Color.Black;
            this.chkPosTemplateIsDefault.Location = new System.Drawing.Point(839, 268);
            this.chkPosTemplateIsDefault.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkPosTemplateIsDefault.Name = "chkPosTemplateIsDefault";
            this.chkPosTemplateIsDefault.Size = new System.Drawing.Size(15, 15);
            this.chkPosTemplateIsDefault.TabIndex = 15;
            this.chkPosTemplateIsDefault.UseVisualStyleBackColor = true;
            // 
            // chkProvidePrinterSelection
            // 
            this.chkProvidePrinterSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkProvidePrinterSelection.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProvidePrinterSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProvidePrinterSelection.ForeColor = System.Drawing.Color.Black;
            this.chkProvidePrinterSelection.Location = new System.Drawing.Point(839, 298);
            this.chkProvidePrinterSelection.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkProvidePrinterSelection.Name = "chkProvidePrinterSelection";
            this.chkProvidePrinterSelection.Size = new System.Drawing.Size(15, 15);
            this.chkProvidePrinterSelection.TabIndex = 137;
            this.chkProvidePrinterSelection.UseVisualStyleBackColor = true;
            // 
            // lblBaseVersion
            // 
            this.lblBaseVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblBaseVersion.AutoSize = true;
            this.lblBaseVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblBaseVersion.Location = new System.Drawing.Point(621, 327);
            this.lblBaseVersion.Name = "lblBaseVersion";
            this.lblBaseVersion.Size = new System.Drawing.Size(87, 16);
            this.lblBaseVersion.TabIndex = 135;
            this.lblBaseVersion.Text = "Basisversion";
            // 
            // lblFunctionOfferVisible
            // 
            this.lblFunctionOfferVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFunctionOfferVisible.AutoSize = true;
            this.lblFunctionOfferVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunctionOfferVisible.ForeColor = System.Drawing.Color.Black;
            this.lblFunctionOfferVisible.Location = new System.Drawing.Point(621, 357);
            this.lblFunctionOfferVisible.Name = "lblFunctionOfferVisible";
            this.lblFunctionOfferVisible.Size = new System.Drawing.Size(180, 16);
            this.lblFunctionOfferVisible.TabIndex = 136;
            this.lblFunctionOfferVisible.Text = "Ist Funktion Angebote aktiv";
            // 
            // lblFunctionJobVisible
            // 
            this.lblFunctionJobVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFunctionJobVisible.AutoSize = true;
            this.lblFunctionJobVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunctionJobVisible.ForeColor = System.Drawing.Color.Black;
            this.lblFunctionJobVisible.Location = new System.Drawing.Point(621, 387);
            this.lblFunctionJobVisible.Name = "lblFunctionJobVisible";
            this.lblFunctionJobVisible.Size = new System.Drawing.Size(173, 16);
            this.lblFunctionJobVisible.TabIndex = 137;
            this.lblFunctionJobVisible.Text = "Ist Funktion Aufträge aktiv";
            // 
            // lblFunctionBillVisible
            // 
            this.lblFunctionBillVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFunctionBillVisible.AutoSize = true;
            this.lblFunctionBillVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunctionBillVisible.ForeColor = System.Drawing.Color.Black;
            this.lblFunctionBillVisible.Location = new System.Drawing.Point(621, 417);
            this.lblFunctionBillVisible.Name = "lblFunctionBillVisible";
            this.lblFunctionBillVisible.Size = new System.Drawing.Size(199, 16);
            this.lblFunctionBillVisible.TabIndex = 138;
            this.lblFunctionBillVisible.Text = "Ist Funktion Rechnungen aktiv";
            // 
            // lblFunctionCreditNoteVisible
            // 
            this.lblFunctionCreditNoteVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFunctionCreditNoteVisible.AutoSize = true;
            this.lblFunctionCreditNoteVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFunctionCreditNoteVisible.ForeColor = System.Drawing.Color.Black;
            this.lblFunctionCreditNoteVisible.Location = new System.Drawing.Point(621, 447);
            this.lblFunctionCreditNoteVisible.Name = "lblFunctionCreditNoteVisible";
            this.lblFunctionCreditNoteVisible.Size = new System.Drawing.Size(195, 16);
            this.lblFunctionCreditNoteVisible.TabIndex = 139;
            this.lblFunctionCreditNoteVisible.Text = "Ist Funktion Gutschriften aktiv";
            // 
            // chkFunctionOfferVisible
            // 
            this.chkFunctionOfferVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkFunctionOfferVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFunctionOfferVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFunctionOfferVisible.ForeColor = System.Drawing.Color.Black;
            this.chkFunctionOfferVisible.Location = new System.Drawing.Point(839, 357);
            this.chkFunctionOfferVisible.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkFunctionOfferVisible.Name = "chkFunctionOfferVisible";
            this.chkFunctionOfferVisible.Size = new System.Drawing.Size(15, 15);
            this.chkFunctionOfferVisible.TabIndex = 140;
            this.chkFunctionOfferVisible.UseVisualStyleBackColor = true;
            // 
            // chkFunctionJobVisible
            // 
            this.chkFunctionJobVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkFunctionJobVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFunctionJobVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFunctionJobVisible.ForeColor = System.Drawing.Color.Black;
            this.chkFunctionJobVisible.Location = new System.Drawing.Point(839, 387);
            this.chkFunctionJobVisible.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkFunctionJobVisible.Name = "chkFunctionJobVisible";
            this.chkFunctionJobVisible.Size = new System.Drawing.Size(15, 15);
            this.chkFunctionJobVisible.TabIndex = 141;
            this.chkFunctionJobVisible.UseVisualStyleBackColor = true;
            // 
            // chkFunctionBillVisible
            // 
            this.chkFunctionBillVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkFunctionBillVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFunctionBillVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFunctionBillVisible.ForeColor = System.Drawing.Color.Black;
            this.chkFunctionBillVisible.Location = new System.Drawing.Point(839, 417);
            this.chkFunctionBillVisible.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkFunctionBillVisible.Name = "chkFunctionBillVisible";
            this.chkFunctionBillVisible.Size = new System.Drawing.Size(15, 15);
            this.chkFunctionBillVisible.TabIndex = 142;
            this.chkFunctionBillVisible.UseVisualStyleBackColor = true;
            // 
            // chkFunctionCreditNoteVisible
            // 
            this.chkFunctionCreditNoteVisible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkFunctionCreditNoteVisible.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFunctionCreditNoteVisible.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFunctionCreditNoteVisible.ForeColor = System.Drawing.Color.Black;
            this.chkFunctionCreditNoteVisible.Location = new System.Drawing.Point(839, 447);
            this.chkFunctionCreditNoteVisible.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkFunctionCreditNoteVisible.Name = "chkFunctionCreditNoteVisible";
            this.chkFunctionCreditNoteVisible.Size = new System.Drawing.Size(15, 15);
            this.chkFunctionCreditNoteVisible.TabIndex = 143;
            this.chkFunctionCreditNoteVisible.UseVisualStyleBackColor = true;
            // 
            // tabPageLagerverwaltung
            // 
            this.tabPageLagerverwaltung.Controls.Add(this.algoLayoutTableWarehouse);
            this.tabPageLagerverwaltung.Location = new System.Drawing.Point(4, 34);
            this.tabPageLagerverwaltung.Name = "tabPageLagerverwaltung";
            this.tabPageLagerverwaltung.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLagerverwaltung.Size = new System.Drawing.Size(1026, 582);
            this.tabPageLagerverwaltung.TabIndex = 7;
            this.tabPageLagerverwaltung.Text = "Module";
            this.tabPageLagerverwaltung.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableWarehouse
            // 
            this.algoLayoutTableWarehouse.ColumnCount = 7;
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTableWarehouse.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTableWarehouse.Controls.Add(this.lblLagerabgleich, 0, 0);
            this.algoLayoutTableWarehouse.Controls.Add(this.chkLagerabgleichUeberRechnungen, 1, 1);
            this.algoLayoutTableWarehouse.Controls.Add(this.chkLagerabgleichUeberLieferscheine, 1, 2);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblLagerabgleichUeberRechnungen, 0, 1);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblLagerabgleichUeberLieferscheine, 0, 2);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblModulDeliveryNote, 4, 0);
            this.algoLayoutTableWarehouse.Controls.Add(this.chkMergeDeliveryNotePositions, 5, 1);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblCustomerNameInSubject, 4, 4);
            this.algoLayoutTableWarehouse.Controls.Add(this.chkCustomerNameInSubject, 5, 4);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblModulRegie, 4, 6);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblRegieFotoDirectory, 4, 7);
            this.algoLayoutTableWarehouse.Controls.Add(this.txtRegieFotoDirectory, 5, 7);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblModulKfz, 0, 4);
            this.algoLayoutTableWarehouse.Controls.Add(this.panel16, 1, 6);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblModulTermine, 4, 3);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblAlertsOnlyForThisCarTradeMark, 0, 5);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblKleinMaterialSatz, 0, 6);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblLanguageCode, 0, 7);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblDealerId, 0, 8);
            this.algoLayoutTableWarehouse.Controls.Add(this.cmbAlertsOnlyForThisCarTradeMark, 1, 5);
            this.algoLayoutTableWarehouse.Controls.Add(this.txtLanguageCode, 1, 7);
            this.algoLayoutTableWarehouse.Controls.Add(this.txtDealerId, 1, 8);
            this.algoLayoutTableWarehouse.Controls.Add(this.lblMergeDeliveryNotePositions, 4, 1);
            this.algoLayoutTableWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableWarehouse.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableWarehouse.Name = "algoLayoutTableWarehouse";
            this.algoLayoutTableWarehouse.RowCount = 11;
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableWarehouse.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableWarehouse.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableWarehouse.TabIndex = 0;
            // 
            // lblLagerabgleich
            // 
            this.lblLagerabgleich.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLagerabgleich.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerabgleich.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblLagerabgleich.Location = new System.Drawing.Point(3, 2);
            this.lblLagerabgleich.Name = "lblLagerabgleich";
            this.lblLagerabgleich.Size = new System.Drawing.Size(274, 20);
            this.lblLagerabgleich.TabIndex = 100;
            this.lblLagerabgleich.Text = "Modul Lagerverwaltung";
            // 
            // chkLagerabgleichUeberRechnungen
            // 
            this.chkLagerabgleichUeberRechnungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkLagerabgleichUeberRechnungen.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLagerabgleichUeberRechnungen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLagerabgleichUeberRechnungen.ForeColor = System.Drawing.Color.Black;
            this.chkLagerabgleichUeberRechnungen.Location = new System.Drawing.Point(283, 32);
            this.chkLagerabgleichUeberRechnungen.Name = "chkLagerabgleichUeberRechnungen";
            this.chkLagerabgleichUeberRechnungen.Size = new System.Drawing.Size(15, 15);
            this.chkLagerabgleichUeberRechnungen.TabIndex = 0;
            this.chkLagerabgleichUeberRechnungen.UseVisualStyleBackColor = true;
            this.chkLagerabgleichUeberRechnungen.CheckedChanged += new System.EventHandler(this.chkLagerabgleichUeberRechnungen_CheckedChanged);
            // 
            // chkLagerabgleichUeberLieferscheine
            // 
            this.chkLagerabgleichUeberLieferscheine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkLagerabgleichUeberLieferscheine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLagerabgleichUeberLieferscheine.Enabled = false;
            this.chkLagerabgleichUeberLieferscheine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLagerabgleichUeberLieferscheine.ForeColor = System.Drawing.Color.Black;
            this.chkLagerabgleichUeberLieferscheine.Location = new System.Drawing.Point(283, 62);
            this.chkLagerabgleichUeberLieferscheine.Name = "chkLagerabgleichUeberLieferscheine";
            this.chkLagerabgleichUeberLieferscheine.Size = new System.Drawing.Size(15, 15);
            this.chkLagerabgleichUeberLieferscheine.TabIndex = 1;
            this.chkLagerabgleichUeberLieferscheine.UseVisualStyleBackColor = true;
            this.chkLagerabgleichUeberLieferscheine.CheckedChanged += new System.EventHandler(this.chkLagerabgleichUeberLieferscheine_CheckedChanged);
            // 
            // lblLagerabgleichUeberRechnungen
            // 
            this.lblLagerabgleichUeberRechnungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLagerabgleichUeberRechnungen.AutoSize = true;
            this.lblLagerabgleichUeberRechnungen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerabgleichUeberRechnungen.ForeColor = System.Drawing.Color.Black;
            this.lblLagerabgleichUeberRechnungen.Location = new System.Drawing.Point(3, 32);
            this.lblLagerabgleichUeberRechnungen.Name = "lblLagerabgleichUeberRechnungen";
            this.lblLagerabgleichUeberRechnungen.Size = new System.Drawing.Size(217, 16);
            this.lblLagerabgleichUeberRechnungen.TabIndex = 101;
            this.lblLagerabgleichUeberRechnungen.Text = "Lagerabgleich über Rechnungen";
            // 
            // lblLagerabgleichUeberLieferscheine
            // 
            this.lblLagerabgleichUeberLieferscheine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLagerabgleichUeberLieferscheine.AutoSize = true;
            this.lblLagerabgleichUeberLieferscheine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerabgleichUeberLieferscheine.ForeColor = System.Drawing.Color.Black;
            this.lblLagerabgleichUeberLieferscheine.Location = new System.Drawing.Point(3, 62);
            this.lblLagerabgleichUeberLieferscheine.Name = "lblLagerabgleichUeberLieferscheine";
            this.lblLagerabgleichUeberLieferscheine.Size = new System.Drawing.Size(223, 16);
            this.lblLagerabgleichUeberLieferscheine.TabIndex = 102;
            this.lblLagerabgleichUeberLieferscheine.Text = "Lagerabgleich über Lieferscheine";
            // 
            // lblModulDeliveryNote
            // 
            this.lblModulDeliveryNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblModulDeliveryNote.AutoSize = true;
            this.lblModulDeliveryNote.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulDeliveryNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblModulDeliveryNote.Location = new System.Drawing.Point(571, 4);
            this.lblModulDeliveryNote.Name = "lblModulDeliveryNote";
            this.lblModulDeliveryNote.Size = new System.Drawing.Size(106, 16);
            this.lblModulDeliveryNote.TabIndex = 120;
            this.lblModulDeliveryNote.Text = "Lieferscheine---";
            // 
            // chkMergeDeliveryNotePositions
            // 
            this.chkMergeDeliveryNotePositions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkMergeDeliveryNotePositions.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMergeDeliveryNotePositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMergeDeliveryNotePositions.ForeColor = System.Drawing.Color.Black;
            this.chkMergeDeliveryNotePositions.Location = new System.Drawing.Point(779, 32);
            this.chkMergeDeliveryNotePositions.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkMergeDeliveryNotePositions.Name = "chkMergeDeliveryNotePositions";
            this.chkMergeDeliveryNotePositions.Size = new System.Drawing.Size(15, 15);
            this.chkMergeDeliveryNotePositions.TabIndex = 16;
            this.chkMergeDeliveryNotePositions.UseVisualStyleBackColor = true;
            // 
            // lblCustomerNameInSubject
            // 
            this.lblCustomerNameInSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblCustomerNameInSubject.AutoSize = true;
            this.lblCustomerNameInSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerNameInSubject.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerNameInSubject.Location = new System.Drawing.Point(571, 117);
            this.lblCustomerNameInSubject.Name = "lblCustomerNameInSubject";
            this.lblCustomerNameInSubject.Size = new System.Drawing.Size(171, 16);
            this.lblCustomerNameInSubject.TabIndex = 118;
            this.lblCustomerNameInSubject.Text = "Kundenname im Betreff---";
            // 
            // chkCustomerNameInSubject
            // 
            this.chkCustomerNameInSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chkCustomerNameInSubject.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCustomerNameInSubject.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCustomerNameInSubject.ForeColor = System.Drawing.Color.Black;
            this.chkCustomerNameInSubject.Location = new System.Drawing.Point(779, 117);
            this.chkCustomerNameInSubject.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkCustomerNameInSubject.Name = "chkCustomerNameInSubject";
            this.chkCustomerNameInSubject.Size = new System.Drawing.Size(15, 15);
            this.chkCustomerNameInSubject.TabIndex = 21;
            this.chkCustomerNameInSubject.UseVisualStyleBackColor = true;
            // 
            // lblModulRegie
            // 
            this.lblModulRegie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblModulRegie.AutoSize = true;
            this.lblModulRegie.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulRegie.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblModulRegie.Location = new System.Drawing.Point(571, 177);
            this.lblModulRegie.Name = "lblModulRegie";
            this.lblModulRegie.Size = new System.Drawing.Size(132, 16);
            this.lblModulRegie.TabIndex = 132;
            this.lblModulRegie.Text = "Modul Regiebericht";
            // 
            // lblRegieFotoDirectory
            // 
            this.lblRegieFotoDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblRegieFotoDirectory.AutoSize = true;
            this.lblRegieFotoDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegieFotoDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblRegieFotoDirectory.Location = new System.Drawing.Point(571, 207);
            this.lblRegieFotoDirectory.Name = "lblRegieFotoDirectory";
            this.lblRegieFotoDirectory.Size = new System.Drawing.Size(111, 16);
            this.lblRegieFotoDirectory.TabIndex = 133;
            this.lblRegieFotoDirectory.Text = "Ordner für Fotos";
            // 
            // txtRegieFotoDirectory
            // 
            this.txtRegieFotoDirectory.AlgoErrorAvailable = false;
            this.txtRegieFotoDirectory.AlgoFilter = "";
            this.txtRegieFotoDirectory.AlgoIsInputRequired = false;
            this.txtRegieFotoDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRegieFotoDirectory.AlgoLanguageStrings")));
            this.txtRegieFotoDirectory.AlgoMasked = Mask.None;
            this.txtRegieFotoDirectory.AlgoPlayErrorSound = true;
            this.txtRegieFotoDirectory.AlgoToolTipTitle = "Verlog";
            this.txtRegieFotoDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRegieFotoDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableWarehouse.SetColumnSpan(this.txtRegieFotoDirectory, 2);
            this.txtRegieFotoDirectory.Enabled = false;
            this.txtRegieFotoDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRegieFotoDirectory.Location = new System.Drawing.Point(781, 204);
            this.txtRegieFotoDirectory.Name = "txtRegieFotoDirectory";
            this.txtRegieFotoDirectory.Size = new System.Drawing.Size(236, 22);
            this.txtRegieFotoDirectory.TabIndex = 22;
            // 
            // lblModulKfz
            // 
            this.lblModulKfz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblModulKfz.AutoSize = true;
            this.lblModulKfz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulKfz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblModulKfz.Location = new System.Drawing.Point(3, 117);
            this.lblModulKfz.Name = "lblModulKfz";
            this.lblModulKfz.Size = new System.Drawing.Size(44, 16);
            this.lblModulKfz.TabIndex = 123;
            this.lblModulKfz.Text = "KFZ---";
            // 
            // panel16
            // 
            this.algoLayoutTableWarehouse.SetColumnSpan(this.panel16, 2);
            this.panel16.Controls.Add(this.lblKleinMaterialSatzProzentChar);
            this.panel16.Controls.Add(this.txtKleinMaterialSatz);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(281, 173);
            this.panel16.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(262, 24);
            this.panel16.TabIndex = 18;
            // 
            // lblKleinMaterialSatzProzentChar
            // 
            this.lblKleinMaterialSatzProzentChar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblKleinMaterialSatzProzentChar.AutoSize = true;
            this.lblKleinMaterialSatzProzentChar.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKleinMaterialSatzProzentChar.ForeColor = System.Drawing.Color.Black;
            this.lblKleinMaterialSatzProzentChar.Location = new System.Drawing.Point(113, 4);
            this.lblKleinMaterialSatzProzentChar.Name = "lblKleinMaterialSatzProzentChar";
            this.lblKleinMaterialSatzProzentChar.Size = new System.Drawing.Size(18, 16);
            this.lblKleinMaterialSatzProzentChar.TabIndex = 1;
            this.lblKleinMaterialSatzProzentChar.Text = "%";
            // 
            // txtKleinMaterialSatz
            // 
            this.txtKleinMaterialSatz.AlgoErrorAvailable = false;
            this.txtKleinMaterialSatz.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtKleinMaterialSatz.AlgoIsInputRequired = true;
            this.txtKleinMaterialSatz.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKleinMaterialSatz.AlgoLanguageStrings")));
            this.txtKleinMaterialSatz.AlgoMasked = Mask.Currency;
            this.txtKleinMaterialSatz.AlgoPlayErrorSound = true;
            this.txtKleinMaterialSatz.AlgoToolTipTitle = "Verlog";
            this.txtKleinMaterialSatz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtKleinMaterialSatz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKleinMaterialSatz.Location = new System.Drawing.Point(3, 1);
            this.txtKleinMaterialSatz.Name = "txtKleinMaterialSatz";
            this.txtKleinMaterialSatz.Size = new System.Drawing.Size(101, 22);
            this.txtKleinMaterialSatz.TabIndex = 0;
            this.txtKleinMaterialSatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblModulTermine
            // 
            this.lblModulTermine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblModulTermine.AutoSize = true;
            this.lblModulTermine.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModulTermine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblModulTermine.Location = new System.Drawing.Point(571, 89);
            this.lblModulTermine.Name = "lblModulTermine";
            this.lblModulTermine.Size = new System.Drawing.Size(72, 16);
            this.lblModulTermine.TabIndex = 117;
            this.lblModulTermine.Text = "Termine---";
            // 
            // lblAlertsOnlyForThisCarTradeMark
            // 
            this.lblAlertsOnlyForThisCarTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblAlertsOnlyForThisCarTradeMark.AutoSize = true;
            this.lblAlertsOnlyForThisCarTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlertsOnlyForThisCarTradeMark.ForeColor = System.Drawing.Color.Black;
            this.lblAlertsOnlyForThisCarTradeMark.Location = new System.Drawing.Point(3, 147);
            this.lblAlertsOnlyForThisCarTradeMark.Name = "lblAlertsOnlyForThisCarTradeMark";
            this.lblAlertsOnlyForThisCarTradeMark.Size = new System.Drawing.Size(263, 16);
            this.lblAlertsOnlyForThisCarTradeMark.TabIndex = 124;
            this.lblAlertsOnlyForThisCarTradeMark.Text = "Erinnerungen nur für diesen Hersteller---";
            // 
            // lblKleinMaterialSatz
            // 
            this.lblKleinMaterialSatz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblKleinMaterialSatz.AutoSize = true;
            this.lblKleinMaterialSatz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKleinMaterialSatz.ForeColor = System.Drawing.Color.Black;
            this.lblKleinMaterialSatz.Location = new System.Drawing.Point(3, 177);
            this.lblKleinMaterialSatz.Name = "lblKleinMaterialSatz";
            this.lblKleinMaterialSatz.Size = new System.Drawing.Size(184, 16);
            this.lblKleinMaterialSatz.TabIndex = 127;
            this.lblKleinMaterialSatz.Text = "Kleinmaterial Prozentsatz---";
            // 
            // lblLanguageCode
            // 
            this.lblLanguageCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblLanguageCode.AutoSize = true;
            this.lblLanguageCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanguageCode.ForeColor = System.Drawing.Color.Black;
            this.lblLanguageCode.Location = new System.Drawing.Point(3, 207);
            this.lblLanguageCode.Name = "lblLanguageCode";
            this.lblLanguageCode.Size = new System.Drawing.Size(119, 16);
            this.lblLanguageCode.TabIndex = 128;
            this.lblLanguageCode.Text = "Language code---";
            // 
            // lblDealerId
            // 
            this.lblDealerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDealerId.AutoSize = true;
            this.lblDealerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDealerId.ForeColor = System.Drawing.Color.Black;
            this.lblDealerId.Location = new System.Drawing.Point(3, 237);
            this.lblDealerId.Name = "lblDealerId";
            this.lblDealerId.Size = new System.Drawing.Size(79, 16);
            this.lblDealerId.TabIndex = 129;
            this.lblDealerId.Text = "Dealer-ID---";
            // 
            // cmbAlertsOnlyForThisCarTradeMark
            // 
            this.cmbAlertsOnlyForThisCarTradeMark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.algoLayoutTableWarehouse.SetColumnSpan(this.cmbAlertsOnlyForThisCarTradeMark, 2);
            this.cmbAlertsOnlyForThisCarTradeMark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlertsOnlyForThisCarTradeMark.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAlertsOnlyForThisCarTradeMark.FormattingEnabled = true;
            this.cmbAlertsOnlyForThisCarTradeMark.Location = new System.Drawing.Point(282, 143);
            this.cmbAlertsOnlyForThisCarTradeMark.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.cmbAlertsOnlyForThisCarTradeMark.Name = "cmbAlertsOnlyForThisCarTradeMark";
            this.cmbAlertsOnlyForThisCarTradeMark.Size = new System.Drawing.Size(205, 24);
            this.cmbAlertsOnlyForThisCarTradeMark.TabIndex = 17;
            // 
            // txtLanguageCode
            // 
            this.txtLanguageCode.AlgoErrorAvailable = false;
            this.txtLanguageCode.AlgoFilter = "";
            this.txtLanguageCode.AlgoIsInputRequired = false;
            this.txtLanguageCode.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLanguageCode.AlgoLanguageStrings")));
            this.txtLanguageCode.AlgoMasked = Mask.None;
            this.txtLanguageCode.AlgoPlayErrorSound = true;
            this.txtLanguageCode.AlgoToolTipTitle = "Verlog";
            this.txtLanguageCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtLanguageCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLanguageCode.Location = new System.Drawing.Point(283, 204);
            this.txtLanguageCode.Name = "txtLanguageCode";
            this.txtLanguageCode.Size = new System.Drawing.Size(84, 22);
            this.txtLanguageCode.TabIndex = 19;
            this.txtLanguageCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDealerId
            // 
            this.txtDealerId.AlgoErrorAvailable = false;
            this.txtDealerId.AlgoFilter = "";
            this.txtDealerId.AlgoIsInputRequired = false;
            this.txtDealerId.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDealerId.AlgoLanguageStrings")));
            this.txtDealerId.AlgoMasked = Mask.None;
            this.txtDealerId.AlgoPlayErrorSound = true;
            this.txtDealerId.AlgoToolTipTitle = "Verlog";
            this.txtDealerId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtDealerId.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDealerId.Location = new System.Drawing.Point(283, 234);
            this.txtDealerId.Name = "txtDealerId";
            this.txtDealerId.Size = new System.Drawing.Size(84, 22);
            this.txtDealerId.TabIndex = 20;
            this.txtDealerId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMergeDeliveryNotePositions
            // 
            this.lblMergeDeliveryNotePositions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblMergeDeliveryNotePositions.AutoSize = true;
            this.lblMergeDeliveryNotePositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMergeDeliveryNotePositions.ForeColor = System.Drawing.Color.Black;
            this.lblMergeDeliveryNotePositions.Location = new System.Drawing.Point(571, 32);
            this.lblMergeDeliveryNotePositions.Name = "lblMergeDeliveryNotePositions";
            this.lblMergeDeliveryNotePositions.Size = new System.Drawing.Size(156, 16);
            this.lblMergeDeliveryNotePositions.TabIndex = 134;
            this.lblMergeDeliveryNotePositions.Text = "Positionen zusammenf.";
            // 
            // tabPageBuildingCompanies
            // 
            this.tabPageBuildingCompanies.Controls.Add(this.algoLayoutTableBau);
            this.tabPageBuildingCompanies.Location = new System.Drawing.Point(4, 34);
            this.tabPageBuildingCompanies.Name = "tabPageBuildingCompanies";
            this.tabPageBuildingCompanies.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBuildingCompanies.Size = new System.Drawing.Size(1026, 582);
            this.tabPageBuildingCompanies.TabIndex = 4;
            this.tabPageBuildingCompanies.Tag = "tabPageBuildingCompanies";
            this.tabPageBuildingCompanies.Text = "Bauunternehmen";
            this.tabPageBuildingCompanies.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableBau
            // 
            this.algoLayoutTableBau.ColumnCount = 10;
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.algoLayoutTableBau.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTableBau.Controls.Add(this.chkSubstractSkontoInPartBills, 1, 8);
            this.algoLayoutTableBau.Controls.Add(this.lblSubstractSkontoInPartBills, 0, 8);
            this.algoLayoutTableBau.Controls.Add(this.lblActivateBSCH, 5, 6);
            this.algoLayoutTableBau.Controls.Add(this.lblActivateBV, 5, 4);
            this.algoLayoutTableBau.Controls.Add(this.lblActivateBGK, 5, 2);
            this.algoLayoutTableBau.Controls.Add(this.lblRecallHr, 0, 6);
            this.algoLayoutTableBau.Controls.Add(this.lblActivateHR, 0, 4);
            this.algoLayoutTableBau.Controls.Add(this.lblActivateDR, 0, 2);
            this.algoLayoutTableBau.Controls.Add(this.lblTabBuildingCompaniesPartBills, 0, 1);
            this.algoLayoutTableBau.Controls.Add(this.lblBSCHPercent, 5, 7);
            this.algoLayoutTableBau.Controls.Add(this.lblDrPercent, 0, 3);
            this.algoLayoutTableBau.Controls.Add(this.lblHrPercent, 0, 5);
            this.algoLayoutTableBau.Controls.Add(this.lblBVPercent, 5, 5);
            this.algoLayoutTableBau.Controls.Add(this.lblRecallHRAfterMonths, 0, 7);
            this.algoLayoutTableBau.Controls.Add(this.lblBGKPercent, 5, 3);
            this.algoLayoutTableBau.Controls.Add(this.chkActivateDR, 1, 2);
            this.algoLayoutTableBau.Controls.Add(this.chkActivateHR, 1, 4);
            this.algoLayoutTableBau.Controls.Add(this.chkRecallHr, 1, 6);
            this.algoLayoutTableBau.Controls.Add(this.chkActivateBGK, 6, 2);
            this.algoLayoutTableBau.Controls.Add(this.chkActivateBV, 6, 4);
            this.algoLayoutTableBau.Controls.Add(this.chkActivateBSCH, 6, 6);
            this.algoLayoutTableBau.Controls.Add(this.txtDrPercent, 1, 3);
            this.algoLayoutTableBau.Controls.Add(this.label8, 2, 3);
            this.algoLayoutTableBau.Controls.Add(this.txtHrPercent, 1, 5);
            this.algoLayoutTableBau.Controls.Add(this.label9, 2, 5);
            this.algoLayoutTableBau.Controls.Add(this.txtRecallHRAfterMonths, 1, 7);
            this.algoLayoutTableBau.Controls.Add(this.lblHrAfterMonths, 2, 7);
            this.algoLayoutTableBau.Controls.Add(this.txtBGKPercent, 6, 3);
            this.algoLayoutTableBau.Controls.Add(this.label18, 7, 3);
            this.algoLayoutTableBau.Controls.Add(this.txtBVPercent, 6, 5);
            this.algoLayoutTableBau.Controls.Add(this.label19, 7, 5);
            this.algoLayoutTableBau.Controls.Add(this.txtBSCHPercent, 6, 7);
            this.algoLayoutTableBau.Controls.Add(this.label20, 7, 7);
            this.algoLayoutTableBau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableBau.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableBau.Name = "algoLayoutTableBau";
            this.algoLayoutTableBau.RowCount = 10;
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
        }
    }
}
