using System.Windows.Forms;

namespace Calmeto
{
    partial class frmEinlagerung
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEinlagerung));
            this.txtReifenHinterachseWinter = new AlgoMaskedTextBox();
            this.txtReifenVorderachseWinter = new AlgoMaskedTextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.optRadschraubenAmFahrzeugWinter = new System.Windows.Forms.RadioButton();
            this.optRadschaubenMitReifenEingelagertWinter = new System.Windows.Forms.RadioButton();
            this.optRadschraubenBeimKundenWinter = new System.Windows.Forms.RadioButton();
            this.txtFelgeNrWinter = new AlgoMaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFelgeGroesseWinter = new System.Windows.Forms.NumericUpDown();
            this.panel10 = new System.Windows.Forms.Panel();
            this.optStahlfelgeWinter = new System.Windows.Forms.RadioButton();
            this.optAluFelgeWinter = new System.Windows.Forms.RadioButton();
            this.txtFelgeBezeichnungWinter = new AlgoMaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmdCreateHerstellerWinter = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.txtReifenGroesseWinter = new AlgoMaskedTextBox();
            this.txtReifenProfilWinter = new AlgoMaskedTextBox();
            this.cmbHerstellerWinter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optRadschraubenAmFahrzeug = new System.Windows.Forms.RadioButton();
            this.optRadschaubenMitReifenEingelagert = new System.Windows.Forms.RadioButton();
            this.optRadschraubenBeimKunden = new System.Windows.Forms.RadioButton();
            this.txtReifenAlterWinter = new AlgoMaskedTextBox();
            this.cmbReifenartWinter = new System.Windows.Forms.ComboBox();
            this.txtMobilePhoneNr = new AlgoMaskedTextBox();
            this.lblMobilePhoneNr = new System.Windows.Forms.Label();
            this.cmdDepots = new System.Windows.Forms.Button();
            this.lblReifenVorderachseHinterachseWinter = new System.Windows.Forms.Label();
            this.lblReifenVorderachseHinterachse = new System.Windows.Forms.Label();
            this.txtHintenRechtsWinter = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtVorneRechtsWinter = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHintenLinksWinter = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVorneLinksWinter = new System.Windows.Forms.NumericUpDown();
            this.txtAnzahlReifenRaederWinter = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.optLoseReifenWinter = new System.Windows.Forms.RadioButton();
            this.optMischbereifungWinter = new System.Windows.Forms.RadioButton();
            this.optKomplettRaederWinter = new System.Windows.Forms.RadioButton();
            this.optVornGleichHintenWinter = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optStahlfelge = new System.Windows.Forms.RadioButton();
            this.optAluFelge = new System.Windows.Forms.RadioButton();
            this.panelSearchSupplierProductNr = new System.Windows.Forms.Panel();
            this.optLoseReifen = new System.Windows.Forms.RadioButton();
            this.optMischbereifung = new System.Windows.Forms.RadioButton();
            this.optKomplettRaeder = new System.Windows.Forms.RadioButton();
            this.optVornGleichHinten = new System.Windows.Forms.RadioButton();
            this.txtNotiz = new AlgoMaskedTextBox();
            this.cmdCreateHersteller = new System.Windows.Forms.Button();
            this.lblAnzahlReifenRaeder = new System.Windows.Forms.Label();
            this.txtAnzahlReifenRaeder = new System.Windows.Forms.NumericUpDown();
            this.lblRaeder = new System.Windows.Forms.Label();
            this.lblHintenRechts = new System.Windows.Forms.Label();
            this.lblVorneRechts = new System.Windows.Forms.Label();
            this.lblHintenLinks = new System.Windows.Forms.Label();
            this.lblVorneLinks = new System.Windows.Forms.Label();
            this.lblProfiltiefe = new System.Windows.Forms.Label();
            this.txtHintenRechts = new System.Windows.Forms.NumericUpDown();
            this.txtVorneRechts = new System.Windows.Forms.NumericUpDown();
            this.txtHintenLinks = new System.Windows.Forms.NumericUpDown();
            this.txtVorneLinks = new System.Windows.Forms.NumericUpDown();
            this.lblReifenProfilGroesse = new System.Windows.Forms.Label();
            this.lblHersteller = new System.Windows.Forms.Label();
            this.lblReifen = new System.Windows.Forms.Label();
            this.txtReifenProfil = new AlgoMaskedTextBox();
            this.txtReifenGroesse = new AlgoMaskedTextBox();
            this.cmbHersteller = new System.Windows.Forms.ComboBox();
            this.lblFelgeNr = new System.Windows.Forms.Label();
            this.lblFelgeGroesse = new System.Windows.Forms.Label();
            this.lblFelgeBezeichnung = new System.Windows.Forms.Label();
            this.txtFelgeNr = new AlgoMaskedTextBox();
            this.txtFelgeGroesse = new System.Windows.Forms.NumericUpDown();
            this.txtFelgeBezeichnung = new AlgoMaskedTextBox();
            this.lblFelgen = new System.Windows.Forms.Label();
            this.lblNotiz = new System.Windows.Forms.Label();
            this.chkSommerReifenEingelagert = new System.Windows.Forms.CheckBox();
            this.chkWinterReifenEingelagert = new System.Windows.Forms.CheckBox();
            this.lblReifenAlter = new System.Windows.Forms.Label();
            this.txtReifenAlter = new AlgoMaskedTextBox();
            this.lblReifenart = new System.Windows.Forms.Label();
            this.cmbReifenart = new System.Windows.Forms.ComboBox();
            this.txtReifenHinterachse = new AlgoMaskedTextBox();
            this.txtReifenVorderachse = new AlgoMaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmdCustomer = new System.Windows.Forms.Button();
            this.txtDepotNrUnique = new AlgoMaskedTextBox();
            this.txtCustomerDeportNr = new AlgoMaskedTextBox();
            this.txtLagerOrt = new AlgoMaskedTextBox();
            this.lblDeportNrUnique = new System.Windows.Forms.Label();
            this.lblCustomerDeportNr = new System.Windows.Forms.Label();
            this.lblLagerOrt = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.txtCustomerZip = new AlgoMaskedTextBox();
            this.txtCustomerPlace = new AlgoMaskedTextBox();
            this.txtKennzeichen = new AlgoMaskedTextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.lblKennzeichen = new System.Windows.Forms.Label();
            this.IsReifenEingelagert = new System.Windows.Forms.Label();
            this.chkIsReifenEingelagert = new System.Windows.Forms.CheckBox();
            this.lblDatumEinlagerung = new System.Windows.Forms.Label();
            this.lblDatumAuslagerung = new System.Windows.Forms.Label();
            this.txtDatumEinlagerung = new System.Windows.Forms.DateTimePicker();
            this.txtDatumAuslagerung = new System.Windows.Forms.DateTimePicker();
            this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.cmdChangeCreditNoteNr = new System.Windows.Forms.Button();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.algoLayoutTableMain = new AlgoLayoutTable(this.components);
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.cmdSearchDepotNr = new System.Windows.Forms.Button();
            this.tabReifen = new System.Windows.Forms.TabControl();
            this.tabPageReifenRaeder = new System.Windows.Forms.TabPage();
            this.algoLayoutTable3 = new AlgoLayoutTable(this.components);
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdSave = new System.Windows.Forms.Button();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFelgeGroesseWinter)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenRechtsWinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneRechtsWinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenLinksWinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneLinksWinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlReifenRaederWinter)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelSearchSupplierProductNr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlReifenRaeder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneRechts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneLinks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFelgeGroesse)).BeginInit();
            this.contextMenuCustomerFunctions.SuspendLayout();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.algoLayoutTableMain.SuspendLayout();
            this.tabReifen.SuspendLayout();
            this.tabPageReifenRaeder.SuspendLayout();
            this.algoLayoutTable3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtReifenHinterachseWinter
            // 
            this.txtReifenHinterachseWinter.AlgoErrorAvailable = false;
            this.txtReifenHinterachseWinter.AlgoFilter = "";
            this.txtReifenHinterachseWinter.AlgoIsInputRequired = false;
            this.txtReifenHinterachseWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenHinterachseWinter.AlgoLanguageStrings")));
            this.txtReifenHinterachseWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenHinterachseWinter.AlgoPlayErrorSound = true;
            this.txtReifenHinterachseWinter.AlgoToolTipTitle = "Verlog";
            this.txtReifenHinterachseWinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtReifenHinterachseWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenHinterachseWinter.Location = new System.Drawing.Point(740, 334);
            this.txtReifenHinterachseWinter.Name = "txtReifenHinterachseWinter";
            this.txtReifenHinterachseWinter.Size = new System.Drawing.Size(74, 22);
            this.txtReifenHinterachseWinter.TabIndex = 1;
            this.txtReifenHinterachseWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenHinterachseWinter.TextChanged += new System.EventHandler(this.txtReifenHinterachseWinter_TextChanged);
            this.txtReifenHinterachseWinter.Enter += new System.EventHandler(this.txtReifenHinterachseWinter_Enter);
            // 
            // txtReifenVorderachseWinter
            // 
            this.txtReifenVorderachseWinter.AlgoErrorAvailable = false;
            this.txtReifenVorderachseWinter.AlgoFilter = "";
            this.txtReifenVorderachseWinter.AlgoIsInputRequired = false;
            this.txtReifenVorderachseWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenVorderachseWinter.AlgoLanguageStrings")));
            this.txtReifenVorderachseWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenVorderachseWinter.AlgoPlayErrorSound = true;
            this.txtReifenVorderachseWinter.AlgoToolTipTitle = "Verlog";
            this.txtReifenVorderachseWinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtReifenVorderachseWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenVorderachseWinter.Location = new System.Drawing.Point(600, 334);
            this.txtReifenVorderachseWinter.Name = "txtReifenVorderachseWinter";
            this.txtReifenVorderachseWinter.Size = new System.Drawing.Size(101, 22);
            this.txtReifenVorderachseWinter.TabIndex = 0;
            this.txtReifenVorderachseWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenVorderachseWinter.TextChanged += new System.EventHandler(this.txtReifenVorderachseWinter_TextChanged);
            this.txtReifenVorderachseWinter.Enter += new System.EventHandler(this.txtReifenVorderachseWinter_Enter);
            // 
            // panel11
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panel11, 2);
            this.panel11.Controls.Add(this.optRadschraubenAmFahrzeugWinter);
            this.panel11.Controls.Add(this.optRadschaubenMitReifenEingelagertWinter);
            this.panel11.Controls.Add(this.optRadschraubenBeimKundenWinter);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(1062, 303);
            this.panel11.Name = "panel11";
            this.algoLayoutTable3.SetRowSpan(this.panel11, 3);
            this.panel11.Size = new System.Drawing.Size(190, 84);
            this.panel11.TabIndex = 43;
            // 
            // optRadschraubenAmFahrzeugWinter
            // 
            this.optRadschraubenAmFahrzeugWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschraubenAmFahrzeugWinter.AutoCheck = false;
            this.optRadschraubenAmFahrzeugWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschraubenAmFahrzeugWinter.Location = new System.Drawing.Point(8, 64);
            this.optRadschraubenAmFahrzeugWinter.Name = "optRadschraubenAmFahrzeugWinter";
            this.optRadschraubenAmFahrzeugWinter.Size = new System.Drawing.Size(185, 20);
            this.optRadschraubenAmFahrzeugWinter.TabIndex = 2;
            this.optRadschraubenAmFahrzeugWinter.Text = "Radschrauben am Fahrzeug, nicht gelagert";
            this.optRadschraubenAmFahrzeugWinter.UseVisualStyleBackColor = true;
            this.optRadschraubenAmFahrzeugWinter.Click += new System.EventHandler(this.optRadschraubenAmFahrzeugWinter_Click);
            // 
            // optRadschaubenMitReifenEingelagertWinter
            // 
            this.optRadschaubenMitReifenEingelagertWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschaubenMitReifenEingelagertWinter.AutoCheck = false;
            this.optRadschaubenMitReifenEingelagertWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschaubenMitReifenEingelagertWinter.Location = new System.Drawing.Point(8, 33);
            this.optRadschaubenMitReifenEingelagertWinter.Name = "optRadschaubenMitReifenEingelagertWinter";
            this.optRadschaubenMitReifenEingelagertWinter.Size = new System.Drawing.Size(185, 20);
            this.optRadschaubenMitReifenEingelagertWinter.TabIndex = 1;
            this.optRadschaubenMitReifenEingelagertWinter.Text = "Radschrauben mit den Räder eingelagert";
            this.optRadschaubenMitReifenEingelagertWinter.UseVisualStyleBackColor = true;
            this.optRadschaubenMitReifenEingelagertWinter.Click += new System.EventHandler(this.optRadschaubenMitReifenEingelagertWinter_Click);
            // 
            // optRadschraubenBeimKundenWinter
            // 
            this.optRadschraubenBeimKundenWinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschraubenBeimKundenWinter.AutoCheck = false;
            this.optRadschraubenBeimKundenWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschraubenBeimKundenWinter.Location = new System.Drawing.Point(8, 3);
            this.optRadschraubenBeimKundenWinter.Name = "optRadschraubenBeimKundenWinter";
            this.optRadschraubenBeimKundenWinter.Size = new System.Drawing.Size(188, 20);
            this.optRadschraubenBeimKundenWinter.TabIndex = 0;
            this.optRadschraubenBeimKundenWinter.Text = "Radschrauben beim Kunden";
            this.optRadschraubenBeimKundenWinter.UseVisualStyleBackColor = true;
            this.optRadschraubenBeimKundenWinter.Click += new System.EventHandler(this.optRadschraubenBeimKundenWinter_Click);
            // 
            // txtFelgeNrWinter
            // 
            this.txtFelgeNrWinter.AlgoErrorAvailable = false;
            this.txtFelgeNrWinter.AlgoFilter = "";
            this.txtFelgeNrWinter.AlgoIsInputRequired = false;
            this.txtFelgeNrWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFelgeNrWinter.AlgoLanguageStrings")));
            this.txtFelgeNrWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtFelgeNrWinter.AlgoPlayErrorSound = true;
            this.txtFelgeNrWinter.AlgoToolTipTitle = "Verlog";
            this.txtFelgeNrWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFelgeNrWinter.BackColor = System.Drawing.SystemColors.Menu;
            this.txtFelgeNrWinter.Enabled = false;
            this.txtFelgeNrWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFelgeNrWinter.Location = new System.Drawing.Point(931, 364);
            this.txtFelgeNrWinter.Name = "txtFelgeNrWinter";
            this.txtFelgeNrWinter.Size = new System.Drawing.Size(114, 22);
            this.txtFelgeNrWinter.TabIndex = 42;
            this.txtFelgeNrWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(831, 367);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 16);
            this.label14.TabIndex = 41;
            this.label14.Text = "Felge-Nr";
            // 
            // txtFelgeGroesseWinter
            // 
            this.txtFelgeGroesseWinter.Location = new System.Drawing.Point(931, 333);
            this.txtFelgeGroesseWinter.Name = "txtFelgeGroesseWinter";
            this.txtFelgeGroesseWinter.Size = new System.Drawing.Size(87, 22);
            this.txtFelgeGroesseWinter.TabIndex = 40;
            this.txtFelgeGroesseWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFelgeGroesseWinter.ValueChanged += new System.EventHandler(this.txtFelgeGroesseWinter_ValueChanged);
            this.txtFelgeGroesseWinter.Enter += new System.EventHandler(this.txtFelgeGroesseWinter_Enter);
            // 
            // panel10
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panel10, 2);
            this.panel10.Controls.Add(this.optStahlfelgeWinter);
            this.panel10.Controls.Add(this.optAluFelgeWinter);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(831, 273);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(214, 24);
            this.panel10.TabIndex = 36;
            // 
            // optStahlfelgeWinter
            // 
            this.optStahlfelgeWinter.AutoCheck = false;
            this.optStahlfelgeWinter.AutoSize = true;
            this.optStahlfelgeWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optStahlfelgeWinter.Location = new System.Drawing.Point(97, 2);
            this.optStahlfelgeWinter.Name = "optStahlfelgeWinter";
            this.optStahlfelgeWinter.Size = new System.Drawing.Size(83, 20);
            this.optStahlfelgeWinter.TabIndex = 1;
            this.optStahlfelgeWinter.Text = "Stahlfelge";
            this.optStahlfelgeWinter.UseVisualStyleBackColor = true;
            this.optStahlfelgeWinter.Click += new System.EventHandler(this.optStahlfelgeWinter_Click);
            // 
            // optAluFelgeWinter
            // 
            this.optAluFelgeWinter.AutoCheck = false;
            this.optAluFelgeWinter.AutoSize = true;
            this.optAluFelgeWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAluFelgeWinter.Location = new System.Drawing.Point(3, 2);
            this.optAluFelgeWinter.Name = "optAluFelgeWinter";
            this.optAluFelgeWinter.Size = new System.Drawing.Size(72, 20);
            this.optAluFelgeWinter.TabIndex = 0;
            this.optAluFelgeWinter.Text = "Alufelge";
            this.optAluFelgeWinter.UseVisualStyleBackColor = true;
            this.optAluFelgeWinter.Click += new System.EventHandler(this.optAluFelgeWinter_Click);
            // 
            // txtFelgeBezeichnungWinter
            // 
            this.txtFelgeBezeichnungWinter.AlgoErrorAvailable = false;
            this.txtFelgeBezeichnungWinter.AlgoFilter = "";
            this.txtFelgeBezeichnungWinter.AlgoIsInputRequired = false;
            this.txtFelgeBezeichnungWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFelgeBezeichnungWinter.AlgoLanguageStrings")));
            this.txtFelgeBezeichnungWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtFelgeBezeichnungWinter.AlgoPlayErrorSound = true;
            this.txtFelgeBezeichnungWinter.AlgoToolTipTitle = "Verlog";
            this.txtFelgeBezeichnungWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFelgeBezeichnungWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFelgeBezeichnungWinter.Location = new System.Drawing.Point(931, 304);
            this.txtFelgeBezeichnungWinter.Name = "txtFelgeBezeichnungWinter";
            this.txtFelgeBezeichnungWinter.Size = new System.Drawing.Size(114, 22);
            this.txtFelgeBezeichnungWinter.TabIndex = 38;
            this.txtFelgeBezeichnungWinter.TextChanged += new System.EventHandler(this.txtFelgeBezeichnungWinter_TextChanged);
            this.txtFelgeBezeichnungWinter.Enter += new System.EventHandler(this.txtFelgeBezeichnungWinter_Enter);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(831, 337);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(45, 16);
            this.label15.TabIndex = 39;
            this.label15.Text = "Größe";
            // 
            // cmdCreateHerstellerWinter
            // 
            this.cmdCreateHerstellerWinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCreateHerstellerWinter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCreateHerstellerWinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateHerstellerWinter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateHerstellerWinter.ForeColor = System.Drawing.Color.White;
            this.cmdCreateHerstellerWinter.Location = new System.Drawing.Point(740, 273);
            this.cmdCreateHerstellerWinter.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCreateHerstellerWinter.Name = "cmdCreateHerstellerWinter";
            this.cmdCreateHerstellerWinter.Size = new System.Drawing.Size(46, 24);
            this.cmdCreateHerstellerWinter.TabIndex = 0;
            this.cmdCreateHerstellerWinter.Text = "...";
            this.cmdCreateHerstellerWinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateHerstellerWinter.UseVisualStyleBackColor = false;
            this.cmdCreateHerstellerWinter.Click += new System.EventHandler(this.cmdCreateHerstellerWinter_Click);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(831, 307);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 16);
            this.label16.TabIndex = 37;
            this.label16.Text = "Bezeichnung";
            // 
            // txtReifenGroesseWinter
            // 
            this.txtReifenGroesseWinter.AlgoErrorAvailable = false;
            this.txtReifenGroesseWinter.AlgoFilter = "";
            this.txtReifenGroesseWinter.AlgoIsInputRequired = false;
            this.txtReifenGroesseWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenGroesseWinter.AlgoLanguageStrings")));
            this.txtReifenGroesseWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenGroesseWinter.AlgoPlayErrorSound = true;
            this.txtReifenGroesseWinter.AlgoToolTipTitle = "Verlog";
            this.txtReifenGroesseWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenGroesseWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenGroesseWinter.Location = new System.Drawing.Point(740, 304);
            this.txtReifenGroesseWinter.Name = "txtReifenGroesseWinter";
            this.txtReifenGroesseWinter.Size = new System.Drawing.Size(74, 22);
            this.txtReifenGroesseWinter.TabIndex = 32;
            this.txtReifenGroesseWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenGroesseWinter.TextChanged += new System.EventHandler(this.txtReifenGroesseWinter_TextChanged);
            this.txtReifenGroesseWinter.Enter += new System.EventHandler(this.txtReifenGroesseWinter_Enter);
            // 
            // txtReifenProfilWinter
            // 
            this.txtReifenProfilWinter.AlgoErrorAvailable = false;
            this.txtReifenProfilWinter.AlgoFilter = "";
            this.txtReifenProfilWinter.AlgoIsInputRequired = false;
            this.txtReifenProfilWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenProfilWinter.AlgoLanguageStrings")));
            this.txtReifenProfilWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenProfilWinter.AlgoPlayErrorSound = true;
            this.txtReifenProfilWinter.AlgoToolTipTitle = "Verlog";
            this.txtReifenProfilWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenProfilWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenProfilWinter.Location = new System.Drawing.Point(600, 304);
            this.txtReifenProfilWinter.Name = "txtReifenProfilWinter";
            this.txtReifenProfilWinter.Size = new System.Drawing.Size(134, 22);
            this.txtReifenProfilWinter.TabIndex = 31;
            this.txtReifenProfilWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenProfilWinter.TextChanged += new System.EventHandler(this.txtReifenProfilWinter_TextChanged);
            this.txtReifenProfilWinter.Enter += new System.EventHandler(this.txtReifenProfilWinter_Enter);
            // 
            // cmbHerstellerWinter
            // 
            this.cmbHerstellerWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHerstellerWinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHerstellerWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHerstellerWinter.FormattingEnabled = true;
            this.cmbHerstellerWinter.Location = new System.Drawing.Point(600, 273);
            this.cmbHerstellerWinter.MaxLength = 80;
            this.cmbHerstellerWinter.Name = "cmbHerstellerWinter";
            this.cmbHerstellerWinter.Size = new System.Drawing.Size(134, 24);
            this.cmbHerstellerWinter.TabIndex = 29;
            this.cmbHerstellerWinter.SelectedIndexChanged += new System.EventHandler(this.cmbHerstellerWinter_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(831, 247);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 16);
            this.label4.TabIndex = 147;
            this.label4.Text = "Felgen";
            // 
            // panel2
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panel2, 2);
            this.panel2.Controls.Add(this.optRadschraubenAmFahrzeug);
            this.panel2.Controls.Add(this.optRadschaubenMitReifenEingelagert);
            this.panel2.Controls.Add(this.optRadschraubenBeimKunden);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1062, 93);
            this.panel2.Name = "panel2";
            this.algoLayoutTable3.SetRowSpan(this.panel2, 3);
            this.panel2.Size = new System.Drawing.Size(190, 84);
            this.panel2.TabIndex = 21;
            // 
            // optRadschraubenAmFahrzeug
            // 
            this.optRadschraubenAmFahrzeug.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschraubenAmFahrzeug.AutoCheck = false;
            this.optRadschraubenAmFahrzeug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschraubenAmFahrzeug.Location = new System.Drawing.Point(8, 64);
            this.optRadschraubenAmFahrzeug.Name = "optRadschraubenAmFahrzeug";
            this.optRadschraubenAmFahrzeug.Size = new System.Drawing.Size(185, 20);
            this.optRadschraubenAmFahrzeug.TabIndex = 2;
            this.optRadschraubenAmFahrzeug.Text = "Radschrauben am Fahrzeug, nicht gelagert";
            this.optRadschraubenAmFahrzeug.UseVisualStyleBackColor = true;
            this.optRadschraubenAmFahrzeug.Click += new System.EventHandler(this.optRadschraubenAmFahrzeug_Click);
            // 
            // optRadschaubenMitReifenEingelagert
            // 
            this.optRadschaubenMitReifenEingelagert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschaubenMitReifenEingelagert.AutoCheck = false;
            this.optRadschaubenMitReifenEingelagert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschaubenMitReifenEingelagert.Location = new System.Drawing.Point(8, 33);
            this.optRadschaubenMitReifenEingelagert.Name = "optRadschaubenMitReifenEingelagert";
            this.optRadschaubenMitReifenEingelagert.Size = new System.Drawing.Size(185, 20);
            this.optRadschaubenMitReifenEingelagert.TabIndex = 1;
            this.optRadschaubenMitReifenEingelagert.Text = "Radschrauben mit den Räder eingelagert";
            this.optRadschaubenMitReifenEingelagert.UseVisualStyleBackColor = true;
            this.optRadschaubenMitReifenEingelagert.Click += new System.EventHandler(this.optRadschaubenMitReifenEingelagert_Click);
            // 
            // optRadschraubenBeimKunden
            // 
            this.optRadschraubenBeimKunden.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optRadschraubenBeimKunden.AutoCheck = false;
            this.optRadschraubenBeimKunden.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optRadschraubenBeimKunden.Location = new System.Drawing.Point(8, 3);
            this.optRadschraubenBeimKunden.Name = "optRadschraubenBeimKunden";
            this.optRadschraubenBeimKunden.Size = new System.Drawing.Size(185, 20);
            this.optRadschraubenBeimKunden.TabIndex = 0;
            this.optRadschraubenBeimKunden.Text = "Radschrauben beim Kunden";
            this.optRadschraubenBeimKunden.UseVisualStyleBackColor = true;
            this.optRadschraubenBeimKunden.Click += new System.EventHandler(this.optRadschraubenBeimKunden_Click);
            // 
            // txtReifenAlterWinter
            // 
            this.txtReifenAlterWinter.AlgoErrorAvailable = false;
            this.txtReifenAlterWinter.AlgoFilter = "";
            this.txtReifenAlterWinter.AlgoIsInputRequired = false;
            this.txtReifenAlterWinter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenAlterWinter.AlgoLanguageStrings")));
            this.txtReifenAlterWinter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenAlterWinter.AlgoPlayErrorSound = true;
            this.txtReifenAlterWinter.AlgoToolTipTitle = "Verlog";
            this.txtReifenAlterWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenAlterWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenAlterWinter.Location = new System.Drawing.Point(600, 394);
            this.txtReifenAlterWinter.MaxLength = 50;
            this.txtReifenAlterWinter.Name = "txtReifenAlterWinter";
            this.txtReifenAlterWinter.Size = new System.Drawing.Size(134, 22);
            this.txtReifenAlterWinter.TabIndex = 35;
            this.txtReifenAlterWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenAlterWinter.TextChanged += new System.EventHandler(this.txtReifenAlterWinter_TextChanged);
            this.txtReifenAlterWinter.Enter += new System.EventHandler(this.txtReifenAlterWinter_Enter);
            // 
            // cmbReifenartWinter
            // 
            this.cmbReifenartWinter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReifenartWinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReifenartWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReifenartWinter.FormattingEnabled = true;
            this.cmbReifenartWinter.Location = new System.Drawing.Point(600, 363);
            this.cmbReifenartWinter.MaxLength = 80;
            this.cmbReifenartWinter.Name = "cmbReifenartWinter";
            this.cmbReifenartWinter.Size = new System.Drawing.Size(134, 24);
            this.cmbReifenartWinter.TabIndex = 34;
            this.cmbReifenartWinter.SelectedIndexChanged += new System.EventHandler(this.cmbReifenartWinter_SelectedIndexChanged);
            // 
            // txtMobilePhoneNr
            // 
            this.txtMobilePhoneNr.AlgoErrorAvailable = false;
            this.txtMobilePhoneNr.AlgoFilter = "";
            this.txtMobilePhoneNr.AlgoIsInputRequired = false;
            this.txtMobilePhoneNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtMobilePhoneNr.AlgoLanguageStrings")));
            this.txtMobilePhoneNr.AlgoMasked = Calmeto.Mask.None;
            this.txtMobilePhoneNr.AlgoPlayErrorSound = true;
            this.txtMobilePhoneNr.AlgoToolTipTitle = "Verlog";
            this.txtMobilePhoneNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobilePhoneNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMobilePhoneNr.Location = new System.Drawing.Point(455, 94);
            this.txtMobilePhoneNr.Name = "txtMobilePhoneNr";
            this.txtMobilePhoneNr.Size = new System.Drawing.Size(194, 22);
            this.txtMobilePhoneNr.TabIndex = 8;
            this.txtMobilePhoneNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMobilePhoneNr.TextChanged += new System.EventHandler(this.txtMobilePhoneNr_TextChanged);
            // 
            // lblMobilePhoneNr
            // 
            this.lblMobilePhoneNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMobilePhoneNr.AutoSize = true;
            this.lblMobilePhoneNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobilePhoneNr.ForeColor = System.Drawing.Color.Black;
            this.lblMobilePhoneNr.Location = new System.Drawing.Point(345, 97);
            this.lblMobilePhoneNr.Name = "lblMobilePhoneNr";
            this.lblMobilePhoneNr.Size = new System.Drawing.Size(78, 16);
            this.lblMobilePhoneNr.TabIndex = 99;
            this.lblMobilePhoneNr.Text = "Tel. Mobile";
            // 
            // cmdDepots
            // 
            this.cmdDepots.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDepots.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDepots.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDepots.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDepots.ForeColor = System.Drawing.Color.White;
            this.cmdDepots.Location = new System.Drawing.Point(1172, 3);
            this.cmdDepots.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdDepots.Name = "cmdDepots";
            this.cmdDepots.Size = new System.Drawing.Size(46, 24);
            this.cmdDepots.TabIndex = 1;
            this.cmdDepots.Text = "...";
            this.cmdDepots.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDepots.UseVisualStyleBackColor = false;
            this.cmdDepots.Click += new System.EventHandler(this.cmdDepots_Click);
            // 
            // lblReifenVorderachseHinterachseWinter
            // 
            this.lblReifenVorderachseHinterachseWinter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifenVorderachseHinterachseWinter.AutoSize = true;
            this.lblReifenVorderachseHinterachseWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifenVorderachseHinterachseWinter.ForeColor = System.Drawing.Color.Black;
            this.lblReifenVorderachseHinterachseWinter.Location = new System.Drawing.Point(480, 337);
            this.lblReifenVorderachseHinterachseWinter.Name = "lblReifenVorderachseHinterachseWinter";
            this.lblReifenVorderachseHinterachseWinter.Size = new System.Drawing.Size(54, 16);
            this.lblReifenVorderachseHinterachseWinter.TabIndex = 151;
            this.lblReifenVorderachseHinterachseWinter.Text = "VA / HA";
            // 
            // lblReifenVorderachseHinterachse
            // 
            this.lblReifenVorderachseHinterachse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifenVorderachseHinterachse.AutoSize = true;
            this.lblReifenVorderachseHinterachse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifenVorderachseHinterachse.ForeColor = System.Drawing.Color.Black;
            this.lblReifenVorderachseHinterachse.Location = new System.Drawing.Point(480, 127);
            this.lblReifenVorderachseHinterachse.Name = "lblReifenVorderachseHinterachse";
            this.lblReifenVorderachseHinterachse.Size = new System.Drawing.Size(54, 16);
            this.lblReifenVorderachseHinterachse.TabIndex = 91;
            this.lblReifenVorderachseHinterachse.Text = "VA / HA";
            // 
            // txtHintenRechtsWinter
            // 
            this.txtHintenRechtsWinter.DecimalPlaces = 1;
            this.txtHintenRechtsWinter.Location = new System.Drawing.Point(389, 363);
            this.txtHintenRechtsWinter.Name = "txtHintenRechtsWinter";
            this.txtHintenRechtsWinter.Size = new System.Drawing.Size(63, 22);
            this.txtHintenRechtsWinter.TabIndex = 28;
            this.txtHintenRechtsWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHintenRechtsWinter.ValueChanged += new System.EventHandler(this.txtHintenRechtsWinter_ValueChanged);
            this.txtHintenRechtsWinter.Enter += new System.EventHandler(this.txtHintenRechtsWinter_Enter);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(289, 367);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 16);
            this.label8.TabIndex = 128;
            this.label8.Text = "hinten rechts";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(480, 307);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(86, 16);
            this.label12.TabIndex = 93;
            this.label12.Text = "Profil / Größe";
            // 
            // txtVorneRechtsWinter
            // 
            this.txtVorneRechtsWinter.DecimalPlaces = 1;
            this.txtVorneRechtsWinter.Location = new System.Drawing.Point(389, 333);
            this.txtVorneRechtsWinter.Name = "txtVorneRechtsWinter";
            this.txtVorneRechtsWinter.Size = new System.Drawing.Size(63, 22);
            this.txtVorneRechtsWinter.TabIndex = 27;
            this.txtVorneRechtsWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVorneRechtsWinter.ValueChanged += new System.EventHandler(this.txtVorneRechtsWinter_ValueChanged);
            this.txtVorneRechtsWinter.Enter += new System.EventHandler(this.txtVorneRechtsWinter_Enter);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(480, 277);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 16);
            this.label13.TabIndex = 92;
            this.label13.Text = "Hersteller";
            // 
            // txtHintenLinksWinter
            // 
            this.txtHintenLinksWinter.DecimalPlaces = 1;
            this.txtHintenLinksWinter.Location = new System.Drawing.Point(389, 303);
            this.txtHintenLinksWinter.Name = "txtHintenLinksWinter";
            this.txtHintenLinksWinter.Size = new System.Drawing.Size(63, 22);
            this.txtHintenLinksWinter.TabIndex = 26;
            this.txtHintenLinksWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHintenLinksWinter.ValueChanged += new System.EventHandler(this.txtHintenLinksWinter_ValueChanged);
            this.txtHintenLinksWinter.Enter += new System.EventHandler(this.txtHintenLinksWinter_Enter);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(289, 337);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 16);
            this.label9.TabIndex = 129;
            this.label9.Text = "vorne rechts";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(289, 307);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 16);
            this.label6.TabIndex = 134;
            this.label6.Text = "hinten links";
            // 
            // txtVorneLinksWinter
            // 
            this.txtVorneLinksWinter.DecimalPlaces = 1;
            this.txtVorneLinksWinter.Location = new System.Drawing.Point(389, 273);
            this.txtVorneLinksWinter.Name = "txtVorneLinksWinter";
            this.txtVorneLinksWinter.Size = new System.Drawing.Size(63, 22);
            this.txtVorneLinksWinter.TabIndex = 25;
            this.txtVorneLinksWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVorneLinksWinter.ValueChanged += new System.EventHandler(this.txtVorneLinksWinter_ValueChanged);
            this.txtVorneLinksWinter.Enter += new System.EventHandler(this.txtVorneLinksWinter_Enter);
            // 
            // txtAnzahlReifenRaederWinter
            // 
            this.txtAnzahlReifenRaederWinter.Location = new System.Drawing.Point(158, 333);
            this.txtAnzahlReifenRaederWinter.Name = "txtAnzahlReifenRaederWinter";
            this.txtAnzahlReifenRaederWinter.Size = new System.Drawing.Size(48, 22);
            this.txtAnzahlReifenRaederWinter.TabIndex = 24;
            this.txtAnzahlReifenRaederWinter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAnzahlReifenRaederWinter.ValueChanged += new System.EventHandler(this.txtAnzahlReifenRaederWinter_ValueChanged);
            this.txtAnzahlReifenRaederWinter.Enter += new System.EventHandler(this.txtAnzahlReifenRaederWinter_Enter);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(289, 277);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 16);
            this.label7.TabIndex = 133;
            this.label7.Text = "vorne links";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(8, 337);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 16);
            this.label5.TabIndex = 23;
            this.label5.Text = "Anzahl Räder";
            // 
            // panel6
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panel6, 2);
            this.panel6.Controls.Add(this.optLoseReifenWinter);
            this.panel6.Controls.Add(this.optMischbereifungWinter);
            this.panel6.Controls.Add(this.optKomplettRaederWinter);
            this.panel6.Controls.Add(this.optVornGleichHintenWinter);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(8, 273);
            this.panel6.Name = "panel6";
            this.algoLayoutTable3.SetRowSpan(this.panel6, 2);
            this.panel6.Size = new System.Drawing.Size(264, 54);
            this.panel6.TabIndex = 22;
            // 
            // optLoseReifenWinter
            // 
            this.optLoseReifenWinter.AutoCheck = false;
            this.optLoseReifenWinter.AutoSize = true;
            this.optLoseReifenWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optLoseReifenWinter.Location = new System.Drawing.Point(121, 28);
            this.optLoseReifenWinter.Name = "optLoseReifenWinter";
            this.optLoseReifenWinter.Size = new System.Drawing.Size(94, 20);
            this.optLoseReifenWinter.TabIndex = 3;
            this.optLoseReifenWinter.Text = "Lose Reifen";
            this.optLoseReifenWinter.UseVisualStyleBackColor = true;
            this.optLoseReifenWinter.Click += new System.EventHandler(this.optLoseReifenWinter_Click);
            // 
            // optMischbereifungWinter
            // 
            this.optMischbereifungWinter.AutoCheck = false;
            this.optMischbereifungWinter.AutoSize = true;
            this.optMischbereifungWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMischbereifungWinter.Location = new System.Drawing.Point(121, 1);
            this.optMischbereifungWinter.Name = "optMischbereifungWinter";
            this.optMischbereifungWinter.Size = new System.Drawing.Size(113, 20);
            this.optMischbereifungWinter.TabIndex = 1;
            this.optMischbereifungWinter.Text = "Mischbereifung";
            this.optMischbereifungWinter.UseVisualStyleBackColor = true;
            this.optMischbereifungWinter.Click += new System.EventHandler(this.optMischbereifungWinter_Click);
            // 
            // optKomplettRaederWinter
            // 
            this.optKomplettRaederWinter.AutoCheck = false;
            this.optKomplettRaederWinter.AutoSize = true;
            this.optKomplettRaederWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optKomplettRaederWinter.Location = new System.Drawing.Point(3, 28);
            this.optKomplettRaederWinter.Name = "optKomplettRaederWinter";
            this.optKomplettRaederWinter.Size = new System.Drawing.Size(116, 20);
            this.optKomplettRaederWinter.TabIndex = 2;
            this.optKomplettRaederWinter.TabStop = true;
            this.optKomplettRaederWinter.Text = "Komplett-Räder";
            this.optKomplettRaederWinter.UseVisualStyleBackColor = true;
            this.optKomplettRaederWinter.Click += new System.EventHandler(this.optKomplettRaederWinter_Click);
            // 
            // optVornGleichHintenWinter
            // 
            this.optVornGleichHintenWinter.AutoCheck = false;
            this.optVornGleichHintenWinter.AutoSize = true;
            this.optVornGleichHintenWinter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optVornGleichHintenWinter.Location = new System.Drawing.Point(3, 1);
            this.optVornGleichHintenWinter.Name = "optVornGleichHintenWinter";
            this.optVornGleichHintenWinter.Size = new System.Drawing.Size(112, 20);
            this.optVornGleichHintenWinter.TabIndex = 0;
            this.optVornGleichHintenWinter.Text = "Vorne = Hinten";
            this.optVornGleichHintenWinter.UseVisualStyleBackColor = true;
            this.optVornGleichHintenWinter.Click += new System.EventHandler(this.optVornGleichHintenWinter_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(480, 247);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 16);
            this.label3.TabIndex = 146;
            this.label3.Text = "Reifen";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(289, 247);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 144;
            this.label2.Text = "Profiltiefe";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(8, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 145;
            this.label1.Text = "Räder";
            // 
            // panel1
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.optStahlfelge);
            this.panel1.Controls.Add(this.optAluFelge);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(831, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(214, 24);
            this.panel1.TabIndex = 14;
            // 
            // optStahlfelge
            // 
            this.optStahlfelge.AutoCheck = false;
            this.optStahlfelge.AutoSize = true;
            this.optStahlfelge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optStahlfelge.Location = new System.Drawing.Point(97, 2);
            this.optStahlfelge.Name = "optStahlfelge";
            this.optStahlfelge.Size = new System.Drawing.Size(83, 20);
            this.optStahlfelge.TabIndex = 1;
            this.optStahlfelge.Text = "Stahlfelge";
            this.optStahlfelge.UseVisualStyleBackColor = true;
            this.optStahlfelge.Click += new System.EventHandler(this.optStahlfelge_Click);
            // 
            // optAluFelge
            // 
            this.optAluFelge.AutoCheck = false;
            this.optAluFelge.AutoSize = true;
            this.optAluFelge.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAluFelge.Location = new System.Drawing.Point(3, 2);
            this.optAluFelge.Name = "optAluFelge";
            this.optAluFelge.Size = new System.Drawing.Size(72, 20);
            this.optAluFelge.TabIndex = 0;
            this.optAluFelge.Text = "Alufelge";
            this.optAluFelge.UseVisualStyleBackColor = true;
            this.optAluFelge.Click += new System.EventHandler(this.optAluFelge_Click);
            // 
            // panelSearchSupplierProductNr
            // 
            this.algoLayoutTable3.SetColumnSpan(this.panelSearchSupplierProductNr, 2);
            this.panelSearchSupplierProductNr.Controls.Add(this.optLoseReifen);
            this.panelSearchSupplierProductNr.Controls.Add(this.optMischbereifung);
            this.panelSearchSupplierProductNr.Controls.Add(this.optKomplettRaeder);
            this.panelSearchSupplierProductNr.Controls.Add(this.optVornGleichHinten);
            this.panelSearchSupplierProductNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSearchSupplierProductNr.Location = new System.Drawing.Point(8, 63);
            this.panelSearchSupplierProductNr.Name = "panelSearchSupplierProductNr";
            this.algoLayoutTable3.SetRowSpan(this.panelSearchSupplierProductNr, 2);
            this.panelSearchSupplierProductNr.Size = new System.Drawing.Size(264, 54);
            this.panelSearchSupplierProductNr.TabIndex = 1;
            // 
            // optLoseReifen
            // 
            this.optLoseReifen.AutoCheck = false;
            this.optLoseReifen.AutoSize = true;
            this.optLoseReifen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optLoseReifen.Location = new System.Drawing.Point(121, 28);
            this.optLoseReifen.Name = "optLoseReifen";
            this.optLoseReifen.Size = new System.Drawing.Size(94, 20);
            this.optLoseReifen.TabIndex = 3;
            this.optLoseReifen.Text = "Lose Reifen";
            this.optLoseReifen.UseVisualStyleBackColor = true;
            this.optLoseReifen.Click += new System.EventHandler(this.optLoseReifen_Click);
            // 
            // optMischbereifung
            // 
            this.optMischbereifung.AutoCheck = false;
            this.optMischbereifung.AutoSize = true;
            this.optMischbereifung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optMischbereifung.Location = new System.Drawing.Point(121, 1);
            this.optMischbereifung.Name = "optMischbereifung";
            this.optMischbereifung.Size = new System.Drawing.Size(113, 20);
            this.optMischbereifung.TabIndex = 1;
            this.optMischbereifung.Text = "Mischbereifung";
            this.optMischbereifung.UseVisualStyleBackColor = true;
            this.optMischbereifung.Click += new System.EventHandler(this.optMischbereifung_Click);
            // 
            // optKomplettRaeder
            // 
            this.optKomplettRaeder.AutoCheck = false;
            this.optKomplettRaeder.AutoSize = true;
            this.optKomplettRaeder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optKomplettRaeder.Location = new System.Drawing.Point(3, 28);
            this.optKomplettRaeder.Name = "optKomplettRaeder";
            this.optKomplettRaeder.Size = new System.Drawing.Size(116, 20);
            this.optKomplettRaeder.TabIndex = 2;
            this.optKomplettRaeder.TabStop = true;
            this.optKomplettRaeder.Text = "Komplett-Räder";
            this.optKomplettRaeder.UseVisualStyleBackColor = true;
            this.optKomplettRaeder.Click += new System.EventHandler(this.optKomplettRaeder_Click);
            // 
            // optVornGleichHinten
            // 
            this.optVornGleichHinten.AutoCheck = false;
            this.optVornGleichHinten.AutoSize = true;
            this.optVornGleichHinten.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optVornGleichHinten.Location = new System.Drawing.Point(3, 1);
            this.optVornGleichHinten.Name = "optVornGleichHinten";
            this.optVornGleichHinten.Size = new System.Drawing.Size(112, 20);
            this.optVornGleichHinten.TabIndex = 0;
            this.optVornGleichHinten.Text = "Vorne = Hinten";
            this.optVornGleichHinten.UseVisualStyleBackColor = true;
            this.optVornGleichHinten.Click += new System.EventHandler(this.optVornGleichHinten_Click);
            // 
            // txtNotiz
            // 
            this.txtNotiz.AlgoErrorAvailable = false;
            this.txtNotiz.AlgoFilter = "";
            this.txtNotiz.AlgoIsInputRequired = false;
            this.txtNotiz.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtNotiz.AlgoLanguageStrings")));
            this.txtNotiz.AlgoMasked = Calmeto.Mask.None;
            this.txtNotiz.AlgoPlayErrorSound = true;
            this.txtNotiz.AlgoToolTipTitle = "Verlog";
            this.algoLayoutTable3.SetColumnSpan(this.txtNotiz, 8);
            this.txtNotiz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNotiz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNotiz.Location = new System.Drawing.Point(8, 453);
            this.txtNotiz.MaxLength = 255;
            this.txtNotiz.Multiline = true;
            this.txtNotiz.Name = "txtNotiz";
            this.algoLayoutTable3.SetRowSpan(this.txtNotiz, 2);
            this.txtNotiz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotiz.Size = new System.Drawing.Size(726, 54);
            this.txtNotiz.TabIndex = 44;
            this.txtNotiz.TextChanged += new System.EventHandler(this.txtNotiz_TextChanged);
            // 
            // cmdCreateHersteller
            // 
            this.cmdCreateHersteller.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCreateHersteller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCreateHersteller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateHersteller.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateHersteller.ForeColor = System.Drawing.Color.White;
            this.cmdCreateHersteller.Location = new System.Drawing.Point(740, 63);
            this.cmdCreateHersteller.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCreateHersteller.Name = "cmdCreateHersteller";
            this.cmdCreateHersteller.Size = new System.Drawing.Size(46, 24);
            this.cmdCreateHersteller.TabIndex = 0;
            this.cmdCreateHersteller.Text = "...";
            this.cmdCreateHersteller.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateHersteller.UseVisualStyleBackColor = false;
            this.cmdCreateHersteller.Click += new System.EventHandler(this.cmdCreateHersteller_Click);
            // 
            // lblAnzahlReifenRaeder
            // 
            this.lblAnzahlReifenRaeder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnzahlReifenRaeder.AutoSize = true;
            this.lblAnzahlReifenRaeder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzahlReifenRaeder.ForeColor = System.Drawing.Color.Black;
            this.lblAnzahlReifenRaeder.Location = new System.Drawing.Point(8, 127);
            this.lblAnzahlReifenRaeder.Name = "lblAnzahlReifenRaeder";
            this.lblAnzahlReifenRaeder.Size = new System.Drawing.Size(86, 16);
            this.lblAnzahlReifenRaeder.TabIndex = 64;
            this.lblAnzahlReifenRaeder.Text = "Anzahl Räder";
            // 
            // txtAnzahlReifenRaeder
            // 
            this.txtAnzahlReifenRaeder.Location = new System.Drawing.Point(158, 123);
            this.txtAnzahlReifenRaeder.Name = "txtAnzahlReifenRaeder";
            this.txtAnzahlReifenRaeder.Size = new System.Drawing.Size(48, 22);
            this.txtAnzahlReifenRaeder.TabIndex = 2;
            this.txtAnzahlReifenRaeder.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAnzahlReifenRaeder.ValueChanged += new System.EventHandler(this.txtAnzahlReifenRaeder_ValueChanged);
            this.txtAnzahlReifenRaeder.Enter += new System.EventHandler(this.txtAnzahlReifenRaeder_Enter);
            // 
            // lblRaeder
            // 
            this.lblRaeder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRaeder.AutoSize = true;
            this.lblRaeder.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRaeder.ForeColor = System.Drawing.Color.Black;
            this.lblRaeder.Location = new System.Drawing.Point(8, 37);
            this.lblRaeder.Name = "lblRaeder";
            this.lblRaeder.Size = new System.Drawing.Size(46, 16);
            this.lblRaeder.TabIndex = 64;
            this.lblRaeder.Text = "Räder";
            // 
            // lblHintenRechts
            // 
            this.lblHintenRechts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHintenRechts.AutoSize = true;
            this.lblHintenRechts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHintenRechts.ForeColor = System.Drawing.Color.Black;
            this.lblHintenRechts.Location = new System.Drawing.Point(289, 157);
            this.lblHintenRechts.Name = "lblHintenRechts";
            this.lblHintenRechts.Size = new System.Drawing.Size(83, 16);
            this.lblHintenRechts.TabIndex = 110;
            this.lblHintenRechts.Text = "hinten rechts";
            // 
            // lblVorneRechts
            // 
            this.lblVorneRechts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVorneRechts.AutoSize = true;
            this.lblVorneRechts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorneRechts.ForeColor = System.Drawing.Color.Black;
            this.lblVorneRechts.Location = new System.Drawing.Point(289, 127);
            this.lblVorneRechts.Name = "lblVorneRechts";
            this.lblVorneRechts.Size = new System.Drawing.Size(78, 16);
            this.lblVorneRechts.TabIndex = 125;
            this.lblVorneRechts.Text = "vorne rechts";
            // 
            // lblHintenLinks
            // 
            this.lblHintenLinks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHintenLinks.AutoSize = true;
            this.lblHintenLinks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHintenLinks.ForeColor = System.Drawing.Color.Black;
            this.lblHintenLinks.Location = new System.Drawing.Point(289, 97);
            this.lblHintenLinks.Name = "lblHintenLinks";
            this.lblHintenLinks.Size = new System.Drawing.Size(74, 16);
            this.lblHintenLinks.TabIndex = 130;
            this.lblHintenLinks.Text = "hinten links";
            // 
            // lblVorneLinks
            // 
            this.lblVorneLinks.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVorneLinks.AutoSize = true;
            this.lblVorneLinks.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVorneLinks.ForeColor = System.Drawing.Color.Black;
            this.lblVorneLinks.Location = new System.Drawing.Point(289, 67);
            this.lblVorneLinks.Name = "lblVorneLinks";
            this.lblVorneLinks.Size = new System.Drawing.Size(69, 16);
            this.lblVorneLinks.TabIndex = 113;
            this.lblVorneLinks.Text = "vorne links";
            // 
            // lblProfiltiefe
            // 
            this.lblProfiltiefe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProfiltiefe.AutoSize = true;
            this.lblProfiltiefe.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfiltiefe.ForeColor = System.Drawing.Color.Black;
            this.lblProfiltiefe.Location = new System.Drawing.Point(289, 37);
            this.lblProfiltiefe.Name = "lblProfiltiefe";
            this.lblProfiltiefe.Size = new System.Drawing.Size(70, 16);
            this.lblProfiltiefe.TabIndex = 63;
            this.lblProfiltiefe.Text = "Profiltiefe";
            // 
            // txtHintenRechts
            // 
            this.txtHintenRechts.DecimalPlaces = 1;
            this.txtHintenRechts.Location = new System.Drawing.Point(389, 153);
            this.txtHintenRechts.Name = "txtHintenRechts";
            this.txtHintenRechts.Size = new System.Drawing.Size(63, 22);
            this.txtHintenRechts.TabIndex = 6;
            this.txtHintenRechts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHintenRechts.ValueChanged += new System.EventHandler(this.txtHintenRechts_ValueChanged);
            this.txtHintenRechts.Enter += new System.EventHandler(this.txtHintenRechts_Enter);
            // 
            // txtVorneRechts
            // 
            this.txtVorneRechts.DecimalPlaces = 1;
            this.txtVorneRechts.Location = new System.Drawing.Point(389, 123);
            this.txtVorneRechts.Name = "txtVorneRechts";
            this.txtVorneRechts.Size = new System.Drawing.Size(63, 22);
            this.txtVorneRechts.TabIndex = 5;
            this.txtVorneRechts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVorneRechts.ValueChanged += new System.EventHandler(this.txtVorneRechts_ValueChanged);
            this.txtVorneRechts.Enter += new System.EventHandler(this.txtVorneRechts_Enter);
            // 
            // txtHintenLinks
            // 
            this.txtHintenLinks.DecimalPlaces = 1;
            this.txtHintenLinks.Location = new System.Drawing.Point(389, 93);
            this.txtHintenLinks.Name = "txtHintenLinks";
            this.txtHintenLinks.Size = new System.Drawing.Size(63, 22);
            this.txtHintenLinks.TabIndex = 4;
            this.txtHintenLinks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHintenLinks.ValueChanged += new System.EventHandler(this.txtHintenLinks_ValueChanged);
            this.txtHintenLinks.Enter += new System.EventHandler(this.txtHintenLinks_Enter);
            // 
            // txtVorneLinks
            // 
            this.txtVorneLinks.DecimalPlaces = 1;
            this.txtVorneLinks.Location = new System.Drawing.Point(389, 63);
            this.txtVorneLinks.Name = "txtVorneLinks";
            this.txtVorneLinks.Size = new System.Drawing.Size(63, 22);
            this.txtVorneLinks.TabIndex = 3;
            this.txtVorneLinks.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVorneLinks.ValueChanged += new System.EventHandler(this.txtVorneLinks_ValueChanged);
            this.txtVorneLinks.Enter += new System.EventHandler(this.txtVorneLinks_Enter);
            // 
            // lblReifenProfilGroesse
            // 
            this.lblReifenProfilGroesse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifenProfilGroesse.AutoSize = true;
            this.lblReifenProfilGroesse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifenProfilGroesse.ForeColor = System.Drawing.Color.Black;
            this.lblReifenProfilGroesse.Location = new System.Drawing.Point(480, 97);
            this.lblReifenProfilGroesse.Name = "lblReifenProfilGroesse";
            this.lblReifenProfilGroesse.Size = new System.Drawing.Size(86, 16);
            this.lblReifenProfilGroesse.TabIndex = 89;
            this.lblReifenProfilGroesse.Text = "Profil / Größe";
            // 
            // lblHersteller
            // 
            this.lblHersteller.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHersteller.AutoSize = true;
            this.lblHersteller.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHersteller.ForeColor = System.Drawing.Color.Black;
            this.lblHersteller.Location = new System.Drawing.Point(480, 67);
            this.lblHersteller.Name = "lblHersteller";
            this.lblHersteller.Size = new System.Drawing.Size(63, 16);
            this.lblHersteller.TabIndex = 88;
            this.lblHersteller.Text = "Hersteller";
            // 
            // lblReifen
            // 
            this.lblReifen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifen.AutoSize = true;
            this.lblReifen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifen.ForeColor = System.Drawing.Color.Black;
            this.lblReifen.Location = new System.Drawing.Point(480, 37);
            this.lblReifen.Name = "lblReifen";
            this.lblReifen.Size = new System.Drawing.Size(49, 16);
            this.lblReifen.TabIndex = 65;
            this.lblReifen.Text = "Reifen";
            // 
            // txtReifenProfil
            // 
            this.txtReifenProfil.AlgoErrorAvailable = false;
            this.txtReifenProfil.AlgoFilter = "";
            this.txtReifenProfil.AlgoIsInputRequired = false;
            this.txtReifenProfil.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenProfil.AlgoLanguageStrings")));
            this.txtReifenProfil.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenProfil.AlgoPlayErrorSound = true;
            this.txtReifenProfil.AlgoToolTipTitle = "Verlog";
            this.txtReifenProfil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenProfil.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenProfil.Location = new System.Drawing.Point(600, 94);
            this.txtReifenProfil.Name = "txtReifenProfil";
            this.txtReifenProfil.Size = new System.Drawing.Size(134, 22);
            this.txtReifenProfil.TabIndex = 9;
            this.txtReifenProfil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenProfil.TextChanged += new System.EventHandler(this.txtReifenProfil_TextChanged);
            this.txtReifenProfil.Enter += new System.EventHandler(this.txtReifenProfil_Enter);
            // 
            // txtReifenGroesse
            // 
            this.txtReifenGroesse.AlgoErrorAvailable = false;
            this.txtReifenGroesse.AlgoFilter = "";
            this.txtReifenGroesse.AlgoIsInputRequired = false;
            this.txtReifenGroesse.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenGroesse.AlgoLanguageStrings")));
            this.txtReifenGroesse.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenGroesse.AlgoPlayErrorSound = true;
            this.txtReifenGroesse.AlgoToolTipTitle = "Verlog";
            this.txtReifenGroesse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenGroesse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenGroesse.Location = new System.Drawing.Point(740, 94);
            this.txtReifenGroesse.Name = "txtReifenGroesse";
            this.txtReifenGroesse.Size = new System.Drawing.Size(74, 22);
            this.txtReifenGroesse.TabIndex = 10;
            this.txtReifenGroesse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenGroesse.TextChanged += new System.EventHandler(this.txtReifenGroesse_TextChanged);
            this.txtReifenGroesse.Enter += new System.EventHandler(this.txtReifenGroesse_Enter);
            // 
            // cmbHersteller
            // 
            this.cmbHersteller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbHersteller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHersteller.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbHersteller.FormattingEnabled = true;
            this.cmbHersteller.Location = new System.Drawing.Point(600, 63);
            this.cmbHersteller.MaxLength = 80;
            this.cmbHersteller.Name = "cmbHersteller";
            this.cmbHersteller.Size = new System.Drawing.Size(134, 24);
            this.cmbHersteller.TabIndex = 7;
            this.cmbHersteller.SelectedIndexChanged += new System.EventHandler(this.cmbHersteller_SelectedIndexChanged);
            // 
            // lblFelgeNr
            // 
            this.lblFelgeNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFelgeNr.AutoSize = true;
            this.lblFelgeNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFelgeNr.ForeColor = System.Drawing.Color.Black;
            this.lblFelgeNr.Location = new System.Drawing.Point(831, 157);
            this.lblFelgeNr.Name = "lblFelgeNr";
            this.lblFelgeNr.Size = new System.Drawing.Size(57, 16);
            this.lblFelgeNr.TabIndex = 19;
            this.lblFelgeNr.Text = "Felge-Nr";
            // 
            // lblFelgeGroesse
            // 
            this.lblFelgeGroesse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFelgeGroesse.AutoSize = true;
            this.lblFelgeGroesse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFelgeGroesse.ForeColor = System.Drawing.Color.Black;
            this.lblFelgeGroesse.Location = new System.Drawing.Point(831, 127);
            this.lblFelgeGroesse.Name = "lblFelgeGroesse";
            this.lblFelgeGroesse.Size = new System.Drawing.Size(45, 16);
            this.lblFelgeGroesse.TabIndex = 17;
            this.lblFelgeGroesse.Text = "Größe";
            // 
            // lblFelgeBezeichnung
            // 
            this.lblFelgeBezeichnung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFelgeBezeichnung.AutoSize = true;
            this.lblFelgeBezeichnung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFelgeBezeichnung.ForeColor = System.Drawing.Color.Black;
            this.lblFelgeBezeichnung.Location = new System.Drawing.Point(831, 97);
            this.lblFelgeBezeichnung.Name = "lblFelgeBezeichnung";
            this.lblFelgeBezeichnung.Size = new System.Drawing.Size(83, 16);
            this.lblFelgeBezeichnung.TabIndex = 15;
            this.lblFelgeBezeichnung.Text = "Bezeichnung";
            // 
            // txtFelgeNr
            // 
            this.txtFelgeNr.AlgoErrorAvailable = false;
            this.txtFelgeNr.AlgoFilter = "";
            this.txtFelgeNr.AlgoIsInputRequired = false;
            this.txtFelgeNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFelgeNr.AlgoLanguageStrings")));
            this.txtFelgeNr.AlgoMasked = Calmeto.Mask.None;
            this.txtFelgeNr.AlgoPlayErrorSound = true;
            this.txtFelgeNr.AlgoToolTipTitle = "Verlog";
            this.txtFelgeNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFelgeNr.BackColor = System.Drawing.SystemColors.Menu;
            this.txtFelgeNr.Enabled = false;
            this.txtFelgeNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFelgeNr.Location = new System.Drawing.Point(931, 154);
            this.txtFelgeNr.Name = "txtFelgeNr";
            this.txtFelgeNr.Size = new System.Drawing.Size(114, 22);
            this.txtFelgeNr.TabIndex = 20;
            this.txtFelgeNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtFelgeGroesse
            // 
            this.txtFelgeGroesse.Location = new System.Drawing.Point(931, 123);
            this.txtFelgeGroesse.Name = "txtFelgeGroesse";
            this.txtFelgeGroesse.Size = new System.Drawing.Size(87, 22);
            this.txtFelgeGroesse.TabIndex = 18;
            this.txtFelgeGroesse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFelgeGroesse.ValueChanged += new System.EventHandler(this.txtFelgeGroesse_ValueChanged);
            this.txtFelgeGroesse.Enter += new System.EventHandler(this.txtFelgeGroesse_Enter);
            // 
            // txtFelgeBezeichnung
            // 
            this.txtFelgeBezeichnung.AlgoErrorAvailable = false;
            this.txtFelgeBezeichnung.AlgoFilter = "";
            this.txtFelgeBezeichnung.AlgoIsInputRequired = false;
            this.txtFelgeBezeichnung.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtFelgeBezeichnung.AlgoLanguageStrings")));
            this.txtFelgeBezeichnung.AlgoMasked = Calmeto.Mask.None;
            this.txtFelgeBezeichnung.AlgoPlayErrorSound = true;
            this.txtFelgeBezeichnung.AlgoToolTipTitle = "Verlog";
            this.txtFelgeBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFelgeBezeichnung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFelgeBezeichnung.Location = new System.Drawing.Point(931, 94);
            this.txtFelgeBezeichnung.Name = "txtFelgeBezeichnung";
            this.txtFelgeBezeichnung.Size = new System.Drawing.Size(114, 22);
            this.txtFelgeBezeichnung.TabIndex = 16;
            this.txtFelgeBezeichnung.TextChanged += new System.EventHandler(this.txtFelgeBezeichnung_TextChanged);
            this.txtFelgeBezeichnung.Enter += new System.EventHandler(this.txtFelgeBezeichnung_Enter);
            // 
            // lblFelgen
            // 
            this.lblFelgen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFelgen.AutoSize = true;
            this.lblFelgen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFelgen.ForeColor = System.Drawing.Color.Black;
            this.lblFelgen.Location = new System.Drawing.Point(831, 37);
            this.lblFelgen.Name = "lblFelgen";
            this.lblFelgen.Size = new System.Drawing.Size(52, 16);
            this.lblFelgen.TabIndex = 143;
            this.lblFelgen.Text = "Felgen";
            // 
            // lblNotiz
            // 
            this.lblNotiz.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotiz.AutoSize = true;
            this.lblNotiz.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotiz.ForeColor = System.Drawing.Color.Black;
            this.lblNotiz.Location = new System.Drawing.Point(8, 427);
            this.lblNotiz.Name = "lblNotiz";
            this.lblNotiz.Size = new System.Drawing.Size(40, 16);
            this.lblNotiz.TabIndex = 146;
            this.lblNotiz.Text = "Notiz";
            // 
            // chkSommerReifenEingelagert
            // 
            this.chkSommerReifenEingelagert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkSommerReifenEingelagert.AutoSize = true;
            this.chkSommerReifenEingelagert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSommerReifenEingelagert.ForeColor = System.Drawing.Color.White;
            this.chkSommerReifenEingelagert.Location = new System.Drawing.Point(3, 3);
            this.chkSommerReifenEingelagert.Name = "chkSommerReifenEingelagert";
            this.chkSommerReifenEingelagert.Size = new System.Drawing.Size(195, 20);
            this.chkSommerReifenEingelagert.TabIndex = 0;
            this.chkSommerReifenEingelagert.Text = "Sommerreifen eingelagert";
            this.chkSommerReifenEingelagert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSommerReifenEingelagert.UseVisualStyleBackColor = true;
            this.chkSommerReifenEingelagert.CheckedChanged += new System.EventHandler(this.chkSommerReifenEingelagert_CheckedChanged);
            // 
            // chkWinterReifenEingelagert
            // 
            this.chkWinterReifenEingelagert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkWinterReifenEingelagert.AutoSize = true;
            this.chkWinterReifenEingelagert.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWinterReifenEingelagert.ForeColor = System.Drawing.Color.White;
            this.chkWinterReifenEingelagert.Location = new System.Drawing.Point(5, 4);
            this.chkWinterReifenEingelagert.Name = "chkWinterReifenEingelagert";
            this.chkWinterReifenEingelagert.Size = new System.Drawing.Size(183, 20);
            this.chkWinterReifenEingelagert.TabIndex = 0;
            this.chkWinterReifenEingelagert.Text = "Winterreifen eingelagert";
            this.chkWinterReifenEingelagert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkWinterReifenEingelagert.UseVisualStyleBackColor = true;
            this.chkWinterReifenEingelagert.CheckedChanged += new System.EventHandler(this.chkWinterReifenEingelagert_CheckedChanged);
            // 
            // lblReifenAlter
            // 
            this.lblReifenAlter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifenAlter.AutoSize = true;
            this.lblReifenAlter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifenAlter.ForeColor = System.Drawing.Color.Black;
            this.lblReifenAlter.Location = new System.Drawing.Point(480, 187);
            this.lblReifenAlter.Name = "lblReifenAlter";
            this.lblReifenAlter.Size = new System.Drawing.Size(107, 16);
            this.lblReifenAlter.TabIndex = 91;
            this.lblReifenAlter.Text = "DOT (Reifenalter)";
            // 
            // txtReifenAlter
            // 
            this.txtReifenAlter.AlgoErrorAvailable = false;
            this.txtReifenAlter.AlgoFilter = "";
            this.txtReifenAlter.AlgoIsInputRequired = false;
            this.txtReifenAlter.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenAlter.AlgoLanguageStrings")));
            this.txtReifenAlter.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenAlter.AlgoPlayErrorSound = true;
            this.txtReifenAlter.AlgoToolTipTitle = "Verlog";
            this.txtReifenAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReifenAlter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenAlter.Location = new System.Drawing.Point(600, 184);
            this.txtReifenAlter.MaxLength = 50;
            this.txtReifenAlter.Name = "txtReifenAlter";
            this.txtReifenAlter.Size = new System.Drawing.Size(134, 22);
            this.txtReifenAlter.TabIndex = 13;
            this.txtReifenAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenAlter.TextChanged += new System.EventHandler(this.txtReifenAlter_TextChanged);
            this.txtReifenAlter.Enter += new System.EventHandler(this.txtReifenAlter_Enter);
            // 
            // lblReifenart
            // 
            this.lblReifenart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReifenart.AutoSize = true;
            this.lblReifenart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReifenart.ForeColor = System.Drawing.Color.Black;
            this.lblReifenart.Location = new System.Drawing.Point(480, 157);
            this.lblReifenart.Name = "lblReifenart";
            this.lblReifenart.Size = new System.Drawing.Size(59, 16);
            this.lblReifenart.TabIndex = 90;
            this.lblReifenart.Text = "Reifenart";
            // 
            // cmbReifenart
            // 
            this.cmbReifenart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReifenart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReifenart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbReifenart.FormattingEnabled = true;
            this.cmbReifenart.Location = new System.Drawing.Point(600, 153);
            this.cmbReifenart.MaxLength = 80;
            this.cmbReifenart.Name = "cmbReifenart";
            this.cmbReifenart.Size = new System.Drawing.Size(134, 24);
            this.cmbReifenart.TabIndex = 12;
            this.cmbReifenart.SelectedIndexChanged += new System.EventHandler(this.cmbReifenart_SelectedIndexChanged);
            // 
            // txtReifenHinterachse
            // 
            this.txtReifenHinterachse.AlgoErrorAvailable = false;
            this.txtReifenHinterachse.AlgoFilter = "";
            this.txtReifenHinterachse.AlgoIsInputRequired = false;
            this.txtReifenHinterachse.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenHinterachse.AlgoLanguageStrings")));
            this.txtReifenHinterachse.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenHinterachse.AlgoPlayErrorSound = true;
            this.txtReifenHinterachse.AlgoToolTipTitle = "Verlog";
            this.txtReifenHinterachse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtReifenHinterachse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenHinterachse.Location = new System.Drawing.Point(740, 124);
            this.txtReifenHinterachse.Name = "txtReifenHinterachse";
            this.txtReifenHinterachse.Size = new System.Drawing.Size(74, 22);
            this.txtReifenHinterachse.TabIndex = 1;
            this.txtReifenHinterachse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenHinterachse.TextChanged += new System.EventHandler(this.txtReifenHinterachse_TextChanged);
            this.txtReifenHinterachse.Enter += new System.EventHandler(this.txtReifenHinterachse_Enter);
            // 
            // txtReifenVorderachse
            // 
            this.txtReifenVorderachse.AlgoErrorAvailable = false;
            this.txtReifenVorderachse.AlgoFilter = "";
            this.txtReifenVorderachse.AlgoIsInputRequired = false;
            this.txtReifenVorderachse.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtReifenVorderachse.AlgoLanguageStrings")));
            this.txtReifenVorderachse.AlgoMasked = Calmeto.Mask.None;
            this.txtReifenVorderachse.AlgoPlayErrorSound = true;
            this.txtReifenVorderachse.AlgoToolTipTitle = "Verlog";
            this.txtReifenVorderachse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtReifenVorderachse.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReifenVorderachse.Location = new System.Drawing.Point(600, 124);
            this.txtReifenVorderachse.Name = "txtReifenVorderachse";
            this.txtReifenVorderachse.Size = new System.Drawing.Size(101, 22);
            this.txtReifenVorderachse.TabIndex = 0;
            this.txtReifenVorderachse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReifenVorderachse.TextChanged += new System.EventHandler(this.txtReifenVorderachse_TextChanged);
            this.txtReifenVorderachse.Enter += new System.EventHandler(this.txtReifenVorderachse_Enter);
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(480, 397);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(107, 16);
            this.label10.TabIndex = 95;
            this.label10.Text = "DOT (Reifenalter)";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(480, 367);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 16);
            this.label11.TabIndex = 94;
            this.label11.Text = "Reifenart";
            // 
            // cmdCustomer
            // 
            this.cmdCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdCustomer.Location = new System.Drawing.Point(705, 3);
            this.cmdCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdCustomer.Name = "cmdCustomer";
            this.cmdCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdCustomer.TabIndex = 1;
            this.cmdCustomer.Text = "...";
            this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCustomer.UseVisualStyleBackColor = false;
            this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
            // 
            // txtDepotNrUnique
            // 
            this.txtDepotNrUnique.AlgoErrorAvailable = false;
            this.txtDepotNrUnique.AlgoFilter = "";
            this.txtDepotNrUnique.AlgoIsInputRequired = false;
            this.txtDepotNrUnique.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtDepotNrUnique.AlgoLanguageStrings")));
            this.txtDepotNrUnique.AlgoMasked = Calmeto.Mask.None;
            this.txtDepotNrUnique.AlgoPlayErrorSound = true;
            this.txtDepotNrUnique.AlgoToolTipTitle = "Verlog";
            this.txtDepotNrUnique.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDepotNrUnique.BackColor = System.Drawing.SystemColors.Menu;
            this.txtDepotNrUnique.Enabled = false;
            this.txtDepotNrUnique.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDepotNrUnique.Location = new System.Drawing.Point(922, 4);
            this.txtDepotNrUnique.Name = "txtDepotNrUnique";
            this.txtDepotNrUnique.Size = new System.Drawing.Size(194, 22);
            this.txtDepotNrUnique.TabIndex = 9;
            this.txtDepotNrUnique.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCustomerDeportNr
            // 
            this.txtCustomerDeportNr.AlgoErrorAvailable = false;
            this.txtCustomerDeportNr.AlgoFilter = "";
            this.txtCustomerDeportNr.AlgoIsInputRequired = false;
            this.txtCustomerDeportNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerDeportNr.AlgoLanguageStrings")));
            this.txtCustomerDeportNr.AlgoMasked = Calmeto.Mask.None;
            this.txtCustomerDeportNr.AlgoPlayErrorSound = true;
            this.txtCustomerDeportNr.AlgoToolTipTitle = "Verlog";
            this.txtCustomerDeportNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerDeportNr.BackColor = System.Drawing.SystemColors.Menu;
            this.txtCustomerDeportNr.Enabled = false;
            this.txtCustomerDeportNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerDeportNr.Location = new System.Drawing.Point(922, 34);
            this.txtCustomerDeportNr.Name = "txtCustomerDeportNr";
            this.txtCustomerDeportNr.Size = new System.Drawing.Size(194, 22);
            this.txtCustomerDeportNr.TabIndex = 11;
            this.txtCustomerDeportNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLagerOrt
            // 
            this.txtLagerOrt.AlgoErrorAvailable = false;
            this.txtLagerOrt.AlgoFilter = "";
            this.txtLagerOrt.AlgoIsInputRequired = false;
            this.txtLagerOrt.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtLagerOrt.AlgoLanguageStrings")));
            this.txtLagerOrt.AlgoMasked = Calmeto.Mask.None;
            this.txtLagerOrt.AlgoPlayErrorSound = true;
            this.txtLagerOrt.AlgoToolTipTitle = "Verlog";
            this.txtLagerOrt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLagerOrt.BackColor = System.Drawing.SystemColors.Menu;
            this.txtLagerOrt.Enabled = false;
            this.txtLagerOrt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLagerOrt.Location = new System.Drawing.Point(922, 64);
            this.txtLagerOrt.Name = "txtLagerOrt";
            this.txtLagerOrt.Size = new System.Drawing.Size(194, 22);
            this.txtLagerOrt.TabIndex = 12;
            // 
            // lblDeportNrUnique
            // 
            this.lblDeportNrUnique.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDeportNrUnique.AutoSize = true;
            this.lblDeportNrUnique.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeportNrUnique.ForeColor = System.Drawing.Color.Black;
            this.lblDeportNrUnique.Location = new System.Drawing.Point(762, 7);
            this.lblDeportNrUnique.Name = "lblDeportNrUnique";
            this.lblDeportNrUnique.Size = new System.Drawing.Size(63, 16);
            this.lblDeportNrUnique.TabIndex = 91;
            this.lblDeportNrUnique.Text = "Depot-Nr";
            // 
            // lblCustomerDeportNr
            // 
            this.lblCustomerDeportNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerDeportNr.AutoSize = true;
            this.lblCustomerDeportNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerDeportNr.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerDeportNr.Location = new System.Drawing.Point(762, 37);
            this.lblCustomerDeportNr.Name = "lblCustomerDeportNr";
            this.lblCustomerDeportNr.Size = new System.Drawing.Size(153, 16);
            this.lblCustomerDeportNr.TabIndex = 93;
            this.lblCustomerDeportNr.Text = "Depot-Nr (veränderbar)";
            // 
            // lblLagerOrt
            // 
            this.lblLagerOrt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLagerOrt.AutoSize = true;
            this.lblLagerOrt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLagerOrt.ForeColor = System.Drawing.Color.Black;
            this.lblLagerOrt.Location = new System.Drawing.Point(762, 67);
            this.lblLagerOrt.Name = "lblLagerOrt";
            this.lblLagerOrt.Size = new System.Drawing.Size(62, 16);
            this.lblLagerOrt.TabIndex = 93;
            this.lblLagerOrt.Text = "Lagerort";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(455, 3);
            this.cmbCustomer.MaxLength = 80;
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(194, 24);
            this.cmbCustomer.TabIndex = 3;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // txtCustomerZip
            // 
            this.txtCustomerZip.AlgoErrorAvailable = false;
            this.txtCustomerZip.AlgoFilter = "";
            this.txtCustomerZip.AlgoIsInputRequired = false;
            this.txtCustomerZip.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerZip.AlgoLanguageStrings")));
            this.txtCustomerZip.AlgoMasked = Calmeto.Mask.None;
            this.txtCustomerZip.AlgoPlayErrorSound = true;
            this.txtCustomerZip.AlgoToolTipTitle = "Verlog";
            this.txtCustomerZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.algoLayoutTableMain.SetColumnSpan(this.txtCustomerZip, 2);
            this.txtCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerZip.Location = new System.Drawing.Point(655, 34);
            this.txtCustomerZip.Name = "txtCustomerZip";
            this.txtCustomerZip.Size = new System.Drawing.Size(94, 22);
            this.txtCustomerZip.TabIndex = 6;
            this.txtCustomerZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCustomerZip.TextChanged += new System.EventHandler(this.txtCustomerZip_TextChanged);
            this.txtCustomerZip.Enter += new System.EventHandler(this.txtCustomerZip_Enter);
            // 
            // txtCustomerPlace
            // 
            this.txtCustomerPlace.AlgoErrorAvailable = false;
            this.txtCustomerPlace.AlgoFilter = "";
            this.txtCustomerPlace.AlgoIsInputRequired = false;
            this.txtCustomerPlace.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtCustomerPlace.AlgoLanguageStrings")));
            this.txtCustomerPlace.AlgoMasked = Calmeto.Mask.None;
            this.txtCustomerPlace.AlgoPlayErrorSound = true;
            this.txtCustomerPlace.AlgoToolTipTitle = "Verlog";
            this.txtCustomerPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCustomerPlace.Location = new System.Drawing.Point(455, 34);
            this.txtCustomerPlace.Name = "txtCustomerPlace";
            this.txtCustomerPlace.Size = new System.Drawing.Size(194, 22);
            this.txtCustomerPlace.TabIndex = 5;
            this.txtCustomerPlace.TextChanged += new System.EventHandler(this.txtCustomerPlace_TextChanged);
            this.txtCustomerPlace.Enter += new System.EventHandler(this.txtCustomerPlace_Enter);
            // 
            // txtKennzeichen
            // 
            this.txtKennzeichen.AlgoErrorAvailable = false;
            this.txtKennzeichen.AlgoFilter = "";
            this.txtKennzeichen.AlgoIsInputRequired = false;
            this.txtKennzeichen.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtKennzeichen.AlgoLanguageStrings")));
            this.txtKennzeichen.AlgoMasked = Calmeto.Mask.None;
            this.txtKennzeichen.AlgoPlayErrorSound = true;
            this.txtKennzeichen.AlgoToolTipTitle = "Verlog";
            this.txtKennzeichen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtKennzeichen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKennzeichen.Location = new System.Drawing.Point(455, 64);
            this.txtKennzeichen.Name = "txtKennzeichen";
            this.txtKennzeichen.Size = new System.Drawing.Size(144, 22);
            this.txtKennzeichen.TabIndex = 7;
            this.txtKennzeichen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKennzeichen.TextChanged += new System.EventHandler(this.txtKennzeichen_TextChanged);
            this.txtKennzeichen.Enter += new System.EventHandler(this.txtKennzeichen_Enter);
            this.txtKennzeichen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKennzeichen_KeyPress);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.Black;
            this.lblCustomer.Location = new System.Drawing.Point(345, 7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(49, 16);
            this.lblCustomer.TabIndex = 65;
            this.lblCustomer.Text = "Kunde";
            // 
            // lblCustomerPlace
            // 
            this.lblCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerPlace.AutoSize = true;
            this.lblCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerPlace.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerPlace.Location = new System.Drawing.Point(345, 37);
            this.lblCustomerPlace.Name = "lblCustomerPlace";
            this.lblCustomerPlace.Size = new System.Drawing.Size(63, 16);
            this.lblCustomerPlace.TabIndex = 94;
            this.lblCustomerPlace.Text = "Ort / PLZ";
            // 
            // lblKennzeichen
            // 
            this.lblKennzeichen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKennzeichen.AutoSize = true;
            this.lblKennzeichen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKennzeichen.ForeColor = System.Drawing.Color.Black;
            this.lblKennzeichen.Location = new System.Drawing.Point(345, 67);
            this.lblKennzeichen.Name = "lblKennzeichen";
            this.lblKennzeichen.Size = new System.Drawing.Size(91, 16);
            this.lblKennzeichen.TabIndex = 98;
            this.lblKennzeichen.Text = "Kennzeichen";
            // 
            // IsReifenEingelagert
            // 
            this.IsReifenEingelagert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IsReifenEingelagert.AutoSize = true;
            this.IsReifenEingelagert.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsReifenEingelagert.ForeColor = System.Drawing.Color.GreenYellow;
            this.IsReifenEingelagert.Location = new System.Drawing.Point(3, 11);
            this.IsReifenEingelagert.Name = "IsReifenEingelagert";
            this.IsReifenEingelagert.Size = new System.Drawing.Size(140, 18);
            this.IsReifenEingelagert.TabIndex = 112;
            this.IsReifenEingelagert.Text = "Reifen eingelagert";
            // 
            // chkIsReifenEingelagert
            // 
            this.chkIsReifenEingelagert.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsReifenEingelagert.Enabled = false;
            this.chkIsReifenEingelagert.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsReifenEingelagert.ForeColor = System.Drawing.Color.Black;
            this.chkIsReifenEingelagert.Location = new System.Drawing.Point(173, 11);
            this.chkIsReifenEingelagert.Name = "chkIsReifenEingelagert";
            this.chkIsReifenEingelagert.Size = new System.Drawing.Size(22, 18);
            this.chkIsReifenEingelagert.TabIndex = 0;
            this.chkIsReifenEingelagert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsReifenEingelagert.UseVisualStyleBackColor = true;
            this.chkIsReifenEingelagert.CheckedChanged += new System.EventHandler(this.chkIsReifenEingelagert_CheckedChanged);
            // 
            // lblDatumEinlagerung
            // 
            this.lblDatumEinlagerung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDatumEinlagerung.AutoSize = true;
            this.lblDatumEinlagerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatumEinlagerung.ForeColor = System.Drawing.Color.Black;
            this.lblDatumEinlagerung.Location = new System.Drawing.Point(3, 7);
            this.lblDatumEinlagerung.Name = "lblDatumEinlagerung";
            this.lblDatumEinlagerung.Size = new System.Drawing.Size(155, 16);
            this.lblDatumEinlagerung.TabIndex = 99;
            this.lblDatumEinlagerung.Text = "Datum der Einlagerung";
            // 
            // lblDatumAuslagerung
            // 
            this.lblDatumAuslagerung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDatumAuslagerung.AutoSize = true;
            this.lblDatumAuslagerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDatumAuslagerung.ForeColor = System.Drawing.Color.Black;
            this.lblDatumAuslagerung.Location = new System.Drawing.Point(3, 37);
            this.lblDatumAuslagerung.Name = "lblDatumAuslagerung";
            this.lblDatumAuslagerung.Size = new System.Drawing.Size(158, 16);
            this.lblDatumAuslagerung.TabIndex = 99;
            this.lblDatumAuslagerung.Text = "Datum der Auslagerung";
            // 
            // txtDatumEinlagerung
            // 
            this.txtDatumEinlagerung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatumEinlagerung.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtDatumEinlagerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatumEinlagerung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDatumEinlagerung.Location = new System.Drawing.Point(168, 4);
            this.txtDatumEinlagerung.Name = "txtDatumEinlagerung";
            this.txtDatumEinlagerung.Size = new System.Drawing.Size(111, 22);
            this.txtDatumEinlagerung.TabIndex = 1;
            this.txtDatumEinlagerung.ValueChanged += new System.EventHandler(this.txtDatumEinlagerung_ValueChanged);
            // 
            // txtDatumAuslagerung
            // 
            this.txtDatumAuslagerung.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDatumAuslagerung.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtDatumAuslagerung.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatumAuslagerung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtDatumAuslagerung.Location = new System.Drawing.Point(168, 34);
            this.txtDatumAuslagerung.Name = "txtDatumAuslagerung";
            this.txtDatumAuslagerung.Size = new System.Drawing.Size(111, 22);
            this.txtDatumAuslagerung.TabIndex = 2;
            this.txtDatumAuslagerung.ValueChanged += new System.EventHandler(this.txtDatumAuslagerung_ValueChanged);
            // 
            // contextMenuCustomerFunctions
            // 
            this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
            this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewCustomer,
            this.menuItemOpenScreenEditCustomer,
            this.menuItemOpenScreenNewCar,
            this.menuItemOpenScreenEditCar});
            this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
            this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(243, 100);
            // 
            // menuItemOpenScreenNewCustomer
            // 
            this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCustomer.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
            this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
            this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(242, 24);
            this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde";
            this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
            // 
            // menuItemOpenScreenEditCustomer
            // 
            this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCustomer.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
            this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(242, 24);
            this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten";
            this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
            // 
            // menuItemOpenScreenNewCar
            // 
            this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenNewCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenNewCar.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
            this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
            this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(242, 24);
            this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug";
            this.menuItemOpenScreenNewCar.Click += new System.EventHandler(this.menuItemOpenScreenNewCar_Click);
            // 
            // menuItemOpenScreenEditCar
            // 
            this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemOpenScreenEditCar.ForeColor = System.Drawing.Color.White;
            this.menuItemOpenScreenEditCar.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
            this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(242, 24);
            this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten";
            this.menuItemOpenScreenEditCar.Click += new System.EventHandler(this.menuItemOpenScreenEditCar_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = ((ushort)(65280));
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1531, 944);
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Controls.Add(this.cmdChangeCreditNoteNr, 3, 2);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1321, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.Location = new System.Drawing.Point(563, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(159, 18);
            this.lblScreenDescription.TabIndex = 38;
            this.lblScreenDescription.Text = "Reifen Einlagerung";
            // 
            // cmdChangeCreditNoteNr
            // 
            this.cmdChangeCreditNoteNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdChangeCreditNoteNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdChangeCreditNoteNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdChangeCreditNoteNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdChangeCreditNoteNr.ForeColor = System.Drawing.Color.White;
            this.cmdChangeCreditNoteNr.Location = new System.Drawing.Point(763, 43);
            this.cmdChangeCreditNoteNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdChangeCreditNoteNr.Name = "cmdChangeCreditNoteNr";
            this.cmdChangeCreditNoteNr.Size = new System.Drawing.Size(1, 24);
            this.cmdChangeCreditNoteNr.TabIndex = 0;
            this.cmdChangeCreditNoteNr.Text = "...";
            this.cmdChangeCreditNoteNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdChangeCreditNoteNr.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.algoLayoutTableMain, 1, 2);
            this.tableLayoutPanelBody.Controls.Add(this.panel15, 1, 1);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1321, 863);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // algoLayoutTableMain
            // 
            this.algoLayoutTableMain.BackColor = System.Drawing.Color.White;
            this.algoLayoutTableMain.ColumnCount = 13;
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.algoLayoutTableMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.algoLayoutTableMain.Controls.Add(this.cmdCustomer, 6, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchCustomer, 5, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtMobilePhoneNr, 4, 3);
            this.algoLayoutTableMain.Controls.Add(this.lblDatumEinlagerung, 0, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblMobilePhoneNr, 3, 3);
            this.algoLayoutTableMain.Controls.Add(this.txtDatumEinlagerung, 1, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblDatumAuslagerung, 0, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtDatumAuslagerung, 1, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomer, 3, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomerPlace, 3, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblKennzeichen, 3, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtCustomerZip, 5, 1);
            this.algoLayoutTableMain.Controls.Add(this.cmbCustomer, 4, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtCustomerPlace, 4, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtKennzeichen, 4, 2);
            this.algoLayoutTableMain.Controls.Add(this.lblDeportNrUnique, 8, 0);
            this.algoLayoutTableMain.Controls.Add(this.lblCustomerDeportNr, 8, 1);
            this.algoLayoutTableMain.Controls.Add(this.lblLagerOrt, 8, 2);
            this.algoLayoutTableMain.Controls.Add(this.txtDepotNrUnique, 9, 0);
            this.algoLayoutTableMain.Controls.Add(this.txtCustomerDeportNr, 9, 1);
            this.algoLayoutTableMain.Controls.Add(this.txtLagerOrt, 9, 2);
            this.algoLayoutTableMain.Controls.Add(this.cmdSearchDepotNr, 10, 0);
            this.algoLayoutTableMain.Controls.Add(this.cmdDepots, 11, 0);
            this.algoLayoutTableMain.Controls.Add(this.tabReifen, 0, 4);
            this.algoLayoutTableMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTableMain.Location = new System.Drawing.Point(23, 63);
            this.algoLayoutTableMain.Name = "algoLayoutTableMain";
            this.algoLayoutTableMain.RowCount = 6;
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTableMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTableMain.Size = new System.Drawing.Size(1275, 777);
            this.algoLayoutTableMain.TabIndex = 0;
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchCustomer.Image")));
            this.cmdSearchCustomer.Location = new System.Drawing.Point(655, 3);
            this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchCustomer.TabIndex = 0;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // cmdSearchDepotNr
            // 
            this.cmdSearchDepotNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchDepotNr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchDepotNr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchDepotNr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchDepotNr.ForeColor = System.Drawing.Color.White;
            this.cmdSearchDepotNr.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearchDepotNr.Image")));
            this.cmdSearchDepotNr.Location = new System.Drawing.Point(1122, 3);
            this.cmdSearchDepotNr.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.cmdSearchDepotNr.Name = "cmdSearchDepotNr";
            this.cmdSearchDepotNr.Size = new System.Drawing.Size(46, 24);
            this.cmdSearchDepotNr.TabIndex = 0;
            this.cmdSearchDepotNr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchDepotNr.UseVisualStyleBackColor = false;
            this.cmdSearchDepotNr.Click += new System.EventHandler(this.cmdSearchDepotNr_Click);
            // 
            // tabReifen
            // 
            this.algoLayoutTableMain.SetColumnSpan(this.tabReifen, 13);
            this.tabReifen.Controls.Add(this.tabPageReifenRaeder);
            this.tabReifen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReifen.ItemSize = new System.Drawing.Size(100, 30);
            this.tabReifen.Location = new System.Drawing.Point(3, 123);
            this.tabReifen.Name = "tabReifen";
            this.algoLayoutTableMain.SetRowSpan(this.tabReifen, 2);
            this.tabReifen.SelectedIndex = 0;
            this.tabReifen.Size = new System.Drawing.Size(1269, 651);
            this.tabReifen.TabIndex = 100;
            // 
            // tabPageReifenRaeder
            // 
            this.tabPageReifenRaeder.BackColor = System.Drawing.Color.Gray;
            this.tabPageReifenRaeder.Controls.Add(this.algoLayoutTable3);
            this.tabPageReifenRaeder.Location = new System.Drawing.Point(4, 34);
            this.tabPageReifenRaeder.Name = "tabPageReifenRaeder";
            this.tabPageReifenRaeder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReifenRaeder.Size = new System.Drawing.Size(1261, 613);
            this.tabPageReifenRaeder.TabIndex = 0;
            this.tabPageReifenRaeder.Text = "Räder / Reifen / Felgen";
            this.tabPageReifenRaeder.UseVisualStyleBackColor = true;
            // 
            // algoLayoutTable3
            // 
            this.algoLayoutTable3.BackColor = System.Drawing.Color.White;
            this.algoLayoutTable3.ColumnCount = 16;
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.algoLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.algoLayoutTable3.Controls.Add(this.panel11, 14, 10);
            this.algoLayoutTable3.Controls.Add(this.txtReifenHinterachseWinter, 9, 11);
            this.algoLayoutTable3.Controls.Add(this.panel2, 14, 3);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeNrWinter, 12, 12);
            this.algoLayoutTable3.Controls.Add(this.cmdCreateHerstellerWinter, 9, 9);
            this.algoLayoutTable3.Controls.Add(this.label14, 11, 12);
            this.algoLayoutTable3.Controls.Add(this.txtReifenVorderachseWinter, 8, 11);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeGroesseWinter, 12, 11);
            this.algoLayoutTable3.Controls.Add(this.lblReifenVorderachseHinterachseWinter, 7, 11);
            this.algoLayoutTable3.Controls.Add(this.label15, 11, 11);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeBezeichnungWinter, 12, 10);
            this.algoLayoutTable3.Controls.Add(this.panel10, 11, 9);
            this.algoLayoutTable3.Controls.Add(this.txtReifenHinterachse, 9, 4);
            this.algoLayoutTable3.Controls.Add(this.label16, 11, 10);
            this.algoLayoutTable3.Controls.Add(this.cmdCreateHersteller, 9, 2);
            this.algoLayoutTable3.Controls.Add(this.panel16, 0, 0);
            this.algoLayoutTable3.Controls.Add(this.txtReifenVorderachse, 8, 4);
            this.algoLayoutTable3.Controls.Add(this.label4, 11, 8);
            this.algoLayoutTable3.Controls.Add(this.lblRaeder, 1, 1);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeNr, 12, 5);
            this.algoLayoutTable3.Controls.Add(this.lblReifenVorderachseHinterachse, 7, 4);
            this.algoLayoutTable3.Controls.Add(this.lblFelgeNr, 11, 5);
            this.algoLayoutTable3.Controls.Add(this.txtReifenAlterWinter, 8, 13);
            this.algoLayoutTable3.Controls.Add(this.txtReifenGroesseWinter, 9, 10);
            this.algoLayoutTable3.Controls.Add(this.cmbReifenartWinter, 8, 12);
            this.algoLayoutTable3.Controls.Add(this.lblProfiltiefe, 4, 1);
            this.algoLayoutTable3.Controls.Add(this.txtReifenProfilWinter, 8, 10);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeGroesse, 12, 4);
            this.algoLayoutTable3.Controls.Add(this.txtReifenGroesse, 9, 3);
            this.algoLayoutTable3.Controls.Add(this.cmbHerstellerWinter, 8, 9);
            this.algoLayoutTable3.Controls.Add(this.lblFelgeGroesse, 11, 4);
            this.algoLayoutTable3.Controls.Add(this.txtHintenRechtsWinter, 5, 12);
            this.algoLayoutTable3.Controls.Add(this.panelSearchSupplierProductNr, 1, 2);
            this.algoLayoutTable3.Controls.Add(this.label12, 7, 10);
            this.algoLayoutTable3.Controls.Add(this.txtFelgeBezeichnung, 12, 3);
            this.algoLayoutTable3.Controls.Add(this.label13, 7, 9);
            this.algoLayoutTable3.Controls.Add(this.label10, 7, 13);
            this.algoLayoutTable3.Controls.Add(this.lblAnzahlReifenRaeder, 1, 4);
            this.algoLayoutTable3.Controls.Add(this.label8, 4, 12);
            this.algoLayoutTable3.Controls.Add(this.label11, 7, 12);
            this.algoLayoutTable3.Controls.Add(this.label3, 7, 8);
            this.algoLayoutTable3.Controls.Add(this.txtVorneRechtsWinter, 5, 11);
            this.algoLayoutTable3.Controls.Add(this.lblFelgeBezeichnung, 11, 3);
            this.algoLayoutTable3.Controls.Add(this.txtAnzahlReifenRaeder, 2, 4);
            this.algoLayoutTable3.Controls.Add(this.txtHintenLinksWinter, 5, 10);
            this.algoLayoutTable3.Controls.Add(this.panel1, 11, 2);
            this.algoLayoutTable3.Controls.Add(this.txtVorneLinksWinter, 5, 9);
            this.algoLayoutTable3.Controls.Add(this.lblVorneLinks, 4, 2);
            this.algoLayoutTable3.Controls.Add(this.lblFelgen, 11, 1);
            this.algoLayoutTable3.Controls.Add(this.label9, 4, 11);
            this.algoLayoutTable3.Controls.Add(this.lblHintenLinks, 4, 3);
            this.algoLayoutTable3.Controls.Add(this.label6, 4, 10);
            this.algoLayoutTable3.Controls.Add(this.lblVorneRechts, 4, 4);
            this.algoLayoutTable3.Controls.Add(this.lblHintenRechts, 4, 5);
            this.algoLayoutTable3.Controls.Add(this.label7, 4, 9);
            this.algoLayoutTable3.Controls.Add(this.txtAnzahlReifenRaederWinter, 2, 11);
            this.algoLayoutTable3.Controls.Add(this.txtVorneLinks, 5, 2);
            this.algoLayoutTable3.Controls.Add(this.txtHintenLinks, 5, 3);
            this.algoLayoutTable3.Controls.Add(this.label2, 4, 8);
            this.algoLayoutTable3.Controls.Add(this.label5, 1, 11);
            this.algoLayoutTable3.Controls.Add(this.txtNotiz, 1, 15);
            this.algoLayoutTable3.Controls.Add(this.txtVorneRechts, 5, 4);
            this.algoLayoutTable3.Controls.Add(this.panel6, 1, 9);
            this.algoLayoutTable3.Controls.Add(this.lblNotiz, 1, 14);
            this.algoLayoutTable3.Controls.Add(this.txtHintenRechts, 5, 5);
            this.algoLayoutTable3.Controls.Add(this.lblReifen, 7, 1);
            this.algoLayoutTable3.Controls.Add(this.lblHersteller, 7, 2);
            this.algoLayoutTable3.Controls.Add(this.cmbHersteller, 8, 2);
            this.algoLayoutTable3.Controls.Add(this.label1, 1, 8);
            this.algoLayoutTable3.Controls.Add(this.lblReifenProfilGroesse, 7, 3);
            this.algoLayoutTable3.Controls.Add(this.txtReifenProfil, 8, 3);
            this.algoLayoutTable3.Controls.Add(this.lblReifenart, 7, 5);
            this.algoLayoutTable3.Controls.Add(this.cmbReifenart, 8, 5);
            this.algoLayoutTable3.Controls.Add(this.lblReifenAlter, 7, 6);
            this.algoLayoutTable3.Controls.Add(this.txtReifenAlter, 8, 6);
            this.algoLayoutTable3.Controls.Add(this.panel5, 0, 7);
            this.algoLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.algoLayoutTable3.Location = new System.Drawing.Point(3, 3);
            this.algoLayoutTable3.Name = "algoLayoutTable3";
            this.algoLayoutTable3.RowCount = 18;
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.algoLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.algoLayoutTable3.Size = new System.Drawing.Size(1255, 607);
            this.algoLayoutTable3.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.algoLayoutTable3.SetColumnSpan(this.panel16, 16);
            this.panel16.Controls.Add(this.chkSommerReifenEingelagert);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1249, 24);
            this.panel16.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.algoLayoutTable3.SetColumnSpan(this.panel5, 16);
            this.panel5.Controls.Add(this.chkWinterReifenEingelagert);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 213);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1249, 24);
            this.panel5.TabIndex = 144;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel15.Controls.Add(this.tableLayoutPanel1);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(20, 20);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1281, 40);
            this.panel15.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.IsReifenEingelagert, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkIsReifenEingelagert, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1281, 40);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 3);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdSave, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 2);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1321, 1);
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
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 943);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 272);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "&Schließen";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 228);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 2;
            this.cmdPrint.Text = "&Drucken";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 184);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 1;
            this.cmdPreview.Text = "&Vorschau";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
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
            this.cmdSave.Text = "S&peichern";
            this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSave.UseVisualStyleBackColor = false;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // frmEinlagerung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1531, 944);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmEinlagerung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verlog [Reifen Einlagerung]";
            this.Load += new System.EventHandler(this.frmEinlagerung_Load);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFelgeGroesseWinter)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenRechtsWinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneRechtsWinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenLinksWinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneLinksWinter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlReifenRaederWinter)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelSearchSupplierProductNr.ResumeLayout(false);
            this.panelSearchSupplierProductNr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlReifenRaeder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneRechts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHintenLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorneLinks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFelgeGroesse)).EndInit();
            this.contextMenuCustomerFunctions.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.algoLayoutTableMain.ResumeLayout(false);
            this.algoLayoutTableMain.PerformLayout();
            this.tabReifen.ResumeLayout(false);
            this.tabPageReifenRaeder.ResumeLayout(false);
            this.algoLayoutTable3.ResumeLayout(false);
            this.algoLayoutTable3.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AlgoMaskedTextBox txtReifenHinterachseWinter;
        private AlgoMaskedTextBox txtReifenVorderachseWinter;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton optRadschraubenAmFahrzeugWinter;
        private System.Windows.Forms.RadioButton optRadschaubenMitReifenEingelagertWinter;
        private System.Windows.Forms.RadioButton optRadschraubenBeimKundenWinter;
        private AlgoMaskedTextBox txtFelgeNrWinter;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown txtFelgeGroesseWinter;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton optStahlfelgeWinter;
        private System.Windows.Forms.RadioButton optAluFelgeWinter;
        private AlgoMaskedTextBox txtFelgeBezeichnungWinter;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button cmdCreateHerstellerWinter;
        private System.Windows.Forms.Label label16;
        private AlgoMaskedTextBox txtReifenGroesseWinter;
        private AlgoMaskedTextBox txtReifenProfilWinter;
        private System.Windows.Forms.ComboBox cmbHerstellerWinter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton optRadschraubenAmFahrzeug;
        private System.Windows.Forms.RadioButton optRadschaubenMitReifenEingelagert;
        private System.Windows.Forms.RadioButton optRadschraubenBeimKunden;
        private AlgoMaskedTextBox txtReifenAlterWinter;
        private System.Windows.Forms.ComboBox cmbReifenartWinter;
        private AlgoMaskedTextBox txtMobilePhoneNr;
        private System.Windows.Forms.Label lblMobilePhoneNr;
        private System.Windows.Forms.Button cmdDepots;
        private System.Windows.Forms.Label lblReifenVorderachseHinterachseWinter;
        private System.Windows.Forms.Label lblReifenVorderachseHinterachse;
        private System.Windows.Forms.NumericUpDown txtHintenRechtsWinter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown txtVorneRechtsWinter;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown txtHintenLinksWinter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown txtVorneLinksWinter;
        private System.Windows.Forms.NumericUpDown txtAnzahlReifenRaederWinter;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton optLoseReifenWinter;
        private System.Windows.Forms.RadioButton optMischbereifungWinter;
        private System.Windows.Forms.RadioButton optKomplettRaederWinter;
        private System.Windows.Forms.RadioButton optVornGleichHintenWinter;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton optStahlfelge;
        private System.Windows.Forms.RadioButton optAluFelge;
        private System.Windows.Forms.Panel panelSearchSupplierProductNr;
        private System.Windows.Forms.RadioButton optLoseReifen;
        private System.Windows.Forms.RadioButton optMischbereifung;
        private System.Windows.Forms.RadioButton optKomplettRaeder;
        private System.Windows.Forms.RadioButton optVornGleichHinten;
        private AlgoMaskedTextBox txtNotiz;
        private System.Windows.Forms.Button cmdCreateHersteller;
        private System.Windows.Forms.Label lblAnzahlReifenRaeder;
        private System.Windows.Forms.NumericUpDown txtAnzahlReifenRaeder;
        private System.Windows.Forms.Label lblRaeder;
        private System.Windows.Forms.Label lblHintenRechts;
        private System.Windows.Forms.Label lblVorneRechts;
        private System.Windows.Forms.Label lblHintenLinks;
        private System.Windows.Forms.Label lblVorneLinks;
        private System.Windows.Forms.Label lblProfiltiefe;
        private System.Windows.Forms.NumericUpDown txtHintenRechts;
        private System.Windows.Forms.NumericUpDown txtVorneRechts;
        private System.Windows.Forms.NumericUpDown txtHintenLinks;
        private System.Windows.Forms.NumericUpDown txtVorneLinks;
        private System.Windows.Forms.Label lblReifenProfilGroesse;
        private System.Windows.Forms.Label lblHersteller;
        private System.Windows.Forms.Label lblReifen;
        private AlgoMaskedTextBox txtReifenProfil;
        private AlgoMaskedTextBox txtReifenGroesse;
        private System.Windows.Forms.ComboBox cmbHersteller;
        private System.Windows.Forms.Label lblFelgeNr;
        private System.Windows.Forms.Label lblFelgeGroesse;
        private System.Windows.Forms.Label lblFelgeBezeichnung;
        private AlgoMaskedTextBox txtFelgeNr;
        private System.Windows.Forms.NumericUpDown txtFelgeGroesse;
        private AlgoMaskedTextBox txtFelgeBezeichnung;
        private System.Windows.Forms.Label lblFelgen;
        private System.Windows.Forms.Label lblNotiz;
        private System.Windows.Forms.CheckBox chkSommerReifenEingelagert;
        private System.Windows.Forms.CheckBox chkWinterReifenEingelagert;
        private System.Windows.Forms.Label lblReifenAlter;
        private AlgoMaskedTextBox txtReifenAlter;
        private System.Windows.Forms.Label lblReifenart;
        private System.Windows.Forms.ComboBox cmbReifenart;
        private AlgoMaskedTextBox txtReifenHinterachse;
        private AlgoMaskedTextBox txtReifenVorderachse;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button cmdCustomer;
        private AlgoMaskedTextBox txtDepotNrUnique;
        private AlgoMaskedTextBox txtCustomerDeportNr;
        private AlgoMaskedTextBox txtLagerOrt;
        private System.Windows.Forms.Label lblDeportNrUnique;
        private System.Windows.Forms.Label lblCustomerDeportNr;
        private System.Windows.Forms.Label lblLagerOrt;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private AlgoMaskedTextBox txtCustomerZip;
        private AlgoMaskedTextBox txtCustomerPlace;
        private AlgoMaskedTextBox txtKennzeichen;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblCustomerPlace;
        private System.Windows.Forms.Label lblKennzeichen;
        private System.Windows.Forms.Label IsReifenEingelagert;
        private System.Windows.Forms.CheckBox chkIsReifenEingelagert;
        private System.Windows.Forms.Label lblDatumEinlagerung;
        private System.Windows.Forms.Label lblDatumAuslagerung;
        private System.Windows.Forms.DateTimePicker txtDatumEinlagerung;
        private System.Windows.Forms.DateTimePicker txtDatumAuslagerung;
        private System.Windows.Forms.ContextMenuStrip contextMenuCustomerFunctions;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCar;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCar;
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox2;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Button cmdChangeCreditNoteNr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private AlgoLayoutTable algoLayoutTableMain;
        private System.Windows.Forms.Button cmdSearchCustomer;
        private System.Windows.Forms.Button cmdSearchDepotNr;
        private System.Windows.Forms.TabControl tabReifen;
        private System.Windows.Forms.TabPage tabPageReifenRaeder;
        private AlgoLayoutTable algoLayoutTable3;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdSave;
    }
}
