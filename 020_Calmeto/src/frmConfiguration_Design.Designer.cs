using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));

            // 
            // algoLayoutTableBau
            // 
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableBau.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableBau.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableBau.TabIndex = 0;
            // 
            // chkSubstractSkontoInPartBills
            // 
            this.chkSubstractSkontoInPartBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSubstractSkontoInPartBills.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubstractSkontoInPartBills.ForeColor = System.Drawing.Color.Black;
            this.chkSubstractSkontoInPartBills.Location = new System.Drawing.Point(253, 220);
            this.chkSubstractSkontoInPartBills.Name = "chkSubstractSkontoInPartBills";
            this.chkSubstractSkontoInPartBills.Size = new System.Drawing.Size(15, 20);
            this.chkSubstractSkontoInPartBills.TabIndex = 6;
            this.chkSubstractSkontoInPartBills.UseVisualStyleBackColor = true;
            // 
            // lblSubstractSkontoInPartBills
            // 
            this.lblSubstractSkontoInPartBills.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSubstractSkontoInPartBills.AutoSize = true;
            this.lblSubstractSkontoInPartBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubstractSkontoInPartBills.ForeColor = System.Drawing.Color.Black;
            this.lblSubstractSkontoInPartBills.Location = new System.Drawing.Point(3, 222);
            this.lblSubstractSkontoInPartBills.Name = "lblSubstractSkontoInPartBills";
            this.lblSubstractSkontoInPartBills.Size = new System.Drawing.Size(234, 16);
            this.lblSubstractSkontoInPartBills.TabIndex = 82;
            this.lblSubstractSkontoInPartBills.Text = "Skonto in Teilrechnungen abziehen";
            // 
            // lblActivateBSCH
            // 
            this.lblActivateBSCH.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBSCH.AutoSize = true;
            this.lblActivateBSCH.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBSCH.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBSCH.Location = new System.Drawing.Point(535, 162);
            this.lblActivateBSCH.Name = "lblActivateBSCH";
            this.lblActivateBSCH.Size = new System.Drawing.Size(101, 16);
            this.lblActivateBSCH.TabIndex = 81;
            this.lblActivateBSCH.Text = "activateBSCH_";
            // 
            // lblActivateBV
            // 
            this.lblActivateBV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBV.AutoSize = true;
            this.lblActivateBV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBV.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBV.Location = new System.Drawing.Point(535, 102);
            this.lblActivateBV.Name = "lblActivateBV";
            this.lblActivateBV.Size = new System.Drawing.Size(83, 16);
            this.lblActivateBV.TabIndex = 81;
            this.lblActivateBV.Text = "activateBV_";
            // 
            // lblActivateBGK
            // 
            this.lblActivateBGK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBGK.AutoSize = true;
            this.lblActivateBGK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBGK.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBGK.Location = new System.Drawing.Point(535, 42);
            this.lblActivateBGK.Name = "lblActivateBGK";
            this.lblActivateBGK.Size = new System.Drawing.Size(93, 16);
            this.lblActivateBGK.TabIndex = 81;
            this.lblActivateBGK.Text = "activateBGK_";
            // 
            // lblRecallHr
            // 
            this.lblRecallHr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecallHr.AutoSize = true;
            this.lblRecallHr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecallHr.ForeColor = System.Drawing.Color.Black;
            this.lblRecallHr.Location = new System.Drawing.Point(3, 162);
            this.lblRecallHr.Name = "lblRecallHr";
            this.lblRecallHr.Size = new System.Drawing.Size(189, 16);
            this.lblRecallHr.TabIndex = 81;
            this.lblRecallHr.Text = "Haftsrücklass zurückfordern_";
            // 
            // lblActivateHR
            // 
            this.lblActivateHR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateHR.AutoSize = true;
            this.lblActivateHR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateHR.ForeColor = System.Drawing.Color.Black;
            this.lblActivateHR.Location = new System.Drawing.Point(3, 102);
            this.lblActivateHR.Name = "lblActivateHR";
            this.lblActivateHR.Size = new System.Drawing.Size(152, 16);
            this.lblActivateHR.TabIndex = 81;
            this.lblActivateHR.Text = "Haftsrücklass aktiviert_";
            // 
            // lblActivateDR
            // 
            this.lblActivateDR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateDR.AutoSize = true;
            this.lblActivateDR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateDR.ForeColor = System.Drawing.Color.Black;
            this.lblActivateDR.Location = new System.Drawing.Point(3, 42);
            this.lblActivateDR.Name = "lblActivateDR";
            this.lblActivateDR.Size = new System.Drawing.Size(182, 16);
            this.lblActivateDR.TabIndex = 80;
            this.lblActivateDR.Text = "Deckungsrücklass aktiviert_";
            // 
            // lblTabBuildingCompaniesPartBills
            // 
            this.lblTabBuildingCompaniesPartBills.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabBuildingCompaniesPartBills.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.lblTabBuildingCompaniesPartBills.Location = new System.Drawing.Point(3, 10);
            this.lblTabBuildingCompaniesPartBills.Name = "lblTabBuildingCompaniesPartBills";
            this.lblTabBuildingCompaniesPartBills.Size = new System.Drawing.Size(244, 20);
            this.lblTabBuildingCompaniesPartBills.TabIndex = 100;
            this.lblTabBuildingCompaniesPartBills.Text = "Teil- und Schlußrechnungen";
            // 
            // lblBSCHPercent
            // 
            this.lblBSCHPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBSCHPercent.AutoSize = true;
            this.lblBSCHPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBSCHPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBSCHPercent.Location = new System.Drawing.Point(535, 192);
            this.lblBSCHPercent.Name = "lblBSCHPercent";
            this.lblBSCHPercent.Size = new System.Drawing.Size(100, 16);
            this.lblBSCHPercent.TabIndex = 95;
            this.lblBSCHPercent.Text = "BSCHPercent_";
            // 
            // lblDrPercent
            // 
            this.lblDrPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDrPercent.AutoSize = true;
            this.lblDrPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrPercent.ForeColor = System.Drawing.Color.Black;
            this.lblDrPercent.Location = new System.Drawing.Point(3, 72);
            this.lblDrPercent.Name = "lblDrPercent";
            this.lblDrPercent.Size = new System.Drawing.Size(121, 16);
            this.lblDrPercent.TabIndex = 75;
            this.lblDrPercent.Text = "Deckungsrücklas_";
            // 
            // lblHrPercent
            // 
            this.lblHrPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHrPercent.AutoSize = true;
            this.lblHrPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHrPercent.ForeColor = System.Drawing.Color.Black;
            this.lblHrPercent.Location = new System.Drawing.Point(3, 132);
            this.lblHrPercent.Name = "lblHrPercent";
            this.lblHrPercent.Size = new System.Drawing.Size(91, 16);
            this.lblHrPercent.TabIndex = 79;
            this.lblHrPercent.Text = "Haftrücklass_";
            // 
            // lblBVPercent
            // 
            this.lblBVPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBVPercent.AutoSize = true;
            this.lblBVPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBVPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBVPercent.Location = new System.Drawing.Point(535, 132);
            this.lblBVPercent.Name = "lblBVPercent";
            this.lblBVPercent.Size = new System.Drawing.Size(82, 16);
            this.lblBVPercent.TabIndex = 91;
            this.lblBVPercent.Text = "BVPercent_";
            // 
            // lblRecallHRAfterMonths
            // 
            this.lblRecallHRAfterMonths.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRecallHRAfterMonths.AutoSize = true;
            this.lblRecallHRAfterMonths.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecallHRAfterMonths.ForeColor = System.Drawing.Color.Black;
            this.lblRecallHRAfterMonths.Location = new System.Drawing.Point(3, 192);
            this.lblRecallHRAfterMonths.Name = "lblRecallHRAfterMonths";
            this.lblRecallHRAfterMonths.Size = new System.Drawing.Size(134, 16);
            this.lblRecallHRAfterMonths.TabIndex = 84;
            this.lblRecallHRAfterMonths.Text = "HR anfordern nach_";
            // 
            // lblBGKPercent
            // 
            this.lblBGKPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBGKPercent.AutoSize = true;
            this.lblBGKPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBGKPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBGKPercent.Location = new System.Drawing.Point(535, 72);
            this.lblBGKPercent.Name = "lblBGKPercent";
            this.lblBGKPercent.Size = new System.Drawing.Size(92, 16);
            this.lblBGKPercent.TabIndex = 87;
            this.lblBGKPercent.Text = "BGKPercent_";
            // 
            // chkActivateDR
            // 
            this.chkActivateDR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateDR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateDR.ForeColor = System.Drawing.Color.Black;
            this.chkActivateDR.Location = new System.Drawing.Point(253, 40);
            this.chkActivateDR.Name = "chkActivateDR";
            this.chkActivateDR.Size = new System.Drawing.Size(15, 20);
            this.chkActivateDR.TabIndex = 0;
            this.chkActivateDR.UseVisualStyleBackColor = true;
            // 
            // chkActivateHR
            // 
            this.chkActivateHR.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateHR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateHR.ForeColor = System.Drawing.Color.Black;
            this.chkActivateHR.Location = new System.Drawing.Point(253, 100);
            this.chkActivateHR.Name = "chkActivateHR";
            this.chkActivateHR.Size = new System.Drawing.Size(15, 20);
            this.chkActivateHR.TabIndex = 2;
            this.chkActivateHR.UseVisualStyleBackColor = true;
            // 
            // chkRecallHr
            // 
            this.chkRecallHr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkRecallHr.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRecallHr.ForeColor = System.Drawing.Color.Black;
            this.chkRecallHr.Location = new System.Drawing.Point(253, 160);
            this.chkRecallHr.Name = "chkRecallHr";
            this.chkRecallHr.Size = new System.Drawing.Size(15, 20);
            this.chkRecallHr.TabIndex = 4;
            this.chkRecallHr.UseVisualStyleBackColor = true;
            // 
            // chkActivateBGK
            // 
            this.chkActivateBGK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBGK.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBGK.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBGK.Location = new System.Drawing.Point(785, 40);
            this.chkActivateBGK.Name = "chkActivateBGK";
            this.chkActivateBGK.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBGK.TabIndex = 7;
            this.chkActivateBGK.UseVisualStyleBackColor = true;
            // 
            // chkActivateBV
            // 
            this.chkActivateBV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBV.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBV.Location = new System.Drawing.Point(785, 100);
            this.chkActivateBV.Name = "chkActivateBV";
            this.chkActivateBV.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBV.TabIndex = 9;
            this.chkActivateBV.UseVisualStyleBackColor = true;
            // 
            // chkActivateBSCH
            // 
            this.chkActivateBSCH.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBSCH.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBSCH.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBSCH.Location = new System.Drawing.Point(785, 160);
            this.chkActivateBSCH.Name = "chkActivateBSCH";
            this.chkActivateBSCH.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBSCH.TabIndex = 11;
            this.chkActivateBSCH.UseVisualStyleBackColor = true;
            // 
            // txtDrPercent
            // 
            this.txtDrPercent.AlgoErrorAvailable = false;
            this.txtDrPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtDrPercent.AlgoIsInputRequired = true;
            this.txtDrPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDrPercent.AlgoLanguageStrings")));
            this.txtDrPercent.AlgoMasked = Mask.Decimal;
            this.txtDrPercent.AlgoPlayErrorSound = true;
            this.txtDrPercent.AlgoToolTipTitle = "Verlog";
            this.txtDrPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDrPercent.Location = new System.Drawing.Point(253, 69);
            this.txtDrPercent.Name = "txtDrPercent";
            this.txtDrPercent.Size = new System.Drawing.Size(43, 22);
            this.txtDrPercent.TabIndex = 0;
            this.txtDrPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDrPercent.Enter += new System.EventHandler(this.txtDrPercent_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(303, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 16);
            this.label8.TabIndex = 1;
            this.label8.Text = "%";
            // 
            // txtHrPercent
            // 
            this.txtHrPercent.AlgoErrorAvailable = false;
            this.txtHrPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtHrPercent.AlgoIsInputRequired = true;
            this.txtHrPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtHrPercent.AlgoLanguageStrings")));
            this.txtHrPercent.AlgoMasked = Mask.Decimal;
            this.txtHrPercent.AlgoPlayErrorSound = true;
            this.txtHrPercent.AlgoToolTipTitle = "Verlog";
            this.txtHrPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtHrPercent.Location = new System.Drawing.Point(253, 129);
            this.txtHrPercent.Name = "txtHrPercent";
            this.txtHrPercent.Size = new System.Drawing.Size(43, 22);
            this.txtHrPercent.TabIndex = 0;
            this.txtHrPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHrPercent.Enter += new System.EventHandler(this.txtHrPercent_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(303, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "%";
            // 
            // txtRecallHRAfterMonths
            // 
            this.txtRecallHRAfterMonths.AlgoErrorAvailable = false;
            this.txtRecallHRAfterMonths.AlgoFilter = "[0-9]$";
            this.txtRecallHRAfterMonths.AlgoIsInputRequired = true;
            this.txtRecallHRAfterMonths.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtRecallHRAfterMonths.AlgoLanguageStrings")));
            this.txtRecallHRAfterMonths.AlgoMasked = Mask.Digit;
            this.txtRecallHRAfterMonths.AlgoPlayErrorSound = true;
            this.txtRecallHRAfterMonths.AlgoToolTipTitle = "Verlog";
            this.txtRecallHRAfterMonths.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtRecallHRAfterMonths.Location = new System.Drawing.Point(253, 189);
            this.txtRecallHRAfterMonths.Name = "txtRecallHRAfterMonths";
            this.txtRecallHRAfterMonths.Size = new System.Drawing.Size(43, 22);
            this.txtRecallHRAfterMonths.TabIndex = 0;
            this.txtRecallHRAfterMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRecallHRAfterMonths.Enter += new System.EventHandler(this.txtRecallHRAfterMonths_Enter);
            // 
            // lblHrAfterMonths
            // 
            this.lblHrAfterMonths.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHrAfterMonths.AutoSize = true;
            this.lblHrAfterMonths.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHrAfterMonths.ForeColor = System.Drawing.Color.Black;
            this.lblHrAfterMonths.Location = new System.Drawing.Point(303, 192);
            this.lblHrAfterMonths.Name = "lblHrAfterMonths";
            this.lblHrAfterMonths.Size = new System.Drawing.Size(70, 16);
            this.lblHrAfterMonths.TabIndex = 1;
            this.lblHrAfterMonths.Text = "Monaten_";
            // 
            // txtBGKPercent
            // 
            this.txtBGKPercent.AlgoErrorAvailable = false;
            this.txtBGKPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBGKPercent.AlgoIsInputRequired = true;
            this.txtBGKPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBGKPercent.AlgoLanguageStrings")));
            this.txtBGKPercent.AlgoMasked = Mask.Decimal;
            this.txtBGKPercent.AlgoPlayErrorSound = true;
            this.txtBGKPercent.AlgoToolTipTitle = "Verlog";
            this.txtBGKPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBGKPercent.Location = new System.Drawing.Point(785, 69);
            this.txtBGKPercent.Name = "txtBGKPercent";
            this.txtBGKPercent.Size = new System.Drawing.Size(43, 22);
            this.txtBGKPercent.TabIndex = 0;
            this.txtBGKPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBGKPercent.Enter += new System.EventHandler(this.txtBGKPercent_Enter);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(835, 72);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(18, 16);
            this.label18.TabIndex = 1;
            this.label18.Text = "%";
            // 
            // txtBVPercent
            // 
            this.txtBVPercent.AlgoErrorAvailable = false;
            this.txtBVPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBVPercent.AlgoIsInputRequired = true;
            this.txtBVPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBVPercent.AlgoLanguageStrings")));
            this.txtBVPercent.AlgoMasked = Mask.Decimal;
            this.txtBVPercent.AlgoPlayErrorSound = true;
            this.txtBVPercent.AlgoToolTipTitle = "Verlog";
            this.txtBVPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBVPercent.Location = new System.Drawing.Point(785, 129);
            this.txtBVPercent.Name = "txtBVPercent";
            this.txtBVPercent.Size = new System.Drawing.Size(43, 22);
            this.txtBVPercent.TabIndex = 0;
            this.txtBVPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBVPercent.Enter += new System.EventHandler(this.txtBVPercent_Enter);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(835, 132);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 16);
            this.label19.TabIndex = 1;
            this.label19.Text = "%";
            // 
            // txtBSCHPercent
            // 
            this.txtBSCHPercent.AlgoErrorAvailable = false;
            this.txtBSCHPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBSCHPercent.AlgoIsInputRequired = true;
            this.txtBSCHPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBSCHPercent.AlgoLanguageStrings")));
            this.txtBSCHPercent.AlgoMasked = Mask.Decimal;
            this.txtBSCHPercent.AlgoPlayErrorSound = true;
            this.txtBSCHPercent.AlgoToolTipTitle = "Verlog";
            this.txtBSCHPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBSCHPercent.Location = new System.Drawing.Point(785, 189);
            this.txtBSCHPercent.Name = "txtBSCHPercent";
            this.txtBSCHPercent.Size = new System.Drawing.Size(43, 22);
            this.txtBSCHPercent.TabIndex = 0;
            this.txtBSCHPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBSCHPercent.Enter += new System.EventHandler(this.txtBSCHPercent_Enter);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(835, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(18, 16);
            this.label20.TabIndex = 1;
            this.label20.Text = "%";
            // 
            // tabPageEmployers
            // 
            this.tabPageEmployers.Controls.Add(this.algoLayoutTableEmployees);
            this.tabPageEmployers.Location = new System.Drawing.Point(4, 34);
            this.tabPageEmployers.Name = "tabPageEmployers";
            this.tabPageEmployers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEmployers.Size = new System.Drawing.Size(1026, 582);
            this.tabPageEmployers.TabIndex = 5;
            this.tabPageEmployers.Tag = "tabPageEmployers";
            this.tabPageEmployers.Text = "Personal_";
            this.tabPageEmployers.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableEmployees
            // 
            this.algoLayoutTableEmployees.ColumnCount = 8;
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 210F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 340F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTableEmployees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.algoLayoutTableEmployees.Controls.Add(this.lblCountOfYearlyHolidayDays, 0, 0);
            this.algoLayoutTableEmployees.Controls.Add(this.lblOpeningTimeStart, 0, 1);
            this.algoLayoutTableEmployees.Controls.Add(this.lblOpeningTimeEnd, 0, 2);
            this.algoLayoutTableEmployees.Controls.Add(this.lblMinLengthOfPause, 0, 3);
            this.algoLayoutTableEmployees.Controls.Add(this.txtCountOfYearlyHolidayDays, 1, 0);
            this.algoLayoutTableEmployees.Controls.Add(this.txtOpeningTimeStart, 1, 1);
            this.algoLayoutTableEmployees.Controls.Add(this.txtOpeningTimeEnd, 1, 2);
            this.algoLayoutTableEmployees.Controls.Add(this.txtMinLengthOfPause, 1, 3);
            this.algoLayoutTableEmployees.Controls.Add(this.lblDefineQualifications, 3, 0);
            this.algoLayoutTableEmployees.Controls.Add(this.lblDefineWorkingContracts, 3, 1);
            this.algoLayoutTableEmployees.Controls.Add(this.lblDefineAdditionalFees, 3, 2);
            this.algoLayoutTableEmployees.Controls.Add(this.lblDefineAbsences, 3, 3);
            this.algoLayoutTableEmployees.Controls.Add(this.lblDefinePausen, 3, 4);
            this.algoLayoutTableEmployees.Controls.Add(this.cmdQualifications, 5, 0);
            this.algoLayoutTableEmployees.Controls.Add(this.cmdWorkingContracts, 5, 1);
            this.algoLayoutTableEmployees.Controls.Add(this.cmdAdditionalFees, 5, 2);
            this.algoLayoutTableEmployees.Controls.Add(this.cmdDefineAbsences, 5, 3);
            this.algoLayoutTableEmployees.Controls.Add(this.cmdDefinePausen, 5, 4);
            this.algoLayoutTableEmployees.Controls.Add(this.lblTabQualifications, 0, 4);
            this.algoLayoutTableEmployees.Controls.Add(this.lblTabEmployersVacation, 1, 4);
            this.algoLayoutTableEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableEmployees.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableEmployees.Name = "algoLayoutTableEmployees";
            this.algoLayoutTableEmployees.RowCount = 6;
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableEmployees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableEmployees.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableEmployees.TabIndex = 0;
            // 
            // lblCountOfYearlyHolidayDays
            // 
            this.lblCountOfYearlyHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfYearlyHolidayDays.AutoSize = true;
            this.lblCountOfYearlyHolidayDays.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfYearlyHolidayDays.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfYearlyHolidayDays.Location = new System.Drawing.Point(3, 7);
            this.lblCountOfYearlyHolidayDays.Name = "lblCountOfYearlyHolidayDays";
            this.lblCountOfYearlyHolidayDays.Size = new System.Drawing.Size(189, 16);
            this.lblCountOfYearlyHolidayDays.TabIndex = 83;
            this.lblCountOfYearlyHolidayDays.Text = "Jährlicher Urlaubsanspruch_";
            // 
            // lblOpeningTimeStart
            // 
            this.lblOpeningTimeStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOpeningTimeStart.AutoSize = true;
            this.lblOpeningTimeStart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningTimeStart.ForeColor = System.Drawing.Color.Black;
            this.lblOpeningTimeStart.Location = new System.Drawing.Point(3, 37);
            this.lblOpeningTimeStart.Name = "lblOpeningTimeStart";
            this.lblOpeningTimeStart.Size = new System.Drawing.Size(130, 16);
            this.lblOpeningTimeStart.TabIndex = 105;
            this.lblOpeningTimeStart.Text = "Beginn Grenzzeit---";
            // 
            // lblOpeningTimeEnd
            // 
            this.lblOpeningTimeEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOpeningTimeEnd.AutoSize = true;
            this.lblOpeningTimeEnd.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpeningTimeEnd.ForeColor = System.Drawing.Color.Black;
            this.lblOpeningTimeEnd.Location = new System.Drawing.Point(3, 67);
            this.lblOpeningTimeEnd.Name = "lblOpeningTimeEnd";
            this.lblOpeningTimeEnd.Size = new System.Drawing.Size(117, 16);
            this.lblOpeningTimeEnd.TabIndex = 107;
            this.lblOpeningTimeEnd.Text = "Ende Grenzzeit---";
            // 
            // lblMinLengthOfPause
            // 
            this.lblMinLengthOfPause.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMinLengthOfPause.AutoSize = true;
            this.lblMinLengthOfPause.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinLengthOfPause.ForeColor = System.Drawing.Color.Black;
            this.lblMinLengthOfPause.Location = new System.Drawing.Point(3, 97);
            this.lblMinLengthOfPause.Name = "lblMinLengthOfPause";
            this.lblMinLengthOfPause.Size = new System.Drawing.Size(148, 16);
            this.lblMinLengthOfPause.TabIndex = 103;
            this.lblMinLengthOfPause.Text = "Mindestlänge Pause---";
            // 
            // txtCountOfYearlyHolidayDays
            // 
            this.txtCountOfYearlyHolidayDays.AlgoErrorAvailable = false;
            this.txtCountOfYearlyHolidayDays.AlgoFilter = "[0-9]$";
            this.txtCountOfYearlyHolidayDays.AlgoIsInputRequired = true;
            this.txtCountOfYearlyHolidayDays.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfYearlyHolidayDays.AlgoLanguageStrings")));
            this.txtCountOfYearlyHolidayDays.AlgoMasked = Mask.Digit;
            this.txtCountOfYearlyHolidayDays.AlgoPlayErrorSound = true;
            this.txtCountOfYearlyHolidayDays.AlgoToolTipTitle = "Verlog";
            this.txtCountOfYearlyHolidayDays.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCountOfYearlyHolidayDays.Location = new System.Drawing.Point(213, 4);
            this.txtCountOfYearlyHolidayDays.Name = "txtCountOfYearlyHolidayDays";
            this.txtCountOfYearlyHolidayDays.Size = new System.Drawing.Size(59, 22);
            this.txtCountOfYearlyHolidayDays.TabIndex = 0;
            this.txtCountOfYearlyHolidayDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOpeningTimeStart
            // 
            this.txtOpeningTimeStart.AllowPromptAsInput = false;
            this.txtOpeningTimeStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpeningTimeStart.Location = new System.Drawing.Point(213, 34);
            this.txtOpeningTimeStart.Mask = "90.00";
            this.txtOpeningTimeStart.Name = "txtOpeningTimeStart";
            this.txtOpeningTimeStart.Size = new System.Drawing.Size(59, 22);
            this.txtOpeningTimeStart.TabIndex = 1;
            this.txtOpeningTimeStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtOpeningTimeEnd
            // 
            this.txtOpeningTimeEnd.AllowPromptAsInput = false;
            this.txtOpeningTimeEnd.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtOpeningTimeEnd.Location = new System.Drawing.Point(213, 64);
            this.txtOpeningTimeEnd.Mask = "90.00";
            this.txtOpeningTimeEnd.Name = "txtOpeningTimeEnd";
            this.txtOpeningTimeEnd.Size = new System.Drawing.Size(59, 22);
            this.txtOpeningTimeEnd.TabIndex = 2;
            this.txtOpeningTimeEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMinLengthOfPause
            // 
            this.txtMinLengthOfPause.AllowPromptAsInput = false;
            this.txtMinLengthOfPause.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtMinLengthOfPause.Location = new System.Drawing.Point(213, 94);
            this.txtMinLengthOfPause.Mask = "90.00";
            this.txtMinLengthOfPause.Name = "txtMinLengthOfPause";
            this.txtMinLengthOfPause.Size = new System.Drawing.Size(59, 22);
            this.txtMinLengthOfPause.TabIndex = 3;
            this.txtMinLengthOfPause.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMinLengthOfPause.Enter += new System.EventHandler(this.txtMinLengthOfPause_Enter);
            // 
            // lblDefineQualifications
            // 
            this.algoLayoutTableEmployees.SetColumnSpan(this.lblDefineQualifications, 2);
            this.lblDefineQualifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDefineQualifications.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineQualifications.ForeColor = System.Drawing.Color.Black;
            this.lblDefineQualifications.Location = new System.Drawing.Point(453, 0);
            this.lblDefineQualifications.Name = "lblDefineQualifications";
            this.lblDefineQualifications.Size = new System.Drawing.Size(349, 30);
            this.lblDefineQualifications.TabIndex = 93;
            this.lblDefineQualifications.Text = "Definieren Sie die Qualifikationen der Mitarbeiter---";
            // 
            // lblDefineWorkingContracts
            // 
            this.lblDefineWorkingContracts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefineWorkingContracts.AutoSize = true;
            this.algoLayoutTableEmployees.SetColumnSpan(this.lblDefineWorkingContracts, 2);
            this.lblDefineWorkingContracts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineWorkingContracts.ForeColor = System.Drawing.Color.Black;
            this.lblDefineWorkingContracts.Location = new System.Drawing.Point(453, 37);
            this.lblDefineWorkingContracts.Name = "lblDefineWorkingContracts";
            this.lblDefineWorkingContracts.Size = new System.Drawing.Size(236, 16);
            this.lblDefineWorkingContracts.TabIndex = 109;
            this.lblDefineWorkingContracts.Text = "Definieren Sie die Arbeitsverträge---";
            // 
            // lblDefineAdditionalFees
            // 
            this.lblDefineAdditionalFees.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefineAdditionalFees.AutoSize = true;
            this.algoLayoutTableEmployees.SetColumnSpan(this.lblDefineAdditionalFees, 2);
            this.lblDefineAdditionalFees.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineAdditionalFees.ForeColor = System.Drawing.Color.Black;
            this.lblDefineAdditionalFees.Location = new System.Drawing.Point(453, 67);
            this.lblDefineAdditionalFees.Name = "lblDefineAdditionalFees";
            this.lblDefineAdditionalFees.Size = new System.Drawing.Size(203, 16);
            this.lblDefineAdditionalFees.TabIndex = 111;
            this.lblDefineAdditionalFees.Text = "Definieren Sie die Zuschläge---";
            // 
            // lblDefineAbsences
            // 
            this.lblDefineAbsences.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefineAbsences.AutoSize = true;
            this.algoLayoutTableEmployees.SetColumnSpan(this.lblDefineAbsences, 2);
            this.lblDefineAbsences.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefineAbsences.ForeColor = System.Drawing.Color.Black;
            this.lblDefineAbsences.Location = new System.Drawing.Point(453, 97);
            this.lblDefineAbsences.Name = "lblDefineAbsences";
            this.lblDefineAbsences.Size = new System.Drawing.Size(237, 16);
            this.lblDefineAbsences.TabIndex = 113;
            this.lblDefineAbsences.Text = "Definieren Sie die Abwesenheiten---";
            // 
            // lblDefinePausen
            // 
            this.lblDefinePausen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDefinePausen.AutoSize = true;
            this.algoLayoutTableEmployees.SetColumnSpan(this.lblDefinePausen, 2);
            this.lblDefinePausen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefinePausen.ForeColor = System.Drawing.Color.Black;
            this.lblDefinePausen.Location = new System.Drawing.Point(453, 127);
            this.lblDefinePausen.Name = "lblDefinePausen";
            this.lblDefinePausen.Size = new System.Drawing.Size(186, 16);
            this.lblDefinePausen.TabIndex = 115;
            this.lblDefinePausen.Text = "Definieren Sie die Pausen---";
            // 
            // cmdQualifications
            // 
            this.cmdQualifications.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdQualifications.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdQualifications.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdQualifications.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdQualifications.ForeColor = System.Drawing.Color.White;
            this.cmdQualifications.Location = new System.Drawing.Point(806, 3);
            this.cmdQualifications.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmdQualifications.Name = "cmdQualifications";
            this.cmdQualifications.Size = new System.Drawing.Size(46, 24);
            this.cmdQualifications.TabIndex = 4;
            this.cmdQualifications.Text = "...";
            this.cmdQualifications.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdQualifications.UseVisualStyleBackColor = false;
            this.cmdQualifications.Click += new System.EventHandler(this.cmdQualifications_Click);
            // 
            // cmdWorkingContracts
            // 
            this.cmdWorkingContracts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdWorkingContracts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdWorkingContracts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdWorkingContracts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdWorkingContracts.ForeColor = System.Drawing.Color.White;
            this.cmdWorkingContracts.Location = new System.Drawing.Point(806, 33);
            this.cmdWorkingContracts.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmdWorkingContracts.Name = "cmdWorkingContracts";
            this.cmdWorkingContracts.Size = new System.Drawing.Size(46, 24);
            this.cmdWorkingContracts.TabIndex = 5;
            this.cmdWorkingContracts.Text = "...";
            this.cmdWorkingContracts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdWorkingContracts.UseVisualStyleBackColor = false;
            this.cmdWorkingContracts.Click += new System.EventHandler(this.cmdWorkingContracts_Click);
            // 
            // cmdAdditionalFees
            // 
            this.cmdAdditionalFees.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdAdditionalFees.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdAdditionalFees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAdditionalFees.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAdditionalFees.ForeColor = System.Drawing.Color.White;
            this.cmdAdditionalFees.Location = new System.Drawing.Point(806, 63);
            this.cmdAdditionalFees.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmdAdditionalFees.Name = "cmdAdditionalFees";
            this.cmdAdditionalFees.Size = new System.Drawing.Size(46, 24);
            this.cmdAdditionalFees.TabIndex = 6;
            this.cmdAdditionalFees.Text = "...";
            this.cmdAdditionalFees.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAdditionalFees.UseVisualStyleBackColor = false;
            this.cmdAdditionalFees.Click += new System.EventHandler(this.cmdAdditionalFees_Click);
            // 
            // cmdDefineAbsences
            // 
            this.cmdDefineAbsences.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDefineAbsences.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDefineAbsences.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDefineAbsences.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDefineAbsences.ForeColor = System.Drawing.Color.White;
            this.cmdDefineAbsences.Location = new System.Drawing.Point(806, 93);
            this.cmdDefineAbsences.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmdDefineAbsences.Name = "cmdDefineAbsences";
            this.cmdDefineAbsences.Size = new System.Drawing.Size(46, 24);
            this.cmdDefineAbsences.TabIndex = 7;
            this.cmdDefineAbsences.Text = "...";
            this.cmdDefineAbsences.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDefineAbsences.UseVisualStyleBackColor = false;
            this.cmdDefineAbsences.Click += new System.EventHandler(this.cmdDefineAbsences_Click);
            // 
            // cmdDefinePausen
            // 
            this.cmdDefinePausen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDefinePausen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDefinePausen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDefinePausen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDefinePausen.ForeColor = System.Drawing.Color.White;
            this.cmdDefinePausen.Location = new System.Drawing.Point(806, 123);
            this.cmdDefinePausen.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.cmdDefinePausen.Name = "cmdDefinePausen";
            this.cmdDefinePausen.Size = new System.Drawing.Size(46, 24);
            this.cmdDefinePausen.TabIndex = 8;
            this.cmdDefinePausen.Text = "...";
            this.cmdDefinePausen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDefinePausen.UseVisualStyleBackColor = false;
            this.cmdDefinePausen.Click += new System.EventHandler(this.cmdDefinePausen_Click);
            // 
            // lblTabQualifications
            // 
            this.lblTabQualifications.AutoSize = true;
            this.lblTabQualifications.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabQualifications.ForeColor = System.Drawing.Color.Black;
            this.lblTabQualifications.Location = new System.Drawing.Point(3, 120);
            this.lblTabQualifications.Name = "lblTabQualifications";
            this.lblTabQualifications.Size = new System.Drawing.Size(117, 16);
            this.lblTabQualifications.TabIndex = 94;
            this.lblTabQualifications.Text = "Qualifikationen---";
            this.lblTabQualifications.Visible = false;
            // 
            // lblTabEmployersVacation
            // 
            this.lblTabEmployersVacation.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabEmployersVacation.ForeColor = System.Drawing.Color.Black;
            this.lblTabEmployersVacation.Location = new System.Drawing.Point(213, 120);
            this.lblTabEmployersVacation.Name = "lblTabEmployersVacation";
            this.lblTabEmployersVacation.Size = new System.Drawing.Size(65, 20);
            this.lblTabEmployersVacation.TabIndex = 92;
            this.lblTabEmployersVacation.Text = "Urlaub_";
            this.lblTabEmployersVacation.Visible = false;
            // 
            // tabPageCashRegister
            // 
            this.tabPageCashRegister.Controls.Add(this.algoLayoutTableCashBox);
            this.tabPageCashRegister.Location = new System.Drawing.Point(4, 34);
            this.tabPageCashRegister.Name = "tabPageCashRegister";
            this.tabPageCashRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCashRegister.Size = new System.Drawing.Size(1026, 582);
            this.tabPageCashRegister.TabIndex = 8;
            this.tabPageCashRegister.Tag = "tabPageCashRegister";
            this.tabPageCashRegister.Text = "Registrierkasse--";
            this.tabPageCashRegister.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTableCashBox
            // 
            this.algoLayoutTableCashBox.ColumnCount = 9;
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableCashBox.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.algoLayoutTableCashBox.Controls.Add(this.chkIsRksvActiv, 1, 0);
            this.algoLayoutTableCashBox.Controls.Add(this.lblIsRksvActiv, 0, 0);
            this.algoLayoutTableCashBox.Controls.Add(this.lblCashRegisterUniqueNr, 0, 1);
            this.algoLayoutTableCashBox.Controls.Add(this.txtCashRegisterUniqueNr, 1, 1);
            this.algoLayoutTableCashBox.Controls.Add(this.lblCashRegisterType, 0, 2);
            this.algoLayoutTableCashBox.Controls.Add(this.lblCashRegisterJournalPath, 0, 3);
            this.algoLayoutTableCashBox.Controls.Add(this.txtCashRegisterType, 1, 2);
            this.algoLayoutTableCashBox.Controls.Add(this.txtCashRegisterJournalPath, 1, 3);
            this.algoLayoutTableCashBox.Controls.Add(this.tableLayoutPanelCashBoxSteuerung, 0, 6);
            this.algoLayoutTableCashBox.Controls.Add(this.lblCashRegisterJournalBackupDate, 5, 0);
            this.algoLayoutTableCashBox.Controls.Add(this.txtCashRegisterJournalBackupDate, 6, 0);
            this.algoLayoutTableCashBox.Controls.Add(this.lblPrintReceiptOnBill, 5, 1);
            this.algoLayoutTableCashBox.Controls.Add(this.chkPrintReceiptOnBill, 6, 1);
            this.algoLayoutTableCashBox.Controls.Add(this.lblDefaultCustomerInUse, 5, 2);
            this.algoLayoutTableCashBox.Controls.Add(this.chkDefaultCustomerInUse, 6, 2);
            this.algoLayoutTableCashBox.Controls.Add(this.lblDefaultCustomerNr, 5, 3);
            this.algoLayoutTableCashBox.Controls.Add(this.txtDefaultCustomerNr, 6, 3);
            this.algoLayoutTableCashBox.Controls.Add(this.cmdSearchDefaultCustomer, 7, 3);
            this.algoLayoutTableCashBox.Controls.Add(this.cmdChooseCashRegisterJournalPath, 4, 3);
            this.algoLayoutTableCashBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableCashBox.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTableCashBox.Name = "algoLayoutTableCashBox";
            this.algoLayoutTableCashBox.RowCount = 8;
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableCashBox.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableCashBox.Size = new System.Drawing.Size(1020, 576);
            this.algoLayoutTableCashBox.TabIndex = 0;
            // 
            // chkIsRksvActiv
            // 
            this.chkIsRksvActiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsRksvActiv.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsRksvActiv.Enabled = false;
            this.chkIsRksvActiv.ForeColor = System.Drawing.Color.Black;
            this.chkIsRksvActiv.Location = new System.Drawing.Point(223, 5);
            this.chkIsRksvActiv.Name = "chkIsRksvActiv";
            this.chkIsRksvActiv.Size = new System.Drawing.Size(15, 20);
            this.chkIsRksvActiv.TabIndex = 34;
            this.chkIsRksvActiv.UseVisualStyleBackColor = true;
            // 
            // lblIsRksvActiv
            // 
            this.lblIsRksvActiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIsRksvActiv.AutoSize = true;
            this.lblIsRksvActiv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsRksvActiv.ForeColor = System.Drawing.Color.Black;
            this.lblIsRksvActiv.Location = new System.Drawing.Point(3, 7);
            this.lblIsRksvActiv.Name = "lblIsRksvActiv";
            this.lblIsRksvActiv.Size = new System.Drawing.Size(137, 16);
            this.lblIsRksvActiv.TabIndex = 84;
            this.lblIsRksvActiv.Text = "Ist RKSV aktiviert?---";
            // 
            // lblCashRegisterUniqueNr
            // 
            this.lblCashRegisterUniqueNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCashRegisterUniqueNr.AutoSize = true;
            this.lblCashRegisterUniqueNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashRegisterUniqueNr.ForeColor = System.Drawing.Color.Black;
            this.lblCashRegisterUniqueNr.Location = new System.Drawing.Point(3, 37);
            this.lblCashRegisterUniqueNr.Name = "lblCashRegisterUniqueNr";
            this.lblCashRegisterUniqueNr.Size = new System.Drawing.Size(207, 16);
            this.lblCashRegisterUniqueNr.TabIndex = 83;
            this.lblCashRegisterUniqueNr.Text = "Kassenidentifikationsnummer---";
            // 
            // txtCashRegisterUniqueNr
            // 
            this.txtCashRegisterUniqueNr.AlgoErrorAvailable = false;
            this.txtCashRegisterUniqueNr.AlgoFilter = "[0-9]$";
            this.txtCashRegisterUniqueNr.AlgoIsInputRequired = true;
            this.txtCashRegisterUniqueNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCashRegisterUniqueNr.AlgoLanguageStrings")));
            this.txtCashRegisterUniqueNr.AlgoMasked = Mask.Digit;
            this.txtCashRegisterUniqueNr.AlgoPlayErrorSound = true;
            this.txtCashRegisterUniqueNr.AlgoToolTipTitle = "Verlog";
            this.txtCashRegisterUniqueNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTableCashBox.SetColumnSpan(this.txtCashRegisterUniqueNr, 2);
            this.txtCashRegisterUniqueNr.Location = new System.Drawing.Point(223, 34);
            this.txtCashRegisterUniqueNr.Name = "txtCashRegisterUniqueNr";
            this.txtCashRegisterUniqueNr.Size = new System.Drawing.Size(80, 22);
            this.txtCashRegisterUniqueNr.TabIndex = 0;
            this.txtCashRegisterUniqueNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblCashRegisterType
            // 
            this.lblCashRegisterType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCashRegisterType.AutoSize = true;
            this.lblCashRegisterType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashRegisterType.ForeColor = System.Drawing.Color.Black;
            this.lblCashRegisterType.Location = new System.Drawing.Point(3, 67);
            this.lblCashRegisterType.Name = "lblCashRegisterType";
            this.lblCashRegisterType.Size = new System.Drawing.Size(92, 16);
        }
    }
}
