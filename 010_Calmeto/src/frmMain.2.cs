/*
 * Sets up the main form after startup: a status panel of blinking images with tooltips, and the
 * enabled, visible and tagged state of each function button. InitMainFormButtons walks the loaded
 * DLLs, enables the matching buttons and stores the DLL in each button's Tag, then calls
 * InitMainFormButtonsForModule. That method walks the loaded modules, sets visibility from
 * activation and licence, and can overwrite Tags set earlier. When it reaches the appointments
 * module it calls InitInfoCenter, which reads configuration, database queries and module
 * activation to choose each indicator's blink mode, image and tooltip. Both entry methods
 * re-invoke themselves on the UI thread when called from another thread, and both log errors
 * instead of rethrowing them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Media;
using static Calmeto.AlgoBlinkImage;

namespace Calmeto
{
	/// <summary>
	/// frmMain is the base form of Verlog. It displays all buttons for the available
	/// modules and the accessible functions. 
	/// </summary>
	public partial class frmMain : AlgoForm
	{
        #region Methods
        #region Intial Methods

        /// <summary>
        /// Every indicator is set up in the same steps: choose a blink mode and shown status, give
        /// the image its own tooltip through AlgoSetToolTipp, attach the same text to the label
        /// beside it through the shared ToolTip, then call AlgoStart. The indicators are handled in
        /// a fixed order (printer, backup, reminders, open bills, appointments, alerts), and an
        /// exception stops every indicator after the failing one.
        /// </summary>
        private void InitInfoCenter()
        {
            try
            {
                // Controls may only be changed on the thread that created them, so a call from a
                // worker thread hands the same method to the UI thread through Invoke, waits for
                // it to finish and does nothing else.
                if (this.InvokeRequired)
                {
                    this.Invoke(new InitInfoCenterDelegate(this.InitInfoCenter));
                }
                else
                {
                    // A new ToolTip is created on each call and only labels the text controls; the
                    // images get their tooltips separately. With InitialDelay at 2000 ms the
                    // balloon appears after two seconds of hovering, and ShowAlways lets it appear
                    // even when the form is not the active window.
                    ToolTip algoToolTip = new ToolTip();
                    string tooltipp;

                    algoToolTip.InitialDelay = 2000;
                    algoToolTip.IsBalloon = true;
                    algoToolTip.UseAnimation = true;
                    algoToolTip.UseFading = true;
                    algoToolTip.ShowAlways = true;
                    algoToolTip.ToolTipIcon = ToolTipIcon.Info;
                    algoToolTip.ToolTipTitle = "Verlog";

                    // Check if the printer is available and it is online
                    algoBlinkImagePrinter.AlgoInterval = 250;

                    // The printer state comes only from the configuration flag IsPrinterAvailable;
                    // the interval of 250 set just above applies to both branches. Only the
                    // failure branch writes a log entry, and it uses the error status rather than
                    // the warning status the other alarms use.
                    if (ClsGlobal.cConfig.IsPrinterAvailable == true)
                    {
                        // Tooltip texts are looked up in cLanguage by key, so changing the wording
                        // means changing the language resources, not this code.
                        tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterPrinterIsOk");
                        algoBlinkImagePrinter.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImagePrinter.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImagePrinter.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                        algoToolTip.SetToolTip(lblInfoCenterPrinter, tooltipp);
                        algoBlinkImagePrinter.AlgoStart();
                    }
                    else
                    {
                        tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterPrinterIsNok");
                        algoBlinkImagePrinter.AlgoBlinking = BlinkingStatus.NeverBlink;
                        algoBlinkImagePrinter.AlgoShownControlStatus = ShownStatus.ShowError;
                        algoBlinkImagePrinter.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                        algoToolTip.SetToolTip(lblInfoCenterPrinter, tooltipp);
                        algoBlinkImagePrinter.AlgoStart();
                        ClsLog.Instance.LOG_ERR("frmMain::InitInfoCenter():Printer is not available!", ClsGlobal.COMPONENT_VERLOG);
                    }

                    // Check if a database backup is requierd
                    if (ClsGlobal.IsVerlogDllAvailable(ClsGlobal.cConfig.DllNameConfiguration) == true)
                    {
                        // Backup checks run only when the configuration DLL is loaded; without it
                        // the final else branch below greys the indicator out. This indicator
                        // blinks at 500 ms, twice the interval of the others.
                        algoBlinkImageDBBackup.AlgoInterval = 500;
                        if (ClsGlobal.cConfig.ActivateDatabaseBackup == true)
                        {
                            // The next backup is due the configured number of days after the last
                            // one. Example: last backup 10 days ago with an interval of 7 gives a
                            // due date 3 days ago, which is before today, so a backup is required.
                            // Because the comparison is strict, a backup that falls due today does
                            // not count as overdue yet.
                            DateTime nextBackup = ClsGlobal.cConfig.LastDatabaseBackupDate.AddDays(ClsGlobal.cConfig.DatabaseBackupInterval);
                            if (nextBackup < DateTime.Today)
                            {
                                tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterDbBackupIsRequired");
                                // Across the info panel, an alarm uses BlinkingStatus.NeverBlink with
                                // ShowWarning, and the normal state uses BlinkingStatus.Blink with
                                // ShowOK. The images follow this pairing, not the literal meaning
                                // of the names.
                                algoBlinkImageDBBackup.AlgoBlinking = BlinkingStatus.NeverBlink;
                                algoBlinkImageDBBackup.AlgoShownControlStatus = ShownStatus.ShowWarning;
                                algoBlinkImageDBBackup.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                                algoToolTip.SetToolTip(lblInfoCenterDBBackup, tooltipp);
                                algoBlinkImageDBBackup.AlgoStart();

                                // If Cash Register is activated -> Test, if more than 3 months are since last backup
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) == true 
                                    && ClsGlobal.cConfig.IsAustria)
                                {
                                    // The days are counted from the due date, not from the last
                                    // backup, and TimeSpan.Days drops any partial day. Example:
                                    // interval 7 with the last backup 100 days ago gives a due
                                    // date 93 days ago; 93 > 84 starts the worker, while exactly
                                    // 84 days overdue starts nothing.
                                    if ((DateTime.Today - nextBackup).Days > 84)
                                    {
                                        // RunWorkerAsync returns at once, so the rest of
                                        // InitInfoCenter goes on setting up indicators while the
                                        // message box waits on the worker thread.
                                        BackgroundWorker worker = new BackgroundWorker();
                                        worker.DoWork += new DoWorkEventHandler(backupBackgroundWorker_DoWork);
                                        worker.RunWorkerAsync();
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the due date is today or later. The normal pairing
                                // is set explicitly here, so a repeated call replaces a warning
                                // left by an earlier call.
                                tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterDbBackupNotRequired");
                                algoBlinkImageDBBackup.AlgoBlinking = BlinkingStatus.Blink;
                                algoBlinkImageDBBackup.AlgoShownControlStatus = ShownStatus.ShowOK;
                                algoBlinkImageDBBackup.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                                algoToolTip.SetToolTip(lblInfoCenterDBBackup, tooltipp);
                                algoBlinkImageDBBackup.AlgoStart();
                            }
                        }
                        else
                        {
                            // With backups switched off in the configuration, the indicator shows
                            // the normal state with its own tooltip and no due date is computed.
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterDbBackupNotActivated");
                            algoBlinkImageDBBackup.AlgoBlinking = BlinkingStatus.Blink;
                            algoBlinkImageDBBackup.AlgoShownControlStatus = ShownStatus.ShowOK;
                            algoBlinkImageDBBackup.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterDBBackup, tooltipp);
                            algoBlinkImageDBBackup.AlgoStart();
                        }
                    }
                    else
                    {
                        // Without the configuration DLL, the image and its label are disabled and
                        // the image gets an empty tooltip. No text is attached to the label, and
                        // AlgoStart is still called as in every other branch.
                        algoBlinkImageDBBackup.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImageDBBackup.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImageDBBackup.AlgoSetToolTipp("", "Verlog", ToolTipIcon.Info);
                        algoBlinkImageDBBackup.Enabled = false;
                        lblInfoCenterDBBackup.Enabled = false;
                        algoBlinkImageDBBackup.AlgoStart();
                    }

                    // Check if it is a reminder DLL available
                    if (ClsGlobal.IsVerlogDllAvailable(ClsGlobal.cConfig.DllNameReminders) == true)
                    {
                        // ExistOutstandingBills runs against the configured connection; any
                        // outstanding bill switches the reminder indicator to the alarm pairing.
                        // Its interval is set inside both branches because nothing else in this
                        // method sets it.
                        DocumentBill outstandingBills = new DocumentBill();
                        if (outstandingBills.ExistOutstandingBills(ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            algoBlinkImageReminder.AlgoBlinking = BlinkingStatus.NeverBlink;
                            algoBlinkImageReminder.AlgoShownControlStatus = ShownStatus.ShowWarning;
                            algoBlinkImageReminder.AlgoInterval = 250;
                            string tooltiptp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenteRemindersAlarm");
							algoBlinkImageReminder.AlgoSetToolTipp(tooltiptp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterReminder, tooltiptp);
                            algoBlinkImageReminder.AlgoStart();
                        }
                        else
                        {
                            algoBlinkImageReminder.AlgoBlinking = BlinkingStatus.Blink;
                            algoBlinkImageReminder.AlgoShownControlStatus = ShownStatus.ShowOK;
                            algoBlinkImageReminder.AlgoInterval = 250;
                            string tooltiptp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenteRemindersOK");
							algoBlinkImageReminder.AlgoSetToolTipp(tooltiptp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterReminder, tooltiptp);
                            algoBlinkImageReminder.AlgoStart();
                        }
                    }
                    else
                    {
                        // Without the reminders DLL the indicator stays visible and enabled in the
                        // normal state with an empty tooltip. Unlike the backup indicator it is
                        // not disabled, and its label gets no text.
                        algoBlinkImageReminder.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImageReminder.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImageReminder.AlgoSetToolTipp("", "Verlog", ToolTipIcon.Info);
                        algoBlinkImageReminder.AlgoStart();
                    }

                    // Check if the count of open bills exceeds the defined count of open bills for info center
                    if (ClsGlobal.IsVerlogDllAvailable(ClsGlobal.cConfig.DllNameOpenBills) == true)
                    {
                        DocumentBill openBills = new DocumentBill();
                        // The result is read as a count when it is 0 or more; -1 or any lower
                        // value is treated as a failed query and leads to the error branch below.
                        int openBillsCount = openBills.GetCountOfOpenBills(ClsGlobal.cConfig.ConnectionString);

                        if (openBillsCount > -1)
                        {
                            // The comparison is strict. With MinCountOfOpenBillsForInfoCenter at
                            // 5, a count of 6 raises the warning and a count of 5 stays OK; zero
                            // open bills shows OK unless the threshold is negative.
                            if (openBillsCount > ClsGlobal.cConfig.MinCountOfOpenBillsForInfoCenter)
                            {
                                tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterOpenBillsReminderAlarm");
                                algoBlinkImageOpenBillsReminder.AlgoBlinking = BlinkingStatus.NeverBlink;
                                algoBlinkImageOpenBillsReminder.AlgoShownControlStatus = ShownStatus.ShowWarning;
                                algoBlinkImageOpenBillsReminder.AlgoInterval = 250;
                                algoBlinkImageOpenBillsReminder.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                                algoToolTip.SetToolTip(lblInfoCenterOpenBillsReminder, tooltipp);
                                algoBlinkImageOpenBillsReminder.AlgoStart();
                            }
                            else
                            {
                                tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterOpenBillsReminderOK");
                                algoBlinkImageOpenBillsReminder.AlgoBlinking = BlinkingStatus.Blink;
                                algoBlinkImageOpenBillsReminder.AlgoShownControlStatus = ShownStatus.ShowOK;
                                algoBlinkImageOpenBillsReminder.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                                algoToolTip.SetToolTip(lblInfoCenterOpenBillsReminder, tooltipp);
                                algoBlinkImageOpenBillsReminder.AlgoStart();
                            }
                        }
                        else
                        {
                            // A failed count shows the error status, the same one the unavailable
                            // printer uses, so it looks different from the over-threshold warning.
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterOpenBillsReminderFailed");
                            algoBlinkImageOpenBillsReminder.AlgoBlinking = BlinkingStatus.NeverBlink;
                            algoBlinkImageOpenBillsReminder.AlgoShownControlStatus = ShownStatus.ShowError;
                            algoBlinkImageOpenBillsReminder.AlgoInterval = 250;
                            algoBlinkImageOpenBillsReminder.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterOpenBillsReminder, tooltipp);
                            algoBlinkImageOpenBillsReminder.AlgoStart();
                        }
                    }
                    else
                    {
                        // When the open-bills DLL is missing, the indicator is left in the same
                        // empty normal state as the reminders indicator without its DLL.
                        algoBlinkImageOpenBillsReminder.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImageOpenBillsReminder.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImageOpenBillsReminder.AlgoSetToolTipp("", "Verlog", ToolTipIcon.Info);
                        algoBlinkImageOpenBillsReminder.AlgoStart();
                    }

                    // Check if APPOINTMENT module is activated
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameAppointments) == true)
                    {
                        // Check if appointment is available
                        if (ClsGlobal.cConfig.IsAppointmentAvailable() == true)
                        {
                            // True from IsAppointmentAvailable on the configuration puts the
                            // appointment indicator into the alarm pairing with a 250 ms interval;
                            // false keeps the interval it already had.
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenteAppointmentsAlarm");
                            algoBlinkImageTermine.AlgoBlinking = BlinkingStatus.NeverBlink;
                            algoBlinkImageTermine.AlgoShownControlStatus = ShownStatus.ShowWarning;
                            algoBlinkImageTermine.AlgoInterval = 250;
                            algoBlinkImageTermine.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterAppointments, tooltipp);
                            algoBlinkImageTermine.AlgoStart();
                        }
                        else
                        {
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenteAppointmentsOK");
                            algoBlinkImageTermine.AlgoBlinking = BlinkingStatus.Blink;
                            algoBlinkImageTermine.AlgoShownControlStatus = ShownStatus.ShowOK;
                            algoBlinkImageTermine.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterAppointments, tooltipp);
                            algoBlinkImageTermine.AlgoStart();
                        }
                    }
                    else
                    {
                        // With the appointments module off, the image is stopped and both it and
                        // its label are hidden rather than left in the normal state. This runs
                        // after InitMainFormButtonsForModule has set the label's visibility, so
                        // the value set here is the one that remains.
                        tooltipp = "";
                        algoBlinkImageTermine.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImageTermine.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImageTermine.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                        algoBlinkImageTermine.AlgoStop();
                        lblInfoCenterAppointments.Visible = false;
                        algoBlinkImageTermine.Visible = false;
                    }

                    // Check if KFZ module is activated
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) == true)
                    {
                        // Set position of alert-image and alert-label
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameAppointments) == false)
                        {
                            // When appointments are off, the alerts label and image move up to the
                            // vertical position of the appointments row. The last two assignments
                            // write back the values saved first, so the appointments controls stay
                            // where they were.
                            int lblAlerttop = lblInfoCenterAppointments.Top;
                            int alertImagetop = algoBlinkImageTermine.Top;
                            lblInfoCenterAlerts.Top = lblInfoCenterAppointments.Top;
                            algoBlinkImageAlerts.Top = algoBlinkImageTermine.Top;
                            lblInfoCenterAppointments.Top = lblAlerttop;
                            algoBlinkImageTermine.Top = alertImagetop;
                        }

                        // A Car instance is created only to run IsAlertAvailable against the
                        // configured connection string.
                        Car car = new Car();

                        // True if alert is today not finished
                        if (car.IsAlertAvailable(ClsGlobal.cConfig.ConnectionString) == true)
                        {
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenteAlertAlarm");
                            algoBlinkImageAlerts.AlgoBlinking = BlinkingStatus.NeverBlink;
                            algoBlinkImageAlerts.AlgoShownControlStatus = ShownStatus.ShowWarning;
                            algoBlinkImageAlerts.AlgoInterval = 250;
                            algoBlinkImageAlerts.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterAlerts, tooltipp);
                            algoBlinkImageAlerts.AlgoStart();
                        }
                        else
                        {
                            tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgInfoCenterAlertsOK");
                            algoBlinkImageAlerts.AlgoBlinking = BlinkingStatus.Blink;
                            algoBlinkImageAlerts.AlgoShownControlStatus = ShownStatus.ShowOK;
                            algoBlinkImageAlerts.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                            algoToolTip.SetToolTip(lblInfoCenterAlerts, tooltipp);
                            algoBlinkImageAlerts.AlgoStart();
                        }
                    }
                    else
                    {
                        // With the KFZ module off, the alerts image is stopped and hidden together
                        // with its label, the same way as the appointments row above.
                        tooltipp = "";
                        algoBlinkImageAlerts.AlgoBlinking = BlinkingStatus.Blink;
                        algoBlinkImageAlerts.AlgoShownControlStatus = ShownStatus.ShowOK;
                        algoBlinkImageAlerts.AlgoSetToolTipp(tooltipp, "Verlog", ToolTipIcon.Info);
                        algoBlinkImageAlerts.AlgoStop();
                        lblInfoCenterAlerts.Visible = false;
                        algoBlinkImageAlerts.Visible = false;
                    }

                    // This entry is logged only when every indicator was set up; an exception
                    // jumps to the catch block and skips it.
                    ClsLog.Instance.LOG_1("frmMain::InitInfoCenter():Init of InfoCenter is finished.",ClsGlobal.COMPONENT_VERLOG);
                }
            }
            catch (Exception e)
            {
                // The user sees a warning box with the exception message, and the full exception
                // text goes to the log through ExpToString. Indicators set up before the failure
                // keep their state, and the later ones keep whatever state they had before this
                // call.
                MessageBox.Show("frmMain::InitInfoCenter()::Error: InfoCenter initialisation is failed!" + "\n" 
                    + "See verlog.log for more details." +  "\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR ("frmMain::InitInfoCenter():\n" + ClsGlobal.ExpToString (e), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread started by InitInfoCenter. messageShown is set before the
        /// box appears, so a run that starts after it was set shows nothing.
        /// </summary>
        private void backupBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (messageShown == false)
            {
                messageShown = true;

                // The text ends with the last backup date in the current culture's short date
                // format, not with the computed due date.
                string tooltipp = ClsGlobal.cLanguage.Read("frmMain_msgDatabaseBackupMustBeExecuted") + " " + ClsGlobal.cConfig.LastDatabaseBackupDate.ToShortDateString();
                // MessageBox.Show is called here without an owner window, so the box is not tied
                // to frmMain and blocks only this worker thread until it is closed.
                MessageBox.Show(tooltipp, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                // Setting Cancel marks this run's result as cancelled. It is set only on the path
                // where the message was actually shown.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Initialises the buttons, whose accessing depends on licence.
        /// </summary>
        private void InitMainFormButtons()
        {
            try
            {
                // sets for all loaded DLLs the available bottons
                if (this.InvokeRequired)
                {
                    // A call from another thread is handed to the UI thread and waited for, as in
                    // InitInfoCenter, because the button properties must be set on the thread that
                    // created them.
                    this.Invoke(new InitMainFormButtonsDelegate(this.InitMainFormButtons));
                }
                else
                {
                    // Each DLL name is tested against the configured names in an else-if chain, so
                    // a DLL sets at most one button group, and a DLL whose name matches none
                    // changes nothing. Where a button gets a Tag, the Tag holds the DLL object,
                    // which InitMainFormButtonsForModule may later replace with a module.
                    foreach (VerlogDLL dll in ClsGlobal.LoadedVerlogDLLs)
                    {
                        // Sets the buttons for all functions, that should be available with special licencies.
                        if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameBill) == true)
                        {
                            if (ClsGlobal.cConfig.IsFunctionBillVisible == true)
                            {
                                cmdBills.Enabled = true;
                                cmdBills.Tag = dll;
                                cmdNewBill.Enabled = true;
                            }
                            else
                            {
                                // When the bill function is configured as invisible, the buttons
                                // and the label are hidden but stay enabled and the Tag is still
                                // set. Only Visible keeps the user from clicking them. cmdNewBill
                                // gets no Tag in either branch.
                                cmdBills.Visible = false;
                                cmdBills.Enabled = true;
                                lblBills.Visible = false;
                                cmdNewBill.Visible = false;
                                cmdNewBill.Enabled = true;
                                cmdBills.Tag = dll;
                            }
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameOffer) == true)
                        {
                            // Offers, jobs and credit notes follow the same pattern as bills: the
                            // configured visibility flag decides only whether the buttons and
                            // label are shown, and the buttons are enabled and tagged either way.
                            if (ClsGlobal.cConfig.IsFunctionOfferVisible == true)
                            {
                                cmdOffers.Enabled = true;
                                cmdOffers.Tag = dll;
                                cmdNewOffer.Enabled = true;
                            }
                            else
                            {
                                cmdOffers.Enabled = true;
                                cmdOffers.Visible = false;
                                lblOffer.Visible = false;
                                cmdOffers.Tag = dll;
                                cmdNewOffer.Enabled = true;
                                cmdNewOffer.Visible = false;
                            }
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameCustomers) == true)
                        {
                            // Customers, products, statistics, reminders and open bills have no
                            // visibility flag; loading the matching DLL is enough to enable and
                            // tag the button.
                            cmdCustomerAdministration.Enabled = true;
                            cmdCustomerAdministration.Tag = dll;
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameProducts) == true)
                        {
                            cmdProductAdministration.Enabled = true;
                            cmdProductAdministration.Tag = dll;
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameJobs) == true)
                        {
                            if (ClsGlobal.cConfig.IsFunctionJobVisible == true)
                            {
                                cmdOrders.Enabled = true;
                                cmdOrders.Tag = dll;
                                cmdNewOrder.Enabled = true;
                            }
                            else
                            {
                                cmdOrders.Enabled = true;
                                cmdOrders.Visible = false;
                                lblOrders.Visible = false;
                                cmdOrders.Tag = dll;
                                cmdNewOrder.Enabled = true;
                                cmdNewOrder.Visible = false;
                            }
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameStatistics) == true)
                        {
                            cmdStatistics.Enabled = true;
                            cmdStatistics.Tag = dll;
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameReminders) == true)
                        {
                            cmdReminders.Enabled = true;
                            cmdReminders.Tag = dll;
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameOpenBills) == true)
                        {
                            cmdOpenBills.Enabled = true;
                            cmdOpenBills.Tag = dll;
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameCreditNotes) == true)
                        {
                            if (ClsGlobal.cConfig.IsFunctionCreditNoteVisible == true)
                            {
                                cmdCreditNotes.Enabled = true;
                                cmdCreditNotes.Tag = dll;
                                cmdNewCreditNote.Enabled = true;
                            }
                            else
                            {
                                cmdCreditNotes.Enabled = true;
                                cmdCreditNotes.Visible = false;
                                lblCreditNotes.Visible = false;
                                cmdCreditNotes.Tag = dll;
                                cmdNewCreditNote.Enabled = true;
                                cmdNewCreditNote.Visible = false;
                            }
                        }
                        else if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameConfiguration) == true)
                        {
                            // The configuration DLL serves two buttons, configuration and backup,
                            // and both are tagged with the same DLL object.
                            cmdConfiguration.Enabled = true;
                            cmdConfiguration.Tag = dll;

                            cmdBackup.Enabled = true;
                            cmdBackup.Tag = dll;
                        }						
                    }

                    // This is called after the loop so that module settings come last and can
                    // override what the DLLs set, for example by moving cmdProductAdministration's
                    // Tag from the products DLL to the warehouse module.
                    InitMainFormButtonsForModule();
                }
            }
            catch (Exception e)
            {
                // Errors are only logged. Buttons handled before the failure keep their new state,
                // the rest stay unchanged, and the module step is skipped when the exception was
                // thrown in the loop.
                ClsLog.Instance.LOG_ERR("frmMain::InitMainFormButtons():\n"
                        + ClsGlobal.ExpToString (e), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Sets the buttons, that should be available with special modules (DLL related with .CFG-File).
        /// </summary>
        private void InitMainFormButtonsForModule()
        {
            try
            {
                // This flag is set only when the KFZ module is both activated and licensed. The
                // appointments branch reads it to move the alert row, so that move happens only if
                // the KFZ module comes before the appointments module in LoadedVerlogModules.
                bool isKfzModulAvailable = false;
                // sets for all loaded modules the available bottons
                foreach (ClsModule module in ClsGlobal.LoadedVerlogModules)
                {
                    // Each module with buttons is handled the same way: shown and enabled only
                    // when both Activated and AllowedLicense are true, otherwise hidden and
                    // disabled. Tag is set to the module object on every path.
                    if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameEmployees) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdEmployees.Visible = true;
                                lblEmployees.Visible = true;
                                cmdEmployees.Tag = module;
                                cmdEmployees.Enabled = true;
                            }
                            else
                            {
                                cmdEmployees.Visible = false;
                                lblEmployees.Visible = false;
                                cmdEmployees.Tag = module;
                                cmdEmployees.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdEmployees.Visible = false;
                            lblEmployees.Visible = false;
                            cmdEmployees.Tag = module;
                            cmdEmployees.Enabled = false;
                        }
                    }

                    // The employees and Regie tests are separate ifs, not part of the else-if
                    // chain below, so each module name is tested against both and then also enters
                    // that chain.
                    if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameRegie) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdRegieBerichte.Visible = true;
                                lblRegieBeichte.Visible = true;
                                cmdRegieBerichte.Tag = module;
                                cmdRegieBerichte.Enabled = true;
                            }
                            else
                            {	
                                cmdRegieBerichte.Visible = false;
                                lblRegieBeichte.Visible = false;
                                cmdRegieBerichte.Tag = module;
                                cmdRegieBerichte.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdRegieBerichte.Visible = false;
                            lblRegieBeichte.Visible = false;
                            cmdRegieBerichte.Tag = module;
                            cmdRegieBerichte.Enabled = false;
                        }
                    }
                    // From here on the tests form one else-if chain, so at most one of the
                    // branches below runs for a module.
                    if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameCarTyreWarehouse) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdReifenLager.Visible = true;
                                lblReifenLager.Visible = true;
                                cmdReifenLager.Tag = module;
                                cmdReifenLager.Enabled = true;
                            }
                            else
                            {
                                cmdReifenLager.Visible = false;
                                lblReifenLager.Visible = false;
                                cmdReifenLager.Tag = module;
                                cmdReifenLager.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdReifenLager.Visible = false;
                            lblReifenLager.Visible = false;
                            cmdReifenLager.Tag = module;
                            cmdReifenLager.Enabled = false;
                        }
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModulNameAccounting) == true)
                    {
                        // The accounting, part bill and projects modules have no buttons on this
                        // form; continue moves straight on to the next module.
                        continue;
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNamePartBill) == true)
                    {
                        continue;
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameProjects) == true)
                    {
                        continue;
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameWarehouseManagement) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                // When warehouse management is licensed, the product
                                // administration button is tagged with this module instead of the
                                // products DLL set in InitMainFormButtons, and the product order
                                // buttons and label appear.
                                cmdProductAdministration.Enabled = true;
                                cmdProductAdministration.Tag = module;    // Refill tag of cmdProduct to module to start GUI of WarehouseManagement
                                cmdNewProductOrder.Enabled = true;
                                cmdNewProductOrder.Visible = true;
                                cmdNewProductOrder.Tag = module;
                                cmdProductOrders.Enabled = true;
                                cmdProductOrders.Visible = true;
                                cmdProductOrders.Tag = module;
                                lblProductOrders.Enabled = true;
                                lblProductOrders.Visible = true;
                            }
                            else
                            {
                                // When the module is activated but not licensed, only the order
                                // controls are hidden. cmdProductAdministration keeps whatever
                                // InitMainFormButtons gave it.
                                cmdNewProductOrder.Enabled = false;
                                cmdNewProductOrder.Visible = false;
                                cmdProductOrders.Enabled = false;
                                cmdProductOrders.Visible = false;
                                lblProductOrders.Enabled = false;
                                lblProductOrders.Visible = false;
                            }
                        }
                        else
                        {
                            cmdNewProductOrder.Enabled = false;
                            cmdNewProductOrder.Visible = false;
                            cmdProductOrders.Enabled = false;
                            cmdProductOrders.Visible = false;
                            lblProductOrders.Enabled = false;
                            lblProductOrders.Visible = false;
                            // With the module off, the loaded DLLs are searched for the products
                            // DLL to put back into the Tag. The flag ends the loop at the first
                            // match, and when no products DLL is loaded the button is disabled.
                            bool cmdProductFilled = false;
                            for (int j = 0; j < ClsGlobal.LoadedVerlogDLLs.Count && cmdProductFilled == false; j++)
                            {
                                VerlogDLL dll = (VerlogDLL)ClsGlobal.LoadedVerlogDLLs[j];
                                if (dll.NameVerlogDLL.Equals(ClsGlobal.cConfig.DllNameProducts) == true)
                                {
                                    // Refill tag of cmdProduct to dll (and not module) because Product belongs to Verlog and not to warehousemanagement
                                    cmdProductAdministration.Enabled = true;
                                    cmdProductAdministration.Tag = dll;
                                    cmdProductFilled = true;
                                }
                            }
                            if (cmdProductFilled == false)
                            {
                                cmdProductAdministration.Enabled = false;
                            }
                        }
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameKFZ) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                // A licensed KFZ module shows both the cars and the alerts
                                // buttons; cmdAlerts is enabled but gets no Tag here.
                                cmdCars.Visible = true;
                                lblCars.Visible = true;
                                cmdCars.Tag = module;
                                cmdCars.Enabled = true;
                                cmdAlerts.Visible = true;
                                lblAlerts.Visible = true;
                                cmdAlerts.Enabled = true;
                                isKfzModulAvailable = true;
                            }
                            else
                            {
                                cmdCars.Visible = false;
                                lblCars.Visible = false;
                                cmdCars.Tag = module;
                                cmdCars.Enabled = false;
                                cmdAlerts.Visible = false;
                                lblAlerts.Visible = false;
                                cmdAlerts.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdCars.Visible = false;
                            lblCars.Visible = false;
                            cmdCars.Tag = module;
                            cmdCars.Enabled = false;
                            cmdAlerts.Visible = false;
                            lblAlerts.Visible = false;
                            cmdAlerts.Enabled = false;
                        }
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameAppointments) == true)
                    {
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdAppointments.Visible = true;
                                lblAppointments.Visible = true;
                                cmdAppointments.Tag = module;
                                cmdAppointments.Enabled = true;

                                // With appointments licensed, both info-panel labels are made
                                // visible before InitInfoCenter sets their indicators, and
                                // InitInfoCenter may still hide them according to its own module
                                // checks.
                                lblInfoCenterAppointments.Visible = true;
                                lblInfoCenterAlerts.Visible = true;

                                // InitInfoCenter is called on every path of this branch, so the
                                // info panel is built here whenever the appointments module is in
                                // the list. It then applies its own visibility and position rules
                                // on top of the ones set just before.
                                InitInfoCenter();
                            }
                            else
                            {
                                cmdAppointments.Visible = false;
                                lblAppointments.Visible = false;
                                cmdAppointments.Tag = module;
                                cmdAppointments.Enabled = false;

                                // When cars are licensed and appointments are not, the alerts
                                // label and image take both Top and Left from the appointments
                                // row, and the alerts label is made visible.
                                if (isKfzModulAvailable == true)
                                {
                                    lblInfoCenterAlerts.Top = lblInfoCenterAppointments.Top;
                                    lblInfoCenterAlerts.Left = lblInfoCenterAppointments.Left;
                                    algoBlinkImageAlerts.Top = algoBlinkImageTermine.Top;
                                    algoBlinkImageAlerts.Left = algoBlinkImageTermine.Left;
                                    lblInfoCenterAlerts.Visible = true;
                                }

                                InitInfoCenter();
                            }
                        }
                        else
                        {
                            // When the module is not activated, the result is the same as for an
                            // unlicensed one: buttons hidden, the alert row moved when cars are
                            // available, then the info panel set up.
                            cmdAppointments.Visible = false;
                            lblAppointments.Visible = false;
                            cmdAppointments.Tag = module;
                            cmdAppointments.Enabled = false;

                            if (isKfzModulAvailable == true)
                            {
                                lblInfoCenterAlerts.Top = lblInfoCenterAppointments.Top;
                                lblInfoCenterAlerts.Left = lblInfoCenterAppointments.Left;
                                algoBlinkImageAlerts.Top = algoBlinkImageTermine.Top;
                                algoBlinkImageAlerts.Left = algoBlinkImageTermine.Left;
                                lblInfoCenterAlerts.Visible = true;
                            }

                            InitInfoCenter();
                        }
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameDeliveryNote) == true)
                    {
                        // Delivery notes follow the shared pattern: the button and label appear
                        // only when the module is both activated and licensed.
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdDeliveryNotes.Visible = true;
                                lblDeliveryNote.Visible = true;
                                cmdDeliveryNotes.Tag = module;
                                cmdDeliveryNotes.Enabled = true;
                            }
                            else
                            {
                                cmdDeliveryNotes.Visible = false;
                                lblDeliveryNote.Visible = false;
                                cmdDeliveryNotes.Tag = module;
                                cmdDeliveryNotes.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdDeliveryNotes.Visible = false;
                            lblDeliveryNote.Visible = false;
                            cmdDeliveryNotes.Tag = module;
                            cmdDeliveryNotes.Enabled = false;
                        }
                    }
                    else if (module.Name.Equals(ClsGlobal.cConfig.ModuleNameCashRegister) == true)
                    {
                        // The cash register module decides only its own button here;
                        // InitInfoCenter checks the same module name, together with IsAustria,
                        // before raising the overdue-backup message.
                        if (module.Activated == true)
                        {
                            if (module.AllowedLicense == true)
                            {
                                cmdCashRegister.Visible = true;
                                lblCashRegister.Visible = true;
                                cmdCashRegister.Tag = module;
                                cmdCashRegister.Enabled = true;
                            }
                            else
                            {
                                cmdCashRegister.Visible = false;
                                lblCashRegister.Visible = false;
                                cmdCashRegister.Tag = module;
                                cmdCashRegister.Enabled = false;
                            }
                        }
                        else
                        {
                            cmdCashRegister.Visible = false;
                            lblCashRegister.Visible = false;
                            cmdCashRegister.Tag = module;
                            cmdCashRegister.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged. Modules after the failing one are not processed, so
                // their buttons keep the state InitMainFormButtons gave them.
                ClsLog.Instance.LOG_ERR("frmMain::InitMainFormButtonsForModule():\n"
                    + ClsGlobal.ExpToString (e), ClsGlobal.COMPONENT_VERLOG);
            }
        }
        #endregion
        #endregion
	}
}
