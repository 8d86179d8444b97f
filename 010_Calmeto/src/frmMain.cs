/*
 * Builds the main window and runs the whole startup. The constructor shows a splash screen on its
 * own STA thread and loads the configuration. It then checks the database version, fills the
 * number-cycle and text-block lists, loads the DLLs and modules, and starts a one-minute cash
 * register timer when that module is active. Finally it pumps messages until the two-second splash
 * timer has fired, then closes the splash. frmMain_Load runs afterwards: it starts the guided
 * configuration or notes a missing company name, starts the text and button threads through
 * InitMainForm, shows cash register and RKSV warnings, sends application data in a background
 * worker, and disables or repositions buttons. All steps share state through ClsGlobal and its
 * cConfig object, and Load depends on values the constructor prepared, such as
 * isApplicationUpToDate.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Calmeto
{
    public partial class frmMain : AlgoForm
    {
        /// <summary>
        /// True when the configuration could not be read; Program.Main then does not run the form.
        /// </summary>
        public bool StartupError { get; private set; }

        /// <summary>
        /// Runs every startup step before the window is shown. When LoadConfig fails, only
        /// StartupError is set, and the database, list, DLL and timer steps are skipped. The splash
        /// wait and the splash close still run in that case.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            // The splash form runs its own message loop, so it is shown from its own thread.
            Thread splashThread = new Thread(new ThreadStart(ClsSplashScreen.ShowSplashScreen));
            // As a background thread, the splash thread cannot keep the process alive on its own
            // if the main thread ends first.
            splashThread.IsBackground = true;
            // Windows Forms controls need a single-threaded apartment, and the apartment state can
            // only be set before Start is called.
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.Start();

            // The splash stays at least until this timer has fired once.
            splashScreenTimer = new System.Windows.Forms.Timer(components);
            // The 2000 ms interval sets the minimum splash time. The loop at the end of the
            // constructor spins until bSplashScreenTimerOccured becomes true.
            splashScreenTimer.Interval = 2000;
            splashScreenTimer.Tick += new EventHandler(OnSplashScreenTimerEvent);
            // The timer starts before the slow loading steps, so their time counts toward the two
            // seconds. For example, if loading takes 3 s, the pending tick is delivered by the
            // first DoEvents and the wait loop ends almost at once.
            splashScreenTimer.Enabled = true;

            // Must be set before the first access to ClsConfiguration.Instance.
            ClsGlobal._tmpApplicationPath = Application.StartupPath;
            // Both lists are created before LoadConfig, so they exist as empty lists even when the
            // configuration cannot be read.
            ClsGlobal.LoadedVerlogDLLs = new System.Collections.ArrayList();
            ClsGlobal.LoadedVerlogModules = new System.Collections.ArrayList();

            // A false result here skips everything up to the splash wait; Program.Main then sees
            // StartupError.
            if (!LoadConfig())
            {
                StartupError = true;
            }
            else
            {
                // Changes the status line on the splash, which runs on the other thread.
                ClsSplashScreen.UdpateStatusText("Check database version...");
                ClsCheckDatabaseUpdate checkDatabaseUpdate = new ClsCheckDatabaseUpdate(ClsGlobal.cConfig.DatabasePath);
                checkDatabaseUpdate.CheckForUpdates();
                // Kept in a field for frmMain_Load. When it is false, Load shows a warning and
                // disables the function buttons.
                isApplicationUpToDate = checkDatabaseUpdate.IsApplicationUpToDate;
                // The screens (e.g. the guided configuration) read the number cycles and text blocks from these lists.
                ClsGlobal.cConfig.NumberCyclesArray = new ClsNumberCycles().GetAllNumberCycles(ClsGlobal.cConfig.ConnectionString);
                // Both lists are read with the connection string from the configuration that was
                // just loaded, so this step must come after LoadConfig.
                ClsGlobal.cConfig.TextBlocksArray = new ClsTextBlocks().GetAllTextBlocks(ClsGlobal.cConfig.ConnectionString);

                ClsSplashScreen.UdpateStatusText("Load Verlog functions...");
                // The DLLs and then the modules are loaded while the splash is still visible,
                // after the database check and the list loading.
                LoadVerlogDLLs();
                LoadVerlogModules();

                // Only a running cash register needs the receipt check; HandleButtonCloseApplication
                // stops the timer when it exists.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    // Creating the timer with the components container ties its disposal to the
                    // form's.
                    cashRegisterTimer = new System.Windows.Forms.Timer(components);
                    // An interval of 60000 ms makes CashRegisterTimer_Tick run once a minute. Like
                    // every Windows Forms timer tick, it runs on the UI thread.
                    cashRegisterTimer.Interval = 60000;
                    cashRegisterTimer.Tick += new EventHandler(CashRegisterTimer_Tick);
                    cashRegisterTimer.Start();
                }

            }
            // Windows Forms timer ticks are only raised while messages are processed. Without
            // DoEvents the flag would never change, and the loop would not end. The 20 ms sleep
            // keeps the loop from running at full CPU.
            while (!bSplashScreenTimerOccured)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The splash has ended before the main window draws: Mono's text drawing must not run on
            // two window threads at once.
            ClsSplashScreen.CloseSplashScreen();
            // Blocks until the splash thread's method has returned, so the constructor does not
            // finish while that thread is still running.
            splashThread.Join();
        }

        /// <summary>
        /// Runs on the UI thread after the constructor. Every step sits in one try block, so an
        /// exception anywhere skips all later steps and is only logged. The skipped steps include
        /// the data worker, the up-to-date check and the button layout.
        /// </summary>
        private void frmMain_Load(
            object sender,
            EventArgs e)
        {
            try
            {
                // write logging info itn document
                ClsLog.Instance.LOG_1(
                        "frmMain::frmMain_Load()::Main screen will be shown.",
                        ClsGlobal.COMPONENT_VERLOG);

                // Becomes true only when the guided screen is off and the company name is empty.
                // It decides below whether the configuration screen opens or the run-allowed check
                // runs.
                bool openConfigWindow = false;

                if (ClsGlobal.cConfig.ShowQuidedConfigScreen == true)
                {
                    System.ComponentModel.BackgroundWorker
                       guideBackgroundWorker =
                       new System.ComponentModel.BackgroundWorker();

                    guideBackgroundWorker.DoWork +=
                        new System.ComponentModel.DoWorkEventHandler(
                        this.guideBackgroundWorker_DoWork);

                    // The guided screen runs on a worker thread, so Load continues at once without
                    // waiting for it to close.
                    guideBackgroundWorker.RunWorkerAsync();
                }
                else
                {
                    // The name is trimmed first, so a name made only of spaces, such as "   ",
                    // counts as empty.
                    if (ClsGlobal.cConfig.CompanyName.Trim().Length <= 0)
                    {
                        openConfigWindow = true;
                    }
                }

                // InitMainForm starts its threads and returns without waiting for them. Texts and
                // buttons may therefore still be changing while the checks below run.
                this.InitMainForm();

                if (ClsGlobal.IsModulActivated(
                    ClsGlobal.cConfig.ModuleNameCashRegister) == true)
                {
                    // The warning is built from language keys: a header, one line per missing
                    // field, a blank line, and two closing lines. It is shown only if at least one
                    // field was missing.
                    string message =
                        ClsGlobal.cLanguage.Read(
                            "frmMain_msgCashRegisterFieldsNotValid_1");

                    bool saveMessage = false;

                    if (ClsGlobal.cConfig.CompanyName.Trim().Length <= 0)
                    {
                        saveMessage = true;
                        message +=
                            Environment.NewLine +
                            ClsGlobal.cLanguage.Read(
                                "frmConfiguration_lblCompanyName");
                    }

                    // A unique number of zero or less counts as not set, so a default of 0
                    // triggers the warning.
                    if (ClsGlobal.cConfig.CashRegisterUniqueNr <= 0)
                    {
                        saveMessage = true;
                        message +=
                            Environment.NewLine +
                            ClsGlobal.cLanguage.Read(
                                "frmConfiguration_lblCashRegisterUniqueNr");
                    }

                    if (saveMessage == true)
                    {
                        message += Environment.NewLine + Environment.NewLine;
                        message +=
                            ClsGlobal.cLanguage.Read(
                            "frmMain_msgCashRegisterFieldsNotValid_2") +
                                                Environment.NewLine;
                        message +=
                            ClsGlobal.cLanguage.Read(
                            "frmMain_msgCashRegisterFieldsNotValid_3");

                        // The warning is modal, so Load pauses here until the user confirms it.
                        MessageBox.Show(message, "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    }

                    // RKSV
                    if (ClsGlobal.cConfig.RegKasseStatus !=
                        Rksv.KasseStatus.RKSV_NOT_ACTIV)
                    {
                        // Sicherheitseinrichtung checken
                        ClsGlobal.cConfig.CheckSicherheitseinrichtung();

                        // SmartCard OK?
                        if (ClsGlobal.cConfig.RksvSmartCardIsOK == false)
                        {
                            // Up to three banners can be requested in this block, one for each
                            // failed RKSV check, all with the same colour.
                            ShowErrorPanel(
                            "Die Signatureinheit ist ausgefallen!",
                                false,
                                true,
                                System.Drawing.Color.Tomato);
                        }

                        // Registrierung der Signatureinheit beim BMF
                        if (ClsGlobal.cConfig.
                            RksvRegistrationOfSecurityDeviceByFonIsDone !=
                            true)
                        {
                            // The deadline is turned into text with its own ToString and appended
                            // to the fixed message.
                            ShowErrorPanel(
                            "Die Signatureinheit beim BMF " +
                            "nicht registriert. Anmeldefrist: " +
                            ClsGlobal.cConfig.
                            RksvSecurityDeviceRegistrationDeadline.ToString(),
                                false,
                                true,
                                System.Drawing.Color.Tomato);
                        }

                        // Registrierung der Kasse beim BMF
                        if (ClsGlobal.cConfig.
                            RksvRegistrationOfCashBoxByFonDone != true)
                        {
                            // Both branches show the same cash box text. They differ only in the
                            // first bool passed to ShowErrorPanel: true when the security device
                            // banner above was also requested, false when it was not.
                            if (ClsGlobal.cConfig.
                                RksvRegistrationOfSecurityDeviceByFonIsDone !=
                                true)
                            {
                                // Banner anzeigen wenn noch kein anderes
                                // Banner aktiv ist
                                ShowErrorPanel(
                                "Die Registrierkasse beim BMF nicht " +
                                "registriert. Anmeldefrist: " +
                                ClsGlobal.cConfig.
                                RksvSecurityDeviceRegistrationDeadline.
                                ToString(),
                                    true,
                                    true,
                                    System.Drawing.Color.Tomato);

                            }
                            else
                            {
                                ShowErrorPanel(
                                "Die Registrierkasse beim BMF nicht " +
                                "registriert. Anmeldefrist: " +
                                ClsGlobal.cConfig.
                                RksvSecurityDeviceRegistrationDeadline.
                                    ToString(),
                                    false,
                                    true,
                                    System.Drawing.Color.Tomato);
                            }
                        }

                    }
                }

                // DoWork runs on a thread-pool thread. Because the worker is started from the UI
                // thread, RunWorkerCompleted is raised back on the UI thread.
                this.applicationDataWorker =
                    new System.ComponentModel.BackgroundWorker();

                this.applicationDataWorker.DoWork +=
                    new System.ComponentModel.DoWorkEventHandler(
                    this.applicationDataWorker_DoWork);

                // The completed handler only writes a log line.
                this.applicationDataWorker.RunWorkerCompleted +=
                    new System.ComponentModel.RunWorkerCompletedEventHandler(
                    this.applicationDataWorker_RunWorkerCompleted);

                // RunWorkerAsync returns at once, so the sending overlaps the remaining Load steps
                // and the user's first actions.
                this.applicationDataWorker.RunWorkerAsync();

                // When the company name is missing, the configuration screen opens and the
                // run-allowed check is not made on this start.
                if (openConfigWindow)
                {
                    // The hint appears only without the cash register module. With that module,
                    // the warning above has already listed the company name as missing.
                    if (ClsGlobal.IsModulActivated(
                        ClsGlobal.cConfig.ModuleNameCashRegister) == false)
                    {
                        MessageBox.Show(
                           "Geben Sie die Name Ihres Unternehmens in der " +
                           "Maske Konfiguration ein und speichern " +
                           "Sie Ihre Angabe!",
                           "Verlog",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Information);
                    }

                    // The configuration button's Tag is expected to hold the loaded VerlogDLL. Any
                    // other value makes the cast or Show throw, and the outer catch only logs
                    // that.
                    VerlogDLL vconf = (VerlogDLL)this.cmdConfiguration.Tag;
                    vconf.Show();
                }
                else
                {
                    //check application as running allowed
                    if (ClsGlobal.cConfig.IsApplicationRunAllowed == false)
                    {
                        MessageBox.Show(
                            "Sie dürfen Verlog auf diesem Rechner nicht verwenden! Für weitere " +
                            "Informationen, können Sie Support von Calmeto e.U. kontaktieren!",
                            "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        // Close is requested from inside Load, and the rest of this method still
                        // runs after it.
                        this.Close();
                    }
                }

                //Deactivate other functions if application is not up to date
                if (this.isApplicationUpToDate == false)
                {
                    // isApplicationUpToDate comes from the database check in the constructor. When
                    // it is false, every function button is disabled after this warning.
                    MessageBox.Show(
                        "Verlog Version ist nicht aktuell. Alle Funktionen werden deaktiviert. " +
                        "Führen Sie bitte das Update durch um Verlog wieder verwenden zu können.",
                        "Verlog",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    this.DeactivateVerlogFunctions();
                }

                // Buttons für neuen Auftrag, Rechnung und Gutschrift neu platzieren
                if (ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == true &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // alle Funktionen aktiv => nix machen
                }
                // nur Aufträger, RG und Gutschr
                else if (ClsGlobal.cConfig.IsFunctionOfferVisible == false &&
                         ClsGlobal.cConfig.IsFunctionJobVisible == true &&
                         ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                         ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // Each branch moves the buttons whose flags stay true into the slots of those
                    // whose flags are false, keeping their order. The slot sequence is offer,
                    // order, bill, credit note, product order. The assignments run from the last
                    // slot to the first, so each one reads a Top that has not yet been
                    // overwritten; reversed, a moved value would be copied again. If the flags
                    // match none of the branches, the layout stays as designed. This happens for
                    // the three combinations with offer false, order true, and bill or credit note
                    // false.
                    this.cmdNewProductOrder.Top = cmdNewCreditNote.Top;
                    this.cmdNewCreditNote.Top = cmdNewBill.Top;
                    this.cmdNewBill.Top = cmdNewOrder.Top;
                    this.cmdNewOrder.Top = cmdNewOffer.Top;
                }
                // nur RG und Gutschr
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == false &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // With offer and order both off, bill, credit note and product order each move
                    // up two slots.
                    this.cmdNewProductOrder.Top = cmdNewBill.Top;
                    this.cmdNewCreditNote.Top = cmdNewOrder.Top;
                    this.cmdNewBill.Top = cmdNewOffer.Top;
                }
                // nur Gutschr
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == false &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // Only the credit note remains: it takes the offer slot, and product order
                    // takes the next one.
                    this.cmdNewProductOrder.Top = cmdNewOrder.Top;
                    this.cmdNewCreditNote.Top = cmdNewOffer.Top;
                }
                // alle gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == false &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // With all four off, product order takes the first slot, the one cmdNewOffer
                    // occupies.
                    this.cmdNewProductOrder.Top = cmdNewOffer.Top;
                }
                // nur AG gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // With only the order off, bill, credit note and product order each move up
                    // one slot, and cmdNewOffer keeps its place.
                    this.cmdNewProductOrder.Top = cmdNewCreditNote.Top;
                    this.cmdNewCreditNote.Top = cmdNewBill.Top;
                    this.cmdNewBill.Top = cmdNewOrder.Top;
                }
                // nur AG u RG gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // With order and bill off, the credit note moves two slots up and product
                    // order fills the slot after it.
                    this.cmdNewProductOrder.Top = cmdNewBill.Top;
                    this.cmdNewCreditNote.Top = cmdNewOrder.Top;
                }
                // nur AG u RG u Gutschr gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // Only the offer remains, so product order moves directly below it into the
                    // order slot.
                    this.cmdNewProductOrder.Top = cmdNewOrder.Top;
                }
                // nur RG gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == true &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                {
                    // With only the bill off, credit note and product order each move up one slot.
                    this.cmdNewProductOrder.Top = cmdNewCreditNote.Top;
                    this.cmdNewCreditNote.Top = cmdNewBill.Top;
                }
                // nur RG u Gutschr gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == true &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == false &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // With bill and credit note off, product order takes the bill slot, directly
                    // after the order.
                    this.cmdNewProductOrder.Top = cmdNewBill.Top;
                }
                // nur Gutschr gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == true &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // With only the credit note off, product order takes its slot.
                    this.cmdNewProductOrder.Top = cmdNewCreditNote.Top;
                }
                // nur AG und Gut gesperrt
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == true &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // With order and credit note off, the bill fills the order slot and product
                    // order takes the bill slot.
                    this.cmdNewProductOrder.Top = cmdNewBill.Top;
                    this.cmdNewBill.Top = cmdNewOrder.Top;
                }
                // nur RG
                else if (
                    ClsGlobal.cConfig.IsFunctionOfferVisible == false &&
                    ClsGlobal.cConfig.IsFunctionJobVisible == false &&
                    ClsGlobal.cConfig.IsFunctionBillVisible == true &&
                    ClsGlobal.cConfig.IsFunctionCreditNoteVisible == false)
                {
                    // Only the bill remains: it takes the offer slot, and product order takes the
                    // order slot.
                    this.cmdNewProductOrder.Top = cmdNewOrder.Top;
                    this.cmdNewBill.Top = cmdNewOffer.Top;
                }
            }
            catch (Exception exp)
            {
                // Errors here are only logged and never shown to the user.
                ClsLog.Instance.LOG_ERR(
                    "frmMain::frmMain_Load()::Error: " + exp.Message,
                    ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Disables the function buttons named below. cmdBackup, cmdCallTeamViewer, cmdRunUpdate
        /// and the two links are not in this list, so they keep their enabled state.
        /// </summary>
        private void DeactivateVerlogFunctions()
        {
            this.cmdAlerts.Enabled = false;
            this.cmdAppointments.Enabled = false;
            this.cmdBills.Enabled = false;
            this.cmdCars.Enabled = false;
            this.cmdCashRegister.Enabled = false;
            this.cmdConfiguration.Enabled = false;
            this.cmdCreditNotes.Enabled = false;
            this.cmdCustomerAdministration.Enabled = false;
            this.cmdDeliveryNotes.Enabled = false;
            this.cmdEmployees.Enabled = false;
            this.cmdInfo.Enabled = false;
            this.cmdNewBill.Enabled = false;
            this.cmdNewCreditNote.Enabled = false;
            this.cmdNewOffer.Enabled = false;
            this.cmdNewOrder.Enabled = false;
            this.cmdOffers.Enabled = false;
            this.cmdOpenBills.Enabled = false;
            this.cmdOrders.Enabled = false;
            this.cmdProductAdministration.Enabled = false;
            this.cmdRegieBerichte.Enabled = false;
            this.cmdReifenLager.Enabled = false;
            this.cmdReminders.Enabled = false;
            this.cmdStatistics.Enabled = false;
            this.cmdNewProductOrder.Enabled = false;
            this.cmdProductOrders.Enabled = false;
        }

        /// <summary>
        /// Runs on a thread-pool thread and touches no controls, only cConfig and the log. Nothing
        /// is sent once IsDataTransmitted is true.
        /// </summary>
        private void applicationDataWorker_DoWork(
            object sender,
            System.ComponentModel.DoWorkEventArgs e)
        {
            // ApplicationData wurde noch nicht ueber das Internet
            // verschickt
            if (ClsGlobal.cConfig.IsDataTransmitted == false)
            {
                // check initial startup (globalise ID saved?)
                if (
                    ClsGlobal.cConfig.GlobalId !=
                    ClsGlobal.cConfig.GlobalIdDefaultValue &&
                    ClsGlobal.cConfig.GlobalIdClear !=
                    ClsGlobal.cConfig.GlobalIdDefaultValue)
                {
                    // Data is sent only when neither GlobalId nor GlobalIdClear still equals
                    // GlobalIdDefaultValue. On a start where either one does, this method does
                    // nothing.
                    AlgoServerCommunication verlogServerApplicationData =
                        new AlgoServerCommunication();

                    // Only a send that returns true and reports IsDataTransmitted is recorded
                    // through SaveTransmittDataExecuted. A false return is logged as an error, and
                    // a true return without transmitted data is neither recorded nor logged.
                    if (verlogServerApplicationData.SendApplicationData() == true)
                    {
                        if (verlogServerApplicationData.IsDataTransmitted)
                        {
                            ClsGlobal.cConfig.SaveTransmittDataExecuted();

                            ClsLog.Instance.LOG_1(
                                "frmMain::frmMain_Load(object, EventArgs)::" +
                                "ApplicationData successfully sendet.",
                                ClsGlobal.COMPONENT_VERLOG);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(
                            "frmMain::frmMain_Load(object, EventArgs)::" +
                            "Send ApplicationData failed!",
                            ClsGlobal.COMPONENT_VERLOG);
                    }
                }
            }
        }

        /// <summary>
        /// Raised on the UI thread when DoWork ends. It writes the same line whether DoWork
        /// finished normally or threw.
        /// </summary>
        private void applicationDataWorker_RunWorkerCompleted(
            object sender,
            System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ClsLog.Instance.LOG_1(
                "frmMain::applicationDataWorker_RunWorkerCompleted" +
                "(object, RunWorkerCompletedEventArgs)::" +
                "ApplicationData worker is finished.",
                ClsGlobal.COMPONENT_VERLOG);
        }

        /// <summary>
        /// ShowDialog runs a modal loop on this worker thread and returns when the guided screen
        /// closes. Nothing in Load waits for that result.
        /// </summary>
        private void guideBackgroundWorker_DoWork(
            object sender,
            System.ComponentModel.DoWorkEventArgs e)
        {
            frmGuidedConfigScreen guidedConfig =
                new frmGuidedConfigScreen();

            guidedConfig.ShowDialog();
        }

        /// <summary>
        /// Starts four threads and returns without joining them, so their order of completion is
        /// not fixed. Only SetTextsForAlgoMaskedBoxes runs on the calling UI thread.
        /// </summary>
        private void InitMainForm()
        {
            try
            {
                Thread setTexts =
                    new Thread(new ThreadStart(SetTexts));

                // Highest priority is only a scheduling hint. It does not guarantee that SetTexts
                // finishes before the other threads.
                setTexts.Priority = ThreadPriority.Highest;
                setTexts.Start();

                Thread initMainFormButtons =
                    new Thread(new ThreadStart(InitMainFormButtons));

                initMainFormButtons.Priority = ThreadPriority.Normal;
                initMainFormButtons.Start();

                Thread checkForServerUpdates =
                    new Thread(new ThreadStart(CheckForServerUpdates));

                checkForServerUpdates.Priority = ThreadPriority.Normal;
                checkForServerUpdates.Start();

                Thread initInfoCenter =
                    new Thread(new ThreadStart(InitInfoCenter));

                initInfoCenter.Priority = ThreadPriority.Normal;
                initInfoCenter.Start();

                // Because the threads are not joined, this may run before, during or after them.
                ClsGlobal.cConfig.SetTextsForAlgoMaskedBoxes();
            }
            catch (ThreadAbortException aex)
            {
                // Only a ThreadAbortException is caught here. Any other exception from creating or
                // starting the threads passes up to the catch in frmMain_Load.
                MessageBox.Show(
                        "frmMain::InitMainForm()::Error: The Verlog " +
                        "configuration could not be read!" +
                        "\nSee verlog.log for more details." +
                        "\n" + aex.Message,
                            "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR(
                        "frmMain::InitMainForm():\n" +
                            ClsGlobal.ExpToString(aex),
                        ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Called from the setTexts thread started in InitMainForm. There InvokeRequired is true,
        /// so the method re-enters itself through Invoke, and the UI-thread pass runs the else
        /// branch.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired == true)
                {
                    // Invoke blocks the calling worker thread until the UI-thread pass has
                    // finished. Errors in that pass are caught by that pass's own catch, on the UI
                    // thread.
                    this.Invoke(
                        new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Fills control texts from the language file with the "frmMain_" key prefix,
                    // the same prefix the keys below use.
                    ClsGlobal.SetTextsRecursively(this, "frmMain_");

                    // One balloon ToolTip carries every button's tip. Each run of SetTexts creates
                    // a new ToolTip.
                    ToolTip tooTipp = new ToolTip();
                    tooTipp.IsBalloon = true;
                    tooTipp.InitialDelay = 1000;
                    tooTipp.ShowAlways = false;
                    tooTipp.UseFading = true;
                    tooTipp.ToolTipIcon = ToolTipIcon.Info;

                    // This runs after SetTextsRecursively, so the replacement text and image for
                    // cmdCars override the text set there.
                    if (ClsGlobal.cConfig.StackerKfzActivated == true)
                    {
                        this.cmdCars.Text =
                            ClsGlobal.cLanguage.Read("frmMain_cmdStapler");
                        this.cmdCars.Image = Properties.Resources.stapler_32_32.ToBitmap();
                    }

                    // The notify icon's text is set even when no update is pending.
                    this.notifyIconVerlogUpdate.Text =
                        ClsGlobal.cLanguage.Read(
                        "frmMain_msgUpdateAvailableShortMessage");

                    tooTipp.SetToolTip(
                        this.cmdCustomerAdministration,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnCustomers"));
                    tooTipp.SetToolTip(
                        this.cmdProductAdministration,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnProducts"));
                    tooTipp.SetToolTip(
                        this.cmdOffers,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnOffers"));
                    tooTipp.SetToolTip(
                        this.cmdOrders,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnOrders"));
                    tooTipp.SetToolTip(
                        this.cmdBills,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnBills"));
                    tooTipp.SetToolTip(
                        this.cmdCreditNotes,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnCreditNotes"));
                    tooTipp.SetToolTip(
                        this.cmdOpenBills,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnOpenBills"));
                    tooTipp.SetToolTip(
                        this.cmdReminders,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnReminders"));
                    tooTipp.SetToolTip(
                        this.cmdStatistics,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnStatistics"));
                    tooTipp.SetToolTip(
                        this.cmdAppointments,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnAppointments"));
                    tooTipp.SetToolTip(
                        this.cmdBackup,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnBackup"));
                    tooTipp.SetToolTip(
                        this.cmdConfiguration,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnConfiguration"));
                    tooTipp.SetToolTip(
                        this.cmdEmployees,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnEmployees"));
                    tooTipp.SetToolTip(
                        this.cmdDeliveryNotes,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnDeliveryNotes"));
                    tooTipp.SetToolTip(
                        this.cmdNewOffer,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnNewOffer"));
                    tooTipp.SetToolTip(
                        this.cmdNewOrder,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnNewOrder"));
                    tooTipp.SetToolTip(
                        this.cmdNewBill,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnNewBill"));
                    tooTipp.SetToolTip(
                        this.cmdNewCreditNote,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnNewCreditNote"));
                    tooTipp.SetToolTip(
                        this.cmdNewProductOrder,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnNewProductOrder"));
                    tooTipp.SetToolTip(
                        this.lnkActivateVerlogModules,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippLinkActivateVerlogModules"));
                    tooTipp.SetToolTip(
                        this.lnkCheckForUpdates,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnLinkCheckForUpdates"));
                    // cmdCars uses the same tooltip key whether or not the text and image were
                    // replaced above.
                    tooTipp.SetToolTip(
                        this.cmdCars,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnCars"));
                    tooTipp.SetToolTip(
                        this.cmdAlerts,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnAlerts"));
                    tooTipp.SetToolTip(
                        this.cmdCallTeamViewer,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnTeamViewer"));
                    tooTipp.SetToolTip(
                        this.cmdCashRegister,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnCashRegister"));
                    tooTipp.SetToolTip(
                        this.cmdProductOrders,
                        ClsGlobal.cLanguage.Read(
                        "frmMain_tooTippBtnProductOrders"));
                    // This is the only tooltip with fixed text; all others are read from the
                    // language file.
                    tooTipp.SetToolTip(
                        this.cmdRunUpdate,
                        "Es ist ein Update vorhanden. Klicken Sie hier um das Update auszuführen.");
                }
            }
            catch (Exception exp)
            {
                // Any failure while reading the texts shows an error dialog and writes the full
                // exception to the log. Texts set before the failure stay in place.
                MessageBox.Show(
                        "frmMain::SetTexts()::Error: The Load of language " +
                        "file failed!\nSee verlog.log for more details." +
                        "\n" + exp.Message,
                            "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR(
                        "frmMain::SetTexts():\n" +
                            ClsGlobal.ExpToString(exp),
                        ClsGlobal.COMPONENT_VERLOG);
            }
        }
    }
}
