/*
 * Helpers and one event handler for the bill bookings form, which records payments against the
 * bill held in currentBill. Before a booking is saved, the form's input is checked against the
 * bill's open amount, any active day-end closing of the cash register, the skonto inputs and, when
 * the cash register module is on, the allowed payment methods. Skonto entry rewrites the booking
 * amount and skonto amount text boxes, while the locked and newBookingAmount flags keep those
 * rewrites from stacking up. Deleting a booking updates the open amount label, resets the inputs,
 * reloads the list and raises the booking-changed event, in that order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    public partial class frmBillBookings : AlgoForm
    {
        #region Helper

        /// <summary>
        /// Returns true when the booking falls more than the customer's skonto maturity, in days,
        /// after the bill date. If the receiver is not a ClsCustomer, the cast throws, the error is
        /// shown and logged, and the result is false.
        /// </summary>
        private bool IsSkontoMaturityLimitExceeded(DateTime bookingDate)
        {
            bool ret = false;
            try
            {
                TimeSpan span;
                int diff;

                // TimeSpan.Days counts whole days and drops the rest. For a bill dated the 1st and
                // a booking on the 15th, diff is 14. A booking dated before the bill gives a
                // negative diff, which never counts as exceeded.
                span = bookingDate - currentBill.Date;
                diff = span.Days;
                ClsCustomer cx;

                cx = (ClsCustomer)currentBill.Receiver;

                // The comparison is strict. With a maturity of 10, a diff of 10 is still within
                // the limit and only 11 or more returns true.
                if (diff > cx.SkontoMaturity)
                    ret = true;
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::IsSkontoZahlungszielUeberschritten()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::IsSkontoZahlungszielUeberschritten():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return ret;
        }

        /// <summary>
        /// Returns true only when skonto is activated in the configuration, the skonto checkbox is
        /// ticked and both skonto text boxes hold numbers. Any other case returns false.
        /// </summary>
        private bool CustomerUsedSkonto()
        {
            bool ret = false;
            try
            {
                if (ClsGlobal.cConfig.IsSkontoActivated)
                {
                    if (this.chkSkontoUsed.Checked)
                    {
                        ClsUtil util = new ClsUtil();
                        if ((util.IsNumeric(this.txtSkontoPercentValue.Text)) &&
                            (util.IsNumeric(this.txtSkontoAmount.Text)))
                        {
                            decimal skBookingAmount;
                            decimal skAmount;
                            decimal skBillAmount;

                            // These parses must succeed for the result to become true. A booking
                            // amount that is not a valid decimal throws, and the catch shows the
                            // error and returns false.
                            skBookingAmount = decimal.Parse(this.txtBookingAmount.Text);
                            skAmount = decimal.Parse(this.txtSkontoAmount.Text);
                            skBillAmount = 0;

                            // Picks the bill total that skonto applies to: the net total when
                            // Low19 is active, otherwise the gross total if tax is calculated and
                            // the net total if not. Delete uses the same rule.
                            if (this.currentBill.IsLow19Activated)
                            {
                                skBillAmount = this.currentBill.TotalNettoAmount;
                            }
                            else
                            {
                                if (this.currentBill.CalculateTaxActiv)
                                    skBillAmount = this.currentBill.TotalBruttoAmount;
                                else
                                    skBillAmount = this.currentBill.TotalNettoAmount;
                            }

                            ret = true;
                        }
                    }
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::CustomerUsedSkonto()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CustomerUsedSkonto():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return ret;
        }

        /// <summary>
        /// Validates the booking inputs in a fixed order and stops at the first failure, showing
        /// its message. The order is: no cash register day-end closing running, an open amount
        /// available, a numeric booking amount that is not negative and not above the open amount,
        /// a payment type, a booking date, a numeric bill number and, if skonto is ticked, numeric
        /// skonto values. Unlike CheckData, it rejects negative amounts and does not check the
        /// payment method against the cash register rules.
        /// </summary>
        private bool CheckDataRksv()
        {
            bool ret = false;
            try
            {
                ClsUtil util = new ClsUtil();

                // While the cash register module is active and its day-end closing is marked as
                // processed, no booking may be saved. The method logs an error, informs the user
                // and returns false.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed)
                {
                    ClsLog.Instance.LOG_ERR("frmBillBooking::CheckDataRksv():: Bill booking can not be saved. Cash register day end closing already runs!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterDayEndClosingAlreadyRuns"), 
                        "Verlog", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);
                }

                else
                {

                    // The bill must either have something left to pay or be a bill with no value
                    // at all (open and net total both zero). For example, open 0 with net 100 is a
                    // fully paid bill and is rejected.
                    if ((this.currentBill.TotalOpenedAmount > 0) ||
                        ((this.currentBill.TotalOpenedAmount == 0) && (this.currentBill.TotalNettoAmount == 0)))
                    {
                        if (util.IsNumeric(this.txtBookingAmount.Text))
                        {
                            // This message text is fixed in the code rather than read through
                            // cLanguage, so it does not follow the language setting. Zero passes
                            // this test.
                            if (decimal.Parse(this.txtBookingAmount.Text) >= 0)
                            {
                                // A booking may not exceed what is still open. With 50 open, 50
                                // passes and 60 shows the invalid-amount message.
                                if (this.currentBill.TotalOpenedAmount >= decimal.Parse(this.txtBookingAmount.Text))
                                {
                                    if (cmbPaymentType.Text.Length > 0)
                                    {
                                        if (util.IsDate(this.txtBookingDate.Text))
                                        {
                                            if (util.IsNumeric(this.txtAutoBillNr.Text))
                                            {
                                                // Skonto values are checked only when the checkbox
                                                // is ticked. Without it, passing the bill number
                                                // check is enough.
                                                if (chkSkontoUsed.Checked)
                                                {
                                                    if ((util.IsNumeric(this.txtSkontoAmount.Text)) && (util.IsNumeric(this.txtSkontoPercentValue.Text)))
                                                    {
                                                        ret = true;
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoValuesNotAvailable"), 
                                                            "Verlog", 
                                                            MessageBoxButtons.OK, 
                                                            MessageBoxIcon.Information);
                                                    }
                                                }
                                                else
                                                {
                                                    ret = true;
                                                }
                                            }
                                            else
                                            {
                                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgAutoBillNrNotAvailable"), 
                                                    "Verlog", 
                                                    MessageBoxButtons.OK, 
                                                    MessageBoxIcon.Information);
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingDateNotEntered"), 
                                                "Verlog", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgPaymentTypeNotEntered"), 
                                            "Verlog", 
                                            MessageBoxButtons.OK, 
                                            MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingAmountIsInvalid"), 
                                        "Verlog", 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show("Buchungsbetrag muss größer 0 EUR sein. Geben Sie einen Betrag größer 0 EUR ein und wiederholen Sie den Vorgang!",
                                    "Verlog",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingAmountNotEntered"),
                                "Verlog",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgOpenAmountIsNotAvailable"),
                            "Verlog",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::CheckDataRksv()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CheckDataRksv():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return ret;
        }


        /// <summary>
        /// Makes the same checks, in the same order, as CheckDataRksv, except that the booking
        /// amount has no lower bound here. Once every input check passes and the cash register
        /// module is active, IsKindOfPaymentAllowed has the last word. Without the module, the
        /// result is true. Any exception is shown, logged and gives false.
        /// </summary>
        private bool CheckData()
        {
            bool ret = false;
            try
            {
                ClsUtil util = new ClsUtil();

                // A running cash register day-end closing blocks every booking before any field is
                // read.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed) 
                {
                    ClsLog.Instance.LOG_ERR("frmBillBooking::CheckData():: Bill booking can not be saved. Cash register day end closing already runs!", ClsGlobal.COMPONENT_OPEN_BILLS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterDayEndClosingAlreadyRuns"), 
                        "Verlog", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);
                }

                else
                {
                    // A bill with an open amount, or a bill whose open and net totals are both
                    // zero, may take a booking. Any other bill is rejected with the open-amount
                    // message.
                    if ((this.currentBill.TotalOpenedAmount > 0) ||
                        ((this.currentBill.TotalOpenedAmount == 0) && (this.currentBill.TotalNettoAmount == 0)))
                    {
                        if (util.IsNumeric(this.txtBookingAmount.Text))
                        {
                            // The amount cannot exceed the open amount, but nothing in this method
                            // stops a negative value.
                            if (this.currentBill.TotalOpenedAmount >= decimal.Parse(this.txtBookingAmount.Text))
                            {
                                if (cmbPaymentType.Text.Length > 0)
                                {
                                    if (util.IsDate(this.txtBookingDate.Text))
                                    {
                                        if (util.IsNumeric(this.txtAutoBillNr.Text))
                                        {
                                            if (chkSkontoUsed.Checked)
                                            {
                                                if ((util.IsNumeric(this.txtSkontoAmount.Text)) && (util.IsNumeric(this.txtSkontoPercentValue.Text)))
                                                {
                                                    // The cash register rules apply only when that
                                                    // module is active. The skonto and non-skonto
                                                    // branches share the same test.
                                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                                    {
                                                        if (this.IsKindOfPaymentAllowed())
                                                            ret = true;
                                                        else
                                                            ret = false;
                                                    }
                                                    else
                                                    {
                                                        ret = true;
                                                    }
                                                }
                                                else
                                                {
                                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgSkontoValuesNotAvailable"), 
                                                        "Verlog", 
                                                        MessageBoxButtons.OK, 
                                                        MessageBoxIcon.Information);
                                                }
                                            }
                                            else
                                            {
                                                // Same cash register decision as in the skonto
                                                // branch above, reached when the skonto checkbox is
                                                // not ticked.
                                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                                {
                                                    if (this.IsKindOfPaymentAllowed())
                                                        ret = true;
                                                    else
                                                        ret = false;
                                                }
                                                else
                                                {
                                                    ret = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgAutoBillNrNotAvailable"), 
                                                "Verlog", 
                                                MessageBoxButtons.OK, 
                                                MessageBoxIcon.Information);
                                        }
                                    }
                                    else
                                    { 
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingDateNotEntered"), 
                                            "Verlog", 
                                            MessageBoxButtons.OK, 
                                            MessageBoxIcon.Information);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgPaymentTypeNotEntered"),
                                        "Verlog",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingAmountIsInvalid"), 
                                    "Verlog", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgBookingAmountNotEntered"), 
                                "Verlog", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgOpenAmountIsNotAvailable"), 
                            "Verlog", 
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::CheckData()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CheckData():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return ret;
        }

        /// <summary>
        /// Applies the cash register rules to the selected payment method. It has no try block of
        /// its own, so any exception it raises reaches the catch of its caller.
        /// BillBookings.IsKindOfPaymentAllowed must approve the method for this bill in every case.
        /// Only bills with more than one tax rate have further limits based on the payment type and
        /// the amount.
        /// </summary>
        private bool IsKindOfPaymentAllowed()
        {
            bool ret = false;
            ClsPaymentMethods ePaymentMethod;

            // The selected combo item's Tag holds the ClsPaymentMethods object. The item at
            // SelectedIndex is read, so an entry must be selected.
            ePaymentMethod = (ClsPaymentMethods)((ClsComboBoxItem)this.cmbPaymentType.Items[this.cmbPaymentType.SelectedIndex]).Tag;

            BillBookings bBookings = new BillBookings();

            // For a bill whose positions all share one tax rate, only the check against the bill's
            // existing bookings applies (the else branch below).
            if (this.IsDifferentTaxRatesAvailable())
            {
                if (bBookings.IsKindOfPaymentAllowed(this.currentBill.UniqueNr, ePaymentMethod))
                {
                    // Payments of type Andere are accepted without any amount check.
                    if (ePaymentMethod.BarType == BarPaymentType.Andere)
                    {
                        ret = true;
                    }
                    else
                    {
                        // On a bill with mixed tax rates, a partial payment is refused for methods
                        // used for cash transactions. For example, with a gross total of 120 and a
                        // booking of 100 in cash, the booking is rejected. The same booking by
                        // another method passes.
                        if (this.currentBill.TotalBruttoAmount > decimal.Parse(this.txtBookingAmount.Text))
                        {
                            if (ePaymentMethod.UseForCashTransactions)
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterPartiallyPaidBillNotAllowed"), 
                                    "Verlog", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Information);
                                ret = false;
                            }
                            else
                            {
                                ret = true;
                            }
                        }
                        else if (this.currentBill.TotalBruttoAmount < decimal.Parse(this.txtBookingAmount.Text))
                        {
                            // A booking above the gross total is always refused for these payment
                            // types. An exact match with the gross total falls through to the
                            // final else and is allowed.
                            ret = false;
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterBookingAmountInvalid"),
                                "Verlog",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                        else
                        {
                            ret = true;
                        }
                    }
                }
                else
                {
                    // BillBookings rejected this method for the bill. The message names a mix of
                    // cash and non-cash bookings as the reason.
                    ret = false;
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterMixOfCashAndNonCashBookingsNotAllowed"),
                        "Verlog",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                // With a single tax rate, the result depends only on the check against the bill's
                // existing bookings.
                if (bBookings.IsKindOfPaymentAllowed(this.currentBill.UniqueNr, ePaymentMethod))
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgCashRegisterMixOfCashAndNonCashBookingsNotAllowed"),
                        "Verlog",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true when the bill's positions use at least two different tax percentages. A
        /// bill with no positions, or with one rate throughout, gives false.
        /// </summary>
        private bool IsDifferentTaxRatesAvailable()
        {
            List<double> lPositionTaxPercents;

            lPositionTaxPercents = new List<double>();

            foreach (DocumentTableRow tr in this.currentBill.DocumentPositions)
            {
                bool bInCounting = false;

                // Linear search through the rates already collected. The list stays small because
                // it holds each rate only once.
                foreach (double taxPercent in lPositionTaxPercents)
                {
                    bInCounting = false;

                    // Rates are compared for exact double equality, so 20.0 and 20.0000001 count
                    // as two different rates.
                    if( taxPercent == tr.PositionTaxPercent )
                    {
                        bInCounting = true;
                        break;
                    }
                }

                // Only unseen rates are added. Positions at 20, 20 and 10 give the list {20, 10},
                // so the method returns true.
                if( !bInCounting)
                    lPositionTaxPercents.Add(tr.PositionTaxPercent);
            }

            if (lPositionTaxPercents.Count > 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns true when both skonto text boxes are numeric and the percentage lies above 0 and
        /// at most 100. For example, 0 gives false, 2.5 gives true and 100 gives true. The amount
        /// is only checked to be numeric.
        /// </summary>
        private bool ValidateSkontoFields()
        {
            bool ret = false;
            try
            {
                ClsUtil util = new ClsUtil();

                if ((util.IsNumeric(this.txtSkontoPercentValue.Text)) && (util.IsNumeric(this.txtSkontoAmount.Text)))
                {
                    // double.Parse uses the current culture, so the decimal separator must match
                    // the one that IsNumeric accepted.
                    double dx = double.Parse(this.txtSkontoPercentValue.Text);

                    if ((dx > 0) && (dx <= 100))
                        ret = true;
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::ValidateSkontoFields()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::ValidateSkontoFields():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
            return ret;
        }
        /// <summary>
        /// Keeps the booking amount and skonto amount text boxes consistent with the skonto
        /// percentage, and adds the skonto back when the checkbox is cleared. newBookingAmount
        /// tells whether the booking box holds a freshly entered gross amount or an amount from
        /// which skonto has already been taken. Input that cannot be parsed as a decimal counts as
        /// 0.
        /// </summary>
        private void CalculateSkontoFromPercent()
        {
            try
            {
                // The method writes to text boxes, which can raise their change events. While
                // locked is set, any call that arrives during these writes returns at once instead
                // of recalculating from half-updated values.
                if (!this.locked)
                {
                    this.locked = true;

                    decimal bookingAmount;
                    decimal skontoPercent;
                    decimal skontoAmount;

                    bookingAmount = 0;
                    skontoPercent = 0;
                    skontoAmount = 0;

                    if (this.chkSkontoUsed.Checked)
                    {
                        try
                        {
                            skontoPercent = decimal.Parse(this.txtSkontoPercentValue.Text);
                        }
                        catch (Exception)
                        {
                            skontoPercent = 0;
                        }

                        try
                        {
                            skontoAmount = decimal.Parse(this.txtSkontoAmount.Text);
                        }
                        catch (Exception)
                        {
                            skontoAmount = 0;
                        }

                        // A fresh amount is taken as the gross amount. For example, 100 at 2
                        // percent gives a skonto of 2 and leaves 98 in the booking box.
                        if (this.newBookingAmount)
                        {
                            try
                            {
                                bookingAmount = decimal.Parse(this.txtBookingAmount.Text);
                            }
                            catch (Exception)
                            {
                                bookingAmount = 0;
                            }
                        }
                        else
                        {
                            try
                            {
                                // When skonto was already deducted, the old skonto is added back
                                // first to recover the gross amount. Continuing the example,
                                // changing to 3 percent gives 98 + 2 = 100, then a skonto of 3 and
                                // a booking of 97, so repeated changes never deduct skonto twice.
                                bookingAmount = decimal.Parse(this.txtBookingAmount.Text) + skontoAmount;
                            }
                            catch (Exception)
                            {
                                bookingAmount = 0;
                            }
                        }

                        // The skonto is recalculated only for a positive amount and a non-negative
                        // percentage. Otherwise the amount already parsed from the skonto box is
                        // kept and subtracted.
                        if ((bookingAmount > 0) && (skontoPercent >= 0))
                        {
                            skontoAmount = (bookingAmount * skontoPercent / 100);
                        }

                        bookingAmount = bookingAmount - skontoAmount;

                        this.txtBookingAmount.Text = bookingAmount.ToString();
                        this.txtSkontoAmount.Text = skontoAmount.ToString();

                        // From now on the booking box holds a net amount, so the next call
                        // restores the gross amount before deducting again.
                        this.newBookingAmount = false;
                    }
                    else
                    {
                        // When skonto is unticked and had been deducted, the deducted amount is
                        // added back. With 97 in the booking box and 3 as the skonto, the box
                        // returns to 100.
                        if (!this.newBookingAmount)
                        {
                            // Unlike the other parses, this one has no fallback to 0. Text that is
                            // not a decimal throws into the outer catch.
                            bookingAmount = decimal.Parse(this.txtBookingAmount.Text);
                            try
                            {
                                skontoPercent = decimal.Parse(this.txtSkontoPercentValue.Text);
                            }
                            catch (Exception)
                            {
                                skontoPercent = 0;
                            }

                            try
                            {
                                skontoAmount = decimal.Parse(this.txtSkontoAmount.Text);
                            }
                            catch (Exception)
                            {
                                skontoAmount = 0;
                            }

                            // The skonto amount box itself is left unchanged. Only the booking
                            // amount is restored.
                            if ((bookingAmount > 0) && (skontoAmount >= 0))
                            {
                                if (!this.newBookingAmount)
                                    bookingAmount = bookingAmount + skontoAmount;
                            }

                            this.txtBookingAmount.Text = bookingAmount.ToString();
                            this.newBookingAmount = false;
                        }
                    }
                    // Releases the guard so that the next user edit can trigger a recalculation.
                    this.locked = false;
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::CalculateSkontoFromPercent()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::CalculateSkontoFromPercent():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Resets the input fields for a new booking on the current bill. locked is set for the
        /// whole reset so that changing the amount, skonto and checkbox values does not trigger the
        /// skonto recalculation.
        /// </summary>
        private void ClearFields()
        {
            this.locked = true;

            this.txtAutoBillNr.Text = currentBill.UniqueNr.ToString();
            this.txtBookingNr.Text = "";
            this.txtNotice.Text = "";
            // The N2 format writes zero with two decimals, using the current culture's separator.
            this.txtBookingAmount.Text = String.Format("{0:N2}", 0);
            this.txtBookingDate.Value = DateTime.Today;
            this.txtSkontoPercentValue.Text = "0";
            this.txtSkontoAmount.Text = String.Format("{0:N2}", 0);
            // The first payment type is preselected when any exist. Otherwise the combo text is
            // emptied.
            if (cmbPaymentType.Items.Count > 0)
                cmbPaymentType.SelectedIndex = 0;
            else
                cmbPaymentType.Text = "";
            this.chkSkontoUsed.Checked = false;

            // Focus moves to the amount box with its text selected, so typing replaces the zero at
            // once.
            this.txtBookingAmount.Focus();
            this.txtBookingAmount.SelectAll();

            this.locked = false;
        }

        /// <summary>
        /// Deletes the booking selected in the list after the user confirms, then brings the form
        /// up to date. The form shows the new open amount, clears the inputs, reloads the bookings
        /// and raises the changed event, in that order. A missing selection, or one whose BookingNr
        /// is not positive, shows the no-selection message. A failure in either database step shows
        /// its own message and stops the steps that follow.
        /// </summary>
        private void Delete()
        {
            try
            {
                BillBookings selectedBooking = (BillBookings)this.lvAllBookings.SelectedObject;

                if (selectedBooking != null)
                {
                    // A BookingNr above zero is required before any deletion is attempted.
                    if (selectedBooking.BookingNr > 0)
                    {
                        DialogResult ret = MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgQuestionDelete"), 
                            "Verlog", 
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                        if (ret == DialogResult.Yes)
                        {
                            // The booking row is removed first. The bill totals are updated only
                            // after that succeeds.
                            if (selectedBooking.Delete(selectedBooking.BookingNr, selectedBooking.AutoBillNr, ClsGlobal.cConfig.ConnectionString))
                            {
                                ClsLog.Instance.LOG_1("frmBillBookings::Delete():Booking is deleted. Booking-Nr: " + selectedBooking.BookingNr.ToString() + ", Bill-Nr: " + this.currentBill.NumberCycle.ToString(), ClsGlobal.COMPONENT_OPEN_BILLS);

                                // The label is computed from currentBill's amounts as this form
                                // holds them, together with the deleted booking's amount.
                                if (selectedBooking.UpdateBillAfterDeleting(currentBill.UniqueNr, ClsGlobal.cConfig.ConnectionString))
                                {
                                    decimal dOAM = 0;

                                    // On a bill that used skonto, the label shows the full bill
                                    // amount only when the open amount was zero, chosen by the
                                    // same net or gross rule as CustomerUsedSkonto.
                                    if (this.currentBill.IsSkontoUsed)
                                    {
                                        if (this.currentBill.TotalOpenedAmount == 0)
                                        {
                                            if (this.currentBill.IsLow19Activated)
                                            {
                                                dOAM = this.currentBill.TotalNettoAmount;
                                            }
                                            else
                                            {
                                                if (this.currentBill.CalculateTaxActiv)
                                                    dOAM = this.currentBill.TotalBruttoAmount;
                                                else
                                                    dOAM = this.currentBill.TotalNettoAmount;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Without skonto, the deleted amount is simply open again.
                                        // For example, an open amount of 30 plus a deleted booking
                                        // of 20 shows 50.
                                        dOAM = this.currentBill.TotalOpenedAmount + selectedBooking.BookingAmount;
                                    }
                                    this.lblOpenAmountValue.Text = String.Format("{0:N2}", dOAM);
                                    this.ClearFields();
                                    // The list is reloaded from the database so that the deleted
                                    // row disappears.
                                    this.SetBillBookingsToListView(selectedBooking.AutoBillNr);

                                    // Subscribers receive the deleted booking with state Updated,
                                    // since deleting a booking changes the bill.
                                    ClsObjectEventArgs objArgs = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, 
                                                                                        "Existing bill booking is updated.", 
                                                                                        selectedBooking);
                                    this.FireBillBookingChangedEvent(objArgs);
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgUpdateBillAfterDeleteBookingIsFailed"), 
                                        "Verlog", 
                                        MessageBoxButtons.OK, 
                                        MessageBoxIcon.Exclamation);
                                }
                            }
                            else
                            {
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgDeleteBookingIsFailed"), 
                                    "Verlog", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Exclamation);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNoSelectedRowAvailable"), 
                            "Verlog", 
                            MessageBoxButtons.OK, 
                            MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmBillBookings_msgNoSelectedRowAvailable"), 
                        "Verlog", 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception excErr)
            {
                MessageBox.Show("frmBillBookings::Delete()::Error:\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::Delete():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        /// <summary>
        /// Loads all bookings of one bill into the lvAllBookings ObjectListView, logging how long
        /// each step takes at level 3. A null result leaves the list empty. Any exception restores
        /// the layout and cursor before showing and logging the error.
        /// </summary>
        private void SetBillBookingsToListView(long autoBillNr)
        {
            try
            {
                // Calls from another thread are passed to the UI thread through Invoke with the
                // same bill number, since controls may only be changed on the thread that owns
                // them.
                if (this.InvokeRequired)
                {
                    SetBookingsToListViewDelegate dgSBTLV = new SetBookingsToListViewDelegate(SetBillBookingsToListView);
                    this.Invoke(dgSBTLV, new object[] { autoBillNr });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();

                    DateTime dtStart;
                    
                    dtStart = DateTime.Now;
                    // Both the items and the virtual size are reset before loading, so no rows
                    // from the previous bill remain if the load returns nothing.
                    this.lvAllBookings.Items.Clear();
                    this.lvAllBookings.VirtualListSize = 0;
                    DateTime dt2 = DateTime.Now;

                    TimeSpan tsMessure;
                    
                    // The log uses the TimeSpan's Seconds and Milliseconds parts, not totals. For
                    // example, 1.25 s is logged as "1s or: 250ms".
                    tsMessure = dt2 - dtStart;

                    ClsLog.Instance.LOG_3("frmBillBookings::SetBillBookingsToListView()::Time messure::Action: Clear ListView items takes: " + tsMessure.Seconds.ToString() + "s or: " + tsMessure.Milliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_OPEN_BILLS);

                    BillBookings eBB = new BillBookings();


                    dtStart = DateTime.Now;
                    List<BillBookings> lbooking = eBB.GetAllBookings(autoBillNr, ClsGlobal.cConfig.ConnectionString);
                    dt2 = DateTime.Now;
                    tsMessure = dt2 - dtStart;

                    ClsLog.Instance.LOG_3("frmBillBookings::SetBillBookingsToListView()::Time messure::Action: GetAllBookings takes: " + tsMessure.Seconds.ToString() + "s or: " + tsMessure.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_OPEN_BILLS);

                    if (lbooking != null)
                    {
                        dtStart = DateTime.Now;

                        // Each AspectGetter tells the column how to read its value from a
                        // BillBookings row. The getters are reassigned on every load.
                        colBookingNr.AspectGetter = delegate(Object x)
                        {
                            return ((BillBookings)x).BookingNr;
                        };


                        colBillDate.AspectGetter = delegate(Object x)
                        {
                            return ((BillBookings)x).DateOfBooking;
                        };

                        colBookingAmount.AspectGetter = delegate(Object x)
                        {
                            return ((BillBookings)x).BookingAmount;
                        };

                        // A receipt number is shown only when it is greater than zero. Otherwise
                        // the cell stays empty.
                        colRksvReceiptNr.AspectGetter = delegate(Object x)
                        {
                            if (((BillBookings)x).ReceiptNr > 0)
                                return ((BillBookings)x).ReceiptNr.ToString();
                            else
                                return "";
                        };

                        colPaymentType.AspectGetter = delegate(Object x)
                        {
                            return ((BillBookings)x).PaymentType;
                        };

                        colNotice.AspectGetter = delegate(Object x)
                        {
                            return ((BillBookings)x).Notice;
                        };
                        dt2 = DateTime.Now;
                        tsMessure = dt2 - dtStart;
                        ClsLog.Instance.LOG_3("frmBillBookings::SetBillBookingsToListView()::Time messure::Action: Set AspectGetters takes: " + tsMessure.Seconds.ToString() + "s or: " + tsMessure.Milliseconds.ToString() + "ms", ClsGlobal.COMPONENT_OPEN_BILLS);

                        dtStart = DateTime.Now;
                        // SetObjects replaces the list's content with the loaded bookings.
                        lvAllBookings.SetObjects(lbooking);
                        dt2 = DateTime.Now;
                        tsMessure = dt2 - dtStart;
                        ClsLog.Instance.LOG_3("frmBillBookings::SetBillBookingsToListView()::Time messure::Action: SetObjects to ListView takes : " + tsMessure.Seconds.ToString() + "s or: " + tsMessure.Milliseconds.ToString() + "ms for " + lbooking.Count.ToString() + " items.", ClsGlobal.COMPONENT_OPEN_BILLS);
                    }
                    else
                    {
                        // Nothing was found
                    }

                    this.ResumeLayout();
                    this.Cursor = Cursors.Default;

                }
            }
            catch (Exception excErr)
            {
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::SetBillBookingsToListView()::Error: The Load of bill bookings to the table failed!\nSee verlog.log for more details.\n" + excErr.Message,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::SetBillBookingsToListView():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Copies the booking selected in the list into the edit fields. Nothing is copied when no
        /// row is selected, but focus still moves to the amount box.
        /// </summary>
        private void lvAllBookings_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                BillBookings selectedBooking = (BillBookings)this.lvAllBookings.SelectedObject;

                if (selectedBooking != null)
                {
                    this.txtAutoBillNr.Text = selectedBooking.AutoBillNr.ToString();
                    this.txtBookingNr.Text = selectedBooking.BookingNr.ToString();
                    this.txtBookingAmount.Text = String.Format("{0:N2}", selectedBooking.BookingAmount);
                    this.txtNotice.Text = selectedBooking.Notice;

                    bool bPayTypefound = false;

                    // Searches the combo items for a payment method whose PaymentMethod equals the
                    // booking's PaymentType. The loop stops at the first match.
                    for (int i = 0; (i < this.cmbPaymentType.Items.Count) && (!bPayTypefound); i++)
                    {
                        ClsPaymentMethods ePM = (ClsPaymentMethods)((ClsComboBoxItem)cmbPaymentType.Items[i]).Tag;

                        if (ePM.PaymentMethod.Equals(selectedBooking.PaymentType))
                        {
                            // The index is found again by the item's display text. So the match
                            // found above selects an entry only if that text equals PaymentType
                            // exactly.
                            cmbPaymentType.SelectedIndex = this.cmbPaymentType.FindStringExact(selectedBooking.PaymentType);
                            bPayTypefound = true;
                        }
                    }

                    // A payment type that is not in the combo is logged as an error, and its text
                    // is shown anyway.
                    if (!bPayTypefound)
                    {
                        ClsLog.Instance.LOG_ERR("frmBillBookings::lvAllBookings_SelectedIndexChanged()::Usage error in application!!! PaymentType was not found in ComboBox!", ClsGlobal.COMPONENT_OPEN_BILLS);
                        cmbPaymentType.Text = selectedBooking.PaymentType;
                    }

                    // Skonto fields are reset to zero because the stored booking is shown without
                    // any skonto split.
                    this.txtSkontoPercentValue.Text = "0";
                    this.txtSkontoAmount.Text = String.Format("{0:N2}", 0);

                    this.txtBookingDate.Value = selectedBooking.DateOfBooking;
                }
                this.Cursor = Cursors.Default;

                this.txtBookingAmount.Focus();
                this.txtBookingAmount.SelectAll();
            }
            catch (Exception excErr)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmBillBookings::lvAllBookings_SelectedIndexChanged()::Error: " + excErr.Message,
                                                       "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBillBookings::lvAllBookings_SelectedIndexChanged():\n" +
                                ClsGlobal.ExpToString(excErr), ClsGlobal.COMPONENT_OPEN_BILLS);
            }
        }
        #endregion
    }
}
