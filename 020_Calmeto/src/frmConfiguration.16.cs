/*
 * Configures the settings form's labels, check boxes, option buttons, text boxes and folder
 * buttons, and attaches their Enter and Click handlers.
 */
namespace Calmeto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Media;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Security.AccessControl;
    using System.Security.Principal;

    public partial class frmConfiguration 
    {
        /// <summary>
        /// Loads each custom text box's language-string Hashtable from the form's embedded
        /// resources through one resource manager.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            // 
            // txtCountOfAutomaticalOtherPrintouts
            // 
            txtCountOfAutomaticalOtherPrintouts.Enter += new System.EventHandler(this.txtCountOfAutomaticalOtherPrintouts_Enter);
            // 
            // lblCountOfAutomaticalOtherPrintouts
            // 
            this.lblCountOfAutomaticalOtherPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfAutomaticalOtherPrintouts.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfAutomaticalOtherPrintouts.Location = new System.Drawing.Point(363, 380);
            this.lblCountOfAutomaticalOtherPrintouts.Name = "lblCountOfAutomaticalOtherPrintouts";
            this.lblCountOfAutomaticalOtherPrintouts.Size = new System.Drawing.Size(1, 26);
            this.lblCountOfAutomaticalOtherPrintouts.TabIndex = 69;
            this.lblCountOfAutomaticalOtherPrintouts.Text = "Anzahl der automatischen, sonstigen Ausdrucke_";
            this.lblCountOfAutomaticalOtherPrintouts.UseCompatibleTextRendering = true;
            this.lblCountOfAutomaticalOtherPrintouts.Visible = false;
            // 
            // lblTabAllgemeinPdfDocuments
            // 
            this.lblTabAllgemeinPdfDocuments.AutoSize = true;
            this.lblTabAllgemeinPdfDocuments.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAllgemeinPdfDocuments.ForeColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.lblTabAllgemeinPdfDocuments.Location = new System.Drawing.Point(520, 295);
            this.lblTabAllgemeinPdfDocuments.Name = "lblTabAllgemeinPdfDocuments";
            this.lblTabAllgemeinPdfDocuments.Size = new System.Drawing.Size(110, 16);
            this.lblTabAllgemeinPdfDocuments.TabIndex = 88;
            this.lblTabAllgemeinPdfDocuments.Text = "PDF Dokumente";
            // 
            // lblUseProductRebate
            // 
            this.lblUseProductRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseProductRebate.AutoSize = true;
            this.lblUseProductRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseProductRebate.ForeColor = System.Drawing.Color.Black;
            this.lblUseProductRebate.Location = new System.Drawing.Point(520, 242);
            this.lblUseProductRebate.Name = "lblUseProductRebate";
            this.lblUseProductRebate.Size = new System.Drawing.Size(106, 16);
            this.lblUseProductRebate.TabIndex = 51;
            this.lblUseProductRebate.Text = "Artikel Rabatt---";
            // 
            // lblUseCustomerRebate
            // 
            this.lblUseCustomerRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseCustomerRebate.AutoSize = true;
            this.lblUseCustomerRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseCustomerRebate.ForeColor = System.Drawing.Color.Black;
            this.lblUseCustomerRebate.Location = new System.Drawing.Point(520, 212);
            this.lblUseCustomerRebate.Name = "lblUseCustomerRebate";
            this.lblUseCustomerRebate.Size = new System.Drawing.Size(114, 16);
            this.lblUseCustomerRebate.TabIndex = 51;
            this.lblUseCustomerRebate.Text = "Kunden Rabatt---";
            // 
            // optUseProductRebate
            // 
            this.optUseProductRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optUseProductRebate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optUseProductRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optUseProductRebate.ForeColor = System.Drawing.Color.Black;
            this.optUseProductRebate.Location = new System.Drawing.Point(738, 242);
            this.optUseProductRebate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.optUseProductRebate.Name = "optUseProductRebate";
            this.optUseProductRebate.Size = new System.Drawing.Size(15, 15);
            this.optUseProductRebate.TabIndex = 21;
            this.optUseProductRebate.UseVisualStyleBackColor = true;
            // 
            // optUseCustomerRebate
            // 
            this.optUseCustomerRebate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optUseCustomerRebate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.optUseCustomerRebate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optUseCustomerRebate.ForeColor = System.Drawing.Color.Black;
            this.optUseCustomerRebate.Location = new System.Drawing.Point(738, 212);
            this.optUseCustomerRebate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.optUseCustomerRebate.Name = "optUseCustomerRebate";
            this.optUseCustomerRebate.Size = new System.Drawing.Size(15, 15);
            this.optUseCustomerRebate.TabIndex = 20;
            this.optUseCustomerRebate.UseVisualStyleBackColor = true;
            // 
            // lblRabatt
            // 
            this.lblRabatt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRabatt.AutoSize = true;
            this.lblRabatt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRabatt.ForeColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.lblRabatt.Location = new System.Drawing.Point(520, 182);
            this.lblRabatt.Name = "lblRabatt";
            this.lblRabatt.Size = new System.Drawing.Size(151, 16);
            this.lblRabatt.TabIndex = 21;
            this.lblRabatt.Text = "Rabatt Einstellungen---";
            // 
            // txtCountOfAutomaticalBillPrintouts
            // 
            this.txtCountOfAutomaticalBillPrintouts.AlgoErrorAvailable = false;
            this.txtCountOfAutomaticalBillPrintouts.AlgoFilter = @"[0-9]$";
            this.txtCountOfAutomaticalBillPrintouts.AlgoIsInputRequired = true;
            this.txtCountOfAutomaticalBillPrintouts.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfAutomaticalBillPrintouts.AlgoLanguageStrings")));
            this.txtCountOfAutomaticalBillPrintouts.AlgoMasked = Mask.Digit;
            this.txtCountOfAutomaticalBillPrintouts.AlgoPlayErrorSound = true;
            this.txtCountOfAutomaticalBillPrintouts.AlgoToolTipTitle = "Verlog";
            this.txtCountOfAutomaticalBillPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfAutomaticalBillPrintouts.Location = new System.Drawing.Point(363, 503);
            this.txtCountOfAutomaticalBillPrintouts.Name = "txtCountOfAutomaticalBillPrintouts";
            this.txtCountOfAutomaticalBillPrintouts.Size = new System.Drawing.Size(1, 22);
            this.txtCountOfAutomaticalBillPrintouts.TabIndex = 13;
            this.txtCountOfAutomaticalBillPrintouts.TextAlign = HorizontalAlignment.Center;
            this.txtCountOfAutomaticalBillPrintouts.Visible = false;
            this.txtCountOfAutomaticalBillPrintouts.Enter += new System.EventHandler(this.txtCountOfAutomaticalBillPrintouts_Enter);
            // 
            // chkSearchMaskShowAllProducts
            // 
            this.chkSearchMaskShowAllProducts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSearchMaskShowAllProducts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSearchMaskShowAllProducts.ForeColor = System.Drawing.Color.Black;
            this.chkSearchMaskShowAllProducts.Location = new System.Drawing.Point(363, 238);
            this.chkSearchMaskShowAllProducts.Name = "chkSearchMaskShowAllProducts";
            this.chkSearchMaskShowAllProducts.Size = new System.Drawing.Size(1, 20);
            this.chkSearchMaskShowAllProducts.TabIndex = 14;
            this.chkSearchMaskShowAllProducts.Text = "SearchMaskShowAllProducts_";
            this.chkSearchMaskShowAllProducts.UseVisualStyleBackColor = true;
            this.chkSearchMaskShowAllProducts.Visible = false;
            // 
            // chkSearchMaskShowAllCustomers
            // 
            this.chkSearchMaskShowAllCustomers.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSearchMaskShowAllCustomers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSearchMaskShowAllCustomers.ForeColor = System.Drawing.Color.Black;
            this.chkSearchMaskShowAllCustomers.Location = new System.Drawing.Point(363, 268);
            this.chkSearchMaskShowAllCustomers.Name = "chkSearchMaskShowAllCustomers";
            this.chkSearchMaskShowAllCustomers.Size = new System.Drawing.Size(1, 20);
            this.chkSearchMaskShowAllCustomers.TabIndex = 15;
            this.chkSearchMaskShowAllCustomers.Text = "SearchMaskShowAllCustomers_";
            this.chkSearchMaskShowAllCustomers.UseVisualStyleBackColor = true;
            this.chkSearchMaskShowAllCustomers.Visible = false;
            // 
            // chkUseOutlookForAppointments
            // 
            this.chkUseOutlookForAppointments.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseOutlookForAppointments.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseOutlookForAppointments.ForeColor = System.Drawing.Color.Black;
            this.chkUseOutlookForAppointments.Location = new System.Drawing.Point(363, 298);
            this.chkUseOutlookForAppointments.Name = "chkUseOutlookForAppointments";
            this.chkUseOutlookForAppointments.Size = new System.Drawing.Size(1, 19);
            this.chkUseOutlookForAppointments.TabIndex = 16;
            this.chkUseOutlookForAppointments.Text = "Termine mit Outlook synchronisieren_";
            this.chkUseOutlookForAppointments.UseVisualStyleBackColor = true;
            this.chkUseOutlookForAppointments.Visible = false;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLanguage.ForeColor = System.Drawing.Color.Black;
            this.lblLanguage.Location = new System.Drawing.Point(3, 32);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(79, 16);
            this.lblLanguage.TabIndex = 57;
            this.lblLanguage.Text = "Language_";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoLayoutTableCommon.SetColumnSpan(this.cmbLanguage, 2);
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(213, 28);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(144, 24);
            this.cmbLanguage.TabIndex = 0;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrency.ForeColor = System.Drawing.Color.Black;
            this.lblCurrency.Location = new System.Drawing.Point(3, 62);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(72, 16);
            this.lblCurrency.TabIndex = 55;
            this.lblCurrency.Text = "Currency_";

            // 
            // txtCurrency
            // 
            this.txtCurrency.AlgoErrorAvailable = false;
            this.txtCurrency.AlgoFilter = "";
            this.txtCurrency.AlgoIsInputRequired = false;
            this.txtCurrency.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCurrency.AlgoLanguageStrings")));
            this.txtCurrency.AlgoMasked = Mask.None;
            this.txtCurrency.AlgoPlayErrorSound = true;
            this.txtCurrency.AlgoToolTipTitle = "Verlog";
            this.txtCurrency.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtCurrency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurrency.Location = new System.Drawing.Point(213, 59);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(69, 22);
            this.txtCurrency.TabIndex = 1;
            this.txtCurrency.TextAlign = HorizontalAlignment.Center;
            this.txtCurrency.Enter += new System.EventHandler(this.txtCurrency_Enter);

            // 
            // lblTaxNormal
            // 
            this.lblTaxNormal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxNormal.AutoSize = true;
            this.lblTaxNormal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxNormal.ForeColor = System.Drawing.Color.Black;
            this.lblTaxNormal.Location = new System.Drawing.Point(3, 92);
            this.lblTaxNormal.Name = "lblTaxNormal";
            this.lblTaxNormal.Size = new System.Drawing.Size(89, 16);
            this.lblTaxNormal.TabIndex = 50;
            this.lblTaxNormal.Text = "TaxNormal---";
            // 
            // lblTaxReduced_1
            // 
            this.lblTaxReduced_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxReduced_1.AutoSize = true;
            this.lblTaxReduced_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxReduced_1.ForeColor = System.Drawing.Color.Black;
            this.lblTaxReduced_1.Location = new System.Drawing.Point(3, 122);
            this.lblTaxReduced_1.Name = "lblTaxReduced_1";
            this.lblTaxReduced_1.Size = new System.Drawing.Size(126, 16);
            this.lblTaxReduced_1.TabIndex = 51;
            this.lblTaxReduced_1.Text = "TaxErmaessigt_1---";
            // 
            // lblTaxReduced_2
            // 
            this.lblTaxReduced_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxReduced_2.AutoSize = true;
            this.lblTaxReduced_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxReduced_2.ForeColor = System.Drawing.Color.Black;
            this.lblTaxReduced_2.Location = new System.Drawing.Point(3, 152);
            this.lblTaxReduced_2.Name = "lblTaxReduced_2";
            this.lblTaxReduced_2.Size = new System.Drawing.Size(114, 16);
            this.lblTaxReduced_2.TabIndex = 51;
            this.lblTaxReduced_2.Text = "TaxErmaessigt_2";
            // 
            // lblTaxNull
            // 
            this.lblTaxNull.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxNull.AutoSize = true;
            this.lblTaxNull.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxNull.ForeColor = System.Drawing.Color.Black;
            this.lblTaxNull.Location = new System.Drawing.Point(3, 182);
            this.lblTaxNull.Name = "lblTaxNull";
            this.lblTaxNull.Size = new System.Drawing.Size(68, 16);
            this.lblTaxNull.TabIndex = 51;
            this.lblTaxNull.Text = "TaxNull---";
            // 
            // lblTaxExtra
            // 
            this.lblTaxExtra.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTaxExtra.AutoSize = true;
            this.lblTaxExtra.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxExtra.ForeColor = System.Drawing.Color.Black;
            this.lblTaxExtra.Location = new System.Drawing.Point(3, 212);
            this.lblTaxExtra.Name = "lblTaxExtra";
            this.lblTaxExtra.Size = new System.Drawing.Size(76, 16);
            this.lblTaxExtra.TabIndex = 52;
            this.lblTaxExtra.Text = "TaxExtra---";
            // 
            // lblShowMaturityDate
            // 
            this.lblShowMaturityDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShowMaturityDate.AutoSize = true;
            this.lblShowMaturityDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowMaturityDate.ForeColor = System.Drawing.Color.Black;
            this.lblShowMaturityDate.Location = new System.Drawing.Point(3, 272);
            this.lblShowMaturityDate.Name = "lblShowMaturityDate";
            this.lblShowMaturityDate.Size = new System.Drawing.Size(188, 16);
            this.lblShowMaturityDate.TabIndex = 52;
            this.lblShowMaturityDate.Text = "Fälligkeitsdatum anzeigen---";
            // 
            // chkShowMaturityDate
            // 
            this.chkShowMaturityDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMaturityDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowMaturityDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowMaturityDate.ForeColor = System.Drawing.Color.Black;
            this.chkShowMaturityDate.Location = new System.Drawing.Point(211, 270);
            this.chkShowMaturityDate.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkShowMaturityDate.Name = "chkShowMaturityDate";
            this.chkShowMaturityDate.Size = new System.Drawing.Size(16, 20);
            this.chkShowMaturityDate.TabIndex = 8;
            this.chkShowMaturityDate.UseVisualStyleBackColor = true;
            // 
            // lblTabAllgemeinPrintouts
            // 
            this.lblTabAllgemeinPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTabAllgemeinPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAllgemeinPrintouts.ForeColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.lblTabAllgemeinPrintouts.Location = new System.Drawing.Point(3, 325);
            this.lblTabAllgemeinPrintouts.Name = "lblTabAllgemeinPrintouts";
            this.lblTabAllgemeinPrintouts.Size = new System.Drawing.Size(174, 20);
            this.lblTabAllgemeinPrintouts.TabIndex = 84;
            this.lblTabAllgemeinPrintouts.Text = "Drucker && Dokumente";
            // 
            // lblUsePreprintedPaper
            // 
            this.lblUsePreprintedPaper.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUsePreprintedPaper.AutoSize = true;
            this.lblUsePreprintedPaper.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsePreprintedPaper.ForeColor = System.Drawing.Color.Black;
            this.lblUsePreprintedPaper.Location = new System.Drawing.Point(3, 357);
            this.lblUsePreprintedPaper.Name = "lblUsePreprintedPaper";
            this.lblUsePreprintedPaper.Size = new System.Drawing.Size(156, 16);
            this.lblUsePreprintedPaper.TabIndex = 53;
            this.lblUsePreprintedPaper.Text = "Vorgedrucktes Papier---";
            // 
            // chkUsePreprintedPaper
            // 
            this.chkUsePreprintedPaper.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUsePreprintedPaper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsePreprintedPaper.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUsePreprintedPaper.ForeColor = System.Drawing.Color.Black;
            this.chkUsePreprintedPaper.Location = new System.Drawing.Point(211, 355);
            this.chkUsePreprintedPaper.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkUsePreprintedPaper.Name = "chkUsePreprintedPaper";
            this.chkUsePreprintedPaper.Size = new System.Drawing.Size(16, 20);
            this.chkUsePreprintedPaper.TabIndex = 9;
            this.chkUsePreprintedPaper.UseVisualStyleBackColor = true;
            // 
            // lblTabAllgemeinMiscellaneous
            // 
            this.lblTabAllgemeinMiscellaneous.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTabAllgemeinMiscellaneous.AutoSize = true;
            this.lblTabAllgemeinMiscellaneous.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabAllgemeinMiscellaneous.ForeColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.lblTabAllgemeinMiscellaneous.Location = new System.Drawing.Point(3, 417);
            this.lblTabAllgemeinMiscellaneous.Name = "lblTabAllgemeinMiscellaneous";
            this.lblTabAllgemeinMiscellaneous.Size = new System.Drawing.Size(153, 16);
            this.lblTabAllgemeinMiscellaneous.TabIndex = 85;
            this.lblTabAllgemeinMiscellaneous.Text = "Sonstige Einstellungen";
            // 
            // lblPdfDeliveryNotesDirectory
            // 
            this.lblPdfDeliveryNotesDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfDeliveryNotesDirectory.AutoSize = true;
            this.lblPdfDeliveryNotesDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfDeliveryNotesDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfDeliveryNotesDirectory.Location = new System.Drawing.Point(520, 567);
            this.lblPdfDeliveryNotesDirectory.Name = "lblPdfDeliveryNotesDirectory";
            this.lblPdfDeliveryNotesDirectory.Size = new System.Drawing.Size(106, 16);
            this.lblPdfDeliveryNotesDirectory.TabIndex = 111;
            this.lblPdfDeliveryNotesDirectory.Text = "Lieferscheine---";
            // 
            // txtPdfDeliveryNotesDirectory
            // 
            this.txtPdfDeliveryNotesDirectory.AlgoErrorAvailable = false;
            this.txtPdfDeliveryNotesDirectory.AlgoFilter = "";
            this.txtPdfDeliveryNotesDirectory.AlgoIsInputRequired = false;
            this.txtPdfDeliveryNotesDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfDeliveryNotesDirectory.AlgoLanguageStrings")));
            this.txtPdfDeliveryNotesDirectory.AlgoMasked = Mask.None;
            this.txtPdfDeliveryNotesDirectory.AlgoPlayErrorSound = true;
            this.txtPdfDeliveryNotesDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfDeliveryNotesDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfDeliveryNotesDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfDeliveryNotesDirectory, 2);
            this.txtPdfDeliveryNotesDirectory.Enabled = false;
            this.txtPdfDeliveryNotesDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfDeliveryNotesDirectory.Location = new System.Drawing.Point(740, 564);
            this.txtPdfDeliveryNotesDirectory.Name = "txtPdfDeliveryNotesDirectory";
            this.txtPdfDeliveryNotesDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfDeliveryNotesDirectory.TabIndex = 36;
            // 
            // cmdOpenPdfDeliveryNotesDirectory
            // 
            this.cmdOpenPdfDeliveryNotesDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfDeliveryNotesDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfDeliveryNotesDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfDeliveryNotesDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfDeliveryNotesDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfDeliveryNotesDirectory.Location = new System.Drawing.Point(925, 563);
            this.cmdOpenPdfDeliveryNotesDirectory.Name = "cmdOpenPdfDeliveryNotesDirectory";
            this.cmdOpenPdfDeliveryNotesDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfDeliveryNotesDirectory.TabIndex = 37;
            this.cmdOpenPdfDeliveryNotesDirectory.Text = "...";
            this.cmdOpenPdfDeliveryNotesDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfDeliveryNotesDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfDeliveryNotesDirectory.Click += new System.EventHandler(this.cmdOpenPdfDeliveryNotesDirectory_Click);
            // 
            // cmdOpenPdfRegieReportsDirectory
            // 
            this.cmdOpenPdfRegieReportsDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfRegieReportsDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfRegieReportsDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfRegieReportsDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfRegieReportsDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfRegieReportsDirectory.Location = new System.Drawing.Point(925, 533);
            this.cmdOpenPdfRegieReportsDirectory.Name = "cmdOpenPdfRegieReportsDirectory";
            this.cmdOpenPdfRegieReportsDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfRegieReportsDirectory.TabIndex = 35;
            this.cmdOpenPdfRegieReportsDirectory.Text = "...";
            this.cmdOpenPdfRegieReportsDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfRegieReportsDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfRegieReportsDirectory.Click += new System.EventHandler(this.cmdOpenPdfRegieReportsDirectory_Click);
            // 
            // txtPdfRegieReportsDirectory
            // 
            this.txtPdfRegieReportsDirectory.AlgoErrorAvailable = false;
            this.txtPdfRegieReportsDirectory.AlgoFilter = "";
            this.txtPdfRegieReportsDirectory.AlgoIsInputRequired = false;
            this.txtPdfRegieReportsDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfRegieReportsDirectory.AlgoLanguageStrings")));
            this.txtPdfRegieReportsDirectory.AlgoMasked = Mask.None;
            this.txtPdfRegieReportsDirectory.AlgoPlayErrorSound = true;
            this.txtPdfRegieReportsDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfRegieReportsDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfRegieReportsDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfRegieReportsDirectory, 2);
            this.txtPdfRegieReportsDirectory.Enabled = false;
            this.txtPdfRegieReportsDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfRegieReportsDirectory.Location = new System.Drawing.Point(740, 534);
            this.txtPdfRegieReportsDirectory.Name = "txtPdfRegieReportsDirectory";
            this.txtPdfRegieReportsDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfRegieReportsDirectory.TabIndex = 34;
            // 
            // lblPdfRegieReportsDirectory
            // 
            this.lblPdfRegieReportsDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfRegieReportsDirectory.AutoSize = true;
            this.lblPdfRegieReportsDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfRegieReportsDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfRegieReportsDirectory.Location = new System.Drawing.Point(520, 537);
            this.lblPdfRegieReportsDirectory.Name = "lblPdfRegieReportsDirectory";
            this.lblPdfRegieReportsDirectory.Size = new System.Drawing.Size(97, 16);
            this.lblPdfRegieReportsDirectory.TabIndex = 114;
            this.lblPdfRegieReportsDirectory.Text = "Regieberichte";
            // 
            // lblPdfProductOrdersDirectory
            // 
            this.lblPdfProductOrdersDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfProductOrdersDirectory.AutoSize = true;
            this.lblPdfProductOrdersDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfProductOrdersDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfProductOrdersDirectory.Location = new System.Drawing.Point(520, 507);
            this.lblPdfProductOrdersDirectory.Name = "lblPdfProductOrdersDirectory";
            this.lblPdfProductOrdersDirectory.Size = new System.Drawing.Size(103, 16);
            this.lblPdfProductOrdersDirectory.TabIndex = 105;
            this.lblPdfProductOrdersDirectory.Text = "Bestellungen---";
            // 
            // txtPdfProductOrdersDirectory
            // 
            this.txtPdfProductOrdersDirectory.AlgoErrorAvailable = false;
            this.txtPdfProductOrdersDirectory.AlgoFilter = "";
            this.txtPdfProductOrdersDirectory.AlgoIsInputRequired = false;
            this.txtPdfProductOrdersDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfProductOrdersDirectory.AlgoLanguageStrings")));
            this.txtPdfProductOrdersDirectory.AlgoMasked = Mask.None;
            this.txtPdfProductOrdersDirectory.AlgoPlayErrorSound = true;
            this.txtPdfProductOrdersDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfProductOrdersDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfProductOrdersDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfProductOrdersDirectory, 2);
            this.txtPdfProductOrdersDirectory.Enabled = false;
            this.txtPdfProductOrdersDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfProductOrdersDirectory.Location = new System.Drawing.Point(740, 504);
            this.txtPdfProductOrdersDirectory.Name = "txtPdfProductOrdersDirectory";
            this.txtPdfProductOrdersDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfProductOrdersDirectory.TabIndex = 32;
            // 
            // cmdOpenPdfProductOrderDirectory
            // 
            this.cmdOpenPdfProductOrderDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfProductOrderDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfProductOrderDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfProductOrderDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfProductOrderDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfProductOrderDirectory.Location = new System.Drawing.Point(925, 503);
            this.cmdOpenPdfProductOrderDirectory.Name = "cmdOpenPdfProductOrderDirectory";
            this.cmdOpenPdfProductOrderDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfProductOrderDirectory.TabIndex = 33;
            this.cmdOpenPdfProductOrderDirectory.Text = "...";
            this.cmdOpenPdfProductOrderDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfProductOrderDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfProductOrderDirectory.Click += new System.EventHandler(this.cmdOpenPdfProductOrderDirectory_Click);
            // 
            // cmdOpenPdfRemindersDirectory
            // 
            this.cmdOpenPdfRemindersDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfRemindersDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfRemindersDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfRemindersDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfRemindersDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfRemindersDirectory.Location = new System.Drawing.Point(925, 473);
            this.cmdOpenPdfRemindersDirectory.Name = "cmdOpenPdfRemindersDirectory";
            this.cmdOpenPdfRemindersDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfRemindersDirectory.TabIndex = 31;
            this.cmdOpenPdfRemindersDirectory.Text = "...";
            this.cmdOpenPdfRemindersDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfRemindersDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfRemindersDirectory.Click += new System.EventHandler(this.cmdOpenPdfRemindersDirectory_Click);
            // 
            // txtPdfRemindersDirectory
            // 
            this.txtPdfRemindersDirectory.AlgoErrorAvailable = false;
            this.txtPdfRemindersDirectory.AlgoFilter = "";
            this.txtPdfRemindersDirectory.AlgoIsInputRequired = false;
            this.txtPdfRemindersDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfRemindersDirectory.AlgoLanguageStrings")));
            this.txtPdfRemindersDirectory.AlgoMasked = Mask.None;
            this.txtPdfRemindersDirectory.AlgoPlayErrorSound = true;
            this.txtPdfRemindersDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfRemindersDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfRemindersDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfRemindersDirectory, 2);
            this.txtPdfRemindersDirectory.Enabled = false;
            this.txtPdfRemindersDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfRemindersDirectory.Location = new System.Drawing.Point(740, 474);
            this.txtPdfRemindersDirectory.Name = "txtPdfRemindersDirectory";
            this.txtPdfRemindersDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfRemindersDirectory.TabIndex = 30;
            // 
            // lblPdfRemindersDirectory
            // 
            this.lblPdfRemindersDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfRemindersDirectory.AutoSize = true;
            this.lblPdfRemindersDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfRemindersDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfRemindersDirectory.Location = new System.Drawing.Point(520, 477);
            this.lblPdfRemindersDirectory.Name = "lblPdfRemindersDirectory";
            this.lblPdfRemindersDirectory.Size = new System.Drawing.Size(95, 16);
            this.lblPdfRemindersDirectory.TabIndex = 102;
            this.lblPdfRemindersDirectory.Text = "Mahnungen---";
            // 
            // lblPdfCreditNoteDirectory
            // 
            this.lblPdfCreditNoteDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfCreditNoteDirectory.AutoSize = true;
            this.lblPdfCreditNoteDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfCreditNoteDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfCreditNoteDirectory.Location = new System.Drawing.Point(520, 447);
            this.lblPdfCreditNoteDirectory.Name = "lblPdfCreditNoteDirectory";
            this.lblPdfCreditNoteDirectory.Size = new System.Drawing.Size(96, 16);
            this.lblPdfCreditNoteDirectory.TabIndex = 99;
            this.lblPdfCreditNoteDirectory.Text = "Gutschriften---";
            // 
            // txtPdfCreditNoteDirectory
            // 
            this.txtPdfCreditNoteDirectory.AlgoErrorAvailable = false;
            this.txtPdfCreditNoteDirectory.AlgoFilter = "";
            this.txtPdfCreditNoteDirectory.AlgoIsInputRequired = false;
            this.txtPdfCreditNoteDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfCreditNoteDirectory.AlgoLanguageStrings")));
            this.txtPdfCreditNoteDirectory.AlgoMasked = Mask.None;
            this.txtPdfCreditNoteDirectory.AlgoPlayErrorSound = true;
            this.txtPdfCreditNoteDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfCreditNoteDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfCreditNoteDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfCreditNoteDirectory, 2);
            this.txtPdfCreditNoteDirectory.Enabled = false;
            this.txtPdfCreditNoteDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfCreditNoteDirectory.Location = new System.Drawing.Point(740, 444);
            this.txtPdfCreditNoteDirectory.Name = "txtPdfCreditNoteDirectory";
            this.txtPdfCreditNoteDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfCreditNoteDirectory.TabIndex = 28;
            // 
            // cmdOpenPdfCreditNoteDirectory
            // 
            this.cmdOpenPdfCreditNoteDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfCreditNoteDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfCreditNoteDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfCreditNoteDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfCreditNoteDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfCreditNoteDirectory.Location = new System.Drawing.Point(925, 443);
            this.cmdOpenPdfCreditNoteDirectory.Name = "cmdOpenPdfCreditNoteDirectory";
            this.cmdOpenPdfCreditNoteDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfCreditNoteDirectory.TabIndex = 29;
            this.cmdOpenPdfCreditNoteDirectory.Text = "...";
            this.cmdOpenPdfCreditNoteDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfCreditNoteDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfCreditNoteDirectory.Click += new System.EventHandler(this.cmdOpenPdfCreditNoteDirectory_Click);
            // 
            // cmdOpenPdfJobDirectory
            // 
            this.cmdOpenPdfJobDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfJobDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfJobDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfJobDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfJobDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfJobDirectory.Location = new System.Drawing.Point(925, 413);
            this.cmdOpenPdfJobDirectory.Name = "cmdOpenPdfJobDirectory";
            this.cmdOpenPdfJobDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfJobDirectory.TabIndex = 27;
            this.cmdOpenPdfJobDirectory.Text = "...";
            this.cmdOpenPdfJobDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfJobDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfJobDirectory.Click += new System.EventHandler(this.cmdOpenPdfJobDirectory_Click);
            // 
            // txtPdfJobDirectory
            // 
            this.txtPdfJobDirectory.AlgoErrorAvailable = false;
            this.txtPdfJobDirectory.AlgoFilter = "";
            this.txtPdfJobDirectory.AlgoIsInputRequired = false;
            this.txtPdfJobDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfJobDirectory.AlgoLanguageStrings")));
            this.txtPdfJobDirectory.AlgoMasked = Mask.None;
            this.txtPdfJobDirectory.AlgoPlayErrorSound = true;
            this.txtPdfJobDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfJobDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfJobDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfJobDirectory, 2);
            this.txtPdfJobDirectory.Enabled = false;
            this.txtPdfJobDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfJobDirectory.Location = new System.Drawing.Point(740, 414);
            this.txtPdfJobDirectory.Name = "txtPdfJobDirectory";
            this.txtPdfJobDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfJobDirectory.TabIndex = 26;
            // 
            // lblPdfJobDirectory
            // 
            this.lblPdfJobDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfJobDirectory.AutoSize = true;
            this.lblPdfJobDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfJobDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfJobDirectory.Location = new System.Drawing.Point(520, 417);
            this.lblPdfJobDirectory.Name = "lblPdfJobDirectory";
            this.lblPdfJobDirectory.Size = new System.Drawing.Size(74, 16);
            this.lblPdfJobDirectory.TabIndex = 96;
            this.lblPdfJobDirectory.Text = "Aufträge---";
            // 
            // lblPdfOfferDirectory
            // 
            this.lblPdfOfferDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfOfferDirectory.AutoSize = true;
            this.lblPdfOfferDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfOfferDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfOfferDirectory.Location = new System.Drawing.Point(520, 387);
            this.lblPdfOfferDirectory.Name = "lblPdfOfferDirectory";
            this.lblPdfOfferDirectory.Size = new System.Drawing.Size(81, 16);
            this.lblPdfOfferDirectory.TabIndex = 93;
            this.lblPdfOfferDirectory.Text = "Angebote---";
            // 
            // txtPdfOfferDirectory
            // 
            this.txtPdfOfferDirectory.AlgoErrorAvailable = false;
            this.txtPdfOfferDirectory.AlgoFilter = "";
            this.txtPdfOfferDirectory.AlgoIsInputRequired = false;
            this.txtPdfOfferDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfOfferDirectory.AlgoLanguageStrings")));
            this.txtPdfOfferDirectory.AlgoMasked = Mask.None;
            this.txtPdfOfferDirectory.AlgoPlayErrorSound = true;
            this.txtPdfOfferDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfOfferDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfOfferDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfOfferDirectory, 2);
            this.txtPdfOfferDirectory.Enabled = false;
            this.txtPdfOfferDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfOfferDirectory.Location = new System.Drawing.Point(740, 384);
            this.txtPdfOfferDirectory.Name = "txtPdfOfferDirectory";
            this.txtPdfOfferDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfOfferDirectory.TabIndex = 24;
            // 
            // cmdOpenPdfOfferDirectory
            // 
            this.cmdOpenPdfOfferDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfOfferDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfOfferDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfOfferDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfOfferDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfOfferDirectory.Location = new System.Drawing.Point(925, 383);
            this.cmdOpenPdfOfferDirectory.Name = "cmdOpenPdfOfferDirectory";
            this.cmdOpenPdfOfferDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfOfferDirectory.TabIndex = 25;
            this.cmdOpenPdfOfferDirectory.Text = "...";
            this.cmdOpenPdfOfferDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfOfferDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfOfferDirectory.Click += new System.EventHandler(this.cmdOpenPdfOfferDirectory_Click);
            // 
            // cmdOpenPdfBillDirectory
            // 
            this.cmdOpenPdfBillDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdOpenPdfBillDirectory.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdOpenPdfBillDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenPdfBillDirectory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOpenPdfBillDirectory.ForeColor = System.Drawing.Color.White;
            this.cmdOpenPdfBillDirectory.Location = new System.Drawing.Point(925, 353);
            this.cmdOpenPdfBillDirectory.Name = "cmdOpenPdfBillDirectory";
            this.cmdOpenPdfBillDirectory.Size = new System.Drawing.Size(44, 24);
            this.cmdOpenPdfBillDirectory.TabIndex = 23;
            this.cmdOpenPdfBillDirectory.Text = "...";
            this.cmdOpenPdfBillDirectory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOpenPdfBillDirectory.UseVisualStyleBackColor = false;
            this.cmdOpenPdfBillDirectory.Click += new System.EventHandler(this.cmdOpenPdfBillDirectory_Click);

            // 
            // txtPdfBillDirectory
            // 
            this.txtPdfBillDirectory.AlgoErrorAvailable = false;
            this.txtPdfBillDirectory.AlgoFilter = "";
            this.txtPdfBillDirectory.AlgoIsInputRequired = false;
            this.txtPdfBillDirectory.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPdfBillDirectory.AlgoLanguageStrings")));
            this.txtPdfBillDirectory.AlgoMasked = Mask.None;
            this.txtPdfBillDirectory.AlgoPlayErrorSound = true;
            this.txtPdfBillDirectory.AlgoToolTipTitle = "Verlog";
            this.txtPdfBillDirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPdfBillDirectory.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtPdfBillDirectory, 2);
            this.txtPdfBillDirectory.Enabled = false;
            this.txtPdfBillDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPdfBillDirectory.Location = new System.Drawing.Point(740, 354);
            this.txtPdfBillDirectory.Name = "txtPdfBillDirectory";
            this.txtPdfBillDirectory.Size = new System.Drawing.Size(179, 22);
            this.txtPdfBillDirectory.TabIndex = 22;
            // 
            // lblPdfBillDirectory
            // 
            this.lblPdfBillDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPdfBillDirectory.AutoSize = true;
            this.lblPdfBillDirectory.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPdfBillDirectory.ForeColor = System.Drawing.Color.Black;
            this.lblPdfBillDirectory.Location = new System.Drawing.Point(520, 357);
            this.lblPdfBillDirectory.Name = "lblPdfBillDirectory";
            this.lblPdfBillDirectory.Size = new System.Drawing.Size(100, 16);
            this.lblPdfBillDirectory.TabIndex = 90;
            this.lblPdfBillDirectory.Text = "Rechnungen---";
            // 
            // lblCreatePdfAfterBillSaving
            // 
            this.lblCreatePdfAfterBillSaving.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreatePdfAfterBillSaving.AutoSize = true;
            this.lblCreatePdfAfterBillSaving.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreatePdfAfterBillSaving.ForeColor = System.Drawing.Color.Black;
            this.lblCreatePdfAfterBillSaving.Location = new System.Drawing.Point(520, 327);
            this.lblCreatePdfAfterBillSaving.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblCreatePdfAfterBillSaving.Name = "lblCreatePdfAfterBillSaving";
            this.lblCreatePdfAfterBillSaving.Size = new System.Drawing.Size(147, 16);
            this.lblCreatePdfAfterBillSaving.TabIndex = 133;
            this.lblCreatePdfAfterBillSaving.Text = "Zur Laufzeit erzeugen";
            this.lblCreatePdfAfterBillSaving.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // chkCreatePdfAfterBillSaving
            // 
            this.chkCreatePdfAfterBillSaving.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCreatePdfAfterBillSaving.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCreatePdfAfterBillSaving.ForeColor = System.Drawing.Color.Black;
            this.chkCreatePdfAfterBillSaving.Location = new System.Drawing.Point(738, 325);
            this.chkCreatePdfAfterBillSaving.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkCreatePdfAfterBillSaving.Name = "chkCreatePdfAfterBillSaving";
            this.chkCreatePdfAfterBillSaving.Size = new System.Drawing.Size(16, 20);
            this.chkCreatePdfAfterBillSaving.TabIndex = 21;
            this.chkCreatePdfAfterBillSaving.UseVisualStyleBackColor = true;
            // 
            // chkShowButtonMaterialAllowance
            // 
            this.chkShowButtonMaterialAllowance.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowButtonMaterialAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowButtonMaterialAllowance.ForeColor = System.Drawing.Color.Black;
            this.chkShowButtonMaterialAllowance.Location = new System.Drawing.Point(211, 563);
            this.chkShowButtonMaterialAllowance.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkShowButtonMaterialAllowance.Name = "chkShowButtonMaterialAllowance";
            this.chkShowButtonMaterialAllowance.Size = new System.Drawing.Size(15, 15);
            this.chkShowButtonMaterialAllowance.TabIndex = 15;
            this.chkShowButtonMaterialAllowance.UseVisualStyleBackColor = true;
            // 
            // lblShowButtonMaterialAllowance
            // 
            this.lblShowButtonMaterialAllowance.AutoSize = true;
            this.lblShowButtonMaterialAllowance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShowButtonMaterialAllowance.ForeColor = System.Drawing.Color.Black;
            this.lblShowButtonMaterialAllowance.Location = new System.Drawing.Point(3, 561);
            this.lblShowButtonMaterialAllowance.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.lblShowButtonMaterialAllowance.Name = "lblShowButtonMaterialAllowance";
            this.lblShowButtonMaterialAllowance.Size = new System.Drawing.Size(170, 16);
            this.lblShowButtonMaterialAllowance.TabIndex = 130;
            this.lblShowButtonMaterialAllowance.Text = "Aufmaßberechnung aktiv.";
            // 
            // lblCloseScreenAfterPrint
            // 
            this.lblCloseScreenAfterPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCloseScreenAfterPrint.AutoSize = true;
            this.lblCloseScreenAfterPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseScreenAfterPrint.ForeColor = System.Drawing.Color.Black;
            this.lblCloseScreenAfterPrint.Location = new System.Drawing.Point(3, 537);
            this.lblCloseScreenAfterPrint.Name = "lblCloseScreenAfterPrint";
            this.lblCloseScreenAfterPrint.Size = new System.Drawing.Size(164, 16);
            this.lblCloseScreenAfterPrint.TabIndex = 128;
            this.lblCloseScreenAfterPrint.Text = "Drucken schließt Fenster";
            // 
            // chkCloseScreenAfterPrint
            // 
            this.chkCloseScreenAfterPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCloseScreenAfterPrint.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCloseScreenAfterPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCloseScreenAfterPrint.ForeColor = System.Drawing.Color.Black;
            this.chkCloseScreenAfterPrint.Location = new System.Drawing.Point(211, 537);
            this.chkCloseScreenAfterPrint.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkCloseScreenAfterPrint.Name = "chkCloseScreenAfterPrint";
            this.chkCloseScreenAfterPrint.Size = new System.Drawing.Size(15, 15);
            this.chkCloseScreenAfterPrint.TabIndex = 14;
            this.chkCloseScreenAfterPrint.UseVisualStyleBackColor = true;
            // 
            // chkCreateNettoOfferIsDefault
            // 
            this.chkCreateNettoOfferIsDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkCreateNettoOfferIsDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCreateNettoOfferIsDefault.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCreateNettoOfferIsDefault.ForeColor = System.Drawing.Color.Black;
            this.chkCreateNettoOfferIsDefault.Location = new System.Drawing.Point(211, 505);
            this.chkCreateNettoOfferIsDefault.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.chkCreateNettoOfferIsDefault.Name = "chkCreateNettoOfferIsDefault";
            this.chkCreateNettoOfferIsDefault.Size = new System.Drawing.Size(16, 20);
            this.chkCreateNettoOfferIsDefault.TabIndex = 13;
            this.chkCreateNettoOfferIsDefault.UseVisualStyleBackColor = true;
            // 
            // lblCreateNettoOfferIsDefault
            // 
            this.lblCreateNettoOfferIsDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreateNettoOfferIsDefault.AutoSize = true;
            this.lblCreateNettoOfferIsDefault.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCreateNettoOfferIsDefault.ForeColor = System.Drawing.Color.Black;
            this.lblCreateNettoOfferIsDefault.Location = new System.Drawing.Point(3, 507);
            this.lblCreateNettoOfferIsDefault.Name = "lblCreateNettoOfferIsDefault";
            this.lblCreateNettoOfferIsDefault.Size = new System.Drawing.Size(177, 16);
            this.lblCreateNettoOfferIsDefault.TabIndex = 115;
            this.lblCreateNettoOfferIsDefault.Text = "Netto Angebote erstellen---";
            // 
            // lblImportExternalFilesPath
            // 
            this.lblImportExternalFilesPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblImportExternalFilesPath.AutoSize = true;
            this.lblImportExternalFilesPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImportExternalFilesPath.ForeColor = System.Drawing.Color.Black;
            this.lblImportExternalFilesPath.Location = new System.Drawing.Point(3, 477);
            this.lblImportExternalFilesPath.Name = "lblImportExternalFilesPath";
            this.lblImportExternalFilesPath.Size = new System.Drawing.Size(173, 16);
            this.lblImportExternalFilesPath.TabIndex = 106;
            this.lblImportExternalFilesPath.Text = "ImportExternalFilesPath---";
            // 
            // txtImportExternalFilesPath
            // 
            this.txtImportExternalFilesPath.AlgoErrorAvailable = false;
            this.txtImportExternalFilesPath.AlgoFilter = "";
            this.txtImportExternalFilesPath.AlgoIsInputRequired = false;
            this.txtImportExternalFilesPath.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtImportExternalFilesPath.AlgoLanguageStrings")));
            this.txtImportExternalFilesPath.AlgoMasked = Mask.None;
            this.txtImportExternalFilesPath.AlgoPlayErrorSound = true;
            this.txtImportExternalFilesPath.AlgoToolTipTitle = "Verlog";
            this.txtImportExternalFilesPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtImportExternalFilesPath.BackColor = System.Drawing.SystemColors.ControlLight;
            this.algoLayoutTableCommon.SetColumnSpan(this.txtImportExternalFilesPath, 2);
            this.txtImportExternalFilesPath.Enabled = false;
            this.txtImportExternalFilesPath.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtImportExternalFilesPath.Location = new System.Drawing.Point(213, 474);
            this.txtImportExternalFilesPath.Name = "txtImportExternalFilesPath";
            this.txtImportExternalFilesPath.Size = new System.Drawing.Size(144, 22);
            this.txtImportExternalFilesPath.TabIndex = 11;
            // 
            // lblLastNameFirst
            // 
            this.lblLastNameFirst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastNameFirst.AutoSize = true;
            this.lblLastNameFirst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastNameFirst.ForeColor = System.Drawing.Color.Black;
            this.lblLastNameFirst.Location = new System.Drawing.Point(3, 447);
            this.lblLastNameFirst.Name = "lblLastNameFirst";
            this.lblLastNameFirst.Size = new System.Drawing.Size(181, 16);
            this.lblLastNameFirst.TabIndex = 107;
            this.lblLastNameFirst.Text = "Nachname zuerst anzeigen";
            // 
            // chkLastNameFirst
            // 
            this.chkLastNameFirst.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkLastNameFirst.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLastNameFirst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
