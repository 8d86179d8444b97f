/*
 * Lists stored RKSV receipt packages for a chosen date range, shows the customer data, tax sums
 * and positions of the selected package, and exports the range as a DEP file and a QR-code file,
 * followed by a copy of the database. The Load handler starts the loading on three worker threads,
 * but each loaded method marshals itself back onto the UI thread with Invoke, so every control
 * update happens there. The two date pickers are the shared state: both the table load and the
 * export read them and widen them to whole days. Every search, filter change and selection clears
 * the detail area first, so old details never outlive a change of the list. A successful export
 * with database copy raises RksvDatabaseBackupFinished and is passed on to the journal export.
 */
using System;
using Calmeto.Rksv;
using BrightIdeasSoftware;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Form built on AlgoForm, whose SetTexts it overrides for the language texts; the layout comes
    /// from InitializeComponent and the data from RksvDepModule.
    /// </summary>
    public class frmRksvDep : AlgoForm
    {
        /// <summary>
        /// Designer container, released in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblRksvScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Label lblCustomerData;
        private System.Windows.Forms.Label lblPositions;
        /// <summary>
        /// Lower table: the positions of the package selected in lvDepEntries, refilled by
        /// SetDepEntryRowsToListView on every selection change.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvDepEntryPositions;
        private BrightIdeasSoftware.OLVColumn colPositionNr;
        private BrightIdeasSoftware.OLVColumn colProductNr;
        private BrightIdeasSoftware.OLVColumn colProductName;
        private BrightIdeasSoftware.OLVColumn colQuantity;
        private BrightIdeasSoftware.OLVColumn colEinzelpreis;
        private BrightIdeasSoftware.OLVColumn colRebatePercent;
        private BrightIdeasSoftware.OLVColumn colRabattbetrag;
        private BrightIdeasSoftware.OLVColumn colBetragNetto;
        private BrightIdeasSoftware.OLVColumn colSteuerSatz;
        private BrightIdeasSoftware.OLVColumn colSteuerBetrag;
        private BrightIdeasSoftware.OLVColumn colBetragBrutto;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        /// <summary>
        /// Upper table: one row per receipt package in the chosen date range. Its
        /// SelectedIndexChanged drives the detail area, and txtSearchItem drives its filter.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvDepEntries;
        private BrightIdeasSoftware.OLVColumn colLfdNr;
        private BrightIdeasSoftware.OLVColumn colDateTime;
        private BrightIdeasSoftware.OLVColumn colVerlogVersion;
        private BrightIdeasSoftware.OLVColumn colCompanyName;
        private BrightIdeasSoftware.OLVColumn colCashRegisterUniqueNr;
        private BrightIdeasSoftware.OLVColumn colZahlungsart;
        private BrightIdeasSoftware.OLVColumn colDocumentNr;
        private BrightIdeasSoftware.OLVColumn colCashBillNr;
        private BrightIdeasSoftware.OLVColumn colDocumentCreationDateTime;
        private BrightIdeasSoftware.OLVColumn colBelegBetragBrutto;
        private BrightIdeasSoftware.OLVColumn colSummeAlleBarBelege;
        private BrightIdeasSoftware.OLVColumn colFreeText;
        /// <summary>
        /// End and start pickers define the range for both the table and the export; only their
        /// date part is used, because the time is forced to whole days.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.DateTimePicker txtStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.Label lblStartDate;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.Label lblCustomerPlace;
        private System.Windows.Forms.TextBox txtCustomerPlace;
        private System.Windows.Forms.Label lblCustomerZip;
        private System.Windows.Forms.TextBox txtCustomerZip;
        private System.Windows.Forms.Label lblCustomerAddress;
        private System.Windows.Forms.TextBox txtCustomerAddress;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.TextBox txtCustomerName;
        private System.Windows.Forms.Button cmdExportDep;
        private System.Windows.Forms.Button cmdClose;
        private BrightIdeasSoftware.OLVColumn colBelegType;
        private BrightIdeasSoftware.OLVColumn colSecurityDeviceDamaged;
        private BrightIdeasSoftware.OLVColumn colRkSuite;
        private BrightIdeasSoftware.OLVColumn colNullBeleg;
        private BrightIdeasSoftware.OLVColumn colZeitBereich;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUstBesondersAmount;
        private System.Windows.Forms.Label lblUstBesondersAmount;
        private System.Windows.Forms.TextBox txtUstBesondersPercent;
        private System.Windows.Forms.Label lblUstBesondersPercent;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtUstNullAmount;
        private System.Windows.Forms.Label lblUstNullAmount;
        private System.Windows.Forms.TextBox txtUstNullPercent;
        private System.Windows.Forms.Label lblUstNullPercent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUstErmaessigt_2_Amount;
        private System.Windows.Forms.Label lblUstErmaessigt_2_Amount;
        private System.Windows.Forms.TextBox txtUstErmaessigt_2_Percent;
        private System.Windows.Forms.Label lblUstErmaessigt_2_Percent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUstErmaessigt_1_Amount;
        private System.Windows.Forms.Label lblUstErmaessigt_1_Amount;
        private System.Windows.Forms.TextBox txtUstErmaessigt_1_Percent;
        private System.Windows.Forms.Label lblUstErmaessigt_1_Percent;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtUstNormalAmount;
        private System.Windows.Forms.Label lblUstNormalAmount;
        private System.Windows.Forms.TextBox txtUstNormalPercent;
        private System.Windows.Forms.Label lblUstNormalPercent;
        private System.Windows.Forms.Label lblSteuersaetze;
        /// <summary>
        /// Raised from RunBackupDb after the database copy and the backup-date update have both
        /// been done.
        /// </summary>
        public event EventHandler<EventArgs> RksvDatabaseBackupFinished;

        /// <summary>
        /// Delegates matching the worker-started methods, so each method can re-invoke itself
        /// through Control.Invoke on the UI thread.
        /// </summary>
        private delegate void SetDepEntriesToListViewDelegate();
        private delegate void SetDepRowEntriesToListViewDelegate(System.Collections.Generic.List<RksvReceiptPosition> rows);
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        /// <summary>
        /// Layout is suspended around InitializeComponent and the list formatting, so the controls
        /// are laid out once at ResumeLayout; the window state then follows the FullScreenMode
        /// configuration flag.
        /// </summary>
        public frmRksvDep()
        {
            //-------------------------------------------------------------------------
            // The form class initializer
            //-------------------------------------------------------------------------
            this.SuspendLayout();
            this.InitializeComponent();

            //formatting the lists
            ClsUtil cu = new ClsUtil();
            // Both lists get the shared formatting before any data is set; the AspectGetters are
            // attached later, when data arrives.
            cu.ObjectListViewFormatter(lvDepEntries);
            cu.ObjectListViewFormatter(lvDepEntryPositions);

            if (ClsGlobal.cConfig.FullScreenMode)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Sets the default range, then starts the masked-box messages, the table load and the
        /// language texts on separate threads. They may finish in any order, since each one waits
        /// in Invoke for the UI thread.
        /// </summary>
        private void frmRksvDep_Load(object sender, EventArgs e)
        {


            // The default range runs from the first of the current month at 00:00:00 to today at
            // 23:59:59; on the 15th, for example, it covers the 1st through the 15th.
            txtStartDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
            txtEndDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);



            Thread tSetTextsAlgoMaskedBox = new Thread(SetTextsAlgoMaskedBox)
            {
                Priority = ThreadPriority.Normal
            };
            tSetTextsAlgoMaskedBox.Start();


            // Start returns at once, so Load finishes before the table is filled;
            // SetDepEntriesToListView later reads the pickers set just above.
            Thread tSetDepEntriesToListView = new Thread(SetDepEntriesToListView)
            {
                Priority = ThreadPriority.Normal
            };
            tSetDepEntriesToListView.Start();



            Thread tSetTextsMainForm = new Thread(this.SetTexts)
            {
                Priority = ThreadPriority.Normal
            };
            tSetTextsMainForm.Start();
        }

        /// <summary>
        /// Copies the event to a local first, so the null check and the call see the same handler
        /// list even if a subscriber detaches in between.
        /// </summary>
        protected void RaiseRksvDatabaseBackupFinished()
        {
            //-------------------------------------------------------------------------
            // raise the event RksvDatabaseBackupFinished, called after the backup of the database is successfull finished
            //-------------------------------------------------------------------------

            EventHandler<EventArgs> handler = RksvDatabaseBackupFinished;

            handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same marshalling pattern as the other loaders: called from a worker thread,
        /// InvokeRequired is true and the method runs again synchronously on the UI thread, where
        /// the else branch does the work.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            //-------------------------------------------------------------------------
            // Load all message fields from XML-Language file and set the field text
            //-------------------------------------------------------------------------

            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox), new object[] { });
                }
                else
                {
                    //
                    // Einlesen der Fehlermeldungen für die Masked Textboxen
                    //
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvDep::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Called on a worker thread from Load; on the UI thread it reads the texts with the
        /// frmDep_ prefix and the empty-list message.
        /// </summary>
        public override void SetTexts()
        {
            //-------------------------------------------------------------------------
            // Load all field texts from XML-Language file and set the field text
            //-------------------------------------------------------------------------

            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts), new object[] { });
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmDep_");

                    // Both tables show the same text when they are empty, including after
                    // ClearDepDetails or a null query result.
                    lvDepEntries.EmptyListMsg = ClsGlobal.cLanguage.Read("frmDep_msgNoEntriesAvailable");
                    lvDepEntryPositions.EmptyListMsg = ClsGlobal.cLanguage.Read("frmDep_msgNoEntriesAvailable");

                    //
                    // ToolTips setzen
                    //
                    ToolTip tt = new ToolTip()
                    {
                        IsBalloon = true,
                        InitialDelay = 1000,
                        ShowAlways = false,
                        UseFading = true,
                        ToolTipIcon = ToolTipIcon.Info,
                    };
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvDep::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }


        /// <summary>
        /// Rebuilds the package table from the database for the picked date range. It is reached
        /// from Load and from cmdSearch_Click, both on worker threads, so it first hops onto the UI
        /// thread; errors are shown and logged and leave the table in whatever state it had
        /// reached.
        /// </summary>
        private void SetDepEntriesToListView()
        {
            //-------------------------------------------------------------------------
            // Loads the backup infos in the table
            //-------------------------------------------------------------------------    

            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetDepEntriesToListViewDelegate(SetDepEntriesToListView), new object[] { });
                }
                else
                {
                    // The wait cursor and the suspended list layout cover the database query,
                    // which runs on the UI thread after the Invoke.
                    this.Cursor = Cursors.WaitCursor;

                    this.lvDepEntries.SuspendLayout();

                    //
                    // erstmal die Zeilen lehren
                    //
                    lvDepEntries.Items.Clear();
                    // Clearing the items and setting VirtualListSize to 0 empties the virtual
                    // list, so a null result below leaves an empty table showing EmptyListMsg.
                    lvDepEntries.VirtualListSize = 0;

                    // Only the calendar day of each picker counts: a start of the 3rd at 14:20
                    // becomes the 3rd at 00:00:00, and an end of the 9th at 08:00 becomes the 9th
                    // at 23:59:59, so both boundary days are included in full.
                    DateTime StartDate = new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                    DateTime EndDate = new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);

                    RksvDepModule du = new RksvDepModule();
                    // The register number and AES key from the configuration are passed with the
                    // range; this call passes true in the position where the export passes false.
                    System.Collections.Generic.List<RksvReceiptPackage> DepEntryList = du.GetStoredReceipts(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, StartDate, EndDate, true, ClsGlobal.cConfig.ConnectionString);
                    if (DepEntryList != null)
                    {

                        // The getters are reassigned on every load; each one casts the row object
                        // to RksvReceiptPackage, so only lists of that type may be set on this
                        // table.
                        colLfdNr.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).RksvDepNr; };

                        colDateTime.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).ErstelltAm; };

                        colVerlogVersion.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).VerlogVersion; };

                        colCompanyName.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).FirmenName; };

                        colRkSuite.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).MachineCodeRkSuite; };

                        // Numbers that are not above zero show as an empty cell, so a
                        // KassenIdentNr of 0 appears blank rather than as 0; UniqueReceiptNr below
                        // follows the same rule.
                        colCashRegisterUniqueNr.AspectGetter = delegate(object x) { if (((RksvReceiptPackage)x).KassenIdentNr > 0) { return ((RksvReceiptPackage)x).KassenIdentNr; } else { return ""; } };

                        colSecurityDeviceDamaged.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonIsMachineCodeSecDeviceWasDamaged; };

                        colNullBeleg.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonSubTypeOfReceipt; };

                        colZeitBereich.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonZeitbereichNullbeleg; };

                        colBelegType.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonTypeOfReceipt; };

                        colZahlungsart.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonPaymentType; };

                        colDocumentNr.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).DokumentNr; };

                        colCashBillNr.AspectGetter = delegate(object x) { if (((RksvReceiptPackage)x).UniqueReceiptNr > 0) { return ((RksvReceiptPackage)x).UniqueReceiptNr; } else { return ""; } };

                        colDocumentCreationDateTime.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).JsonReceiptDate; };

                        colBelegBetragBrutto.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).MachineCodeSumTaxValues; };

                        colSummeAlleBarBelege.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).SummenSpeicherStandInEur; };

                        colFreeText.AspectGetter = delegate(object x) { return ((RksvReceiptPackage)x).Beschreibung; };


                        // SetObjects replaces the whole content of the table with the fetched
                        // packages.
                        lvDepEntries.SetObjects(DepEntryList);
                        // Setting the text to empty and back fires TextChanged twice, which clears
                        // the details and requests the filter again for the newly loaded objects.
                        if (txtSearchItem.Text.Length > 0)
                        {
                            string SearchString = txtSearchItem.Text;
                            txtSearchItem.Text = "";
                            txtSearchItem.Text = SearchString;
                        }

                    }


                    base.ResumeLayout();
                    this.Cursor = Cursors.Default;
                    this.lvDepEntries.ResumeLayout();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvDep::SetDepEntriesToListView()::Error: The Load of available DEP entries to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::SetDepEntriesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        // Start searching as soon as typing starts and
        // list gets filtered after specified period (in milliseconds) after last key press.
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // With 0 ms as the period handed to TimedFilter, each text change requests the filter
            // with no waiting time.
            int FilterPeriodInMS = 0;
            // The details are cleared first, because the filter can hide the row they belong to.
            ClearDepDetails();
            ClsGlobal.TimedFilter(lvDepEntries, txtSearchItem.Text, FilterPeriodInMS);
        }

        /// <summary>
        /// Empties every customer and tax field and the position list. It is called before each
        /// reload, filter change and selection, so the detail area never shows data of a row that
        /// is no longer selected.
        /// </summary>
        private void ClearDepDetails()
        {
            txtCustomerName.Text = "";  
            txtCustomerAddress.Text = "";
            txtCustomerPlace.Text = "";
            txtCustomerZip.Text = "";
            txtUstNormalPercent.Text = "";
            txtUstNormalAmount.Text = "";
            txtUstErmaessigt_1_Percent.Text = "";
            txtUstErmaessigt_1_Amount.Text = "";
            txtUstErmaessigt_2_Percent.Text = "";
            txtUstErmaessigt_2_Amount.Text = "";
            txtUstNullPercent.Text = "";
            txtUstNullAmount.Text = "";
            txtUstBesondersPercent.Text = "";
            txtUstBesondersAmount.Text = "";
            lvDepEntryPositions.Items.Clear();
            lvDepEntryPositions.VirtualListSize = 0;
        }


        /// <summary>
        /// Fills the detail area from the selected package. It runs on the UI thread as a list
        /// event, so SetDepEntryRowsToListView is entered directly rather than through Invoke.
        /// </summary>
        private void lvDepEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            //-------------------------------------------------------------------------
            // get the dep entry from the selected row
            //-------------------------------------------------------------------------
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ClearDepDetails();

                // With MultiSelect off, SelectedObject is the single selected package, or null
                // when the selection was removed; in that case the cleared fields stay empty.
                RksvReceiptPackage selDepRow = (RksvReceiptPackage)this.lvDepEntries.SelectedObject;
                if (selDepRow != null)
                {
                    txtCustomerName.Text = selDepRow.KundenName;
                    txtCustomerAddress.Text = selDepRow.KundenAdresse;
                    txtCustomerPlace.Text = selDepRow.KundenOrt;
                    txtCustomerZip.Text = selDepRow.KundenPlz;
                    // Percentages are read from the current configuration, while the amounts come
                    // from the selected receipt.
                    txtUstNormalPercent.Text = ClsGlobal.cConfig.TaxNormal.ToString();
                    // N2 gives two decimals with the current culture's separators; 1234.5, for
                    // example, becomes 1,234.50 under en-US or 1.234,50 under de-AT.
                    txtUstNormalAmount.Text = string.Format("{0:N2}", selDepRow.MachineCodeValueSumTaxNormal);
                    txtUstErmaessigt_1_Percent.Text = ClsGlobal.cConfig.TaxReduced_1.ToString();
                    txtUstErmaessigt_1_Amount.Text = string.Format("{0:N2}", selDepRow.MachineCodeValueSumTaxErmaessigt_1);
                    txtUstErmaessigt_2_Percent.Text = ClsGlobal.cConfig.TaxReduced_2.ToString();
                    txtUstErmaessigt_2_Amount.Text = string.Format("{0:N2}", selDepRow.MachineCodeValueSumTaxErmaessigt_2);
                    txtUstNullPercent.Text = ClsGlobal.cConfig.TaxNull.ToString();
                    txtUstNullAmount.Text = string.Format("{0:N2}", selDepRow.MachineCodeValueSumTaxNull);
                    txtUstBesondersPercent.Text = ClsGlobal.cConfig.TaxExtra.ToString();
                    txtUstBesondersAmount.Text = string.Format("{0:N2}", selDepRow.MachineCodeValueSumTaxBesonders);

                    // An empty position list clears the lower table instead of calling the loader.
                    if (selDepRow.PositionList.Count > 0)
                    {
                        SetDepEntryRowsToListView(selDepRow.PositionList);
                    }
                    else
                    {
                        lvDepEntryPositions.Items.Clear();
                        lvDepEntryPositions.VirtualListSize = 0;
                    }
                }
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset on the error path as well as on the normal one.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmRksvDep::lvDepEntries_SelectedIndexChanged()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::lvDepEntries_SelectedIndexChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }


        /// <summary>
        /// Fills the lower table with the positions of one package; a null list leaves it empty. It
        /// keeps the Invoke pattern of the other loaders, although its caller already runs on the
        /// UI thread.
        /// </summary>
        private void SetDepEntryRowsToListView(System.Collections.Generic.List<RksvReceiptPosition> rows)
        {
            //-------------------------------------------------------------------------
            // Loads the dep entry rows in the table
            //-------------------------------------------------------------------------    

            try
            {
                if (this.InvokeRequired)
                {
                    // The position list is passed through as the single Invoke argument.
                    this.Invoke(new SetDepRowEntriesToListViewDelegate(SetDepEntryRowsToListView), new object[] { rows });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;

                    this.lvDepEntryPositions.SuspendLayout();

                    //
                    // erstmal die Zeilen löschen
                    //
                    lvDepEntryPositions.Items.Clear();
                    lvDepEntryPositions.VirtualListSize = 0;

                    if (rows != null)
                    {
                        colPositionNr.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).PositionNr; };

                        // Product numbers that are not above zero show as an empty cell.
                        colProductNr.AspectGetter = delegate(object x) { if (((RksvReceiptPosition)x).ProduktNr > 0) { return ((RksvReceiptPosition)x).ProduktNr; } else { return ""; } };

                        colProductName.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).ProduktName; };

                        colQuantity.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Menge; };

                        colEinzelpreis.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Einzelpreis; };

                        colRebatePercent.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Rabattsatz; };

                        colRabattbetrag.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Rabattbetrag; };

                        colBetragNetto.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).BetragNetto; };

                        colSteuerSatz.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Steuersatz; };

                        colSteuerBetrag.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).Steuerbetrag; };

                        colBetragBrutto.AspectGetter = delegate(object x) { return ((RksvReceiptPosition)x).BetragBrutto; };


                        // SetObjects replaces the whole content of the position table.
                        lvDepEntryPositions.SetObjects(rows);
                    }

                    base.ResumeLayout();
                    this.Cursor = Cursors.Default;
                    this.lvDepEntryPositions.ResumeLayout();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvDep::SetDepEntryRowsToListView()::Error: The Load of available DEP entries to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::SetDepEntryRowsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// Reloads the table on a worker thread for the current pickers. Start returns at once, so
        /// the button is enabled again while the load may still be running; the query itself runs
        /// on the UI thread through Invoke.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;

            ClearDepDetails();
            Thread tSetDepEntriesToListView = new Thread(SetDepEntriesToListView)
            {
                Priority = ThreadPriority.Normal
            };
            tSetDepEntriesToListView.Start();

            cmdSearch.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs on the UI thread and blocks it for the whole export. Steps: require rows, confirm,
        /// choose a directory, query and write the DEP and QR-code files, update the journal backup
        /// date, copy the database, then hand the outcome to WriteDep. The journal step runs for
        /// every non-empty table, even when the user declined or an earlier step failed.
        /// </summary>
        private void cmdExportDep_Click(object sender, EventArgs e)
        {
            cmdExportDep.Enabled = false;

            // Becomes true only after both the DEP file and the database copy succeeded; it is the
            // flag handed to RksvDepExportToJournal.
            bool FinisBackup = false;
            ClsUtil cu = new ClsUtil();
            string DestinationPath = "";
            this.Cursor= Cursors.WaitCursor;

            // An empty table skips every step and only informs the user.
            if (this.lvDepEntries.GetItemCount() > 0)
            {
                //
                // Export anfragen
                //
                if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    //
                    // Zielpfad für DEP  und Datenbankexport auswählen
                    //
                    if (ClsGlobal.cConfig.CashRegisterJournalPath.Length > 0 && Directory.Exists(ClsGlobal.cConfig.CashRegisterJournalPath))
                    {
                        // The configured journal path is offered as the starting folder only if it
                        // is set and exists; otherwise the chooser opens without one.
                        DestinationPath = cu.ChooseDirectory(ClsGlobal.cConfig.CashRegisterJournalPath, ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));
                    }
                    else
                    {
                        DestinationPath = cu.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));
                    }

                    // An empty result from the chooser counts as cancellation and is only logged.
                    if(DestinationPath.Equals(""))
                    {
                        ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::Dep-Export canceled by user.", ClsGlobal.COMPONENT_CASH_REGISTER);
                    }
                    else
                    {

                        // The range is rebuilt from the pickers exactly as in
                        // SetDepEntriesToListView, so the export covers the same whole days as the
                        // query, whatever the search filter currently hides.
                        DateTime StartDate = new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                        DateTime EndDate = new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);
                        ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::Start Dep-Export. Start date: " + StartDate.ToString() + ", end date: "+ EndDate.ToString(), ClsGlobal.COMPONENT_CASH_REGISTER);
                        bool IsEZSZahlungen = false; 
                        RksvDepModule du = new RksvDepModule();
                        // Besides returning the DEP data, the module fills its QrCodeList, which
                        // is written to the second file below; a null result means the query
                        // failed.
                        RksvDEPExportFormat DataArr = du.ExportDEP(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, StartDate, EndDate, IsEZSZahlungen, ClsGlobal.cConfig.ConnectionString);
                        if (DataArr != null)
                        {
                            // Both file names are built from the chosen directory and the range;
                            // if either comes back blank, the export stops with a warning.
                            string DepExportPath = CashBoxUtils.GetDepFileName(DestinationPath, StartDate, EndDate);
                            string QrCodeExportPath =  CashBoxUtils.GetQrCodeFileName(DestinationPath, StartDate, EndDate);
                            if (!DepExportPath.Trim().Equals("") && !QrCodeExportPath.Trim().Equals(""))
                            {
                                ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::Dep file name: " + DepExportPath, ClsGlobal.COMPONENT_CASH_REGISTER);
                                ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::QR-Code Rep file name: " + QrCodeExportPath, ClsGlobal.COMPONENT_CASH_REGISTER);
                                // Existing files of the same name are removed first, so each dump
                                // starts with no file in place.
                                if (File.Exists(DepExportPath))
                                {
                                    File.Delete(DepExportPath);
                                }
                                if (File.Exists(QrCodeExportPath))
                                {
                                    File.Delete(QrCodeExportPath);
                                }

                                string Info = "------------DEP-EXPORT-FORMAT------------";
                                // Only the DEP dump's result decides success; the QR-code dump
                                // follows with its own header line.
                                bool ExportDepOK = CashBoxUtils.DumpJSONRepOfObject(DataArr, DepExportPath, false, Info);
                                Info = "------------QR-CODE-REP-EXPORT-FORMAT------------";
                                CashBoxUtils.DumpJSONRepOfObject(du.QrCodeList, QrCodeExportPath, false, Info);


                                if (ExportDepOK)
                                {
                                    ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::DEP-Exportes successfully executed.", ClsGlobal.COMPONENT_CASH_REGISTER);
                                    // The wait cursor is reset before any message box, so the
                                    // dialogs are not shown under it.
                                    this.Cursor = Cursors.Default;
                                    // A failed update of the journal backup date is reported but
                                    // does not stop the database copy.
                                    if (!ClsGlobal.cConfig.UpdateCashRegisterJournalBackupDate())
                                    {
                                        ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::Datum des letzen DEP-Exportes konnte nicht in der Datenbank aktualisiert werden.", ClsGlobal.COMPONENT_CASH_REGISTER);
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgUpdateCashRegisterJournalBackupDateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }

                                    //
                                    //Sicherung der Datenbank erstellen
                                    //
                                    string destinationPath = Path.GetDirectoryName(DepExportPath);
                                    // The copy goes into the folder of the DEP file, which is the
                                    // chosen directory.
                                    if (Directory.Exists(destinationPath))
                                    {
                                        // RunBackupDb shows its own warnings on failure, so this
                                        // branch handles only success.
                                        if (RunBackupDb(destinationPath))
                                        {
                                            // The success dialog also asks whether to open the
                                            // target folder in Explorer.
                                            DialogResult result = MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepSuccessfuly"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            FinisBackup = true;
                                            if (result == DialogResult.Yes)
                                            {
                                                cu = new ClsUtil();
                                                cu.OpenDirectoryWithExplorer(destinationPath);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A missing folder is only logged, and FinisBackup stays
                                        // false.
                                        ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::Database can not be exported. The path: " + destinationPath + " not found!!!", ClsGlobal.COMPONENT_CASH_REGISTER);
                                    }
                                }
                                else
                                {
                                    this.Cursor = Cursors.Default;
                                    // A failed DEP dump skips the journal date update and the
                                    // database copy.
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::DEP-Export failed!!!", ClsGlobal.COMPONENT_CASH_REGISTER);
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::The name of the dep file could not be created. Export is canceled!", ClsGlobal.COMPONENT_CASH_REGISTER);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgCreateDepFileFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // A failed query ends this branch; the journal step below still runs,
                            // with FinisBackup false.
                            this.Cursor = Cursors.Default;
                            ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::Receipt packages could not be quiered in the database. Export is canceled!", ClsGlobal.COMPONENT_CASH_REGISTER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                //
                // RKSV-DEP Export
                //
                WriteDep wd = new WriteDep();
                // Runs for any non-empty table with the FinisBackup flag; its outcome is only
                // logged, never shown.
                if (wd.RksvDepExportToJournal(FinisBackup, "",ClsGlobal.cConfig.ConnectionString))
                {
                    ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::Export of RKSV DEP successfully executed.", ClsGlobal.COMPONENT_CASH_REGISTER);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmRksvDep::cmdExportDep_Click()::Export of RKSV DEP is failed! Error message: " + wd.ErrorMessage, ClsGlobal.COMPONENT_CASH_REGISTER);
                }
            }
            else
            {
                this.Cursor = Cursors.Default;
                ClsLog.Instance.LOG_1("frmRksvDep::cmdExportDep_Click()::The table contains no dep entries. Dep-Export can not be executed!", ClsGlobal.COMPONENT_CASH_REGISTER);
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportNotPossibleNothingToDo"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // The button and cursor are restored on every path that returns normally.
            cmdExportDep.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Copies the configured database file into destinationPath under the name from
        /// GetDatabaseBackupName. It returns true only when the copy succeeded, and then also
        /// updates the stored backup date and raises RksvDatabaseBackupFinished. A missing folder,
        /// a failed copy or an exception each shows a message and returns false.
        /// </summary>
        private bool RunBackupDb(string destinationPath)
        {
            //-------------------------------------------------------------------------
            //  Backup of database
            //-------------------------------------------------------------------------

            bool ret = false;

            try
            {
                ClsUtil us = new ClsUtil();
                ClsLog.Instance.LOG_1("frmRksvDep::RunBackupDb():backup of database will be executed ...", ClsGlobal.COMPONENT_CASH_REGISTER);

                // The directory is checked again here because the method receives only a path, not
                // the result of the caller's check.
                if (Directory.Exists(destinationPath))
                {
                    string dbBackupName = us.GetDatabaseBackupName();
                    if (us.CopyFile(ClsGlobal.cConfig.DatabasePath, Path.Combine(destinationPath, dbBackupName)))
                    {
                        ClsLog.Instance.LOG_1("frmRksvDep::RunBackupDb():backup of database successfully executed.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        // The backup date is updated before the event is raised, so handlers
                        // already see the new date.
                        ClsGlobal.cConfig.UpdateDatabaseBackupDate();
                        ClsLog.Instance.LOG_1("frmRksvDep::RunBackupDb():backup date in the configuration updated.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        // Handlers run synchronously on the calling thread, which here is the UI
                        // thread inside the export click.
                        RaiseRksvDatabaseBackupFinished();
                        ClsLog.Instance.LOG_1("frmRksvDep::RunBackupDb():backup of database was successfull.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        ret = true;
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBackupDb_msgBackupDbFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmRksvDep::RunBackupDb():during the backup of database is an error occured!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmRksvDep::RunBackupDb():Destination path for backup of database not found! Destination path: " + destinationPath, ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgDestinationPathForDbBackupNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRksvDep::RunBackupDb()::Error::" + ex.Message + "\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ClsLog.Instance.LOG_ERR("frmRksvDep::RunBackupDb():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }

            return ret;
        }

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an outer table splits a 1 px top row, an 80 px header row and the body,
        /// with a 210 px button column on the right. The data area is a table of 10 columns and 22
        /// rows that holds the filters, both lists, the customer fields and the tax panel. The
        /// values the columns display come from the AspectGetters assigned when data is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblRksvScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.lblCustomerData = new System.Windows.Forms.Label();
            this.lblPositions = new System.Windows.Forms.Label();
            this.lvDepEntryPositions = new BrightIdeasSoftware.FastObjectListView();
            this.colPositionNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductNr = new BrightIdeasSoftware.OLVColumn();
            this.colProductName = new BrightIdeasSoftware.OLVColumn();
            this.colQuantity = new BrightIdeasSoftware.OLVColumn();
            this.colEinzelpreis = new BrightIdeasSoftware.OLVColumn();
            this.colRebatePercent = new BrightIdeasSoftware.OLVColumn();
            this.colRabattbetrag = new BrightIdeasSoftware.OLVColumn();
            this.colBetragNetto = new BrightIdeasSoftware.OLVColumn();
            this.colSteuerSatz = new BrightIdeasSoftware.OLVColumn();
            this.colSteuerBetrag = new BrightIdeasSoftware.OLVColumn();
            this.colBetragBrutto = new BrightIdeasSoftware.OLVColumn();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvDepEntries = new BrightIdeasSoftware.FastObjectListView();
            this.colLfdNr = new BrightIdeasSoftware.OLVColumn();
            this.colDateTime = new BrightIdeasSoftware.OLVColumn();
            this.colVerlogVersion = new BrightIdeasSoftware.OLVColumn();
            this.colCompanyName = new BrightIdeasSoftware.OLVColumn();
            this.colRkSuite = new BrightIdeasSoftware.OLVColumn();
            this.colCashRegisterUniqueNr = new BrightIdeasSoftware.OLVColumn();
            this.colSecurityDeviceDamaged = new BrightIdeasSoftware.OLVColumn();
            this.colNullBeleg = new BrightIdeasSoftware.OLVColumn();
            this.colZeitBereich = new BrightIdeasSoftware.OLVColumn();
            this.colBelegType = new BrightIdeasSoftware.OLVColumn();
            this.colZahlungsart = new BrightIdeasSoftware.OLVColumn();
            this.colDocumentNr = new BrightIdeasSoftware.OLVColumn();
            this.colCashBillNr = new BrightIdeasSoftware.OLVColumn();
            this.colDocumentCreationDateTime = new BrightIdeasSoftware.OLVColumn();
            this.colBelegBetragBrutto = new BrightIdeasSoftware.OLVColumn();
            this.colSummeAlleBarBelege = new BrightIdeasSoftware.OLVColumn();
            this.colFreeText = new BrightIdeasSoftware.OLVColumn();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.lblCustomerPlace = new System.Windows.Forms.Label();
            this.txtCustomerPlace = new System.Windows.Forms.TextBox();
            this.lblCustomerZip = new System.Windows.Forms.Label();
            this.txtCustomerZip = new System.Windows.Forms.TextBox();
            this.lblCustomerAddress = new System.Windows.Forms.Label();
            this.txtCustomerAddress = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.txtCustomerName = new System.Windows.Forms.TextBox();
            this.cmdExportDep = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUstBesondersAmount = new System.Windows.Forms.TextBox();
            this.lblUstBesondersAmount = new System.Windows.Forms.Label();
            this.txtUstBesondersPercent = new System.Windows.Forms.TextBox();
            this.lblUstBesondersPercent = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtUstNullAmount = new System.Windows.Forms.TextBox();
            this.lblUstNullAmount = new System.Windows.Forms.Label();
            this.txtUstNullPercent = new System.Windows.Forms.TextBox();
            this.lblUstNullPercent = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUstErmaessigt_2_Amount = new System.Windows.Forms.TextBox();
            this.lblUstErmaessigt_2_Amount = new System.Windows.Forms.Label();
            this.txtUstErmaessigt_2_Percent = new System.Windows.Forms.TextBox();
            this.lblUstErmaessigt_2_Percent = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUstErmaessigt_1_Amount = new System.Windows.Forms.TextBox();
            this.lblUstErmaessigt_1_Amount = new System.Windows.Forms.Label();
            this.txtUstErmaessigt_1_Percent = new System.Windows.Forms.TextBox();
            this.lblUstErmaessigt_1_Percent = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtUstNormalAmount = new System.Windows.Forms.TextBox();
            this.lblUstNormalAmount = new System.Windows.Forms.Label();
            this.txtUstNormalPercent = new System.Windows.Forms.TextBox();
            this.lblUstNormalPercent = new System.Windows.Forms.Label();
            this.lblSteuersaetze = new System.Windows.Forms.Label();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntryPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntries)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRksvScreenDescription
            // 
            this.lblRksvScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRksvScreenDescription.AutoSize = true;
            this.lblRksvScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRksvScreenDescription.ForeColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.lblRksvScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblRksvScreenDescription.Name = "lblRksvScreenDescription";
            this.lblRksvScreenDescription.Size = new System.Drawing.Size(120, 18);
            this.lblRksvScreenDescription.TabIndex = 37;
            this.lblRksvScreenDescription.Text = "RKSV-DDEP---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(447, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // lblCustomerData
            // 
            this.lblCustomerData.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustomerData.AutoSize = true;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lblCustomerData, 2);
            this.lblCustomerData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomerData.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerData.Location = new System.Drawing.Point(14, 544);
            this.lblCustomerData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerData.Name = "lblCustomerData";
            this.lblCustomerData.Size = new System.Drawing.Size(302, 16);
            this.lblCustomerData.TabIndex = 56;
            this.lblCustomerData.Text = "Kundendaten---";
            this.lblCustomerData.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPositions
            // 
            this.lblPositions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblPositions.AutoSize = true;
            this.lblPositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPositions.ForeColor = System.Drawing.Color.Black;
            this.lblPositions.Location = new System.Drawing.Point(14, 344);
            this.lblPositions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPositions.Name = "lblPositions";
            this.lblPositions.Size = new System.Drawing.Size(102, 16);
            this.lblPositions.TabIndex = 56;
            this.lblPositions.Text = "Positionen---";
            this.lblPositions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lvDepEntryPositions
            // 
            this.lvDepEntryPositions.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvDepEntryPositions.AllColumns.Add(this.colPositionNr);
            this.lvDepEntryPositions.AllColumns.Add(this.colProductNr);
            this.lvDepEntryPositions.AllColumns.Add(this.colProductName);
            this.lvDepEntryPositions.AllColumns.Add(this.colQuantity);
            this.lvDepEntryPositions.AllColumns.Add(this.colEinzelpreis);
            this.lvDepEntryPositions.AllColumns.Add(this.colRebatePercent);
            this.lvDepEntryPositions.AllColumns.Add(this.colRabattbetrag);
            this.lvDepEntryPositions.AllColumns.Add(this.colBetragNetto);
            this.lvDepEntryPositions.AllColumns.Add(this.colSteuerSatz);
            this.lvDepEntryPositions.AllColumns.Add(this.colSteuerBetrag);
            this.lvDepEntryPositions.AllColumns.Add(this.colBetragBrutto);
            this.lvDepEntryPositions.CheckBoxes = false;
            this.lvDepEntryPositions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPositionNr,
            this.colProductNr,
            this.colProductName,
            this.colQuantity,
            this.colEinzelpreis,
            this.colRebatePercent,
            this.colRabattbetrag,
            this.colBetragNetto,
            this.colSteuerSatz,
            this.colSteuerBetrag,
            this.colBetragBrutto});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvDepEntryPositions, 9);
            this.lvDepEntryPositions.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvDepEntryPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDepEntryPositions.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvDepEntryPositions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lvDepEntryPositions.FullRowSelect = true;
            this.lvDepEntryPositions.GridLines = true;
            this.lvDepEntryPositions.HeaderWordWrap = true;
            this.lvDepEntryPositions.HideSelection = false;
            this.lvDepEntryPositions.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvDepEntryPositions.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvDepEntryPositions.IncludeColumnHeadersInCopy = true;
            this.lvDepEntryPositions.Location = new System.Drawing.Point(14, 364);
            this.lvDepEntryPositions.Margin = new System.Windows.Forms.Padding(4);
            this.lvDepEntryPositions.MultiSelect = false;
            this.lvDepEntryPositions.Name = "lvDepEntryPositions";
            this.lvDepEntryPositions.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvDepEntryPositions.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvDepEntryPositions.OverlayImage.Rotation = 18;
            this.lvDepEntryPositions.OverlayImage.ShrinkToWidth = true;
            this.lvDepEntryPositions.OverlayImage.Transparency = 20;
            this.lvDepEntryPositions.OwnerDrawnHeader = true;
            this.tableLayoutPanelDataArea.SetRowSpan(this.lvDepEntryPositions, 4);
            this.lvDepEntryPositions.ShowCommandMenuOnRightClick = true;
            this.lvDepEntryPositions.ShowGroups = false;
            this.lvDepEntryPositions.ShowItemToolTips = true;
            this.lvDepEntryPositions.Size = new System.Drawing.Size(1028, 152);
            this.lvDepEntryPositions.SortGroupItemsByPrimaryColumn = false;
            this.lvDepEntryPositions.TabIndex = 56;
            this.lvDepEntryPositions.UseAlternatingBackColors = true;
            this.lvDepEntryPositions.UseCellFormatEvents = true;
            this.lvDepEntryPositions.UseCompatibleStateImageBehavior = false;
            this.lvDepEntryPositions.UseCustomSelectionColors = true;
            this.lvDepEntryPositions.UseFiltering = true;
            this.lvDepEntryPositions.UseHotItem = true;
            this.lvDepEntryPositions.UseHyperlinks = true;
            this.lvDepEntryPositions.UseTranslucentHotItem = true;
            this.lvDepEntryPositions.View = System.Windows.Forms.View.Details;
            this.lvDepEntryPositions.VirtualMode = true;
            // 
            // colPositionNr
            // 
            this.colPositionNr.AspectName = "colPositionNr";
            this.colPositionNr.Groupable = false;
            this.colPositionNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPositionNr.IsEditable = false;
            this.colPositionNr.Tag = "colPositionNr";
            this.colPositionNr.Text = "Pos.-Nr";
            this.colPositionNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPositionNr.Width = 70;
            // 
            // colProductNr
            // 
            this.colProductNr.AspectName = "colProductNr";
            this.colProductNr.Groupable = false;
            this.colProductNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.ImageAspectName = "";
            this.colProductNr.IsEditable = false;
            this.colProductNr.Tag = "colProductNr";
            this.colProductNr.Text = "Produkt-Nr---";
            this.colProductNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colProductNr.Width = 100;
            // 
            // colProductName
            // 
            this.colProductName.AspectName = "colProductName";
            this.colProductName.FillsFreeSpace = true;
            this.colProductName.Groupable = false;
            this.colProductName.IsEditable = false;
            this.colProductName.Tag = "colProductName";
            this.colProductName.Text = "colProductName---";
            this.colProductName.Width = 200;
            // 
            // colQuantity
            // 
            this.colQuantity.AspectName = "colQuantity";
            this.colQuantity.Groupable = false;
            this.colQuantity.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colQuantity.ImageAspectName = "";
            this.colQuantity.IsEditable = false;
            this.colQuantity.Tag = "colQuantity";
            this.colQuantity.Text = "colQuantity---";
            this.colQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colQuantity.Width = 120;
            // 
            // colEinzelpreis
            // 
            this.colEinzelpreis.AspectName = "colEinzelpreis";
            this.colEinzelpreis.AspectToStringFormat = "{0:C}";
            this.colEinzelpreis.FillsFreeSpace = true;
            this.colEinzelpreis.Groupable = false;
            this.colEinzelpreis.IsEditable = false;
            this.colEinzelpreis.Tag = "colEinzelpreis";
            this.colEinzelpreis.Text = "Einzelpreis---";
            this.colEinzelpreis.Width = 120;
            // 
            // colRebatePercent
            // 
            this.colRebatePercent.AspectName = "colRebatePercent";
            this.colRebatePercent.IsEditable = false;
            this.colRebatePercent.Tag = "colRebatePercent";
            this.colRebatePercent.Text = "Rabatt [%]";
            this.colRebatePercent.Width = 100;
            // 
            // colRabattbetrag
            // 
            this.colRabattbetrag.AspectName = "colRabattbetrag";
            this.colRabattbetrag.AspectToStringFormat = "{0:C}";
            this.colRabattbetrag.FillsFreeSpace = true;
            this.colRabattbetrag.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRabattbetrag.ImageAspectName = "";
            this.colRabattbetrag.IsEditable = false;
            this.colRabattbetrag.Tag = "colRabattbetrag";
            this.colRabattbetrag.Text = "Rabatt---";
            this.colRabattbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRabattbetrag.Width = 120;
            // 
            // colBetragNetto
            // 
            this.colBetragNetto.AspectName = "colBetragNetto";
            this.colBetragNetto.AspectToStringFormat = "{0:C}";
            this.colBetragNetto.FillsFreeSpace = true;
            this.colBetragNetto.IsEditable = false;
            this.colBetragNetto.Tag = "colBetragNetto";
            this.colBetragNetto.Text = "Netto---";
            this.colBetragNetto.Width = 120;
            // 
            // colSteuerSatz
            // 
            this.colSteuerSatz.AspectName = "colSteuerSatz";
            this.colSteuerSatz.AspectToStringFormat = "";
            this.colSteuerSatz.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSteuerSatz.ImageAspectName = "";
            this.colSteuerSatz.IsEditable = false;
            this.colSteuerSatz.Tag = "colSteuerSatz";
            this.colSteuerSatz.Text = "Ust [%]---";
            this.colSteuerSatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSteuerSatz.Width = 120;
            // 
            // colSteuerBetrag
            // 
            this.colSteuerBetrag.AspectName = "colSteuerBetrag";
            this.colSteuerBetrag.AspectToStringFormat = "{0:C}";
            this.colSteuerBetrag.FillsFreeSpace = true;
            this.colSteuerBetrag.IsEditable = false;
            this.colSteuerBetrag.Tag = "colSteuerBetrag";
            this.colSteuerBetrag.Text = "Ust---";
            this.colSteuerBetrag.Width = 120;
            // 
            // colBetragBrutto
            // 
            this.colBetragBrutto.AspectName = "colBetragBrutto";
            this.colBetragBrutto.AspectToStringFormat = "{0:C}";
            this.colBetragBrutto.FillsFreeSpace = true;
            this.colBetragBrutto.IsEditable = false;
            this.colBetragBrutto.Tag = "colBetragBrutto";
            this.colBetragBrutto.Text = "Brutto---";
            this.colBetragBrutto.Width = 120;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(14, 17);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(93, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvDepEntries
            // 
            this.lvDepEntries.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvDepEntries.AllColumns.Add(this.colLfdNr);
            this.lvDepEntries.AllColumns.Add(this.colDateTime);
            this.lvDepEntries.AllColumns.Add(this.colVerlogVersion);
            this.lvDepEntries.AllColumns.Add(this.colCompanyName);
            this.lvDepEntries.AllColumns.Add(this.colRkSuite);
            this.lvDepEntries.AllColumns.Add(this.colCashRegisterUniqueNr);
            this.lvDepEntries.AllColumns.Add(this.colSecurityDeviceDamaged);
            this.lvDepEntries.AllColumns.Add(this.colNullBeleg);
            this.lvDepEntries.AllColumns.Add(this.colZeitBereich);
            this.lvDepEntries.AllColumns.Add(this.colBelegType);
            this.lvDepEntries.AllColumns.Add(this.colZahlungsart);
            this.lvDepEntries.AllColumns.Add(this.colDocumentNr);
            this.lvDepEntries.AllColumns.Add(this.colCashBillNr);
            this.lvDepEntries.AllColumns.Add(this.colDocumentCreationDateTime);
            this.lvDepEntries.AllColumns.Add(this.colBelegBetragBrutto);
            this.lvDepEntries.AllColumns.Add(this.colSummeAlleBarBelege);
            this.lvDepEntries.AllColumns.Add(this.colFreeText);
            this.lvDepEntries.CheckBoxes = false;
            this.lvDepEntries.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colLfdNr,
            this.colDateTime,
            this.colVerlogVersion,
            this.colCompanyName,
            this.colRkSuite,
            this.colCashRegisterUniqueNr,
            this.colSecurityDeviceDamaged,
            this.colNullBeleg,
            this.colZeitBereich,
            this.colBelegType,
            this.colZahlungsart,
            this.colDocumentNr,
            this.colCashBillNr,
            this.colDocumentCreationDateTime,
            this.colBelegBetragBrutto,
            this.colSummeAlleBarBelege,
            this.colFreeText});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvDepEntries, 9);
            this.lvDepEntries.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvDepEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDepEntries.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvDepEntries.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lvDepEntries.FullRowSelect = true;
            this.lvDepEntries.GridLines = true;
            this.lvDepEntries.HeaderWordWrap = true;
            this.lvDepEntries.HideSelection = false;
            this.lvDepEntries.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvDepEntries.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvDepEntries.IncludeColumnHeadersInCopy = true;
            this.lvDepEntries.Location = new System.Drawing.Point(14, 94);
            this.lvDepEntries.Margin = new System.Windows.Forms.Padding(4);
            this.lvDepEntries.MultiSelect = false;
            this.lvDepEntries.Name = "lvDepEntries";
            this.lvDepEntries.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvDepEntries.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo;
            this.lvDepEntries.OverlayImage.Rotation = 18;
            this.lvDepEntries.OverlayImage.ShrinkToWidth = true;
            this.lvDepEntries.OverlayImage.Transparency = 20;
            this.lvDepEntries.OwnerDrawnHeader = true;
            this.tableLayoutPanelDataArea.SetRowSpan(this.lvDepEntries, 6);
            this.lvDepEntries.ShowCommandMenuOnRightClick = true;
            this.lvDepEntries.ShowGroups = false;
            this.lvDepEntries.ShowItemToolTips = true;
            this.lvDepEntries.Size = new System.Drawing.Size(1028, 222);
            this.lvDepEntries.SortGroupItemsByPrimaryColumn = false;
            this.lvDepEntries.TabIndex = 3;
            this.lvDepEntries.UseAlternatingBackColors = true;
            this.lvDepEntries.UseCellFormatEvents = true;
            this.lvDepEntries.UseCompatibleStateImageBehavior = false;
            this.lvDepEntries.UseCustomSelectionColors = true;
            this.lvDepEntries.UseFiltering = true;
            this.lvDepEntries.UseHotItem = true;
            this.lvDepEntries.UseHyperlinks = true;
            this.lvDepEntries.UseTranslucentHotItem = true;
            this.lvDepEntries.View = System.Windows.Forms.View.Details;
            this.lvDepEntries.VirtualMode = true;
            this.lvDepEntries.SelectedIndexChanged += new System.EventHandler(this.lvDepEntries_SelectedIndexChanged);
            // 
            // colLfdNr
            // 
            this.colLfdNr.AspectName = "colLfdNr";
            this.colLfdNr.Groupable = false;
            this.colLfdNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colLfdNr.IsEditable = false;
            this.colLfdNr.Tag = "colLfdNr";
            this.colLfdNr.Text = "LfdNr";
            this.colLfdNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colDateTime
            // 
            this.colDateTime.AspectName = "colDateTime";
            this.colDateTime.AspectToStringFormat = "{0:ddd, dd.MM.yyyy HH:mm:ss}";
            this.colDateTime.ImageAspectName = "";
            this.colDateTime.IsEditable = false;
            this.colDateTime.Tag = "colDateTime";
            this.colDateTime.Text = "Datum u. Uhrzeit---";
            this.colDateTime.Width = 160;
            // 
            // colVerlogVersion
            // 
            this.colVerlogVersion.AspectName = "colVerlogVersion";
            this.colVerlogVersion.Groupable = false;
            this.colVerlogVersion.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVerlogVersion.ImageAspectName = "";
            this.colVerlogVersion.IsEditable = false;
            this.colVerlogVersion.Tag = "colVerlogVersion";
            this.colVerlogVersion.Text = "SW-Version---";
            this.colVerlogVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colVerlogVersion.Width = 100;
            // 
            // colCompanyName
            // 
            this.colCompanyName.AspectName = "colCompanyName";
            this.colCompanyName.Groupable = false;
            this.colCompanyName.IsEditable = false;
            this.colCompanyName.Tag = "colCompanyName";
            this.colCompanyName.Text = "Unternehmen---";
            this.colCompanyName.Width = 120;
            // 
            // colRkSuite
            // 
            this.colRkSuite.AspectName = "colRkSuite";
            this.colRkSuite.IsEditable = false;
            this.colRkSuite.MaximumWidth = 130;
            this.colRkSuite.MinimumWidth = 50;
            this.colRkSuite.Tag = "colRkSuite";
            this.colRkSuite.Text = "colRkSuite";
            this.colRkSuite.Width = 80;
            // 
            // colCashRegisterUniqueNr
            // 
            this.colCashRegisterUniqueNr.AspectName = "colCashRegisterUniqueNr";
            this.colCashRegisterUniqueNr.Groupable = false;
            this.colCashRegisterUniqueNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCashRegisterUniqueNr.ImageAspectName = "";
            this.colCashRegisterUniqueNr.IsEditable = false;
            this.colCashRegisterUniqueNr.Tag = "colCashRegisterUniqueNr";
            this.colCashRegisterUniqueNr.Text = "Kassenident.-Nr---";
            this.colCashRegisterUniqueNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCashRegisterUniqueNr.Width = 120;
            // 
            // colSecurityDeviceDamaged
            // 
            this.colSecurityDeviceDamaged.AspectName = "colSecurityDeviceDamaged";
            this.colSecurityDeviceDamaged.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSecurityDeviceDamaged.IsEditable = false;
            this.colSecurityDeviceDamaged.MaximumWidth = 150;
            this.colSecurityDeviceDamaged.MinimumWidth = 50;
            this.colSecurityDeviceDamaged.Tag = "colSecurityDeviceDamaged";
            this.colSecurityDeviceDamaged.Text = "colSecurityDeviceDamaged";
            this.colSecurityDeviceDamaged.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSecurityDeviceDamaged.Width = 130;
            // 
            // colNullBeleg
            // 
            this.colNullBeleg.IsEditable = false;
            this.colNullBeleg.MaximumWidth = 180;
            this.colNullBeleg.MinimumWidth = 50;
            this.colNullBeleg.Tag = "colNullBeleg";
            this.colNullBeleg.Text = "colNullBeleg";
            this.colNullBeleg.Width = 120;
            // 
            // colZeitBereich
            // 
            this.colZeitBereich.IsEditable = false;
            this.colZeitBereich.MaximumWidth = 160;
            this.colZeitBereich.MinimumWidth = 50;
            this.colZeitBereich.Tag = "colZeitBereich";
            this.colZeitBereich.Text = "colZeitBereich";
            this.colZeitBereich.Width = 120;
            // 
            // colBelegType
            // 
            this.colBelegType.AspectName = "colBelegType";
            this.colBelegType.IsEditable = false;
            this.colBelegType.MaximumWidth = 150;
            this.colBelegType.MinimumWidth = 50;
            this.colBelegType.Tag = "colBelegType";
            this.colBelegType.Text = "colBelegType";
            this.colBelegType.Width = 140;
            // 
            // colZahlungsart
            // 
            this.colZahlungsart.AspectName = "colZahlungsart";
            this.colZahlungsart.AspectToStringFormat = "";
            this.colZahlungsart.ImageAspectName = "";
            this.colZahlungsart.IsEditable = false;
            this.colZahlungsart.Tag = "colZahlungsart";
            this.colZahlungsart.Text = "Zahlungsart---";
            this.colZahlungsart.Width = 110;
            // 
            // colDocumentNr
            // 
            this.colDocumentNr.AspectName = "colDocumentNr";
            this.colDocumentNr.IsEditable = false;
            this.colDocumentNr.Tag = "colDocumentNr";
            this.colDocumentNr.Text = "colDocument-Nr---";
            this.colDocumentNr.Width = 120;
            // 
            // colCashBillNr
            // 
            this.colCashBillNr.AspectName = "colCashBillNr";
            this.colCashBillNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCashBillNr.IsEditable = false;
            this.colCashBillNr.Tag = "colCashBillNr";
            this.colCashBillNr.Text = "colBarrechnung-Nr---";
            this.colCashBillNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colCashBillNr.Width = 120;
            // 
            // colDocumentCreationDateTime
            // 
            this.colDocumentCreationDateTime.AspectName = "colDocumentCreationDateTime";
            this.colDocumentCreationDateTime.AspectToStringFormat = "{0:ddd, dd.MM.yyyy HH:mm:ss}";
            this.colDocumentCreationDateTime.IsEditable = false;
            this.colDocumentCreationDateTime.Tag = "colDocumentCreationDateTime";
            this.colDocumentCreationDateTime.Text = "colDocumentCreationDateTime---";
            this.colDocumentCreationDateTime.Width = 170;
            // 
            // colBelegBetragBrutto
            // 
            this.colBelegBetragBrutto.AspectName = "colBelegBetragBrutto";
            this.colBelegBetragBrutto.AspectToStringFormat = "{0:C}";
            this.colBelegBetragBrutto.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBelegBetragBrutto.IsEditable = false;
            this.colBelegBetragBrutto.Tag = "colBelegBetragBrutto";
            this.colBelegBetragBrutto.Text = "BelegBetragBrutto---";
            this.colBelegBetragBrutto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colBelegBetragBrutto.Width = 110;
            // 
            // colSummeAlleBarBelege
            // 
            this.colSummeAlleBarBelege.AspectName = "colSummeAlleBarBelege";
            this.colSummeAlleBarBelege.AspectToStringFormat = "{0:C}";
            this.colSummeAlleBarBelege.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSummeAlleBarBelege.IsEditable = false;
            this.colSummeAlleBarBelege.Tag = "colSummeAlleBarBelege";
            this.colSummeAlleBarBelege.Text = "SummeAlleBarBelege---";
            this.colSummeAlleBarBelege.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colSummeAlleBarBelege.Width = 130;
            // 
            // colFreeText
            // 
            this.colFreeText.AspectName = "colFreeText";
            this.colFreeText.Groupable = false;
            this.colFreeText.IsEditable = false;
            this.colFreeText.MaximumWidth = 250;
            this.colFreeText.MinimumWidth = 70;
            this.colFreeText.Tag = "colFreeText";
            this.colFreeText.Text = "colFreeText---";
            this.colFreeText.Width = 200;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(414, 44);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(114, 22);
            this.txtEndDate.TabIndex = 1;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(414, 14);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(114, 22);
            this.txtStartDate.TabIndex = 0;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(344, 47);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 16);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "Ende---";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(344, 17);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(46, 16);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start--";
            // 
            // cmdSearch
            // 
            this.cmdSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(115, 144, 208);
            this.tableLayoutPanelDataArea.SetColumnSpan(this.cmdSearch, 2);
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
            this.cmdSearch.Location = new System.Drawing.Point(543, 14);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 7;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // lblCustomerPlace
            // 
            this.lblCustomerPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerPlace.AutoSize = true;
            this.lblCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomerPlace.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerPlace.Location = new System.Drawing.Point(14, 657);
            this.lblCustomerPlace.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerPlace.Name = "lblCustomerPlace";
            this.lblCustomerPlace.Size = new System.Drawing.Size(39, 16);
            this.lblCustomerPlace.TabIndex = 63;
            this.lblCustomerPlace.Text = "Ort---";
            // 
            // txtCustomerPlace
            // 
            this.txtCustomerPlace.Enabled = false;
            this.txtCustomerPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCustomerPlace.Location = new System.Drawing.Point(124, 654);
            this.txtCustomerPlace.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerPlace.Name = "txtCustomerPlace";
            this.txtCustomerPlace.Size = new System.Drawing.Size(192, 22);
            this.txtCustomerPlace.TabIndex = 62;
            // 
            // lblCustomerZip
            // 
            this.lblCustomerZip.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerZip.AutoSize = true;
            this.lblCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomerZip.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerZip.Location = new System.Drawing.Point(14, 627);
            this.lblCustomerZip.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerZip.Name = "lblCustomerZip";
            this.lblCustomerZip.Size = new System.Drawing.Size(44, 16);
            this.lblCustomerZip.TabIndex = 61;
            this.lblCustomerZip.Text = "PLZ---";
            // 
            // txtCustomerZip
            // 
            this.txtCustomerZip.Enabled = false;
            this.txtCustomerZip.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCustomerZip.Location = new System.Drawing.Point(124, 624);
            this.txtCustomerZip.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerZip.Name = "txtCustomerZip";
            this.txtCustomerZip.Size = new System.Drawing.Size(85, 22);
            this.txtCustomerZip.TabIndex = 60;
            // 
            // lblCustomerAddress
            // 
            this.lblCustomerAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerAddress.AutoSize = true;
            this.lblCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomerAddress.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerAddress.Location = new System.Drawing.Point(14, 597);
            this.lblCustomerAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerAddress.Name = "lblCustomerAddress";
            this.lblCustomerAddress.Size = new System.Drawing.Size(70, 16);
            this.lblCustomerAddress.TabIndex = 59;
            this.lblCustomerAddress.Text = "Adresse---";
            // 
            // txtCustomerAddress
            // 
            this.txtCustomerAddress.Enabled = false;
            this.txtCustomerAddress.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCustomerAddress.Location = new System.Drawing.Point(124, 594);
            this.txtCustomerAddress.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerAddress.Name = "txtCustomerAddress";
            this.txtCustomerAddress.Size = new System.Drawing.Size(192, 22);
            this.txtCustomerAddress.TabIndex = 58;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCustomerName.ForeColor = System.Drawing.Color.Black;
            this.lblCustomerName.Location = new System.Drawing.Point(14, 567);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(93, 16);
            this.lblCustomerName.TabIndex = 57;
            this.lblCustomerName.Text = "Kundenname";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Enabled = false;
            this.txtCustomerName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCustomerName.Location = new System.Drawing.Point(124, 564);
            this.txtCustomerName.Margin = new System.Windows.Forms.Padding(4);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new System.Drawing.Size(192, 22);
            this.txtCustomerName.TabIndex = 56;
            // 
            // cmdExportDep
            // 
            this.cmdExportDep.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdExportDep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExportDep.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdExportDep.ForeColor = System.Drawing.Color.White;
            this.cmdExportDep.Image = global::Calmeto.Properties.Resources.export_32_32;
            this.cmdExportDep.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdExportDep.Location = new System.Drawing.Point(13, 140);
            this.cmdExportDep.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdExportDep.Name = "cmdExportDep";
            this.cmdExportDep.Size = new System.Drawing.Size(180, 42);
            this.cmdExportDep.TabIndex = 0;
            this.cmdExportDep.Text = "Export---";
            this.cmdExportDep.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdExportDep.UseVisualStyleBackColor = false;
            this.cmdExportDep.Click += new System.EventHandler(this.cmdExportDep_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(0, 135, 193);
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 184);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 7;
            this.cmdClose.Text = "Close---";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1296, 965);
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Controls.Add(this.lblRksvScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1086, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(237, 244, 247);
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel6, 1, 1);
            this.tableLayoutPanelBody.Controls.Add(this.tableLayoutPanelDataArea, 1, 2);
            this.tableLayoutPanelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBody.Location = new System.Drawing.Point(0, 81);
            this.tableLayoutPanelBody.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBody.Name = "tableLayoutPanelBody";
            this.tableLayoutPanelBody.RowCount = 4;
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1086, 884);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(117, 131, 154);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(20, 20);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1046, 40);
            this.panel6.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 10;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panel5, 6, 16);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblPositions, 1, 10);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomerPlace, 2, 19);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerPlace, 1, 19);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomerZip, 2, 18);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerData, 1, 15);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomerAddress, 2, 17);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtCustomerName, 2, 16);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerZip, 1, 18);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvDepEntryPositions, 1, 11);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerAddress, 1, 17);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvDepEntries, 1, 4);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblCustomerName, 1, 16);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSteuersaetze, 6, 15);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 6, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 22;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1046, 804);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // panel5
            // 
            this.tableLayoutPanelDataArea.SetColumnSpan(this.panel5, 4);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txtUstBesondersAmount);
            this.panel5.Controls.Add(this.lblUstBesondersAmount);
            this.panel5.Controls.Add(this.txtUstBesondersPercent);
            this.panel5.Controls.Add(this.lblUstBesondersPercent);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.txtUstNullAmount);
            this.panel5.Controls.Add(this.lblUstNullAmount);
            this.panel5.Controls.Add(this.txtUstNullPercent);
            this.panel5.Controls.Add(this.lblUstNullPercent);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.txtUstErmaessigt_2_Amount);
            this.panel5.Controls.Add(this.lblUstErmaessigt_2_Amount);
            this.panel5.Controls.Add(this.txtUstErmaessigt_2_Percent);
            this.panel5.Controls.Add(this.lblUstErmaessigt_2_Percent);
            this.panel5.Controls.Add(this.label1);
            this.panel5.Controls.Add(this.txtUstErmaessigt_1_Amount);
            this.panel5.Controls.Add(this.lblUstErmaessigt_1_Amount);
            this.panel5.Controls.Add(this.txtUstErmaessigt_1_Percent);
            this.panel5.Controls.Add(this.lblUstErmaessigt_1_Percent);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txtUstNormalAmount);
            this.panel5.Controls.Add(this.lblUstNormalAmount);
            this.panel5.Controls.Add(this.txtUstNormalPercent);
            this.panel5.Controls.Add(this.lblUstNormalPercent);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(543, 563);
            this.panel5.Name = "panel5";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel5, 5);
            this.panel5.Size = new System.Drawing.Size(500, 144);
            this.panel5.TabIndex = 58;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(197, 113);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 25);
            this.label2.TabIndex = 82;
            this.label2.Text = "%";
            // 
            // txtUstBesondersAmount
            // 
            this.txtUstBesondersAmount.Enabled = false;
            this.txtUstBesondersAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstBesondersAmount.Location = new System.Drawing.Point(341, 111);
            this.txtUstBesondersAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstBesondersAmount.Name = "txtUstBesondersAmount";
            this.txtUstBesondersAmount.Size = new System.Drawing.Size(89, 22);
            this.txtUstBesondersAmount.TabIndex = 80;
            this.txtUstBesondersAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstBesondersAmount
            // 
            this.lblUstBesondersAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstBesondersAmount.ForeColor = System.Drawing.Color.Black;
            this.lblUstBesondersAmount.Location = new System.Drawing.Point(249, 114);
            this.lblUstBesondersAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstBesondersAmount.Name = "lblUstBesondersAmount";
            this.lblUstBesondersAmount.Size = new System.Drawing.Size(103, 25);
            this.lblUstBesondersAmount.TabIndex = 81;
            this.lblUstBesondersAmount.Text = "Betrag---";
            // 
            // txtUstBesondersPercent
            // 
            this.txtUstBesondersPercent.Enabled = false;
            this.txtUstBesondersPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstBesondersPercent.Location = new System.Drawing.Point(145, 110);
            this.txtUstBesondersPercent.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstBesondersPercent.Name = "txtUstBesondersPercent";
            this.txtUstBesondersPercent.Size = new System.Drawing.Size(51, 22);
            this.txtUstBesondersPercent.TabIndex = 78;
            this.txtUstBesondersPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstBesondersPercent
            // 
            this.lblUstBesondersPercent.AutoSize = true;
            this.lblUstBesondersPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstBesondersPercent.ForeColor = System.Drawing.Color.Black;
            this.lblUstBesondersPercent.Location = new System.Drawing.Point(1, 114);
            this.lblUstBesondersPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstBesondersPercent.Name = "lblUstBesondersPercent";
            this.lblUstBesondersPercent.Size = new System.Drawing.Size(129, 16);
            this.lblUstBesondersPercent.TabIndex = 79;
            this.lblUstBesondersPercent.Text = "Ust-Satz Besonders";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(197, 86);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 25);
            this.label9.TabIndex = 77;
            this.label9.Text = "%";
            // 
            // txtUstNullAmount
            // 
            this.txtUstNullAmount.Enabled = false;
            this.txtUstNullAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstNullAmount.Location = new System.Drawing.Point(341, 84);
            this.txtUstNullAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstNullAmount.Name = "txtUstNullAmount";
            this.txtUstNullAmount.Size = new System.Drawing.Size(89, 22);
            this.txtUstNullAmount.TabIndex = 75;
            this.txtUstNullAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstNullAmount
            // 
            this.lblUstNullAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstNullAmount.ForeColor = System.Drawing.Color.Black;
            this.lblUstNullAmount.Location = new System.Drawing.Point(249, 87);
            this.lblUstNullAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstNullAmount.Name = "lblUstNullAmount";
            this.lblUstNullAmount.Size = new System.Drawing.Size(103, 25);
            this.lblUstNullAmount.TabIndex = 76;
            this.lblUstNullAmount.Text = "Betrag---";
            // 
            // txtUstNullPercent
            // 
            this.txtUstNullPercent.Enabled = false;
            this.txtUstNullPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstNullPercent.Location = new System.Drawing.Point(145, 83);
            this.txtUstNullPercent.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstNullPercent.Name = "txtUstNullPercent";
            this.txtUstNullPercent.Size = new System.Drawing.Size(51, 22);
            this.txtUstNullPercent.TabIndex = 73;
            this.txtUstNullPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstNullPercent
            // 
            this.lblUstNullPercent.AutoSize = true;
            this.lblUstNullPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstNullPercent.ForeColor = System.Drawing.Color.Black;
            this.lblUstNullPercent.Location = new System.Drawing.Point(1, 87);
            this.lblUstNullPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstNullPercent.Name = "lblUstNullPercent";
            this.lblUstNullPercent.Size = new System.Drawing.Size(88, 16);
            this.lblUstNullPercent.TabIndex = 74;
            this.lblUstNullPercent.Text = "Ust-Satz Null";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(196, 60);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 25);
            this.label6.TabIndex = 72;
            this.label6.Text = "%";
            // 
            // txtUstErmaessigt_2_Amount
            // 
            this.txtUstErmaessigt_2_Amount.Enabled = false;
            this.txtUstErmaessigt_2_Amount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstErmaessigt_2_Amount.Location = new System.Drawing.Point(341, 58);
            this.txtUstErmaessigt_2_Amount.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstErmaessigt_2_Amount.Name = "txtUstErmaessigt_2_Amount";
            this.txtUstErmaessigt_2_Amount.Size = new System.Drawing.Size(89, 22);
            this.txtUstErmaessigt_2_Amount.TabIndex = 70;
            this.txtUstErmaessigt_2_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstErmaessigt_2_Amount
            // 
            this.lblUstErmaessigt_2_Amount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstErmaessigt_2_Amount.ForeColor = System.Drawing.Color.Black;
            this.lblUstErmaessigt_2_Amount.Location = new System.Drawing.Point(249, 61);
            this.lblUstErmaessigt_2_Amount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstErmaessigt_2_Amount.Name = "lblUstErmaessigt_2_Amount";
            this.lblUstErmaessigt_2_Amount.Size = new System.Drawing.Size(103, 25);
            this.lblUstErmaessigt_2_Amount.TabIndex = 71;
            this.lblUstErmaessigt_2_Amount.Text = "Betrag---";
            // 
            // txtUstErmaessigt_2_Percent
            // 
            this.txtUstErmaessigt_2_Percent.Enabled = false;
            this.txtUstErmaessigt_2_Percent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstErmaessigt_2_Percent.Location = new System.Drawing.Point(145, 57);
            this.txtUstErmaessigt_2_Percent.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstErmaessigt_2_Percent.Name = "txtUstErmaessigt_2_Percent";
            this.txtUstErmaessigt_2_Percent.Size = new System.Drawing.Size(51, 22);
            this.txtUstErmaessigt_2_Percent.TabIndex = 68;
            this.txtUstErmaessigt_2_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstErmaessigt_2_Percent
            // 
            this.lblUstErmaessigt_2_Percent.AutoSize = true;
            this.lblUstErmaessigt_2_Percent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstErmaessigt_2_Percent.ForeColor = System.Drawing.Color.Black;
            this.lblUstErmaessigt_2_Percent.Location = new System.Drawing.Point(1, 61);
            this.lblUstErmaessigt_2_Percent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstErmaessigt_2_Percent.Name = "lblUstErmaessigt_2_Percent";
            this.lblUstErmaessigt_2_Percent.Size = new System.Drawing.Size(135, 16);
            this.lblUstErmaessigt_2_Percent.TabIndex = 69;
            this.lblUstErmaessigt_2_Percent.Text = "Ust-Satz Ermässigt 2";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(196, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 25);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            // 
            // txtUstErmaessigt_1_Amount
            // 
            this.txtUstErmaessigt_1_Amount.Enabled = false;
            this.txtUstErmaessigt_1_Amount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstErmaessigt_1_Amount.Location = new System.Drawing.Point(341, 31);
            this.txtUstErmaessigt_1_Amount.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstErmaessigt_1_Amount.Name = "txtUstErmaessigt_1_Amount";
            this.txtUstErmaessigt_1_Amount.Size = new System.Drawing.Size(89, 22);
            this.txtUstErmaessigt_1_Amount.TabIndex = 65;
            this.txtUstErmaessigt_1_Amount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstErmaessigt_1_Amount
            // 
            this.lblUstErmaessigt_1_Amount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstErmaessigt_1_Amount.ForeColor = System.Drawing.Color.Black;
            this.lblUstErmaessigt_1_Amount.Location = new System.Drawing.Point(249, 34);
            this.lblUstErmaessigt_1_Amount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstErmaessigt_1_Amount.Name = "lblUstErmaessigt_1_Amount";
            this.lblUstErmaessigt_1_Amount.Size = new System.Drawing.Size(103, 25);
            this.lblUstErmaessigt_1_Amount.TabIndex = 66;
            this.lblUstErmaessigt_1_Amount.Text = "Betrag---";
            // 
            // txtUstErmaessigt_1_Percent
            // 
            this.txtUstErmaessigt_1_Percent.Enabled = false;
            this.txtUstErmaessigt_1_Percent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstErmaessigt_1_Percent.Location = new System.Drawing.Point(145, 30);
            this.txtUstErmaessigt_1_Percent.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstErmaessigt_1_Percent.Name = "txtUstErmaessigt_1_Percent";
            this.txtUstErmaessigt_1_Percent.Size = new System.Drawing.Size(51, 22);
            this.txtUstErmaessigt_1_Percent.TabIndex = 63;
            this.txtUstErmaessigt_1_Percent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstErmaessigt_1_Percent
            // 
            this.lblUstErmaessigt_1_Percent.AutoSize = true;
            this.lblUstErmaessigt_1_Percent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstErmaessigt_1_Percent.ForeColor = System.Drawing.Color.Black;
            this.lblUstErmaessigt_1_Percent.Location = new System.Drawing.Point(1, 34);
            this.lblUstErmaessigt_1_Percent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstErmaessigt_1_Percent.Name = "lblUstErmaessigt_1_Percent";
            this.lblUstErmaessigt_1_Percent.Size = new System.Drawing.Size(135, 16);
            this.lblUstErmaessigt_1_Percent.TabIndex = 64;
            this.lblUstErmaessigt_1_Percent.Text = "Ust-Satz Ermässigt 1";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(196, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 25);
            this.label3.TabIndex = 62;
            this.label3.Text = "%";
            // 
            // txtUstNormalAmount
            // 
            this.txtUstNormalAmount.Enabled = false;
            this.txtUstNormalAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstNormalAmount.Location = new System.Drawing.Point(341, 4);
            this.txtUstNormalAmount.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstNormalAmount.Name = "txtUstNormalAmount";
            this.txtUstNormalAmount.Size = new System.Drawing.Size(89, 22);
            this.txtUstNormalAmount.TabIndex = 60;
            this.txtUstNormalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstNormalAmount
            // 
            this.lblUstNormalAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstNormalAmount.ForeColor = System.Drawing.Color.Black;
            this.lblUstNormalAmount.Location = new System.Drawing.Point(249, 7);
            this.lblUstNormalAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstNormalAmount.Name = "lblUstNormalAmount";
            this.lblUstNormalAmount.Size = new System.Drawing.Size(103, 25);
            this.lblUstNormalAmount.TabIndex = 61;
            this.lblUstNormalAmount.Text = "Betrag---";
            // 
            // txtUstNormalPercent
            // 
            this.txtUstNormalPercent.Enabled = false;
            this.txtUstNormalPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtUstNormalPercent.Location = new System.Drawing.Point(145, 3);
            this.txtUstNormalPercent.Margin = new System.Windows.Forms.Padding(4);
            this.txtUstNormalPercent.Name = "txtUstNormalPercent";
            this.txtUstNormalPercent.Size = new System.Drawing.Size(51, 22);
            this.txtUstNormalPercent.TabIndex = 58;
            this.txtUstNormalPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUstNormalPercent
            // 
            this.lblUstNormalPercent.AutoSize = true;
            this.lblUstNormalPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUstNormalPercent.ForeColor = System.Drawing.Color.Black;
            this.lblUstNormalPercent.Location = new System.Drawing.Point(1, 7);
            this.lblUstNormalPercent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUstNormalPercent.Name = "lblUstNormalPercent";
            this.lblUstNormalPercent.Size = new System.Drawing.Size(109, 16);
            this.lblUstNormalPercent.TabIndex = 59;
            this.lblUstNormalPercent.Text = "Ust-Satz Normal";
            // 
            // lblSteuersaetze
            // 
            this.lblSteuersaetze.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblSteuersaetze.AutoSize = true;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lblSteuersaetze, 3);
            this.lblSteuersaetze.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSteuersaetze.ForeColor = System.Drawing.Color.Black;
            this.lblSteuersaetze.Location = new System.Drawing.Point(544, 544);
            this.lblSteuersaetze.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSteuersaetze.Name = "lblSteuersaetze";
            this.lblSteuersaetze.Size = new System.Drawing.Size(292, 16);
            this.lblSteuersaetze.TabIndex = 59;
            this.lblSteuersaetze.Text = "Steuersätze---";
            this.lblSteuersaetze.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(58, 69, 88);
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdExportDep, 1, 1);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1086, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 4;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 964);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmRksvDep
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1296, 965);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmRksvDep";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRksvDep";
            this.Load += new System.EventHandler(this.frmRksvDep_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntryPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDepEntries)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
