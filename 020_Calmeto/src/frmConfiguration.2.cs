/*
 * Builds and runs the configuration window. The constructor sets up double-buffered painting and
 * removes or greys out tabs and controls, depending on which modules ClsGlobal reports as
 * activated. The Load handler fixes the culture of the masked boxes and fills the combo boxes
 * synchronously, then starts three threads that fill texts and copy the stored configuration into
 * the controls. Buttons open child dialogs and save the configuration, while list selections copy
 * a reminder or text block into the edit fields. The reminder update writes those fields back
 * through ClsReminder.Update and into ClsGlobal.cConfig.ReminderConfigArray, and closing is
 * refused while the stored company name is blank.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using BrightIdeasSoftware;
using combit.ListLabel23;

using Calmeto.Properties;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
	{
        private bool isScreenLoaded                     = false;
        private bool customerChoosedFromSearchScreen    = false;
        private System.ComponentModel.IContainer components = null;

        public frmConfiguration()
        {
            // DoubleBuffer, OptimizedDoubleBuffer, AllPaintingInWmPaint and UserPaint together
            // paint the form off-screen in one WM_PAINT pass, which cuts flicker on this
            // control-heavy window; SupportsTransparentBackColor lets the form accept a
            // transparent BackColor.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // Layout stays suspended across InitializeComponent and every tab removal and Enabled
            // change below, so the form is laid out once when ResumeLayout runs at the end.
            SuspendLayout();

            // Full-screen mode from the global configuration opens the window maximized.
            if (ClsGlobal.cConfig.FullScreenMode)
            {
                WindowState = FormWindowState.Maximized;
            }
            InitializeComponent();

            ClsUtil lUtil = new ClsUtil();

            // Applies ClsUtil's shared list view formatting to the three object list views right
            // after InitializeComponent has created them, before Load fills them.
            lUtil.ObjectListViewFormatter( lvlTextBlocks );
            lUtil.ObjectListViewFormatter( lstNumberCycles );
            lUtil.ObjectListViewFormatter( lvReminder );

            // Both logo buttons get the same 136-pixel width after InitializeComponent, so this
            // width is the one that stays.
            cmdChooseLogo.Width = 136;
            cmdRemoveLogo.Width = 136;

			//Modul windows
            if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNamePartBill)) tabControlConfiguration.TabPages.Remove( tabPageBuildingCompanies );

            // The warehouse tab is removed only when all four of warehouse, KFZ, delivery note and
            // Regie are off; any single active module keeps it.
            if ( !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameWarehouseManagement ) &&
                 !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameKFZ ) &&
                 !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameDeliveryNote ) &&
                 !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameRegie ) ) tabControlConfiguration.TabPages.Remove( tabPageLagerverwaltung );

            //CashRegister
            if ( !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameCashRegister ) ) tabControlConfiguration.TabPages.Remove( tabPageCashRegister );
            else txtCashRegisterUniqueNr.Enabled = false;

            // From here on, each module block sets a fixed group of labels and inputs to the
            // module's activation state, so inactive modules leave their fields visible but greyed
            // out rather than removed. Only whole tabs are taken away.
            if ( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameDeliveryNote ) )
            {
                txtPdfDeliveryNotesDirectory.Enabled        = true;
                lblPdfDeliveryNotesDirectory.Enabled        = true;
                cmdOpenPdfDeliveryNotesDirectory.Enabled    = true;
            }
            else
            {
                txtPdfDeliveryNotesDirectory.Enabled        = false;
                lblPdfDeliveryNotesDirectory.Enabled        = false;
                cmdOpenPdfDeliveryNotesDirectory.Enabled    = false;
            }

            if ( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameRegie ) )
            {
                lblModulRegie.Enabled               = true;
                txtRegieFotoDirectory.Enabled       = true;
                lblRegieFotoDirectory.Enabled       = true;
            }
            else
            {
                lblModulRegie.Enabled               = false;
                txtRegieFotoDirectory.Enabled       = false;
                lblRegieFotoDirectory.Enabled       = false;
            }

            if ( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameAppointments ) )
            {
                lblModulTermine.Enabled             = true;
                lblCustomerNameInSubject.Enabled    = true;
                chkCustomerNameInSubject.Enabled    = true;
            }
            else
            {
                lblModulTermine.Enabled             = false;
                lblCustomerNameInSubject.Enabled    = false;
                chkCustomerNameInSubject.Enabled    = false;
            }

            // The KFZ block switches ten controls, among them the language code and dealer id
            // inputs; a new KFZ-related control needs a line in both branches to follow the module
            // state.
            if ( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameKFZ ) )
            {
                lblModulKfz.Enabled                                 = true;
                lblAlertsOnlyForThisCarTradeMark.Enabled            = true;
                cmbAlertsOnlyForThisCarTradeMark.Enabled            = true;
                lblKleinMaterialSatz.Enabled                        = true;
                txtKleinMaterialSatz.Enabled                        = true;
                txtLanguageCode.Enabled                             = true;
                txtDealerId.Enabled                                 = true;
                lblLanguageCode.Enabled                             = true;
                lblDealerId.Enabled                                 = true;
                lblKleinMaterialSatzProzentChar.Enabled             = true;
            }
            else
            {
                lblModulKfz.Enabled                                 = false;
                lblAlertsOnlyForThisCarTradeMark.Enabled            = false;
                cmbAlertsOnlyForThisCarTradeMark.Enabled            = false;
                lblKleinMaterialSatz.Enabled                        = false;
                txtKleinMaterialSatz.Enabled                        = false;
                txtLanguageCode.Enabled                             = false;
                txtDealerId.Enabled                                 = false;
                lblLanguageCode.Enabled                             = false;
                lblDealerId.Enabled                                 = false;
                lblKleinMaterialSatzProzentChar.Enabled             = false;
            }                

            // Delivery note activation is queried again here for its own module label and merge
            // checkbox, separately from the PDF directory fields above.
            if ( ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameDeliveryNote ) )
            {
                lblModulDeliveryNote.Enabled        = true;
                lblMergeDeliveryNotePositions.Enabled = true;
                chkMergeDeliveryNotePositions.Enabled = true;
            }
            else
            {
                lblModulDeliveryNote.Enabled        = false;
                lblMergeDeliveryNotePositions.Enabled = false;
                chkMergeDeliveryNotePositions.Enabled = false;
            }

            // Without the employees module the whole employers tab is removed, not just disabled.
            if ( !ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees) )
            {
                tabControlConfiguration.TabPages.Remove( tabPageEmployers ); 
            }

            // The holidays button is hidden only when both Employees and Appointments are off;
            // cmdClose then takes over its exact Top and Left so no gap is left in the button
            // column.
            if ( !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameEmployees ) && 
                 !ClsGlobal.IsModulActivated( ClsGlobal.cConfig.ModuleNameAppointments ) )
            {
                cmdHolidays.Visible = false;

                cmdClose.Top = cmdHolidays.Top;
                cmdClose.Left = cmdHolidays.Left;
            }

             ResumeLayout();
       }

        #region events

        /// <summary>
        /// Calls subscribers with this form as sender and EventArgs.Empty when at least one handler
        /// is attached. An exception thrown by any handler is caught here, shown in a message box
        /// and logged under the configuration component, so it never reaches the code that raised
        /// the event.
        /// </summary>
        private void RaiseOptionActivateDbBackupChanged()
        {
            try
            {
                if
                    (OptionActivateDbBackupChanged != null)
                    OptionActivateDbBackupChanged( this, EventArgs.Empty );
            }
            catch (Exception exp)
            {
                MessageBox.Show( "frmConfiguration::RaiseOptionActivateDbBackupChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmConfiguration::RaiseOptionActivateDbBackupChanged():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        /// <summary>
        /// Works like RaiseOptionActivateDbBackupChanged: handlers run only if attached, and their
        /// exceptions are shown and logged here instead of propagating.
        /// </summary>
        private void RaiseMinCountOpenBillsChanged()
        {
            try
            {
                if
                    (MinCountOpenBillsChanged != null)
                    MinCountOpenBillsChanged( this, EventArgs.Empty );
            }
            catch (Exception exp)
            {
                MessageBox.Show( "frmConfiguration::RaiseMinCountOpenBillsChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmConfiguration::RaiseMinCountOpenBillsChanged():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        #endregion events

        #region events GUI

        private void frmConfiguration_Load( object sender, EventArgs e )
        {
            // InvariantCulture gives the masked boxes for pause length and opening times a fixed
            // '.' decimal and ':' time separator, whatever the Windows regional settings are, so
            // what they show and parse matches everywhere.
            System.Globalization.CultureInfo curentCultureInfo = System.Globalization.CultureInfo.InvariantCulture;

            txtMinLengthOfPause.Culture = curentCultureInfo;

            txtOpeningTimeStart.Culture = curentCultureInfo;
            txtOpeningTimeEnd.Culture = curentCultureInfo;

            // The AES key box is always disabled at load, whatever the module or country settings.
            txtAesKey.Enabled = false;

            // The RKSV cash register initialisation button is enabled only when the configuration
            // marks the installation as Austrian.
            if (ClsGlobal.cConfig.IsAustria) cmdRksvRegistrierkasseInitialisieren.Enabled = true;
            else cmdRksvRegistrierkasseInitialisieren.Enabled = false;

            // Combo box contents are loaded synchronously on the UI thread and are complete before
            // any of the three threads below is started.
            LoadContensOfComboBoxes();

            // Three threads are started one after another and never joined, so Load returns while
            // they may still be running, and the order in which they finish is not fixed. Code run
            // after Load cannot assume that texts or configuration values are already in the
            // controls.
            System.Threading.Thread tSetTexts1 = new System.Threading.Thread( SetTextsAlgoMaskedBox );
            tSetTexts1.Priority = System.Threading.ThreadPriority.Normal;
            tSetTexts1.Start();

            System.Threading.Thread tSetTexts2 = new System.Threading.Thread( SetTexts );
            tSetTexts2.Priority = System.Threading.ThreadPriority.Normal;
            tSetTexts2.Start();

            System.Threading.Thread tSetConfigurationToGUI = new System.Threading.Thread( SetConfigurationToGUI );
            tSetConfigurationToGUI.Priority = System.Threading.ThreadPriority.Normal;
            tSetConfigurationToGUI.Start();
        }

        private void frmConfiguration_FormClosing( object sender, FormClosingEventArgs e )
        {
            // The check reads the stored ClsGlobal.cConfig.CompanyName, not txtCompanyName, so a
            // name typed but not yet saved does not allow the window to close. A name of only
            // spaces counts as empty because of Trim.
            if ( !( ClsGlobal.cConfig.CompanyName.Trim().Length > 0 ) )
            {
                // Cancelling keeps the form open; the user is told why and the cursor is placed in
                // the company name box so the name can be entered and saved before trying again.
                e.Cancel    = true;

                MessageBox.Show( "Geben Sie die Name Ihres Unternehmens ein und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information );
                txtCompanyName.Focus();
            }
        }

        private void cmdCountry_Click( object sender, EventArgs e )
        {
            try
            {
                frmCountry toDoScreen = new frmCountry();

                toDoScreen.Owner = this;
                // The handler is attached before the modal ShowDialog, so when frmCountry raises
                // ScreenCountryIsClosed the country combo box here is reloaded. Exceptions in this
                // method are only logged, not shown to the user.
                toDoScreen.ScreenCountryIsClosed += new EventHandler<EventArgs>( OnScreenCountryIsClosed );
                toDoScreen.ShowDialog();
            }
            catch ( Exception exp )
            {
                ClsLog.Instance.LOG_ERR( "frmConfiguration::cmdCountry_Click():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        /// <summary>
        /// Refreshes only the country combo box, picking up countries that were added or changed in
        /// the country dialog.
        /// </summary>
        private void OnScreenCountryIsClosed( object sender, EventArgs e )
        {
            LoadCountriesToComboBox();
        }

        private void cmdLicenses_Click( object sender, EventArgs e )
        {
            try
            {
                ClsLicensing lLics = new ClsLicensing( ClsLog.Instance );

                // ApplicationPath must be set before ShowLicenseViewer so the viewer works with
                // the user's application data folder from the configuration.
                lLics.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;

                lLics.ShowLicenseViewer();
            }
            catch ( Exception exp )
            {
                ClsLog.Instance.LOG_ERR( "frmConfiguration::cmdLicenses_Click():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        /// <summary>
        /// Opens the payment methods dialog modally with this form as owner; nothing on this form
        /// is reloaded afterwards.
        /// </summary>
        private void cmdPaymentTypes_Click( object sender, EventArgs e )
        {
            frmPaymentMethods toDoScreen = new frmPaymentMethods();

            toDoScreen.Owner = this;
            toDoScreen.ShowDialog();
        }

        /// <summary>
        /// Unlike the other child dialogs, the units window is shown modeless, so the configuration
        /// form stays usable while it is open; as an owned window it stays above this form and is
        /// minimized and closed together with it.
        /// </summary>
        private void cmdUnits_Click( object sender, EventArgs e )
        {
            frmUnits toDoScreen = new frmUnits();

            toDoScreen.Owner = this;
            toDoScreen.Show();
            // WindowState is forced to Normal after Show, so the units window opens in its normal
            // size rather than in any state it might otherwise start in.
            toDoScreen.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Opens the network operating dialog modally, blocking this form until it closes.
        /// </summary>
        private void cmdActivateNetwork_Click( object sender, EventArgs e )
        {
            frmNetworkOperating toDoScreen = new frmNetworkOperating();

            toDoScreen.Owner = this;
            toDoScreen.ShowDialog();
        }

        private void cmdSave_Click( object sender, EventArgs e )
        {
            // The success message appears only when SaveConfiguration returns true; a false result
            // shows nothing here.
            if ( SaveConfiguration() ) MessageBox.Show( ClsGlobal.cLanguage.Read( "frmConfiguration_msgSaveOfConfigurationSuccessfully" ), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information );
        }

        private void cmdClose_Click( object sender, EventArgs e )
        {
            // The logo image is disposed before Close, which releases the image it holds; the
            // closing check above still runs inside Close and may keep the form open.
            if ( picCompanyLogo.Image != null ) picCompanyLogo.Image.Dispose();
            this.Close();
        }

        /// <summary>
        /// This and the Enter handlers that follow select the whole text of their box on focus, so
        /// the first keystroke replaces the old value instead of being inserted into it.
        /// </summary>
        private void txtCurrency_Enter( object sender, EventArgs e )
        {
            txtCurrency.SelectionStart = 0;
            txtCurrency.SelectionLength = txtCurrency.Text.Length;
        }

        private void txtSkontoStandard_Enter( object sender, EventArgs e )
        {
            txtSkontoStandard.SelectionStart = 0;
            txtSkontoStandard.SelectionLength = txtSkontoStandard.Text.Length;
        }

        private void txtSkontoDefaultDateOfPayment_Enter( object sender, EventArgs e )
        {
            txtSkontoDefaultDateOfPayment.SelectionStart = 0;
            txtSkontoDefaultDateOfPayment.SelectionLength = txtSkontoDefaultDateOfPayment.Text.Length;
        }

        private void txtCountOfAutomaticalBillPrintouts_Enter( object sender, EventArgs e )
        {
            txtCountOfAutomaticalBillPrintouts.SelectionStart = 0;
            txtCountOfAutomaticalBillPrintouts.SelectionLength = txtCountOfAutomaticalBillPrintouts.Text.Length;
        }

        private void txtCountOfAutomaticalOtherPrintouts_Enter( object sender, EventArgs e )
        {
            txtCountOfAutomaticalOtherPrintouts.SelectionStart = 0;
            txtCountOfAutomaticalOtherPrintouts.SelectionLength = txtCountOfAutomaticalOtherPrintouts.Text.Length;
        }

        private void txtSeparator_Enter( object sender, EventArgs e )
        {
            txtSeparator.SelectionStart = 0;
            txtSeparator.SelectionLength = txtSeparator.Text.Length;
        }

        private void txtPrefix__Enter( object sender, EventArgs e )
        {
            txtPrefix_.SelectionStart = 0;
            txtPrefix_.SelectionLength = txtPrefix_.Text.Length;
        }

        private void txtStartNr_Enter( object sender, EventArgs e )
        {
            txtStartNr.SelectionStart = 0;
            txtStartNr.SelectionLength = txtStartNr.Text.Length;
        }

        private void txtSuffix_Enter( object sender, EventArgs e )
        {
            txtSuffix.SelectionStart = 0;
            txtSuffix.SelectionLength = txtSuffix.Text.Length;
        }

        private void txtTextBlockName_Enter( object sender, EventArgs e )
        {
            txtTextBlockName.SelectionStart = 0;
            txtTextBlockName.SelectionLength = txtTextBlockName.Text.Length;
        }

        private void txtReportName_Enter( object sender, EventArgs e )
        {
            txtReportName.SelectionStart = 0;
            txtReportName.SelectionLength = txtReportName.Text.Length;
        }

        private void txtSubject_Enter( object sender, EventArgs e )
        {
            txtSubject.SelectionStart = 0;
            txtSubject.SelectionLength = txtSubject.Text.Length;
        }

        private void txtPaymentTerms_Enter( object sender, EventArgs e )
        {
            txtPaymentTerms.SelectionStart = 0;
            txtPaymentTerms.SelectionLength = txtPaymentTerms.Text.Length;
        }

        private void txtFooter_Enter( object sender, EventArgs e )
        {
            txtFooter.SelectionStart = 0;
            txtFooter.SelectionLength = txtFooter.Text.Length;
        }

        private void txtReminderName_Enter( object sender, EventArgs e )
        {
            txtReminderName.SelectionStart = 0;
            txtReminderName.SelectionLength = txtReminderName.Text.Length;
        }

        private void txtReminderFromDays_Enter( object sender, EventArgs e )
        {
            txtReminderFromDays.SelectionStart = 0;
            txtReminderFromDays.SelectionLength = txtReminderFromDays.Text.Length;
        }

        private void txtReminderExpences_Enter( object sender, EventArgs e )
        {
            txtReminderExpences.SelectionStart = 0;
            txtReminderExpences.SelectionLength = txtReminderExpences.Text.Length;
        }

        private void txtReminderSubject_Enter( object sender, EventArgs e )
        {
            txtReminderSubject.SelectionStart = 0;
            txtReminderSubject.SelectionLength = txtReminderSubject.Text.Length;
        }

        private void txtReminderPaymentTerms_Enter( object sender, EventArgs e )
        {
            txtReminderPaymentTerms.SelectionStart = 0;
            txtReminderPaymentTerms.SelectionLength = txtReminderPaymentTerms.Text.Length;
        }

        private void txtReminderFooter_Enter( object sender, EventArgs e )
        {
            txtReminderFooter.SelectionStart = 0;
            txtReminderFooter.SelectionLength = txtReminderFooter.Text.Length;
        }

        /// <summary>
        /// Selecting the whole text on entry also makes it quick to copy values such as the
        /// database version and path shown in these boxes.
        /// </summary>
        private void txtDbVersion_Enter( object sender, EventArgs e )
        {
            txtDbVersion.SelectionStart = 0;
            txtDbVersion.SelectionLength = txtDbVersion.Text.Length;
        }

        private void txtDbAbsPath_Enter( object sender, EventArgs e )
        {
            txtDbAbsPath.SelectionStart = 0;
            txtDbAbsPath.SelectionLength = txtDbAbsPath.Text.Length;
        }

        private void txtLastDbBackupDate_Enter( object sender, EventArgs e )
        {
            txtLastDbBackupDate.SelectionStart = 0;
            txtLastDbBackupDate.SelectionLength = txtLastDbBackupDate.Text.Length;
        }

        private void txtSmallCompanyLowText_Enter( object sender, EventArgs e )
        {
            txtSmallCompanyLowText.SelectionStart = 0;
            txtSmallCompanyLowText.SelectionLength = txtSmallCompanyLowText.Text.Length;
        }

        private void txtDrPercent_Enter( object sender, EventArgs e )
        {
            txtDrPercent.SelectionStart = 0;
            txtDrPercent.SelectionLength = txtDrPercent.Text.Length;
        }

        private void txtHrPercent_Enter( object sender, EventArgs e )
        {
            txtHrPercent.SelectionStart = 0;
            txtHrPercent.SelectionLength = txtHrPercent.Text.Length;
        }

        private void txtRecallHRAfterMonths_Enter( object sender, EventArgs e )
        {
            txtRecallHRAfterMonths.SelectionStart = 0;
            txtRecallHRAfterMonths.SelectionLength = txtRecallHRAfterMonths.Text.Length;
        }

        private void txtBGKPercent_Enter( object sender, EventArgs e )
        {
            txtBGKPercent.SelectionStart = 0;
            txtBGKPercent.SelectionLength = txtBGKPercent.Text.Length;
        }

        private void txtBVPercent_Enter( object sender, EventArgs e )
        {
            txtBVPercent.SelectionStart = 0;
            txtBVPercent.SelectionLength = txtBVPercent.Text.Length;
        }

        private void txtBSCHPercent_Enter( object sender, EventArgs e )
        {
            txtBSCHPercent.SelectionStart = 0;
            txtBSCHPercent.SelectionLength = txtBSCHPercent.Text.Length;
        }

        private void txtUpdateSpecificIdentifier_Enter(object sender, EventArgs e)
        {
            txtUpdateSpecificIdentifier.SelectionStart = 0;
            txtUpdateSpecificIdentifier.SelectionLength = txtUpdateSpecificIdentifier.Text.Length;
        }

        private void txtIntraCommunitySupplyText_Enter(object sender, EventArgs e)
        {
            txtIntraCommunitySupplyText.SelectionStart = 0;
            txtIntraCommunitySupplyText.SelectionLength = txtIntraCommunitySupplyText.Text.Length;
        }

        private void txtMinLengthOfPause_Enter(object sender, EventArgs e)
        {
            txtMinLengthOfPause.SelectionStart = 0;
            txtMinLengthOfPause.SelectionLength = txtMinLengthOfPause.Text.Length;
        }

        /// <summary>
        /// Selecting the whole company name on entry also applies when FormClosing focuses this box
        /// after a refused close.
        /// </summary>
        private void txtCompanyName_Enter(object sender, EventArgs e)
        {
            txtCompanyName.SelectionStart = 0;
            txtCompanyName.SelectionLength = txtCompanyName.Text.Length;
        }

        private void txtCashBillStartNr_Enter( object sender, EventArgs e )
        {
            txtCashBillStartNr.SelectionStart = 0;
            txtCashBillStartNr.SelectionLength = txtCashBillStartNr.Text.Length;
        }

        /// <summary>
        /// Copies the selected reminder into the edit boxes. When the selection is cleared,
        /// SelectedObject is null and the boxes keep their last values.
        /// </summary>
        private void lvReminder_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                ClsReminder recSelectedReminder = (ClsReminder)lvReminder.SelectedObject;

                if ( null != recSelectedReminder )
                {
                    txtReminderStepNr.Text      = recSelectedReminder.ReminderStepNr.ToString();
                    txtReminderName.Text        = recSelectedReminder.Name;
                    txtReminderFromDays.Text    = recSelectedReminder.FromDays.ToString();
                    // The expense value goes through ToString and Convert.ToDecimal and is then
                    // formatted with two decimals in the current culture, e.g. 5 becomes "5.00"
                    // under en-US and "5,00" under a German culture.
                    txtReminderExpences.Text    = String.Format( "{0:N2}", Convert.ToDecimal( recSelectedReminder.ReminderExpences.ToString() ) );
                    txtReminderSubject.Text     = recSelectedReminder.Subject;
                    txtReminderPaymentTerms.Text = recSelectedReminder.PaymentTerms;
                    txtReminderFooter.Text      = recSelectedReminder.Footer;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show( "frmConfiguration::lvReminder_SelectedIndexChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmConfiguration::lvReminder_SelectedIndexChanged():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        /// <summary>
        /// Validates the reminder edit boxes, saves the reminder through ClsReminder.Update,
        /// mirrors the saved values into the in-memory ReminderConfigArray entry with the same step
        /// number, and on success reloads the reminder list and resets the boxes. Each validation
        /// failure stops at its own message; exceptions are shown and logged.
        /// </summary>
        private void cmdReminderUpdateLine_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil myUtil = new ClsUtil();

                // A step number that is not numeric, for example when no reminder is selected,
                // ends the method silently with no message.
                if ( myUtil.IsNumeric( txtReminderStepNr.Text ) )
                {
                    if ( txtReminderName.Text.Length > 0 )
                    {
                        if ( txtReminderFromDays.Text.Length > 0 )
                        {
                            // An empty from-days box is rejected with a message, but a non-numeric
                            // one is silently replaced by 14. Non-numeric expenses are replaced by
                            // 0, so the conversions below get numbers that IsNumeric accepted.
                            if ( !myUtil.IsNumeric( txtReminderFromDays.Text ) ) txtReminderFromDays.Text   = "14";
                            if ( !myUtil.IsNumeric( txtReminderExpences.Text ) ) txtReminderExpences.Text   = "0";

                            //create a new item out from the input in the textboxes
                            ClsReminder lReminder   = new ClsReminder();

                            // Convert.ToInt32 and Convert.ToDecimal parse with the current
                            // culture, so expenses shown as "2,50" under a German culture become
                            // 2.5.
                            lReminder.ReminderStepNr    = Convert.ToInt32( txtReminderStepNr.Text );
                            lReminder.FromDays          = Convert.ToInt32( txtReminderFromDays.Text );
                            lReminder.Name              = txtReminderName.Text;
                            lReminder.PaymentTerms      = txtReminderPaymentTerms.Text;
                            lReminder.ReminderExpences  = Convert.ToDecimal( txtReminderExpences.Text );
                            lReminder.Subject           = txtReminderSubject.Text;
                            lReminder.Footer            = txtReminderFooter.Text;

                            bool isFound        = false;

                            // The database update runs first. The in-memory array is touched only
                            // if Update returns true, so a failed save leaves ReminderConfigArray
                            // unchanged.
                            if ( lReminder.Update() )
                            {
                                // Stops at the first entry whose ReminderStepNr matches. If step
                                // numbers repeat, only that first entry is overwritten; the step
                                // number itself is assigned the same value it already holds.
                                for ( int i = 0; ( i < ClsGlobal.cConfig.ReminderConfigArray.Count && isFound == false ); i++ )
                                {
                                    if ( ClsGlobal.cConfig.ReminderConfigArray[i].ReminderStepNr == lReminder.ReminderStepNr )
                                    {
                                        ClsGlobal.cConfig.ReminderConfigArray[i].ReminderStepNr  = lReminder.ReminderStepNr;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].FromDays         = lReminder.FromDays;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].Name             = lReminder.Name;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].PaymentTerms     = lReminder.PaymentTerms;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].ReminderExpences = lReminder.ReminderExpences;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].Subject          = lReminder.Subject;
                                        ClsGlobal.cConfig.ReminderConfigArray[i].Footer           = lReminder.Footer;

                                        isFound = true;
                                    }
                                }
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR( "frmConfiguration::cmdReminderUpdateLine_Click():Error::Update of reminder with the number: " + lReminder.ReminderStepNr.ToString() + " failed! Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION );

                                MessageBox.Show( ClsGlobal.cLanguage.Read( "frmConfiguration_msgUpdateReminderFailed" ), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning );
                            }

                            // isFound is also false after a failed Update, so that path writes the
                            // "not found" log line as well, in addition to the update error.
                            if (isFound)
                            {
                                LoadReminderTextBlocks();
                                txtReminderStepNr.Text      = "";
                                txtReminderFooter.Text      = "";
                                // After a successful update the from-days box goes back to 14 and
                                // the expense box to 0 formatted with two decimals, e.g. "0.00"
                                // under en-US, matching the defaults used during validation.
                                txtReminderFromDays.Text    = "14";
                                txtReminderName.Text        = "";
                                txtReminderPaymentTerms.Text = "";
                                txtReminderExpences.Text    = String.Format( "{0:N2}", Convert.ToDecimal( "0" ) );
                                txtReminderSubject.Text     = "";
                            }
                            else
                            {
                                // A reminder that saved successfully but has no matching step
                                // number in the array is only logged; the list is not reloaded and
                                // the boxes keep their input.
                                ClsLog.Instance.LOG_ERR( "frmConfiguration::cmdReminderUpdateLine_Click():Error::ReminderStepNr with the number: " + lReminder.ReminderStepNr.ToString() + " not found in ClsGlobal.cConfig.ReminderConfigArray!. Entry not updated.", ClsGlobal.COMPONENT_CONFIGURATION );
                            }
                        }
                        else
                        {
                            MessageBox.Show( ClsGlobal.cLanguage.Read( "frmConfiguration_msgReminderFromDaysNotEntered" ), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information );
                        }
                    }
                    else
                    {
                        MessageBox.Show( ClsGlobal.cLanguage.Read( "frmConfiguration_msgReminderNameNotEntered" ), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information );
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show( "frmConfiguration::cmdReminderUpdateLine_Click()::Error::"+ exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmConfiguration::cmdReminderUpdateLine_Click():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }

        /// <summary>
        /// Copies the selected text block into the edit fields and selects the matching document
        /// kind in the combo box. The wait cursor is set at the start and set back to the default
        /// at the end of the try block.
        /// </summary>
        private void lvlTextBlocks_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                ClsTextBlocks recSelectedTextBlock = (ClsTextBlocks)lvlTextBlocks.SelectedObject;

                if ( null != recSelectedTextBlock )
                {
                    bool tmpFound = false;

                    // Each combo item carries a Documents value in its Tag. The first item equal
                    // to the block's KindOfDocument is selected; if none matches, the combo box
                    // keeps its current selection.
                    for (int i = 0; ((i < cmbKindOfDocumentTextBlock.Items.Count) && (tmpFound == false)); i++)
                    {
                        ClsComboBoxItem tmpItem = (ClsComboBoxItem)cmbKindOfDocumentTextBlock.Items[i];
                        Documents tmpItemValue = (Documents)tmpItem.Tag;

                        if ( tmpItemValue == recSelectedTextBlock.KindOfDocument )
                        {
                            cmbKindOfDocumentTextBlock.SelectedIndex = i;
                            tmpFound = true;
                        }
                    }

                    // The number, name, report name, subject, payment terms, footer and default
                    // flag are all overwritten from the selected block, so unsaved edits in these
                    // boxes are lost when the selection changes.
                    txtTextBlockNr.Text         = recSelectedTextBlock.TextBlockNr.ToString();
                    txtTextBlockName.Text       = recSelectedTextBlock.Name;
                    txtReportName.Text          = recSelectedTextBlock.ReportName;
                    txtSubject.Text             = recSelectedTextBlock.Subject;
                    txtPaymentTerms.Text        = recSelectedTextBlock.PaymentTerms;
                    txtFooter.Text              = recSelectedTextBlock.Footer;
                    chkTextBlockIsDefaultForThisDocument.Checked = recSelectedTextBlock.StandardForThisDocument;
                }
                Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                MessageBox.Show( "frmConfiguration::lvlTextBlocks_SelectedIndexChanged()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error );
                ClsLog.Instance.LOG_ERR( "frmConfiguration::lvlTextBlocks_SelectedIndexChanged():" + "\n" + ClsGlobal.ExpToString( exp ), ClsGlobal.COMPONENT_CONFIGURATION );
            }
        }
        #endregion events GUI
    }
}
