namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.algoLayoutTableLowConditions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableLowConditions.Controls.Add(this.lblTabAdvancedSmallCompany, 0, 0);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblSmallCompanyLowInUse, 0, 1);
            this.algoLayoutTableLowConditions.Controls.Add(this.chkSmallCompanyLowInUse, 1, 1);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblSmallCompanyLowText, 0, 2);
            this.algoLayoutTableLowConditions.Controls.Add(this.txtSmallCompanyLowText, 1, 2);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblTabBuildingCompaniesLow19, 0, 4);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblActivateLow19, 0, 5);
            this.algoLayoutTableLowConditions.Controls.Add(this.chkActivateLow19, 1, 5);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblLow19InUse, 0, 6);
            this.algoLayoutTableLowConditions.Controls.Add(this.chkLow19InUse, 1, 6);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblIntraCommunitySupply, 0, 8);
            this.algoLayoutTableLowConditions.Controls.Add(this.lblIntraCommunitySupplyText, 0, 9);
            this.algoLayoutTableLowConditions.Controls.Add(this.txtIntraCommunitySupplyText, 1, 9);
            this.algoLayoutTableLowConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableLowConditions.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableLowConditions.Name = "algoLayoutTableLowConditions";
            this.algoLayoutTableLowConditions.RowCount = 11;
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableLowConditions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableLowConditions.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableLowConditions.TabIndex = 0;
            // 
            // lblTabAdvancedSmallCompany
            // 
            this.lblTabAdvancedSmallCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableLowConditions.SetColumnSpan(this.lblTabAdvancedSmallCompany, 2);
            this.lblTabAdvancedSmallCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAdvancedSmallCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblTabAdvancedSmallCompany.Location = new System.Drawing.Point(3, 2);
            this.lblTabAdvancedSmallCompany.Name = "lblTabAdvancedSmallCompany";
            this.lblTabAdvancedSmallCompany.Size = new System.Drawing.Size(374, 20);
            this.lblTabAdvancedSmallCompany.TabIndex = 100;
            this.lblTabAdvancedSmallCompany.Text = "Kleinunternehmerregelung";
            // 
            // lblSmallCompanyLowInUse
            // 
            this.lblSmallCompanyLowInUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSmallCompanyLowInUse.AutoSize = true;
            this.lblSmallCompanyLowInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallCompanyLowInUse.ForeColor = System.Drawing.Color.Black;
            this.lblSmallCompanyLowInUse.Location = new System.Drawing.Point(3, 32);
            this.lblSmallCompanyLowInUse.Name = "lblSmallCompanyLowInUse";
            this.lblSmallCompanyLowInUse.Size = new System.Drawing.Size(246, 16);
            this.lblSmallCompanyLowInUse.TabIndex = 101;
            this.lblSmallCompanyLowInUse.Text = "Kleinunternehmerregelung anwenden";
            // 
            // chkSmallCompanyLowInUse
            // 
            this.chkSmallCompanyLowInUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSmallCompanyLowInUse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSmallCompanyLowInUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSmallCompanyLowInUse.ForeColor = System.Drawing.Color.Black;
            this.chkSmallCompanyLowInUse.Location = new System.Drawing.Point(331, 33);
            this.chkSmallCompanyLowInUse.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkSmallCompanyLowInUse.Name = "chkSmallCompanyLowInUse";
            this.chkSmallCompanyLowInUse.Size = new System.Drawing.Size(15, 15);
            this.chkSmallCompanyLowInUse.TabIndex = 0;
            this.chkSmallCompanyLowInUse.UseVisualStyleBackColor = true;
            this.chkSmallCompanyLowInUse.CheckedChanged += new System.EventHandler(this.chkSmallCompanyLowInUse_CheckedChanged);
            // 
            // lblSmallCompanyLowText
            // 
            this.lblSmallCompanyLowText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSmallCompanyLowText.AutoSize = true;
            this.lblSmallCompanyLowText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmallCompanyLowText.ForeColor = System.Drawing.Color.Black;
            this.lblSmallCompanyLowText.Location = new System.Drawing.Point(3, 62);
            this.lblSmallCompanyLowText.Name = "lblSmallCompanyLowText";
            this.lblSmallCompanyLowText.Size = new System.Drawing.Size(208, 16);
            this.lblSmallCompanyLowText.TabIndex = 102;
            this.lblSmallCompanyLowText.Text = "Gesetzestext auf der Rechnung";
            // 
            // txtSmallCompanyLowText
            // 
            this.txtSmallCompanyLowText.AlgoErrorAvailable = false;
            this.txtSmallCompanyLowText.AlgoFilter = "";
            this.txtSmallCompanyLowText.AlgoIsInputRequired = false;
            this.txtSmallCompanyLowText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSmallCompanyLowText.AlgoLanguageStrings")));
            this.txtSmallCompanyLowText.AlgoMasked = Mask.None;
            this.txtSmallCompanyLowText.AlgoPlayErrorSound = true;
            this.txtSmallCompanyLowText.AlgoToolTipTitle = "Verlog";
            this.txtSmallCompanyLowText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableLowConditions.SetColumnSpan(this.txtSmallCompanyLowText, 5);
            this.txtSmallCompanyLowText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSmallCompanyLowText.Location = new System.Drawing.Point(333, 58);
            this.txtSmallCompanyLowText.Name = "txtSmallCompanyLowText";
            this.txtSmallCompanyLowText.Size = new System.Drawing.Size(684, 22);
            this.txtSmallCompanyLowText.TabIndex = 1;
            this.txtSmallCompanyLowText.Enter += new System.EventHandler(this.txtSmallCompanyLowText_Enter);
            // 
            // lblTabBuildingCompaniesLow19
            // 
            this.lblTabBuildingCompaniesLow19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableLowConditions.SetColumnSpan(this.lblTabBuildingCompaniesLow19, 2);
            this.lblTabBuildingCompaniesLow19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBuildingCompaniesLow19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblTabBuildingCompaniesLow19.Location = new System.Drawing.Point(3, 97);
            this.lblTabBuildingCompaniesLow19.Name = "lblTabBuildingCompaniesLow19";
            this.lblTabBuildingCompaniesLow19.Size = new System.Drawing.Size(374, 20);
            this.lblTabBuildingCompaniesLow19.TabIndex = 103;
            this.lblTabBuildingCompaniesLow19.Text = "Übergang der Steuerschuld (§ 19 UStG)";
            // 
            // lblActivateLow19
            // 
            this.lblActivateLow19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateLow19.AutoSize = true;
            this.lblActivateLow19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateLow19.ForeColor = System.Drawing.Color.Black;
            this.lblActivateLow19.Location = new System.Drawing.Point(3, 127);
            this.lblActivateLow19.Name = "lblActivateLow19";
            this.lblActivateLow19.Size = new System.Drawing.Size(253, 16);
            this.lblActivateLow19.TabIndex = 104;
            this.lblActivateLow19.Text = "Übergang der Steuerschuld aktivieren";
            // 
            // chkActivateLow19
            // 
            this.chkActivateLow19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateLow19.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateLow19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateLow19.ForeColor = System.Drawing.Color.Black;
            this.chkActivateLow19.Location = new System.Drawing.Point(331, 128);
            this.chkActivateLow19.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkActivateLow19.Name = "chkActivateLow19";
            this.chkActivateLow19.Size = new System.Drawing.Size(15, 15);
            this.chkActivateLow19.TabIndex = 2;
            this.chkActivateLow19.UseVisualStyleBackColor = true;
            this.chkActivateLow19.CheckedChanged += new System.EventHandler(this.chkActivateLow19_CheckedChanged);
            // 
            // lblLow19InUse
            // 
            this.lblLow19InUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLow19InUse.AutoSize = true;
            this.lblLow19InUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLow19InUse.ForeColor = System.Drawing.Color.Black;
            this.lblLow19InUse.Location = new System.Drawing.Point(3, 157);
            this.lblLow19InUse.Name = "lblLow19InUse";
            this.lblLow19InUse.Size = new System.Drawing.Size(270, 16);
            this.lblLow19InUse.TabIndex = 105;
            this.lblLow19InUse.Text = "Übergang der Steuerschuld als Standard";
            // 
            // chkLow19InUse
            // 
            this.chkLow19InUse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLow19InUse.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLow19InUse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLow19InUse.ForeColor = System.Drawing.Color.Black;
            this.chkLow19InUse.Location = new System.Drawing.Point(331, 158);
            this.chkLow19InUse.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkLow19InUse.Name = "chkLow19InUse";
            this.chkLow19InUse.Size = new System.Drawing.Size(15, 15);
            this.chkLow19InUse.TabIndex = 3;
            this.chkLow19InUse.UseVisualStyleBackColor = true;
            // 
            // lblIntraCommunitySupply
            // 
            this.lblIntraCommunitySupply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableLowConditions.SetColumnSpan(this.lblIntraCommunitySupply, 2);
            this.lblIntraCommunitySupply.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntraCommunitySupply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblIntraCommunitySupply.Location = new System.Drawing.Point(3, 192);
            this.lblIntraCommunitySupply.Name = "lblIntraCommunitySupply";
            this.lblIntraCommunitySupply.Size = new System.Drawing.Size(374, 20);
            this.lblIntraCommunitySupply.TabIndex = 106;
            this.lblIntraCommunitySupply.Text = "Innergemeinschaftliche Lieferung";
            // 
            // lblIntraCommunitySupplyText
            // 
            this.lblIntraCommunitySupplyText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIntraCommunitySupplyText.AutoSize = true;
            this.lblIntraCommunitySupplyText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntraCommunitySupplyText.ForeColor = System.Drawing.Color.Black;
            this.lblIntraCommunitySupplyText.Location = new System.Drawing.Point(3, 222);
            this.lblIntraCommunitySupplyText.Name = "lblIntraCommunitySupplyText";
            this.lblIntraCommunitySupplyText.Size = new System.Drawing.Size(156, 16);
            this.lblIntraCommunitySupplyText.TabIndex = 107;
            this.lblIntraCommunitySupplyText.Text = "Text auf der Rechnung";
            // 
            // txtIntraCommunitySupplyText
            // 
            this.txtIntraCommunitySupplyText.AlgoErrorAvailable = false;
            this.txtIntraCommunitySupplyText.AlgoFilter = "";
            this.txtIntraCommunitySupplyText.AlgoIsInputRequired = false;
            this.txtIntraCommunitySupplyText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtIntraCommunitySupplyText.AlgoLanguageStrings")));
            this.txtIntraCommunitySupplyText.AlgoMasked = Mask.None;
            this.txtIntraCommunitySupplyText.AlgoPlayErrorSound = true;
            this.txtIntraCommunitySupplyText.AlgoToolTipTitle = "Verlog";
            this.txtIntraCommunitySupplyText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableLowConditions.SetColumnSpan(this.txtIntraCommunitySupplyText, 5);
            this.txtIntraCommunitySupplyText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIntraCommunitySupplyText.Location = new System.Drawing.Point(333, 219);
            this.txtIntraCommunitySupplyText.Name = "txtIntraCommunitySupplyText";
            this.txtIntraCommunitySupplyText.Size = new System.Drawing.Size(684, 22);
            this.txtIntraCommunitySupplyText.TabIndex = 4;
            this.txtIntraCommunitySupplyText.Enter += new System.EventHandler(this.txtIntraCommunitySupplyText_Enter);
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.algoLayoutTableAdditional);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 34);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(1026, 582);
            this.tabPageAdvanced.TabIndex = 6;
            this.tabPageAdvanced.Text = "Erweitert";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableAdditional
            // 
            this.algoLayoutTableAdditional.ColumnCount = 7;
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 237F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.algoLayoutTableAdditional.Controls.Add(this.lblTabAdvancedDatabaseAndBackup, 0, 0);
            this.algoLayoutTableAdditional.Controls.Add(this.lblDbVersion, 0, 1);
            this.algoLayoutTableAdditional.Controls.Add(this.txtDbVersion, 1, 1);
            this.algoLayoutTableAdditional.Controls.Add(this.lblDbAbsPath, 0, 2);
            this.algoLayoutTableAdditional.Controls.Add(this.txtDbAbsPath, 1, 2);
            this.algoLayoutTableAdditional.Controls.Add(this.cmdOpenDatabaseDirectory, 3, 2);
            this.algoLayoutTableAdditional.Controls.Add(this.lblDatabaseBackupPath, 0, 3);
            this.algoLayoutTableAdditional.Controls.Add(this.txtDatabaseBackupPath, 1, 3);
            this.algoLayoutTableAdditional.Controls.Add(this.cmdDatabaseBackupPath, 3, 3);
            this.algoLayoutTableAdditional.Controls.Add(this.lblActivateDbBackup, 0, 4);
            this.algoLayoutTableAdditional.Controls.Add(this.chkActivateDbBackup, 1, 4);
            this.algoLayoutTableAdditional.Controls.Add(this.lblDbBackupInterval, 0, 5);
            this.algoLayoutTableAdditional.Controls.Add(this.panel7, 1, 5);
            this.algoLayoutTableAdditional.Controls.Add(this.lblLastDbBackupDate, 0, 6);
            this.algoLayoutTableAdditional.Controls.Add(this.txtLastDbBackupDate, 1, 6);
            this.algoLayoutTableAdditional.Controls.Add(this.lblCompressDb, 0, 7);
            this.algoLayoutTableAdditional.Controls.Add(this.lblManualCompressDb, 0, 8);
            this.algoLayoutTableAdditional.Controls.Add(this.chkManualCompressDb, 1, 8);
            this.algoLayoutTableAdditional.Controls.Add(this.cmdManualCompressDb, 2, 8);
            this.algoLayoutTableAdditional.Controls.Add(this.lblAutomaticCompressDb, 0, 9);
            this.algoLayoutTableAdditional.Controls.Add(this.chkAutomaticCompressActivated, 1, 9);
            this.algoLayoutTableAdditional.Controls.Add(this.lblSendLogFilesDescription, 0, 10);
            this.algoLayoutTableAdditional.Controls.Add(this.lblPrepareAnalyseFiles, 0, 11);
            this.algoLayoutTableAdditional.Controls.Add(this.cmdPrepareAnalyseFiles, 1, 11);
            this.algoLayoutTableAdditional.Controls.Add(this.lblTabAdvancedApplSettings, 4, 0);
            this.algoLayoutTableAdditional.Controls.Add(this.lblFullScreenMode, 4, 1);
            this.algoLayoutTableAdditional.Controls.Add(this.chkFullScreenMode, 5, 1);
            this.algoLayoutTableAdditional.Controls.Add(this.lblLogLevel, 4, 2);
            this.algoLayoutTableAdditional.Controls.Add(this.cmbLogLevel, 5, 2);
            this.algoLayoutTableAdditional.Controls.Add(this.lblUpdateSpecificIdentifier, 4, 3);
            this.algoLayoutTableAdditional.Controls.Add(this.txtUpdateSpecificIdentifier, 5, 3);
            this.algoLayoutTableAdditional.Controls.Add(this.lblMinCountOfOpenBillsForInfoCenter, 4, 4);
            this.algoLayoutTableAdditional.Controls.Add(this.txtMinCountOfOpenBillsForInfoCenter, 5, 4);
            this.algoLayoutTableAdditional.Controls.Add(this.lblResolveBruttoRoundingError, 4, 5);
            this.algoLayoutTableAdditional.Controls.Add(this.chkResolveBruttoRoundingError, 5, 5);
            this.algoLayoutTableAdditional.Controls.Add(this.lblPosPrinterDescription, 4, 6);
            this.algoLayoutTableAdditional.Controls.Add(this.lblPosPrinterName, 4, 7);
            this.algoLayoutTableAdditional.Controls.Add(this.txtPosPrinterName, 5, 7);
            this.algoLayoutTableAdditional.Controls.Add(this.lblPosPrinterInUse, 4, 8);
            this.algoLayoutTableAdditional.Controls.Add(this.chkPosPrinterInUse, 5, 8);
            this.algoLayoutTableAdditional.Controls.Add(this.lblPosTemplateIsDefault, 4, 9);
            this.algoLayoutTableAdditional.Controls.Add(this.chkPosTemplateIsDefault, 5, 9);
            this.algoLayoutTableAdditional.Controls.Add(this.lblProvidePrinterSelection, 4, 10);
            this.algoLayoutTableAdditional.Controls.Add(this.chkProvidePrinterSelection, 5, 10);
            this.algoLayoutTableAdditional.Controls.Add(this.lblBaseVersion, 4, 11);
            this.algoLayoutTableAdditional.Controls.Add(this.lblFunctionOfferVisible, 4, 12);
            this.algoLayoutTableAdditional.Controls.Add(this.chkFunctionOfferVisible, 5, 12);
            this.algoLayoutTableAdditional.Controls.Add(this.lblFunctionJobVisible, 4, 13);
            this.algoLayoutTableAdditional.Controls.Add(this.chkFunctionJobVisible, 5, 13);
            this.algoLayoutTableAdditional.Controls.Add(this.lblFunctionBillVisible, 4, 14);
            this.algoLayoutTableAdditional.Controls.Add(this.chkFunctionBillVisible, 5, 14);
            this.algoLayoutTableAdditional.Controls.Add(this.lblFunctionCreditNoteVisible, 4, 15);
            this.algoLayoutTableAdditional.Controls.Add(this.chkFunctionCreditNoteVisible, 5, 15);
            this.algoLayoutTableAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableAdditional.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableAdditional.Name = "algoLayoutTableAdditional";
            this.algoLayoutTableAdditional.RowCount = 17;
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableAdditional.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableAdditional.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableAdditional.TabIndex = 0;
            // 
            // lblTabAdvancedDatabaseAndBackup
            // 
            this.lblTabAdvancedDatabaseAndBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.lblTabAdvancedDatabaseAndBackup, 2);
            this.lblTabAdvancedDatabaseAndBackup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAdvancedDatabaseAndBackup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblTabAdvancedDatabaseAndBackup.Location = new System.Drawing.Point(3, 2);
            this.lblTabAdvancedDatabaseAndBackup.Name = "lblTabAdvancedDatabaseAndBackup";
            this.lblTabAdvancedDatabaseAndBackup.Size = new System.Drawing.Size(264, 20);
            this.lblTabAdvancedDatabaseAndBackup.TabIndex = 100;
            this.lblTabAdvancedDatabaseAndBackup.Text = "Datenbank und Sicherung";
            // 
            // lblDbVersion
            // 
            this.lblDbVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDbVersion.AutoSize = true;
            this.lblDbVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbVersion.ForeColor = System.Drawing.Color.Black;
            this.lblDbVersion.Location = new System.Drawing.Point(3, 32);
            this.lblDbVersion.Name = "lblDbVersion";
            this.lblDbVersion.Size = new System.Drawing.Size(120, 16);
            this.lblDbVersion.TabIndex = 101;
            this.lblDbVersion.Text = "Datenbankversion";
            // 
            // txtDbVersion
            // 
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtDbVersion, 2);
            this.txtDbVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDbVersion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDbVersion.Location = new System.Drawing.Point(240, 29);
            this.txtDbVersion.Name = "txtDbVersion";
            this.txtDbVersion.ReadOnly = true;
            this.txtDbVersion.Size = new System.Drawing.Size(100, 22);
            this.txtDbVersion.TabIndex = 0;
            this.txtDbVersion.Enter += new System.EventHandler(this.txtDbVersion_Enter);
            // 
            // lblDbAbsPath
            // 
            this.lblDbAbsPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDbAbsPath.AutoSize = true;
            this.lblDbAbsPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbAbsPath.ForeColor = System.Drawing.Color.Black;
            this.lblDbAbsPath.Location = new System.Drawing.Point(3, 62);
            this.lblDbAbsPath.Name = "lblDbAbsPath";
            this.lblDbAbsPath.Size = new System.Drawing.Size(74, 16);
            this.lblDbAbsPath.TabIndex = 102;
            this.lblDbAbsPath.Text = "Datenbank";
            // 
            // txtDbAbsPath
            // 
            this.txtDbAbsPath.AlgoErrorAvailable = false;
            this.txtDbAbsPath.AlgoFilter = "";
            this.txtDbAbsPath.AlgoIsInputRequired = false;
            this.txtDbAbsPath.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDbAbsPath.AlgoLanguageStrings")));
            this.txtDbAbsPath.AlgoMasked = Mask.None;
            this.txtDbAbsPath.AlgoPlayErrorSound = true;
            this.txtDbAbsPath.AlgoToolTipTitle = "Verlog";
            this.txtDbAbsPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDbAbsPath.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtDbAbsPath, 2);
            this.txtDbAbsPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDbAbsPath.Location = new System.Drawing.Point(240, 59);
            this.txtDbAbsPath.Name = "txtDbAbsPath";
            this.txtDbAbsPath.ReadOnly = true;
            this.txtDbAbsPath.Size = new System.Drawing.Size(372, 22);
            this.txtDbAbsPath.TabIndex = 1;
            this.txtDbAbsPath.Enter += new System.EventHandler(this.txtDbAbsPath_Enter);
            // 
            // cmdOpenDatabaseDirectory
            // 
            this.cmdOpenDatabaseDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenDatabaseDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOpenDatabaseDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenDatabaseDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenDatabaseDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenDatabaseDirectory.Location = new System.Drawing.Point(444, 57);
            this.cmdOpenDatabaseDirectory.Margin = new System.Windows.Forms.Padding(0);
            this.cmdOpenDatabaseDirectory.Name = "cmdOpenDatabaseDirectory";
            this.cmdOpenDatabaseDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenDatabaseDirectory.TabIndex = 2;
            this.cmdOpenDatabaseDirectory.Text = "...";
            this.cmdOpenDatabaseDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenDatabaseDirectory.Click += new System.EventHandler(this.cmdOpenDatabaseDirectory_Click);
            // 
            // lblDatabaseBackupPath
            // 
            this.lblDatabaseBackupPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDatabaseBackupPath.AutoSize = true;
            this.lblDatabaseBackupPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatabaseBackupPath.ForeColor = System.Drawing.Color.Black;
            this.lblDatabaseBackupPath.Location = new System.Drawing.Point(3, 92);
            this.lblDatabaseBackupPath.Name = "lblDatabaseBackupPath";
            this.lblDatabaseBackupPath.Size = new System.Drawing.Size(176, 16);
            this.lblDatabaseBackupPath.TabIndex = 103;
            this.lblDatabaseBackupPath.Text = "Ordner für die Sicherung";
            // 
            // txtDatabaseBackupPath
            // 
            this.txtDatabaseBackupPath.AlgoErrorAvailable = false;
            this.txtDatabaseBackupPath.AlgoFilter = "";
            this.txtDatabaseBackupPath.AlgoIsInputRequired = false;
            this.txtDatabaseBackupPath.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDatabaseBackupPath.AlgoLanguageStrings")));
            this.txtDatabaseBackupPath.AlgoMasked = Mask.None;
            this.txtDatabaseBackupPath.AlgoPlayErrorSound = true;
            this.txtDatabaseBackupPath.AlgoToolTipTitle = "Verlog";
            this.txtDatabaseBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDatabaseBackupPath.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtDatabaseBackupPath, 2);
            this.txtDatabaseBackupPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabaseBackupPath.Location = new System.Drawing.Point(240, 89);
            this.txtDatabaseBackupPath.Name = "txtDatabaseBackupPath";
            this.txtDatabaseBackupPath.ReadOnly = true;
            this.txtDatabaseBackupPath.Size = new System.Drawing.Size(372, 22);
            this.txtDatabaseBackupPath.TabIndex = 3;
            // 
            // cmdDatabaseBackupPath
            // 
            this.cmdDatabaseBackupPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDatabaseBackupPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDatabaseBackupPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDatabaseBackupPath.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDatabaseBackupPath.ForeColor = System.Drawing.Color.White;
            this.cmdDatabaseBackupPath.Location = new System.Drawing.Point(444, 87);
            this.cmdDatabaseBackupPath.Margin = new System.Windows.Forms.Padding(0);
            this.cmdDatabaseBackupPath.Name = "cmdDatabaseBackupPath";
            this.cmdDatabaseBackupPath.Size = new System.Drawing.Size(44, 24);
            this.cmdDatabaseBackupPath.TabIndex = 4;
            this.cmdDatabaseBackupPath.Text = "...";
            this.cmdDatabaseBackupPath.UseVisualStyleBackColor = false;
            this.cmdDatabaseBackupPath.Click += new System.EventHandler(this.cmdDatabaseBackupPath_Click);
            // 
            // lblActivateDbBackup
            // 
            this.lblActivateDbBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateDbBackup.AutoSize = true;
            this.lblActivateDbBackup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateDbBackup.ForeColor = System.Drawing.Color.Black;
            this.lblActivateDbBackup.Location = new System.Drawing.Point(3, 122);
            this.lblActivateDbBackup.Name = "lblActivateDbBackup";
            this.lblActivateDbBackup.Size = new System.Drawing.Size(211, 16);
            this.lblActivateDbBackup.TabIndex = 104;
            this.lblActivateDbBackup.Text = "Datenbanksicherung aktivieren";
            // 
            // chkActivateDbBackup
            // 
            this.chkActivateDbBackup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateDbBackup.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateDbBackup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivateDbBackup.ForeColor = System.Drawing.Color.Black;
            this.chkActivateDbBackup.Location = new System.Drawing.Point(241, 123);
            this.chkActivateDbBackup.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkActivateDbBackup.Name = "chkActivateDbBackup";
            this.chkActivateDbBackup.Size = new System.Drawing.Size(15, 15);
            this.chkActivateDbBackup.TabIndex = 5;
            this.chkActivateDbBackup.UseVisualStyleBackColor = true;
            // 
            // lblDbBackupInterval
            // 
            this.lblDbBackupInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDbBackupInterval.AutoSize = true;
            this.lblDbBackupInterval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbBackupInterval.ForeColor = System.Drawing.Color.Black;
            this.lblDbBackupInterval.Location = new System.Drawing.Point(3, 152);
            this.lblDbBackupInterval.Name = "lblDbBackupInterval";
            this.lblDbBackupInterval.Size = new System.Drawing.Size(160, 16);
            this.lblDbBackupInterval.TabIndex = 105;
            this.lblDbBackupInterval.Text = "Intervall der Sicherung";
            // 
            // panel7
            // 
            this.algoLayoutTableAdditional.SetColumnSpan(this.panel7, 2);
            this.panel7.Controls.Add(this.cmbDbBackupInterval);
            this.panel7.Controls.Add(this.lblDbBackupDays);
            this.panel7.Location = new System.Drawing.Point(237, 145);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(207, 30);
            this.panel7.TabIndex = 6;
            // 
            // cmbDbBackupInterval
            // 
            this.cmbDbBackupInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbBackupInterval.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDbBackupInterval.FormattingEnabled = true;
            this.cmbDbBackupInterval.Location = new System.Drawing.Point(3, 3);
            this.cmbDbBackupInterval.Name = "cmbDbBackupInterval";
            this.cmbDbBackupInterval.Size = new System.Drawing.Size(60, 24);
            this.cmbDbBackupInterval.TabIndex = 0;
            // 
            // lblDbBackupDays
            // 
            this.lblDbBackupDays.AutoSize = true;
            this.lblDbBackupDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDbBackupDays.ForeColor = System.Drawing.Color.Black;
            this.lblDbBackupDays.Location = new System.Drawing.Point(69, 7);
            this.lblDbBackupDays.Name = "lblDbBackupDays";
            this.lblDbBackupDays.Size = new System.Drawing.Size(35, 16);
            this.lblDbBackupDays.TabIndex = 1;
            this.lblDbBackupDays.Text = "Tage";
            // 
            // lblLastDbBackupDate
            // 
            this.lblLastDbBackupDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastDbBackupDate.AutoSize = true;
            this.lblLastDbBackupDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastDbBackupDate.ForeColor = System.Drawing.Color.Black;
            this.lblLastDbBackupDate.Location = new System.Drawing.Point(3, 182);
            this.lblLastDbBackupDate.Name = "lblLastDbBackupDate";
            this.lblLastDbBackupDate.Size = new System.Drawing.Size(118, 16);
            this.lblLastDbBackupDate.TabIndex = 106;
            this.lblLastDbBackupDate.Text = "Letzte Sicherung";
            // 
            // txtLastDbBackupDate
            // 
            this.txtLastDbBackupDate.AlgoErrorAvailable = false;
            this.txtLastDbBackupDate.AlgoFilter = "";
            this.txtLastDbBackupDate.AlgoIsInputRequired = false;
            this.txtLastDbBackupDate.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLastDbBackupDate.AlgoLanguageStrings")));
            this.txtLastDbBackupDate.AlgoMasked = Mask.None;
            this.txtLastDbBackupDate.AlgoPlayErrorSound = true;
            this.txtLastDbBackupDate.AlgoToolTipTitle = "Verlog";
            this.txtLastDbBackupDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLastDbBackupDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtLastDbBackupDate, 2);
            this.txtLastDbBackupDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLastDbBackupDate.Location = new System.Drawing.Point(240, 179);
            this.txtLastDbBackupDate.Name = "txtLastDbBackupDate";
            this.txtLastDbBackupDate.ReadOnly = true;
            this.txtLastDbBackupDate.Size = new System.Drawing.Size(204, 22);
            this.txtLastDbBackupDate.TabIndex = 7;
            this.txtLastDbBackupDate.Enter += new System.EventHandler(this.txtLastDbBackupDate_Enter);
            // 
            // lblCompressDb
            // 
            this.lblCompressDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.lblCompressDb, 2);
            this.lblCompressDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompressDb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblCompressDb.Location = new System.Drawing.Point(3, 212);
            this.lblCompressDb.Name = "lblCompressDb";
            this.lblCompressDb.Size = new System.Drawing.Size(264, 20);
            this.lblCompressDb.TabIndex = 107;
            this.lblCompressDb.Text = "Datenbank komprimieren";
            // 
            // lblManualCompressDb
            // 
            this.lblManualCompressDb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblManualCompressDb.AutoSize = true;
            this.lblManualCompressDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManualCompressDb.ForeColor = System.Drawing.Color.Black;
            this.lblManualCompressDb.Location = new System.Drawing.Point(3, 242);
            this.lblManualCompressDb.Name = "lblManualCompressDb";
            this.lblManualCompressDb.Size = new System.Drawing.Size(152, 16);
            this.lblManualCompressDb.TabIndex = 108;
            this.lblManualCompressDb.Text = "Manuell komprimieren";
            // 
            // chkManualCompressDb
            // 
            this.chkManualCompressDb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkManualCompressDb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkManualCompressDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkManualCompressDb.ForeColor = System.Drawing.Color.Black;
            this.chkManualCompressDb.Location = new System.Drawing.Point(238, 243);
            this.chkManualCompressDb.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkManualCompressDb.Name = "chkManualCompressDb";
            this.chkManualCompressDb.Size = new System.Drawing.Size(15, 15);
            this.chkManualCompressDb.TabIndex = 8;
            this.chkManualCompressDb.UseVisualStyleBackColor = true;
            this.chkManualCompressDb.CheckedChanged += new System.EventHandler(this.chkManualCompressDb_CheckedChanged);
            // 
            // lblAutomaticCompressDb
            // 
            this.lblAutomaticCompressDb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAutomaticCompressDb.AutoSize = true;
            this.lblAutomaticCompressDb.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutomaticCompressDb.ForeColor = System.Drawing.Color.Black;
            this.lblAutomaticCompressDb.Location = new System.Drawing.Point(3, 272);
            this.lblAutomaticCompressDb.Name = "lblAutomaticCompressDb";
            this.lblAutomaticCompressDb.Size = new System.Drawing.Size(182, 16);
            this.lblAutomaticCompressDb.TabIndex = 109;
            this.lblAutomaticCompressDb.Text = "Automatisch komprimieren";
            // 
            // lblTabAdvancedApplSettings
            // 
            this.lblTabAdvancedApplSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.lblTabAdvancedApplSettings, 2);
            this.lblTabAdvancedApplSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAdvancedApplSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblTabAdvancedApplSettings.Location = new System.Drawing.Point(621, 2);
            this.lblTabAdvancedApplSettings.Name = "lblTabAdvancedApplSettings";
            this.lblTabAdvancedApplSettings.Size = new System.Drawing.Size(396, 20);
            this.lblTabAdvancedApplSettings.TabIndex = 110;
            this.lblTabAdvancedApplSettings.Text = "Anwendung";
            // 
            // lblFullScreenMode
            // 
            this.lblFullScreenMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFullScreenMode.AutoSize = true;
            this.lblFullScreenMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullScreenMode.ForeColor = System.Drawing.Color.Black;
            this.lblFullScreenMode.Location = new System.Drawing.Point(621, 32);
            this.lblFullScreenMode.Name = "lblFullScreenMode";
            this.lblFullScreenMode.Size = new System.Drawing.Size(149, 16);
            this.lblFullScreenMode.TabIndex = 111;
            this.lblFullScreenMode.Text = "Vollbildschirm Modus";
            // 
            // chkFullScreenMode
            // 
            this.chkFullScreenMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkFullScreenMode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFullScreenMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullScreenMode.ForeColor = System.Drawing.Color.Black;
            this.chkFullScreenMode.Location = new System.Drawing.Point(839, 33);
            this.chkFullScreenMode.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkFullScreenMode.Name = "chkFullScreenMode";
            this.chkFullScreenMode.Size = new System.Drawing.Size(15, 15);
            this.chkFullScreenMode.TabIndex = 9;
            this.chkFullScreenMode.UseVisualStyleBackColor = true;
            // 
            // lblLogLevel
            // 
            this.lblLogLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogLevel.AutoSize = true;
            this.lblLogLevel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogLevel.ForeColor = System.Drawing.Color.Black;
            this.lblLogLevel.Location = new System.Drawing.Point(621, 62);
            this.lblLogLevel.Name = "lblLogLevel";
            this.lblLogLevel.Size = new System.Drawing.Size(70, 16);
            this.lblLogLevel.TabIndex = 112;
            this.lblLogLevel.Text = "Log-Level";
            // 
            // cmbLogLevel
            // 
            this.cmbLogLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTableAdditional.SetColumnSpan(this.cmbLogLevel, 2);
            this.cmbLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogLevel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLogLevel.FormattingEnabled = true;
            this.cmbLogLevel.Location = new System.Drawing.Point(841, 58);
            this.cmbLogLevel.Name = "cmbLogLevel";
            this.cmbLogLevel.Size = new System.Drawing.Size(60, 24);
            this.cmbLogLevel.TabIndex = 10;
            // 
            // lblUpdateSpecificIdentifier
            // 
            this.lblUpdateSpecificIdentifier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUpdateSpecificIdentifier.AutoSize = true;
            this.lblUpdateSpecificIdentifier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdateSpecificIdentifier.ForeColor = System.Drawing.Color.Black;
            this.lblUpdateSpecificIdentifier.Location = new System.Drawing.Point(621, 92);
            this.lblUpdateSpecificIdentifier.Name = "lblUpdateSpecificIdentifier";
            this.lblUpdateSpecificIdentifier.Size = new System.Drawing.Size(113, 16);
            this.lblUpdateSpecificIdentifier.TabIndex = 113;
            this.lblUpdateSpecificIdentifier.Text = "Update Kennung";
            // 
            // txtUpdateSpecificIdentifier
            // 
            this.txtUpdateSpecificIdentifier.AlgoErrorAvailable = false;
            this.txtUpdateSpecificIdentifier.AlgoFilter = "";
            this.txtUpdateSpecificIdentifier.AlgoIsInputRequired = false;
            this.txtUpdateSpecificIdentifier.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUpdateSpecificIdentifier.AlgoLanguageStrings")));
            this.txtUpdateSpecificIdentifier.AlgoMasked = Mask.None;
            this.txtUpdateSpecificIdentifier.AlgoPlayErrorSound = true;
            this.txtUpdateSpecificIdentifier.AlgoToolTipTitle = "Verlog";
            this.txtUpdateSpecificIdentifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtUpdateSpecificIdentifier, 2);
            this.txtUpdateSpecificIdentifier.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUpdateSpecificIdentifier.Location = new System.Drawing.Point(841, 89);
            this.txtUpdateSpecificIdentifier.Name = "txtUpdateSpecificIdentifier";
            this.txtUpdateSpecificIdentifier.Size = new System.Drawing.Size(176, 22);
            this.txtUpdateSpecificIdentifier.TabIndex = 11;
            this.txtUpdateSpecificIdentifier.Enter += new System.EventHandler(this.txtUpdateSpecificIdentifier_Enter);
            // 
            // lblMinCountOfOpenBillsForInfoCenter
            // 
            this.lblMinCountOfOpenBillsForInfoCenter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinCountOfOpenBillsForInfoCenter.AutoSize = true;
            this.lblMinCountOfOpenBillsForInfoCenter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinCountOfOpenBillsForInfoCenter.ForeColor = System.Drawing.Color.Black;
            this.lblMinCountOfOpenBillsForInfoCenter.Location = new System.Drawing.Point(621, 122);
            this.lblMinCountOfOpenBillsForInfoCenter.Name = "lblMinCountOfOpenBillsForInfoCenter";
            this.lblMinCountOfOpenBillsForInfoCenter.Size = new System.Drawing.Size(214, 16);
            this.lblMinCountOfOpenBillsForInfoCenter.TabIndex = 114;
            this.lblMinCountOfOpenBillsForInfoCenter.Text = "Offene Rechnungen ab (InfoCenter)";
            // 
            // txtMinCountOfOpenBillsForInfoCenter
            // 
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoErrorAvailable = false;
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoFilter = "[0-9]$";
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoIsInputRequired = true;
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtMinCountOfOpenBillsForInfoCenter.AlgoLanguageStrings")));
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoMasked = Mask.Digit;
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoPlayErrorSound = true;
            this.txtMinCountOfOpenBillsForInfoCenter.AlgoToolTipTitle = "Verlog";
            this.txtMinCountOfOpenBillsForInfoCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableAdditional.SetColumnSpan(this.txtMinCountOfOpenBillsForInfoCenter, 2);
            this.txtMinCountOfOpenBillsForInfoCenter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMinCountOfOpenBillsForInfoCenter.Location = new System.Drawing.Point(841, 119);
            this.txtMinCountOfOpenBillsForInfoCenter.Name = "txtMinCountOfOpenBillsForInfoCenter";
            this.txtMinCountOfOpenBillsForInfoCenter.Size = new System.Drawing.Size(176, 22);
            this.txtMinCountOfOpenBillsForInfoCenter.TabIndex = 12;
            this.txtMinCountOfOpenBillsForInfoCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblResolveBruttoRoundingError
            // 
            this.lblResolveBruttoRoundingError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResolveBruttoRoundingError.AutoSize = true;
            this.lblResolveBruttoRoundingError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolveBruttoRoundingError.ForeColor = System.Drawing.Color.Black;
            this.lblResolveBruttoRoundingError.Location = new System.Drawing.Point(621, 152);
            this.lblResolveBruttoRoundingError.Name = "lblResolveBruttoRoundingError";
            this.lblResolveBruttoRoundingError.Size = new System.Drawing.Size(208, 16);
            this.lblResolveBruttoRoundingError.TabIndex = 115;
            this.lblResolveBruttoRoundingError.Text = "Rundungsfehler Brutto beheben";
            // 
            // chkResolveBruttoRoundingError
            // 
            this.chkResolveBruttoRoundingError.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkResolveBruttoRoundingError.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkResolveBruttoRoundingError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResolveBruttoRoundingError.ForeColor = System.Drawing.Color.Black;
            this.chkResolveBruttoRoundingError.Location = new System.Drawing.Point(839, 153);
            this.chkResolveBruttoRoundingError.Margin = new System.Windows.Forms.Padding(1, 5, 3, 3);
            this.chkResolveBruttoRoundingError.Name = "chkResolveBruttoRoundingError";
            this.chkResolveBruttoRoundingError.Size = new System.Drawing.Size(15, 15);
            this.chkResolveBruttoRoundingError.TabIndex = 13;
            this.chkResolveBruttoRoundingError.UseVisualStyleBackColor = true;
        }
    }
}
