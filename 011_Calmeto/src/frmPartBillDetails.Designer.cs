using System;

using BrightIdeasSoftware;

namespace Calmeto
{
    partial class frmPartBillDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartBillDetails));
            this.txtGeleisteteZahlungen = new AlgoMaskedTextBox();
            this.cmdGetSumOfPartBills = new System.Windows.Forms.Button();
            this.txtPartBillReportName = new AlgoMaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBauschaedenAmount = new AlgoMaskedTextBox();
            this.txtBauschaedenPercent = new AlgoMaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBauversicherungAmount = new AlgoMaskedTextBox();
            this.txtBauversicherungPercent = new AlgoMaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBaugemeinKostenAmount = new AlgoMaskedTextBox();
            this.txtBaugemeinKostenPercent = new AlgoMaskedTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkActivateBauschaeden = new System.Windows.Forms.CheckBox();
            this.chkActivateBauversicherung = new System.Windows.Forms.CheckBox();
            this.chkActivateBaugemeinKosten = new System.Windows.Forms.CheckBox();
            this.lblBauschaedenPercent = new System.Windows.Forms.Label();
            this.lblActivateBauschaeden = new System.Windows.Forms.Label();
            this.lblBauversicherungPercent = new System.Windows.Forms.Label();
            this.lblActivateBauversicherung = new System.Windows.Forms.Label();
            this.lblBaugemeinKostenPercent = new System.Windows.Forms.Label();
            this.lblActivateBaugemeinKosten = new System.Windows.Forms.Label();
            this.lblGeleisteteZahlungen = new System.Windows.Forms.Label();
            this.lvIncludedPartBill = new BrightIdeasSoftware.FastObjectListView();
            this.colKindOfBill = new BrightIdeasSoftware.OLVColumn();
            this.colBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colBillDate = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colShortDescription = new BrightIdeasSoftware.OLVColumn();
            this.colNettoAmount = new BrightIdeasSoftware.OLVColumn();
            this.colTaxAmount = new BrightIdeasSoftware.OLVColumn();
            this.colBruttoAmount = new BrightIdeasSoftware.OLVColumn();
            this.cmbKindOfPartBill = new System.Windows.Forms.ComboBox();
            this.txtHaftruecklassDurationInMonths = new AlgoMaskedTextBox();
            this.lblMonths = new System.Windows.Forms.Label();
            this.txtHaftruecklassAmount = new AlgoMaskedTextBox();
            this.txtHaftruecklassPercent = new AlgoMaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkHaftRuecklasszurueckfordern = new System.Windows.Forms.CheckBox();
            this.chkActivateHaftRuecklass = new System.Windows.Forms.CheckBox();
            this.chkActivateDeckungsruecklass = new System.Windows.Forms.CheckBox();
            this.lblHaftruecklassDurationInMonths = new System.Windows.Forms.Label();
            this.txtDeckungsruecklassAmount = new AlgoMaskedTextBox();
            this.txtDeckungsruecklassPercent = new AlgoMaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblHaftRuecklasszurueckfordern = new System.Windows.Forms.Label();
            this.lblActivateHaftRuecklass = new System.Windows.Forms.Label();
            this.lblHaftruecklassPercent = new System.Windows.Forms.Label();
            this.lblKindOfPartBill = new System.Windows.Forms.Label();
            this.lblDeckungsruecklassPercent = new System.Windows.Forms.Label();
            this.lblActivateDeckungsruecklass = new System.Windows.Forms.Label();
            this.lblIncludedPartBills = new System.Windows.Forms.Label();
            this.cmdOk = new System.Windows.Forms.Button();
            this.cmdRemoveBills = new System.Windows.Forms.Button();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.cmdChooseBills = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.lvIncludedPartBill)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtGeleisteteZahlungen
            // 
            this.txtGeleisteteZahlungen.AlgoErrorAvailable = false;
            this.txtGeleisteteZahlungen.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtGeleisteteZahlungen.AlgoIsInputRequired = true;
            this.txtGeleisteteZahlungen.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtGeleisteteZahlungen.AlgoLanguageStrings")));
            this.txtGeleisteteZahlungen.AlgoMasked = Mask.Currency;
            this.txtGeleisteteZahlungen.AlgoPlayErrorSound = true;
            this.txtGeleisteteZahlungen.AlgoToolTipTitle = "Verlog";
            this.txtGeleisteteZahlungen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtGeleisteteZahlungen.BackColor = System.Drawing.SystemColors.Window;
            this.txtGeleisteteZahlungen.Location = new System.Drawing.Point(816, 33);
            this.txtGeleisteteZahlungen.Name = "txtGeleisteteZahlungen";
            this.txtGeleisteteZahlungen.Size = new System.Drawing.Size(98, 22);
            this.txtGeleisteteZahlungen.TabIndex = 0;
            this.txtGeleisteteZahlungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeleisteteZahlungen.Visible = false;
            // 
            // cmdGetSumOfPartBills
            // 
            this.cmdGetSumOfPartBills.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGetSumOfPartBills.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdGetSumOfPartBills.Location = new System.Drawing.Point(816, 3);
            this.cmdGetSumOfPartBills.Name = "cmdGetSumOfPartBills";
            this.cmdGetSumOfPartBills.Size = new System.Drawing.Size(40, 23);
            this.cmdGetSumOfPartBills.TabIndex = 2;
            this.cmdGetSumOfPartBills.Text = "...";
            this.cmdGetSumOfPartBills.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGetSumOfPartBills.UseVisualStyleBackColor = true;
            this.cmdGetSumOfPartBills.Visible = false;
            this.cmdGetSumOfPartBills.Click += new System.EventHandler(this.cmdGetSumOfPartBills_Click);
            // 
            // txtPartBillReportName
            // 
            this.txtPartBillReportName.AlgoErrorAvailable = false;
            this.txtPartBillReportName.AlgoFilter = "";
            this.txtPartBillReportName.AlgoIsInputRequired = true;
            this.txtPartBillReportName.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtPartBillReportName.AlgoLanguageStrings")));
            this.txtPartBillReportName.AlgoMasked = Mask.None;
            this.txtPartBillReportName.AlgoPlayErrorSound = true;
            this.txtPartBillReportName.AlgoToolTipTitle = "Verlog";
            this.txtPartBillReportName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtPartBillReportName, 3);
            this.txtPartBillReportName.Location = new System.Drawing.Point(546, 4);
            this.txtPartBillReportName.Name = "txtPartBillReportName";
            this.txtPartBillReportName.Size = new System.Drawing.Size(264, 22);
            this.txtPartBillReportName.TabIndex = 1;
            this.txtPartBillReportName.TextChanged += new System.EventHandler(this.txtPartBillReportName_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(926, 197);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(15, 16);
            this.label5.TabIndex = 4;
            this.label5.Text = "€";
            // 
            // txtBauschaedenAmount
            // 
            this.txtBauschaedenAmount.AlgoErrorAvailable = false;
            this.txtBauschaedenAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBauschaedenAmount.AlgoIsInputRequired = true;
            this.txtBauschaedenAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBauschaedenAmount.AlgoLanguageStrings")));
            this.txtBauschaedenAmount.AlgoMasked = Mask.Currency;
            this.txtBauschaedenAmount.AlgoPlayErrorSound = true;
            this.txtBauschaedenAmount.AlgoToolTipTitle = "Verlog";
            this.txtBauschaedenAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauschaedenAmount.BackColor = System.Drawing.SystemColors.Control;
            this.txtBauschaedenAmount.Enabled = false;
            this.txtBauschaedenAmount.Location = new System.Drawing.Point(816, 194);
            this.txtBauschaedenAmount.Name = "txtBauschaedenAmount";
            this.txtBauschaedenAmount.Size = new System.Drawing.Size(104, 22);
            this.txtBauschaedenAmount.TabIndex = 19;
            this.txtBauschaedenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBauschaedenPercent
            // 
            this.txtBauschaedenPercent.AlgoErrorAvailable = false;
            this.txtBauschaedenPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBauschaedenPercent.AlgoIsInputRequired = true;
            this.txtBauschaedenPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBauschaedenPercent.AlgoLanguageStrings")));
            this.txtBauschaedenPercent.AlgoMasked = Mask.Decimal;
            this.txtBauschaedenPercent.AlgoPlayErrorSound = true;
            this.txtBauschaedenPercent.AlgoToolTipTitle = "Verlog";
            this.txtBauschaedenPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauschaedenPercent.Location = new System.Drawing.Point(746, 194);
            this.txtBauschaedenPercent.Name = "txtBauschaedenPercent";
            this.txtBauschaedenPercent.Size = new System.Drawing.Size(44, 22);
            this.txtBauschaedenPercent.TabIndex = 18;
            this.txtBauschaedenPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBauschaedenPercent.TextChanged += new System.EventHandler(this.txtBauschaedenPercent_TextChanged);
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(796, 197);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 16);
            this.label20.TabIndex = 1;
            this.label20.Text = "%";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(926, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 16);
            this.label4.TabIndex = 4;
            this.label4.Text = "€";
            // 
            // txtBauversicherungAmount
            // 
            this.txtBauversicherungAmount.AlgoErrorAvailable = false;
            this.txtBauversicherungAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBauversicherungAmount.AlgoIsInputRequired = true;
            this.txtBauversicherungAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBauversicherungAmount.AlgoLanguageStrings")));
            this.txtBauversicherungAmount.AlgoMasked = Mask.Currency;
            this.txtBauversicherungAmount.AlgoPlayErrorSound = true;
            this.txtBauversicherungAmount.AlgoToolTipTitle = "Verlog";
            this.txtBauversicherungAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauversicherungAmount.BackColor = System.Drawing.SystemColors.Control;
            this.txtBauversicherungAmount.Enabled = false;
            this.txtBauversicherungAmount.Location = new System.Drawing.Point(816, 134);
            this.txtBauversicherungAmount.Name = "txtBauversicherungAmount";
            this.txtBauversicherungAmount.Size = new System.Drawing.Size(104, 22);
            this.txtBauversicherungAmount.TabIndex = 16;
            this.txtBauversicherungAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBauversicherungPercent
            // 
            this.txtBauversicherungPercent.AlgoErrorAvailable = false;
            this.txtBauversicherungPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBauversicherungPercent.AlgoIsInputRequired = true;
            this.txtBauversicherungPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBauversicherungPercent.AlgoLanguageStrings")));
            this.txtBauversicherungPercent.AlgoMasked = Mask.Decimal;
            this.txtBauversicherungPercent.AlgoPlayErrorSound = true;
            this.txtBauversicherungPercent.AlgoToolTipTitle = "Verlog";
            this.txtBauversicherungPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBauversicherungPercent.Location = new System.Drawing.Point(746, 134);
            this.txtBauversicherungPercent.Name = "txtBauversicherungPercent";
            this.txtBauversicherungPercent.Size = new System.Drawing.Size(44, 22);
            this.txtBauversicherungPercent.TabIndex = 15;
            this.txtBauversicherungPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBauversicherungPercent.TextChanged += new System.EventHandler(this.txtBauversicherungPercent_TextChanged);
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(796, 137);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 16);
            this.label19.TabIndex = 1;
            this.label19.Text = "%";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(926, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "€";
            // 
            // txtBaugemeinKostenAmount
            // 
            this.txtBaugemeinKostenAmount.AlgoErrorAvailable = false;
            this.txtBaugemeinKostenAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBaugemeinKostenAmount.AlgoIsInputRequired = true;
            this.txtBaugemeinKostenAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBaugemeinKostenAmount.AlgoLanguageStrings")));
            this.txtBaugemeinKostenAmount.AlgoMasked = Mask.Currency;
            this.txtBaugemeinKostenAmount.AlgoPlayErrorSound = true;
            this.txtBaugemeinKostenAmount.AlgoToolTipTitle = "Verlog";
            this.txtBaugemeinKostenAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaugemeinKostenAmount.BackColor = System.Drawing.SystemColors.Control;
            this.txtBaugemeinKostenAmount.Enabled = false;
            this.txtBaugemeinKostenAmount.Location = new System.Drawing.Point(816, 74);
            this.txtBaugemeinKostenAmount.Name = "txtBaugemeinKostenAmount";
            this.txtBaugemeinKostenAmount.Size = new System.Drawing.Size(104, 22);
            this.txtBaugemeinKostenAmount.TabIndex = 13;
            this.txtBaugemeinKostenAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBaugemeinKostenPercent
            // 
            this.txtBaugemeinKostenPercent.AlgoErrorAvailable = false;
            this.txtBaugemeinKostenPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtBaugemeinKostenPercent.AlgoIsInputRequired = true;
            this.txtBaugemeinKostenPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtBaugemeinKostenPercent.AlgoLanguageStrings")));
            this.txtBaugemeinKostenPercent.AlgoMasked = Mask.Decimal;
            this.txtBaugemeinKostenPercent.AlgoPlayErrorSound = true;
            this.txtBaugemeinKostenPercent.AlgoToolTipTitle = "Verlog";
            this.txtBaugemeinKostenPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBaugemeinKostenPercent.Location = new System.Drawing.Point(746, 74);
            this.txtBaugemeinKostenPercent.Name = "txtBaugemeinKostenPercent";
            this.txtBaugemeinKostenPercent.Size = new System.Drawing.Size(44, 22);
            this.txtBaugemeinKostenPercent.TabIndex = 12;
            this.txtBaugemeinKostenPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBaugemeinKostenPercent.TextChanged += new System.EventHandler(this.txtBaugemeinKostenPercent_TextChanged);
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(796, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(14, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "%";
            // 
            // chkActivateBauschaeden
            // 
            this.chkActivateBauschaeden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBauschaeden.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBauschaeden.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBauschaeden.Location = new System.Drawing.Point(746, 165);
            this.chkActivateBauschaeden.Name = "chkActivateBauschaeden";
            this.chkActivateBauschaeden.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBauschaeden.TabIndex = 17;
            this.chkActivateBauschaeden.UseVisualStyleBackColor = true;
            this.chkActivateBauschaeden.CheckedChanged += new System.EventHandler(this.chkActivateBauschaeden_CheckedChanged);
            // 
            // chkActivateBauversicherung
            // 
            this.chkActivateBauversicherung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBauversicherung.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBauversicherung.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBauversicherung.Location = new System.Drawing.Point(746, 105);
            this.chkActivateBauversicherung.Name = "chkActivateBauversicherung";
            this.chkActivateBauversicherung.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBauversicherung.TabIndex = 14;
            this.chkActivateBauversicherung.UseVisualStyleBackColor = true;
            this.chkActivateBauversicherung.CheckedChanged += new System.EventHandler(this.chkActivateBauversicherung_CheckedChanged);
            // 
            // chkActivateBaugemeinKosten
            // 
            this.chkActivateBaugemeinKosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateBaugemeinKosten.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateBaugemeinKosten.ForeColor = System.Drawing.Color.Black;
            this.chkActivateBaugemeinKosten.Location = new System.Drawing.Point(746, 45);
            this.chkActivateBaugemeinKosten.Name = "chkActivateBaugemeinKosten";
            this.chkActivateBaugemeinKosten.Size = new System.Drawing.Size(16, 20);
            this.chkActivateBaugemeinKosten.TabIndex = 11;
            this.chkActivateBaugemeinKosten.UseVisualStyleBackColor = true;
            this.chkActivateBaugemeinKosten.CheckedChanged += new System.EventHandler(this.chkActivateBaugemeinKosten_CheckedChanged);
            // 
            // lblBauschaedenPercent
            // 
            this.lblBauschaedenPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBauschaedenPercent.AutoSize = true;
            this.lblBauschaedenPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBauschaedenPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBauschaedenPercent.Location = new System.Drawing.Point(546, 197);
            this.lblBauschaedenPercent.Name = "lblBauschaedenPercent";
            this.lblBauschaedenPercent.Size = new System.Drawing.Size(100, 16);
            this.lblBauschaedenPercent.TabIndex = 101;
            this.lblBauschaedenPercent.Text = "BSCHPercent_";
            // 
            // lblActivateBauschaeden
            // 
            this.lblActivateBauschaeden.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBauschaeden.AutoSize = true;
            this.lblActivateBauschaeden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBauschaeden.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBauschaeden.Location = new System.Drawing.Point(546, 167);
            this.lblActivateBauschaeden.Name = "lblActivateBauschaeden";
            this.lblActivateBauschaeden.Size = new System.Drawing.Size(101, 16);
            this.lblActivateBauschaeden.TabIndex = 98;
            this.lblActivateBauschaeden.Text = "activateBSCH_";
            // 
            // lblBauversicherungPercent
            // 
            this.lblBauversicherungPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBauversicherungPercent.AutoSize = true;
            this.lblBauversicherungPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBauversicherungPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBauversicherungPercent.Location = new System.Drawing.Point(546, 137);
            this.lblBauversicherungPercent.Name = "lblBauversicherungPercent";
            this.lblBauversicherungPercent.Size = new System.Drawing.Size(82, 16);
            this.lblBauversicherungPercent.TabIndex = 100;
            this.lblBauversicherungPercent.Text = "BVPercent_";
            // 
            // lblActivateBauversicherung
            // 
            this.lblActivateBauversicherung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBauversicherung.AutoSize = true;
            this.lblActivateBauversicherung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBauversicherung.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBauversicherung.Location = new System.Drawing.Point(546, 107);
            this.lblActivateBauversicherung.Name = "lblActivateBauversicherung";
            this.lblActivateBauversicherung.Size = new System.Drawing.Size(83, 16);
            this.lblActivateBauversicherung.TabIndex = 97;
            this.lblActivateBauversicherung.Text = "activateBV_";
            // 
            // lblBaugemeinKostenPercent
            // 
            this.lblBaugemeinKostenPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBaugemeinKostenPercent.AutoSize = true;
            this.lblBaugemeinKostenPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaugemeinKostenPercent.ForeColor = System.Drawing.Color.Black;
            this.lblBaugemeinKostenPercent.Location = new System.Drawing.Point(546, 77);
            this.lblBaugemeinKostenPercent.Name = "lblBaugemeinKostenPercent";
            this.lblBaugemeinKostenPercent.Size = new System.Drawing.Size(92, 16);
            this.lblBaugemeinKostenPercent.TabIndex = 99;
            this.lblBaugemeinKostenPercent.Text = "BGKPercent_";
            // 
            // lblActivateBaugemeinKosten
            // 
            this.lblActivateBaugemeinKosten.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateBaugemeinKosten.AutoSize = true;
            this.lblActivateBaugemeinKosten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateBaugemeinKosten.ForeColor = System.Drawing.Color.Black;
            this.lblActivateBaugemeinKosten.Location = new System.Drawing.Point(546, 47);
            this.lblActivateBaugemeinKosten.Name = "lblActivateBaugemeinKosten";
            this.lblActivateBaugemeinKosten.Size = new System.Drawing.Size(93, 16);
            this.lblActivateBaugemeinKosten.TabIndex = 96;
            this.lblActivateBaugemeinKosten.Text = "activateBGK_";
            // 
            // lblGeleisteteZahlungen
            // 
            this.lblGeleisteteZahlungen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGeleisteteZahlungen.AutoSize = true;
            this.lblGeleisteteZahlungen.ForeColor = System.Drawing.Color.Black;
            this.lblGeleisteteZahlungen.Location = new System.Drawing.Point(746, 30);
            this.lblGeleisteteZahlungen.Name = "lblGeleisteteZahlungen";
            this.lblGeleisteteZahlungen.Size = new System.Drawing.Size(44, 10);
            this.lblGeleisteteZahlungen.TabIndex = 84;
            this.lblGeleisteteZahlungen.Text = "Bisher geleistete Zahlungen---";
            this.lblGeleisteteZahlungen.Visible = false;
            // 
            // lvIncludedPartBill
            // 
            this.lvIncludedPartBill.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvIncludedPartBill.AllColumns.Add(this.colKindOfBill);
            this.lvIncludedPartBill.AllColumns.Add(this.colBillNr);
            this.lvIncludedPartBill.AllColumns.Add(this.colBillDate);
            this.lvIncludedPartBill.AllColumns.Add(this.colCustomerName);
            this.lvIncludedPartBill.AllColumns.Add(this.colShortDescription);
            this.lvIncludedPartBill.AllColumns.Add(this.colNettoAmount);
            this.lvIncludedPartBill.AllColumns.Add(this.colTaxAmount);
            this.lvIncludedPartBill.AllColumns.Add(this.colBruttoAmount);
            this.lvIncludedPartBill.CheckBoxes = false;
            this.lvIncludedPartBill.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colKindOfBill,
            this.colBillNr,
            this.colBillDate,
            this.colCustomerName,
            this.colShortDescription,
            this.colNettoAmount,
            this.colTaxAmount,
            this.colBruttoAmount});
            this.algoLayoutTableMain.SetColumnSpan(this.lvIncludedPartBill, 10);
            this.lvIncludedPartBill.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvIncludedPartBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvIncludedPartBill.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvIncludedPartBill.FullRowSelect = true;
            this.lvIncludedPartBill.GridLines = true;
            this.lvIncludedPartBill.HeaderWordWrap = true;
            this.lvIncludedPartBill.HideSelection = false;
            this.lvIncludedPartBill.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvIncludedPartBill.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvIncludedPartBill.IncludeColumnHeadersInCopy = true;
            this.lvIncludedPartBill.Location = new System.Drawing.Point(4, 253);
            this.lvIncludedPartBill.MultiSelect = false;
            this.lvIncludedPartBill.Name = "lvIncludedPartBill";
            this.lvIncludedPartBill.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvIncludedPartBill.OverlayImage.Rotation = 18;
            this.lvIncludedPartBill.OverlayImage.ShrinkToWidth = true;
            this.lvIncludedPartBill.OverlayImage.Transparency = 20;
            this.lvIncludedPartBill.OwnerDrawnHeader = true;
            this.lvIncludedPartBill.ShowCommandMenuOnRightClick = true;
            this.lvIncludedPartBill.ShowGroups = false;
            this.lvIncludedPartBill.ShowItemToolTips = true;
            this.lvIncludedPartBill.Size = new System.Drawing.Size(1029, 202);
            this.lvIncludedPartBill.SortGroupItemsByPrimaryColumn = false;
            this.lvIncludedPartBill.TabIndex = 20;
            this.lvIncludedPartBill.UseAlternatingBackColors = true;
            this.lvIncludedPartBill.UseCellFormatEvents = true;
            this.lvIncludedPartBill.UseCompatibleStateImageBehavior = false;
            this.lvIncludedPartBill.UseCustomSelectionColors = true;
            this.lvIncludedPartBill.UseFiltering = true;
            this.lvIncludedPartBill.UseHotItem = true;
            this.lvIncludedPartBill.UseHyperlinks = true;
            this.lvIncludedPartBill.UseTranslucentHotItem = true;
            this.lvIncludedPartBill.View = System.Windows.Forms.View.Details;
            this.lvIncludedPartBill.VirtualMode = true;
            // 
            // colKindOfBill
            // 
            this.colKindOfBill.AspectName = "colKindOfBill";
            this.colKindOfBill.FillsFreeSpace = true;
            this.colKindOfBill.ImageAspectName = "";
            this.colKindOfBill.IsEditable = false;
            this.colKindOfBill.MaximumWidth = 180;
            this.colKindOfBill.MinimumWidth = 100;
            this.colKindOfBill.Tag = "colKindOfBill";
            this.colKindOfBill.Text = "KindOfBill---";
            this.colKindOfBill.Width = 150;
            // 
            // colBillNr
            // 
            this.colBillNr.AspectName = "colBillNr";
            this.colBillNr.FillsFreeSpace = true;
            this.colBillNr.IsEditable = false;
            this.colBillNr.MaximumWidth = 120;
            this.colBillNr.MinimumWidth = 90;
            this.colBillNr.Tag = "colBillNr";
            this.colBillNr.Text = "Rechnung-Nr---";
            this.colBillNr.Width = 100;
            // 
            // colBillDate
            // 
            this.colBillDate.AspectName = "colBillDate";
            this.colBillDate.AspectToStringFormat = "{0:d}";
            this.colBillDate.Groupable = false;
            this.colBillDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.IsEditable = false;
            this.colBillDate.MaximumWidth = 140;
            this.colBillDate.Tag = "colBillDate";
            this.colBillDate.Text = "Rechnungsdatum---";
            this.colBillDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillDate.Width = 130;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MaximumWidth = 400;
            this.colCustomerName.MinimumWidth = 100;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kundenname---";
            this.colCustomerName.Width = 200;
            // 
            // colShortDescription
            // 
            this.colShortDescription.AspectName = "colShortDescription";
            this.colShortDescription.IsEditable = false;
            this.colShortDescription.MaximumWidth = 270;
            this.colShortDescription.MinimumWidth = 60;
            this.colShortDescription.Tag = "colShortDescription";
            this.colShortDescription.Text = "colShortDescription";
            this.colShortDescription.Width = 220;
            // 
            // colNettoAmount
            // 
            this.colNettoAmount.AspectName = "colNettoAmount";
            this.colNettoAmount.AspectToStringFormat = "{0:C}";
            this.colNettoAmount.FillsFreeSpace = true;
            this.colNettoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.IsEditable = false;
            this.colNettoAmount.MaximumWidth = 120;
            this.colNettoAmount.MinimumWidth = 90;
            this.colNettoAmount.Tag = "colNettoAmount";
            this.colNettoAmount.Text = "colNettoBetrag---";
            this.colNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colNettoAmount.Width = 100;
            // 
            // colTaxAmount
            // 
            this.colTaxAmount.AspectName = "colTaxAmount";
            this.colTaxAmount.AspectToStringFormat = "{0:C}";
            this.colTaxAmount.FillsFreeSpace = true;
            this.colTaxAmount.Groupable = false;
            this.colTaxAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.IsEditable = false;
            this.colTaxAmount.MaximumWidth = 120;
            this.colTaxAmount.MinimumWidth = 90;
            this.colTaxAmount.Tag = "colTaxAmount";
            this.colTaxAmount.Text = "totalTaxAmount";
            this.colTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colTaxAmount.Width = 100;
            // 
            // colBruttoAmount
            // 
            this.colBruttoAmount.AspectName = "colBruttoAmount";
            this.colBruttoAmount.AspectToStringFormat = "{0:C}";
            this.colBruttoAmount.FillsFreeSpace = true;
            this.colBruttoAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.IsEditable = false;
            this.colBruttoAmount.MaximumWidth = 120;
            this.colBruttoAmount.MinimumWidth = 90;
            this.colBruttoAmount.Tag = "colBruttoAmount";
            this.colBruttoAmount.Text = "totalBruttoAmount";
            this.colBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBruttoAmount.Width = 100;
            // 
            // cmbKindOfPartBill
            // 
            this.cmbKindOfPartBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.cmbKindOfPartBill, 3);
            this.cmbKindOfPartBill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKindOfPartBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbKindOfPartBill.FormattingEnabled = true;
            this.cmbKindOfPartBill.Location = new System.Drawing.Point(204, 3);
            this.cmbKindOfPartBill.Name = "cmbKindOfPartBill";
            this.cmbKindOfPartBill.Size = new System.Drawing.Size(224, 24);
            this.cmbKindOfPartBill.TabIndex = 0;
            this.cmbKindOfPartBill.SelectedIndexChanged += new System.EventHandler(this.cmbKindOfPartBill_SelectedIndexChanged);
            // 
            // txtHaftruecklassDurationInMonths
            // 
            this.txtHaftruecklassDurationInMonths.AlgoErrorAvailable = false;
            this.txtHaftruecklassDurationInMonths.AlgoFilter = "[0-9]$";
            this.txtHaftruecklassDurationInMonths.AlgoIsInputRequired = true;
            this.txtHaftruecklassDurationInMonths.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtHaftruecklassDurationInMonths.AlgoLanguageStrings")));
            this.txtHaftruecklassDurationInMonths.AlgoMasked = Mask.Digit;
            this.txtHaftruecklassDurationInMonths.AlgoPlayErrorSound = true;
            this.txtHaftruecklassDurationInMonths.AlgoToolTipTitle = "Verlog";
            this.txtHaftruecklassDurationInMonths.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHaftruecklassDurationInMonths.Location = new System.Drawing.Point(204, 194);
            this.txtHaftruecklassDurationInMonths.Name = "txtHaftruecklassDurationInMonths";
            this.txtHaftruecklassDurationInMonths.Size = new System.Drawing.Size(44, 22);
            this.txtHaftruecklassDurationInMonths.TabIndex = 10;
            this.txtHaftruecklassDurationInMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHaftruecklassDurationInMonths.TextChanged += new System.EventHandler(this.txtHaftruecklassDurationInMonths_TextChanged);
            // 
            // lblMonths
            // 
            this.lblMonths.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonths.AutoSize = true;
            this.algoLayoutTableMain.SetColumnSpan(this.lblMonths, 2);
            this.lblMonths.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonths.ForeColor = System.Drawing.Color.Black;
            this.lblMonths.Location = new System.Drawing.Point(254, 197);
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(70, 16);
            this.lblMonths.TabIndex = 1;
            this.lblMonths.Text = "Monaten_";
            // 
            // txtHaftruecklassAmount
            // 
            this.txtHaftruecklassAmount.AlgoErrorAvailable = false;
            this.txtHaftruecklassAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtHaftruecklassAmount.AlgoIsInputRequired = true;
            this.txtHaftruecklassAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtHaftruecklassAmount.AlgoLanguageStrings")));
            this.txtHaftruecklassAmount.AlgoMasked = Mask.Currency;
            this.txtHaftruecklassAmount.AlgoPlayErrorSound = true;
            this.txtHaftruecklassAmount.AlgoToolTipTitle = "Verlog";
            this.txtHaftruecklassAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHaftruecklassAmount.BackColor = System.Drawing.SystemColors.Control;
            this.txtHaftruecklassAmount.Enabled = false;
            this.txtHaftruecklassAmount.Location = new System.Drawing.Point(284, 134);
            this.txtHaftruecklassAmount.Name = "txtHaftruecklassAmount";
            this.txtHaftruecklassAmount.Size = new System.Drawing.Size(144, 22);
            this.txtHaftruecklassAmount.TabIndex = 8;
            this.txtHaftruecklassAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtHaftruecklassPercent
            // 
            this.txtHaftruecklassPercent.AlgoErrorAvailable = false;
            this.txtHaftruecklassPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtHaftruecklassPercent.AlgoIsInputRequired = true;
            this.txtHaftruecklassPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtHaftruecklassPercent.AlgoLanguageStrings")));
            this.txtHaftruecklassPercent.AlgoMasked = Mask.Decimal;
            this.txtHaftruecklassPercent.AlgoPlayErrorSound = true;
            this.txtHaftruecklassPercent.AlgoToolTipTitle = "Verlog";
            this.txtHaftruecklassPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHaftruecklassPercent.Location = new System.Drawing.Point(204, 134);
            this.txtHaftruecklassPercent.Name = "txtHaftruecklassPercent";
            this.txtHaftruecklassPercent.Size = new System.Drawing.Size(44, 22);
            this.txtHaftruecklassPercent.TabIndex = 7;
            this.txtHaftruecklassPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHaftruecklassPercent.TextChanged += new System.EventHandler(this.txtHaftruecklassPercent_TextChanged);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(254, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "%";
            // 
            // chkHaftRuecklasszurueckfordern
            // 
            this.chkHaftRuecklasszurueckfordern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkHaftRuecklasszurueckfordern.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHaftRuecklasszurueckfordern.ForeColor = System.Drawing.Color.Black;
            this.chkHaftRuecklasszurueckfordern.Location = new System.Drawing.Point(204, 165);
            this.chkHaftRuecklasszurueckfordern.Name = "chkHaftRuecklasszurueckfordern";
            this.chkHaftRuecklasszurueckfordern.Size = new System.Drawing.Size(15, 20);
            this.chkHaftRuecklasszurueckfordern.TabIndex = 9;
            this.chkHaftRuecklasszurueckfordern.UseVisualStyleBackColor = true;
            this.chkHaftRuecklasszurueckfordern.CheckedChanged += new System.EventHandler(this.chkHaftRuecklasszurueckfordern_CheckedChanged);
            // 
            // chkActivateHaftRuecklass
            // 
            this.chkActivateHaftRuecklass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateHaftRuecklass.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateHaftRuecklass.ForeColor = System.Drawing.Color.Black;
            this.chkActivateHaftRuecklass.Location = new System.Drawing.Point(204, 105);
            this.chkActivateHaftRuecklass.Name = "chkActivateHaftRuecklass";
            this.chkActivateHaftRuecklass.Size = new System.Drawing.Size(15, 20);
            this.chkActivateHaftRuecklass.TabIndex = 6;
            this.chkActivateHaftRuecklass.UseVisualStyleBackColor = true;
            this.chkActivateHaftRuecklass.CheckedChanged += new System.EventHandler(this.chkActivateHaftRuecklass_CheckedChanged);
            // 
            // chkActivateDeckungsruecklass
            // 
            this.chkActivateDeckungsruecklass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActivateDeckungsruecklass.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivateDeckungsruecklass.ForeColor = System.Drawing.Color.Black;
            this.chkActivateDeckungsruecklass.Location = new System.Drawing.Point(204, 45);
            this.chkActivateDeckungsruecklass.Name = "chkActivateDeckungsruecklass";
            this.chkActivateDeckungsruecklass.Size = new System.Drawing.Size(15, 20);
            this.chkActivateDeckungsruecklass.TabIndex = 3;
            this.chkActivateDeckungsruecklass.UseVisualStyleBackColor = true;
            this.chkActivateDeckungsruecklass.CheckedChanged += new System.EventHandler(this.chkActivateDeckungsruecklass_CheckedChanged);
            // 
            // lblHaftruecklassDurationInMonths
            // 
            this.lblHaftruecklassDurationInMonths.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHaftruecklassDurationInMonths.AutoSize = true;
            this.lblHaftruecklassDurationInMonths.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaftruecklassDurationInMonths.ForeColor = System.Drawing.Color.Black;
            this.lblHaftruecklassDurationInMonths.Location = new System.Drawing.Point(4, 197);
            this.lblHaftruecklassDurationInMonths.Name = "lblHaftruecklassDurationInMonths";
            this.lblHaftruecklassDurationInMonths.Size = new System.Drawing.Size(134, 16);
            this.lblHaftruecklassDurationInMonths.TabIndex = 87;
            this.lblHaftruecklassDurationInMonths.Text = "HR anfordern nach_";
            // 
            // txtDeckungsruecklassAmount
            // 
            this.txtDeckungsruecklassAmount.AlgoErrorAvailable = false;
            this.txtDeckungsruecklassAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtDeckungsruecklassAmount.AlgoIsInputRequired = true;
            this.txtDeckungsruecklassAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDeckungsruecklassAmount.AlgoLanguageStrings")));
            this.txtDeckungsruecklassAmount.AlgoMasked = Mask.Currency;
            this.txtDeckungsruecklassAmount.AlgoPlayErrorSound = true;
            this.txtDeckungsruecklassAmount.AlgoToolTipTitle = "Verlog";
            this.txtDeckungsruecklassAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeckungsruecklassAmount.BackColor = System.Drawing.SystemColors.Control;
            this.txtDeckungsruecklassAmount.Enabled = false;
            this.txtDeckungsruecklassAmount.Location = new System.Drawing.Point(284, 74);
            this.txtDeckungsruecklassAmount.Name = "txtDeckungsruecklassAmount";
            this.txtDeckungsruecklassAmount.Size = new System.Drawing.Size(144, 22);
            this.txtDeckungsruecklassAmount.TabIndex = 5;
            this.txtDeckungsruecklassAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDeckungsruecklassPercent
            // 
            this.txtDeckungsruecklassPercent.AlgoErrorAvailable = false;
            this.txtDeckungsruecklassPercent.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtDeckungsruecklassPercent.AlgoIsInputRequired = true;
            this.txtDeckungsruecklassPercent.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDeckungsruecklassPercent.AlgoLanguageStrings")));
            this.txtDeckungsruecklassPercent.AlgoMasked = Mask.Decimal;
            this.txtDeckungsruecklassPercent.AlgoPlayErrorSound = true;
            this.txtDeckungsruecklassPercent.AlgoToolTipTitle = "Verlog";
            this.txtDeckungsruecklassPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDeckungsruecklassPercent.Location = new System.Drawing.Point(204, 74);
            this.txtDeckungsruecklassPercent.Name = "txtDeckungsruecklassPercent";
            this.txtDeckungsruecklassPercent.Size = new System.Drawing.Size(44, 22);
            this.txtDeckungsruecklassPercent.TabIndex = 4;
            this.txtDeckungsruecklassPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDeckungsruecklassPercent.TextChanged += new System.EventHandler(this.txtDeckungsruecklassPercent_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(254, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(18, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "%";
            // 
            // lblHaftRuecklasszurueckfordern
            // 
            this.lblHaftRuecklasszurueckfordern.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHaftRuecklasszurueckfordern.AutoSize = true;
            this.lblHaftRuecklasszurueckfordern.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaftRuecklasszurueckfordern.ForeColor = System.Drawing.Color.Black;
            this.lblHaftRuecklasszurueckfordern.Location = new System.Drawing.Point(4, 167);
            this.lblHaftRuecklasszurueckfordern.Name = "lblHaftRuecklasszurueckfordern";
            this.lblHaftRuecklasszurueckfordern.Size = new System.Drawing.Size(189, 16);
            this.lblHaftRuecklasszurueckfordern.TabIndex = 86;
            this.lblHaftRuecklasszurueckfordern.Text = "Haftsrücklass zurückfordern_";
            // 
            // lblActivateHaftRuecklass
            // 
            this.lblActivateHaftRuecklass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateHaftRuecklass.AutoSize = true;
            this.lblActivateHaftRuecklass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateHaftRuecklass.ForeColor = System.Drawing.Color.Black;
            this.lblActivateHaftRuecklass.Location = new System.Drawing.Point(4, 107);
            this.lblActivateHaftRuecklass.Name = "lblActivateHaftRuecklass";
            this.lblActivateHaftRuecklass.Size = new System.Drawing.Size(152, 16);
            this.lblActivateHaftRuecklass.TabIndex = 84;
            this.lblActivateHaftRuecklass.Text = "Haftsrücklass aktiviert_";
            // 
            // lblHaftruecklassPercent
            // 
            this.lblHaftruecklassPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHaftruecklassPercent.AutoSize = true;
            this.lblHaftruecklassPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHaftruecklassPercent.ForeColor = System.Drawing.Color.Black;
            this.lblHaftruecklassPercent.Location = new System.Drawing.Point(4, 137);
            this.lblHaftruecklassPercent.Name = "lblHaftruecklassPercent";
            this.lblHaftruecklassPercent.Size = new System.Drawing.Size(91, 16);
            this.lblHaftruecklassPercent.TabIndex = 85;
            this.lblHaftruecklassPercent.Text = "Haftrücklass_";
            // 
            // lblKindOfPartBill
            // 
            this.lblKindOfPartBill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKindOfPartBill.AutoSize = true;
            this.lblKindOfPartBill.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKindOfPartBill.ForeColor = System.Drawing.Color.Black;
            this.lblKindOfPartBill.Location = new System.Drawing.Point(4, 7);
            this.lblKindOfPartBill.Name = "lblKindOfPartBill";
            this.lblKindOfPartBill.Size = new System.Drawing.Size(150, 16);
            this.lblKindOfPartBill.TabIndex = 3;
            this.lblKindOfPartBill.Text = "Art der Teilrechnung---";
            // 
            // lblDeckungsruecklassPercent
            // 
            this.lblDeckungsruecklassPercent.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeckungsruecklassPercent.AutoSize = true;
            this.lblDeckungsruecklassPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeckungsruecklassPercent.ForeColor = System.Drawing.Color.Black;
            this.lblDeckungsruecklassPercent.Location = new System.Drawing.Point(4, 77);
            this.lblDeckungsruecklassPercent.Name = "lblDeckungsruecklassPercent";
            this.lblDeckungsruecklassPercent.Size = new System.Drawing.Size(121, 16);
            this.lblDeckungsruecklassPercent.TabIndex = 82;
            this.lblDeckungsruecklassPercent.Text = "Deckungsrücklas_";
            // 
            // lblActivateDeckungsruecklass
            // 
            this.lblActivateDeckungsruecklass.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblActivateDeckungsruecklass.AutoSize = true;
            this.lblActivateDeckungsruecklass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActivateDeckungsruecklass.ForeColor = System.Drawing.Color.Black;
            this.lblActivateDeckungsruecklass.Location = new System.Drawing.Point(4, 47);
            this.lblActivateDeckungsruecklass.Name = "lblActivateDeckungsruecklass";
            this.lblActivateDeckungsruecklass.Size = new System.Drawing.Size(182, 16);
            this.lblActivateDeckungsruecklass.TabIndex = 83;
            this.lblActivateDeckungsruecklass.Text = "Deckungsrücklass aktiviert_";
            // 
            // lblIncludedPartBills
            // 
            this.lblIncludedPartBills.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIncludedPartBills.AutoSize = true;
            this.algoLayoutTableMain.SetColumnSpan(this.lblIncludedPartBills, 4);
            this.lblIncludedPartBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIncludedPartBills.Location = new System.Drawing.Point(4, 234);
            this.lblIncludedPartBills.Name = "lblIncludedPartBills";
            this.lblIncludedPartBills.Size = new System.Drawing.Size(424, 16);
            this.lblIncludedPartBills.TabIndex = 102;
            this.lblIncludedPartBills.Text = "Enthaltene Teilrechnungen---";
            // 
            // cmdOk
            // 
            this.cmdOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOk.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdOk.ForeColor = System.Drawing.Color.White;
            this.cmdOk.Image = global::Calmeto.Properties.Resources.ok_32_32;
            this.cmdOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new System.Drawing.Point(13, 228);
            this.cmdOk.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(180, 42);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "OK---";
            this.cmdOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdOk.UseVisualStyleBackColor = false;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdRemoveBills
            // 
            this.cmdRemoveBills.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdRemoveBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemoveBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRemoveBills.ForeColor = System.Drawing.Color.White;
            this.cmdRemoveBills.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
            this.cmdRemoveBills.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdRemoveBills.Location = new System.Drawing.Point(13, 184);
            this.cmdRemoveBills.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdRemoveBills.Name = "cmdRemoveBills";
            this.cmdRemoveBills.Size = new System.Drawing.Size(180, 42);
            this.cmdRemoveBills.TabIndex = 1;
            this.cmdRemoveBills.Text = "Löschen_";
            this.cmdRemoveBills.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRemoveBills.UseVisualStyleBackColor = false;
            this.cmdRemoveBills.Click += new System.EventHandler(this.cmdRemoveBills_Click);
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAbort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAbort.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAbort.ForeColor = System.Drawing.Color.White;
            this.cmdAbort.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdAbort.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAbort.Location = new System.Drawing.Point(13, 272);
            this.cmdAbort.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.Size = new System.Drawing.Size(180, 42);
            this.cmdAbort.TabIndex = 3;
            this.cmdAbort.Text = "Abbrechen---";
            this.cmdAbort.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // cmdChooseBills
            // 
            this.cmdChooseBills.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdChooseBills.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChooseBills.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChooseBills.ForeColor = System.Drawing.Color.White;
            this.cmdChooseBills.Image = global::Calmeto.Properties.Resources.ok_32_32;
            this.cmdChooseBills.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.cmdChooseBills.Location = new System.Drawing.Point(13, 140);
            this.cmdChooseBills.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdChooseBills.Name = "cmdChooseBills";
            this.cmdChooseBills.Size = new System.Drawing.Size(180, 42);
            this.cmdChooseBills.TabIndex = 0;
            this.cmdChooseBills.Text = "Auswählen---";
            this.cmdChooseBills.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChooseBills.UseVisualStyleBackColor = false;
            this.cmdChooseBills.Click += new System.EventHandler(this.cmdChoose_Click);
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1292, 625);
            this.tableLayoutPanelFirst.TabIndex = 8;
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1082, 80);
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
            this.algoPictureBox1.Location = new System.Drawing.Point(444, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(166, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Teilrechnungdetails";
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.algoLayoutTableMain, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel10, 1, 1);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1082, 544);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 11;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.algoLayoutTableMain.Controls.Add(this.label5, 10, 7);
            this.algoLayoutTableMain.Controls.Add(this.label4, 10, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtBauschaedenAmount, 9, 7);
            this.algoLayoutTableMain.Controls.Add(this.label3, 10, 3);
            this.algoLayoutTableMain.Controls.Add(this.label20, 8, 7);
            this.algoLayoutTableMain.Controls.Add(this.txtBauschaedenPercent, 7, 7);
            this.algoLayoutTableMain.Controls.Add(this.txtBauversicherungAmount, 9, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblBauschaedenPercent, 6, 7);
            this.algoLayoutTableMain.Controls.Add(this.chkActivateBauschaeden, 7, 6);
            this.algoLayoutTableMain.Controls.Add(this.txtGeleisteteZahlungen, 9, 1);
            this.algoLayoutTableMain.Controls.Add(this.label19, 8, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblActivateBauschaeden, 6, 6);
            this.algoLayoutTableMain.Controls.Add(this.txtBauversicherungPercent, 7, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtBaugemeinKostenAmount, 9, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblMonths, 3, 7);
            this.algoLayoutTableMain.Controls.Add(this.chkActivateBauversicherung, 7, 4);
            this.algoLayoutTableMain.Controls.Add(this.label18, 8, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblBauversicherungPercent, 6, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtBaugemeinKostenPercent, 7, 3);
            this.algoLayoutTableMain.Controls.Add(this.txtHaftruecklassDurationInMonths, 2, 7);
            this.algoLayoutTableMain.Controls.Add(this.lblActivateBauversicherung, 6, 4);
            this.algoLayoutTableMain.Controls.Add(this.txtPartBillReportName, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.chkActivateBaugemeinKosten, 7, 2);
            this.algoLayoutTableMain.Controls.Add(this.lvIncludedPartBill, 1, 10);
            this.algoLayoutTableMain.Controls.Add(this.lblKindOfPartBill, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtDeckungsruecklassAmount, 4, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblBaugemeinKostenPercent, 6, 3);
            this.algoLayoutTableMain.Controls.Add(this.cmbKindOfPartBill, 2, 0);
            this.algoLayoutTableMain.Controls.Add(this.label8, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.txtDeckungsruecklassPercent, 2, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblActivateDeckungsruecklass, 1, 2);
            this.algoLayoutTableMain.Controls.Add(this.chkActivateDeckungsruecklass, 2, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblGeleisteteZahlungen, 7, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblDeckungsruecklassPercent, 1, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblActivateHaftRuecklass, 1, 4);
            this.algoLayoutTableMain.Controls.Add(this.chkActivateHaftRuecklass, 2, 4);
            this.algoLayoutTableMain.Controls.Add(this.lblHaftruecklassPercent, 1, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblActivateBaugemeinKosten, 6, 2);
            this.algoLayoutTableMain.Controls.Add(this.label9, 3, 5);
            this.algoLayoutTableMain.Controls.Add(this.txtHaftruecklassPercent, 2, 5);
            this.algoLayoutTableMain.Controls.Add(this.lblHaftruecklassDurationInMonths, 1, 7);
            this.algoLayoutTableMain.Controls.Add(this.chkHaftRuecklasszurueckfordern, 2, 6);
            this.algoLayoutTableMain.Controls.Add(this.lblIncludedPartBills, 1, 9);
            this.algoLayoutTableMain.Controls.Add(this.lblHaftRuecklasszurueckfordern, 1, 6);
            this.algoLayoutTableMain.Controls.Add(this.txtHaftruecklassAmount, 4, 5);
            this.algoLayoutTableMain.Controls.Add(this.cmdGetSumOfPartBills, 9, 0);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(23, 63);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 11;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1036, 458);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(20, 20);
            this.panel10.Margin = new System.Windows.Forms.Padding(0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1042, 40);
            this.panel10.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdAbort, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdOk, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdChooseBills, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdRemoveBills, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1082, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 6;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 624);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmPartBillDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.cmdAbort;
            this.ClientSize = new System.Drawing.Size(1292, 625);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPartBillDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmPartBillDetails";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPartBillDetails_FormClosing);
            this.Load += new System.EventHandler(this.frmPartBillDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvIncludedPartBill)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblKindOfPartBill;
        private System.Windows.Forms.Label lblActivateHaftRuecklass;
        private System.Windows.Forms.Label lblDeckungsruecklassPercent;
        private System.Windows.Forms.Label lblActivateDeckungsruecklass;
        private System.Windows.Forms.Label lblHaftruecklassDurationInMonths;
        private System.Windows.Forms.Label lblHaftRuecklasszurueckfordern;
        private System.Windows.Forms.Label lblHaftruecklassPercent;
        private System.Windows.Forms.CheckBox chkActivateDeckungsruecklass;
        private System.Windows.Forms.CheckBox chkActivateHaftRuecklass;
        private System.Windows.Forms.CheckBox chkHaftRuecklasszurueckfordern;
        private AlgoMaskedTextBox txtDeckungsruecklassPercent;        
        private System.Windows.Forms.Label label8;        
        private AlgoMaskedTextBox txtHaftruecklassPercent;
        private System.Windows.Forms.Label label9;       
        private AlgoMaskedTextBox txtHaftruecklassDurationInMonths;
        private System.Windows.Forms.Label lblMonths;
        private System.Windows.Forms.ComboBox cmbKindOfPartBill;        
        private System.Windows.Forms.Label lblBauschaedenPercent;
        private System.Windows.Forms.Label lblActivateBauschaeden;
        private System.Windows.Forms.Label lblBauversicherungPercent;
        private System.Windows.Forms.Label lblActivateBauversicherung;
        private System.Windows.Forms.Label lblBaugemeinKostenPercent;
        private System.Windows.Forms.Label lblActivateBaugemeinKosten;
        private AlgoMaskedTextBox txtBauschaedenPercent;        
        private System.Windows.Forms.Label label20;       
        private AlgoMaskedTextBox txtBauversicherungPercent;     
        private System.Windows.Forms.Label label19;       
        private AlgoMaskedTextBox txtBaugemeinKostenPercent;      
        private System.Windows.Forms.Label label18;

        private System.Windows.Forms.CheckBox chkActivateBauschaeden;
        private System.Windows.Forms.CheckBox chkActivateBauversicherung;       
        private System.Windows.Forms.CheckBox chkActivateBaugemeinKosten;

        private System.Windows.Forms.Label lblIncludedPartBills;
        private FastObjectListView lvIncludedPartBill;        
        private OLVColumn colKindOfBill;
        private OLVColumn colBillNr;
        private OLVColumn colCustomerName;
        private OLVColumn colBillDate;
        private OLVColumn colNettoAmount;
        private System.Windows.Forms.Button cmdAbort;
        private System.Windows.Forms.Button cmdChooseBills;
        private System.Windows.Forms.Button cmdRemoveBills;
        private System.Windows.Forms.Label label5;
        private AlgoMaskedTextBox txtBauschaedenAmount;
        private System.Windows.Forms.Label label4;
        private AlgoMaskedTextBox txtBauversicherungAmount;
        private System.Windows.Forms.Label label3;        
        private AlgoMaskedTextBox txtBaugemeinKostenAmount;       
        private AlgoMaskedTextBox txtHaftruecklassAmount;        
        private AlgoMaskedTextBox txtDeckungsruecklassAmount;
        private System.Windows.Forms.Button cmdOk;
        private AlgoMaskedTextBox txtPartBillReportName;
        private System.Windows.Forms.Label lblGeleisteteZahlungen;
        private AlgoMaskedTextBox txtGeleisteteZahlungen;
        private System.Windows.Forms.Button cmdGetSumOfPartBills;
        private OLVColumn colTaxAmount;
        private OLVColumn colBruttoAmount;
        private OLVColumn colShortDescription;
        private AlgoLayoutTable algoLayoutTableMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
    }
}
