/*
 * Drives a Windows Forms screen that shows and edits one vehicle record, held in currentCar and
 * built with the Car(Car) constructor rather than kept as the caller's reference. Both
 * constructors run PreInitActions, InitializeComponent and InitScreen in that order. They then
 * either take the car directly or wait for an open frmShowAllCars to push one through its
 * ShowCarDetails event, and HandleCarData is called once a car is set. On Load the combo boxes are
 * filled on the UI thread, and two worker threads marshal the localized text setup back onto that
 * thread. Configuration flags for country, stacker mode and truck service decide which fields are
 * visible and which labels get alternate texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using combit.ListLabel23;

namespace Calmeto
{
    public partial class frmCarDetails : AlgoForm
    {
        #region GeneratedCode

        /// <summary>
        /// Designer-created controls; they exist only after InitializeComponent, so every method
        /// below that touches them must run after that call.
        /// </summary>
        private Button cmdSave;
        private Button cmdClose;
        private Label lblEnginePowerKw;
        private AlgoMaskedTextBox txtEngineIdentificationNr;
        private Label lblAllowedDate;
        private Label lblNationalerCode;
        private AlgoMaskedTextBox txtKilometresMileage;
        private AlgoMaskedTextBox txtEnginePowerPs;
        private Label lblFirstTimeAllowance;
        private ComboBox cmbManufacturerTradeMark;
        private Label lblEngineIdentificationNr;
        private Label lblKilometresMileage;
        private AlgoMaskedTextBox txtEnginePowerKw;
        private Label lblNextYearService;
        private Label lblRegistrationNumber;
        private AlgoMaskedTextBox txtRegistrationNumber;
        private Label lblIdentificationNr;
        private AlgoMaskedTextBox txtIdentificationNr;
        private Label lblManufacturerTradeMark;
        private AlgoMaskedTextBox txtSweptVolume;
        private AlgoMaskedTextBox txtNationalerCode;
        private Label lblSweptVolume;
        private Label lblTradeName;
        private AlgoMaskedTextBox txtTradeName;
        private ComboBox cmbCustomer;
        private Label lblCustomer;
        private Label lblPlaceZip;
        private AlgoMaskedTextBox txtPlace;
        private AlgoMaskedTextBox txtZip;
        private Button cmdSearchCustomer;
        private Button cmdCustomer;
        private AlgoMaskedTextBox txtAddress;
        private Label lblAddress;
        /// <summary>
        /// Like the other date pickers here, InitScreen gives this one a blank custom format so it
        /// starts out showing no date.
        /// </summary>
        private DateTimePicker txtNextYearService;
        private DateTimePicker txtNextKlimaService;
        private Label lblNextKlimaService;
        private DateTimePicker txtAllowedDate;
        private Label lblEnginePowerPs;
        private AlgoMaskedTextBox txtColorOfCar;
        private Label lblColorOfCar;
        private Label lblSeatsAvailable;
        private AlgoMaskedTextBox txtSeatsAvailable;
        private Label lblTyreDimension;
        private AlgoMaskedTextBox txtTyreDimension;
        private ComboBox cmbTypeOfDrive;
        private Label lblTypeOfDrive;
        private AlgoMaskedTextBox txtMaximumSpeed;
        private Label lblMaximumSpeed;
        private AlgoMaskedTextBox txtTotalFuelConsumption;
        private Label lblTotalFuelConsumption;
        private Label lblCo2Emission_g_km;
        private AlgoMaskedTextBox txtCo2Emission_g_km;
        private Label lblKindOfGearUnit;
        private ComboBox cmbKindOfGearUnit;
        private Label lblColorNr;
        private AlgoMaskedTextBox txtColorNr;
        private AlgoMaskedTextBox txtSecurityCode;
        private Label lblSecurityCode;
        private Label lblRadioCode;
        private AlgoMaskedTextBox txtRadioCode;
        private Label lblKeyNr;
        private AlgoMaskedTextBox txtKeyNr;
        private AlgoMaskedTextBox txtTruebungszahl;
        private Label lblTruebungszahl;
        private AlgoMaskedTextBox txtEnclosureTyre;
        private Label lblEnclosureTyre;
        private AlgoMaskedTextBox txtTyreStockRemoval;
        private Label lblTyreStockRemoval;
        private DateTimePicker txtFirstTimeAllowance;
        private AlgoMaskedTextBox txtCarNr;
        private Button cmdManufacturerTradeMark;
        private Button cmdMast;
        private ComboBox cmbMast;
        private Label lblMast;
        private Label lblCabin;
        private Button cmdCabin;
        private ComboBox cmbCabin;
        private Label lblNotice;
        private AlgoMaskedTextBox txtNotice;
        private Label lblNextAuDate;
        private DateTimePicker txtNextAuDate;
        private DateTimePicker txtNextPickerlDate;
        private Label lblNextPickerlDate;
        private Label lblCarLocation;
        private AlgoMaskedTextBox txtStaplerId;
        private Label lblStaplerId;
        private AlgoMaskedTextBox txtCarLocation;
        private AlgoMaskedTextBox txtPhoneMobile;
        private Label lblPhoneMobile;
        private AlgoMaskedTextBox txtPhonePrivate;
        private Label lblPhonePrivate;
        private AlgoMaskedTextBox txtGrossWeight;
        private Label lblGrossWeight;
        private Label lblKindOfSticker;
        private AlgoMaskedTextBox txtKindOfSticker;
        private Label lblBaujahr;
        private DateTimePicker txtBaujahr;
        private DateTimePicker txtLastTachoCheck;
        private DateTimePicker txtLastLaermarmzertifikatCheck;
        private Label lblLastTachoCheck;
        private Label lblLastLaermarmzertifikatCheck;
        /// <summary>
        /// Context menu whose two items get their texts from "generally_" language keys in SetTexts
        /// rather than from the form prefix.
        /// </summary>
        private ContextMenuStrip contextMenuCustomerFunctions;
        private ToolStripMenuItem menuItemOpenScreenNewCustomer;
        private ToolStripMenuItem menuItemOpenScreenEditCustomer;
        private AlgoMaskedTextBox txtEmptyWeight;
        private Label lblEmptyWeight;
        private AlgoMaskedTextBox txtKindOfCar;
        private Label lblKindOfCar;
        private AlgoMaskedTextBox txtTypeOfCar;
        private Label lblTypeOfCar;
        private AlgoMaskedTextBox txtBatteryType;
        private Label lblBatteryType;
        private AlgoMaskedTextBox txtBatteryElectricalVoltage;
        private Label lblBatteryElectricalVoltage;
        private AlgoMaskedTextBox txtBatteryElectricityPower;
        private Label lblBatteryElectricityPower;
        private DateTimePicker txtNextBatteryService;
        private Label lblNextBatteryService;
        private Button cmdPrint;
        private Button cmdPreview;
        private Label lblNotice_2;
        private AlgoMaskedTextBox txtNotice_2;
        private AlgoMaskedTextBox txtServicekleinKosten;
        private Label lblServiceKleinKosten;
        private AlgoMaskedTextBox txtServiceGrossKosten;
        private Label lblServiceGrossKosten;
        private Button cmdEditTemplate;
        private Button cmdCreateNewTemplate;
        private Button cmdDeleteTemplate;
        private ComboBox cmbChooseTextTemplate;
        private Label lblChooseTemplate;
        private DateTimePicker txtEndDate;
        private DateTimePicker txtStartDate;
        private Label lblEndDate;
        private Label lblStartDate;
        private Button cmdChooseProductsServiceKlein;
        private Button cmdChooseProductsServiceGross;
        /// <summary>
        /// Rich text editor for the service contract; InitScreen switches on its toolstrip and
        /// every formatting group.
        /// </summary>
        private AlgoRichTextBox txtServiceContractText;
        private ContextMenuStrip contextMenuServiceContract;
        private ToolStripMenuItem toolStripCarData;
        private ToolStripMenuItem toolStripServiceContract;
        private ContextMenuStrip contextMenuPrintServiceContract;
        private ToolStripMenuItem toolStripPrintCarData;
        private ToolStripMenuItem toolStripPrintServiceContract;
        private Label lblLinkedProductNrSmallService;
        private AlgoMaskedTextBox txtLinkedProductNameSmallService;
        private AlgoMaskedTextBox txtLinkedProductNrSmallService;
        private Button cmdLinkedProductSmallService;
        private Button cmdLinkedProductBigService;
        private AlgoMaskedTextBox txtLinkedProductNameBigService;
        private AlgoMaskedTextBox txtLinkedProductNrBigService;
        private Label lblLinkedProductNrBigService;
        private AlgoMaskedTextBox txtCustomerNr;
        private Label lblCustomerNr;
        private combit.ListLabel23.ListLabel LL;
        private combit.ListLabel23.ListLabel listLabel1;

        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private AlgoPictureBox algoPictureBox1;
        private Label lblScreenDescription;
        private TableLayoutPanel tableLayoutPanelBody;
        private TabControl tabCarData;
        private TabPage tpCommon;
        private AlgoLayoutTable algoLayoutTableMain;
        private TabPage tpExtended;
        private AlgoLayoutTable algoLayoutTable4;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private Panel panelSteuerung;
        private TabPage tpServiceContract;
        private AlgoLayoutTable algoLayoutTable1;

        //Arbeitsobjekt
        private Car currentCar = null;

        /// <summary>
        /// Designer component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised only through FireCarChanged, with this form as sender and the caller's event args
        /// passed through unchanged.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> CarChanged;

        #endregion

        /// <summary>
        /// Used when no car is passed in: the form either attaches to an open car list and waits
        /// for it, or starts with an empty Car.
        /// </summary>
        public frmCarDetails()
        {            
            // PreInitActions comes first so the paint styles and window state are set before the
            // designer code builds the controls; InitScreen needs those controls, so it must
            // follow InitializeComponent.
            PreInitActions();
            InitializeComponent();
            InitScreen();

            //Prüfen, ob es frm gibt, das die CarDetails anzeigen soll
            frmShowAllCars frmShowAllCars = null;
            // The loop does not stop at the first match, so if several frmShowAllCars windows are
            // open, the last one in Application.OpenForms is the one used.
            foreach (System.Windows.Forms.Form frm in Application.OpenForms)
            {
                if (frm is frmShowAllCars)
                {
                    frmShowAllCars = (frmShowAllCars)frm;
                }
            }

            if (frmShowAllCars != null)
            {
                // With a list open, currentCar stays null here; a car only arrives when the list
                // raises ShowCarDetails and OnShowCarDetails runs.
                frmShowAllCars.ShowCarDetails += OnShowCarDetails;
            }
            else
            {
                //Gucken, ob dieses From Details anzeigen kann    
                currentCar = new Car();
                // No list is open, so the screen starts on a fresh empty Car and is filled
                // straight away.
                HandleCarData();
            }
        }

        /// <summary>
        /// Used when the caller already has a car; unlike the default constructor, this one never
        /// looks for an open frmShowAllCars.
        /// </summary>
        public frmCarDetails(Car car)
        {
            PreInitActions();
            InitializeComponent();
            InitScreen();

            // A null argument is handled the same way as the default constructor with no list
            // open: an empty Car is created and shown.
            if (car != null)
            {
                currentCar = new Car(car);
                HandleCarData();
            }
            else
            {
                currentCar = new Car();
                HandleCarData();
            }
        }

        /// <summary>
        /// Handler for frmShowAllCars.ShowCarDetails; it replaces the working car and refreshes the
        /// screen, but only for the two "show" states.
        /// </summary>
        private void OnShowCarDetails(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null)
                {
                    // The cast throws InvalidCastException if the list sends something other than
                    // a Car; the catch below reports that in a message box and the log.
                    Car tmpCar = (Car)e.Object;
                    // Any other StateInfo value is ignored silently: the current car and the
                    // fields stay as they are.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate || e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                    {
                        //bereits damit ein neues Objekt schon vor dem Schließen des Fensters übergeben 
                        //werden kann (z. B. beim Anlegen beim Kunden)
                        currentCar = new Car(tmpCar);
                        HandleCarData();
                    }
                }
                else
                {
                    // A null payload is treated as a programming error and only written to the
                    // log; the user sees nothing.
                    ClsLog.Instance.LOG_ERR("frmCarDetails::OnShowCarDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.",
                        ClsGlobal.COMPONENT_CARS);
                }
            }
            catch (Exception err)
            {
                // Unexpected errors are shown to the user first and then logged with the full
                // exception text.
                MessageBox.Show("frmCarDetails::OnShowCarDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + err.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::OnShowCarDetails():\n" +
                    ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// The null-conditional call means raising the event with no subscribers does nothing
        /// instead of throwing; it is protected so derived forms can raise it too.
        /// </summary>
        protected void FireCarChanged(ClsObjectEventArgs handledObjectArgs)
        {
            CarChanged?.Invoke(this, handledObjectArgs);
        }

        /// <summary>
        /// PreInitActions
        /// </summary>
        private void PreInitActions()
        {
            // Any error here is only logged, with no message box, so construction always goes on
            // to InitializeComponent.
            try
            {
                //Doppelte Pufferung für die ganze Form, Doublebuffering vorhandener Steuerelemente aktiveren
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                // These styles together let the form paint through its own buffered paint path,
                // which cuts flicker on this screen full of controls.
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Full screen mode is a global setting; when it is on, the form opens maximized.
                if (ClsGlobal.cConfig.FullScreenMode)
                    WindowState = FormWindowState.Maximized;
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("frmCarDetails::PreInitActions():\n" +
                    ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Sets up the rich text editor and the blank date pickers, then shows or hides rows by
        /// country, stacker mode and truck service; it has no try/catch, so an error here escapes
        /// from the constructor.
        /// </summary>
        private void InitScreen()
        {
            // Each Group…Visible flag switches on one toolbar section of the editor; the toolstrip
            // itself must be visible for the groups to appear.
            txtServiceContractText.ToolStripVisible = true;
            txtServiceContractText.GroupFontNameAndSizeVisible = true;
            txtServiceContractText.GroupFontColorVisible = true;
            txtServiceContractText.GroupBoldUnderlineItalicVisible = true;
            txtServiceContractText.GroupAlignmentVisible = true;
            txtServiceContractText.GroupIndentationAndBulletsVisible = true;
            txtServiceContractText.GroupInsertVisible = true;
            txtServiceContractText.GroupZoomVisible = true;

            // A DateTimePicker always holds some value, so a custom format of a single space is
            // used to make it look empty; the same pair of settings is repeated for every date
            // field below.
            txtNextYearService.Format = DateTimePickerFormat.Custom;
            txtNextYearService.CustomFormat = " ";

            txtNextKlimaService.Format = DateTimePickerFormat.Custom;
            txtNextKlimaService.CustomFormat = " ";


            txtFirstTimeAllowance.Format = DateTimePickerFormat.Custom;
            txtFirstTimeAllowance.CustomFormat = " ";

            txtAllowedDate.Format = DateTimePickerFormat.Custom;
            txtAllowedDate.CustomFormat = " ";

            txtNextPickerlDate.Format = DateTimePickerFormat.Custom;
            txtNextPickerlDate.CustomFormat = " ";

            txtNextAuDate.Format = DateTimePickerFormat.Custom;
            txtNextAuDate.CustomFormat = " ";

            txtLastLaermarmzertifikatCheck.Format = DateTimePickerFormat.Custom;
            txtLastLaermarmzertifikatCheck.CustomFormat = " ";

            txtLastTachoCheck.Format = DateTimePickerFormat.Custom;
            txtLastTachoCheck.CustomFormat = " ";

            txtBaujahr.Format = DateTimePickerFormat.Custom;
            txtBaujahr.CustomFormat = " ";

            txtNextBatteryService.Format = DateTimePickerFormat.Custom;
            txtNextBatteryService.CustomFormat = " ";

            #region Zeile für NextAu ausblenden, wenn nicht Deutschland
            // Comparison is done in lower case, so "Germany", "GERMANY" or "Deutschland" all show
            // the row; any other value hides it, and a null Country throws a
            // NullReferenceException.
            if (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"))
            {
                txtNextAuDate.Visible = true;
                lblNextAuDate.Visible = true;
            }
            else
            {
                txtNextAuDate.Visible = false;
                lblNextAuDate.Visible = false;
            }
            #endregion

            #region Staplerspezifische Werte ausschalten, wenn kein Stapler
            // Stacker mode shows the forklift-only fields (mast, cabin, location, stacker id,
            // build year, battery data, second notice) and hides them otherwise.
            if (ClsGlobal.cConfig.StackerKfzActivated == true)
            {
                lblMast.Visible = true;
                cmbMast.Visible = true;
                cmdMast.Visible = true;
                lblMast.Visible = true;
                cmbMast.Visible = true;
                cmdMast.Visible = true;

                lblCabin.Visible = true;
                cmbCabin.Visible = true;
                cmdCabin.Visible = true;
                lblCabin.Visible = true;
                cmbCabin.Visible = true;
                cmdCabin.Visible = true;

                lblCarLocation.Visible = true;
                txtCarLocation.Visible = true;

                lblStaplerId.Visible = true;
                txtStaplerId.Visible = true;

                txtBaujahr.Visible = true;
                lblBaujahr.Visible = true;

                lblNextBatteryService.Visible = true;
                txtNextBatteryService.Visible = true;

                lblBatteryElectricalVoltage.Visible = true;
                txtBatteryElectricalVoltage.Visible = true;

                lblBatteryElectricityPower.Visible = true;
                txtBatteryElectricityPower.Visible = true;

                lblBatteryType.Visible = true;
                txtBatteryType.Visible = true;

                lblNotice_2.Visible = true;
                txtNotice_2.Visible = true;

                // Field positions are rearranged only when the stacker fields are shown; the else
                // branch leaves the designer layout unchanged.
                ChangeFieldPositionsInScreen();
            }
            else
            {
                lblMast.Visible = false;
                cmbMast.Visible = false;
                cmdMast.Visible = false;
                lblMast.Visible = false;
                cmbMast.Visible = false;
                cmdMast.Visible = false;

                lblCabin.Visible = false;
                cmbCabin.Visible = false;
                cmdCabin.Visible = false;
                lblCabin.Visible = false;
                cmbCabin.Visible = false;
                cmdCabin.Visible = false;

                lblCarLocation.Visible = false;
                txtCarLocation.Visible = false;

                lblStaplerId.Visible = false;
                txtStaplerId.Visible = false;

                txtBaujahr.Visible = false;
                lblBaujahr.Visible = false;

                lblNextBatteryService.Visible = false;
                txtNextBatteryService.Visible = false;

                lblBatteryElectricalVoltage.Visible = false;
                txtBatteryElectricalVoltage.Visible = false;

                lblBatteryElectricityPower.Visible = false;
                txtBatteryElectricityPower.Visible = false;

                lblBatteryType.Visible = false;
                txtBatteryType.Visible = false;

                lblNotice_2.Visible = false;
                txtNotice_2.Visible = false;
            }
            #endregion

            #region Nur bei einem Lkw-Werkstatt anzeigen
            // The noise certificate and tachograph check dates appear only when truck service is
            // switched on in the configuration.
            if (ClsGlobal.cConfig.TruckServiceActive == true)
            {
                lblLastLaermarmzertifikatCheck.Visible = true;
                lblLastTachoCheck.Visible = true;
                txtLastLaermarmzertifikatCheck.Visible = true;
                txtLastTachoCheck.Visible = true;
            }
            else
            {
                lblLastLaermarmzertifikatCheck.Visible = false;
                lblLastTachoCheck.Visible = false;
                txtLastLaermarmzertifikatCheck.Visible = false;
                txtLastTachoCheck.Visible = false;

            }
            #endregion
        }

        #region Eventhandlers

        /// <summary>
        /// Load order: fill the combo boxes, start the text threads, then fill the fields from
        /// currentCar; all of it runs under a wait cursor.
        /// </summary>
        private void frmCarDetails_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Runs on the UI thread before HandleCarData, so the lists are filled by the time
                // the car's values are written into the fields.
                LoadContensOfComboBoxes();

                //Threads starten
                Thread thrSetTexts = new Thread(new ThreadStart(SetTextsAlgoMaskedBox));
                thrSetTexts.Priority = ThreadPriority.Normal;
                thrSetTexts.Start();
                Thread thrSetTextsAlgoSmallBox = new Thread(new ThreadStart(SetTexts));
                thrSetTextsAlgoSmallBox.Priority = ThreadPriority.Normal;
                thrSetTextsAlgoSmallBox.Start();

                // HandleCarData is called again here; the constructors may already have called it,
                // before the combo boxes were filled.
                HandleCarData();

                // The cursor is reset here, but SetTextsAlgoMaskedBox sets and resets its own wait
                // cursor when its queued call runs later.
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCarDetails::frmCarDetails_Load()::Error is occured!\nSee verlog.log for more details.\n" + err.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::frmCarDetails_Load():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion

        /// <summary>
        /// Setzt die Textboxtexte nur für die AlgoMaskedTextboxen 
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            // When called from the worker thread, InvokeRequired is true and the method calls
            // itself again on the UI thread, where the else branch does the work; Invoke blocks
            // the worker until that call ends.
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Hands the whole form to the shared helper, which deals with the masked text
                    // boxes on it.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception err)
            {
                // This catch runs on whichever thread raised the error, so the message box may be
                // shown from the worker thread.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCarDetails::SetTextsAlgoMaskedBox()::Error: " + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetTextsAlgoMaskedBox():\n" +
                    ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Setzt die Texte der Textboxen
        /// </summary>
        public override void SetTexts()
        {
            // Uses the same pattern of calling itself through Invoke as SetTextsAlgoMaskedBox, so
            // the texts are always set on the UI thread.
            try
            {
                if (this.InvokeRequired == true)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    //Langtext aus den Konstanten holen mit der Konvention frmName_controlName
                    ClsGlobal.SetTextsRecursively(this, "frmCarDetails_");

                    // These menu and toolstrip items use shared "generally_" keys instead of the
                    // form's own prefix, so each one is set by hand.
                    menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
                    menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");

                    toolStripCarData.Text = ClsGlobal.cLanguage.Read("generally_toolStripCarData");
                    toolStripServiceContract.Text = ClsGlobal.cLanguage.Read("generally_toolStripServiceContract");

                    toolStripPrintCarData.Text = ClsGlobal.cLanguage.Read("generally_toolStripPrintCarData");
                    toolStripPrintServiceContract.Text = ClsGlobal.cLanguage.Read("generally_toolStripPrintServiceContract");

                    // For Germany the label of the next inspection date is given a different
                    // language key.
                    if (ClsGlobal.cConfig.Country.ToLower().Equals("germany") || ClsGlobal.cConfig.Country.ToLower().Equals("deutschland"))
                    {
                        // This runs after the recursive pass, so this text replaces the one that
                        // pass set for the label.
                        lblNextPickerlDate.Text = ClsGlobal.cLanguage.Read("frmCarDetails_lblNextHuDate");
                    }

                    // In stacker mode the mileage label, window title and screen description are
                    // replaced by stacker texts; placing this after the recursive pass keeps those
                    // replacements.
                    if (ClsGlobal.cConfig.StackerKfzActivated == true)
                    {
                        lblKilometresMileage.Text = ClsGlobal.cLanguage.Read("frmCarDetails_lblBetriebsstunden");


                        Text = ClsGlobal.cLanguage.Read("frmCarDetails_frmCarDetailsStapler");
                        lblScreenDescription.Text = ClsGlobal.cLanguage.Read("frmCarDetails_lblScreenDescriptionStapler");
                    }

                    #region Tooltipp
                    // A new ToolTip is created on every call to SetTexts.
                    System.Windows.Forms.ToolTip toolTip = new ToolTip();

                    // Setund the delay for the ToolTip.
                    toolTip.IsBalloon = true;
                    // The delay is in milliseconds, so a tip appears after one second of hovering;
                    // ShowAlways false means tips show only while the form is active.
                    toolTip.InitialDelay = 1000;
                    toolTip.ShowAlways = false;
                    toolTip.UseFading = true;
                    toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;

                    toolTip.SetToolTip(cmdSearchCustomer, ClsGlobal.cLanguage.Read("frmCarDetails_toolTippSearchCustomer"));
                    toolTip.SetToolTip(cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
                    toolTip.SetToolTip(cmdManufacturerTradeMark, ClsGlobal.cLanguage.Read("frmCarDetails_toolTippManufacturerTradeMark"));
                    // Both service product buttons (small and large service) show the same tooltip
                    // text.
                    toolTip.SetToolTip(cmdChooseProductsServiceKlein, ClsGlobal.cLanguage.Read("frmCarDetails_toolTipDefineServiceProducts"));
                    toolTip.SetToolTip(cmdChooseProductsServiceGross, ClsGlobal.cLanguage.Read("frmCarDetails_toolTipDefineServiceProducts"));

                    #endregion
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("frmCarDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" +
                    err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::SetTexts():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Fills every lookup combo box in a fixed order; it uses Invoke when called off the UI
        /// thread, though Load calls it on the UI thread directly.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (InvokeRequired == true)
                {
                    Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    // Each Load… method below catches its own errors, so one failing list does not
                    // stop the lists after it from loading.
                    LoadCustomersToComboBox();
                    LoadManufacturerTradeMarkToComboBox();
                    LoadTypeOfDriveToComboBox();
                    LoadKindOfGearUnitToComboBox();
                    LoadMastsToComboBox();
                    LoadCabinsToComboBox();

                    LoadTextTemplatesToComboBox();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("frmCarDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Rebuilds the customer list from the database: a blank entry at index 0, then one entry
        /// per customer.
        /// </summary>
        private void LoadCustomersToComboBox()
        {
            try
            {
                // BeginUpdate stops the list from redrawing while items are added; EndUpdate below
                // lets it redraw once at the end.
                cmbCustomer.FormattingEnabled = false;
                cmbCustomer.BeginUpdate();
                cmbCustomer.Items.Clear();

                //Add hidden entry to delete a dataset
                cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));

                List<ClsCustomer> Customers = new List<ClsCustomer>();
                ClsCustomer cls = new ClsCustomer();
                // The two false arguments are passed as they stand; which customers they filter is
                // up to GetAllCustomers.
                Customers = cls.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);

                if (Customers.Count >= 1)
                {
                    for (int i = 0; i < Customers.Count; i++)
                    {
                        ClsCustomer cmbCust = (ClsCustomer)Customers[i];
                        // Each entry shows the customer's ToString text and keeps the ClsCustomer
                        // object so the selected record can be read back.
                        cmbCustomer.Items.Add(new ClsComboBoxItem(cmbCust.ToString(), cmbCust));
                    }
                }
                cmbCustomer.EndUpdate();
            }
            catch (Exception err)
            {
                MessageBox.Show("frmCarDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Same pattern as the customer list: a blank entry at index 0, then one entry per
        /// manufacturer trade mark, showing the TradeMark text.
        /// </summary>
        private void LoadManufacturerTradeMarkToComboBox()
        {
            try
            {
                cmbManufacturerTradeMark.FormattingEnabled = false;
                cmbManufacturerTradeMark.BeginUpdate();
                cmbManufacturerTradeMark.Items.Clear();

                //Add hidden entry to delete a dataset
                cmbManufacturerTradeMark.Items.Add(new ClsComboBoxItem("", new ManufacturerTradeMark()));

                ManufacturerTradeMark item = new ManufacturerTradeMark();
                List<ManufacturerTradeMark> Items = item.GetAllManufacturerTradeMark(ClsGlobal.cConfig.ConnectionString);
                if (Items.Count >= 1)
                {
                    ManufacturerTradeMark tmpMTM = new ManufacturerTradeMark();
                    for (int i = 0; i < Items.Count; i++)
                    {
                        tmpMTM = Items[i];
                        // The item keeps the whole ManufacturerTradeMark object, not only its
                        // display text.
                        cmbManufacturerTradeMark.Items.Add(new ClsComboBoxItem(tmpMTM.TradeMark, tmpMTM));
                    }
                }
                cmbManufacturerTradeMark.EndUpdate();
            }
            catch (Exception err)
            {
                MessageBox.Show("frmCarDetails::LoadManufacturerTradeMarkToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadManufacturerTradeMarkToComboBox():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }

        /// <summary>
        /// Same pattern for forklift masts: a blank entry at index 0, then one entry per mast from
        /// the database, showing the Mast text.
        /// </summary>
        private void LoadMastsToComboBox()
        {
            try
            {
                cmbMast.FormattingEnabled = false;
                cmbMast.BeginUpdate();
                cmbMast.Items.Clear();

                //Add hidden entry to delete a dataset
                cmbMast.Items.Add(new ClsComboBoxItem("", new CarMast()));

                CarMast item = new CarMast();
                List<CarMast> Items = item.GetAllCarMasts(ClsGlobal.cConfig.ConnectionString);
                if (Items.Count >= 1)
                {
                    CarMast tmpMast = new CarMast();
                    for (int i = 0; i < Items.Count; i++)
                    {
                        tmpMast = Items[i];
                        cmbMast.Items.Add(new ClsComboBoxItem(tmpMast.Mast, tmpMast));
                    }
                }
                // The list is filled whether or not stacker mode is on; InitScreen only decides
                // whether the combo box is visible.
                cmbMast.EndUpdate();
            }
            catch (Exception err)
            {
                MessageBox.Show("frmCarDetails::LoadMastsToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCarDetails::LoadMastsToComboBox():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_CARS);
            }
        }
    }
}
