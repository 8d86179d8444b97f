/*
 * Builds the controls and nested table layouts of a two-tab offer form, and exposes which tab is
 * selected through TabToShow.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using JetOleDb;
using Microsoft.VisualBasic;
using System.Collections.Generic;



namespace Calmeto
{
    public partial class frmTextOffer : AlgoForm
    {

        #region Other Declare

        private string VerlogErrorMessage;


        #endregion


        #region GlobalProperties

        public int TabToShow
        {
            get { return tabOffer.SelectedIndex; }
            set
            {
                // Any exception from the TabControl setter, such as for an index below -1, is
                // swallowed so callers never see it.
                try { tabOffer.SelectedIndex = value; }
                catch { }
            }
        }


        #endregion


        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTextOffer));
            this.tabOffer = new System.Windows.Forms.TabControl();
            this.tpOffer = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdDeleteTemplate = new System.Windows.Forms.Button();
            this.cmdEditTemplate = new System.Windows.Forms.Button();
            this.cmdSaveAsTemplate = new System.Windows.Forms.Button();
            this.lblEditTemplate = new System.Windows.Forms.Label();
            this.cmbChooseTextOfferTemplate = new System.Windows.Forms.ComboBox();
            this.lblDeleteTemplate = new System.Windows.Forms.Label();
            this.lblSaveAsTemplate = new System.Windows.Forms.Label();
            this.lblChooseTextOfferTemplate = new System.Windows.Forms.Label();
            this.txtCountOfPrintouts = new AlgoMaskedTextBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblCountOfPrintouts = new System.Windows.Forms.Label();
            this.artbText = new AlgoRichTextBox();
            this.txtAutoOfferNr = new AlgoMaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.lblOfferNr = new System.Windows.Forms.Label();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.cmbEmployee = new System.Windows.Forms.ComboBox();
            this.cmdSearchEmployee = new System.Windows.Forms.Button();
            this.txtOfferNr = new AlgoMaskedTextBox();
            this.cmdChangeOfferNr = new System.Windows.Forms.Button();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.DateTimePicker();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.txtShortDescription = new AlgoMaskedTextBox();
            this.lblUseDeliveryAddress = new System.Windows.Forms.Label();
            this.chkUseDeliveryAddress = new System.Windows.Forms.CheckBox();
            this.cmdSearchChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.cmdShowChoosedDeliveryAddress = new System.Windows.Forms.Button();
            this.tpOfferAddresses = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtReportFooterText = new AlgoMaskedTextBox();
            this.txtReportSubjectText = new AlgoMaskedTextBox();
            this.txtReportPaymentTerms = new AlgoMaskedTextBox();
            this.txtNameForReport = new AlgoMaskedTextBox();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.lblReportPaymentTerms = new System.Windows.Forms.Label();
            this.lblNameForReport = new System.Windows.Forms.Label();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.lblZip = new System.Windows.Forms.Label();
            this.lblReportSubjectText = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new AlgoMaskedTextBox();
            this.txtCustomerPlace = new AlgoMaskedTextBox();
            this.txtCustomerZip = new AlgoMaskedTextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblZuHanden = new System.Windows.Forms.Label();
            this.cmdChooseTextBlock = new System.Windows.Forms.Button();
            this.lblChooseOtherTextBlock = new System.Windows.Forms.Label();
            this.lblUidNr = new System.Windows.Forms.Label();
            this.txtCustomerCountry = new AlgoMaskedTextBox();
            this.txtZuHanden = new AlgoMaskedTextBox();
            this.txtUidNr = new AlgoMaskedTextBox();
            this.lblReportFooterText = new System.Windows.Forms.Label();
            this.lblScreenDescriptionTextOffer = new System.Windows.Forms.Label();
            this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOpenScreenCustomerEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorFahrzeuge = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdCreatePdf = new System.Windows.Forms.Button();
            this.cmdSendMail = new System.Windows.Forms.Button();
            this.tabOffer.SuspendLayout();
            this.tpOffer.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tpOfferAddresses.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabOffer
            // 
            this.tabOffer.Controls.Add(this.tpOffer);
            this.tabOffer.Controls.Add(this.tpOfferAddresses);
            this.tabOffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabOffer.ItemSize = new System.Drawing.Size(110, 30);
            this.tabOffer.Location = new System.Drawing.Point(23, 63);
            this.tabOffer.Name = "tabOffer";
            this.tabOffer.SelectedIndex = 0;
            this.tabOffer.Size = new System.Drawing.Size(1089, 570);
            this.tabOffer.TabIndex = 0;
            // 
            // tpOffer
            // 
            this.tpOffer.BackColor = System.Drawing.Color.Gray;
            this.tpOffer.Controls.Add(this.tableLayoutPanelDataArea);
            this.tpOffer.Location = new System.Drawing.Point(4, 34);
            this.tpOffer.Name = "tpOffer";
            this.tpOffer.Padding = new System.Windows.Forms.Padding(3);
            this.tpOffer.Size = new System.Drawing.Size(1081, 532);
            this.tpOffer.TabIndex = 0;
            this.tpOffer.Text = "Allgemeines---";
            this.tpOffer.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 13;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.99252F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.99021F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.995394F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.98964F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 4.007292F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.03646F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.98849F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdDeleteTemplate, 11, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdEditTemplate, 11, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSaveAsTemplate, 11, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEditTemplate, 10, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbChooseTextOfferTemplate, 11, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblDeleteTemplate, 10, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSaveAsTemplate, 10, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblChooseTextOfferTemplate, 10, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCountOfPrintouts, 6, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbCustomer, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCountOfPrintouts, 5, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.artbText, 0, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtAutoOfferNr, 3, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomer, 0, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEmployee, 0, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblOfferNr, 0, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearchCustomer, 2, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdCustomer, 3, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbEmployee, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearchEmployee, 2, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtOfferNr, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdChangeOfferNr, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblDate, 0, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtDate, 1, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblShortDescription, 5, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtShortDescription, 6, 0);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblUseDeliveryAddress, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.chkUseDeliveryAddress, 6, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearchChoosedDeliveryAddress, 7, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdShowChoosedDeliveryAddress, 8, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 6;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1075, 526);
            this.tableLayoutPanelDataArea.TabIndex = 0;
            // 
            // cmdDeleteTemplate
            // 
            this.cmdDeleteTemplate.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdDeleteTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdDeleteTemplate.Image = global::Calmeto.Properties.Resources.delete_doc_16_16;
            this.cmdDeleteTemplate.Location = new System.Drawing.Point(908, 93);
            this.cmdDeleteTemplate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdDeleteTemplate.Name = "cmdDeleteTemplate";
            this.cmdDeleteTemplate.Size = new System.Drawing.Size(44, 24);
            this.cmdDeleteTemplate.TabIndex = 15;
            this.cmdDeleteTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeleteTemplate.UseVisualStyleBackColor = false;
            this.cmdDeleteTemplate.Click += new System.EventHandler(this.cmdDeleteTemplate_Click);
            // 
            // cmdEditTemplate
            // 
            this.cmdEditTemplate.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdEditTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdEditTemplate.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.cmdEditTemplate.Location = new System.Drawing.Point(908, 63);
            this.cmdEditTemplate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdEditTemplate.Name = "cmdEditTemplate";
            this.cmdEditTemplate.Size = new System.Drawing.Size(44, 24);
            this.cmdEditTemplate.TabIndex = 14;
            this.cmdEditTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditTemplate.UseVisualStyleBackColor = false;
            this.cmdEditTemplate.Click += new System.EventHandler(this.cmdEditTemplate_Click);
            // 
            // cmdSaveAsTemplate
            // 
            this.cmdSaveAsTemplate.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSaveAsTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveAsTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSaveAsTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdSaveAsTemplate.Image = global::Calmeto.Properties.Resources.save_16_16;
            this.cmdSaveAsTemplate.Location = new System.Drawing.Point(908, 33);
            this.cmdSaveAsTemplate.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSaveAsTemplate.Name = "cmdSaveAsTemplate";
            this.cmdSaveAsTemplate.Size = new System.Drawing.Size(44, 24);
            this.cmdSaveAsTemplate.TabIndex = 13;
            this.cmdSaveAsTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSaveAsTemplate.UseVisualStyleBackColor = false;
            this.cmdSaveAsTemplate.Click += new System.EventHandler(this.cmdSaveAsTemplate_Click);
            // 
            // lblEditTemplate
            // 
            this.lblEditTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEditTemplate.AutoSize = true;
            this.lblEditTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblEditTemplate.Location = new System.Drawing.Point(756, 67);
            this.lblEditTemplate.Name = "lblEditTemplate";
            this.lblEditTemplate.Size = new System.Drawing.Size(143, 16);
            this.lblEditTemplate.TabIndex = 122;
            this.lblEditTemplate.Text = "Vorlage aktualisieren";
            // 
            // cmbChooseTextOfferTemplate
            // 
            this.cmbChooseTextOfferTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbChooseTextOfferTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChooseTextOfferTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChooseTextOfferTemplate.FormattingEnabled = true;
            this.cmbChooseTextOfferTemplate.Location = new System.Drawing.Point(908, 3);
            this.cmbChooseTextOfferTemplate.MaxLength = 80;
            this.cmbChooseTextOfferTemplate.Name = "cmbChooseTextOfferTemplate";
            this.cmbChooseTextOfferTemplate.Size = new System.Drawing.Size(145, 24);
            this.cmbChooseTextOfferTemplate.TabIndex = 12;
            this.cmbChooseTextOfferTemplate.SelectedIndexChanged += new System.EventHandler(this.cmbChooseTextOfferTemplate_SelectedIndexChanged);
            // 
            // lblDeleteTemplate
            // 
            this.lblDeleteTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeleteTemplate.AutoSize = true;
            this.lblDeleteTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeleteTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblDeleteTemplate.Location = new System.Drawing.Point(756, 97);
            this.lblDeleteTemplate.Name = "lblDeleteTemplate";
            this.lblDeleteTemplate.Size = new System.Drawing.Size(110, 16);
            this.lblDeleteTemplate.TabIndex = 121;
            this.lblDeleteTemplate.Text = "Vorlage löschen";
            // 
            // lblSaveAsTemplate
            // 
            this.lblSaveAsTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSaveAsTemplate.AutoSize = true;
            this.lblSaveAsTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaveAsTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblSaveAsTemplate.Location = new System.Drawing.Point(756, 37);
            this.lblSaveAsTemplate.Name = "lblSaveAsTemplate";
            this.lblSaveAsTemplate.Size = new System.Drawing.Size(146, 16);
            this.lblSaveAsTemplate.TabIndex = 119;
            this.lblSaveAsTemplate.Text = "Als Vorlage speichern";
            // 
            // lblChooseTextOfferTemplate
            // 
            this.lblChooseTextOfferTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseTextOfferTemplate.AutoSize = true;
            this.lblChooseTextOfferTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseTextOfferTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblChooseTextOfferTemplate.Location = new System.Drawing.Point(756, 7);
            this.lblChooseTextOfferTemplate.Name = "lblChooseTextOfferTemplate";
            this.lblChooseTextOfferTemplate.Size = new System.Drawing.Size(142, 16);
            this.lblChooseTextOfferTemplate.TabIndex = 118;
            this.lblChooseTextOfferTemplate.Text = "Vorlage auswählen---";
            // 
            // txtCountOfPrintouts
            // 
            this.txtCountOfPrintouts.AlgoErrorAvailable = true;
            this.txtCountOfPrintouts.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtCountOfPrintouts.AlgoIsInputRequired = false;
            this.txtCountOfPrintouts.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCountOfPrintouts.AlgoLanguageStrings")));
            this.txtCountOfPrintouts.AlgoMasked = Mask.Decimal;
            this.txtCountOfPrintouts.AlgoPlayErrorSound = true;
            this.txtCountOfPrintouts.AlgoToolTipTitle = "Verlog";
            this.txtCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtCountOfPrintouts, 3);
            this.txtCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCountOfPrintouts.Location = new System.Drawing.Point(516, 94);
            this.txtCountOfPrintouts.Name = "txtCountOfPrintouts";
            this.txtCountOfPrintouts.Size = new System.Drawing.Size(111, 22);
            this.txtCountOfPrintouts.TabIndex = 8;
            this.txtCountOfPrintouts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCountOfPrintouts.Visible = false;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(101, 93);
            this.cmbCustomer.MaxLength = 80;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(123, 24);
            this.cmbCustomer.TabIndex = 5;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            this.cmbCustomer.TextChanged += new System.EventHandler(this.cmbCustomer_TextChanged);
            // 
            // lblCountOfPrintouts
            // 
            this.lblCountOfPrintouts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfPrintouts.AutoSize = true;
            this.lblCountOfPrintouts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfPrintouts.ForeColor = System.Drawing.Color.Black;
            this.lblCountOfPrintouts.Location = new System.Drawing.Point(380, 97);
            this.lblCountOfPrintouts.Name = "lblCountOfPrintouts";
            this.lblCountOfPrintouts.Size = new System.Drawing.Size(118, 16);
            this.lblCountOfPrintouts.TabIndex = 116;
            this.lblCountOfPrintouts.Text = "Anz. Ausdrücke---";
            this.lblCountOfPrintouts.Visible = false;
            // 
            // artbText
            // 
            this.artbText.AlignCenterVisible = false;
            this.artbText.AlignLeftVisible = false;
            this.artbText.AlignRightVisible = false;
            this.artbText.BackColorControl = System.Drawing.SystemColors.Window;
            this.artbText.BoldVisible = false;
            this.artbText.BulletsVisible = false;
            this.artbText.ChooseFontVisible = false;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.artbText, 13);
            this.artbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.artbText.FindReplaceVisible = false;
            this.artbText.FontColorVisible = false;
            this.artbText.FontFamilyVisible = false;
            this.artbText.FontSizeVisible = false;
            this.artbText.GroupAlignmentVisible = false;
            this.artbText.GroupBoldUnderlineItalicVisible = false;
            this.artbText.GroupFontColorVisible = false;
            this.artbText.GroupFontNameAndSizeVisible = false;
            this.artbText.GroupIndentationAndBulletsVisible = false;
            this.artbText.GroupInsertVisible = false;
            this.artbText.GroupSaveAndLoadVisible = false;
            this.artbText.GroupZoomVisible = false;
            this.artbText.INDENT = 10;
            this.artbText.IndentVisible = false;
            this.artbText.InsertPictureVisible = false;
            this.artbText.ItalicVisible = false;
            this.artbText.LoadVisible = false;
            this.artbText.Location = new System.Drawing.Point(3, 123);
            this.artbText.Name = "artbText";
            this.artbText.OutdentVisible = false;
            this.tableLayoutPanelDataArea.SetRowSpan(this.artbText, 2);
            this.artbText.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang3079{\\fonttbl{\\f0\\fnil\\fcharset204 Microsoft Sans Serif;}}\r\n{\\*\\generator Riched20 10.0.19041}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs18\\lang1049\\par\r\n}\r\n";
            this.artbText.SaveVisible = false;
            this.artbText.SeparatorAlignVisible = false;
            this.artbText.SeparatorBoldUnderlineItalicVisible = false;
            this.artbText.SeparatorFontColorVisible = false;
            this.artbText.SeparatorFontVisible = false;
            this.artbText.SeparatorIndentAndBulletsVisible = false;
            this.artbText.SeparatorInsertVisible = false;
            this.artbText.SeparatorSaveLoadVisible = false;
            this.artbText.Size = new System.Drawing.Size(1069, 400);
            this.artbText.TabIndex = 16;
            this.artbText.ToolStripVisible = false;
            this.artbText.UnderlineVisible = false;
            this.artbText.WordWrapVisible = false;
            this.artbText.ZoomFactorTextVisible = false;
            this.artbText.ZoomInVisible = false;
            this.artbText.ZoomOutVisible = false;
            // 
            // txtAutoOfferNr
            // 
            this.txtAutoOfferNr.AlgoErrorAvailable = false;
            this.txtAutoOfferNr.AlgoFilter = "";
            this.txtAutoOfferNr.AlgoIsInputRequired = false;
            this.txtAutoOfferNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAutoOfferNr.AlgoLanguageStrings")));
            this.txtAutoOfferNr.AlgoMasked = Mask.None;
            this.txtAutoOfferNr.AlgoPlayErrorSound = true;
            this.txtAutoOfferNr.AlgoToolTipTitle = "Verlog";
            this.txtAutoOfferNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtAutoOfferNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAutoOfferNr.Location = new System.Drawing.Point(320, 4);
            this.txtAutoOfferNr.Name = "txtAutoOfferNr";
            this.txtAutoOfferNr.Size = new System.Drawing.Size(1, 22);
            this.txtAutoOfferNr.TabIndex = 2;
            this.txtAutoOfferNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAutoOfferNr.Visible = false;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(3, 97);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(49, 16);
            this.lblCustomer.TabIndex = 63;
            this.lblCustomer.Text = "Kunde";
            // 
            // lblEmployee
            // 
            this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmployee.ForeColor = System.Drawing.Color.Black;
            this.lblEmployee.Location = new System.Drawing.Point(3, 67);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(87, 16);
            this.lblEmployee.TabIndex = 64;
            this.lblEmployee.Text = "Bearbeiter---";
            // 
            // lblOfferNr
            // 
            this.lblOfferNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOfferNr.AutoSize = true;
            this.lblOfferNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOfferNr.ForeColor = System.Drawing.Color.Black;
            this.lblOfferNr.Location = new System.Drawing.Point(3, 37);
            this.lblOfferNr.Name = "lblOfferNr";
            this.lblOfferNr.Size = new System.Drawing.Size(83, 16);
            this.lblOfferNr.TabIndex = 59;
            this.lblOfferNr.Text = "Angebot-Nr-";
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchCustomer.Location = new System.Drawing.Point(227, 93);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchCustomer.TabIndex = 6;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdCustomer.Location = new System.Drawing.Point(272, 93);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(44, 24);
            this.cmdCustomer.TabIndex = 7;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbEmployee.FormattingEnabled = true;
            this.cmbEmployee.Location = new System.Drawing.Point(101, 63);
            this.cmbEmployee.MaxLength = 80;
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Size = new System.Drawing.Size(123, 24);
            this.cmbEmployee.TabIndex = 3;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
            // 
            // cmdSearchEmployee
            // 
            this.cmdSearchEmployee.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchEmployee.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchEmployee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchEmployee.ForeColor = System.Drawing.Color.White;
            this.cmdSearchEmployee.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchEmployee.Location = new System.Drawing.Point(227, 63);
            this.cmdSearchEmployee.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdSearchEmployee.Name = "cmdSearchEmployee";
            this.cmdSearchEmployee.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchEmployee.TabIndex = 4;
            this.cmdSearchEmployee.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchEmployee.UseVisualStyleBackColor = false;
            this.cmdSearchEmployee.Click += new System.EventHandler(this.cmdSearchEmployee_Click);
            // 
            // txtOfferNr
            // 
            this.txtOfferNr.AlgoErrorAvailable = false;
            this.txtOfferNr.AlgoFilter = "";
            this.txtOfferNr.AlgoIsInputRequired = false;
            this.txtOfferNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtOfferNr.AlgoLanguageStrings")));
            this.txtOfferNr.AlgoMasked = Mask.None;
            this.txtOfferNr.AlgoPlayErrorSound = true;
            this.txtOfferNr.AlgoToolTipTitle = "Verlog";
            this.txtOfferNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOfferNr.Enabled = false;
            this.txtOfferNr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOfferNr.Location = new System.Drawing.Point(101, 33);
            this.txtOfferNr.Name = "txtOfferNr";
            this.txtOfferNr.Size = new System.Drawing.Size(123, 25);
            this.txtOfferNr.TabIndex = 1;
            // 
            // cmdChangeOfferNr
            // 
            this.cmdChangeOfferNr.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdChangeOfferNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeOfferNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeOfferNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeOfferNr.Location = new System.Drawing.Point(227, 33);
            this.cmdChangeOfferNr.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdChangeOfferNr.Name = "cmdChangeOfferNr";
            this.cmdChangeOfferNr.Size = new System.Drawing.Size(44, 24);
            this.cmdChangeOfferNr.TabIndex = 2;
            this.cmdChangeOfferNr.Text = "...";
            this.cmdChangeOfferNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeOfferNr.UseVisualStyleBackColor = false;
            this.cmdChangeOfferNr.Click += new System.EventHandler(this.cmdChangeOfferNr_Click);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.ForeColor = System.Drawing.Color.Black;
            this.lblDate.Location = new System.Drawing.Point(3, 7);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 16);
            this.lblDate.TabIndex = 67;
            this.lblDate.Text = "Datum---";
            // 
            // txtDate
            // 
            this.txtDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtDate, 3);
            this.txtDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDate.Location = new System.Drawing.Point(101, 4);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(111, 22);
            this.txtDate.TabIndex = 0;
            this.txtDate.ValueChanged += new System.EventHandler(this.txtDate_ValueChanged);
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblShortDescription.AutoSize = true;
            this.lblShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShortDescription.ForeColor = System.Drawing.Color.Black;
            this.lblShortDescription.Location = new System.Drawing.Point(380, 7);
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.Size = new System.Drawing.Size(127, 16);
            this.lblShortDescription.TabIndex = 134;
            this.lblShortDescription.Text = "Kurzbeschreibung-";
            // 
            // txtShortDescription
            // 
            this.txtShortDescription.AlgoErrorAvailable = false;
            this.txtShortDescription.AlgoFilter = "";
            this.txtShortDescription.AlgoIsInputRequired = false;
            this.txtShortDescription.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtShortDescription.AlgoLanguageStrings")));
            this.txtShortDescription.AlgoMasked = Mask.None;
            this.txtShortDescription.AlgoPlayErrorSound = true;
            this.txtShortDescription.AlgoToolTipTitle = "Verlog";
            this.txtShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanelDataArea.SetColumnSpan(this.txtShortDescription, 3);
            this.txtShortDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtShortDescription.Location = new System.Drawing.Point(516, 4);
            this.txtShortDescription.Name = "txtShortDescription";
            this.txtShortDescription.Size = new System.Drawing.Size(204, 22);
            this.txtShortDescription.TabIndex = 8;
            this.txtShortDescription.TextChanged += new System.EventHandler(this.txtShortDescription_TextChanged);
            // 
            // lblUseDeliveryAddress
            // 
            this.lblUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUseDeliveryAddress.AutoSize = true;
            this.lblUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
            this.lblUseDeliveryAddress.Location = new System.Drawing.Point(380, 30);
            this.lblUseDeliveryAddress.Name = "lblUseDeliveryAddress";
            this.lblUseDeliveryAddress.Size = new System.Drawing.Size(98, 30);
            this.lblUseDeliveryAddress.TabIndex = 113;
            this.lblUseDeliveryAddress.Text = "Lieferadresse verw.";
            // 
            // chkUseDeliveryAddress
            // 
            this.chkUseDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkUseDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseDeliveryAddress.ForeColor = System.Drawing.Color.Black;
            this.chkUseDeliveryAddress.Location = new System.Drawing.Point(516, 36);
            this.chkUseDeliveryAddress.Name = "chkUseDeliveryAddress";
            this.chkUseDeliveryAddress.Size = new System.Drawing.Size(22, 18);
            this.chkUseDeliveryAddress.TabIndex = 9;
            this.chkUseDeliveryAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUseDeliveryAddress.UseVisualStyleBackColor = true;
            this.chkUseDeliveryAddress.CheckedChanged += new System.EventHandler(this.chkUseDeliveryAddress_CheckedChanged);
            // 
            // cmdSearchChoosedDeliveryAddress
            // 
            this.cmdSearchChoosedDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchChoosedDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdSearchChoosedDeliveryAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchChoosedDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchChoosedDeliveryAddress.ForeColor = System.Drawing.Color.White;
            this.cmdSearchChoosedDeliveryAddress.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearchChoosedDeliveryAddress.Location = new System.Drawing.Point(543, 34);
            this.cmdSearchChoosedDeliveryAddress.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdSearchChoosedDeliveryAddress.Name = "cmdSearchChoosedDeliveryAddress";
            this.cmdSearchChoosedDeliveryAddress.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchChoosedDeliveryAddress.TabIndex = 10;
            this.cmdSearchChoosedDeliveryAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchChoosedDeliveryAddress.UseVisualStyleBackColor = false;
            this.cmdSearchChoosedDeliveryAddress.Click += new System.EventHandler(this.cmdSearchChoosedDeliveryAddress_Click);
            // 
            // cmdShowChoosedDeliveryAddress
            // 
            this.cmdShowChoosedDeliveryAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdShowChoosedDeliveryAddress.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdShowChoosedDeliveryAddress.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdShowChoosedDeliveryAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdShowChoosedDeliveryAddress.ForeColor = System.Drawing.Color.White;
            this.cmdShowChoosedDeliveryAddress.Location = new System.Drawing.Point(593, 34);
            this.cmdShowChoosedDeliveryAddress.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cmdShowChoosedDeliveryAddress.Name = "cmdShowChoosedDeliveryAddress";
            this.cmdShowChoosedDeliveryAddress.Size = new System.Drawing.Size(44, 24);
            this.cmdShowChoosedDeliveryAddress.TabIndex = 11;
            this.cmdShowChoosedDeliveryAddress.Text = "...";
            this.cmdShowChoosedDeliveryAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdShowChoosedDeliveryAddress.UseVisualStyleBackColor = false;
            this.cmdShowChoosedDeliveryAddress.Click += new System.EventHandler(this.cmdShowChoosedDeliveryAddress_Click);
            // 
            // tpOfferAddresses
            // 
            this.tpOfferAddresses.BackColor = System.Drawing.Color.Gray;
            this.tpOfferAddresses.Controls.Add(this.tableLayoutPanel1);
            this.tpOfferAddresses.Location = new System.Drawing.Point(4, 34);
            this.tpOfferAddresses.Name = "tpOfferAddresses";
            this.tpOfferAddresses.Padding = new System.Windows.Forms.Padding(3);
            this.tpOfferAddresses.Size = new System.Drawing.Size(1081, 532);
            this.tpOfferAddresses.TabIndex = 1;
            this.tpOfferAddresses.Text = "Adresse und Texte---";
            this.tpOfferAddresses.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.txtReportFooterText, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtReportSubjectText, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtReportPaymentTerms, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtNameForReport, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblReportPaymentTerms, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblNameForReport, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerPlace, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblZip, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblReportSubjectText, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerAddress, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerPlace, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerZip, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCountry, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblZuHanden, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmdChooseTextBlock, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblChooseOtherTextBlock, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUidNr, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCustomerCountry, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtZuHanden, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtUidNr, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblReportFooterText, 0, 12);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1075, 526);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // txtReportFooterText
            // 
            this.txtReportFooterText.AlgoErrorAvailable = false;
            this.txtReportFooterText.AlgoFilter = "";
            this.txtReportFooterText.AlgoIsInputRequired = false;
            this.txtReportFooterText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReportFooterText.AlgoLanguageStrings")));
            this.txtReportFooterText.AlgoMasked = Mask.None;
            this.txtReportFooterText.AlgoPlayErrorSound = true;
            this.txtReportFooterText.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanel1.SetColumnSpan(this.txtReportFooterText, 4);
            this.txtReportFooterText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportFooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportFooterText.Location = new System.Drawing.Point(223, 393);
            this.txtReportFooterText.Multiline = true;
            this.txtReportFooterText.Name = "txtReportFooterText";
            this.tableLayoutPanel1.SetRowSpan(this.txtReportFooterText, 3);
            this.txtReportFooterText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReportFooterText.Size = new System.Drawing.Size(669, 94);
            this.txtReportFooterText.TabIndex = 13;
            this.txtReportFooterText.TextChanged += new System.EventHandler(this.txtReportFooterText_TextChanged);
            // 
            // txtReportSubjectText
            // 
            this.txtReportSubjectText.AlgoErrorAvailable = false;
            this.txtReportSubjectText.AlgoFilter = "";
            this.txtReportSubjectText.AlgoIsInputRequired = false;
            this.txtReportSubjectText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReportSubjectText.AlgoLanguageStrings")));
            this.txtReportSubjectText.AlgoMasked = Mask.None;
            this.txtReportSubjectText.AlgoPlayErrorSound = true;
            this.txtReportSubjectText.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanel1.SetColumnSpan(this.txtReportSubjectText, 4);
            this.txtReportSubjectText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportSubjectText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportSubjectText.Location = new System.Drawing.Point(223, 193);
            this.txtReportSubjectText.Multiline = true;
            this.txtReportSubjectText.Name = "txtReportSubjectText";
            this.tableLayoutPanel1.SetRowSpan(this.txtReportSubjectText, 3);
            this.txtReportSubjectText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReportSubjectText.Size = new System.Drawing.Size(669, 94);
            this.txtReportSubjectText.TabIndex = 11;
            this.txtReportSubjectText.TextChanged += new System.EventHandler(this.txtReportSubjectText_TextChanged);
            // 
            // txtReportPaymentTerms
            // 
            this.txtReportPaymentTerms.AlgoErrorAvailable = false;
            this.txtReportPaymentTerms.AlgoFilter = "";
            this.txtReportPaymentTerms.AlgoIsInputRequired = false;
            this.txtReportPaymentTerms.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReportPaymentTerms.AlgoLanguageStrings")));
            this.txtReportPaymentTerms.AlgoMasked = Mask.None;
            this.txtReportPaymentTerms.AlgoPlayErrorSound = true;
            this.txtReportPaymentTerms.AlgoToolTipTitle = "Verlog";
            this.tableLayoutPanel1.SetColumnSpan(this.txtReportPaymentTerms, 4);
            this.txtReportPaymentTerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportPaymentTerms.Location = new System.Drawing.Point(223, 293);
            this.txtReportPaymentTerms.Multiline = true;
            this.txtReportPaymentTerms.Name = "txtReportPaymentTerms";
            this.tableLayoutPanel1.SetRowSpan(this.txtReportPaymentTerms, 3);
            this.txtReportPaymentTerms.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReportPaymentTerms.Size = new System.Drawing.Size(669, 94);
            this.txtReportPaymentTerms.TabIndex = 12;
            this.txtReportPaymentTerms.TextChanged += new System.EventHandler(this.txtReportPaymentTerms_TextChanged);
            // 
            // txtNameForReport
            // 
            this.txtNameForReport.AlgoErrorAvailable = false;
            this.txtNameForReport.AlgoFilter = "";
            this.txtNameForReport.AlgoIsInputRequired = false;
            this.txtNameForReport.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNameForReport.AlgoLanguageStrings")));
            this.txtNameForReport.AlgoMasked = Mask.None;
            this.txtNameForReport.AlgoPlayErrorSound = true;
            this.txtNameForReport.AlgoToolTipTitle = "Verlog";
            this.txtNameForReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNameForReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNameForReport.Location = new System.Drawing.Point(648, 164);
            this.txtNameForReport.Name = "txtNameForReport";
            this.txtNameForReport.Size = new System.Drawing.Size(244, 22);
            this.txtNameForReport.TabIndex = 98;
            this.txtNameForReport.TextChanged += new System.EventHandler(this.txtNameForReport_TextChanged);
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerAddress.AutoSize = true;
            this.lblCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerAddress.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerAddress.Location = new System.Drawing.Point(3, 27);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Size = new System.Drawing.Size(70, 16);
            this.lblCustomerAddress.TabIndex = 85;
            this.lblCustomerAddress.Text = "Adresse---";
            // 
            // lblReportPaymentTerms
            // 
            this.lblReportPaymentTerms.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportPaymentTerms.AutoSize = true;
            this.lblReportPaymentTerms.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportPaymentTerms.ForeColor = System.Drawing.Color.Black;
            this.lblReportPaymentTerms.Location = new System.Drawing.Point(3, 297);
            this.lblReportPaymentTerms.Name = "lblReportPaymentTerms";
            this.lblReportPaymentTerms.Size = new System.Drawing.Size(161, 16);
            this.lblReportPaymentTerms.TabIndex = 81;
            this.lblReportPaymentTerms.Text = "Zahlungsbedingungen---";
            // 
            // lblNameForReport
            // 
            this.lblNameForReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNameForReport.AutoSize = true;
            this.lblNameForReport.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameForReport.ForeColor = System.Drawing.Color.Black;
            this.lblNameForReport.Location = new System.Drawing.Point(468, 167);
            this.lblNameForReport.Name = "lblNameForReport";
            this.lblNameForReport.Size = new System.Drawing.Size(130, 16);
            this.lblNameForReport.TabIndex = 97;
            this.lblNameForReport.Text = "Bez. im Ausdruck---";
            // 
            // lblCustomerPlace
            // 
            this.lblCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerPlace.AutoSize = true;
            this.lblCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerPlace.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerPlace.Location = new System.Drawing.Point(3, 57);
            this.lblCustomerPlace.Name = "lblCustomerPlace";
            this.lblCustomerPlace.Size = new System.Drawing.Size(39, 16);
            this.lblCustomerPlace.TabIndex = 86;
            this.lblCustomerPlace.Text = "Ort---";
            // 
            // lblZip
            // 
            this.lblZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZip.AutoSize = true;
            this.lblZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZip.ForeColor = System.Drawing.Color.Black;
            this.lblZip.Location = new System.Drawing.Point(3, 87);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(39, 16);
            this.lblZip.TabIndex = 87;
            this.lblZip.Text = "Zip---";
            // 
            // lblReportSubjectText
            // 
            this.lblReportSubjectText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportSubjectText.AutoSize = true;
            this.lblReportSubjectText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportSubjectText.ForeColor = System.Drawing.Color.Black;
            this.lblReportSubjectText.Location = new System.Drawing.Point(3, 197);
            this.lblReportSubjectText.Name = "lblReportSubjectText";
            this.lblReportSubjectText.Size = new System.Drawing.Size(62, 16);
            this.lblReportSubjectText.TabIndex = 79;
            this.lblReportSubjectText.Text = "Betreff---";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.AlgoErrorAvailable = false;
            this.txtCustomerAddress.AlgoFilter = "";
            this.txtCustomerAddress.AlgoIsInputRequired = false;
            this.txtCustomerAddress.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerAddress.AlgoLanguageStrings")));
            this.txtCustomerAddress.AlgoMasked = Mask.None;
            this.txtCustomerAddress.AlgoPlayErrorSound = true;
            this.txtCustomerAddress.AlgoToolTipTitle = "Verlog";
            this.txtCustomerAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerAddress.Location = new System.Drawing.Point(223, 24);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(194, 22);
            this.txtCustomerAddress.TabIndex = 91;
            this.txtCustomerAddress.TextChanged += new System.EventHandler(this.txtCustomerAddress_TextChanged);
            // 
            // txtCustomerPlace
            // 
            this.txtCustomerPlace.AlgoErrorAvailable = false;
            this.txtCustomerPlace.AlgoFilter = "";
            this.txtCustomerPlace.AlgoIsInputRequired = false;
            this.txtCustomerPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerPlace.AlgoLanguageStrings")));
            this.txtCustomerPlace.AlgoMasked = Mask.None;
            this.txtCustomerPlace.AlgoPlayErrorSound = true;
            this.txtCustomerPlace.AlgoToolTipTitle = "Verlog";
            this.txtCustomerPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerPlace.Location = new System.Drawing.Point(223, 54);
            this.txtCustomerPlace.Name = "txtCustomerPlace";
            this.txtCustomerPlace.Size = new System.Drawing.Size(194, 22);
            this.txtCustomerPlace.TabIndex = 92;
            this.txtCustomerPlace.TextChanged += new System.EventHandler(this.txtCustomerPlace_TextChanged);
            // 
            // txtCustomerZip
            // 
            this.txtCustomerZip.AlgoErrorAvailable = false;
            this.txtCustomerZip.AlgoFilter = "";
            this.txtCustomerZip.AlgoIsInputRequired = false;
            this.txtCustomerZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerZip.AlgoLanguageStrings")));
            this.txtCustomerZip.AlgoMasked = Mask.None;
            this.txtCustomerZip.AlgoPlayErrorSound = true;
            this.txtCustomerZip.AlgoToolTipTitle = "Verlog";
            this.txtCustomerZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerZip.Location = new System.Drawing.Point(223, 84);
            this.txtCustomerZip.Name = "txtCustomerZip";
            this.txtCustomerZip.Size = new System.Drawing.Size(194, 22);
            this.txtCustomerZip.TabIndex = 93;
            this.txtCustomerZip.TextChanged += new System.EventHandler(this.txtCustomerZip_TextChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountry.ForeColor = System.Drawing.Color.Black;
            this.lblCountry.Location = new System.Drawing.Point(468, 27);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(52, 16);
            this.lblCountry.TabIndex = 88;
            this.lblCountry.Text = "Land---";
            // 
            // lblZuHanden
            // 
            this.lblZuHanden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZuHanden.AutoSize = true;
            this.lblZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuHanden.ForeColor = System.Drawing.Color.Black;
            this.lblZuHanden.Location = new System.Drawing.Point(468, 57);
            this.lblZuHanden.Name = "lblZuHanden";
            this.lblZuHanden.Size = new System.Drawing.Size(84, 16);
            this.lblZuHanden.TabIndex = 89;
            this.lblZuHanden.Text = "zuHanden---";
            // 
            // cmdChooseTextBlock
            // 
            this.cmdChooseTextBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChooseTextBlock.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.cmdChooseTextBlock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseTextBlock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseTextBlock.ForeColor = System.Drawing.Color.White;
            this.cmdChooseTextBlock.Location = new System.Drawing.Point(220, 163);
            this.cmdChooseTextBlock.Margin = new System.Windows.Forms.Padding(0);
            this.cmdChooseTextBlock.Name = "cmdChooseTextBlock";
            this.cmdChooseTextBlock.Size = new System.Drawing.Size(44, 24);
            this.cmdChooseTextBlock.TabIndex = 84;
            this.cmdChooseTextBlock.Text = "...";
            this.cmdChooseTextBlock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseTextBlock.UseVisualStyleBackColor = false;
            this.cmdChooseTextBlock.Click += new System.EventHandler(this.cmdChooseTextBlock_Click);
            // 
            // lblChooseOtherTextBlock
            // 
            this.lblChooseOtherTextBlock.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseOtherTextBlock.AutoSize = true;
            this.lblChooseOtherTextBlock.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseOtherTextBlock.ForeColor = System.Drawing.Color.Black;
            this.lblChooseOtherTextBlock.Location = new System.Drawing.Point(3, 167);
            this.lblChooseOtherTextBlock.Name = "lblChooseOtherTextBlock";
            this.lblChooseOtherTextBlock.Size = new System.Drawing.Size(200, 16);
            this.lblChooseOtherTextBlock.TabIndex = 83;
            this.lblChooseOtherTextBlock.Text = "Anderen Textblock auswählen";
            // 
            // lblUidNr
            // 
            this.lblUidNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUidNr.AutoSize = true;
            this.lblUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUidNr.ForeColor = System.Drawing.Color.Black;
            this.lblUidNr.Location = new System.Drawing.Point(468, 87);
            this.lblUidNr.Name = "lblUidNr";
            this.lblUidNr.Size = new System.Drawing.Size(60, 16);
            this.lblUidNr.TabIndex = 90;
            this.lblUidNr.Text = "UID-Nr---";
            // 
            // txtCustomerCountry
            // 
            this.txtCustomerCountry.AlgoErrorAvailable = false;
            this.txtCustomerCountry.AlgoFilter = "";
            this.txtCustomerCountry.AlgoIsInputRequired = false;
            this.txtCustomerCountry.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerCountry.AlgoLanguageStrings")));
            this.txtCustomerCountry.AlgoMasked = Mask.None;
            this.txtCustomerCountry.AlgoPlayErrorSound = true;
            this.txtCustomerCountry.AlgoToolTipTitle = "Verlog";
            this.txtCustomerCountry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerCountry.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerCountry.Location = new System.Drawing.Point(648, 24);
            this.txtCustomerCountry.Name = "txtCustomerCountry";
            this.txtCustomerCountry.Size = new System.Drawing.Size(244, 22);
            this.txtCustomerCountry.TabIndex = 94;
            this.txtCustomerCountry.TextChanged += new System.EventHandler(this.txtCustomerCountry_TextChanged);
            // 
            // txtZuHanden
            // 
            this.txtZuHanden.AlgoErrorAvailable = false;
            this.txtZuHanden.AlgoFilter = "";
            this.txtZuHanden.AlgoIsInputRequired = false;
            this.txtZuHanden.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtZuHanden.AlgoLanguageStrings")));
            this.txtZuHanden.AlgoMasked = Mask.None;
            this.txtZuHanden.AlgoPlayErrorSound = true;
            this.txtZuHanden.AlgoToolTipTitle = "Verlog";
            this.txtZuHanden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtZuHanden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZuHanden.Location = new System.Drawing.Point(648, 54);
            this.txtZuHanden.Name = "txtZuHanden";
            this.txtZuHanden.Size = new System.Drawing.Size(244, 22);
            this.txtZuHanden.TabIndex = 95;
            this.txtZuHanden.TextChanged += new System.EventHandler(this.txtZuHanden_TextChanged);
            // 
            // txtUidNr
            // 
            this.txtUidNr.AlgoErrorAvailable = false;
            this.txtUidNr.AlgoFilter = "";
            this.txtUidNr.AlgoIsInputRequired = false;
            this.txtUidNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtUidNr.AlgoLanguageStrings")));
            this.txtUidNr.AlgoMasked = Mask.None;
            this.txtUidNr.AlgoPlayErrorSound = true;
            this.txtUidNr.AlgoToolTipTitle = "Verlog";
            this.txtUidNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUidNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUidNr.Location = new System.Drawing.Point(648, 84);
            this.txtUidNr.Name = "txtUidNr";
            this.txtUidNr.Size = new System.Drawing.Size(244, 22);
            this.txtUidNr.TabIndex = 96;
            this.txtUidNr.TextChanged += new System.EventHandler(this.txtUidNr_TextChanged);
            // 
            // lblReportFooterText
            // 
            this.lblReportFooterText.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReportFooterText.AutoSize = true;
            this.lblReportFooterText.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportFooterText.ForeColor = System.Drawing.Color.Black;
            this.lblReportFooterText.Location = new System.Drawing.Point(3, 397);
            this.lblReportFooterText.Name = "lblReportFooterText";
            this.lblReportFooterText.Size = new System.Drawing.Size(75, 16);
            this.lblReportFooterText.TabIndex = 82;
            this.lblReportFooterText.Text = "Fußzeile---";
            // 
            // lblScreenDescriptionTextOffer
            // 
            this.lblScreenDescriptionTextOffer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescriptionTextOffer.AutoSize = true;
            this.lblScreenDescriptionTextOffer.BackColor = System.Drawing.Color.Transparent;
            this.lblScreenDescriptionTextOffer.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescriptionTextOffer.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.lblScreenDescriptionTextOffer.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescriptionTextOffer.Name = "lblScreenDescriptionTextOffer";
            this.lblScreenDescriptionTextOffer.Size = new System.Drawing.Size(169, 18);
            this.lblScreenDescriptionTextOffer.TabIndex = 40;
            this.lblScreenDescriptionTextOffer.Text = "Pauschal Angebot---";
            // 
            // contextMenuCustomerFunctions
            // 
            this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewCustomer,
            this.menuItemOpenScreenEditCustomer,
            this.toolStripSeparator2,
            this.menuItemOpenScreenCustomerEditor,
            this.toolStripSeparatorFahrzeuge,
            this.menuItemOpenScreenNewCar,
            this.menuItemOpenScreenEditCar});
            this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 136);
            // 
            // menuItemOpenScreenNewCustomer
            // 
            this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.Silver;
            this.menuItemOpenScreenNewCustomer.Image = global::Calmeto.Properties.Resources.icoNew_32_32;
            this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
            this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
            this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
            // 
            // menuItemOpenScreenEditCustomer
            // 
            this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.Silver;
            this.menuItemOpenScreenEditCustomer.Image = global::Calmeto.Properties.Resources.icoEdit_32_32;
            this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
            this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
            this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.BackColor = System.Drawing.Color.Silver;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(257, 6);
            // 
            // menuItemOpenScreenCustomerEditor
            // 
            this.menuItemOpenScreenCustomerEditor.BackColor = System.Drawing.Color.Silver;
            this.menuItemOpenScreenCustomerEditor.Name = "menuItemOpenScreenCustomerEditor";
            this.menuItemOpenScreenCustomerEditor.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenCustomerEditor.Text = "Kundendaten Editor";
            this.menuItemOpenScreenCustomerEditor.Click += new System.EventHandler(this.menuItemOpenScreenCustomerEditor_Click);
            // 
            // toolStripSeparatorFahrzeuge
            // 
            this.toolStripSeparatorFahrzeuge.BackColor = System.Drawing.Color.Silver;
            this.toolStripSeparatorFahrzeuge.Name = "toolStripSeparatorFahrzeuge";
            this.toolStripSeparatorFahrzeuge.Size = new System.Drawing.Size(257, 6);
            this.toolStripSeparatorFahrzeuge.Visible = false;
            // 
            // menuItemOpenScreenNewCar
            // 
            this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.Silver;
            this.menuItemOpenScreenNewCar.Image = global::Calmeto.Properties.Resources.icoNew_32_32;
            this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
            this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug---";
            this.menuItemOpenScreenNewCar.Visible = false;
            // 
            // menuItemOpenScreenEditCar
            // 
            this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.Silver;
            this.menuItemOpenScreenEditCar.Image = global::Calmeto.Properties.Resources.icoEdit_32_32;
            this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
            this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(260, 24);
            this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten---";
            this.menuItemOpenScreenEditCar.Visible = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1345, 737);
            this.tableLayoutPanelFirst.TabIndex = 5;
            // 
            // tableLayoutPanelKopf
            // 
            this.tableLayoutPanelKopf.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelKopf.ColumnCount = 5;
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescriptionTextOffer, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1135, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(470, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tabOffer, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1135, 656);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 20);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 40);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCreatePdf, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSendMail, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1135, 1);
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
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 736);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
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
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
            this.cmdPrint.Text = "Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSave.ForeColor = System.Drawing.Color.White;
            this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
            this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSave.Location = new System.Drawing.Point(13, 140);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(180, 42);
            this.cmdSave.TabIndex = 0;
            this.cmdSave.Text = "Save_";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdCreatePdf
            // 
            this.cmdCreatePdf.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdCreatePdf.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreatePdf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreatePdf.ForeColor = System.Drawing.Color.White;
            this.cmdCreatePdf.Image = global::Calmeto.Properties.Resources.pdf_doc_32_32;
            this.cmdCreatePdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCreatePdf.Location = new System.Drawing.Point(13, 184);
            this.cmdCreatePdf.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCreatePdf.Name = "cmdCreatePdf";
            this.cmdCreatePdf.Size = new System.Drawing.Size(180, 42);
            this.cmdCreatePdf.TabIndex = 1;
            this.cmdCreatePdf.Text = "PDF";
            this.cmdCreatePdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreatePdf.UseVisualStyleBackColor = false;
            this.cmdCreatePdf.Click += new System.EventHandler(this.cmdCreatePdf_Click);
            // 
            // cmdSendMail
            // 
            this.cmdSendMail.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSendMail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSendMail.ForeColor = System.Drawing.Color.White;
            this.cmdSendMail.Image = global::Calmeto.Properties.Resources.mail_send_32_32;
            this.cmdSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdSendMail.Location = new System.Drawing.Point(13, 228);
            this.cmdSendMail.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdSendMail.Name = "cmdSendMail";
            this.cmdSendMail.Size = new System.Drawing.Size(180, 42);
            this.cmdSendMail.TabIndex = 2;
            this.cmdSendMail.Text = "E-Mail";
            this.cmdSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSendMail.UseVisualStyleBackColor = false;
            this.cmdSendMail.Click += new System.EventHandler(this.cmdSendMail_Click);
            // 
            // frmTextOffer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1345, 737);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTextOffer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmTextOffer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTextOffer_Load);
            this.tabOffer.ResumeLayout(false);
            this.tpOffer.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tpOfferAddresses.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.contextMenuCustomerFunctions.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
