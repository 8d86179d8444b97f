/*
 * Handles the main window's user actions: opening a new bill or product order, opening the product
 * order list, the helper and info center links, closing the window, and the hover colouring of the
 * dashboard labels. The module objects the buttons open are read from the buttons' Tag properties,
 * and module activation and settings come from the shared ClsGlobal.cConfig. ShowErrorPanel and
 * cmdCloseErrorMessagePanel_Click work as a pair: the first widens the message panel over the
 * order processing row and hides the buttons there, and the second reverses exactly those changes.
 * The closing handler also uses that panel to show a wait notice while the database is compacted.
 */
using System;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

using System.Xml.Serialization;


namespace Calmeto
{
    public partial class frmMain : AlgoForm
    {

        #region Buttons für Bearbeitung der Documente

        //Auftrag
        private void cmdNewBill_Click(object sender, EventArgs e)
        {
            // Every step runs inside one try block, so any failure in the receipt handling or in
            // opening the module ends in the catch below, which restores the button and cursor,
            // shows the message and writes the full exception to the log.
            try
            {
                // The button stays disabled until the work is done, so a second click cannot start
                // another receipt check or open a second bill while the first is still in
                // progress.
                this.cmdNewBill.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // The flag starts as true, so a new bill is opened whenever the cash register
                // module is not activated or its initialisation is not yet done; only a failed
                // monthly or yearly handling sets it to false.
                bool bHandleSuccessfull = true;

                VerlogDLL objModule = null;

                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) == true)
                {
                    // Until the initialisation flag in the configuration is set, no monthly or
                    // yearly receipt is handled and the bill opens directly.
                    if(!ClsGlobal.cConfig.RksvInitilisationDone)
                    {
                        bHandleSuccessfull = true;
                    }
                    else
                    {
                        // Monats oder Jahresbeleg handlen vor der Eröffnung eines neuen Dokuments

                        DateTime dateCurrent = DateTime.Now;
                        ClsUtil util = new ClsUtil();

                        // The monthly or yearly handling runs before the new document opens, so a
                        // pending receipt is created first and the new bill follows it.
                        ClsLog.Instance.LOG_1("frmMain::cmdNewBill_Click():Handle monthly or yearly receipt and backup of DEP.", ClsGlobal.COMPONENT_VERLOG);

                        // January takes the yearly path and every other month the monthly one; for
                        // example, with the date 15 March, Month is 3, so
                        // HandleMonatsBelegAndDepBackup runs, while on 10 January Month is 1 and
                        // HandleJahresBelegAndDepBackup runs instead.
                        if (dateCurrent.Month >= 2 && dateCurrent.Month <= 12)
                            bHandleSuccessfull = util.HandleMonatsBelegAndDepBackup(dateCurrent, this);
                        else
                            bHandleSuccessfull = util.HandleJahresBelegAndDepBackup(dateCurrent, this);
                    }
                }

                // When the handling returns false, no bill is opened, but the cursor and the
                // button below are still restored.
                if (bHandleSuccessfull == true)
                {
                    // The bills module is taken from the Tag of the bills list button, so that Tag
                    // must hold a VerlogDLL; any other object there makes the cast throw, which
                    // ends in the catch block.
                    objModule = (VerlogDLL)this.cmdBills.Tag;
                    DocumentBill objBill = new DocumentBill();
                    // An empty DocumentBill is handed to the module, which opens it as a new
                    // document; the false argument is passed through unchanged to ShowAlternate.
                    objModule.ShowAlternate(objBill, false);
                }
                this.Cursor = Cursors.Default;
                this.cmdNewBill.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button and cursor are restored here too, because the normal reset lines
                // above are skipped once an exception is thrown.
                this.cmdNewBill.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmMain::cmdNewBill_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMain::cmdNewBill_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }
        #endregion //Buttons für Bearbeitung der Documente

        #region Gleiches Verhalten für die Verwaltungsbuttons

        #region Produktbestellung 
        ///****************************************************************
        //* Produktbestellung
        //*-------------------------------------------------------------------------------*/
        private void cmdNewProductOrder_Click(object sender, EventArgs e)
        {
            //Show Module (form) ProductOrder for new document

            try
            {
                // Same pattern as a new bill: the button is disabled and the wait cursor shown
                // until the order form is open or an error has been reported.
                this.cmdNewProductOrder.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                // The module comes from the Tag of the product administration button, which must
                // hold a ClsModule; its ObjectModule is the form that then shows the new order.
                VerlogModule objModule = ((ClsModule)this.cmdProductAdministration.Tag).ObjectModule;
                DocumentProductOrder objProductOrder = new DocumentProductOrder();

                //Get Start Number of Number Cycle
                objProductOrder.NumberCycle = new ClsNumberCycles(Documents.Bestellung);

                //Get Next Primary Key from DB
                long lNextPrimaryKey = objProductOrder.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

                //if Primary Key (PK) from DB > then Start Nr from Number Cycle set Start Nr =  next PK Nr
                if (lNextPrimaryKey > 1)
                    objProductOrder.NumberCycle.StartNr = lNextPrimaryKey;

                //Get Text Blocks for ProductOrder
                objProductOrder.TextBlock = new ClsTextBlocks(Documents.Bestellung);

                // The order reaches the module only after its number cycle, start number and text
                // blocks are set, so the form opens with those values already in place.
                objModule.ShowAlternate(objProductOrder, false);
                // These resets run only on success; the catch block repeats them for the error
                // path.
                this.Cursor = Cursors.Default;
                this.cmdNewProductOrder.Enabled = true;
            }
            catch (Exception ex)
            {
                // Restores the button and cursor that the try block changed, then reports and logs
                // the error.
                this.cmdNewProductOrder.Enabled = true;
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmMain::cmdNewOrder_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMain::cmdNewProductOrder_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        /// <summary>
        /// Hovering over the product order button colours the label next to it, so button and label
        /// light up as one unit; each handler creates a fresh ClsUtil for the single colour call.
        /// </summary>
        private void cmdProductOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblProductOrders);
        }

        /// <summary>
        /// Leaving the button resets the label to its default colour, undoing the hover handler
        /// above.
        /// </summary>
        private void cmdProductOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblProductOrders);
        }

        /// <summary>
        /// The label has its own handlers with the same effect, so the colour changes whether the
        /// pointer is over the label or over the button.
        /// </summary>
        private void lblProductOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblProductOrders);
        }

        /// <summary>
        /// Resets the label colour when the pointer leaves the label itself.
        /// </summary>
        private void lblProductOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblProductOrders);
        }

        /// <summary>
        /// Opens the product order list only when the button's Tag holds a ClsModule and that
        /// module reports a valid licence; in every other case the click does nothing and shows no
        /// message.
        /// </summary>
        private void cmdProductOrders_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag's runtime type is checked by its name, so a Tag of a class derived from
                // ClsModule or of another type does not match and nothing opens.
                System.Type typeTmp = this.cmdProductOrders.Tag.GetType();

                if (typeTmp.Name.Equals("ClsModule"))
                {
                    // Only after the type check passes is the cast done, so the cast itself cannot
                    // fail here.
                    VerlogModule objModule = ((ClsModule)this.cmdProductOrders.Tag).ObjectModule;
                    // IsLicenseValid is cast to bool, so the module list opens only when the
                    // licence check returns true.
                    if ((bool)objModule.IsLicenseValid == true)
                        objModule.ShowAlternate();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged with the full exception, but the button state is not
                // changed, because this handler never disables it.
                MessageBox.Show("frmMain::cmdProductOrders_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMain::cmdProductOrders_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        #endregion //Produktbestellung

        #endregion // Gleiches Verhalten für die Verwaltungsbuttons

        /// <summary>
        /// Frees managed and native memory of the running process in a fixed order: garbage
        /// collection and finalizers first, then the working set call, then compaction of the
        /// process heap.
        /// </summary>
        private void MinimizeMemory()
        {
            // A full collection across all generations runs first, so the memory it frees can be
            // handed back by the calls that follow.
            GC.Collect(GC.MaxGeneration);
            // Waiting for finalizers lets objects with finalizers release their resources before
            // the working set is changed.
            GC.WaitForPendingFinalizers();
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, (UIntPtr)0xffffffff, (UIntPtr)0xffffffff);
            IntPtr iHeap = GetProcessHeap();
            // The heap is compacted only when the lock is obtained; if HeapLock returns false,
            // compaction is skipped completely.
            if (HeapLock(iHeap))
            {
                // The try/finally makes sure the heap lock is released even if compaction throws,
                // so later heap use by the process is not blocked.
                try
                {
                    uint iReturn = HeapCompact(iHeap, 0);
                    if (iReturn == 0)
                    {
                        // compact failed. Look at GetLastError for reason.
                    }
                }
                finally
                {
                    // Unlocking must follow every successful HeapLock call; this finally block is
                    // the only place that does it.
                    HeapUnlock(iHeap);
                }
            }
        }

        #region Buttons und Links für den TeamViewer

        /// <summary>
        /// Disables the button while the shared helper runs, so a second click has no effect until
        /// HandleButtonTeamViewer returns.
        /// </summary>
        private void cmdCallTeamViewer_Click(object sender, EventArgs e)
        {
            // Because the button is enabled again only after the call returns, an exception in the
            // helper would leave it disabled, since this handler has no try block.
            ClsUtil util = new ClsUtil();
            this.cmdCallTeamViewer.Enabled = false;
            util.HandleButtonTeamViewer();
            this.cmdCallTeamViewer.Enabled = true;
        }

        /// <summary>
        /// The label link goes through the same helper as the button and also disables the button,
        /// so both entry points block each other during the call.
        /// </summary>
        private void lblTeamViewer_Click(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            this.cmdCallTeamViewer.Enabled = false;
            util.HandleButtonTeamViewer();
            this.cmdCallTeamViewer.Enabled = true;
        }
        #endregion //Buttons und Links für den TeamViewer

        #region public void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        /// <summary>
        /// Runs while the main window is closing: it can block the close when no company name is
        /// set, then releases the smart card object and, if needed, compacts the database before
        /// the log entry for the close.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // wenn Firmenname nicht eingegeben dann, wird es ist nicht möglich die Verlog-Maske zu schliessen

            if(ClsGlobal.cConfig.CompanyName.Trim().Length == 0)
            {
                // Trim means a company name made only of spaces also counts as empty and blocks
                // the close.
                ClsLog.Instance.LOG_1("frmMain::frmMain_FormClosing()::Company name is not entered. The screen can not be closed!", ClsGlobal.COMPONENT_VERLOG);
                // Cancel = true keeps the window open; the user is then told which setting must be
                // entered first.
                e.Cancel = true;                
                MessageBox.Show("Öffnen Sie die Maske Konfiguration, geben Sie die Name Ihres Unternehmens ein und wiederholen Sie den Vorgang!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The smart card object is disposed only when it is present; a null object is skipped
            // without any error.
            ClsLog.Instance.LOG_1("frmMain::frmMain_FormClosing()::RksvSmartCardObject will be unloaded...", ClsGlobal.COMPONENT_VERLOG);
            if (ClsGlobal.cConfig.RksvSmartCardObject != null)
                ClsGlobal.cConfig.RksvSmartCardObject.Dispose();

            // When database compression has been requested, the compaction runs here on the UI
            // thread, so the window stays blocked until CompactAccessDB returns.
            if (ClsGlobal.cConfig.CompressDbIsRunning)
            {
                // The notice uses ShowErrorPanel without appending and in bold, in the same blue
                // as the panel border drawn in tableLayoutPanelErrorMessages_Paint.
                ShowErrorPanel("Bitte warten ..." + Environment.NewLine + "Die Datenbank wird komprimiert.", false, true, Color.FromArgb(0, 135, 193));
                // Update forces an immediate repaint of the panel and label, because the UI thread
                // is about to block and would not repaint them otherwise.
                this.tableLayoutPanelErrorMessages.Update();
                this.lblErrorMessage.Update();                
                // The short pause gives the repainted notice time to appear before the blocking
                // compaction starts.
                Thread.Sleep(100);
                // The wait cursor covers only the compaction call and is reset as soon as it
                // returns.
                this.Cursor = Cursors.WaitCursor;
                ClsGlobal.cConfig.CompactAccessDB();
                this.Cursor = Cursors.Default;
            }

            // This entry is written on every close attempt, including one that was cancelled
            // above.
            ClsLog.Instance.LOG_1("frmMain::cmdClose_Click()::Verlog is closed.", ClsGlobal.COMPONENT_VERLOG);
        }
        #endregion // public void frmMain_FormClosing(object sender, FormClosingEventArgs e)

        #region Infocenter Backup, Reminder, Open Bills und Appoitments
        #region Labels und Links des Infocenter

        /// <summary>
        /// Each info center label forwards its click to the matching handler of the form, so the
        /// label and any other caller of that handler behave the same way.
        /// </summary>
        private void lblInfoCenterDBBackup_Click(object sender, EventArgs e)
        {
            this.HandleButtonBackup();
        }

        /// <summary>
        /// Opens the reminders through HandleReminders.
        /// </summary>
        private void lblInfoCenterReminder_Click(object sender, EventArgs e)
        {
            this.HandleReminders();
        }

        /// <summary>
        /// Opens the open bills through HandleOpenBills.
        /// </summary>
        private void lblInfoCenterOpenBillsReminder_Click(object sender, EventArgs e)
        {
            this.HandleOpenBills();
        }

        /// <summary>
        /// Opens the appointments through HandleAppointments.
        /// </summary>
        private void lblInfoCenterAppointments_Click(object sender, EventArgs e)
        {
            this.HandleAppointments();
        }

        /// <summary>
        /// Opens the alerts through HandleAlerts.
        /// </summary>
        private void lblInfoCenterAlerts_Click(object sender, EventArgs e)
        {
            this.HandleAlerts();
        }

        #endregion //Labels und Links des Infocenter
        #endregion //Infocenter Backup, Reminder, Open Bills und Appoitments

        #region Buttons, Labels und PictureBoxen für die MouseHover-Effekte
        #region Buttons, Labels und PictureBoxen für die MouseHover-Effekte im Bereich Verwaltung
        /// <summary>
        /// In the administration area, labels and their buttons use green as the hover colour, and
        /// each pair changes the same label.
        /// </summary>
        private void lblCustomers_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblCustomers);
        }

        /// <summary>
        /// Resets the customer label when the pointer leaves it.
        /// </summary>
        private void lblCustomers_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCustomers);
        }

        /// <summary>
        /// The customer administration button colours the customer label, so button and label light
        /// up together.
        /// </summary>
        private void cmdCustomerAdministration_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblCustomers);
        }

        /// <summary>
        /// Resets the customer label when the pointer leaves the button.
        /// </summary>
        private void cmdCustomerAdministration_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCustomers);
        }

        /// <summary>
        /// The product administration button colours the product label.
        /// </summary>
        private void cmdProductAdministration_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblProducts);
        }

        /// <summary>
        /// Resets the product label when the pointer leaves the button.
        /// </summary>
        private void cmdProductAdministration_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblProducts);
        }

        /// <summary>
        /// Hovering over the product label itself gives the same colour as hovering over its
        /// button.
        /// </summary>
        private void lblProducts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblProducts);
        }

        /// <summary>
        /// Resets the product label on leave.
        /// </summary>
        private void lblProducts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblProducts);
        }

        /// <summary>
        /// The employees button colours the employees label.
        /// </summary>
        private void cmdEmployees_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblEmployees);
        }

        /// <summary>
        /// Resets the employees label when the pointer leaves the button.
        /// </summary>
        private void cmdEmployees_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblEmployees);
        }

        /// <summary>
        /// Same colour when the pointer is over the employees label itself.
        /// </summary>
        private void lblEmployees_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblEmployees);
        }

        /// <summary>
        /// Resets the employees label on leave.
        /// </summary>
        private void lblEmployees_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblEmployees);
        }

        /// <summary>
        /// Hovering over the car label colours it green.
        /// </summary>
        private void lblCars_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblCars);
        }

        /// <summary>
        /// Resets the car label on leave.
        /// </summary>
        private void lblCars_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCars);
        }

        /// <summary>
        /// The car button colours the car label.
        /// </summary>
        private void cmdCars_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblCars);
        }

        /// <summary>
        /// Resets the car label when the pointer leaves the button.
        /// </summary>
        private void cmdCars_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCars);
        }

        /// <summary>
        /// Hovering over the tyre storage label colours it green.
        /// </summary>
        private void lblReifenLager_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblReifenLager);
        }

        /// <summary>
        /// Resets the tyre storage label on leave.
        /// </summary>
        private void lblReifenLager_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblReifenLager);
        }

        /// <summary>
        /// The tyre storage button colours its label.
        /// </summary>
        private void cmdReifenLager_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetGreenForegroundColor(this.lblReifenLager);
        }

        /// <summary>
        /// Resets the tyre storage label when the pointer leaves the button.
        /// </summary>
        private void cmdReifenLager_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblReifenLager);
        }

        #endregion 

        #region Buttons, Labels und PictureBoxen für die MouseHover-Effekte im Bereich Auftragsabwicklung
        /// <summary>
        /// In the order processing area, the hover colour is blue; label and button of each entry
        /// again change the same label.
        /// </summary>
        private void lblOffer_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblOffer);
        }

        /// <summary>
        /// Resets the offer label on leave.
        /// </summary>
        private void lblOffer_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOffer);
        }

        /// <summary>
        /// The offers button colours the offer label.
        /// </summary>
        private void cmdOffers_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblOffer);
        }

        /// <summary>
        /// Resets the offer label when the pointer leaves the button.
        /// </summary>
        private void cmdOffers_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOffer);
        }

        /// <summary>
        /// Hovering over the orders label colours it blue.
        /// </summary>
        private void lblOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblOrders);
        }

        /// <summary>
        /// Resets the orders label on leave.
        /// </summary>
        private void lblOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOrders);
        }

        /// <summary>
        /// The orders button colours the orders label.
        /// </summary>
        private void cmdOrders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblOrders);
        }

        /// <summary>
        /// Resets the orders label when the pointer leaves the button.
        /// </summary>
        private void cmdOrders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOrders);
        }

        /// <summary>
        /// Hovering over the delivery note label colours it blue.
        /// </summary>
        private void lblDeliveryNote_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblDeliveryNote);
        }

        /// <summary>
        /// Resets the delivery note label on leave.
        /// </summary>
        private void lblDeliveryNote_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblDeliveryNote);
        }

        /// <summary>
        /// The delivery notes button colours the delivery note label.
        /// </summary>
        private void cmdDeliveryNotes_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblDeliveryNote);
        }

        /// <summary>
        /// Resets the delivery note label when the pointer leaves the button.
        /// </summary>
        private void cmdDeliveryNotes_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblDeliveryNote);
        }

        /// <summary>
        /// Hovering over the bills label colours it blue.
        /// </summary>
        private void lblBills_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblBills);
        }

        /// <summary>
        /// Resets the bills label on leave.
        /// </summary>
        private void lblBills_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblBills);
        }

        /// <summary>
        /// The bills button colours the bills label.
        /// </summary>
        private void cmdBills_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblBills);
        }

        /// <summary>
        /// Resets the bills label when the pointer leaves the button.
        /// </summary>
        private void cmdBills_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblBills);
        }

        /// <summary>
        /// Hovering over the credit notes label colours it blue.
        /// </summary>
        private void lblCreditNotes_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblCreditNotes);
        }

        /// <summary>
        /// Resets the credit notes label on leave.
        /// </summary>
        private void lblCreditNotes_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCreditNotes);
        }

        /// <summary>
        /// The credit notes button colours the credit notes label.
        /// </summary>
        private void cmdCreditNotes_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblCreditNotes);
        }

        /// <summary>
        /// Resets the credit notes label when the pointer leaves the button.
        /// </summary>
        private void cmdCreditNotes_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCreditNotes);
        }

        /// <summary>
        /// Hovering over the appointments label colours it blue.
        /// </summary>
        private void lblAppointments_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblAppointments);
        }

        /// <summary>
        /// Resets the appointments label on leave.
        /// </summary>
        private void lblAppointments_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblAppointments);
        }

        /// <summary>
        /// The appointments button colours the appointments label.
        /// </summary>
        private void cmdAppointments_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblAppointments);
        }

        /// <summary>
        /// Resets the appointments label when the pointer leaves the button.
        /// </summary>
        private void cmdAppointments_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblAppointments);
        }

        /// <summary>
        /// Hovering over the alerts label colours it blue.
        /// </summary>
        private void lblAlerts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblAlerts);
        }

        /// <summary>
        /// Resets the alerts label on leave.
        /// </summary>
        private void lblAlerts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblAlerts);
        }

        /// <summary>
        /// The alerts button colours the alerts label.
        /// </summary>
        private void cmdAlerts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblAlerts);
        }

        /// <summary>
        /// Resets the alerts label when the pointer leaves the button.
        /// </summary>
        private void cmdAlerts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblAlerts);
        }

        /// <summary>
        /// The label field is spelled lblRegieBeichte while the button is cmdRegieBerichte; both
        /// handler pairs change that same label.
        /// </summary>
        private void lblRegieBeichte_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblRegieBeichte);
        }

        /// <summary>
        /// Resets the lblRegieBeichte label on leave.
        /// </summary>
        private void lblRegieBeichte_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblRegieBeichte);
        }

        /// <summary>
        /// The cmdRegieBerichte button colours the lblRegieBeichte label.
        /// </summary>
        private void cmdRegieBerichte_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetBlueForegroundColor(this.lblRegieBeichte);
        }

        /// <summary>
        /// Resets the lblRegieBeichte label when the pointer leaves the button.
        /// </summary>
        private void cmdRegieBerichte_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblRegieBeichte);
        }
        #endregion

        #region Buttons, Labels und PictureBoxen für die MouseHover-Effekte im Bereich Kassabereich
        /// <summary>
        /// In the cash register area, the hover colour is set through SetPurpurForegroundColor for
        /// each label and its button.
        /// </summary>
        private void lblOpenBills_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblOpenBills);
        }

        /// <summary>
        /// Resets the open bills label on leave.
        /// </summary>
        private void lblOpenBills_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOpenBills);
        }

        /// <summary>
        /// The open bills button colours the open bills label.
        /// </summary>
        private void cmdOpenBills_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblOpenBills);
        }

        /// <summary>
        /// Resets the open bills label when the pointer leaves the button.
        /// </summary>
        private void cmdOpenBills_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblOpenBills);
        }

        /// <summary>
        /// Hovering over the reminders label applies the cash area colour.
        /// </summary>
        private void lblReminders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblReminders);
        }

        /// <summary>
        /// Resets the reminders label on leave.
        /// </summary>
        private void lblReminders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblReminders);
        }

        /// <summary>
        /// The reminders button colours the reminders label.
        /// </summary>
        private void cmdReminders_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblReminders);
        }

        /// <summary>
        /// Resets the reminders label when the pointer leaves the button.
        /// </summary>
        private void cmdReminders_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblReminders);
        }

        /// <summary>
        /// Hovering over the statistics label applies the cash area colour.
        /// </summary>
        private void lblStatistics_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblStatistics);
        }

        /// <summary>
        /// Resets the statistics label on leave.
        /// </summary>
        private void lblStatistics_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblStatistics);
        }

        /// <summary>
        /// The statistics button colours the statistics label.
        /// </summary>
        private void cmdStatistics_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblStatistics);
        }

        /// <summary>
        /// Resets the statistics label when the pointer leaves the button.
        /// </summary>
        private void cmdStatistics_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblStatistics);
        }

        /// <summary>
        /// Hovering over the cash register label applies the cash area colour.
        /// </summary>
        private void lblCashRegister_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblCashRegister);
        }

        /// <summary>
        /// Resets the cash register label on leave.
        /// </summary>
        private void lblCashRegister_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCashRegister);
        }

        /// <summary>
        /// The cash register button colours the cash register label.
        /// </summary>
        private void cmdCashRegister_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetPurpurForegroundColor(this.lblCashRegister);
        }

        /// <summary>
        /// Resets the cash register label when the pointer leaves the button.
        /// </summary>
        private void cmdCashRegister_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetDefaultForegroundColor(this.lblCashRegister);
        }
        #endregion

        #region Labels und Links des Infocenter für die MouseHover-Effekte
        /// <summary>
        /// Info center labels and links have no separate buttons, so each control changes only its
        /// own fore and back colour on hover.
        /// </summary>
        private void lblInfoCenterPrinter_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterPrinter);
        }

        /// <summary>
        /// Each leave handler restores the info center default colours set by
        /// SetInfoCenterDefaultForeBackColor.
        /// </summary>
        private void lblInfoCenterPrinter_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterPrinter);
        }

        private void lblInfoCenterDBBackup_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterDBBackup);
        }

        private void lblInfoCenterDBBackup_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterDBBackup);
        }

        private void lblInfoCenterReminder_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterReminder);
        }

        private void lblInfoCenterReminder_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterReminder);
        }

        private void lblInfoCenterOpenBillsReminder_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterOpenBillsReminder);
        }

        private void lblInfoCenterOpenBillsReminder_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterOpenBillsReminder);
        }

        private void lblInfoCenterAppointments_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterAppointments);
        }

        private void lblInfoCenterAppointments_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterAppointments);
        }

        private void lblInfoCenterAlerts_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfoCenterAlerts);
        }

        private void lblInfoCenterAlerts_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfoCenterAlerts);
        }

        private void lblConfiguration_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblConfiguration);
        }

        private void lblConfiguration_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblConfiguration);
        }

        private void lblBackup_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblBackup);
        }

        private void lblBackup_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblBackup);
        }

        private void lblTeamViewer_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblTeamViewer);
        }

        private void lblTeamViewer_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblTeamViewer);
        }

        private void lblInfo_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblInfo);
        }

        private void lblInfo_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblInfo);
        }

        private void lblExit_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblExit);
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblExit);
        }

        private void lnkActivateVerlogModules_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lnkActivateVerlogModules);
        }

        private void lnkActivateVerlogModules_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lnkActivateVerlogModules);
        }

        private void lnkCheckForUpdates_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lnkCheckForUpdates);
        }

        private void lnkCheckForUpdates_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lnkCheckForUpdates);
        }

        private void lnkHelpFile_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lnkHelpFile);
        }

        private void lnkHelpFile_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lnkHelpFile);
        }

        private void lblSupportAddress_MouseHover(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterWhiteForeBackColor(this.lblSupportAddress);
        }

        private void lblSupportAddress_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            util.SetInfoCenterDefaultForeBackColor(this.lblSupportAddress);
        }
        #endregion
        #endregion

        #region Panel für Anzeige der Fehler

        /// <summary>
        /// Shows a message in the error panel, which is widened to seven columns of the order
        /// processing table so it covers that row, and hides the buttons and labels that would
        /// otherwise share the row; cmdCloseErrorMessagePanel_Click undoes each change.
        /// </summary>
        private void ShowErrorPanel(string message, bool appendMessage, bool isBold, Color fontColor)
        {
            this.tableLayoutPanelAuftragsabwicklung.SetColumnSpan(this.tableLayoutPanelErrorMessages, 7);

            // With appendMessage set, the new text goes on a new line below the current one;
            // otherwise it replaces the text, so a call with false clears earlier messages.
            if (appendMessage == true)
                this.lblErrorMessage.Text = lblErrorMessage.Text + Environment.NewLine + message;
            else
                this.lblErrorMessage.Text = message;

            this.lblErrorMessage.ForeColor = fontColor;

            // The style read from the current font is always replaced below, so any other style
            // such as italic is dropped and the label ends up either bold or regular.
            FontStyle style = this.lblErrorMessage.Font.Style;

            if (isBold == true)
                style = FontStyle.Bold;
            else
                style = FontStyle.Regular;

            // A new Font is built from the current one with the chosen style, because the style of
            // an existing Font cannot be changed.
            this.lblErrorMessage.Font = new Font(this.lblErrorMessage.Font, style);

            // Verberge die Schaltflächen Aufträge, Lieferscheine, Rechnungen und KFZ
            this.lblOrders.Visible = false;
            // Orders and bills are hidden on every call, while delivery notes, alerts and the
            // lblRegieBeichte entry are hidden only when their module is activated.
            this.cmdOrders.Visible = false;

            // The module checks here must match those in cmdCloseErrorMessagePanel_Click, or a
            // button hidden by this method would never be shown again.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameDeliveryNote) == true)
            {
                this.cmdDeliveryNotes.Visible = false;
                this.lblDeliveryNote.Visible = false;
            }

            this.cmdBills.Visible = false;
            this.lblBills.Visible = false;


            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) == true)
            {
                this.cmdAlerts.Visible = false;
                this.lblAlerts.Visible = false;
            }

            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameRegie) == true)
            {
                this.cmdRegieBerichte.Visible = false;
                this.lblRegieBeichte.Visible = false;
            }

            // The panel becomes visible only after the span, text, colour and hidden buttons are
            // set, so it appears already laid out.
            this.tableLayoutPanelErrorMessages.Visible = true;
        }

        /// <summary>
        /// Reverses ShowErrorPanel: the panel is hidden, its span goes back to one column and the
        /// same buttons and labels are shown again.
        /// </summary>
        private void cmdCloseErrorMessagePanel_Click(object sender, EventArgs e)
        {
            this.tableLayoutPanelErrorMessages.Visible = false;
            // Setting the span back to one column returns the panel to a single cell, so the
            // restored buttons get their cells in the row back.
            this.tableLayoutPanelAuftragsabwicklung.SetColumnSpan(this.tableLayoutPanelErrorMessages, 1);

            // Zeige wieder die Schaltflächen Aufträge, Lieferscheine, Rechnungen und KFZ
            this.lblOrders.Visible = true;
            this.cmdOrders.Visible = true;

            // Uses the same module checks as ShowErrorPanel, so only buttons that were hidden
            // there are shown again.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameDeliveryNote) == true)
            {
                this.cmdDeliveryNotes.Visible = true;
                this.lblDeliveryNote.Visible = true;
            }

            this.cmdBills.Visible = true;
            this.lblBills.Visible = true;


            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ) == true)
            {
                this.cmdAlerts.Visible = true;
                this.lblAlerts.Visible = true;
            }

            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameRegie) == true)
            {
                this.cmdRegieBerichte.Visible = true;
                this.lblRegieBeichte.Visible = true;
            }
        }
        #endregion //Panel für Anzeige der Fehler

        /// <summary>
        /// Opens the bills module taken from the bills button's Tag through ShowAlternate without a
        /// document argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            VerlogDLL objModule = null;

            // As in cmdNewBill_Click, the Tag must hold a VerlogDLL, or the cast throws; this
            // handler has no try block.
            objModule = (VerlogDLL)this.cmdBills.Tag;

            DocumentBill obj = new DocumentBill();
            objModule.ShowAlternate();
        }

        /// <summary>
        /// Draws a solid one-colour border around the client area of the error panel each time it
        /// is painted, in the same blue used for the compaction notice.
        /// </summary>
        private void tableLayoutPanelErrorMessages_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.tableLayoutPanelErrorMessages.ClientRectangle, Color.FromArgb(0, 135, 193), ButtonBorderStyle.Solid);
        }
    }
}
