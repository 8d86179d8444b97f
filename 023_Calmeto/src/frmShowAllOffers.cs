/*
 * Lists offers from the database for a chosen date range in a virtual object list view, filtered
 * either by status or by a numeric product number, and lets the user create, edit, copy, delete,
 * preview and print them. Loading goes through SetAllOffersToListView, which runs the query,
 * installs a value getter for each column and writes the totals and the row count; the text filter
 * then recomputes the totals from the visible rows. New, edit and copy open one standard or text
 * offer details form and pass the offer to it through the one-shot ShowOfferDetails event. That
 * form's change event calls back here to reload the list, and text offer forms also send their
 * preview, print, mail and PDF requests here.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;

namespace Calmeto
{
    #region Klasse frmShowAllOffers
    /// <summary>
    /// Form built on AlgoForm. The three running flags stop edit, new and copy from starting again
    /// while a click is still being handled. The shared stopwatch times each load in
    /// SetAllOffersToListView. The cached language strings must be set in Load before the first
    /// load uses them.
    /// </summary>
    public class frmShowAllOffers : AlgoForm
    {
        #region Ereignisdeklarationen
        /// <summary>
        /// Wird beim Anzeigen aller Angebote ausgelöst
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowOfferDetails;
        #endregion
        #region Variablendeklarationen
        /// <summary>
        /// Tooltip text for text offers in the kind column, read from the language table in Load;
        /// it stays empty until then.
        /// </summary>
        private string strTextOffer = "";
        /// <summary>
        /// Tooltip text for standard offers in the kind column, read in Load like strTextOffer.
        /// </summary>
        private string strStandardOffer = "";
        /// <summary>
        /// Prefix for the row count label. The label shows this prefix, a space and the number, for
        /// example the prefix followed by " 12" when twelve rows are visible.
        /// </summary>
        private string strCountOfItems = "";
        /// <summary>
        /// Times the database query and the list filling inside SetAllOffersToListView. It is
        /// started, reset after the query is logged, and stopped at the end of each load.
        /// </summary>
        private Stopwatch stopwatcher = new Stopwatch();
        /// <summary>
        /// Set while EditOffer runs, so a second Enter, double click or button press during the
        /// same call does nothing. It is cleared on the normal path and in the catch, so one failed
        /// edit does not block later ones.
        /// </summary>
        private bool editOfferIsRunning = false;
        /// <summary>
        /// Guards cmdNew_Click against running again while the kind chooser is being opened; it is
        /// cleared both after success and in the catch.
        /// </summary>
        private bool newOfferIsRunning = false;
        /// <summary>
        /// Guards CopyOffer against running again while a copy is being prepared; it is cleared
        /// both after success and in the catch.
        /// </summary>
        private bool copyOfferIsRunning = false;
        #endregion
        #region KLASSENKONSTRUKTOR
        /// <summary>
        /// All setup is in InitConstructor. Any exception there is logged and not thrown, so
        /// construction always returns a form, even one that is only partly set up.
        /// </summary>
        public frmShowAllOffers()
        {
            InitConstructor();
        }
        /// <summary>
        /// Schritte, die bei jedem Klassenkonstruktor (zuerst in Reihenfolge überschriebenen Konstruktor, dann diesen Konstruktor) 
        /// ausgeführt werden müssen, werden hier aufgerufen. 
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                // Layout stays suspended through InitializeComponent and the column removal, so
                // the form lays itself out once, at ResumeLayout, and not after each change.
                this.SuspendLayout();
                // Double buffering with all painting in WM_PAINT cuts flicker on the large list
                // view. UserPaint is set as well because the double-buffer styles only take effect
                // when the control paints itself.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                // Full screen mode maximizes the window. Without it, the designer size and the
                // centered start position apply.
                if (ClsGlobal.cConfig.FullScreenMode) this.WindowState = FormWindowState.Maximized;
                // Initial composition of UI-elements
                InitializeComponent();
                // Applies the shared list formatting from ClsUtil. This must come after
                // InitializeComponent, because the list view and its columns exist only after that
                // call.
                ClsUtil cUtil = new ClsUtil();
                cUtil.ObjectListViewFormatter(lvAllOffers);
                // Without the vehicle module, its three columns are removed from AllColumns. Index
                // gives each column's position in the visible Columns collection, which still
                // matches AllColumns because both are filled in the same order and Columns does
                // not change until RebuildColumns. The columns are removed from the highest
                // position down (registration 11, trade name 10, manufacturer 9 in designer
                // order), so removing one leaves the positions of the others unchanged.
                if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                {
                    lvAllOffers.AllColumns.RemoveAt(colCarRegistrationNumber.Index);
                    lvAllOffers.AllColumns.RemoveAt(colTradeName.Index);
                    lvAllOffers.AllColumns.RemoveAt(colManufacturerTradeMark.Index);
                    // RebuildColumns applies the shorter AllColumns list to the header. Without
                    // it, the removed columns would still be shown.
                    lvAllOffers.RebuildColumns();
                }
                this.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are only logged here and never rethrown to the caller that creates the
                // form.
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
        #region Eventmethoden
        /// <summary>
        /// Löst das Ereignis ShowOfferDetails aus und entfernt danach alle Abonnenten.
        /// </summary>
        /// <param name="sender">
        /// Absender des Eventes
        /// </param>
        /// <param name="handledObjectArgs">
        /// Sendet ein ClsObjectArgs Objekt
        /// </param>
        protected void FireShowOfferDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // With no subscriber nothing is raised, but the field below is still cleared.
            if (ShowOfferDetails != null)
            {
                ShowOfferDetails(sender, handledObjectArgs);
            }
            // Clearing the field makes every subscription one-shot. A handler that wants the next
            // offer must subscribe again after this raise.
            ShowOfferDetails = null; // An dieser Stelle wird das Event gelöscht
        }
        #endregion
        #region frmAllOffers
        #region Load und Close
        /// <summary>
        /// Initialisiert das Form frmShowAllOffers. Initialisierung der Ereignisdeklarationen mit den jeweiligen Methoden.
        /// Setzt Texte des Forms.
        /// </summary>
        /// <param name="sender">
        /// Referenz auf das Form selbst
        /// </param>
        /// <param name="e">
        /// Argumentenliste, der an das Form übergeben wird
        /// </param> 
        private void frmShowAllOffers_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the first synchronous load below and is reset at the end,
                // or in the catch on failure.
                Cursor = Cursors.WaitCursor;
                // In cash register mode the delete button is hidden and disabled, and the buttons
                // below it each move up one slot. The old tops are saved first because each
                // assignment overwrites a value the next button needs. With the designer values
                // 228, 272, 316, 360 and 404, copy moves to 228, preview to 272, print to 316 and
                // close to 360.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                {
                    int upper = cmdCopyOffer.Top;
                    int middelUpper = cmdPreview.Top;
                    int middelLower = cmdPrint.Top;
                    cmdDelete.Visible = false;
                    cmdCopyOffer.Top = cmdDelete.Top;
                    cmdPreview.Top = upper;
                    cmdPrint.Top = middelUpper;
                    cmdClose.Top = middelLower;
                    cmdDelete.Enabled = false;
                }
                // The training mode label is shown or hidden each time the form loads, based on
                // the current configuration.
                if (ClsGlobal.cConfig.TrainingMode) lblTrainingModeIsActiv.Visible = true;
                else lblTrainingModeIsActiv.Visible = false;
                // The product number box starts hidden because optShowAllStatus is checked in the
                // designer. It appears only when optSearchProductNr_CheckedChanged shows it.
                txtSearchProductNr.Visible = false;
                // The two tooltip texts and the count prefix are cached here. The tooltip handler
                // and both places that update the count read these fields, so this must happen
                // before the first load below.
                strTextOffer = ClsGlobal.cLanguage.Read("generally_text_offer_tool_tipp");
                strStandardOffer = ClsGlobal.cLanguage.Read("generally_standard_offer_tool_tipp");
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfOffers");
                // The tooltip handler is attached here and not in the designer code. It only
                // changes tooltips for the kind-of-offer column.
                lvAllOffers.CellToolTipShowing += new EventHandler<BrightIdeasSoftware.ToolTipShowingEventArgs>(lvAllOffers_CellToolTipShowing);
                // The default range is the last three months up to now. SetAllOffersToListView
                // widens both ends to whole days.
                txtStartDate.Value = DateTime.Now.AddMonths(-3);
                txtEndDate.Value = DateTime.Now;
                // Both text setters are started on worker threads, but each one immediately hands
                // itself back to the UI thread through Invoke. So their control updates run on the
                // UI thread, and the worker thread only waits for them.
                Thread t = new Thread(SetTextsAlgoMaskedBox);
                t.Priority = ThreadPriority.Normal;
                t.Start();
                Thread t1 = new Thread(SetTexts);
                t1.Priority = ThreadPriority.Normal;
                t1.Start();
                // The first load runs synchronously on the UI thread, between SuspendLayout and
                // ResumeLayout on the list view.
                lvAllOffers.SuspendLayout();
                SetAllOffersToListView();                
                lvAllOffers.ResumeLayout();
                Cursor = Cursors.Default;
                // Focus goes to the filter box, so the user can start typing a search right away.
                txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box, so a failed load does not leave the
                // wait cursor on screen.
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOffers::frmShowAllOffers_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::frmShowAllOffers_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }      
        #endregion
        #region Angebote aus Datenbank laden
        /// <summary>
        /// Parameterless delegate used to call SetAllOffersToListView again on the UI thread.
        /// </summary>
        private delegate void SetOffersToListViewDelegate();
        /// <summary>
        /// Sets all offers from the database to the listview
        /// </summary>
        private void SetAllOffersToListView()
        {
            try
            {
                // When called from another thread, the method runs itself again on the UI thread
                // through Invoke and blocks the caller until it finishes. Only the else branch
                // touches controls.
                if (InvokeRequired)
                {
                    Invoke(new SetOffersToListViewDelegate(SetAllOffersToListView));
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    //clear all items and resset count
                    SuspendLayout();
                    // Items are cleared and the virtual size is set to zero before the query. So
                    // if no result comes back, for example because the product number is empty or
                    // not numeric, the list stays empty.
                    lvAllOffers.Items.Clear();
                    lvAllOffers.VirtualListSize = 0;
                    DocumentTableOffer dtOffer = new DocumentTableOffer();
                    // The start is cut back to midnight and the end is stretched to 23:59:59, so
                    // both days are fully included. A start picked at 14:22 and an end picked at
                    // 09:10 become 00:00:00 on the start day and 23:59:59 on the end day.
                    DateTime startDateTime = new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
                    DateTime endDateTime = new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);
                    // The module flag is given to the query object. The vehicle column getters
                    // below are installed only when this flag is set.
                    dtOffer.IsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                    stopwatcher.Start();
                    // Stays null unless a query runs. A null result skips all getter setup, the
                    // totals and the count update, so those keep their previous values.
                    List<DocumentTableOffer> allOffers = null;
                    OfferStatus offerStatus = OfferStatus.None;
                    // The product search always queries with OfferStatus.None; the status radio
                    // buttons apply only outside this mode.
                    if (this.optSearchProductNr.Checked)
                    {
                        ClsUtil cUtil = new ClsUtil();
                        // The product query runs only when the trimmed product number is non-empty
                        // and IsNumeric accepts it, so Int64.Parse only ever sees accepted text.
                        // The true argument selects product mode, and the status stays None.
                        if (txtSearchProductNr.Text.Trim().Length > 0 && cUtil.IsNumeric(txtSearchProductNr.Text.Trim()))
                            allOffers = dtOffer.GetAllOffers(ClsGlobal.cConfig.ConnectionString, offerStatus, startDateTime, endDateTime, true, Int64.Parse(txtSearchProductNr.Text.Trim()));
                    }
                    else
                    {
                        // The status comes from the first checked radio button, in this order.
                        // With optShowAllStatus it stays None. The false and -1 arguments turn
                        // product filtering off.
                        if (optShowStatusPaid.Checked) offerStatus = OfferStatus.BillCreated;
                        else if (optShowStatusOpen.Checked) offerStatus = OfferStatus.WithoutAction;
                        else if (optShowStatusJobCreated.Checked) offerStatus = OfferStatus.JobCreated;
                        else if (optShowStatusDeliveryNoteCreated.Checked) offerStatus = OfferStatus.DeliveryNoteCreated;
                        allOffers = dtOffer.GetAllOffers(ClsGlobal.cConfig.ConnectionString, offerStatus, startDateTime, endDateTime, false, -1);
                    }
                    // Logs the query time. Reset then stops the stopwatch and sets it back to
                    // zero.
                    ClsLog.Instance.LOG_1("frmShowAllOffers::SetAllOffersToListView()::GetAllOffers takes: " +
                        stopwatcher.Elapsed.ToString(), ClsGlobal.COMPONENT_OFFER);
                    stopwatcher.Reset();
                    if (allOffers != null)
                    {
                        // The value getters are assigned again on every load, and each returns an
                        // empty string for a null row. The offer number column shows the
                        // NumberCycle as text.
                        colOfferNr.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                                return ((DocumentBase)(DocumentTableOffer)x).NumberCycle.ToString();
                            else return "";
                        };
                        // Icon-only columns return an empty value, so no text is drawn next to the
                        // image.
                        colKindOfOfferIco.AspectGetter = delegate (object x)
                        {
                            return "";
                        };
                        // The returned numbers are positions in imageList1: 3 for a text offer, 2
                        // for a standard offer, and -1 shows no image.
                        colKindOfOfferIco.ImageGetter = delegate (object x)
                        {
                            if (x != null)
                            {
                                DocumentTableOffer offer = (DocumentTableOffer)x;
                                if (offer != null && offer.IsTextOffer)
                                    return 3; // Text Angebot
                                return 2; // Standard Angebot
                            }
                            else
                            {
                                return -1; // Keine Anzeige von der Spalte colKindOfOfferIco
                            }
                        };
                        colJobCreated.AspectGetter = delegate (object x)
                        {
                            return "";
                        };
                        // Position 0 shows the first image of imageList1 when a job exists, and -1
                        // leaves the cell empty. The delivery note and bill columns below follow
                        // the same rule with their own flags.
                        colJobCreated.ImageGetter = delegate (object x)
                        {
                            if (x != null)
                            {
                                DocumentTableOffer offer = (DocumentTableOffer)x;
                                if (offer != null && offer.IsJobCreated)
                                    return 0; // Auftrag wurde erstellt ( entsprechendes Icon im Iconpool wird angezeigt ) 
                                return -1; // Auftrag wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                            else
                            {
                                return -1; // Auftrag wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                        };
                        colDeliveryNoteCreated.AspectGetter = delegate (object x)
                        {
                            return "";
                        };
                        colDeliveryNoteCreated.ImageGetter = delegate (object x)
                        {
                            if (x != null)
                            {
                                DocumentTableOffer offer = (DocumentTableOffer)x;
                                if (offer != null && offer.IsDeliveryNoteCreated)
                                    return 0; // Lieferschein wurde erstellt ( entsprechendes Icon im Iconpool wird angezeigt ) 
                                return -1; // Lieferschein wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                            else
                            {
                                return -1; // Lieferschein wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                        };
                        colBillCreated.AspectGetter = delegate (object x)
                        {
                            return "";
                        };
                        colBillCreated.ImageGetter = delegate (object x)
                        {
                            if (x != null)
                            {
                                DocumentTableOffer offer = (DocumentTableOffer)x;
                                if (offer != null && offer.IsBillCreated)
                                    return 0; // Rechnung wurde erstellt ( entsprechendes Icon im Iconpool wird angezeigt ) 
                                return -1; // Rechnung wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                            else
                            {
                                return -1; // Rechnung wurde noch nicht erstellt ( kein Icon wird angezeigt )
                            }
                        };
                        // Vehicle columns get getters only when the module is active. Without the
                        // module, InitConstructor has already removed these columns.
                        if (dtOffer.IsKfzModulInUse)
                        {
                            // An offer without CarData shows an empty manufacturer. Trade name and
                            // registration below use the same null check.
                            colManufacturerTradeMark.AspectGetter = delegate (object x)
                            {
                                if (x != null)
                                {
                                    if (((DocumentTableOffer)x).CarData != null)
                                    {
                                        return
                                        ((DocumentTableOffer)x).CarData.ManufacturerTradeMark.TradeMark;
                                    }
                                    else
                                    {
                                        return "";
                                    }
                                }
                                else return "";
                            };
                            colTradeName.AspectGetter = delegate (object x)
                            {
                                if (x != null)
                                {
                                    if (((DocumentTableOffer)x).CarData != null)
                                    {
                                        return
                                        ((DocumentTableOffer)x).CarData.TradeName;
                                    }
                                    else
                                    {
                                        return "";
                                    }
                                }
                                else return "";
                            };
                            // With the stacker option, this column shows StaplerId instead of the
                            // registration number. SetTexts renames its header to match.
                            colCarRegistrationNumber.AspectGetter = delegate (object x)
                            {
                                if (x != null)
                                {
                                    if (ClsGlobal.cConfig.StackerKfzActivated)
                                    {
                                        if (((DocumentTableOffer)x).CarData != null)
                                            return ((DocumentTableOffer)x).CarData.StaplerId;
                                        else return "";
                                    }
                                    else
                                    {
                                        if (((DocumentTableOffer)x).CarData != null)
                                            return ((DocumentTableOffer)x).CarData.CarRegistrationNumber;
                                        else return "";
                                    }
                                }
                                else return "";
                            };
                        }
                        // Returns the date value itself. The column's {0:d} format shows it as a
                        // short date.
                        colDate.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                                return ((DocumentBase)(DocumentTableOffer)x).Date;
                            else return "";
                        };
                        colShortDescription.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                                return ((DocumentTableOffer)x).ShortDescription;
                            else return "";
                        };
                        // Receiver is cast to ClsCustomer to read the name. The place column below
                        // reads the same customer object.
                        colCustomerName.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                                return ((ClsCustomer)((DocumentBase)(DocumentTableOffer)x).Receiver).CustomerName;
                            else return "";
                        };
                        colCustomerPlace.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                                return ((ClsCustomer)((DocumentBase)(DocumentTableOffer)x).Receiver).Place;
                            else return "";
                        };
                        // Text offers show no amount. Other offers show the brutto total when tax
                        // calculation is on and the netto total when it is off, and a negative
                        // total shows as empty. The column formats the number with {0:C}. Example:
                        // tax on with brutto 119 shows 119 as currency; tax off with netto -5
                        // shows an empty cell.
                        colOfferAmount.AspectGetter = delegate (object x)
                        {
                            if (x != null)
                            {
                                if (((DocumentTableOffer)x).IsTextOffer)
                                {
                                    return "";
                                }
                                else
                                {
                                    if (((DocumentTableOffer)x).CalculateTaxActiv)
                                    {
                                        if (((DocumentTableOffer)x).TotalBruttoAmount >= 0)
                                            return ((DocumentTableOffer)x).TotalBruttoAmount;
                                        else
                                            return "";
                                    }
                                    else
                                    {
                                        if (((DocumentTableOffer)x).TotalNettoAmount >= 0)
                                            return ((DocumentTableOffer)x).TotalNettoAmount;
                                        else
                                            return "";
                                    }
                                }
                            }
                            else return "";
                        };
                        // The totals come from the range sums held by the query object after
                        // GetAllOffers, formatted as N2, which gives two decimals and group
                        // separators. Typing in the filter box later replaces them with sums over
                        // the visible rows.
                        txtTotalNettoAmount.Text = String.Format("{0:N2}", dtOffer.TotalRangeNettoAmount);
                        txtTotalTaxAmount.Text = String.Format("{0:N2}", dtOffer.TotalRangeTaxAmount);
                        txtTotalBruttoAmount.Text = String.Format("{0:N2}", dtOffer.TotalRangeBruttoAmount);
                        // SetObjects gives the list to the virtual list view, which calls the
                        // getters above whenever rows are drawn.
                        lvAllOffers.SetObjects(allOffers);
                        // Anzahl der Artikel im TreeListView zählen
                        lblCountOfItems.Text = strCountOfItems + " " + allOffers.Count.ToString();
                    }
                    // Layout resumes on the success path as well as when the result is null, so
                    // the form is never left suspended after a normal load.
                    ResumeLayout();
                    ClsLog.Instance.LOG_1("frmShowAllOffers::SetAllOffersToListView()::Set offers to table takes: " +
                        stopwatcher.Elapsed.ToString(), ClsGlobal.COMPONENT_OFFER);
                    stopwatcher.Stop();
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // The catch resumes layout and resets the cursor, so a failed load leaves the form
                // usable with the list as it was cleared.
                ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOffers::SetAllOffersToListView()::Error: The Load of offers to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::SetAllOffersToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
        #region layoutformat der listview
        /// <summary>
        /// Formatiert bei der Mouse-Bewegung auf ein Icon in der Listview das Tooltipp (Anzeigen der Art des Angebots)
        /// </summary>
        /// <param name="sender">
        /// Referenz auf das LV-Control selbst
        /// </param>
        /// <param name="e">
        /// Enthält die Datenobjekte mit welchen das Tooltipp für das Icon der Mouse-Position gefüllt wird.
        /// </param>
        private void lvAllOffers_CellToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            // Columns are matched by header text. Tooltips for every other cell are left as the
            // list view builds them.
            if (e.Column.Text == colKindOfOfferIco.Text)
            {
                // RowObject is cast to DocumentTableOffer. A null row gets no custom tooltip.
                DocumentTableOffer offer = (DocumentTableOffer)e.Item.RowObject;
                if (offer != null)
                {
                    e.Title = "VERLOG";
                    e.StandardIcon =
                    BrightIdeasSoftware.ToolTipControl.StandardIcons.Info;
                    // The text comes from the strings cached in Load, chosen by the same
                    // IsTextOffer flag that picks the icon.
                    if (offer.IsTextOffer) e.Text = strTextOffer;
                    else e.Text = strStandardOffer;
                }
            }
        }
        #endregion
        #region search for items in listview
        /// <summary>
        /// Filters the list as the user types, then recomputes the three totals and the row count
        /// over the rows that are still visible.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            Decimal totalNettoAmount = 0;
            Decimal totalTaxAmount = 0;
            Decimal totalBruttoAmount = 0;
            // ruft die Methode auf,welche das filtern in der ListView auf den eingegebenen Filtertext vornimmt
            int delayInSeconds = 0;
            ClsGlobal.TimedFilter(lvAllOffers, txtSearchItem.Text, delayInSeconds);
            // Adds up every visible offer, text offers included, with no brutto/netto choice like
            // the amount column makes. Two visible rows with netto 100 and 50 give a netto total
            // of 150.00.
            foreach (DocumentTableOffer item in lvAllOffers.FilteredObjects)
            {
                totalNettoAmount += item.TotalNettoAmount;
                totalTaxAmount += item.TotalTaxAmount;
                totalBruttoAmount += item.TotalBruttoAmount;
            }
            txtTotalNettoAmount.Text = String.Format("{0:N2}", totalNettoAmount);
            txtTotalTaxAmount.Text = String.Format("{0:N2}", totalTaxAmount);
            txtTotalBruttoAmount.Text = String.Format("{0:N2}", totalBruttoAmount);
            // Anzahl der Artikel im TreeListView zählen
            lblCountOfItems.Text = strCountOfItems + " " + lvAllOffers.GetItemCount().ToString();
        }
        #endregion
        #region Angebot bearbeiten
        /// <summary>
        /// Zeigt den Screen frmOfferDetails für ein bereits existierendes Angebot an
        /// </summary>
        private void EditOffer()
        {
            try
            {
                // The edit button is disabled for the whole call and enabled again at the end and
                // in the catch, whether or not the flag let the edit run.
                cmdEdit.Enabled = false;
                if (!editOfferIsRunning)
                {
                    editOfferIsRunning = true;
                    // At least one row must be selected. MultiSelect is off, so SelectedObject is
                    // that one row.
                    if (lvAllOffers.SelectedObjects.Count > 0)
                    {
                        Cursor = Cursors.WaitCursor;
                        DocumentTableOffer selOffer = (DocumentTableOffer)lvAllOffers.SelectedObject;
                        if (selOffer == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllOffers::EditOffer():: edit of offer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OFFER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // The offer is rebuilt from its UniqueNr and the vehicle module flag,
                            // so the details form gets a new object and not the list row.
                            // IsTextOffer on that object then picks the text or the standard form;
                            // false is passed because this is an edit, not a copy.
                            selOffer = new DocumentTableOffer(selOffer.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                            if (selOffer.IsTextOffer)
                                ShowScreenTextOffer(selOffer, false);
                            else
                                ShowScreenOfferDetails(selOffer, false);
                        }
                        // The cursor is reset only after the details form has been shown.
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllOffers::EditOffer():: edit of offer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OFFER);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    editOfferIsRunning = false;
                }
                cmdEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdEdit.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOffers::EditOffer()::Error is occured! The offer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::EditOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
                editOfferIsRunning = false;
            }
        }
        /// <summary>
        /// Ereignismethode, wenn der lvAllOffers im DoubleClickModus ist
        /// </summary>
        /// <param name="sender">
        /// Ereignisabsender = listview
        /// </param>
        /// <param name="e">
        /// Ereignisargument beim Aufruf
        /// </param>
        private void lvAllOffers_DoubleClick(object sender, EventArgs e)
        {
            // A double click on a row starts the same edit as the edit button.
            EditOffer();
        }
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            EditOffer();
        }
        /// <summary>
        /// Enter on the list edits the selected row, just like a double click or the edit button.
        /// </summary>
        private void lvAllOffers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                EditOffer();
        }
        #endregion
        #region Angebot neu erfassen
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The button and the wait cursor are restored on both paths. The flag only matters
                // if this handler runs again before the first call returns.
                cmdNew.Enabled = false;
                Cursor = Cursors.WaitCursor;
                if (!newOfferIsRunning)
                {
                    newOfferIsRunning = true;
                    // Opens or reactivates the kind chooser. The offer itself is created later, in
                    // OnShowStandardOffer or OnShowTextOffer, when the chooser raises one of its
                    // events.
                    ShowScreenChooseKindOfOffer();
                    newOfferIsRunning = false;
                }
                cmdNew.Enabled = true;
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                cmdNew.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOffers::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
                newOfferIsRunning = false;
            }
        }
        /// <summary>
        /// Zeigt den Screen frmChooseNewKindOfOffer
        /// </summary>
        private void ShowScreenChooseKindOfOffer()
        {
            try
            {
                // Searches the open forms for a chooser that already exists. If there are several,
                // the last one found is kept.
                frmChooseNewKindOfOffer frmCustomers = null;
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is frmChooseNewKindOfOffer)
                    {
                        frmCustomers = (frmChooseNewKindOfOffer)frm;
                    }
                }
                if (frmCustomers == null)
                {
                    frmCustomers = new frmChooseNewKindOfOffer();
                    ClsLog.Instance.LOG_3("frmShowAllOffers::ShowScreenChooseKindOfOffer():choose kind of offer...", ClsGlobal.COMPONENT_OFFER);
                    // Handlers are attached only to a newly created chooser. A reused chooser is
                    // only activated, so no handler is attached twice through this path.
                    frmCustomers.ShowStandardOffer += new EventHandler<EventArgs>(OnShowStandardOffer);
                    frmCustomers.ShowTextOffer += new EventHandler<EventArgs>(OnShowTextOffer);
                    // Making this form the owner keeps the chooser in front of it and closes the
                    // chooser when this form closes.
                    frmCustomers.Owner = this;
                    ClsLog.Instance.LOG_3("frmShowAllOffers::ShowScreenChooseKindOfOffer():Screen will be shown...", ClsGlobal.COMPONENT_OFFER);
                    frmCustomers.Show();
                }
                else
                {
                    frmCustomers.Activate();
                    frmCustomers.BringToFront();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("frmShowAllOffers::ShowScreenChooseKindOfOffer()::Error occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::ShowScreenChooseKindOfOffer():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reaktion auf das Ereigniss ShowStandardOffer
        /// </summary>
        /// <param name="sender">
        /// Absender des Events
        /// </param>
        /// <param name="e">
        /// Ereignisparameter
        /// </param>
        private void OnShowStandardOffer(object sender, EventArgs e)
        {
            try
            {
                ClsLog.Instance.LOG_3("frmShowAllOffers::OnShowStandardOffer():customer choosed the standard offer...", ClsGlobal.COMPONENT_OFFER);
                // A new offer object goes to the details form with copyOffer false, so its
                // UniqueNr decides between new and update inside ShowScreenOfferDetails.
                DocumentTableOffer tempOffer = new DocumentTableOffer();
                tempOffer.IsTextOffer = false;
                ShowScreenOfferDetails(tempOffer, false);
            }
            catch (Exception err)
            {
                MessageBox.Show("frmShowAllOffers::OnShowStandardOffer()::Error occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOfferDetails::OnShowStandardOffer():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reaktion auf das Ereigniss ShowTextOffer
        /// </summary>
        /// <param name="sender">
        /// Absender des Events
        /// </param>
        /// <param name="e">
        /// Ereignisparameter
        /// </param>
        private void OnShowTextOffer(object sender, EventArgs e)
        {
            try
            {
                ClsLog.Instance.LOG_3("frmShowAllOffers::OnShowTextOffer():customer choosed the text offer...", ClsGlobal.COMPONENT_OFFER);
                // Same as the standard offer path, but the new object is marked as a text offer
                // and goes to the text offer form.
                DocumentTableOffer tempOffer = new DocumentTableOffer();
                tempOffer.IsTextOffer = true;
                ShowScreenTextOffer(tempOffer, false);
            }
            catch (Exception err)
            {
                MessageBox.Show("frmShowAllOffers::OnShowTextOffer()::Error occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOfferDetails::OnShowTextOffer():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Zeigt den Screen frmOfferDetails an
        /// </summary>
        /// <param name="offer">
        /// Objekt der aktuellen Angebotes
        /// </param>
        private void ShowScreenOfferDetails(DocumentTableOffer offer, bool copyOffer)
        {
            // Shows a standard offer in frmOfferDetails and keeps at most one such form open; an
            // open one is reused and brought to the front. The state sent with ShowOfferDetails is
            // ShowForCopy when copyOffer is true. Otherwise it is ShowForUpdate when
            // offer.UniqueNr is above 0, and ShowForNew for 0 or below.
            try
            {
                frmOfferDetails frmOfferDet = null;
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is frmOfferDetails)
                    {
                        frmOfferDet = (frmOfferDetails)frm;
                    }
                }
                // A details form is created only on this path. The event fires after the form is
                // constructed and before it is shown, carrying the offer and its state.
                if (frmOfferDet == null)
                {
                    if (copyOffer)
                    {
                        frmOfferDet = new frmOfferDetails(false);
                        ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a offer", offer);
                        FireShowOfferDetailsEvent(this, hoa);
                    }
                    else
                    {
                        if (offer.UniqueNr > 0)
                        {
                            frmOfferDet = new frmOfferDetails(false);
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing offer details for editing", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                        else
                        {
                            frmOfferDet = new frmOfferDetails(false);
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                    }
                    // Subscribing to OfferChanged makes saving in the new form reload this list
                    // through OnOfferChanged.
                    frmOfferDet.OfferChanged += new EventHandler<ClsObjectEventArgs>(OnOfferChanged);
                    frmOfferDet.Show();
                }
                else
                {
                    if (copyOffer)
                    {
                        frmOfferDet = new frmOfferDetails(false);
                        ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a offer", offer);
                        FireShowOfferDetailsEvent(this, hoa);
                    }
                    else
                    {
                        if (offer.UniqueNr > 0)
                        {
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing offer details for editing", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                        else
                        {
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                    }
                    // A reused form is only brought to the front. The event fired above is how the
                    // offer reaches whatever handlers are currently subscribed.
                    frmOfferDet.Activate();
                    frmOfferDet.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::ShowScreenOfferDetails()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOfferDetails::ShowScreenOfferDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Zeigt den Screen frmTextOffer an
        /// </summary>
        /// <param name="offer">
        /// Objekt der aktuellen Angebotes
        /// </param>
        private void ShowScreenTextOffer(DocumentTableOffer offer, bool copyOffer)
        {
            try
            {
                // Follows the same pattern as ShowScreenOfferDetails, for frmTextOffer. The last
                // open text offer form found is reused, and the event state is ShowForCopy for a
                // copy, ShowForUpdate when UniqueNr is above 0, and ShowForNew otherwise.
                frmTextOffer frmOfferDet = null;
                foreach (Form frm in System.Windows.Forms.Application.OpenForms)
                {
                    if (frm is frmTextOffer)
                    {
                        frmOfferDet = (frmTextOffer)frm;
                    }
                }
                if (frmOfferDet == null)
                {
                    if (copyOffer)
                    {
                        frmOfferDet = new frmTextOffer(false);
                        ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a offer", offer);
                        FireShowOfferDetailsEvent(this, hoa);
                    }
                    else
                    {
                        if (offer.UniqueNr > 0)
                        {
                            frmOfferDet = new frmTextOffer(false);
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing text offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                        else
                        {
                            frmOfferDet = new frmTextOffer(false);
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new text offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                    }
                    // A new text offer form gets the change handler plus four report handlers. So
                    // preview, print, mail and PDF requests from that form are built here, using
                    // this form's LL report component.
                    frmOfferDet.TextOfferChanged += new EventHandler<ClsObjectEventArgs>(OnOfferChanged);
                    frmOfferDet.PreviewTextOffer += new EventHandler<TextOfferReportEventArgs>(PreviewTextOffer);
                    frmOfferDet.PrintTextOffer += new EventHandler<TextOfferReportEventArgs>(PrintTextOffer);
                    frmOfferDet.SendMailTextOffer += new EventHandler<TextOfferReportEventArgs>(SendMailTextOffer);
                    frmOfferDet.CreatePdfTextOffer += new EventHandler<TextOfferReportEventArgs>(CreatePdfTextOffer);
                    frmOfferDet.Show();
                }
                else
                {
                    if (copyOffer)
                    {
                        frmOfferDet = new frmTextOffer(false);
                        ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a offer", offer);
                        FireShowOfferDetailsEvent(this, hoa);
                    }
                    else
                    {
                        if (offer.UniqueNr > 0)
                        {
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing text offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                        else
                        {
                            ClsObjectEventArgs hoa = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new text offer", offer);
                            FireShowOfferDetailsEvent(this, hoa);
                        }
                    }
                    // The reused form keeps the handlers attached when it was created, so only
                    // activation is needed here.
                    frmOfferDet.Activate();
                    frmOfferDet.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::ShowScreenTextOffer()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOfferDetails::ShowScreenTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
        #region GUI-Element-Text- oder Layoutänderungen
        /// <summary>
        /// Parameterless delegate used to call SetTextsAlgoMaskedBox again on the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Called from the worker thread started in Load, so this branch always marshals
                // the call to the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    // Fills the message texts of this form's masked text boxes. The wait cursor is
                    // shown only while this runs.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                    Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Parameterless delegate used to call SetTexts again on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Setzt alle Texte des gesamten Screens in der Mehrsprachigen Version. Im Control steht immer das Namenskürzel des Screens mit Unterstrich vorne und rechts noch ein Unterstrich mit dem
        /// Kennzeichen des GUI-Elements dahinter (zb byte_idxMenu_frmCustomer_colCustomerNr_).
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Load starts this on a worker thread, so the first call always goes through
                // Invoke to the UI thread.
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Texts are read from the language table using the frmShowAllOffers_ prefix.
                    // The lines after it overwrite texts that need special handling, so they must
                    // come after this call.
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllOffers_");
                    lvAllOffers.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoEntriesAvailable");
                    // The stacker option relabels the registration column, to match the StaplerId
                    // that its getter shows.
                    if (ClsGlobal.cConfig.StackerKfzActivated)
                        colCarRegistrationNumber.Text = ClsGlobal.cLanguage.Read("frmShowAllOffers_lvAllOfferscolStaplerId");
                    lblTrainingModeIsActiv.Text = ClsGlobal.cLanguage.Read("generally_msgTrainingModeIsActiv");
                    // A new balloon ToolTip is created on each call. It shows each radio button's
                    // hint after one second, with fading.
                    ToolTip tp = new ToolTip();
                    tp.IsBalloon = true;
                    tp.InitialDelay = 1000; // default = 500
                    tp.ShowAlways = false; // default = false
                    tp.UseFading = true; // default =  true
                    tp.ToolTipIcon = ToolTipIcon.Info;
                    tp.SetToolTip(optShowAllStatus, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipOptShowAllStatus"));
                    tp.SetToolTip(optShowStatusOpen, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipOptShowStatusOpen"));
                    tp.SetToolTip(optShowStatusPaid, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipOptShowStatusPaid"));
                    tp.SetToolTip(optShowStatusJobCreated, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipOptShowStatusJobCreated"));
                    tp.SetToolTip(optShowStatusDeliveryNoteCreated, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipoptShowStatusDeliveryNoteCreated"));
                    tp.SetToolTip(optSearchProductNr, ClsGlobal.cLanguage.Read("frmShowAllOffers_toolTipoptSearchProductNr"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
        #region verschiedene Eventreaktion
        /// <summary>
        /// Reaktion auf das Event PreviewTextOffer
        /// </summary>
        /// <param name="sender">
        /// Sender of the event
        /// </param>
        /// <param name="e">
        /// TextOfferReportEventArgs object
        /// </param>
        private void PreviewTextOffer(object sender, TextOfferReportEventArgs e)
        {
            try
            {
                // A null offer is only logged. Otherwise CreateReport runs with preview set to
                // true.
                if (e.Offer != null)
                {
                    bool preview = true;
                    CreateReport(e.Offer, preview);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOffers::PreviewTextOffer()::Text toffer object is null!!! The text offer can not be shown in preview.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::PreviewTextOffer()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffer::PreviewTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reaktion auf das Event PrintTextOffer
        /// </summary>
        /// <param name="sender">
        /// Sender of the event
        /// </param>
        /// <param name="e">
        /// TextOfferReportEventArgs object
        /// </param>
        private void PrintTextOffer(object sender, TextOfferReportEventArgs e)
        {
            try
            {
                // A null offer is only logged. Otherwise CreateReport runs with preview set to
                // false, which prints.
                if (e.Offer != null)
                {
                    bool preview = false;
                    CreateReport(e.Offer, preview);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOffers::PrintTextOffer()::Text offer object is null!!! The text offer can not be printed.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::PrintTextOffer()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffer::PrintTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reaktion auf das Event SendMailTextOffer
        /// </summary>
        /// <param name="sender">
        /// Sender of the event
        /// </param>
        /// <param name="e">
        /// TextOfferReportEventArgs object
        /// </param>
        private void SendMailTextOffer(object sender, TextOfferReportEventArgs e)
        {
            try
            {
                // A null offer is only logged. Otherwise CreatePdfReport runs with sendMail set to
                // true.
                if (e.Offer != null)
                {
                    bool sendMail = true;
                    CreatePdfReport(e.Offer, sendMail);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOffers::SendMailTextOffer()::Text offer object is null!!! Can not send the mail.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::SendMailTextOffer()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffer::SendMailTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Reaktion auf das Event CreatePdfTextOffer
        /// </summary>
        /// <param name="sender">
        /// Sender of the event
        /// </param>
        /// <param name="e">
        /// TextOfferReportEventArgs object
        /// </param>
        private void CreatePdfTextOffer(object sender, TextOfferReportEventArgs e)
        {
            try
            {
                // A null offer is only logged. Otherwise CreatePdfReport writes the PDF file
                // without sending mail.
                if (e.Offer != null)
                {
                    bool sendMail = false;
                    CreatePdfReport(e.Offer, sendMail);
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOffers::CreatePdfTextOffer()::Text offer object is null!!! The PDF file can not be created.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::CreatePdfTextOffer()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffer::CreatePdfTextOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Sets the all offer list if a offer changed.
        /// </summary>
        private void OnOfferChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // The list is reloaded only for Added and Updated; any other
                // state is only logged.
                if (e.Object != null)
                {
                    // The object is cast only to log its StartNr. The reload reads fresh data from
                    // the database, not from this object.
                    DocumentTableOffer tempItem = (DocumentTableOffer)e.Object;
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllOffersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllOffers::OnOfferChanged()::new offer " + tempItem.NumberCycle.StartNr + " saved.", ClsGlobal.COMPONENT_OFFER);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        SetAllOffersToListView();
                        ClsLog.Instance.LOG_1("frmShowAllOffers::OnOfferChanged()::existing offer " + tempItem.NumberCycle.StartNr + " changed.", ClsGlobal.COMPONENT_OFFER);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmShowAllOffers::OnOfferChanged()::no offer changed.", ClsGlobal.COMPONENT_OFFER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmShowAllOffers::OnOfferChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_OFFER);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllOffers::OnOfferChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffer::OnOfferChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        #endregion
        #region Schaltflächen-Funktionen
        /// <summary>
        /// Schließt das Screen frmListAllOffers.
        /// </summary>
        /// <param name="sender">
        /// Referenz auf den buttonKlicker
        /// </param>
        /// <param name="e">
        /// Argumentenliste, der an den Klicker übergeben wird
        /// </param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing this form also closes any chooser it owns.
            this.Close();
        }
        /// <summary>
        /// Löscht das ausgewählte Angebot
        /// </summary>
        /// <param name="sender">
        /// Referenz des Controls, welches dieses Event auslöste
        /// </param>
        /// <param name="e">
        /// Argumentenliste, welcher an das Ereignis übergeben wird
        /// </param> 
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled for the whole call and enabled again on every path,
                // including the catch.
                cmdDelete.Enabled = false;
                if (lvAllOffers.SelectedObjects.Count > 0)
                {
                    DocumentTableOffer dtlistAllOffers = (DocumentTableOffer)lvAllOffers.SelectedObject;
                    if (dtlistAllOffers != null)
                    {
                        // The offer is rebuilt from its UniqueNr, so the bill and job flags used
                        // for the question come from that object and not from the list row.
                        DocumentTableOffer dtOffer = new DocumentTableOffer(dtlistAllOffers.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                        string for_question = "";
                        // The bill and job flags pick one of four confirmation texts: both exist,
                        // only a bill, only a job, or neither.
                        if (dtOffer.IsBillCreated && dtOffer.IsJobCreated)
                        {
                            for_question = ClsGlobal.cLanguage.Read("frmShowAllOffers_msgQuestionDeleteOfferReferenceBillAndJobExists");
                        }
                        else if (dtOffer.IsBillCreated && !dtOffer.IsJobCreated)
                        {
                            for_question = ClsGlobal.cLanguage.Read("frmShowAllOffers_msgQuestionDeleteOfferReferenceBillExists");
                        }
                        else if (!dtOffer.IsBillCreated && dtOffer.IsJobCreated)
                        {
                            for_question = ClsGlobal.cLanguage.Read("frmShowAllOffers_msgQuestionDeleteOfferReferenceJobExists");
                        }
                        else
                        {
                            for_question = ClsGlobal.cLanguage.Read("frmShowAllOffers_msgQuestionDeleteOffer");
                        }
                        DialogResult dr = MessageBox.Show(for_question, "Verlog", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                        // Only Yes deletes anything. No leaves the offer and the list unchanged.
                        if (dr == DialogResult.Yes)
                        {
                            // If DbDelete returns false, a warning is shown and the list is left
                            // as it was. Delivery addresses are removed and the list reloaded only
                            // after a successful delete.
                            if (dtOffer.DbDelete(ClsGlobal.cConfig.ConnectionString))
                            {
                                // A separate delivery address exists only when the offer does not
                                // use the bill address. It is deleted by UniqueNr and document
                                // kind, and a failure there is only logged because the offer
                                // itself is already gone.
                                if (!dtOffer.UseCustomerBillAddress)
                                {
                                    DocumentCustomerDeliveryAddresses dbUtilDelAdd = new DocumentCustomerDeliveryAddresses();
                                    if (!dbUtilDelAdd.Delete(dtOffer.UniqueNr, (int)dtOffer.NumberCycle.KindOfDocument, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdDelete()::Error: The delivery address could not be deleted!", ClsGlobal.COMPONENT_OFFER);
                                    }
                                }
                                SetAllOffersToListView();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgDeleteOfferFailed"), "Verlog",
                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdDelete_Click():delete of offer failed!", ClsGlobal.COMPONENT_OFFER);
                            }
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog",
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                cmdDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdDelete.Enabled = true;
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::cmdDelete_Click()::Error: " + ex.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Creates and fills a list with the current visible offer entries
        /// </summary>
        /// <returns>A list with the current visible offer entries</returns>
        private List<AllOffersReportLine> GetAllOffersReportList(bool isKfzModulInUse)
        {
            // Builds report lines from the rows that pass the current text filter, in list order,
            // numbering Pos from 1, so the third visible row gets Pos 3. On an exception, the
            // lines built so far are returned.
            List<AllOffersReportLine> listAllOffersReportLines = new List<AllOffersReportLine>();
            try
            {
                AllOffersReportLine reportLine;
                int pos = 1;
                foreach (DocumentTableOffer item in lvAllOffers.FilteredObjects)
                {
                    reportLine = new AllOffersReportLine();
                    reportLine.BruttoAmount = item.TotalBruttoAmount;
                    reportLine.ShortDescription = item.ShortDescription;
                    reportLine.CustomerName = ((ClsCustomer)item.Receiver).CustomerName;
                    reportLine.CustomerAddress = ((ClsCustomer)item.Receiver).Address;
                    // The delivery address is copied only when the offer does not use the bill
                    // address. Otherwise the line keeps its default value.
                    if (!item.UseCustomerBillAddress)
                        reportLine.DeliveryAddress = ((ClsCustomer)item.Receiver).DeliveryAddress.Address;
                    reportLine.CustomerPlace = ((ClsCustomer)item.Receiver).Place;
                    reportLine.DocumentDate = item.Date;
                    reportLine.DocumentNumber = item.NumberCycle.ToString();
                    reportLine.IsBillCreated = item.IsBillCreated;
                    reportLine.IsJobCreated = item.IsJobCreated;
                    reportLine.IsTextOffer = item.IsTextOffer;
                    reportLine.NettoAmount = item.TotalNettoAmount;
                    reportLine.Pos = pos;
                    reportLine.TaxAmount = item.TotalTaxAmount;
                    reportLine.UniqueNr = item.UniqueNr;
                    // Vehicle fields are filled only when the module flag was passed in and the
                    // offer has CarData. Other lines leave them at their defaults.
                    if (isKfzModulInUse && item.CarData != null)
                    {
                        reportLine.CarRegistrationNr = item.CarData.CarRegistrationNumber;
                        reportLine.CarTradeName = item.CarData.TradeName;
                        reportLine.CarManufacturerTradeMark = item.CarData.ManufacturerTradeMark.TradeMark;
                        reportLine.StaplerId = item.CarData.StaplerId;
                    }
                    listAllOffersReportLines.Add(reportLine);
                    pos++;
                }
            }
            catch (Exception err)
            {
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::GetAllOffersReportList()::Error: " + err.Message, "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::GetAllOffersReportList()::" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_OFFER);
            }
            return listAllOffersReportLines;
        }
        /// <summary>
        /// Zeigt den Report in der Vorschau an
        /// </summary>
        /// <param name="sender">
        /// Objekt der Ereignisinitation
        /// </param>
        /// <param name="e">
        /// Ereignisargument, welche beim Eventausführen ladet wird
        /// </param>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;
                // Runs only when the list shows at least one row. With none, the button is simply
                // enabled again.
                if (lvAllOffers.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleAllOffersReport report = new HandleAllOffersReport(LL);
                    string reportPath = "";
                    bool isKfzModulInuse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                    // The vehicle module selects a different layout file. If the file is missing,
                    // a warning is shown and the path is logged.
                    if (isKfzModulInuse)
                        reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_OFFERS_LIST);
                    else
                        reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OFFERS_LIST);
                    if (File.Exists(reportPath))
                    {
                        report.AbsReportFile = reportPath;
                        report.Designer = false;
                        report.Preview = true;
                        report.ReportCreationDate = DateTime.Today;
                        // The report heading is hidden when pre-printed paper is configured.
                        report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        report.TextBlock = new ClsTextBlocks(Documents.Angebotsliste);
                        report.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOffers_reportName");
                        // The period passed to the report is the picker values as chosen, not the
                        // whole-day bounds used for the query.
                        report.StartDate = txtStartDate.Value;
                        report.EndDate = txtEndDate.Value;
                        report.Designer = true;
                        report.Preview = true;
                        // The lines come from the filtered rows, so the report matches what the
                        // list shows after the text filter.
                        List<AllOffersReportLine> listAllInvoicesReportLines = GetAllOffersReportList(isKfzModulInuse);
                        report.CreateReport(listAllInvoicesReportLines);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdPreview_Click()::Verlog report: " + reportPath + " does not exist!", ClsGlobal.COMPONENT_OFFER);
                    }
                    Cursor = Cursors.Default;
                }
                cmdPreview.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPreview.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmShowAllOffers::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPrint.Enabled = false;
                // Same steps as the preview handler, except Preview stays false, so the report
                // goes to the printer.
                if (lvAllOffers.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;
                    HandleAllOffersReport report = new HandleAllOffersReport(LL);
                    string reportPath = "";
                    bool isKfzModulInuse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                    if (isKfzModulInuse)
                        reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_OFFERS_LIST);
                    else
                        reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_OFFERS_LIST);
                    if (File.Exists(reportPath))
                    {
                        report.AbsReportFile = reportPath;
                        report.Designer = false;
                        report.Preview = false;
                        report.ReportCreationDate = DateTime.Today;
                        report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        report.TextBlock = new ClsTextBlocks(Documents.Angebotsliste);
                        report.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllOffers_reportName");
                        report.StartDate = txtStartDate.Value;
                        report.EndDate = txtEndDate.Value;
                        // Print also uses only the filtered rows, in the order the list shows
                        // them.
                        List<AllOffersReportLine> listAllInvoicesReportLines = GetAllOffersReportList(isKfzModulInuse);
                        report.CreateReport(listAllInvoicesReportLines);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmShowAllOffers::cmdPreview_Click()::Verlog report: " + reportPath + " does not exist!", ClsGlobal.COMPONENT_OFFER);
                    }
                    Cursor = Cursors.Default;
                }
                cmdPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPrint.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::cmdPrint_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        #endregion
        /// <summary>
        /// Attached in the designer code with cell format events turned on; it leaves every cell
        /// unchanged.
        /// </summary>
        private void lvAllOffers_FormatCell(object sender, BrightIdeasSoftware.FormatCellEventArgs e)
        {
        }
        /// <summary>
        /// Zeigt die Angebote im entsprechenden Zeitraum an
        /// </summary>
        /// <param name="sender">
        /// Objekt des auszuführenden Ereignisses
        /// </param>
        /// <param name="e">
        /// Argumente, welche dieses Ereignis beim Aufruf übergibt
        /// </param>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // The list loads only when the start date is on or before the end date. Equal dates
            // load that single day.
            if (txtStartDate.Value <= txtEndDate.Value)
                SetAllOffersToListView();
            else
                System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgWrondDateValues"), "Verlog",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Fills a text offer report from the offer, its customer and the configuration, then shows
        /// it as a preview or prints it, using the REPORT_TEXT_OFFER layout in the reports path.
        /// </summary>
        private void CreateReport(DocumentTableOffer currentOfferObject, bool preview)
        {
            try
            {
                HandleTextOfferReport report = new HandleTextOfferReport(LL);
                String reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_TEXT_OFFER);
                if (File.Exists(reportPath))
                {
                    // Offers that are not yet stored as documents get a preview limitation;
                    // existing documents do not.
                    if (currentOfferObject.ExistingDocument)
                        report.PreviewLimitation = false;
                    else
                        report.PreviewLimitation = true;		// Set a preview limitation for testing within .NET Demo or Personal edition
                    report.TextBlock = new ClsTextBlocks(currentOfferObject.TextBlock);
                    report.NumberCycle = currentOfferObject.NumberCycle;
                    report.AbsReportFile = reportPath;
                    report.ReportCreationDate = DateTime.Today;
                    report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                    report.ShortDescription = currentOfferObject.ShortDescription;
                    ClsCustomer cust = (ClsCustomer)currentOfferObject.Receiver;
                    report.Address = cust.Address;
                    report.Country = cust.Country;
                    // A blank customer name falls back to the last name and first name joined by
                    // one space.
                    if (cust.CustomerName.Trim().Length > 0)
                        report.CustomerName = cust.CustomerName;
                    else
                        report.CustomerName = cust.LastName + " " + cust.FirstName;
                    report.FirstName = cust.FirstName;
                    report.LastName = cust.LastName;
                    report.CustomerNr = cust.CustomerNr;
                    report.UIDNumber = cust.UIDNumber;
                    report.UIDText = cust.UIDText;
                    report.Zip = cust.Zip;
                    report.ZuHanden = cust.ZuHanden;
                    report.Place = cust.Place;
                    report.Salutation = cust.Salutation;
                    report.CustomerContactPhone = cust.PhoneMobile;
                    report.ContactPerson = cust.ContactPerson;
                    report.ReportLanguage = cust.ReportLanguage;
                    // Delivery fields come from the customer's delivery address only when the
                    // offer does not use the bill address. Otherwise every delivery field is set
                    // to an empty string, so the report prints no delivery block.
                    if (!currentOfferObject.UseCustomerBillAddress)
                    {
                        report.DeliveryAddress = cust.DeliveryAddress.Address;
                        report.DeliveryContactMail = cust.DeliveryAddress.ContactMail;
                        report.DeliveryContactPerson = cust.DeliveryAddress.ContactPerson;
                        report.DeliveryContactPhone = cust.DeliveryAddress.ContactPhone;
                        report.DeliveryCountry = cust.DeliveryAddress.Country;
                        report.DeliveryPlace = cust.DeliveryAddress.Place;
                        report.DeliveryPositionInCompany = cust.DeliveryAddress.PositionInCompany;
                        report.DeliveryZip = cust.DeliveryAddress.Zip;
                    }
                    else
                    {
                        report.DeliveryAddress = ""; // falls nicht gewollt, muss das hier auch leer sein!!!
                        report.DeliveryContactMail = "";
                        report.DeliveryContactPerson = "";
                        report.DeliveryContactPhone = "";
                        report.DeliveryCountry = "";
                        report.DeliveryPlace = "";
                        report.DeliveryPositionInCompany = "";
                        report.DeliveryZip = "";
                    }
                    report.DocumentCreationDate = currentOfferObject.Date;
                    // EmployeeNr is converted to text for the report's employee code.
                    report.EmployeeCode = currentOfferObject.Employee.EmployeeNr.ToString();
                    report.EmployeeFirstName = currentOfferObject.Employee.FirstName;
                    report.EmployeeLastName = currentOfferObject.Employee.LastName;
                    report.Low19InUse = ClsGlobal.cConfig.UseLow19;
                    // Low19Text reuses the customer's UID text.
                    report.Low19Text = cust.UIDText;
                    report.ShowSkonto = ClsGlobal.cConfig.IsSkontoActivated;
                    report.SkontoAmount = currentOfferObject.TotalSkontoAmount;
                    report.SkontoMaturity = cust.SkontoMaturity;
                    report.SkontoPercent = currentOfferObject.SkontoPercent;
                    report.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                    report.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                    report.ShowTax = currentOfferObject.CalculateTaxActiv;
                    report.Rtf = currentOfferObject.TextOfferContent;
                    List<string> _SampleData = new System.Collections.Generic.List<string>();
                    _SampleData.Add("Dummy data");
                    // This replaces the heading value set earlier. ShowReportHeading receives the
                    // pre-printed setting, together with false for a preview and true for
                    // printing.
                    if (preview)
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    else
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    report.Designer = false;
                    // Preview true shows the report on screen, and false sends it to print.
                    report.Preview = preview;
                    report.CreateReport();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }
        /// <summary>
        /// Create report in PDF-Format. Is the sendMail parameter true, the report will be
        /// saved in a file and it will be send via ClsSendMail.Send(). Is sendMail false,
        /// the report will be created an a message box will be shown. If the user
        /// clicks "Yes", the report can be send via ClsSendMail.Send() from an extra dialog.
        /// If the user clicks "No", the report will only be created and nothing more.
        /// </summary>
        /// <param name="currentOfferObject">Current text offer object which shows the PDF</param>
        /// <param name="sendMail">true, if the created report should be send via mail, 
        /// false if the mail should only be created and not send via mail.</param>
        private void CreatePdfReport(DocumentTableOffer currentOfferObject, bool sendMail)
        {
            try
            {
                ClsCustomer tempCustomer = (ClsCustomer)currentOfferObject.Receiver;
                // A blank customer name stops here with a message, before any report work starts.
                if (tempCustomer.CustomerName.Trim().Length > 0)
                {
                    HandleTextOfferReport report = new HandleTextOfferReport(LL);
                    String reportPath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_TEXT_OFFER);
                    if (File.Exists(reportPath))
                    {
                        string pdfFilter = "PDF Files|*.PDF";
                        string pdfFilterIndex = "PDF";
                        // PDF files go into an offer subfolder of the PDF path. The file name is
                        // built by GetPdfFileName from the customer name, the offer's StartNr and
                        // 15.
                        string filePath = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer");
                        ClsUtil cUtil = new ClsUtil();
                        string fileName = cUtil.GetPdfFileName(((ClsCustomer)currentOfferObject.Receiver).CustomerName, currentOfferObject.NumberCycle.StartNr, 15);
                        fileName = Path.Combine(filePath, fileName);
                        report.TextBlock = new ClsTextBlocks(currentOfferObject.TextBlock);
                        report.NumberCycle = currentOfferObject.NumberCycle;
                        report.AbsReportFile = reportPath;
                        report.ReportCreationDate = DateTime.Today;
                        report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        report.ShortDescription = currentOfferObject.ShortDescription;
                        report.Address = tempCustomer.Address;
                        report.Country = tempCustomer.Country;
                        if (tempCustomer.CustomerName.Trim().Length > 0)
                            report.CustomerName = tempCustomer.CustomerName;
                        else
                            report.CustomerName = tempCustomer.LastName + " " + tempCustomer.FirstName;
                        report.FirstName = tempCustomer.FirstName;
                        report.LastName = tempCustomer.LastName;
                        report.CustomerNr = tempCustomer.CustomerNr;
                        report.UIDNumber = tempCustomer.UIDNumber;
                        report.UIDText = tempCustomer.UIDText;
                        report.Zip = tempCustomer.Zip;
                        report.ZuHanden = tempCustomer.ZuHanden;
                        report.Place = tempCustomer.Place;
                        report.Salutation = tempCustomer.Salutation;
                        report.CustomerContactPhone = tempCustomer.PhoneMobile;
                        report.ContactPerson = tempCustomer.ContactPerson;
                        report.ReportLanguage = tempCustomer.ReportLanguage;
                        if (!currentOfferObject.UseCustomerBillAddress)
                        {
                            report.DeliveryAddress = tempCustomer.DeliveryAddress.Address;
                            report.DeliveryContactMail = tempCustomer.DeliveryAddress.ContactMail;
                            report.DeliveryContactPerson = tempCustomer.DeliveryAddress.ContactPerson;
                            report.DeliveryContactPhone = tempCustomer.DeliveryAddress.ContactPhone;
                            report.DeliveryCountry = tempCustomer.DeliveryAddress.Country;
                            report.DeliveryPlace = tempCustomer.DeliveryAddress.Place;
                            report.DeliveryPositionInCompany = tempCustomer.DeliveryAddress.PositionInCompany;
                            report.DeliveryZip = tempCustomer.DeliveryAddress.Zip;
                        }
                        else
                        {
                            report.DeliveryAddress = ""; // falls nicht gewollt, muss das hier auch leer sein!!!
                            report.DeliveryContactMail = "";
                            report.DeliveryContactPerson = "";
                            report.DeliveryContactPhone = "";
                            report.DeliveryCountry = "";
                            report.DeliveryPlace = "";
                            report.DeliveryPositionInCompany = "";
                            report.DeliveryZip = "";
                        }
                        report.DocumentCreationDate = currentOfferObject.Date;
                        report.EmployeeCode = currentOfferObject.Employee.EmployeeNr.ToString();
                        report.EmployeeFirstName = currentOfferObject.Employee.FirstName;
                        report.EmployeeLastName = currentOfferObject.Employee.LastName;
                        report.Low19InUse = ClsGlobal.cConfig.UseLow19;
                        report.Low19Text = tempCustomer.UIDText;
                        report.ShowSkonto = ClsGlobal.cConfig.IsSkontoActivated;
                        report.SkontoAmount = currentOfferObject.TotalSkontoAmount;
                        report.SkontoMaturity = tempCustomer.SkontoMaturity;
                        report.SkontoPercent = currentOfferObject.SkontoPercent;
                        report.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                        report.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                        report.ShowTax = currentOfferObject.CalculateTaxActiv;
                        report.Rtf = currentOfferObject.TextOfferContent;
                        List<string> _SampleData = new System.Collections.Generic.List<string>();
                        _SampleData.Add("Dummy data");
                        report.Designer = false;
                        report.Preview = false;
                        // The heading flag passed on depends on the mode: false when mailing and
                        // true for a file-only export, replacing the value set earlier.
                        if (sendMail)
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                        else
                            report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                        // Receives this form's window handle, the layout, the PDF filter, the
                        // target file, the sendMail flag and the customer's mail address. A false
                        // result shows a failure message.
                        if (report.CreatePdfReport(this.Handle, reportPath, pdfFilter, pdfFilterIndex, fileName, sendMail,
                            ((ClsCustomer)currentOfferObject.Receiver).MailAddress))
                        {
                            // After a file-only export the user is asked whether to open the offer
                            // folder, and it is opened only if it exists.
                            if (!sendMail)
                            {
                                string msg = ClsGlobal.cLanguage.Read("frmOfferDetails_msgPdfDocumentSuccessfullyCreated");
                                DialogResult dlgRes = MessageBox.Show(msg, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dlgRes == DialogResult.Yes)
                                {
                                    string folder = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer");
                                    if (Directory.Exists(folder))
                                    {
                                        cUtil.OpenDirectoryWithExplorer(folder);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgCustomerNotChoosed"), "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Not attached anywhere in this form's designer code; it draws nothing.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmdCopyOffer_Click(object sender, EventArgs e)
        {
            // CopyOffer catches all its own exceptions, so the cursor is always reset afterward.
            Cursor = Cursors.WaitCursor;
            CopyOffer();
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// copies a existing offer object
        /// </summary>
        private void CopyOffer()
        {
            try
            {
                // The copy button is disabled for the whole call and enabled again on every path,
                // including the catch.
                cmdCopyOffer.Enabled = false;
                if (!copyOfferIsRunning)
                {
                    copyOfferIsRunning = true;
                    // At least one selected row is required. Otherwise the failure is logged and a
                    // message is shown.
                    if (this.lvAllOffers.SelectedObjects.Count > 0)
                    {
                        // A copy of the selected row is made first and is then rebuilt from its
                        // UniqueNr below.
                        DocumentTableOffer selOffer = new DocumentTableOffer((DocumentTableOffer)lvAllOffers.SelectedObject);
                        if (selOffer == null)
                        {
                            ClsLog.Instance.LOG_ERR("frmShowAllOffers::CopyOffer():: Copy of offer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OFFER);
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            // select all tablevalues of the current offer
                            selOffer = new DocumentTableOffer(selOffer.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
                            // do not copy, if the delivery note is created
                            selOffer.IsDeliveryNoteCreated = false;
                            // The copy gets the footer of the offer text block in place of the
                            // original footer; the rest of the text block stays as loaded.
                            ClsTextBlocks txtBlock = new ClsTextBlocks(Documents.Angebot);
                            selOffer.TextBlock.Footer = txtBlock.Footer;
                            // copyOffer true makes the details screens send ShowForCopy.
                            if (selOffer.IsTextOffer)
                                ShowScreenTextOffer(selOffer, true);
                            else
                                ShowScreenOfferDetails(selOffer, true);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmShowAllOffers::CopyOffer():: Copy of offer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_OFFER);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    copyOfferIsRunning = false;
                }
                cmdCopyOffer.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdCopyOffer.Enabled = true;
                System.Windows.Forms.MessageBox.Show("frmShowAllOffers::CopyOffer()::Error is occured! The offer can not be copied.\nSee verlog.log for more details.\n" + ex.Message,
                    "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllOffers::CopyOffer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_OFFER);
                copyOfferIsRunning = false;
            }
        }
        #endregion
        #region Search optionen
        /// <summary>
        /// Choosing all statuses hides the product number box but keeps its text.
        /// </summary>
        private void optShowAllStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optShowAllStatus.Checked)
                txtSearchProductNr.Visible = false;
        }

        /// <summary>
        /// This handler runs on both check and uncheck, and clears and hides the product number box
        /// either way. The job and delivery note handlers below do the same.
        /// </summary>
        private void optShowStatusOpen_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchProductNr.Text = "";
            txtSearchProductNr.Visible = false;
        }

        /// <summary>
        /// This handler acts only when its radio button becomes checked.
        /// </summary>
        private void optShowStatusPaid_CheckedChanged(object sender, EventArgs e)
        {
            if (this.optShowStatusPaid.Checked)
            {
                txtSearchProductNr.Text = "";
                txtSearchProductNr.Visible = false;
            }
        }
        private void optShowStatusJobCreated_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchProductNr.Text = "";
            txtSearchProductNr.Visible = false;
        }
        private void optShowStatusDeliveryNoteCreated_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchProductNr.Text = "";
            txtSearchProductNr.Visible = false;
        }

        /// <summary>
        /// Shows and focuses the box when product search is chosen. SetAllOffersToListView then
        /// queries by that number.
        /// </summary>
        private void optSearchProductNr_CheckedChanged(object sender, EventArgs e)
        {
            if (optSearchProductNr.Checked)
            {
                txtSearchProductNr.Visible = true;
                txtSearchProductNr.Focus();
            }
        }
        #endregion
        /// <summary>
        /// Suchfunktion nach Produkt-Nummer in der Datenbank
        /// </summary>
        /// <param name="sender">
        /// Absender des Ereignisses
        /// </param>
        /// <param name="e">
        /// Argument beim Empfangen des Ereignisses
        /// </param>
        private void txtSearchProductNr_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the product number box starts the same load as the search button, with the
            // same date check.
            if (e.KeyCode == Keys.Enter)
            {
                if (txtStartDate.Value <= txtEndDate.Value)
                    SetAllOffersToListView();
                else
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllOffers_msgWrondDateValues"), "Verlog",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        #region Designer generated code
        /// <summary>
        /// Holds designer components such as imageList1 and LL, so Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        ///<summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose; the base class then
            // releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: a header, a body with the filter controls, the list and the totals,
        /// and a column of buttons on the right. AllColumns and Columns are filled in the same
        /// order, which the column removal in InitConstructor relies on. The designer code attaches
        /// the button, radio button, text box, list and Load handlers; CellToolTipShowing is
        /// attached in Load instead. It also starts with optShowAllStatus checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllOffers));
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtSearchProductNr = new System.Windows.Forms.TextBox();
            this.optSearchProductNr = new System.Windows.Forms.RadioButton();
            this.optShowStatusDeliveryNoteCreated = new System.Windows.Forms.RadioButton();
            this.optShowStatusJobCreated = new System.Windows.Forms.RadioButton();
            this.optShowStatusOpen = new System.Windows.Forms.RadioButton();
            this.optShowStatusPaid = new System.Windows.Forms.RadioButton();
            this.optShowAllStatus = new System.Windows.Forms.RadioButton();
            this.txtTotalBruttoAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalTaxAmount = new System.Windows.Forms.Label();
            this.lblTotalBruttoAmount = new System.Windows.Forms.Label();
            this.txtTotalNettoAmount = new Calmeto.AlgoMaskedTextBox();
            this.txtTotalTaxAmount = new Calmeto.AlgoMaskedTextBox();
            this.lblTotalNettoAmount = new System.Windows.Forms.Label();
            this.lblTrainingModeIsActiv = new System.Windows.Forms.Label();
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllOffers = new BrightIdeasSoftware.FastObjectListView();
            this.colOfferNr = new BrightIdeasSoftware.OLVColumn();
            this.colDate = new BrightIdeasSoftware.OLVColumn();
            this.colKindOfOfferIco = new BrightIdeasSoftware.OLVColumn();
            this.colJobCreated = new BrightIdeasSoftware.OLVColumn();
            this.colDeliveryNoteCreated = new BrightIdeasSoftware.OLVColumn();
            this.colBillCreated = new BrightIdeasSoftware.OLVColumn();
            this.colShortDescription = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerName = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerPlace = new BrightIdeasSoftware.OLVColumn();
            this.colManufacturerTradeMark = new BrightIdeasSoftware.OLVColumn();
            this.colTradeName = new BrightIdeasSoftware.OLVColumn();
            this.colCarRegistrationNumber = new BrightIdeasSoftware.OLVColumn();
            this.colOfferAmount = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblStartDate = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblLegendTextOffer = new System.Windows.Forms.Label();
            this.lblLegendStandardOffer = new System.Windows.Forms.Label();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox1 = new AlgoPictureBox();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.algoPictureBox3 = new AlgoPictureBox();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdCopyOffer = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOffers)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox3)).BeginInit();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtSearchProductNr);
            this.panel3.Controls.Add(this.optSearchProductNr);
            this.panel3.Controls.Add(this.optShowStatusDeliveryNoteCreated);
            this.panel3.Controls.Add(this.optShowStatusJobCreated);
            this.panel3.Controls.Add(this.optShowStatusOpen);
            this.panel3.Controls.Add(this.optShowStatusPaid);
            this.panel3.Controls.Add(this.optShowAllStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(513, 13);
            this.panel3.Name = "panel3";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel3, 5);
            this.panel3.Size = new System.Drawing.Size(244, 124);
            this.panel3.TabIndex = 3;
            // 
            // txtSearchProductNr
            // 
            this.txtSearchProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchProductNr.Location = new System.Drawing.Point(173, 99);
            this.txtSearchProductNr.Name = "txtSearchProductNr";
            this.txtSearchProductNr.Size = new System.Drawing.Size(62, 22);
            this.txtSearchProductNr.TabIndex = 6;
            this.txtSearchProductNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchProductNr_KeyDown);
            // 
            // optSearchProductNr
            // 
            this.optSearchProductNr.AutoSize = true;
            this.optSearchProductNr.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSearchProductNr.Location = new System.Drawing.Point(16, 101);
            this.optSearchProductNr.Name = "optSearchProductNr";
            this.optSearchProductNr.Size = new System.Drawing.Size(141, 20);
            this.optSearchProductNr.TabIndex = 5;
            this.optSearchProductNr.Text = "Suche Produkt-Nr---";
            this.optSearchProductNr.UseVisualStyleBackColor = true;
            this.optSearchProductNr.CheckedChanged += new System.EventHandler(this.optSearchProductNr_CheckedChanged);
            // 
            // optShowStatusDeliveryNoteCreated
            // 
            this.optShowStatusDeliveryNoteCreated.AutoSize = true;
            this.optShowStatusDeliveryNoteCreated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusDeliveryNoteCreated.Location = new System.Drawing.Point(16, 80);
            this.optShowStatusDeliveryNoteCreated.Name = "optShowStatusDeliveryNoteCreated";
            this.optShowStatusDeliveryNoteCreated.Size = new System.Drawing.Size(161, 20);
            this.optShowStatusDeliveryNoteCreated.TabIndex = 4;
            this.optShowStatusDeliveryNoteCreated.Text = "Lieferschein ausgest.---";
            this.optShowStatusDeliveryNoteCreated.UseVisualStyleBackColor = true;
            this.optShowStatusDeliveryNoteCreated.CheckedChanged += new System.EventHandler(this.optShowStatusDeliveryNoteCreated_CheckedChanged);
            // 
            // optShowStatusJobCreated
            // 
            this.optShowStatusJobCreated.AutoSize = true;
            this.optShowStatusJobCreated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusJobCreated.Location = new System.Drawing.Point(16, 59);
            this.optShowStatusJobCreated.Name = "optShowStatusJobCreated";
            this.optShowStatusJobCreated.Size = new System.Drawing.Size(104, 20);
            this.optShowStatusJobCreated.TabIndex = 3;
            this.optShowStatusJobCreated.Text = "Beauftragte---";
            this.optShowStatusJobCreated.UseVisualStyleBackColor = true;
            this.optShowStatusJobCreated.CheckedChanged += new System.EventHandler(this.optShowStatusJobCreated_CheckedChanged);
            // 
            // optShowStatusOpen
            // 
            this.optShowStatusOpen.AutoSize = true;
            this.optShowStatusOpen.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusOpen.Location = new System.Drawing.Point(16, 17);
            this.optShowStatusOpen.Name = "optShowStatusOpen";
            this.optShowStatusOpen.Size = new System.Drawing.Size(75, 20);
            this.optShowStatusOpen.TabIndex = 1;
            this.optShowStatusOpen.Text = "Offene---";
            this.optShowStatusOpen.UseVisualStyleBackColor = true;
            this.optShowStatusOpen.CheckedChanged += new System.EventHandler(this.optShowStatusOpen_CheckedChanged);
            // 
            // optShowStatusPaid
            // 
            this.optShowStatusPaid.AutoSize = true;
            this.optShowStatusPaid.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowStatusPaid.Location = new System.Drawing.Point(16, 38);
            this.optShowStatusPaid.Name = "optShowStatusPaid";
            this.optShowStatusPaid.Size = new System.Drawing.Size(107, 20);
            this.optShowStatusPaid.TabIndex = 2;
            this.optShowStatusPaid.Text = "Verrechnete---";
            this.optShowStatusPaid.UseVisualStyleBackColor = true;
            this.optShowStatusPaid.CheckedChanged += new System.EventHandler(this.optShowStatusPaid_CheckedChanged);
            // 
            // optShowAllStatus
            // 
            this.optShowAllStatus.AutoSize = true;
            this.optShowAllStatus.Checked = true;
            this.optShowAllStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAllStatus.Location = new System.Drawing.Point(16, -3);
            this.optShowAllStatus.Margin = new System.Windows.Forms.Padding(4);
            this.optShowAllStatus.Name = "optShowAllStatus";
            this.optShowAllStatus.Size = new System.Drawing.Size(60, 20);
            this.optShowAllStatus.TabIndex = 0;
            this.optShowAllStatus.TabStop = true;
            this.optShowAllStatus.Text = "Alle---";
            this.optShowAllStatus.UseVisualStyleBackColor = true;
            this.optShowAllStatus.CheckedChanged += new System.EventHandler(this.optShowAllStatus_CheckedChanged);
            // 
            // txtTotalBruttoAmount
            // 
            this.txtTotalBruttoAmount.AlgoErrorAvailable = false;
            this.txtTotalBruttoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalBruttoAmount.AlgoIsInputRequired = false;
            this.txtTotalBruttoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalBruttoAmount.AlgoLanguageStrings")));
            this.txtTotalBruttoAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalBruttoAmount.AlgoPlayErrorSound = true;
            this.txtTotalBruttoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalBruttoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalBruttoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalBruttoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalBruttoAmount.Enabled = false;
            this.txtTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBruttoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalBruttoAmount.Location = new System.Drawing.Point(777, 12);
            this.txtTotalBruttoAmount.Name = "txtTotalBruttoAmount";
            this.txtTotalBruttoAmount.Size = new System.Drawing.Size(150, 25);
            this.txtTotalBruttoAmount.TabIndex = 123;
            this.txtTotalBruttoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalTaxAmount
            // 
            this.lblTotalTaxAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalTaxAmount.AutoSize = true;
            this.lblTotalTaxAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTaxAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalTaxAmount.Location = new System.Drawing.Point(419, 17);
            this.lblTotalTaxAmount.Name = "lblTotalTaxAmount";
            this.lblTotalTaxAmount.Size = new System.Drawing.Size(51, 16);
            this.lblTotalTaxAmount.TabIndex = 126;
            this.lblTotalTaxAmount.Text = "MwSt--";
            // 
            // lblTotalBruttoAmount
            // 
            this.lblTotalBruttoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalBruttoAmount.AutoSize = true;
            this.lblTotalBruttoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBruttoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalBruttoAmount.Location = new System.Drawing.Point(717, 17);
            this.lblTotalBruttoAmount.Name = "lblTotalBruttoAmount";
            this.lblTotalBruttoAmount.Size = new System.Drawing.Size(54, 16);
            this.lblTotalBruttoAmount.TabIndex = 124;
            this.lblTotalBruttoAmount.Text = "Brutto--";
            // 
            // txtTotalNettoAmount
            // 
            this.txtTotalNettoAmount.AlgoErrorAvailable = false;
            this.txtTotalNettoAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalNettoAmount.AlgoIsInputRequired = false;
            this.txtTotalNettoAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalNettoAmount.AlgoLanguageStrings")));
            this.txtTotalNettoAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalNettoAmount.AlgoPlayErrorSound = true;
            this.txtTotalNettoAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalNettoAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalNettoAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalNettoAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalNettoAmount.Enabled = false;
            this.txtTotalNettoAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalNettoAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalNettoAmount.Location = new System.Drawing.Point(175, 12);
            this.txtTotalNettoAmount.Name = "txtTotalNettoAmount";
            this.txtTotalNettoAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalNettoAmount.TabIndex = 121;
            this.txtTotalNettoAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTotalTaxAmount
            // 
            this.txtTotalTaxAmount.AlgoErrorAvailable = false;
            this.txtTotalTaxAmount.AlgoFilter = "[-?0-9\\,\\.]$";
            this.txtTotalTaxAmount.AlgoIsInputRequired = false;
            this.txtTotalTaxAmount.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtTotalTaxAmount.AlgoLanguageStrings")));
            this.txtTotalTaxAmount.AlgoMasked = Calmeto.Mask.Decimal;
            this.txtTotalTaxAmount.AlgoPlayErrorSound = true;
            this.txtTotalTaxAmount.AlgoToolTipTitle = "Verlog";
            this.txtTotalTaxAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalTaxAmount.BackColor = System.Drawing.Color.White;
            this.txtTotalTaxAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTotalTaxAmount.Enabled = false;
            this.txtTotalTaxAmount.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalTaxAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.txtTotalTaxAmount.Location = new System.Drawing.Point(476, 12);
            this.txtTotalTaxAmount.Name = "txtTotalTaxAmount";
            this.txtTotalTaxAmount.Size = new System.Drawing.Size(144, 25);
            this.txtTotalTaxAmount.TabIndex = 122;
            this.txtTotalTaxAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblTotalNettoAmount
            // 
            this.lblTotalNettoAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTotalNettoAmount.AutoSize = true;
            this.lblTotalNettoAmount.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNettoAmount.ForeColor = System.Drawing.Color.Black;
            this.lblTotalNettoAmount.Location = new System.Drawing.Point(120, 17);
            this.lblTotalNettoAmount.Name = "lblTotalNettoAmount";
            this.lblTotalNettoAmount.Size = new System.Drawing.Size(49, 16);
            this.lblTotalNettoAmount.TabIndex = 125;
            this.lblTotalNettoAmount.Text = "Netto--";
            // 
            // lblTrainingModeIsActiv
            // 
            this.lblTrainingModeIsActiv.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTrainingModeIsActiv.AutoSize = true;
            this.lblTrainingModeIsActiv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrainingModeIsActiv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(144)))), ((int)(((byte)(29)))));
            this.lblTrainingModeIsActiv.Location = new System.Drawing.Point(23, 47);
            this.lblTrainingModeIsActiv.Name = "lblTrainingModeIsActiv";
            this.lblTrainingModeIsActiv.Size = new System.Drawing.Size(270, 16);
            this.lblTrainingModeIsActiv.TabIndex = 40;
            this.lblTrainingModeIsActiv.Text = "Verlog befindet sich im Trainingsmodus---";
            this.lblTrainingModeIsActiv.Visible = false;
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(135, 18);
            this.lblScreenDescription.TabIndex = 39;
            this.lblScreenDescription.Text = "Alle Angebote---";
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(23, 11);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.tableLayoutPanel3.SetRowSpan(this.lblCountOfItems, 2);
            this.lblCountOfItems.Size = new System.Drawing.Size(141, 18);
            this.lblCountOfItems.TabIndex = 58;
            this.lblCountOfItems.Text = "Anzahl Angebote---";
            this.lblCountOfItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(13, 17);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(88, 16);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(113, 13);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(164, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllOffers
            // 
            this.lvAllOffers.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllOffers.AllColumns.Add(this.colOfferNr);
            this.lvAllOffers.AllColumns.Add(this.colDate);
            this.lvAllOffers.AllColumns.Add(this.colKindOfOfferIco);
            this.lvAllOffers.AllColumns.Add(this.colJobCreated);
            this.lvAllOffers.AllColumns.Add(this.colDeliveryNoteCreated);
            this.lvAllOffers.AllColumns.Add(this.colBillCreated);
            this.lvAllOffers.AllColumns.Add(this.colShortDescription);
            this.lvAllOffers.AllColumns.Add(this.colCustomerName);
            this.lvAllOffers.AllColumns.Add(this.colCustomerPlace);
            this.lvAllOffers.AllColumns.Add(this.colManufacturerTradeMark);
            this.lvAllOffers.AllColumns.Add(this.colTradeName);
            this.lvAllOffers.AllColumns.Add(this.colCarRegistrationNumber);
            this.lvAllOffers.AllColumns.Add(this.colOfferAmount);
            this.lvAllOffers.CheckBoxes = false;
            this.lvAllOffers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOfferNr,
            this.colDate,
            this.colKindOfOfferIco,
            this.colJobCreated,
            this.colDeliveryNoteCreated,
            this.colBillCreated,
            this.colShortDescription,
            this.colCustomerName,
            this.colCustomerPlace,
            this.colManufacturerTradeMark,
            this.colTradeName,
            this.colCarRegistrationNumber,
            this.colOfferAmount});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllOffers, 8);
            this.lvAllOffers.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllOffers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllOffers.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllOffers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllOffers.FullRowSelect = true;
            this.lvAllOffers.GridLines = true;
            this.lvAllOffers.HeaderWordWrap = true;
            this.lvAllOffers.HideSelection = false;
            this.lvAllOffers.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllOffers.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllOffers.IncludeColumnHeadersInCopy = true;
            this.lvAllOffers.Location = new System.Drawing.Point(13, 143);
            this.lvAllOffers.MultiSelect = false;
            this.lvAllOffers.Name = "lvAllOffers";
            this.lvAllOffers.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllOffers.OverlayImage.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            this.lvAllOffers.OverlayImage.Rotation = 18;
            this.lvAllOffers.OverlayImage.ShrinkToWidth = true;
            this.lvAllOffers.OverlayImage.Transparency = 20;
            this.lvAllOffers.OwnerDrawnHeader = true;
            this.lvAllOffers.ShowCommandMenuOnRightClick = true;
            this.lvAllOffers.ShowGroups = false;
            this.lvAllOffers.ShowItemToolTips = true;
            this.lvAllOffers.Size = new System.Drawing.Size(924, 415);
            this.lvAllOffers.SmallImageList = this.imageList1;
            this.lvAllOffers.SortGroupItemsByPrimaryColumn = false;
            this.lvAllOffers.TabIndex = 4;
            this.lvAllOffers.UseAlternatingBackColors = true;
            this.lvAllOffers.UseCellFormatEvents = true;
            this.lvAllOffers.UseCompatibleStateImageBehavior = false;
            this.lvAllOffers.UseCustomSelectionColors = true;
            this.lvAllOffers.UseFiltering = true;
            this.lvAllOffers.UseHotItem = true;
            this.lvAllOffers.UseHyperlinks = true;
            this.lvAllOffers.UseTranslucentHotItem = true;
            this.lvAllOffers.View = System.Windows.Forms.View.Details;
            this.lvAllOffers.VirtualMode = true;
            this.lvAllOffers.FormatCell += new System.EventHandler<BrightIdeasSoftware.FormatCellEventArgs>(this.lvAllOffers_FormatCell);
            this.lvAllOffers.DoubleClick += new System.EventHandler(this.lvAllOffers_DoubleClick);
            this.lvAllOffers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllOffers_KeyDown);
            // 
            // colOfferNr
            // 
            this.colOfferNr.AspectName = "colOfferNr";
            this.colOfferNr.AspectToStringFormat = "";
            this.colOfferNr.FillsFreeSpace = true;
            this.colOfferNr.Groupable = false;
            this.colOfferNr.ImageAspectName = "";
            this.colOfferNr.IsEditable = false;
            this.colOfferNr.MinimumWidth = 120;
            this.colOfferNr.Tag = "colOfferNr";
            this.colOfferNr.Text = "AngebotNr---";
            this.colOfferNr.Width = 130;
            // 
            // colDate
            // 
            this.colDate.AspectName = "colDate";
            this.colDate.AspectToStringFormat = "{0:d}";
            this.colDate.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.IsEditable = false;
            this.colDate.MaximumWidth = 90;
            this.colDate.MinimumWidth = 90;
            this.colDate.Tag = "colDate";
            this.colDate.Text = "Datum---";
            this.colDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDate.Width = 90;
            // 
            // colKindOfOfferIco
            // 
            this.colKindOfOfferIco.AspectName = "colKindOfOfferIco";
            this.colKindOfOfferIco.FillsFreeSpace = true;
            this.colKindOfOfferIco.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colKindOfOfferIco.ImageAspectName = "imgKindOfOffer";
            this.colKindOfOfferIco.IsEditable = false;
            this.colKindOfOfferIco.MaximumWidth = 60;
            this.colKindOfOfferIco.MinimumWidth = 50;
            this.colKindOfOfferIco.Tag = "colKindOfOfferIco";
            this.colKindOfOfferIco.Text = "Art---";
            this.colKindOfOfferIco.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colKindOfOfferIco.Width = 50;
            // 
            // colJobCreated
            // 
            this.colJobCreated.AspectName = "colJobCreated";
            this.colJobCreated.FillsFreeSpace = true;
            this.colJobCreated.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colJobCreated.ImageAspectName = "imgJobCreated";
            this.colJobCreated.IsEditable = false;
            this.colJobCreated.MaximumWidth = 80;
            this.colJobCreated.MinimumWidth = 50;
            this.colJobCreated.Tag = "colJobCreated";
            this.colJobCreated.Text = "Auftrag erstellt---";
            this.colJobCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colJobCreated.Width = 50;
            // 
            // colDeliveryNoteCreated
            // 
            this.colDeliveryNoteCreated.AspectName = "colDeliveryNoteCreated";
            this.colDeliveryNoteCreated.FillsFreeSpace = true;
            this.colDeliveryNoteCreated.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveryNoteCreated.ImageAspectName = "imgDeliveryNoteCreated";
            this.colDeliveryNoteCreated.IsEditable = false;
            this.colDeliveryNoteCreated.MaximumWidth = 80;
            this.colDeliveryNoteCreated.MinimumWidth = 50;
            this.colDeliveryNoteCreated.Tag = "colDeliveryNoteCreated";
            this.colDeliveryNoteCreated.Text = "deliveryNoteCreated";
            this.colDeliveryNoteCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colDeliveryNoteCreated.Width = 50;
            // 
            // colBillCreated
            // 
            this.colBillCreated.AspectName = "colBillCreated";
            this.colBillCreated.AspectToStringFormat = "";
            this.colBillCreated.FillsFreeSpace = true;
            this.colBillCreated.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillCreated.ImageAspectName = "imgBillCreated";
            this.colBillCreated.IsEditable = false;
            this.colBillCreated.MaximumWidth = 80;
            this.colBillCreated.MinimumWidth = 50;
            this.colBillCreated.Tag = "colBillCreated";
            this.colBillCreated.Text = "Rechnung erstellt---";
            this.colBillCreated.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colBillCreated.Width = 50;
            // 
            // colShortDescription
            // 
            this.colShortDescription.AspectName = "colShortDescription";
            this.colShortDescription.FillsFreeSpace = true;
            this.colShortDescription.IsEditable = false;
            this.colShortDescription.MinimumWidth = 90;
            this.colShortDescription.Tag = "colShortDescription";
            this.colShortDescription.Text = "colShortDescription";
            this.colShortDescription.Width = 200;
            // 
            // colCustomerName
            // 
            this.colCustomerName.AspectName = "colCustomerName";
            this.colCustomerName.FillsFreeSpace = true;
            this.colCustomerName.IsEditable = false;
            this.colCustomerName.MinimumWidth = 90;
            this.colCustomerName.Tag = "colCustomerName";
            this.colCustomerName.Text = "Kunde---";
            this.colCustomerName.Width = 190;
            // 
            // colCustomerPlace
            // 
            this.colCustomerPlace.AspectName = "colCustomerPlace";
            this.colCustomerPlace.FillsFreeSpace = true;
            this.colCustomerPlace.IsEditable = false;
            this.colCustomerPlace.MaximumWidth = 180;
            this.colCustomerPlace.MinimumWidth = 100;
            this.colCustomerPlace.Tag = "colCustomerPlace";
            this.colCustomerPlace.Text = "Ort---";
            this.colCustomerPlace.Width = 120;
            // 
            // colManufacturerTradeMark
            // 
            this.colManufacturerTradeMark.AspectName = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.FillsFreeSpace = true;
            this.colManufacturerTradeMark.IsEditable = false;
            this.colManufacturerTradeMark.MaximumWidth = 170;
            this.colManufacturerTradeMark.MinimumWidth = 110;
            this.colManufacturerTradeMark.Tag = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.Text = "Hersteller---";
            this.colManufacturerTradeMark.Width = 110;
            // 
            // colTradeName
            // 
            this.colTradeName.AspectName = "colTradeName";
            this.colTradeName.FillsFreeSpace = true;
            this.colTradeName.IsEditable = false;
            this.colTradeName.MaximumWidth = 130;
            this.colTradeName.MinimumWidth = 90;
            this.colTradeName.Tag = "colTradeName";
            this.colTradeName.Text = "colTradeName---";
            this.colTradeName.Width = 90;
            // 
            // colCarRegistrationNumber
            // 
            this.colCarRegistrationNumber.AspectName = "colCarRegistrationNumber";
            this.colCarRegistrationNumber.FillsFreeSpace = true;
            this.colCarRegistrationNumber.Groupable = false;
            this.colCarRegistrationNumber.IsEditable = false;
            this.colCarRegistrationNumber.MaximumWidth = 150;
            this.colCarRegistrationNumber.MinimumWidth = 120;
            this.colCarRegistrationNumber.Tag = "colCarRegistrationNumber";
            this.colCarRegistrationNumber.Text = "Kennzeichen---";
            this.colCarRegistrationNumber.Width = 120;
            // 
            // colOfferAmount
            // 
            this.colOfferAmount.AspectName = "colOfferAmount";
            this.colOfferAmount.AspectToStringFormat = "{0:C}";
            this.colOfferAmount.FillsFreeSpace = true;
            this.colOfferAmount.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colOfferAmount.IsEditable = false;
            this.colOfferAmount.MaximumWidth = 110;
            this.colOfferAmount.MinimumWidth = 100;
            this.colOfferAmount.Tag = "colOfferAmount";
            this.colOfferAmount.Text = "Betrag---";
            this.colOfferAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.colOfferAmount.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoSuccess_16_16.png");
            this.imageList1.Images.SetKeyName(1, "icoError_16_16.png");
            this.imageList1.Images.SetKeyName(2, "icoOffer_16_16.ico");
            this.imageList1.Images.SetKeyName(3, "icoOfferText_16_16.ico");
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(328, 17);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(50, 16);
            this.lblStartDate.TabIndex = 72;
            this.lblStartDate.Text = "Start---";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(328, 47);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 16);
            this.lblEndDate.TabIndex = 74;
            this.lblEndDate.Text = "Ende---";
            // 
            // txtStartDate
            // 
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(388, 13);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(111, 22);
            this.txtStartDate.TabIndex = 1;
            // 
            // txtEndDate
            // 
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(388, 43);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(111, 22);
            this.txtEndDate.TabIndex = 2;
            // 
            // lblLegendTextOffer
            // 
            this.lblLegendTextOffer.AutoSize = true;
            this.lblLegendTextOffer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendTextOffer.ForeColor = System.Drawing.Color.White;
            this.lblLegendTextOffer.Location = new System.Drawing.Point(830, 20);
            this.lblLegendTextOffer.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendTextOffer.Name = "lblLegendTextOffer";
            this.lblLegendTextOffer.Size = new System.Drawing.Size(82, 14);
            this.lblLegendTextOffer.TabIndex = 57;
            this.lblLegendTextOffer.Text = "Text Angebot---";
            this.lblLegendTextOffer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLegendStandardOffer
            // 
            this.lblLegendStandardOffer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLegendStandardOffer.AutoSize = true;
            this.lblLegendStandardOffer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendStandardOffer.ForeColor = System.Drawing.Color.White;
            this.lblLegendStandardOffer.Location = new System.Drawing.Point(830, 3);
            this.lblLegendStandardOffer.Margin = new System.Windows.Forms.Padding(0);
            this.lblLegendStandardOffer.Name = "lblLegendStandardOffer";
            this.lblLegendStandardOffer.Size = new System.Drawing.Size(106, 14);
            this.lblLegendStandardOffer.TabIndex = 56;
            this.lblLegendStandardOffer.Text = "Standard Angebot---";
            this.lblLegendStandardOffer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.Ado;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = '\u2060';
            this.LL.MaxRTFVersion = ((ushort)(65280));
            this.LL.PhantomSpace = '\u200B';
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Centimeter;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1190, 772);
            this.tableLayoutPanelFirst.TabIndex = 4;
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
            this.tableLayoutPanelKopf.Controls.Add(this.lblTrainingModeIsActiv, 1, 2);
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox1, 2, 0);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(980, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("algoPictureBox1.Image")));
            this.algoPictureBox1.Location = new System.Drawing.Point(393, 3);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel5, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(980, 691);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel5.Controls.Add(this.tableLayoutPanel3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(20, 20);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(940, 40);
            this.panel5.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 310F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.Controls.Add(this.lblLegendTextOffer, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblCountOfItems, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.algoPictureBox2, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.algoPictureBox3, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblLegendStandardOffer, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(940, 40);
            this.tableLayoutPanel3.TabIndex = 81;
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("algoPictureBox2.BackgroundImage")));
            this.algoPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.algoPictureBox2.Image = null;
            this.algoPictureBox2.Location = new System.Drawing.Point(801, 2);
            this.algoPictureBox2.Margin = new System.Windows.Forms.Padding(1);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.algoPictureBox2.Size = new System.Drawing.Size(25, 15);
            this.algoPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.algoPictureBox2.TabIndex = 40;
            this.algoPictureBox2.TabStop = false;
            // 
            // algoPictureBox3
            // 
            this.algoPictureBox3.AutoScale = true;
            this.algoPictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("algoPictureBox3.BackgroundImage")));
            this.algoPictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.algoPictureBox3.Image = null;
            this.algoPictureBox3.Location = new System.Drawing.Point(801, 21);
            this.algoPictureBox3.Margin = new System.Windows.Forms.Padding(1);
            this.algoPictureBox3.Name = "algoPictureBox3";
            this.algoPictureBox3.Size = new System.Drawing.Size(25, 15);
            this.algoPictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.algoPictureBox3.TabIndex = 41;
            this.algoPictureBox3.TabStop = false;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 9;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelDataArea.Controls.Add(this.panel3, 7, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtEndDate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtStartDate, 5, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdSearch, 8, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblEndDate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblStartDate, 4, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllOffers, 1, 6);
            this.tableLayoutPanelDataArea.Controls.Add(this.tableLayoutPanel1, 1, 7);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 8;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(940, 611);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // cmdSearch
            // 
            this.cmdSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearch.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearch.ForeColor = System.Drawing.Color.White;
            this.cmdSearch.Image = ((System.Drawing.Image)(resources.GetObject("cmdSearch.Image")));
            this.cmdSearch.Location = new System.Drawing.Point(760, 10);
            this.cmdSearch.Margin = new System.Windows.Forms.Padding(0);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(44, 24);
            this.cmdSearch.TabIndex = 7;
            this.cmdSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearch.UseVisualStyleBackColor = false;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanelDataArea.SetColumnSpan(this.tableLayoutPanel1, 8);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.Controls.Add(this.txtTotalBruttoAmount, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalBruttoAmount, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalTaxAmount, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalTaxAmount, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotalNettoAmount, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalNettoAmount, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 561);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(930, 50);
            this.tableLayoutPanel1.TabIndex = 80;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 7);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdCopyOffer, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(980, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 9;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 771);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = ((System.Drawing.Image)(resources.GetObject("cmdNew.Image")));
            this.cmdNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdNew.Location = new System.Drawing.Point(13, 140);
            this.cmdNew.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdNew.Name = "cmdNew";
            this.cmdNew.Size = new System.Drawing.Size(180, 42);
            this.cmdNew.TabIndex = 0;
            this.cmdNew.Text = "Neu_";
            this.cmdNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNew.UseVisualStyleBackColor = false;
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit.Image")));
            this.cmdEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEdit.Location = new System.Drawing.Point(13, 184);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(180, 42);
            this.cmdEdit.TabIndex = 1;
            this.cmdEdit.Text = "Bearbeiten_";
            this.cmdEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEdit.UseVisualStyleBackColor = false;
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 404);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 360);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 5;
            this.cmdPrint.Text = "Drucken_";
            this.cmdPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPrint.UseVisualStyleBackColor = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdPreview
            // 
            this.cmdPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPreview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPreview.ForeColor = System.Drawing.Color.White;
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 316);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 4;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdCopyOffer
            // 
            this.cmdCopyOffer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdCopyOffer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCopyOffer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCopyOffer.ForeColor = System.Drawing.Color.White;
            this.cmdCopyOffer.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyOffer.Image")));
            this.cmdCopyOffer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCopyOffer.Location = new System.Drawing.Point(13, 272);
            this.cmdCopyOffer.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdCopyOffer.Name = "cmdCopyOffer";
            this.cmdCopyOffer.Size = new System.Drawing.Size(180, 42);
            this.cmdCopyOffer.TabIndex = 3;
            this.cmdCopyOffer.Text = "Kopieren---";
            this.cmdCopyOffer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCopyOffer.UseVisualStyleBackColor = false;
            this.cmdCopyOffer.Click += new System.EventHandler(this.cmdCopyOffer_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete.Image")));
            this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdDelete.Location = new System.Drawing.Point(13, 228);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(180, 42);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "Löschen_";
            this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // frmShowAllOffers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1190, 772);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShowAllOffers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllOffers";
            this.Load += new System.EventHandler(this.frmShowAllOffers_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllOffers)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox3)).EndInit();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        /// <summary>
        /// Virtual list view with filtering on. Its rows are DocumentTableOffer objects set by
        /// SetAllOffersToListView and read back through SelectedObject and FilteredObjects.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllOffers;
        private BrightIdeasSoftware.OLVColumn colOfferNr;
        private BrightIdeasSoftware.OLVColumn colDate;
        /// <summary>
        /// Icon column whose image shows whether an offer is a text offer or a standard offer.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn colKindOfOfferIco;
        private BrightIdeasSoftware.OLVColumn colJobCreated;
        private BrightIdeasSoftware.OLVColumn colBillCreated;
        private BrightIdeasSoftware.OLVColumn colOfferAmount;
        private BrightIdeasSoftware.OLVColumn colCustomerName;
        private System.Windows.Forms.TextBox txtSearchItem;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker txtEndDate;
        private System.Windows.Forms.Label lblStartDate;
        /// <summary>
        /// Start of the query range. Only its date part is used, from midnight.
        /// </summary>
        private System.Windows.Forms.DateTimePicker txtStartDate;
        /// <summary>
        /// Images stored by position and keyed success, error, offer and offer text. The image
        /// getters return these positions, and -1 means no image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblScreenDescription;
        private System.Windows.Forms.Button cmdSearch;
        private BrightIdeasSoftware.OLVColumn colCustomerPlace;
        private BrightIdeasSoftware.OLVColumn colManufacturerTradeMark;
        private BrightIdeasSoftware.OLVColumn colCarRegistrationNumber;
        private BrightIdeasSoftware.OLVColumn colTradeName;
        private AlgoPictureBox algoPictureBox2;
        private AlgoPictureBox algoPictureBox3;
        private System.Windows.Forms.Label lblLegendTextOffer;
        private System.Windows.Forms.Label lblLegendStandardOffer;
        private BrightIdeasSoftware.OLVColumn colShortDescription;
        private System.Windows.Forms.Button cmdCopyOffer;
        /// <summary>
        /// Shows the count prefix followed by the number of loaded or visible rows.
        /// </summary>
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton optShowStatusJobCreated;
        private System.Windows.Forms.RadioButton optShowStatusOpen;
        private System.Windows.Forms.RadioButton optShowStatusPaid;
        private System.Windows.Forms.RadioButton optShowAllStatus;
        private BrightIdeasSoftware.OLVColumn colDeliveryNoteCreated;
        private System.Windows.Forms.RadioButton optShowStatusDeliveryNoteCreated;
        private System.Windows.Forms.RadioButton optSearchProductNr;
        /// <summary>
        /// Product number input, visible only in product search mode. Its text must be numeric for
        /// a query to run.
        /// </summary>
        private System.Windows.Forms.TextBox txtSearchProductNr;
        private System.Windows.Forms.Label lblTrainingModeIsActiv;
        /// <summary>
        /// Display-only total box, disabled in the designer; the load and the text filter write N2
        /// text into it.
        /// </summary>
        private AlgoMaskedTextBox txtTotalBruttoAmount;
        private System.Windows.Forms.Label lblTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalBruttoAmount;
        private AlgoMaskedTextBox txtTotalNettoAmount;
        private AlgoMaskedTextBox txtTotalTaxAmount;
        private System.Windows.Forms.Label lblTotalNettoAmount;
        /// <summary>
        /// Report component given to every report handler that this form creates.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        #endregion
    }
    #endregion
}
