/*
 * Records a new payment booking against the currently shown bill, in two variants. SaveRksv loads
 * the bill and writes the booking on one connection and one transaction, committed only when every
 * write succeeded. The booking is written as a signed cash receipt through RksvSpecialBills when
 * the Austrian cash-register setup is usable and the payment method is a cash one, and as a plain
 * row otherwise; the bill's skonto and paid state are then updated. Save writes the booking first
 * and then keeps the bill's cash status, cash-bill counter, cumulative total, DEP entry and daily
 * receipt in step, each call taking only the connection string. GetBookingAmount and GetOpenAmount
 * derive the stored amount and the remaining open amount from the form fields before those fields
 * are cleared.
 */
using Calmeto.Rksv;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmBillBookings : AlgoForm
    {
        /// <summary>
        /// Only if new rksv receipt.
        /// </summary>
        private void SaveRksv()
        {
            // Any exception below, including a failed number parse of a skonto or amount field,
            // ends in the catch at the end, which shows and logs it; the two guards that follow
            // return before any connection is opened.
            try
            {
                // A booking is accepted only when the bill's training flag matches the configured
                // mode: a training-mode session may book only on training bills, and a normal
                // session only on non-training bills.
                if (ClsGlobal.cConfig.TrainingMode && currentBill.IsTraining == false)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNotAllowedBillIsNotTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (ClsGlobal.cConfig.TrainingMode == false && currentBill.IsTraining)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingNotAllowedBillIsTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Stays false unless a write below succeeds, and can be reset to false later; it
                // alone chooses between commit and rollback at the end of the connection block, so
                // every failing path must leave it false.
                bool dbSaved = false;
                // When no connection is returned, the else branch at the end only logs and warns;
                // nothing is written.
                var con = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                if (con != null)
                {
                    // The bill load, the receipt or booking save and the skonto update all run on
                    // this connection and transaction, so a failure in a later step also undoes
                    // the booking row.
                    var transaction = con.BeginTransaction();

                    // Created here so the Added event after the commit always has an object; it is
                    // replaced by the filled booking once the user confirms.
                    BillBookings newBooking = new BillBookings();

                    // If CheckDataRksv, the skonto check or the booking-number test rejects the
                    // input, dbSaved stays false and the still-empty transaction is rolled back.
                    if (CheckDataRksv())
                    {
                        if (IsSkontoUsageAllowed())
                        {
                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Skonto usage is allowed.", ClsGlobal.COMPONENT_OPEN_BILLS);

                            var util = new ClsUtil();
                            // A numeric booking number means an existing booking is shown; only
                            // new bookings can be stored here, so the user is told and nothing is
                            // written.
                            if (util.IsNumeric(txtBookingNr.Text))
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgUpdateOfBookingNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                string msgSaveQ = "";
                                // The skonto percent and amount are parsed only when the customer
                                // used skonto; otherwise both stay zero, and zero is what
                                // UpdateSkontoDetails receives.
                                var customerUsedSkonto = CustomerUsedSkonto();
                                double skontoPercentValue = 0;
                                decimal skontoAmount = 0;
                                if (customerUsedSkonto)
                                {
                                    // The maturity check only chooses a different question text;
                                    // an exceeded limit does not block the save.
                                    bool skontoMaturityLimitExceeded = IsSkontoMaturityLimitExceeded(txtBookingDate.Value);
                                    skontoPercentValue = double.Parse(txtSkontoPercentValue.Text);
                                    skontoAmount = decimal.Parse(txtSkontoAmount.Text);
                                    if (skontoMaturityLimitExceeded)
                                        msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestionSkontoMaturityLimitExceeded");
                                    else
                                        msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestion");
                                    // The question then lists percent and amount exactly as typed
                                    // in the fields, so a percent field of 2 and an amount field
                                    // of 3.00 show as 2% and 3.00.
                                    msgSaveQ += Environment.NewLine;
                                    msgSaveQ += Environment.NewLine;
                                    msgSaveQ += ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoPercent") + ": " + txtSkontoPercentValue.Text + "%";
                                    msgSaveQ += Environment.NewLine;
                                    msgSaveQ += ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoAmount") + ": " + txtSkontoAmount.Text;
                                }
                                else
                                    msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestion");

                                // Declining leaves dbSaved false, so the transaction opened above
                                // is rolled back without any write.
                                DialogResult dlgRes = MessageBox.Show(msgSaveQ, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dlgRes == DialogResult.Yes)
                                {
                                    #region the open new document bill entry

                                    string paymentMethod = "";
                                    bool useForCashTransactions = false;
                                    BarPaymentType barPaymentType = BarPaymentType.None;
                                    try
                                    {
                                        // The payment method comes from the Tag of the selected
                                        // combo item; with no selection the index is -1 and the
                                        // indexer throws, as does the cast when the Tag has
                                        // another type, and the catch then falls back to the typed
                                        // text.
                                        ClsPaymentMethods payMethod = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                                        paymentMethod = payMethod.PaymentMethod;
                                        useForCashTransactions = payMethod.UseForCashTransactions;
                                        barPaymentType = payMethod.BarType;
                                    }
                                    catch
                                    {
                                        // In this fallback useForCashTransactions keeps false, so
                                        // a typed or empty payment method is always handled as a
                                        // non-cash booking; empty text is stored as "-".
                                        if (cmbPaymentType.Text.Length == 0)
                                        {
                                            paymentMethod = "-";
                                            barPaymentType = BarPaymentType.None;
                                        }
                                        else
                                        {
                                            paymentMethod = cmbPaymentType.Text;
                                            var tmp = new ClsPaymentMethods(paymentMethod);
                                            if (paymentMethod != null)
                                                barPaymentType = tmp.BarType;
                                            else
                                                barPaymentType = BarPaymentType.None;
                                        }
                                    }

                                    bool isModuleKFZ = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                                    // The bill is read on the shared connection and transaction,
                                    // so the receipt logic sees it inside the transaction; its
                                    // UniqueNr becomes the booking's bill reference.
                                    var dBill = new DocumentBill(currentBill.UniqueNr, isModuleKFZ, con, transaction);

                                    newBooking = new BillBookings();
                                    newBooking.AutoBillNr = dBill.UniqueNr;
                                    // GetBookingAmount takes the skonto amount off the entered
                                    // amount when automatic skonto calculation is switched off.
                                    newBooking.BookingAmount = GetBookingAmount();
                                    newBooking.PaymentType = paymentMethod;
                                    newBooking.Notice = txtNotice.Text.Trim();
                                    newBooking.BarType = barPaymentType;

                                    #endregion the open new document bill entry

                                    #region the booking (new bill entry)

                                    RksvResultInfo rksvRes = null;

                                    // The signing path runs only with the cash-register module
                                    // active, the Austrian setting on and a register status other
                                    // than RKSV_KASSE_NOK; any other setup stores a plain booking
                                    // in the last branch.
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister)
                                        && ClsGlobal.cConfig.IsAustria && ClsGlobal.cConfig.RegKasseStatus != Calmeto.Rksv.KasseStatus.RKSV_KASSE_NOK)
                                    {
                                        // Only payment methods marked for cash transactions
                                        // produce a signed receipt; others are stored as unsigned
                                        // bookings bound to this register.
                                        if (useForCashTransactions)
                                        {
                                            // The RKSV payment type is looked up from the combo
                                            // text, not from the selected item's Tag.
                                            var paymentTypeRksv = CashBoxUtils.GetPaymentMethod(cmbPaymentType.Text);

                                            var rksvSpecialBills = new RksvSpecialBills();
                                            rksvRes = new RksvResultInfo();

                                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Cash box is activ, rksv booking will be executed...", ClsGlobal.COMPONENT_OPEN_BILLS);

                                            // Gets the loaded bill, the booking, the register
                                            // number, the configured key and the shared connection
                                            // and transaction; its result decides dbSaved, and on
                                            // failure rksvRes carries the error code and message
                                            // shown further below.
                                            dbSaved = rksvSpecialBills.HandleRksvBookingBeleg(dBill, newBooking,
                                                                                           ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, rksvRes, paymentTypeRksv, con, transaction);
                                        }
                                        else
                                        {
                                            //not cash booking (unbar)

                                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Cash box is activ. No RKSV booking (unbar) will be executed.", ClsGlobal.COMPONENT_OPEN_BILLS);

                                            // The booking keeps this register's number but gets
                                            // the no-receipt markers: receipt number -1, receipt
                                            // type NONE, DateTime.MinValue for the zero-receipt
                                            // time and an empty previous signature.
                                            newBooking.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                                            // Date part from the picker, time of day from the
                                            // clock; the picker's own time is dropped, so a
                                            // booking dated to an earlier day still carries the
                                            // current hour, minute and second.
                                            newBooking.DateOfBooking = new DateTime(txtBookingDate.Value.Year, txtBookingDate.Value.Month, txtBookingDate.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                            newBooking.BarType = barPaymentType;

                                            newBooking.CashRegisterAesKeyBase64 = ClsGlobal.cConfig.AesKeyBase64;
                                            newBooking.RksvZeitbereichNullbeleg = DateTime.MinValue;
                                            newBooking.ReceiptNr = -1;
                                            newBooking.TypeOfReceipt = RksvTypeOfReceipt.NONE;
                                            newBooking.IsTraining = false;
                                            newBooking.IsCanceled = false;
                                            newBooking.SignatureValuePreviousReceiptUtf8 = "";

                                            dbSaved = newBooking.Save(con, transaction); //cash register db
                                        }
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Cash box not activ. Booking will be executed...", ClsGlobal.COMPONENT_OPEN_BILLS);
                                        // -1 as register number marks a booking made without an
                                        // active cash register.
                                        newBooking.KassenIdentNr = -1;
                                        newBooking.DateOfBooking = new DateTime(txtBookingDate.Value.Year, txtBookingDate.Value.Month, txtBookingDate.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                        newBooking.BarType = barPaymentType;
                                        dbSaved = newBooking.Save(con, transaction);
                                    }

                                    #endregion the booking (new bill entry)

                                    // Even after a successful save, a failing skonto update below
                                    // sets dbSaved back to false and so rolls back the booking.
                                    if (dbSaved)
                                    {
                                        // Computed before ClearFields runs further down, since it
                                        // reads lblOpenAmountValue, txtBookingAmount and
                                        // txtSkontoAmount.
                                        decimal openAmount = GetOpenAmount(customerUsedSkonto);
                                        // Only an exact zero marks the bill paid; a negative
                                        // remainder from an overpayment leaves it unpaid.
                                        var isPayed = (openAmount == 0);

                                        // Writes paid state and skonto data on the shared
                                        // transaction; only its success lets the in-memory bill
                                        // and the form be updated.
                                        if (currentBill.UpdateSkontoDetails(currentBill.UniqueNr, isPayed, chkSkontoUsed.Checked, skontoPercentValue, skontoAmount, con, transaction))
                                        {
                                            lblOpenAmountValue.Text = String.Format("{0:N2}", openAmount); //wird in FireBillBookingChangedEvent verwendet.
                                            // The in-memory bill mirrors what was just written, so
                                            // the form shows the new state without reloading the
                                            // bill.
                                            currentBill.TotalOpenedAmount = openAmount;
                                            currentBill.IsPaid = isPayed;
                                            currentBill.IsSkontoUsed = chkSkontoUsed.Checked;

                                            // The printing below uses only newBooking and
                                            // configuration, not the cleared form fields.
                                            ClearFields();

                                            // Printing is offered only with the cash-register
                                            // module active and a printer available, and only
                                            // after the user confirms.
                                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                            {
                                                if (ClsGlobal.cConfig.IsPrinterAvailable)
                                                {
                                                    msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgPrintQuestion");
                                                    dlgRes = MessageBox.Show(msgSaveQ, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                    if (dlgRes == DialogResult.Yes)
                                                    {
                                                        // A POS printer with a non-empty name gets a POS
                                                        // report in this and the next branch, whether or not
                                                        // the POS template is the default; only the log text
                                                        // differs. Cash bookings print the receipt report,
                                                        // others the non-cash report.
                                                        if (ClsGlobal.cConfig.IsPosPrinterInUse
                                                            && ClsGlobal.cConfig.IsPosTemplateIsDefault && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                                                        {
                                                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Receipt will be printed. POS printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);

                                                            var isPosReport = true;
                                                            var isDefault = false;
                                                            if (useForCashTransactions)
                                                                CreateRksvReport(isDefault, newBooking, isPosReport, ClsGlobal.cConfig.PosPrinterName.Trim());
                                                            else
                                                                CreateUnbarReport(isDefault, newBooking, isPosReport, ClsGlobal.cConfig.PosPrinterName.Trim());
                                                        }
                                                        else if (ClsGlobal.cConfig.IsPosPrinterInUse
                                                            && ClsGlobal.cConfig.IsPosTemplateIsDefault == false && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
                                                        {
                                                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Receipt will be printed. POS printer in use. POS template is not default", ClsGlobal.COMPONENT_OPEN_BILLS);

                                                            var isPosReport = true;
                                                            var isDefault = false;
                                                            if (useForCashTransactions)
                                                                CreateRksvReport(isDefault, newBooking, isPosReport, ClsGlobal.cConfig.PosPrinterName.Trim());
                                                            else
                                                                CreateUnbarReport(isDefault, newBooking, isPosReport, ClsGlobal.cConfig.PosPrinterName.Trim());
                                                        }
                                                        else
                                                        {
                                                            // Without a usable POS printer an A4 report is
                                                            // created with an empty printer name.
                                                            ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Receipt will be printed. A4 printer in use.", ClsGlobal.COMPONENT_OPEN_BILLS);

                                                            var isPosReport = false;
                                                            var isDefault = false;
                                                            if (useForCashTransactions)
                                                                CreateRksvReport(isDefault, newBooking, isPosReport, "");
                                                            else
                                                                CreateUnbarReport(isDefault, newBooking, isPosReport, "");
                                                        }
                                                    }
                                                }
                                            }

                                            // The window state is restored after the dialogs,
                                            // following the full-screen setting.
                                            if (ClsGlobal.cConfig.FullScreenMode)
                                                this.WindowState = FormWindowState.Maximized;
                                            else
                                                this.WindowState = FormWindowState.Normal;
                                        }
                                        else
                                        {
                                            // Resetting dbSaved makes the block after the
                                            // confirmation roll back the booking already saved on
                                            // this transaction.
                                            dbSaved = false;
                                            ClsLog.Instance.LOG_ERR("frmBillBookings::SaveRksv()::The state of the original bill could not be updated (skonto, paid or not etc...). The receipt/booking can not be created! The action is canceled.", ClsGlobal.COMPONENT_OPEN_BILLS);

                                            MessageBox.Show("Zielrechnung konnte nicht aktualisiert werden (Skontodetails, bezahlt/nicht bezahlt usw.). Der Beleg kann nicht erstellt werden. Der Vorgang wird abgebrochen!!!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                    else
                                    {
                                        // rksvRes is non-null only on the signing path, so only
                                        // there the error code and message are added to log and
                                        // warning.
                                        if (rksvRes != null && rksvRes.ErrorOccured)
                                        {
                                            ClsLog.Instance.LOG_ERR("frmBillBookings::SaveRksv()::The receipt can not be created. The action is canceled."
                                                           + " Error code: " + rksvRes.ErrorCode.ToString() + ", Error message: " + rksvRes.Message, ClsGlobal.COMPONENT_OPEN_BILLS);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveFailed") + Environment.NewLine + "Error code: " + rksvRes.ErrorCode.ToString() + Environment.NewLine + "Error message: " + rksvRes.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            ClsLog.Instance.LOG_ERR("frmBillBookings::SaveRksv()::The receipt can not be created. The action is canceled.", ClsGlobal.COMPONENT_OPEN_BILLS);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Every path that reaches the end of the connection block ends here, including
                    // validation failures and a declined question, and so either commits or rolls
                    // back.
                    if (dbSaved)
                    {
                        ClsLog.Instance.LOG_1("frmBillBookings::SaveRksv()::Receipt successfully saved.", ClsGlobal.COMPONENT_OPEN_BILLS);

                        transaction.Commit();

                        // The list and the event are refreshed only after the commit, so they read
                        // the stored booking. A rolled-back save never raises the Added event.
                        SetBillBookingsToListView(currentBill.UniqueNr);

                        var ev = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New bill booking is added.", newBooking);
                        FireBillBookingChangedEvent(ev);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmBillBookings::SaveRksv()::Save of receipt failed!!!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        transaction.Rollback();
                    }

                    // The transaction is disposed before the connection that owns it is closed and
                    // disposed.
                    transaction.Dispose();
                    con.Close();
                    con.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmBillBookings::SaveRksv()::Database connection object is invalid (null). The receipt/booking can not be created! The action is canceled.", ClsGlobal.COMPONENT_OPEN_BILLS);
                    MessageBox.Show("Die Verbindung zur Datenbank ist ungültig. Die Buchung kann nicht erstellt werden!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // The user sees only the exception message; the log gets the full exception text.
                MessageBox.Show("frmBillBookings::Save()::Error:\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// the open amount (netto).
        /// </summary>
        /// <returns></returns>
        private decimal GetOpenAmount(bool customerUsedSkonto)
        {
            // Starts from the displayed open amount, reduced by the skonto amount when automatic
            // skonto calculation is switched off, and then takes off the booking.
            decimal openAmount = 0;
            if (chkNoAutomaticSkontoCalculation.Checked)
                openAmount = (decimal.Parse(lblOpenAmountValue.Text) - decimal.Parse(txtSkontoAmount.Text));
            else
                openAmount = decimal.Parse(lblOpenAmountValue.Text);

            // With skonto used and automatic calculation on, booking and skonto both reduce the
            // open amount: 100.00 open, 98.00 booked and 2.00 skonto give 0, so the bill counts as
            // paid.
            if (customerUsedSkonto)
            {
                if (chkNoAutomaticSkontoCalculation.Checked)
                    openAmount = decimal.Parse(txtBookingAmount.Text) - (openAmount + decimal.Parse(txtSkontoAmount.Text));
                else
                    openAmount = openAmount - decimal.Parse(txtBookingAmount.Text) - decimal.Parse(txtSkontoAmount.Text);
            }
            else
            {
                // Without skonto only the booking amount is subtracted: with automatic calculation
                // on, 100.00 open minus 60.00 booked leaves 40.00.
                openAmount -= decimal.Parse(txtBookingAmount.Text);
            }

            // An unparsable field throws a FormatException to the caller, where it ends in the
            // caller's catch.
            return openAmount;
        }

        /// <summary>
        /// Returns the amount stored on the booking: with automatic skonto calculation switched off
        /// the skonto amount is taken off the entered amount, so 100.00 entered and 2.00 skonto
        /// store 98.00; otherwise the entered amount is stored unchanged.
        /// </summary>
        private decimal GetBookingAmount()
        {
            decimal bookingAmount = 0;
            if (chkNoAutomaticSkontoCalculation.Checked)
                bookingAmount = decimal.Parse(txtBookingAmount.Text) - decimal.Parse(txtSkontoAmount.Text);
            else
                bookingAmount = decimal.Parse(txtBookingAmount.Text);

            return bookingAmount;
        }
        /// <summary>
        /// Stores a new booking through calls that each take only the connection string, with no
        /// shared transaction; unlike SaveRksv it validates with CheckData, reads the bill number
        /// from txtAutoBillNr and keeps the cash status, counter, cumulative total, DEP entry and
        /// daily receipt in step itself.
        /// </summary>
        private void Save()
        {
            try
            {
                // Same training-mode rule as in SaveRksv: the bill's training flag must match the
                // configured mode.
                if (ClsGlobal.cConfig.TrainingMode && currentBill.IsTraining == false)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNotAllowedBillIsNotTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (ClsGlobal.cConfig.TrainingMode == false && currentBill.IsTraining)
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingNotAllowedBillIsTrainingBill"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (CheckData())
                {
                    if (IsSkontoUsageAllowed())
                    {
                        var util = new ClsUtil();
                        // A numeric booking number means an existing booking is shown, which
                        // cannot be changed here.
                        if (util.IsNumeric(txtBookingNr.Text))
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgUpdateOfBookingNotAllowed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            string msgSaveQ = "";
                            var customerUsedSkonto = CustomerUsedSkonto();
                            double skontoPercentValue = 0;
                            decimal skontoAmount = 0;
                            if (customerUsedSkonto)
                            {
                                bool skontoMaturityLimitExceeded = IsSkontoMaturityLimitExceeded(txtBookingDate.Value);
                                skontoPercentValue = double.Parse(txtSkontoPercentValue.Text);
                                skontoAmount = decimal.Parse(txtSkontoAmount.Text);
                                if (skontoMaturityLimitExceeded)
                                    msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestionSkontoMaturityLimitExceeded");
                                else
                                    msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestion");
                                msgSaveQ += Environment.NewLine;
                                msgSaveQ += Environment.NewLine;
                                msgSaveQ += ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoPercent") + ": " + txtSkontoPercentValue.Text + "%";
                                msgSaveQ += Environment.NewLine;
                                msgSaveQ += ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoAmount") + ": " + txtSkontoAmount.Text;
                            }
                            else
                                msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveQuestion");

                            DialogResult dlgRes = MessageBox.Show(msgSaveQ, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dlgRes == DialogResult.Yes)
                            {
                                #region the booking (new bill entry)

                                string paymentMethod = "";
                                bool useForCashTransactions = false;
                                BarPaymentType barPaymentType = BarPaymentType.None;
                                try
                                {
                                    // Same payment-method lookup and fallback as in SaveRksv; the
                                    // fallback leaves useForCashTransactions false.
                                    ClsPaymentMethods payMethod = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[cmbPaymentType.SelectedIndex]).Tag;
                                    paymentMethod = payMethod.PaymentMethod;
                                    useForCashTransactions = payMethod.UseForCashTransactions;
                                    barPaymentType = payMethod.BarType;
                                }
                                catch
                                {
                                    if (cmbPaymentType.Text.Length == 0)
                                    {
                                        paymentMethod = "-";
                                        barPaymentType = BarPaymentType.None;
                                    }
                                    else
                                    {
                                        paymentMethod = cmbPaymentType.Text;
                                        var tmp = new ClsPaymentMethods(paymentMethod);
                                        if (paymentMethod != null)
                                            barPaymentType = tmp.BarType;
                                        else
                                            barPaymentType = BarPaymentType.None;
                                    }
                                }

                                var newBooking = new BillBookings();
                                // Int64.Parse throws when the field holds no number, which ends in
                                // the outer catch before anything is written.
                                newBooking.AutoBillNr = Int64.Parse(txtAutoBillNr.Text);

                                // Same rule as GetBookingAmount, written out here.
                                if (chkNoAutomaticSkontoCalculation.Checked)
                                    newBooking.BookingAmount = decimal.Parse(txtBookingAmount.Text) - decimal.Parse(txtSkontoAmount.Text);
                                else
                                    newBooking.BookingAmount = decimal.Parse(txtBookingAmount.Text);

                                // Picker date combined with the current time of day.
                                newBooking.DateOfBooking = new DateTime(txtBookingDate.Value.Year, txtBookingDate.Value.Month, txtBookingDate.Value.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                                newBooking.PaymentType = paymentMethod;
                                newBooking.BarType = barPaymentType;
                                // The register number is stored even for non-cash bookings and
                                // when no cash-register module is active.
                                newBooking.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                                newBooking.Notice = txtNotice.Text.Trim();

                                #endregion the booking (new bill entry)

                                // The booking row is written first and on its own; the bill
                                // updates below run only after it succeeded, and nothing below
                                // removes it again.
                                if (newBooking.Save(ClsGlobal.cConfig.ConnectionString))
                                {
                                    #region the booking (new bill entry)

                                    // Same computation as GetOpenAmount, done inline.
                                    decimal openAmount = 0;
                                    if (chkNoAutomaticSkontoCalculation.Checked)
                                        openAmount = (decimal.Parse(lblOpenAmountValue.Text) - decimal.Parse(txtSkontoAmount.Text));
                                    else
                                        openAmount = decimal.Parse(lblOpenAmountValue.Text);

                                    if (customerUsedSkonto)
                                    {
                                        if (chkNoAutomaticSkontoCalculation.Checked)
                                            openAmount = decimal.Parse(txtBookingAmount.Text) - (openAmount + decimal.Parse(txtSkontoAmount.Text));
                                        else
                                            openAmount = openAmount - decimal.Parse(txtBookingAmount.Text) - decimal.Parse(txtSkontoAmount.Text);
                                    }
                                    else
                                    {
                                        openAmount -= decimal.Parse(txtBookingAmount.Text);
                                    }

                                    // An empty DocumentBill, used only to call UpdateBillBarStatus
                                    // and UpdateSkontoDetails by bill number.
                                    var dBill = new DocumentBill();

                                    // calculate bill properties...
                                    bool isPayed = (openAmount == 0);

                                    // Cash status, counters, DEP entry and daily receipt are kept
                                    // only for the Austrian cash-register setup; other setups go
                                    // straight to the skonto update.
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsAustria)
                                    {
                                        // update tagesbeleg properties...
                                        var speicherstand = new GtSpeicherstand();
                                        // Reads the stored totals and the next free cash-bill
                                        // number before the bill is changed.
                                        speicherstand.Load(ClsGlobal.cConfig.ConnectionString);

                                        long cashBillNr = -1;
                                        Boolean increaseCounter = false;

                                        // A cash booking on a bill without a cash-bill number
                                        // (zero or below) takes the next number from the stored
                                        // counter and marks it for saving; a bill that already has
                                        // one keeps it, and non-cash bookings keep whatever the
                                        // bill has.
                                        if (useForCashTransactions)
                                        {
                                            if (currentBill.CashBillNr <= 0)
                                            {
                                                cashBillNr = speicherstand.NextCashBillNr;
                                                increaseCounter = true;
                                            }
                                            else
                                            {
                                                cashBillNr = currentBill.CashBillNr;
                                            }
                                        }
                                        else
                                        {
                                            cashBillNr = currentBill.CashBillNr;
                                        }

                                        bool isModuleKFZ = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                                        // A fresh copy of the bill is loaded to read its totals
                                        // for the tax split.
                                        var dBillTemp = new DocumentBill(currentBill.UniqueNr, ClsGlobal.cConfig.ConnectionString, isModuleKFZ);

                                        decimal bookingAmountNetto = 0;
                                        decimal bookingAmountTax = 0;
                                        decimal bookingAmountBrutto = 0;
                                        // When the booking equals the bill's gross total, the
                                        // bill's own net, tax and gross are taken; otherwise the
                                        // booking is split at the normal tax rate, so if
                                        // GetNettoPrice returns 100.00 for a 120.00 booking, tax
                                        // is 20.00 and gross 120.00.
                                        if (dBillTemp.CalculateTaxActiv)
                                        {
                                            if (dBillTemp.TotalBruttoAmount == newBooking.BookingAmount)
                                            {
                                                bookingAmountNetto = dBillTemp.TotalNettoAmount;
                                                bookingAmountTax = dBillTemp.TotalTaxAmount;
                                                bookingAmountBrutto = dBillTemp.TotalBruttoAmount;
                                            }
                                            else
                                            {
                                                bookingAmountNetto = ClsGlobal.GetNettoPrice(newBooking.BookingAmount, ClsGlobal.cConfig.TaxNormal);
                                                bookingAmountTax = newBooking.BookingAmount - bookingAmountNetto;
                                                bookingAmountBrutto = newBooking.BookingAmount;
                                            }
                                        }
                                        else
                                        {
                                            //dBillTemp.TotalBruttoAmount have to be euqal dBillTemp.TotalRangeBruttoAmount
                                            if (dBillTemp.TotalBruttoAmount == newBooking.BookingAmount)
                                            {
                                                // Without tax calculation a full payment takes the
                                                // bill's range gross total as gross; a partial one
                                                // is booked as net with zero tax.
                                                bookingAmountNetto = dBillTemp.TotalNettoAmount;
                                                bookingAmountTax = dBillTemp.TotalTaxAmount;
                                                bookingAmountBrutto = dBillTemp.TotalRangeBruttoAmount;
                                            }
                                            else
                                            {
                                                bookingAmountNetto = newBooking.BookingAmount;
                                                bookingAmountTax = 0;
                                                bookingAmountBrutto = newBooking.BookingAmount;
                                            }
                                        }

                                        // The cumulative total passed with the bar status: a cash
                                        // booking outside training mode adds its gross, so 1000.00
                                        // stored plus 50.00 gives 1050.00; training mode and
                                        // non-cash bookings pass the stored value unchanged.
                                        decimal speicherStand = 0;
                                        if (useForCashTransactions)
                                        {
                                            if (ClsGlobal.cConfig.TrainingMode)
                                                speicherStand = speicherstand.Speicherstand; //bei Schulungsmode kein speicherstand.
                                            else
                                                speicherStand = speicherstand.Speicherstand + bookingAmountBrutto;
                                        }
                                        else
                                        {
                                            speicherStand = speicherstand.Speicherstand;
                                        }

                                        //Update the count of bar or not bar counter.
                                        var ok = dBill.UpdateBillBarStatus(currentBill.UniqueNr, cashBillNr, useForCashTransactions,
                                            speicherStand, ClsGlobal.cConfig.TrainingMode, ClsGlobal.cConfig.ConnectionString);
                                        // On failure only a warning appears and the counter is not
                                        // saved, but the DEP, total and daily receipt steps below
                                        // still run.
                                        if (ok == false)
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgChangeBillBarStatusFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                        else
                                        {
                                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                            {
                                                if (useForCashTransactions)
                                                {
                                                    //Increment the cash bill counter if the bill had no cash bill number.
                                                    if (increaseCounter)
                                                    {
                                                        // The taken cash-bill number is saved only after the
                                                        // bill's bar status was written with it, and only
                                                        // when the bill had none before.
                                                        speicherstand.SaveCashBillNr(cashBillNr, ClsGlobal.cConfig.ConnectionString);
                                                    }
                                                }
                                            }
                                        }

                                        // Reloaded after the status update and made the current
                                        // bill, so the DEP entry, the daily receipt and the later
                                        // field updates use the stored state.
                                        dBillTemp = new DocumentBill(currentBill.UniqueNr, ClsGlobal.cConfig.ConnectionString, isModuleKFZ);
                                        currentBill = dBillTemp;

                                        //Set bill to dep table if exist, else insert bill to dep table
                                        var depW = new WriteDep();
                                        // Updates or adds the DEP entry for this payment with the
                                        // tax split, skonto data and payment-method text; a
                                        // failure is logged and shown but does not stop the
                                        // remaining steps.
                                        if (depW.ExistingBillPaidToDep(dBillTemp, isPayed, bookingAmountNetto, bookingAmountTax, bookingAmountBrutto, customerUsedSkonto, skontoPercentValue, skontoAmount, cmbPaymentType.Text) == false)
                                        {
                                            ClsLog.Instance.LOG_ERR("frmBillDetails::Save()::Save DEP entry to the database is failed! Error message: " + depW.ErrorMessage, ClsGlobal.COMPONENT_BILL);
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgSaveDepEntryFailed") + "\n" + depW.ErrorMessage, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }

                                        //Only for cash bills sum will be actualisied
                                        if (useForCashTransactions)
                                        {
                                            #region Update the Speicherstand and Tagesbeleg

                                            //Update Komulativer Speicherstand
                                            var barPaymentTypeEntryList = new List<BarPaymentTypeEntry>();
                                            // A single entry with this booking's gross amount and
                                            // payment type feeds the daily receipt update.
                                            var barPaymentTypeEntry = new BarPaymentTypeEntry();
                                            barPaymentTypeEntry.Amount = bookingAmountBrutto;
                                            barPaymentTypeEntry.BarType = barPaymentType;
                                            barPaymentTypeEntryList.Add(barPaymentTypeEntry);
                                            // Reloaded so the total grows from the stored state,
                                            // not from the copy read before the bar status and
                                            // cash-number writes.
                                            speicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                                            // Training mode never raises the cumulative total,
                                            // matching the unchanged value passed to
                                            // UpdateBillBarStatus.
                                            if (ClsGlobal.cConfig.TrainingMode == false)
                                            {
                                                if (speicherstand.SaveSpeicherStand(bookingAmountBrutto, true, ClsGlobal.cConfig.ConnectionString) == false)
                                                {
                                                    ClsLog.Instance.LOG_ERR("frmBillBookings::Save()::Error: The sum of all cash bills could not be updated!", ClsGlobal.COMPONENT_BILL);
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillDetails_msgUpdateOfCashCounterFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                }
                                            }

                                            //Update data or create new daily receipt date
                                            var objDaily = new Tagesbeleg();
                                            // Always false here; the bill's own IsTraining is
                                            // passed as a separate argument.
                                            var saveAsTrainingMode = false;
                                            // This register's daily receipt is updated when one
                                            // exists and created otherwise, with the bill's sum of
                                            // all cash bills.
                                            if (objDaily.Exist(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.ConnectionString))
                                            {
                                                objDaily.Update(dBillTemp, ClsGlobal.cConfig.CashRegisterUniqueNr, saveAsTrainingMode, dBillTemp.IsTraining, barPaymentTypeEntryList,
                                                    dBillTemp.SumAllCashBills, ClsGlobal.cConfig.ConnectionString);
                                            }
                                            else
                                            {
                                                objDaily.Insert(dBillTemp, ClsGlobal.cConfig.CashRegisterUniqueNr, saveAsTrainingMode, dBillTemp.IsTraining, barPaymentTypeEntryList,
                                                    dBillTemp.SumAllCashBills, ClsGlobal.cConfig.ConnectionString);
                                            }

                                            #endregion Update the Speicherstand and Tagesbeleg
                                        }
                                    }

                                    // ...calculate bill properties

                                    if (dBill.UpdateSkontoDetails(currentBill.UniqueNr, isPayed, chkSkontoUsed.Checked, skontoPercentValue, skontoAmount, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        lblOpenAmountValue.Text = String.Format("{0:N2}", openAmount); //wird in FireBillBookingChangedEvent verwendet.
                                        // These field updates, the list refresh, printing and the
                                        // event run only when the skonto update succeeded.
                                        currentBill.TotalOpenedAmount = openAmount;
                                        currentBill.IsPaid = isPayed;
                                        currentBill.IsSkontoUsed = chkSkontoUsed.Checked;

                                        ClearFields();

                                        // The list is refreshed directly, since each write above
                                        // was made through its own call rather than a pending
                                        // transaction.
                                        SetBillBookingsToListView(currentBill.UniqueNr);

                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                        {
                                            if (ClsGlobal.cConfig.IsPrinterAvailable)
                                            {
                                                msgSaveQ = ClsGlobal.cLanguage.Read("frmBillBookings_msgPrintQuestion");
                                                dlgRes = MessageBox.Show(msgSaveQ, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                                if (dlgRes == DialogResult.Yes)
                                                {
                                                    // This path always prints the non-cash report, as
                                                    // POS or A4 report following whether the POS
                                                    // template is the default, and always passes the POS
                                                    // printer name.
                                                    bool isPosReport = ClsGlobal.cConfig.IsPosTemplateIsDefault;
                                                    var isDefault = false;
                                                    CreateUnbarReport(isDefault, newBooking, isPosReport, ClsGlobal.cConfig.PosPrinterName.Trim());
                                                }
                                            }
                                        }

                                        // Raised after lblOpenAmountValue holds the new open
                                        // amount and carries the new booking.
                                        ClsObjectEventArgs ev = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "New bill booking is added.", newBooking);
                                        FireBillBookingChangedEvent(ev);

                                        if (ClsGlobal.cConfig.FullScreenMode)
                                            this.WindowState = FormWindowState.Maximized;
                                        else
                                            this.WindowState = FormWindowState.Normal;
                                    }

                                    #endregion the booking (new bill entry)
                                }
                                else
                                {
                                    // Reached only when the booking row itself could not be saved;
                                    // nothing else was written.
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the message and logs the full exception text; writes completed before the
                // exception stay stored.
                MessageBox.Show("frmBillBookings::Save()::Error:\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }
    }
}
