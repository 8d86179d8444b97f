/*
 * Lists the cash removals and deposits of the configured cash register for a date range, records
 * new removals or deposits, cancels an entry by saving a reversing entry flagged as canceled, and
 * prints or previews a receipt for the selected row. The Load handler sets the date pickers, reads
 * the current total balance inside a transaction that it then rolls back, and starts three worker
 * threads; each thread calls Invoke, so the text setup and the list fill run on the UI thread.
 * Save and CancelReceipt follow the same sequence: confirm with the user, open a connection and
 * one transaction, update the balance through GtSpeicherstand unless the register status is
 * RKSV_NOT_ACTIV, save the entry, write it through WriteDep, and commit and reload the list only
 * if every step succeeded, otherwise roll back. The six total fields are filled from the query
 * object in SetEntriesToListView and rebuilt from the filtered rows whenever the search text
 * changes.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Properties;

namespace Calmeto
{
    public partial class frmCashRemovalDeposit : AlgoForm
    {
        /// <summary>
        /// Delegate types for Invoke: a worker thread started in Load passes one of these so the
        /// same method runs again on the UI thread, where touching controls is allowed.
        /// </summary>
        private delegate void SetTextsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetEntriesToListViewDelegate();

        /// <summary>
        /// Localized names for the type column. Load reads them before it starts the list-fill
        /// thread, so the column getter finds them filled in; before that they are empty strings.
        /// </summary>
        private string msgRemoval = "";
        private string msgDeposit = "";

        /// <summary>
        /// InitializeComponent has to run first, because lvCashActions exists only after it;
        /// ClsUtil then applies the shared list formatting to that control.
        /// </summary>
        public frmCashRemovalDeposit()
        {
            InitializeComponent();
            ClsUtil u = new ClsUtil();
            u.ObjectListViewFormatter(this.lvCashActions);
        }

        /// <summary>
        /// the form load event
        /// </summary>
        private void frmCashRemovalDeposit_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.msgDeposit = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgDeposit");
            this.msgRemoval = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgRemoval");

            // Default filter start is one month back. AddMonths clamps to the last valid day, so
            // on 31 March it gives the last day of February, 28 or 29 depending on the year.
            DateTime dtStartDate = DateTime.Now.AddMonths(-1);
            if ((dtStartDate.Month == 2) && (dtStartDate.Day == 29) && DateTime.IsLeapYear(dtStartDate.Year) == false)
            {
                dtStartDate = dtStartDate.AddDays(-1);
            }
            // Both pickers keep their time of day here; SetEntriesToListView later widens them to
            // whole days before it queries.
            txtStartDate.Value = dtStartDate;
            txtEndDate.Value = DateTime.Now;

            // Labels, Texts einstellen...
            Thread t = new Thread(SetTexts);
            // The thread calls SetTexts, which sees InvokeRequired and calls Invoke, so the text
            // work runs on the UI thread when that thread next processes messages. The order among
            // the three threads started in this handler is not fixed.
            t.Priority = ThreadPriority.Normal;
            t.Start();

            //-----
            Thread t1 = new Thread(SetTextsAlgoMaskedBox);
            // Same pattern as above, for the messages of the masked input boxes.
            t1.Priority = ThreadPriority.Normal;
            t1.Start();

            // Die Daten schon Mal Vorab Laden...
            OleDbConnection dbConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
            // GetConnection can return null. In that case the balance label keeps its designer
            // text "0" and Load continues with the list fill.
            if (dbConn != null)
            {
                // The GtSpeicherstand constructor needs a connection and a transaction. The
                // transaction is rolled back right after the read, so anything the constructor did
                // inside it is discarded; Load only displays the balance.
                OleDbTransaction dbTrans = dbConn.BeginTransaction();
                GtSpeicherstand aktSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, dbConn, dbTrans);
                // "{0:N2}" gives two decimals with group separators from the current culture, e.g.
                // 1234.5 becomes "1,234.50" under an English culture.
                this.txtGesamtKassenStand.Text = string.Format("{0:N2}", aktSpeicherstand.GesamtKassenStandEur);

                dbTrans.Rollback();
                dbTrans.Dispose();
                dbConn.Dispose();
                dbConn.Close();
            }

            // Die Liste (anhand des Dropdown) befüllen...
            Thread t2 = new Thread(SetEntriesToListView);
            // The list is filled from the date pickers set above. This thread also only Invokes
            // back onto the UI thread.
            t2.Priority = ThreadPriority.Normal;
            t2.Start();

            // Reset right after the threads start, not after their work finishes.
            // SetEntriesToListView sets its own wait cursor when it runs.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the AlgoMaskedBox-Messages
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Called from the worker thread in Load, so the first pass re-enters this method
                // on the UI thread through Invoke. Only the else branch does the work.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Applies the message texts to the masked boxes on this form; txtAmount is the
                    // only such control here.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and logged under the cash-register
                // component, and the cursor is reset so it does not stay on wait.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCashRemovalDeposit::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }



        /// <summary>
        /// Sets the texts
        /// </summary>
        public override void SetTexts()
        {
            // Overrides the AlgoForm method and uses the same Invoke re-entry as the other
            // threaded methods, because Load starts it on a worker thread.
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(this.SetTexts));
                }
                else
                {
                    // Passes the form and the key prefix "frmCashRemovalDeposit_" to the shared
                    // recursive text setter for its child controls.
                    ClsGlobal.SetTextsRecursively(this, "frmCashRemovalDeposit_");
                    // Replaces the designer's placeholder empty-list text with the localized one.
                    this.lvCashActions.EmptyListMsg = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoEntriesAvailable");

                    // Tooltip einstellen...
                    ToolTip ToolTip1 = new ToolTip();
                    ToolTip1.IsBalloon = true;
                    ToolTip1.InitialDelay = 1000;
                    ToolTip1.ShowAlways = false;
                    ToolTip1.UseFading = true;
                    ToolTip1.ToolTipIcon = ToolTipIcon.Info;
                    ToolTip1.SetToolTip(this.cmdRemoval, ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_toolTipCashRegisterRemoval"));
                    ToolTip1.SetToolTip(this.cmdDeposit, ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_toolTipCashRegisterDeposit"));
                    ToolTip1.SetToolTip(this.cmdStorno, ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_toolTipCashRegisterStorno"));
                    ToolTip1.SetToolTip(this.chkBankRemoval, "Wenn Sie das Geld aus der Kasse entnehmen und in die Bank bringen, aktivieren Sie diese Option.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRemovalDeposit::SetTexts()::Error: The Load of language strings failed!" + "\n" +
                                "See verlog.log for more details." + "\n" +
                                ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }


        /// <summary>
        /// Writes all available entries from dataBase to the ListView
        /// </summary>
        private void SetEntriesToListView()
        {
            try
            {
                // Load calls this from a worker thread, which takes the Invoke path. cmdSearch,
                // Save and CancelReceipt call it directly on the UI thread, where it runs at once.
                if (InvokeRequired)
                {
                    Invoke(new SetEntriesToListViewDelegate(this.SetEntriesToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.lvCashActions.SuspendLayout();
                    // The list is in virtual mode (designer VirtualMode = true), so the virtual
                    // size is reset to 0 along with clearing the items. This keeps stale rows from
                    // showing while the query runs.
                    this.lvCashActions.Items.Clear();
                    this.lvCashActions.VirtualListSize = 0;

                    CashRemovalDeposit clsCashRemoveOrDeposit = new CashRemovalDeposit();
                    DateTime dtStart = txtStartDate.Value;
                    DateTime dtEnd = txtEndDate.Value;
                    // Widens the range to whole days. A start of 14 Feb 10:30 becomes 14 Feb
                    // 00:00:00, and an end of 14 Mar 10:30 becomes 14 Mar 23:59:59, so entries
                    // from any time on both boundary days are included.
                    dtStart = new DateTime(dtStart.Year, dtStart.Month, dtStart.Day, 0, 0, 0);
                    dtEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);
                    // Only entries of this register's unique number in that range are requested.
                    List<CashRemovalDeposit> foundEntries = clsCashRemoveOrDeposit.GetAllEntries(ClsGlobal.cConfig.CashRegisterUniqueNr, dtStart, dtEnd, ClsGlobal.cConfig.ConnectionString);
                    // On a null result the list stays empty and only the count label changes; the
                    // six total fields keep their previous text.
                    if (foundEntries != null)
                    {
                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colDate.AspectGetter = delegate (object x)
                        {
                            // The getters are assigned again on every reload. Each cast assumes
                            // that every model in the list is a CashRemovalDeposit, which holds
                            // because only foundEntries is passed to SetObjects.
                            return ((CashRemovalDeposit)x).CreatedOn;
                        };

                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colIsCanceled.AspectGetter = delegate (object x)
                        {
                            // Empty text, so the status column shows only its icon.
                            return "";
                        };
                        // The index refers to imageList1 in the designer: 2 is the key
                        // "icoBillCanceled.ico" for canceled entries, and every other entry, or a
                        // null row, gets 0, the key "icoBillPaid.ico".
                        this.colIsCanceled.ImageGetter = delegate (object x)
                        {
                            CashRemovalDeposit box = (CashRemovalDeposit)x;
                            if (box != null)
                            {
                                if (box.IsCanceled == true)
                                {
                                    return 2; // image "icoBillCanceled.ico"
                                }
                            }
                            return 0;
                        };

                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colAmount.AspectGetter = delegate (object x)
                        {
                            // Returns the raw decimal. The column's designer format "{0:C}" turns
                            // it into a currency string in the current culture.
                            return ((CashRemovalDeposit)x).Amount;
                        };

                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colDescription.AspectGetter = delegate (object x)
                        {
                            return ((CashRemovalDeposit)x).Description;
                        };

                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colRemovalDeposit.AspectGetter = delegate (object x)
                        {
                            // Deposit shows msgDeposit and Remove shows msgRemoval; any other
                            // action value shows an empty cell.
                            if (((CashRemovalDeposit)x).CashAction == CashRegisterAction.Deposit)
                            {
                                return msgDeposit;
                            }
                            else if (((CashRemovalDeposit)x).CashAction == CashRegisterAction.Remove)
                            {
                                return msgRemoval;
                            }
                            return "";
                        };

                        // So bekommt jedes Feld den anzuzeigenden Text!
                        this.colBankRemoval.AspectGetter = delegate (object x)
                        {
                            // The bank column shows "Bank" for a removal with the bank flag and
                            // the literal "FEHLER" for a deposit with the bank flag. Save refuses
                            // that deposit combination before it writes anything; every other
                            // entry shows an empty cell.
                            if (((CashRemovalDeposit)x).CashAction == CashRegisterAction.Deposit && ((CashRemovalDeposit)x).IsBankRemoval == true)
                            {
                                return "FEHLER";
                            }
                            else if (((CashRemovalDeposit)x).CashAction == CashRegisterAction.Remove && ((CashRemovalDeposit)x).IsBankRemoval == true)
                            {
                                return "Bank";
                            }
                            return "";
                        };

                        // Alle Datensätze in die List schreiben
                        this.lvCashActions.SetObjects(foundEntries);

                        // Die Summen bei Storno Abzug darstellen...
                        this.txtSumEintnahmen.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumEntnahmen - clsCashRemoveOrDeposit.SumEntnahmenStornos);
                        this.txtSumBankRemoval.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumBankEntnahmen - clsCashRemoveOrDeposit.SumBankEntnahmenStornos);
                        this.txtSumBankRemovalStorno.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumBankEntnahmenStornos);
                        this.txtSumEintnahmenStornos.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumEntnahmenStornos);
                        this.txtSumEinlagen.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumEinlagen - clsCashRemoveOrDeposit.SumEinlagenStornos);
                        this.txtSumEinlagenStornos.Text = string.Format("{0:N2}", clsCashRemoveOrDeposit.SumEinlagenStornos);
                        // The count label is built from a fixed German prefix, not from the
                        // language file, and shows the number of rows returned.
                        this.lblCountOfItems.Text = "Anzahl: " + foundEntries.Count.ToString();
                    }
                    else
                    {
                        this.lblCountOfItems.Text = "Anzahl: 0";
                    }
                    // The cursor is reset and the list's layout resumed only on the normal path.
                    // An exception jumps to the catch, which shows and logs the error and leaves
                    // the cursor as it is.
                    this.ResumeLayout();
                    this.Cursor = Cursors.Default;
                    this.lvCashActions.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmCashRemovalDeposit::SetEntriesToListView()::Error: The Load of available entries to the table failed!" + "\n" +
                                "See verlog.log for more details." + "\n" +
                                ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::SetEntriesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Richtigkeit prüfen ...
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // Returns true only if entries may be saved now and the amount is valid. Every failure
            // path logs the reason and shows a localized message, so callers only need to test the
            // result.
            bool ret = false;
            // While the cash register module is active and day-end closing is flagged as
            // processed, nothing may be saved; the amount is then not checked at all.
            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed == true)
            {
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CheckData():: Entry can not be saved. Cash register day end closing already runs!", ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgCashRegisterDayEndClosingAlreadyRuns"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                ClsUtil u = new ClsUtil();
                if (this.txtAmount.Text.Trim().Length > 0 && u.IsNumeric(this.txtAmount.Text.Trim()))
                {
                    // Requires a value above zero: "0", or a negative value that passes the
                    // numeric test (the input filter allows a minus sign), fails with the
                    // amount-not-valid message.
                    if (decimal.Parse(this.txtAmount.Text.Trim()) > 0)
                    {
                        ret = true;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Check::Value in the field Amount must be numerical and greater than 0!", ClsGlobal.COMPONENT_CASH_REGISTER);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgAmountNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Check::Value in the field Amount must be numerical!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgAmountNotNumeric"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return ret;
        }

        /// <summary>
        /// Erstellt einen neuen Entnahme/Einlage-Eintrag
        /// </summary>
        private void Save(CashRegisterAction action)
        {
            // Check gates everything, so an invalid amount or an active day-end closing ends here
            // without any prompt or database access.
            if (this.Check() == true)
            {
                CashRemovalDeposit clsCashRemoveOrDeposit = new CashRemovalDeposit();
                // The amount is parsed again from the same trimmed text that Check already
                // accepted.
                clsCashRemoveOrDeposit.Amount = decimal.Parse(this.txtAmount.Text.Trim());
                clsCashRemoveOrDeposit.CashAction = action;
                clsCashRemoveOrDeposit.CreatedOn = DateTime.Now;
                // The description is set only when it contains non-blank text, and then it is
                // stored untrimmed. Otherwise the entry keeps the class default.
                if (this.txtDescription.Text.Trim().Length > 0)
                {
                    clsCashRemoveOrDeposit.Description = this.txtDescription.Text;
                }
                clsCashRemoveOrDeposit.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                clsCashRemoveOrDeposit.CashBillNr = -1; // CashBillNr wird bei StandardEntnahme/Einlage nicht verwendet...
                // The bank flag is taken from the checkbox at save time.
                clsCashRemoveOrDeposit.IsBankRemoval = this.chkBankRemoval.Checked;

                // A deposit with the bank flag is refused before any confirmation or database
                // work; only removals may be marked as bank removals.
                if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Deposit && clsCashRemoveOrDeposit.IsBankRemoval == true)
                {
                    MessageBox.Show("Die Option 'Bank-Entnahme' kann nur in Verbindung mit einer Geldentnahme verwendet werden. " +
                                    "Deaktivieren Sie die Option 'Bank-Entnahme' und wiederholen Sie den Vorgang!",
                                     "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The question depends on the action. Any other action value leaves the text
                    // empty.
                    string text = "";
                    if (action == CashRegisterAction.Remove)
                    {
                        text = "Haben Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR aus der Kasse entnommen?";
                    }
                    else if (action == CashRegisterAction.Deposit)
                    {
                        text = "Haben Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR in die Kasse eingelegt?";
                    }

                    if (MessageBox.Show(text, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        OleDbConnection dbConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                        if (dbConn != null)
                        {
                            OleDbTransaction dbTrans = dbConn.BeginTransaction();
                            bool bIsTransSuccessFull = false;

                            GtSpeicherstand aktSpeicherstand = null;
                            // With status RKSV_NOT_ACTIV the balance is not updated.
                            // GtSpeicherstand is loaded through the connection string, outside
                            // this transaction, its Speicherstand is stored as SummeAlleBarBelege,
                            // and the flag is set to true so the save still goes ahead.
                            if (ClsGlobal.cConfig.RegKasseStatus == Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                            {
                                // Kasse ist noch nicht Registrierung, daher auch keine Transaktion durchführen
                                aktSpeicherstand = new GtSpeicherstand();
                                aktSpeicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                                clsCashRemoveOrDeposit.SummeAlleBarBelege = aktSpeicherstand.Speicherstand;
                                bIsTransSuccessFull = true;
                            }
                            else
                            {
                                // For any other status the balance object is read inside this
                                // transaction, so the later update and the entry save commit or
                                // roll back together.
                                aktSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, dbConn, dbTrans);
                                ClsLog.Instance.LOG_1("frmCashRemovalDeposit::Save()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + aktSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                                #region Bei einer Kassenentnahme kann nicht entnommen werden, wenn nicht genug Geld am Kassenstand vorhanden ist.

                                // A removal larger than the current total is refused. For example,
                                // with a total of 80.00 a removal of 100.00 shows the message,
                                // clears the inputs and ends in rollback. An amount equal to the
                                // total passes, because the comparison is strict.
                                if (action == CashRegisterAction.Remove && clsCashRemoveOrDeposit.Amount > aktSpeicherstand.GesamtKassenStandEur)
                                {
                                    MessageBox.Show("Sie möchten aus der Kasse: " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR entnehmen, obwohl in der Kasse derzeit nur folgender Betrag vorhanden ist: "
                                                  + string.Format("{0:N2}", aktSpeicherstand.GesamtKassenStandEur) + " EUR. Der Vorgang wird ohne Änderungen abgebrochen!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                    txtAmount.Text = "";
                                    txtDescription.Text = "";
                                    bIsTransSuccessFull = false;
                                }
                                else

                                #endregion

                                {
                                    // A deposit adds to the total and a removal subtracts from it.
                                    // The flag stays false for any other action value.
                                    bool bAdd = false;
                                    if (action == CashRegisterAction.Remove)
                                    {
                                        bAdd = false; // Ausgabe
                                    }
                                    else if (action == CashRegisterAction.Deposit)
                                    {
                                        bAdd = true; // Einnahme
                                    }
                                    // GesamtKassenStand akualisieren ....
                                    bIsTransSuccessFull = aktSpeicherstand.UpdateGesamtKassenStandCent(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, clsCashRemoveOrDeposit.Amount, bAdd, dbConn, dbTrans);
                                    // On success the total read after the update is copied into
                                    // SummeAlleBarBelege, so the saved entry carries the balance
                                    // after this action. For example, 200.00 plus a 50.00 deposit
                                    // gives 250.00.
                                    if (bIsTransSuccessFull == true)
                                    {
                                        ClsLog.Instance.LOG_1("frmCashRemovalDeposit::Save(CashRegisterAction)::Update of cash box counters successfully executed. " +
                                                              "Amount: " + clsCashRemoveOrDeposit.Amount.ToString() + ", new counter: " + aktSpeicherstand.GesamtKassenStandEur.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                                        clsCashRemoveOrDeposit.SummeAlleBarBelege = aktSpeicherstand.GesamtKassenStandEur;
                                    }
                                    else
                                    {
                                        // A failed update leaves the flag false, so the save is
                                        // skipped and the transaction is rolled back.
                                        ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Save(CashRegisterAction)::Update of cash box counters is failed. Action canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                                        MessageBox.Show("Die Aktualisierung des Umsatzzählers ist fehlgeschlagen. Der Vorgang wird ohne Änderungen abgebrochen!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }

                            // Runs for the unregistered path and for a successful balance update;
                            // a refused or failed update skips the save.
                            if (bIsTransSuccessFull == true)
                            {
                                // The entry is written on the same connection and transaction, so
                                // it rolls back together with the balance update if a later step
                                // fails.
                                bool bIsSaved = clsCashRemoveOrDeposit.Save(dbConn, dbTrans);
                                if (bIsSaved == true)
                                {
                                    // Shows the total held by aktSpeicherstand; the label changes
                                    // before the transaction is committed.
                                    txtGesamtKassenStand.Text = string.Format("{0:N2}", aktSpeicherstand.GesamtKassenStandEur);
                                    WriteDep clsDep = new WriteDep();
                                    // The WriteDep write receives the entry and the current total
                                    // on the same connection and transaction. If it fails, the
                                    // flag goes to false and the rollback below also undoes the
                                    // entry and the balance update.
                                    if (clsDep.SaveCashRemovalDeposit(cashRemovalDeposit: clsCashRemoveOrDeposit, currentGesamtKassenStand: aktSpeicherstand.GesamtKassenStandEur, conn: dbConn, tranaction: dbTrans) == true)
                                    {
                                        // Inputs are cleared only when the entry save and the
                                        // WriteDep write both succeeded, so after a failure the
                                        // user can retry with the same values.
                                        txtAmount.Text = "";
                                        txtDescription.Text = "";
                                    }
                                    else
                                    {
                                        bIsTransSuccessFull = false;
                                        ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Save(CashRegisterAction)::Save entry to electronic journal is failed! Error message: " + clsDep.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                                        MessageBox.Show("Der Vorgang konnte nicht im Protokol gespeichert werden. Die Aktion wird abgebrochen.\nFehlermeldung: " + clsDep.ErrorMessage,
                                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    bIsTransSuccessFull = false;
                                    ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Save(CashRegisterAction)::Error::Save entry is failed", ClsGlobal.COMPONENT_CASH_REGISTER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgSaveNewEntryFailed"), "Verlog",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }

                            // Commit only when every step succeeded. The list is then reloaded,
                            // which also refreshes the totals and the count with the new entry.
                            if (bIsTransSuccessFull == true)
                            {
                                dbTrans.Commit();
                                SetEntriesToListView();
                            }
                            else
                            {
                                dbTrans.Rollback();
                            }

                            // The transaction and connection are released on both the commit and
                            // the rollback path.
                            dbTrans.Dispose();
                            dbConn.Close();
                            dbConn.Dispose();
                        }
                        else
                        {
                            // Without a connection nothing is written; the error is logged and
                            // reported.
                            ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::Save(CashRegisterAction)::Error::Database connection object is invalid (null)! Action canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                            MessageBox.Show("Datenbankverbindungsobjekt ist ungültig (null). Kontaktieren Sie Calmeto Support! Die Aktion wird ohne Änderungen abgebrochen.",
                                            "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // Reached when the user denies having moved the cash. The message asks
                        // them to make the physical balance match and repeat, and nothing is
                        // saved.
                        string text2 = "";
                        if (action == CashRegisterAction.Remove)
                        {
                            text2 = "Damit Verlog-Kassenstand und der physische Kassenstand überreinstimmen, entnehmen Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR aus der Kasse und wiederholen Sie den Vorgang!";
                        }
                        else if (action == CashRegisterAction.Deposit)
                        {
                            text2 = "Damit Verlog-Kassenstand und der physische Kassenstand überreinstimmen, legen Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR in die Kasse ein und wiederholen Sie den Vorgang!";
                        }
                        MessageBox.Show(text2, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Reached on every path once Check has passed.
                this.Cursor = Cursors.Default;
            }
        }




        /// <summary>
        /// Storniert einen vorhandenen Entnahme/Einlage-Eintrag
        /// </summary>
        private void CancelReceipt(CashRemovalDeposit cashRemovalDeposit)
        {
            //
            // Prinzip bei Umkehrung der Aktion:
            // * Wenn eine Entnahme storniert wird, soll diese rückwirkend als Einlage in den GESAMTKASSENSTAND korrekterweise hinzugerechnet/aufgezählt werden
            // * Wenn eine Einlage  storniert wird, soll diese rückwirkend als Entnahme einen Sinn machen und als Entnahme im GESAMTKASSENSTAND gezählt werden
            //

            // Sind Sie Sicher, Beleg jetzt storno zu machen ...
            if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgQuestionForCancel"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Cancelling does not edit the selected record. A new entry is built with
                // IsCanceled set, the same amount, action and bank flag, and the current time;
                // this method never changes the passed entry.
                CashRemovalDeposit clsCashRemoveOrDeposit = new CashRemovalDeposit();
                clsCashRemoveOrDeposit.IsCanceled = true;
                clsCashRemoveOrDeposit.Amount = cashRemovalDeposit.Amount;
                clsCashRemoveOrDeposit.CashAction = cashRemovalDeposit.CashAction;
                clsCashRemoveOrDeposit.CreatedOn = DateTime.Now;
                clsCashRemoveOrDeposit.KassenIdentNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                clsCashRemoveOrDeposit.CashBillNr = -1; // CashBillNr wird bei StandardEntnahme/Einlage nicht verwendet...
                clsCashRemoveOrDeposit.IsBankRemoval = cashRemovalDeposit.IsBankRemoval;

                // Kontrollieren ob STORNO wirklich gewünscht ist...
                string text = "";
                // The question is the reverse of the one in Save: cancelling a removal asks
                // whether the amount was put back in, and cancelling a deposit asks whether it was
                // taken out.
                if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Remove)
                {
                    text = "Haben Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR in die Kasse eingelegt?";
                }
                else if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Deposit)
                {
                    text = "Haben Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR aus der Kasse entnommen?";
                }

                if (MessageBox.Show(text, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The reason is optional. An empty answer leaves the description at the class
                    // default; a given reason is appended after the prefix " Stornogrund: ".
                    string strStornoMessage = GetCancelReason();
                    if (strStornoMessage.Length > 0)
                    {
                        clsCashRemoveOrDeposit.Description = clsCashRemoveOrDeposit.Description + " Stornogrund: " + strStornoMessage.Trim();
                        // Caps the text at 255 characters, the same limit as
                        // txtDescription.MaxLength. The reason itself is already cut to 100
                        // characters by GetCancelReason.
                        if (clsCashRemoveOrDeposit.Description.Length > 255)
                        {
                            clsCashRemoveOrDeposit.Description = clsCashRemoveOrDeposit.Description.Substring(0, 255);
                        }
                    }

                    // This step uses the same single-transaction pattern as Save.
                    OleDbConnection dbConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    // Declared outside the null check so it can be set on both the registered and
                    // the unregistered path.
                    bool bIsTransSuccessFull = false;
                    if (dbConn != null)
                    {
                        OleDbTransaction dbTrans = dbConn.BeginTransaction();

                        GtSpeicherstand aktSpeicherstand = null;
                        // The condition is the inverse of Save's: the balance is updated only when
                        // the status is not RKSV_NOT_ACTIV.
                        if (ClsGlobal.cConfig.RegKasseStatus != Calmeto.Rksv.KasseStatus.RKSV_NOT_ACTIV)
                        {
                            aktSpeicherstand = new GtSpeicherstand(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, dbConn, dbTrans);
                            ClsLog.Instance.LOG_1("frmCashRemovalDeposit::CancelReceipt()::Objekt 'GtSpeicherstand' created. Next receipt-nr: " + aktSpeicherstand.NextCashBillNr.ToString(), ClsGlobal.COMPONENT_VERLOG_LIB);

                            // Bei Umkehrung der Aktion: Entnahme wird jetzt wieder als Einlage Betrachtet: Addieren des Betrages am Kassenstand
                            // Bei Umkehrung der Aktion: Einlage  wird jetzt wieder als Entnahme Betrachtet: Entfernen des Betrages am Kassenstand
                            bool bAdd = false;
                            // The direction is reversed. Cancelling a removal adds the amount
                            // back, e.g. a total of 300.00 with a canceled 50.00 removal becomes
                            // 350.00; cancelling a deposit subtracts it.
                            if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Remove)
                            {
                                bAdd = true;  // Einnahme 
                            }
                            else if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Deposit)
                            {
                                bAdd = false; // Ausgabe
                            }

                            // The update runs inside the transaction, so a later failure rolls it
                            // back together with the canceled entry.
                            bIsTransSuccessFull = aktSpeicherstand.UpdateGesamtKassenStandCent(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, clsCashRemoveOrDeposit.Amount, bAdd, dbConn, dbTrans);
                            if (bIsTransSuccessFull == true)
                            {
                                // The cancel entry stores the total after the reversal, read from
                                // the same object.
                                clsCashRemoveOrDeposit.SummeAlleBarBelege = aktSpeicherstand.GesamtKassenStandEur;
                                ClsLog.Instance.LOG_1("frmCashRemovalDeposit::CancelReceipt(CashRegisterAction)::Update of cash box counters successfully executed. " +
                                                      "Amount: " + cashRemovalDeposit.Amount.ToString() + ", new counter: " + aktSpeicherstand.GesamtKassenStandEur.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                            }
                            else
                            {
                                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CancelReceipt(CashRegisterAction)::Update of cash box counters is failed. Action canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                                MessageBox.Show("Die Aktualisierung des Umsatzzählers ist fehlgeschlagen. Der Vorgang wird ohne Änderungen abgebrochen!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            // Kasse ist noch nicht Registrierung, daher auch keine Transaktion durchführen
                            aktSpeicherstand = new GtSpeicherstand();
                            // Unregistered path: the balance object is loaded through the
                            // connection string and not updated, its Speicherstand is stored on
                            // the entry, and the save is allowed.
                            aktSpeicherstand.Load(ClsGlobal.cConfig.ConnectionString);
                            clsCashRemoveOrDeposit.SummeAlleBarBelege = aktSpeicherstand.Speicherstand;
                            bIsTransSuccessFull = true;
                        }

                        // The canceled entry is saved and then written through WriteDep, on the
                        // same connection and transaction.
                        if (bIsTransSuccessFull == true)
                        {
                            // Eintrag in die Tabelle schreiben...
                            if (clsCashRemoveOrDeposit.Save(dbConn, dbTrans) == true)
                            {
                                // Kassestand darstellen...
                                this.txtGesamtKassenStand.Text = string.Format("{0:N2}", aktSpeicherstand.GesamtKassenStandEur);

                                // Eintrag in DEP schreiben...
                                WriteDep CWriteDep = new Calmeto.WriteDep();
                                // If this write fails, the flag goes to false, and the rollback
                                // undoes the balance reversal and the saved cancel entry.
                                if (CWriteDep.SaveCashRemovalDeposit(cashRemovalDeposit: clsCashRemoveOrDeposit, currentGesamtKassenStand: aktSpeicherstand.GesamtKassenStandEur, conn: dbConn, tranaction: dbTrans) == true)
                                {
                                    // Controls zurücksetzen...
                                    txtAmount.Text = "";
                                    // The inputs are reset after a successful cancel, like after a
                                    // successful save.
                                    txtDescription.Text = "";
                                }
                                else
                                {
                                    ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CancelReceipt(CashRegisterAction)::Save entry to DEP is failed! Error message: " + CWriteDep.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgSaveNewEntryToDepFailed") + "\n" + CWriteDep.ErrorMessage,
                                                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    bIsTransSuccessFull = false;
                                }
                            }
                            else
                            {
                                // A failed entry save only sets the flag, which leads to rollback;
                                // this path shows no message.
                                bIsTransSuccessFull = false;
                            }
                        }

                        // Commit and reload so the canceled entry appears with its icon and the
                        // totals include it.
                        if (bIsTransSuccessFull == true)
                        {
                            dbTrans.Commit();
                            SetEntriesToListView();
                        }
                        else
                        {
                            dbTrans.Rollback();
                        }

                        // Released after both commit and rollback.
                        dbTrans.Dispose();
                        dbConn.Close();
                        dbConn.Dispose();
                    }
                    else
                    {
                        // A null connection cancels the action with nothing written.
                        ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CancelReceipt(CashRegisterAction)::Error::Database connection object is invalid (null)! Action canceled.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        MessageBox.Show("Datenbankverbindungsobjekt ist ungültig (null). Kontaktieren Sie Calmeto Support! Die Aktion wird ohne Änderungen abgebrochen.",
                                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // The instruction is reversed as well: after a denied cancel of a removal the
                    // user is told to put the amount back, and after a denied cancel of a deposit
                    // to take it out.
                    string text2 = "";
                    if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Remove)
                    {
                        //Nachricht: InEinlage: damit Kassenstand  stimmig wird, holen Sie den Betrag aus der Kasse herein
                        text2 = "Damit Verlog-Kassenstand und der physische Kassenstand überreinstimmen, legen Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR in die Kasse ein und wiederholen Sie den Vorgang!";
                    }
                    else if (clsCashRemoveOrDeposit.CashAction == CashRegisterAction.Deposit)
                    {
                        //Nachricht: ausEntnahme: damit Kassenstand  stimmig wird, entnehmen Sie den Betrag aus der Kasse 
                        text2 = "Damit Verlog-Kassenstand und der physische Kassenstand überreinstimmen, entnehmen Sie " + string.Format("{0:N2}", clsCashRemoveOrDeposit.Amount) + " EUR aus der Kasse und wiederholen Sie den Vorgang!";
                    }
                    MessageBox.Show(text2, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Resets the cursor that cmdStorno_Click set before calling this method.
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Inputbox zur eingabe des Stornogrundes
        /// </summary>
        private string GetCancelReason()
        {
            // Returns an empty string when the dialog gives null or empty text. Otherwise it
            // returns at most the first 100 characters, e.g. a 130-character reason comes back as
            // its first 100.
            string retMsg = "";

            string strStornoMessage = string.Empty;
            InputBox.ShowDialog("Verlog", ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgCancelInputBoxCaptionName"), out strStornoMessage);
            if (!string.IsNullOrEmpty(strStornoMessage))
            {
                if (strStornoMessage.Length > 100)
                {
                    retMsg = strStornoMessage.Substring(0, 100);
                }
                else
                {
                    retMsg = strStornoMessage;
                }
            }
            return retMsg;
        }

        /// <summary>
        /// Close
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // cmdClose is also the form's CancelButton, so pressing Escape reaches this same
            // handler.
            this.Close();
        }


        /// <summary>
        /// Entnahme
        /// </summary>
        private void cmdRemoval_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while Save runs so a second click cannot start a second
                // entry. It is enabled again on both the normal and the exception path.
                cmdRemoval.Enabled = false;

                // Save shows its own messages for expected failures. Exceptions from it, for
                // example from decimal.Parse or the database calls, are caught here, shown and
                // logged.
                Save(CashRegisterAction.Remove);

                this.cmdRemoval.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdRemoval.Enabled = true;
                MessageBox.Show("frmCashRemovalDeposit::cmdRemoval_Click()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdRemoval_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Einlage
        /// </summary>
        private void cmdDeposit_Click(object sender, EventArgs e)
        {
            try
            {
                // Same guard and error handling as the removal button, with the deposit action.
                cmdDeposit.Enabled = false;

                Save(CashRegisterAction.Deposit);

                this.cmdDeposit.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdDeposit.Enabled = true;
                MessageBox.Show("frmCashRemovalDeposit::cmdDeposit_Click()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdDeposit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Storno Button
        /// </summary>
        private void cmdStorno_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the cancel runs and enabled again on both paths. The cursor is
                // handled separately on each branch below.
                cmdStorno.Enabled = false;
                // This repeats the day-end check from Check, because CancelReceipt does not call
                // Check.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister) && ClsGlobal.cConfig.IsCashRegisterDayEndClosingProcessed == true)
                {
                    ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CheckData():: Entry can not be saved. Cash register day end closing already runs!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgCashRegisterDayEndClosingAlreadyRuns"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    // The list allows only a single selection, so SelectedObject is the one chosen
                    // row, or null when none is selected.
                    CashRemovalDeposit cashRemovalDeposit = (CashRemovalDeposit)this.lvCashActions.SelectedObject;
                    if (cashRemovalDeposit != null)
                    {
                        // An entry that is already canceled cannot be canceled again.
                        if (cashRemovalDeposit.IsCanceled == false)
                        {
                            // An entry whose LfdNr is 0 or negative is refused as not valid and is
                            // logged with its value.
                            if (cashRemovalDeposit.LfdNr > 0)
                            {
                                if (cashRemovalDeposit.IsCanceled == true)
                                {
                                    this.Cursor = Cursors.Default;
                                    MessageBox.Show("Der selektierte Datensatz ist bereits storniert!!! Die Aktion kann nicht fortgesetzt werden.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    CancelReceipt(cashRemovalDeposit);
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdStorno_Click()::Error: The entry is not valid! LfdNr is " +
                                                        cashRemovalDeposit.LfdNr.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgLfdNrNotValid"), "Verlog",
                                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            this.Cursor = Cursors.Default;
                            ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdStorno_Click()::Error: The entry is already canceled!", ClsGlobal.COMPONENT_CASH_REGISTER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgEntryAlreadyCanceled"), "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdStorno_Click()::Error: No selected row found!", ClsGlobal.COMPONENT_CASH_REGISTER);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // Reached on every path that does not throw, including the refusals above.
                this.cmdStorno.Enabled = true;
            }
            catch (Exception ex)
            {
                this.cmdStorno.Enabled = true;

                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCashRemovalDeposit::cmdStorno_Click()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::cmdDeposit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// cmdPreview_Click
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // Preview mode. Printing to the POS printer is chosen only when it is configured as in
            // use and a printer name is set.
            this.cmdPreview.Enabled = false;

            bool bPreview = true;
            bool bPrintBillOnPosPrinter = false;

            // A blank or whitespace-only printer name keeps bPrintBillOnPosPrinter false even when
            // the printer is configured as in use.
            if (ClsGlobal.cConfig.IsPosPrinterInUse == true && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
            {
                bPrintBillOnPosPrinter = true;
            }

            // The printer name is trimmed here and trimmed again inside CreateReport.
            HandleReport(preview: bPreview,
                         printBillOnPosPrinter: bPrintBillOnPosPrinter,
                         isPosTemplateIsDefault: ClsGlobal.cConfig.IsPosTemplateIsDefault,
                         posPrinterName: ClsGlobal.cConfig.PosPrinterName.Trim());

            this.cmdPreview.Enabled = true;
        }

        /// <summary>
        /// cmdPrint_Click
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Same as the preview handler but with preview false, so CreateReport takes the print
            // path and scenario 3 asks for a print dialog.
            this.cmdPrint.Enabled = false;

            bool bPreview = false;
            bool bPrintBillOnPosPrinter = false;

            if (ClsGlobal.cConfig.IsPosPrinterInUse == true && ClsGlobal.cConfig.PosPrinterName.Trim().Length > 0)
            {
                bPrintBillOnPosPrinter = true;
            }

            HandleReport(preview: bPreview,
                         printBillOnPosPrinter: bPrintBillOnPosPrinter,
                         isPosTemplateIsDefault: ClsGlobal.cConfig.IsPosTemplateIsDefault,
                         posPrinterName: ClsGlobal.cConfig.PosPrinterName.Trim());

            this.cmdPrint.Enabled = true;
        }

        /// <summary>
        /// Prints or previews the selected entry
        /// </summary>
        private void HandleReport(bool preview, bool printBillOnPosPrinter, bool isPosTemplateIsDefault, string posPrinterName)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Needs a selected row. Without one a localized message is shown and no report is
                // created.
                CashRemovalDeposit cashRemovalDeposit = (CashRemovalDeposit)this.lvCashActions.SelectedObject;
                if (cashRemovalDeposit != null)
                {
                    // CreateReport catches and logs its own exceptions, so this catch mainly
                    // covers the cast and the selection access.
                    CreateReport(preview: preview,
                                 printBillOnPosPrinter: printBillOnPosPrinter,
                                 cashRemovalDeposit: cashRemovalDeposit,
                                 isPosTemplateIsDefault: isPosTemplateIsDefault,
                                 posPrinterName: posPrinterName);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgNoSelectedRowFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmCashRemovalDeposit::HandleReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::HandleReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Print or preview receipt
        /// </summary>
        private void CreateReport(bool preview, CashRemovalDeposit cashRemovalDeposit, bool printBillOnPosPrinter, bool isPosTemplateIsDefault, string posPrinterName)
        {
            try
            {
                // The report object wraps the form's LL component.
                HandleCashRegisterRemoveOrDepositReceiptReport reportObj = new HandleCashRegisterRemoveOrDepositReceiptReport(this.LL);
                string strPath = "";
                // On the POS path the receipt template is chosen. If that file is missing, the POS
                // flag and printer name are cleared and the normal template is used, so scenario 3
                // applies below.
                if (printBillOnPosPrinter == true)
                {
                    strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT_BON);
                    // Check if file for printing exist
                    if (File.Exists(strPath) == false)
                    {
                        // Wenn der POS Bon nicht vorhanden ist, soll nicht gedruckt sondern nur die Vorschau erscheinen.
                        printBillOnPosPrinter = false;
                        posPrinterName = "";
                        strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT);
                    }
                }
                else
                {
                    strPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT);
                }

                // Check if file for printing exist
                if (File.Exists(strPath) == true)
                {
                    // Fields are copied from the selected entry into the report object. The report
                    // is fed only the one-element dummy list, so its data comes from these
                    // properties.
                    reportObj.AbsReportFile = strPath;
                    reportObj.LfdNr = cashRemovalDeposit.LfdNr;
                    reportObj.Amount = cashRemovalDeposit.Amount;
                    reportObj.CashBillNr = cashRemovalDeposit.CashBillNr;
                    reportObj.IsBankRemoval = cashRemovalDeposit.IsBankRemoval;

                    // The title follows the action: deposit uses the localized deposit text,
                    // removal uses the removal text plus " (Bank)" when the bank flag is set, and
                    // any other action uses the localized unknown text.
                    if (cashRemovalDeposit.CashAction == CashRegisterAction.Deposit)
                    {
                        reportObj.CashAction = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgDeposit");
                        reportObj.Title = reportObj.CashAction;
                    }
                    else if (cashRemovalDeposit.CashAction == CashRegisterAction.Remove)
                    {
                        reportObj.CashAction = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgRemoval");
                        if (reportObj.IsBankRemoval == true)
                        {
                            reportObj.Title = reportObj.CashAction + " (Bank)";
                        }
                        else
                        {
                            reportObj.Title = reportObj.CashAction;
                        }
                    }
                    else
                    {
                        reportObj.CashAction = ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgUnknown");
                        reportObj.Title = reportObj.CashAction;
                    }

                    reportObj.CashRegisterType = ClsGlobal.cConfig.CashRegisterType;
                    reportObj.CashRegisterUniqueNr = ClsGlobal.cConfig.CashRegisterUniqueNr;
                    reportObj.CreatedOn = cashRemovalDeposit.CreatedOn;
                    // CreatedOn stays the entry's time while PrintedOn is the print time, so a
                    // reprint shows a new print time.
                    reportObj.PrintedOn = DateTime.Now; // immer aktuell!!
                    reportObj.Description = cashRemovalDeposit.Description;
                    reportObj.EmployeeNr = cashRemovalDeposit.EmployeeNr;
                    reportObj.EmployeeWholeName = cashRemovalDeposit.EmployeeWholeName;
                    reportObj.IsCanceled = cashRemovalDeposit.IsCanceled;
                    // This is the balance stored with the entry when it was saved or canceled, not
                    // the current balance.
                    reportObj.SumAllCashBills = cashRemovalDeposit.SummeAlleBarBelege;
                    // The list holds exactly one DummyItem and only gives the report one record to
                    // render.
                    List<DummyItem> dataDummy = new List<DummyItem>();
                    dataDummy.Add(new DummyItem());

                    // Den Titel bestimmen...
                    if (preview == true)
                    {
                        // The heading flag comes from the pre-printed-reports setting combined
                        // with whether this is a real print (true) or a preview (false).
                        reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    }
                    else
                    {
                        reportObj.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    }

                    // Designer nicht zeigen...
                    reportObj.Designer = false;
                    // Designer mode is off; Preview decides whether the report opens as a preview.
                    reportObj.Preview = preview;

                    // Es gibt 3 Drucker-Szenarien:
                    bool bShowRepairFormCopy = false;
                    // Scenario 1 prints straight to the named POS printer with the copy flag
                    // false; it needs the POS flag, the POS template as default, and a non-blank
                    // printer name.
                    if (printBillOnPosPrinter == true && isPosTemplateIsDefault == true && posPrinterName.Trim().Length > 0)
                    {
                        // Szenario 1 - Bondruck OHNE Design: der POS-Drucker wird verwendet, ohne Drucker-Dialog, Query. D.h. er druckt immer ohne Rückmeldung.
                        reportObj.CreateReport(dataDummy, posPrinterName.Trim(), bShowRepairFormCopy);
                    }
                    else if (printBillOnPosPrinter == true && isPosTemplateIsDefault == false && posPrinterName.Trim().Length > 0)
                    {
                        // Szenario 2 - Bondruck MIT Design: Erst den Drucker-Dialog anzeigen, um den Bon auf den POS-Drucker zu drucken...
                        // Ausschalten der Preview-Möglichkeit; somit kommt in jedem Fall der Druckerdialog !!!
                        bShowRepairFormCopy = true;
                        // Scenario 2 passes an empty printer name and sets the copy flag to true,
                        // so the POS receipt goes through the print dialog.
                        reportObj.CreateReport(dataDummy, "", bShowRepairFormCopy);
                    }
                    else
                    {
                        // Szenario 3 - kein Bondruck: Druck-Dialog erscheint wenn User drucken will, ansonsten nur Vorschau
                        if (preview == false)
                        {
                            // Scenario 3 sets the copy flag only for a real print: a preview gives
                            // false, and the print button gives true.
                            bShowRepairFormCopy = true;
                        }
                        reportObj.CreateReport(dataDummy, "", bShowRepairFormCopy);
                    }
                }
                else
                {
                    // A missing template, including the fallback template, shows a warning and
                    // nothing is printed.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRemovalDeposit_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged here and do not reach HandleReport.
                MessageBox.Show("frmCashRemovalDeposit::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCashRemovalDeposit::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Filters the listView by using a filter string
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // The delay of 0 is passed to ClsGlobal.TimedFilter.
            int delay = 0;
            decimal sumEinnahmen = 0;
            decimal sumBankEntnahmen = 0;
            decimal sumBankEntnahmenStornos = 0;
            decimal sumEntnahmenStornos = 0;
            decimal sumEinlagen = 0;
            decimal sumEinlagenStornos = 0;
            // The totals are rebuilt from the rows that pass the filter, not from the query object
            // used in SetEntriesToListView.
            ClsGlobal.TimedFilter(this.lvCashActions, this.txtSearchItem.Text, delay);

            // Each row adds its own Sum* values. For example, row A with SumEntnahmen 100 and
            // SumEntnahmenStornos 0, and row B with 40 and 40, give a removal total of 100 and a
            // removal cancel total of 40.
            foreach (CashRemovalDeposit currItem in this.lvCashActions.FilteredObjects)
            {
                // Despite its name, sumEinnahmen collects the net removals and is written to the
                // removals field txtSumEintnahmen.
                sumEinnahmen = sumEinnahmen + (currItem.SumEntnahmen - currItem.SumEntnahmenStornos);
                sumBankEntnahmen = sumBankEntnahmen + (currItem.SumBankEntnahmen - currItem.SumBankEntnahmenStornos);
                sumBankEntnahmenStornos = sumBankEntnahmenStornos + currItem.SumBankEntnahmenStornos;
                sumEntnahmenStornos = sumEntnahmenStornos + currItem.SumEntnahmenStornos;
                sumEinlagen = sumEinlagen + (currItem.SumEinlagen - currItem.SumEinlagenStornos);
                sumEinlagenStornos = sumEinlagenStornos + currItem.SumEinlagenStornos;
            }

            // Die Summen bei Storno Abzug darstellen...
            this.txtSumEintnahmen.Text = string.Format("{0:N2}", sumEinnahmen);
            this.txtSumBankRemoval.Text = string.Format("{0:N2}", sumBankEntnahmen);
            this.txtSumBankRemovalStorno.Text = string.Format("{0:N2}", sumBankEntnahmenStornos);
            this.txtSumEintnahmenStornos.Text = string.Format("{0:N2}", sumEntnahmenStornos);
            this.txtSumEinlagen.Text = string.Format("{0:N2}", sumEinlagen);
            this.txtSumEinlagenStornos.Text = string.Format("{0:N2}", sumEinlagenStornos);
            // The count comes from the list's current item count after filtering, so it can be
            // smaller than the count set on the last reload.
            this.lblCountOfItems.Text = "Anzahl: " + this.lvCashActions.GetItemCount().ToString();
        }

        /// <summary>
        /// cmdSearch
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Reloads from the database with the current date pickers and recomputes the totals
            // from the new result.
            SetEntriesToListView();
        }

        private void cmdListPreview_Click(object sender, EventArgs e)
        {
        }
    }
}
