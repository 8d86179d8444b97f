/*
 * Drives a cash-desk form for entering payment bookings against a temporary bill, taking the
 * bill's record id from the main screen on load. The Load handler first disables every action
 * button, then closes the form if no record id was handed over; otherwise it sets up the layout,
 * the payment-type combo box, the selected bill and the bookings list, in that order. Payment-type
 * buttons set a one-letter code on the shared paymenttype object and show its language text on
 * cmdPaymentType. Skonto fields call SkontoCalculation and keep chkSkontoUsed in step with the
 * entered percentage.
 */
using Calmeto;
using BrightIdeasSoftware;
using combit.ListLabel23.DataProvider;
using combit.ListLabel23.DataProvider.DataTable;
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmBillBookings
    {
        #region Konstruktor und Load Methoden ======================================================================================================

        public frmBillBookings()
        {
            InitializeComponent();
        }

        #endregion

        #region Events =============================================================================================================================

        private void chkSkontoUsed_CheckedChanged(object sender, EventArgs e)
        {
            SkontoCalculation();
        }

        private void frmBillBookings_Load(object sender, EventArgs e)
        {
            // The id is copied from a static on the main screen, so that screen must set it before
            // opening this form.
            this.ssTempRecordId = frmMainscreen.ssTempRecordId;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = frmMainscreen.formPosition;

            this.lblCreatedImTrainingMode.Visible = false;
            if (this.globaldata.Start_in_TrainingMode == true)
            {
                this.lblCreatedImTrainingMode.Visible = true;
            }
            // All output and edit buttons start disabled; cmdNew_Click enables only cmdSave and
            // the payment-type entry.
            cmdPrint.Enabled = false;
            cmdPrintBill.Enabled = false;
            cmdPreview.Enabled = false;
            cmdPreviewBill.Enabled = false;
            cmdDelete.Enabled = false;
            cmdSave.Enabled = false;
            cmdNew.Enabled = false;
            cmdSaveTestBooking.Enabled = false;

            // A negative id, including the field's default of -1, means no bill was selected, so
            // the form reports this and closes before any data is loaded.
            if (ssTempRecordId < 0)
            {
                algoMessageBox.ShowOk(modLanguage.GetLanguageString(1));		// Klasse wurde über die Klasse frmCustomers aufgerufen. Die CustomerId muss als Parameter in die Klasse überbegeben werden.
                this.Close();
                return;
            }

            // Optik Load
            lblSkontoUsed.Enabled = this.chkSkontoUsed.Checked;
            lblSkontoPercentValue.Enabled = this.chkSkontoUsed.Checked;
            lblSkontoAmount.Enabled = this.chkSkontoUsed.Checked;
            lblPaymentType.Enabled = true;
            cmdPaymentType.Enabled = false;
            this.txtBookingAmount.BorderStyle = BorderStyle.FixedSingle;
            this.txtBookingDate.AllowDrop = true;
            this.txtBookingDate.Enabled = true;

            // Both preview buttons are hidden unless the full version is running.
            cmdPreview.Visible = this.globaldata.FullVersion;
            cmdPreviewBill.Visible = this.globaldata.FullVersion;
            // A log file is opened only when the form runs in "BillBookings" mode.
            if (this.sAppMode == "BillBookings")
            {
                InitLogFile("frmBillBookings (Kassa)");
            }

            // Order matters: the payment types and the selected bill are in place before the
            // bookings list is filled.
            InitPictures();
            FillComboBoxWithPaymentTypes();
            ShowSelectedTempBill();
            FillListBox();
        }

        private void lvAllBookings_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nIndex = this.lvAllBookings.SelectedIndex;
            if (nIndex >= 0)
            {
                // List row n reads entry n+1 of divaiBillBookings, so selecting the first row
                // shows entry 1 and entry 0 is never reached from the list.
                string[] bookingData = this.globaldata.divaiBillBookings[nIndex+1];
                ShowSelectedBooking(bookingData);
                // Lets queued window messages, such as repaints of the refilled fields, run before
                // the handler returns.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Keeps -1 until Load copies the main screen's value; Load treats anything below zero as
        /// "no bill".
        /// </summary>
        private int ssTempRecordId = -1;

        private void txtBookingAmount_Leave(object sender, EventArgs e)
        {
            string strTemp;

            if (this.txtBookingAmount.Text.Length > 0)
            {
                strTemp = this.txtBookingAmount.Text.ToUpper();
                // The uppercased text is compared, so the constant is uppercase and any letter
                // case of the open-end keyword matches; the text is then replaced by the constant
                // itself.
                if (strTemp == this.globaldata.OPEN_END_BOOKING)
                {
                    this.txtBookingAmount.Text = this.globaldata.OPEN_END_BOOKING;
                    return;
                }
                else
                {
                    int ttTmp;

                    // Apart from the open-end keyword, only a whole number passes: "12" is
                    // accepted, "12,50" shows the message and the text stays in the field. An
                    // empty field is not checked.
                    if (!int.TryParse(this.txtBookingAmount.Text, out ttTmp))
                    {
                        this.algoMessageBox.ShowOk("momentan nicht verfügbar"); // Falsche Eingabe
                        return;
                    }
                }
            }
        }

        private void txtSkontoAmount_Enter(object sender, EventArgs e)
        {
            // Makes the Enter key trigger cmdSave from here on; nothing in this file sets it back.
            this.AcceptButton = this.cmdSave;
        }

        private void txtSkontoPercentValue_TextChanged(object sender, EventArgs e)
        {
            // Nothing happens when the field is empty or automatic calculation is switched off, so
            // clearing the field leaves chkSkontoUsed as it was.
            if ((this.txtSkontoPercentValue.TextLength > 0) && (this.chkNoAutomaticSkontoCalculation.Checked == false))
            {
                SkontoCalculation();
                double percentValue;
                // "3" ticks the box; "0", a negative value or text that does not parse clears it.
                // A change of Checked raises chkSkontoUsed_CheckedChanged, which runs
                // SkontoCalculation a second time.
                if (double.TryParse(this.txtSkontoPercentValue.Text, out percentValue) && percentValue > 0.0)
                {
                    chkSkontoUsed.Checked = true;
                }
                else
                {
                    chkSkontoUsed.Checked = false;
                }
            }
        }

        #endregion


        #region Buttonclicks ======================================================================================================================

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            bool flag;
            // The screen is reset only when DeleteBill returns false; a true result leaves the
            // fields as they are.
            if (DeleteBill())
            {
                flag = false;
            }
            else
            {
                flag = true;
            }
            if (flag)
            {
                this.ResetScreen();
            }
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            this.ResetScreen();
            InitializePaymentTypeButtons();
            cmdPaymentType.Text = "...";
            modVerlog.RemoveMe("frmBillTransaction_cmdNew_Click");
            modVerlog.RemoveMe("frmBill7Transaction_InitializePaymentTypeButtons");
            cmdPaymentType.Enabled = true;
            cmdSave.Enabled = true;
            txtBookingAmount.Enabled = true;
            // The bookings list is locked while a new booking is entered, so a selection cannot
            // load another booking into the fields during entry.
            lvAllBookings.Enabled = false;
            this.cmdPrint.Enabled = false;
            this.cmdPreview.Enabled = false;
            this.cmdPrintBill.Enabled = false;
            this.cmdPreviewBill.Enabled = false;
            this.cmdDelete.Enabled = false;
        }

        private void cmdPaymentTypeBar_Click(object sender, EventArgs e)
        {
            // Every payment-type button sets the button state to "u" before
            // InitializePaymentTypeButtons runs and stores its own letter code afterwards, so the
            // code is set after the buttons are initialised.
            this.paymenttype.sPaymentTypeButton = "u";
            InitializePaymentTypeButtons();
            this.paymenttype.sPaymentTypeSelectedByUser = "b";
            modVerlog.RemoveMe("frmBillBookings_cmdPaymentTypeBar_Click");
            this.cmdPaymentType.Text = modLanguage.GetLanguageString(115);
            modVerlog.RemoveMe("frmBillBookings_cmdPaymentTypeBar_Click");
        }

        private void cmdPaymentTypeBankomat_Click(object sender, EventArgs e)
        {
            this.paymenttype.sPaymentTypeButton = "u";
            InitializePaymentTypeButtons();
            this.paymenttype.sPaymentTypeSelectedByUser = "e";
            modVerlog.RemoveMe("cmdPaymentTypeBankomat_Click");
            this.cmdPaymentType.Text = modLanguage.GetLanguageString(113);
            modVerlog.RemoveMe("cmdPaymentTypeBankomat_Click");
        }

        private void cmdPaymentTypeCreditCard_Click(object sender, EventArgs e)
        {
            this.paymenttype.sPaymentTypeButton = "u";
            InitializePaymentTypeButtons();
            this.paymenttype.sPaymentTypeSelectedByUser = "k";
            modVerlog.RemoveMe("cmdPaymentTypeCreditCard_Click");
            this.cmdPaymentType.Text = modLanguage.GetLanguageString(114);
            modVerlog.RemoveMe("cmdPaymentTypeCreditCard_Click");
        }

        private void cmdPaymentTypeErlagschein_Click(object sender, EventArgs e)
        {
            this.paymenttype.sPaymentTypeButton = "u";
            InitializePaymentTypeButtons();
            this.paymenttype.sPaymentTypeSelectedByUser = "g";
            modVerlog.RemoveMe("cmdPaymentTypeErlagschein_Click");
            this.cmdPaymentType.Text = modLanguage.GetLanguageString(116);
            modVerlog.RemoveMe("cmdPaymentTypeErlagschein_Click");
        }

        private void cmdPaymentType_Click(object sender, EventArgs e)
        {
            // Clicking the payment-type button prints the bill rather than opening a selection.
            PrintBill();
        }

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            PrintPreview();
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            SaveBillBooking();
        }

        private void cmdSaveTestBooking_Click(object sender, EventArgs e)
        {
            // Creates a bill and books it for the current record, then shows the count returned by
            // BookBillToInvoice after the language text with id 0x85.
            modApplicationSpecific.CreateBill(9999999, false, false, false);
            int counter = this.algoBillBooking.BookBillToInvoice(0, ssTempRecordId);
            algoMessageBox.ShowOk(modLanguage.GetLanguageString(0x85) + counter.ToString() + " ---");		// Ergebnis der Buchungsabfrage:
        }

        private void cmdPrintBill_Click(object sender, EventArgs e)
        {
            // Uses the same PrintPreview call as cmdPreview_Click.
            PrintPreview();
        }

        private void cmdPreviewBill_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region Output =============================================================================================================================

        private void tableLayoutPanelDataArea_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion
    }
}
