/*
 * Runs the tyre-storage start screen. It loads short storage records from ReifenEinlagerungDb into
 * a virtual ObjectListView, using a date range and a status or tread-depth choice, then filters
 * them by search text and colours the depot column by whether the tyres are stored. New, edit and
 * copy open or reuse one frmEinlagerung window; edit and copy first load the full record from the
 * database. Each path subscribes to ReifenEinlagerungChanged, so a save reloads the whole list
 * through SetAllEinlagerungenToListView. Preview and print turn the rows left after filtering into
 * report lines for HandleReifenlagerListReport. Per-action boolean flags stop a handler from
 * re-entering itself while it is still running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Calmeto.Reifenlager;
using BrightIdeasSoftware;


namespace Calmeto
{
    public partial class frmStartReifenlager : AlgoForm
    {
        #region private members

        /// <summary>
        /// Re-entry guard for cmdNew_Click. It is set on entry and cleared on the normal exit and
        /// in the catch block, so a second Click raised while the first is still on the stack (for
        /// example while an error box pumps messages) is ignored.
        /// </summary>
        private bool newRecordIsRunning;
        /// <summary>
        /// Re-entry guard for cmdEdit_Click only. The Enter key and double-click handlers call
        /// EditEinlagerung directly and rely on editEinlagerungIsRunning instead.
        /// </summary>
        private bool editingRuns;
        /// <summary>
        /// Re-entry guard inside EditEinlagerung, shared by the edit button, the Enter key and
        /// double-click. It is cleared at the end of the guarded block and in the catch block, so
        /// an exception cannot leave editing locked.
        /// </summary>
        private bool editEinlagerungIsRunning;
        /// <summary>
        /// Re-entry guard for cmdCopyEntry_Click. CopyEinlagerung has its own second flag below.
        /// </summary>
        private bool copyEntryRuns;
        /// <summary>
        /// Re-entry guard inside CopyEinlagerung, cleared on both the normal exit and the exception
        /// path.
        /// </summary>
        private bool copyEinlagerungIsRunning;

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmStartReifenlager()
        {
            // Layout is suspended until the styles, window state and designer controls are all in
            // place, so the form lays out once at ResumeLayout rather than after every change.
            this.SuspendLayout();
            // These styles together give double-buffered painting done entirely in WM_PAINT, which
            // keeps the large list and the layout panels from flickering while they redraw.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The window state is set before InitializeComponent, so the configured full-screen
            // choice is in effect when the designer controls are created.
            if (ClsGlobal.cConfig.FullScreenMode)
            {
                this.WindowState = FormWindowState.Maximized;
            }

            // This must run before anything that touches designer fields; until it runs,
            // lvAllEinlagerungen and every other control is null.
            InitializeComponent();

            ClsUtil clsUtil = new ClsUtil();
            // The shared list formatter is applied to the list after the designer has built it and
            // before Load fills it with data.
            clsUtil.ObjectListViewFormatter(this.lvAllEinlagerungen);

            // Matches the SuspendLayout at the start of the constructor.
            this.ResumeLayout();
        }

        private void frmStartReifenlager_Load(object sender, EventArgs e)
        {
            // The wait cursor covers the synchronous database load below and is reset before focus
            // moves to the search box.
            this.Cursor = Cursors.WaitCursor;

            //-- Format customized (e.g. color) the changed cell -------------------------------
            this.lvAllEinlagerungen.FormatCell += this.lvAllEinlagerungen_FormatCell;

            //-- Default dates for from date and to date ---------------------------------------
            txtStartDate.Value = DateTime.Now.AddMonths(-6);
            // Together with the start date six months back, the first automatic load covers the
            // last half year up to now. The query later widens both ends to whole days.
            txtEndDate.Value = DateTime.Now;

            //-- Default value for ShowStatusProfileLessThan -----------------------------------
            this.txtShowStatusProfilKleinerAls.Enabled = false;

            //-- Set texts in AlgoMaskedTextBox ------------------------------------------------           
            System.Threading.Thread tNew1 = new System.Threading.Thread(SetTextsAlgoMaskedBox);
            // The thread does no work of its own. SetTextsAlgoMaskedBox at once marshals itself
            // back to the UI thread with a blocking Invoke. Because Load is running on that
            // thread, the messages are set only after Load returns and the message loop runs
            // again.
            tNew1.Priority = System.Threading.ThreadPriority.Normal;
            // Starting this thread before the list load lets the mask texts and the data load be
            // ordered by the message loop, not by this method.
            tNew1.Start();

            //-- Set all objects to listview --------------------------------------------------
            this.lvAllEinlagerungen.SuspendLayout();
            // Load runs on the UI thread, so InvokeRequired is false here and the records are
            // loaded synchronously before the search box gets focus.
            this.SetAllEinlagerungenToListView();
            this.lvAllEinlagerungen.ResumeLayout();

            // Reset here, before the list is shown, because SetAllEinlagerungenToListView resets
            // the cursor only for its own span.
            this.Cursor = Cursors.Default;

            //-- set the cursor to the search textbox -----------------------------------------
            txtSearchItem.Focus();

        }

        /// <summary>
        /// Format the depot number cell depending on whether the tyres are currently stored or not.
        /// Stored tyres are highlighted with a different color than returned ones.
        /// </summary>
        private void lvAllEinlagerungen_FormatCell(object sender, FormatCellEventArgs e)
        {
            // This handler is called only because the designer sets UseCellFormatEvents to true.
            // Every other column keeps the alternating row colours.
            if (e.ColumnIndex == this.colCustomerDepotNr.Index)
            {
                // Every model in this list is a ReifenEinlagerungShort because SetObjects only
                // ever receives the list from GetAlleEinlagerungen, so the cast holds for any row.
                ReifenEinlagerungShort reifenEinlagerung = (ReifenEinlagerungShort)e.Model;
                // Stored records get the blue background, and records already taken out get green.
                // The colour follows the record's flag, not the date columns.
                if (reifenEinlagerung.IsReifenEingelagert)
                {
                    e.SubItem.BackColor = Color.CornflowerBlue;
                }
                else
                {
                    e.SubItem.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Set the messages of the AlgoMaskedTextBox controls of this form.
        /// If called from another thread the call is passed to the UI thread.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {

            // Any exception here, including one thrown inside ClsGlobal.SetAlgoMaskedBoxMessages
            // on the UI thread, is shown and logged instead of ending the worker thread.
            try
            {
                // When called from the worker thread started in Load, this is true and the method
                // re-enters itself on the UI thread. There InvokeRequired is false, so the else
                // branch runs exactly once.
                if (this.InvokeRequired)
                {
                    // Invoke is synchronous, so the worker thread waits until the UI thread has
                    // run the else branch. An empty argument array matches the parameterless
                    // delegate.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox), new object[] { });
                }
                else
                {
                    // The wait cursor is set on the UI thread only, since cursor changes from the
                    // worker thread would themselves need marshalling.
                    this.Cursor = Cursors.WaitCursor;

                    // It is called the extracted function
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);

                    this.Cursor = Cursors.Default;

                }

            }
            catch (Exception err)
            {
                // The cursor is reset first so the error box does not appear under a wait cursor.
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStartReifenlager::SetTextsAlgoMaskedBox()::Error: " + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
            }

        }

        /// <summary>
        /// Delegate types matching the parameterless methods, needed so Control.Invoke can marshal
        /// those methods onto the UI thread.
        /// </summary>
        private delegate void SetEinlagerungenToListViewDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        /// <summary>
        /// The function gets all [ReifenEinlagerung] from database and add it to the listview
        /// </summary>
        private void SetAllEinlagerungenToListView()
        {
            // Any failure in the query or list setup is shown to the user and logged. The list
            // then stays in whatever state it reached, possibly emptied.
            try
            {
                // Callers in this class are all on the UI thread, so the else branch normally
                // runs. The Invoke path lets a background caller use the method too.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetEinlagerungenToListViewDelegate(SetAllEinlagerungenToListView), new object[] { });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    
                    // The form's layout is suspended while the list is emptied and refilled. It is
                    // resumed both on the normal path and in the catch block.
                    this.SuspendLayout();

                    // The stopwatch measures only the reload, from clearing the list to the point
                    // after SetObjects and the search refresh. The timing goes to the log below.
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    // The list is emptied and its virtual size set to zero before the query, so no
                    // stale rows stay visible or selectable while the new list is built.
                    this.lvAllEinlagerungen.Items.Clear();
                    lvAllEinlagerungen.VirtualListSize = 0;

                    //-- Get a list with all Einlagerungen from db -------------------
                    ReifenEinlagerungDb reifenEinlagerungCtrl = new ReifenEinlagerungDb();

                    // The start time-of-day is dropped so the whole first day counts. A picker
                    // showing 10:15 on a given day gives midnight of that day.
                    DateTime startDate = new DateTime(this.txtStartDate.Value.Year, this.txtStartDate.Value.Month, this.txtStartDate.Value.Day, 0, 0, 0);
                    // The end is pushed to 23:59:59 of the chosen day, so records from any time
                    // that day fall inside the range.
                    DateTime endDate = new DateTime(this.txtEndDate.Value.Year, this.txtEndDate.Value.Month, this.txtEndDate.Value.Day, 23, 59, 59);
                    endDate.AddHours(1);
                    // The radio buttons sit in one panel and are mutually exclusive. The chain
                    // takes the first one checked, and the final else means that 'Profil kleiner
                    // als' is the checked one.
                    KindOfTireStorage kindOfTireStorage = KindOfTireStorage.Both;

                    //-- Which radiobutto is checked ---------------------------------
                    if (this.optShowAllStatus.Checked)
                    {
                        kindOfTireStorage = KindOfTireStorage.Both;
                    }
                    else if (this.optShowStatusEingelagert.Checked)
                    {
                        kindOfTireStorage = KindOfTireStorage.Eingelagert;
                    }
                    else if (this.optShowStatusAusgelagert.Checked)
                    {
                        kindOfTireStorage = KindOfTireStorage.Ausgelagert;
                    }
                    else
                    {
                        kindOfTireStorage = KindOfTireStorage.ProfilKleinerAls;
                    }


                    //-- Load all ReifenEinlagerungs with scipping the unfavorables data of an ReifenEinlagerung -----
                    //-- in order to have a v.quick response. -------------------------------------------------------
                    reifenEinlagerungCtrl.ProfileKleinerAls = this.txtShowStatusProfilKleinerAls.Value;
                    // ProfileKleinerAls is set on the controller just before the call, so the
                    // numeric box value is available when the ProfilKleinerAls mode is chosen. It
                    // is passed in every mode and used according to kindOfTireStorage.
                    List<ReifenEinlagerungShort> reifenEinlagerungs = reifenEinlagerungCtrl.GetAlleEinlagerungen(startDate, endDate, kindOfTireStorage, ClsGlobal.cConfig.ConnectionString);

                    //-- Add aspect getter methods and set the data source for the list view -------

                    if (reifenEinlagerungs != null)
                    {
                        // The AspectName values set in the designer are the column names, so these
                        // getters supply the cell values. They are reassigned on every reload,
                        // with the same result each time.
                        this.colEingelagertAm.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).EinlagerungDatum;
                        };

                        this.colAusgelagertAm.AspectGetter = delegate (object x) {
                            // A removal date more than ten years before now, such as a default
                            // DateTime.MinValue, is treated as no removal and shows an empty cell.
                            // Any later date is shown with the column's short-date format.
                            if (((ReifenEinlagerungShort)x).AuslagerungDatum < System.DateTime.Now.AddYears(-10))
                            {
                                return string.Empty;
                            }
                            else
                            {
                                return ((ReifenEinlagerungShort)x).AuslagerungDatum;
                            }
                        };

                        // This getter also feeds the text filter, since the search uses column 0
                        // and this is the first column.
                        this.colCustomerDepotNr.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).CustomerDepotNr;
                        };

                        this.colCustomerName.AspectGetter = delegate (object x) {
                            //-- AspectGetter must be set, otherwise it is not updated for filtering -----
                            return ((ReifenEinlagerungShort)x).Kundenname;
                        };

                        this.colOrt.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).Place;
                        };

                        // When the stacker option is on, this column shows StaplerId under the
                        // 'Kennzeichen' header. The printed report always takes Kennzeichen,
                        // whatever the option is.
                        this.colAutoRegistrationNr.AspectGetter = delegate (object x) {
                            if (ClsGlobal.cConfig.StackerKfzActivated)
                            {
                                return ((ReifenEinlagerungShort)x).StaplerId;
                            }
                            else
                            {
                                return ((ReifenEinlagerungShort)x).Kennzeichen;
                            }
                        };

                        this.colNotice.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).Notice;
                        };


                        // The four tread-depth columns hand the raw values to ObjectListView,
                        // which formats them itself, since these columns have no format string.
                        this.colProfilTiefeVorneLinks.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).ProfilTiefeVorneLinks;
                        };

                        this.colProfilTiefeVorneRechts.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).ProfilTiefeVorneRechts;
                        };

                        this.colProfilTiefeHintenLinks.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).ProfilTiefeHintenLinks;
                        };

                        this.colProfilTiefeHintenRechts.AspectGetter = delegate (object x) {
                            return ((ReifenEinlagerungShort)x).ProfilTiefeHintenRechts;
                        };

                        //-- Set the data source for list view -----------------------
                        lvAllEinlagerungen.SetObjects(reifenEinlagerungs);

                        // The search text is cleared and set again so that TextChanged fires and
                        // the filter is reapplied to the freshly loaded objects. Simply keeping
                        // the same text raises no event.
                        if (this.txtSearchItem.Text.Length > 0)
                        {
                            string searchText = this.txtSearchItem.Text;
                            this.txtSearchItem.Text = "";
                            this.txtSearchItem.Text = searchText;
                        }

                    }
                    // This shows the number of records loaded from the database. It overwrites the
                    // filtered count that txtSearchItem_TextChanged wrote a moment before.
                    lblCountOfItems.Text = "Anzahl: " + reifenEinlagerungs.Count.ToString();

                    // Matches the SuspendLayout above. The catch block does the same on the error
                    // path.
                    this.ResumeLayout();
                    watch.Stop();

                    
                    // The log records the row count and the Seconds part of the elapsed time. A
                    // reload of 1.8 s is logged as 1s.
                    ClsLog.Instance.LOG_1("frmStartReifenlager::SetAllEinlagerungenToListView():" + reifenEinlagerungs.Count.ToString() + " records shown in: " + watch.Elapsed.Seconds.ToString() + "s", ClsGlobal.MODULE_REIFENLAGER);

                    this.Cursor = Cursors.Default;

                }

            }
            catch (Exception err)
            {
                // The catch resumes layout and resets the cursor because the exception may come
                // after SuspendLayout and the wait cursor were set.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStartReifenlager::SetAllEinlagerungenToListView()::Error: The Load of records to the table failed!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::SetAllEinlagerungenToListView():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
            }

        }

        //************************************************************************
        //****   EventHandler for class frmEinlagerung *****************************
        //************************************************************************
        /// <summary>
        /// This event is triggered in frmEinlagerung if a ReifenEinlagerung is created or changed.
        /// </summary>
        private void OnReifenEinlagerungChanged(object sender, ClsObjectEventArgs e)
        {
            // Errors in the reload are normally handled inside SetAllEinlagerungenToListView. This
            // catch mainly covers the cast and the logging here.
            try
            {
                // Detail windows send the changed object, and a null object is only logged as
                // misuse; the list is not reloaded.
                if (e.Object != null)
                {
                    // The cast runs before the reload, so an object of another type throws here
                    // and is reported by the catch without refreshing the list.
                    ReifenEinlagerung reifenEinlagerung = (ReifenEinlagerung)e.Object;
                    // Instead of patching one row, the whole list is reloaded with the current
                    // dates, status choice and search text, so a new or changed record appears
                    // only if it matches them.
                    SetAllEinlagerungenToListView();
                    // States other than Added and Updated still reload the list but write no log
                    // line.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        ClsLog.Instance.LOG_1("frmStartReifenlager::OnReifenEinlagerungChanged()::new 'einlagerung' " + reifenEinlagerung.ReifenEinlagerungNr.ToString() + " created.", ClsGlobal.MODULE_REIFENLAGER);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        ClsLog.Instance.LOG_1("frmStartReifenlager::OnReifenEinlagerungChanged()::existing 'einlagerung' " + reifenEinlagerung.ReifenEinlagerungNr.ToString() + " changed.", ClsGlobal.MODULE_REIFENLAGER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmStartReifenlager::OnReifenEinlagerungChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_BILL);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("frmStartReifenlager::OnReifenEinlagerungChanged()::Error::Error is occured!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::OnReifenEinlagerungChanged():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

       
        #endregion constructors

        #region eventhandling

        //************************************************************************
        //****   EventHandling for buttons             ***************************
        //************************************************************************

        /// <summary>
        /// Start editing for a new ReifenEinlagerung object. 
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // All handlers run on the UI thread, so a plain bool is enough. The guard stops
                // only nested re-entry, not later clicks.
                if (!newRecordIsRunning)
                {
                    newRecordIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    // Because the object must not be null we have to create a new one
                    ReifenEinlagerung reifenEinlagerung = new ReifenEinlagerung();

                    // A record built with the default constructor goes to the detail window, which
                    // in ShowScreenReifenEinlagerungDetails is treated as new unless its number is
                    // positive.
                    ShowScreenReifenEinlagerungDetails(reifenEinlagerung);

                    this.Cursor = Cursors.Default;
                    newRecordIsRunning = false;
                }

            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStartReifenlager::cmdNew_Click()::Error occured!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::cmdNew_Click():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
                // The flag is cleared here too, otherwise one exception would disable the New
                // button until the form is reopened.
                newRecordIsRunning = false;
            }
        }

         
        /// <summary>
        /// Check, if the window frmEinlagerung is already open. If not - than it'll be called.
        /// Event: if the ReifenEinlagerung is changed to store, the window list is reloaded
        /// </summary>
        /// <param name="reifenEinlagerung"></param>
        private void ShowScreenReifenEinlagerungDetails(ReifenEinlagerung reifenEinlagerung)
        {
            // Any exception while finding, filling or showing the detail window is shown and
            // logged, and the window may be left partly set up.
            try
            {
                //-- Kontrolle ob offen -----------------------
                frmEinlagerung frm = null;

                // The loop keeps the last frmEinlagerung found among the open forms, so at most
                // one detail window is used and is reused for later calls.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm is frmEinlagerung)
                        frm = (frmEinlagerung)openForm;
                }

                //-- Show window for starting new detail -------
                if (frm == null)
                {
                    // A window is created only when none is open. It is filled before the change
                    // handler is attached and before it is shown.
                    frm = new frmEinlagerung();
                    // The second ShowData argument is true only for a record without a positive
                    // number, that is a record not yet saved. The third argument is false on this
                    // path because the window is new.
                    if (reifenEinlagerung.ReifenEinlagerungNr > 0)
                    {
                        frm.ShowData(reifenEinlagerung, false, false);
                    }
                    else
                    {
                        frm.ShowData(reifenEinlagerung, true, false);
                    }
                    // Subscribing here means a save in the detail window calls
                    // OnReifenEinlagerungChanged and the whole list reloads.
                    frm.ReifenEinlagerungChanged += OnReifenEinlagerungChanged;
                    frm.Show();
                }
                else
                {
                    //-- Edit new ReifenEinlagerung. The window is already open ------------ 
                    if (reifenEinlagerung.ReifenEinlagerungNr > 0)
                    {
                        // Same choice of the second argument as for a new window, with the third
                        // argument true because an already open window is being refilled.
                        frm.ShowData(reifenEinlagerung, false, true);
                    }
                    else
                    {
                        frm.ShowData(reifenEinlagerung, true, true);
                    }

                    if (ClsGlobal.cConfig.FullScreenMode)
                    {
                        frm.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                    //-- !!! -- Event changes must be set always AFTER Fill data please. --------------------------
                    frm.ReifenEinlagerungChanged += OnReifenEinlagerungChanged;
                }

                // This applies the configured window state to both branches. For a newly created
                // window it takes effect after Show has made it visible.
                if (ClsGlobal.cConfig.FullScreenMode)
                {
                    frm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frm.WindowState = FormWindowState.Normal;
                }


            }
            catch (Exception err)
            {
                // This only reports and logs the error; it does not close a window that was
                // already created.
                MessageBox.Show("frmStartReifenlager::ShowScreenReifenEinlagerungDetails()::Error occured!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::ShowScreenReifenEinlagerungDetails():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);

            }

        }

        /// <summary>
        /// Search column to filter data of Equipment list (ObjectList). The key and non-editable columns can used.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            //-- !IMPORTENT for routine the column '0' is set as the primary column -----------------
            int columnIndex = 0;
            // Column index 0 is colCustomerDepotNr, the first column added in the designer. The
            // list, the current text and that index go to ClsGlobal.TimedFilter.
            ClsGlobal.TimedFilter(this.lvAllEinlagerungen, txtSearchItem.Text, columnIndex);
            // GetItemCount gives the number of rows now shown in the list, so the label reflects
            // the filtered view rather than the loaded total.
            lblCountOfItems.Text = "Anzahl: " + this.lvAllEinlagerungen.GetItemCount().ToString();
        }

        /// <summary>
        /// Button Click:
        /// Close this window
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // The form is closed rather than hidden, so an open detail window keeps only its own
            // subscriptions to this form's handler.
            this.Close();
        }

        /// <summary>
        /// Search in database and shows a new list according to the selection of RadioButton and the selected dates.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            //-- Check datetime und show data -------------------------------------
            if (this.txtStartDate.Value <= this.txtEndDate.Value)
            {
                // Equal start and end values are allowed. The query then widens them to one full
                // day from midnight to 23:59:59.
                this.SetAllEinlagerungenToListView();
            }
            else
            {
                // With a start after the end, nothing is queried and the current list stays as it
                // is.
                MessageBox.Show("Datumsangaben sind falsch. Korrigieren Sie Startdatum und wiederholen Sie den Vorgang!", "Verlog",
                                 MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Edit ReifenEinlagerung.
        /// Go to Window detail und give over ReifenEinlagerungNr 
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // This flag blocks nested button clicks. EditEinlagerung adds its own flag, which also
            // covers Enter and double-click.
            if (!this.editingRuns)
            {
                this.editingRuns = true;
                this.Cursor = Cursors.WaitCursor;
                // No try block is needed here because EditEinlagerung catches all exceptions and
                // clears its own flag, so this flag is always cleared afterwards.
                EditEinlagerung();
                this.Cursor = Cursors.Default;
                editingRuns = false;
            }
        }

        /// <summary>
        /// Edit ReifenEinlagerung.
        /// Go to Window detail und give over ReifenEinlagerungNr 
        /// </summary>
        private void EditEinlagerung()
        {
            try
            {
                // A nested call while the method is already running does nothing, with no message.
                if (!editEinlagerungIsRunning)
                {
                    editEinlagerungIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    //-- List is empty -------------------------------------------
                    if (lvAllEinlagerungen.Items.Count > 0)
                    {
                        //-- Show detail of ReifenEinlagerung  --------------------
                        if (this.lvAllEinlagerungen.SelectedObjects.Count > 0)
                        {
                            // MultiSelect is false in the designer, so SelectedObject is the one
                            // selected row when SelectedObjects is not empty.
                            ReifenEinlagerungShort reifenEinlagerung = (ReifenEinlagerungShort)this.lvAllEinlagerungen.SelectedObject;
                            if (reifenEinlagerung == null)
                            {
                                // This is normally not possible
                                ClsLog.Instance.LOG_ERR("frmStartReifenlager::EditEinlagerung():: Edit of 'einlagerung' can not be started. Selected row can not be intepretated!", ClsGlobal.MODULE_REIFENLAGER);
                                MessageBox.Show("Die selektierte Zeile kann nicht bearbeitet werden. Selektieren Sie die Zeile erneut und wiederholen Sie den Vorgang!", "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                // Here we have get a complete ReifenEinlagerung object 
                                ReifenEinlagerungDb reifenEinlagerungCtrl = new ReifenEinlagerungDb();
                                // The list holds only ReifenEinlagerungShort rows. The full record
                                // is read again from the database by its number, so the detail
                                // window gets current, complete data.
                                ReifenEinlagerung reifenEinlagerungOject = reifenEinlagerungCtrl.GetReifenEinlagerung(reifenEinlagerung.ReifenEinlagerungNr, ClsGlobal.cConfig.ConnectionString);
                                // The loaded record has a stored number, so
                                // ShowScreenReifenEinlagerungDetails passes false as the second
                                // ShowData argument if that number is positive.
                                ShowScreenReifenEinlagerungDetails(reifenEinlagerungOject);
                            }

                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmStartReifenlager::EditEinlagerung():: Edit of rows can not be started. No selected row found!", ClsGlobal.MODULE_REIFENLAGER);
                            MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!", "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // An empty table is reported with a message and an error log entry; no
                        // window is opened.
                        ClsLog.Instance.LOG_ERR("frmStartReifenlager::EditEinlagerung():: Edit of row can not be started. Selected row can not be intepretated!", ClsGlobal.MODULE_REIFENLAGER);
                        MessageBox.Show("Die Tabelle ist leer!", "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    this.Cursor = Cursors.Default;
                    // Cleared only at the end of the guarded block, so the early messages above
                    // still release the guard.
                    editEinlagerungIsRunning = false;
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStartReifenlager::EditEinlagerung()::Error is occured! The 'einlagerung' can not be edited.\n" +
                   "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::EditEinlagerung():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
                // Cleared on the exception path as well, so one failed edit does not block every
                // later edit.
                editEinlagerungIsRunning = false;
            }
        }

        /// <summary>
        /// Show the selected in form detail on edit
        /// </summary>
        private void lvAllEinlagerungen_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter opens the record. All other keys keep the list's default handling.
            if (e.KeyCode == Keys.Return)
            {
                EditEinlagerung();
            }

        }

        /// <summary>
        /// Show the selected in form detail on double click
        /// </summary>
        private void lvAllEinlagerungen_DoubleClick(object sender, EventArgs e)
        {
            // This goes straight to EditEinlagerung without the button's editingRuns flag and the
            // wait cursor it sets.
            EditEinlagerung();
        }



        /// <summary>
        /// Same guard pattern as cmdEdit_Click. CopyEinlagerung catches its own exceptions, so
        /// copyEntryRuns is always cleared.
        /// </summary>
        private void cmdCopyEntry_Click(object sender, EventArgs e)
        {
            if (!this.copyEntryRuns)
            {
                this.copyEntryRuns = true;
                this.Cursor = Cursors.WaitCursor;
                CopyEinlagerung();
                this.Cursor = Cursors.Default;
                copyEntryRuns = false;
            }
        }

        /// <summary>
        /// Copy ReifenEinlagerung.
        /// Go to Window detail und give over the copied ReifenEinlagerung 
        /// </summary>
        private void CopyEinlagerung()
        {
            try
            {
                if (!copyEinlagerungIsRunning)
                {
                    copyEinlagerungIsRunning = true;
                    this.Cursor = Cursors.WaitCursor;

                    //-- List is empty -------------------------------------------
                    if (lvAllEinlagerungen.Items.Count > 0)
                    {
                        //-- Show detail of ReifenEinlagerung  --------------------
                        if (this.lvAllEinlagerungen.SelectedObjects.Count > 0)
                        {
                            // With MultiSelect off, this is the single selected row whenever
                            // SelectedObjects is not empty.
                            ReifenEinlagerungShort reifenEinlagerung = (ReifenEinlagerungShort)this.lvAllEinlagerungen.SelectedObject;
                            if (reifenEinlagerung == null)
                            {
                                // This is normally not possible
                                ClsLog.Instance.LOG_ERR("frmStartReifenlager::CopyEinlagerung():: Copy of 'einlagerung' can not be started. Selected row can not be intepretated!", ClsGlobal.MODULE_REIFENLAGER);
                                MessageBox.Show("Die selektierte Zeile kann nicht kopiert werden. Selektieren Sie die Zeile erneut und wiederholen Sie den Vorgang!", "Verlog",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                ReifenEinlagerung reifenEinlagerungObject = new ReifenEinlagerung();
                                // The summer-tyre flag is taken from a freshly constructed record
                                // before the stored one is loaded.
                                bool isSommerCroped = reifenEinlagerungObject.IsSommerReifenInUse;

                                ReifenEinlagerungDb reifenEinlagerungCtrl = new ReifenEinlagerungDb();                                
                                // The variable is replaced by the full record from the database,
                                // so the object built above serves only as the source of the
                                // default flag.
                                reifenEinlagerungObject = reifenEinlagerungCtrl.GetReifenEinlagerung(reifenEinlagerung.ReifenEinlagerungNr, ClsGlobal.cConfig.ConnectionString);
                                // The copy gets the default summer-tyre flag instead of the stored
                                // value. All other fields come from the database record.
                                reifenEinlagerungObject.IsSommerReifenInUse = isSommerCroped;

                                // The loaded record has a stored number, so the detail window
                                // receives it through ShowCopiedData with the second argument
                                // false if that number is positive.
                                ShowCopiedEntryInScreenReifenEinlagerungDetails(reifenEinlagerungObject);
                            }

                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("frmStartReifenlager::CopyEinlagerung():: Copy of rows can not be started. No selected row found!", ClsGlobal.MODULE_REIFENLAGER);
                            MessageBox.Show("Selektieren Sie eine Zeile und wiederholen Sie den Vorgang!", "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmStartReifenlager::CopyEinlagerung():: Copy of row can not be started. Selected row can not be intepretated!", ClsGlobal.MODULE_REIFENLAGER);
                        MessageBox.Show("Die Tabelle ist leer!", "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    this.Cursor = Cursors.Default;
                    // Cleared at the end of the guarded block and again in the catch, so a failed
                    // copy cannot block later copies.
                    copyEinlagerungIsRunning = false;
                }
            }
            catch (Exception err)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmStartReifenlager::CopyEinlagerung()::Error is occured! The 'einlagerung' can not be copied.\n" +
                   "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::CopyEinlagerung():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
                copyEinlagerungIsRunning = false;
            }
        }

        /// <summary>
        /// Check, if the window frmEinlagerung is already open. If not - than it'll be called.
        /// Event: if the ReifenEinlagerung is changed to store, the window list is reloaded
        /// </summary>
        /// <param name="reifenEinlagerung"></param>
        private void ShowCopiedEntryInScreenReifenEinlagerungDetails(ReifenEinlagerung reifenEinlagerung)
        {
            // Same structure as ShowScreenReifenEinlagerungDetails, but the detail window is
            // filled through ShowCopiedData instead of ShowData.
            try
            {
                //-- Kontrolle ob offen -----------------------
                frmEinlagerung frm = null;

                // The last frmEinlagerung found among the open forms is reused, so copying into an
                // open detail window replaces what it shows.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm is frmEinlagerung)
                        frm = (frmEinlagerung)openForm;
                }

                //-- Show window for starting new detail -------
                if (frm == null)
                {
                    frm = new frmEinlagerung();
                    if (reifenEinlagerung.ReifenEinlagerungNr > 0)
                    {
                        frm.ShowCopiedData(reifenEinlagerung, false, false);
                    }
                    else
                    {
                        frm.ShowCopiedData(reifenEinlagerung, true, false);
                    }
                    // The handler is attached after the data is filled and before Show, so saving
                    // the copy reloads this list.
                    frm.ReifenEinlagerungChanged += OnReifenEinlagerungChanged;
                    frm.Show();
                }
                else
                {
                    //-- Edit new ReifenEinlagerung. The window is already open ------------ 
                    if (reifenEinlagerung.ReifenEinlagerungNr > 0)
                    {
                        // The third argument is true only on this path, where the window was
                        // already open before the copy.
                        frm.ShowCopiedData(reifenEinlagerung, false, true);
                    }
                    else
                    {
                        frm.ShowCopiedData(reifenEinlagerung, true, true);
                    }

                    if (ClsGlobal.cConfig.FullScreenMode)
                    {
                        frm.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                    //-- !!! -- Event changes must be set always AFTER Fill data please. --------------------------
                    frm.ReifenEinlagerungChanged += OnReifenEinlagerungChanged;
                }

                // Applies the configured window state to the new and the reused window alike.
                if (ClsGlobal.cConfig.FullScreenMode)
                {
                    frm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    frm.WindowState= FormWindowState.Normal;
                }


            }
            catch (Exception err)
            {
                MessageBox.Show("frmStartReifenlager::ShowCopiedEntryInScreenReifenEinlagerungDetails()::Error occured!\n" +
                    "See verlog.log for more details.\n" + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::ShowCopiedEntryInScreenReifenEinlagerungDetails():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
            }
        }

        #endregion constructors


        #region Print and Preview

        /// <summary>
        /// Show the print report
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // With no visible rows, for example after a filter leaves none, preview does nothing
            // and shows no message.
            if (this.lvAllEinlagerungen.GetItemCount() > 0)
            {
                bool preview = true; //-- true = preview / false = print -----------------
                CreateReport(preview);
            }
        }


        /// <summary>
        /// Print the report
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // The printer check comes before the row check, so a missing printer is reported even
            // when the list is empty.
            if (ClsGlobal.cConfig.IsPrinterAvailable)
            {
                if (this.lvAllEinlagerungen.GetItemCount() > 0)
                {
                    bool preview = false; //-- true = preview / false = print -----------------
                    // As with preview, an empty list prints nothing and shows no message.
                    CreateReport(preview);
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.MODULE_REIFENLAGER);
            }
        }


        /// <summary>
        /// Preparation for call the report with preview or to the print device
        /// </summary>
        private void CreateReport(bool preview)
        {
            this.Cursor = Cursors.WaitCursor;
            // LL is the List & Label component from the designer. It is handed to the report
            // helper, which renders the report through it.
            HandleReifenlagerListReport reifenlagerListReport = new HandleReifenlagerListReport(LL);

            // The report layout file is looked up under the configured reports path, and the
            // report runs only if that file exists.
            string absFilePath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_LIST);

            if (File.Exists(absFilePath))
            {

                // Designer is false, so the layout is run rather than opened for editing. Preview
                // picks on-screen preview or direct printing.
                reifenlagerListReport.AbsReportFile = absFilePath;
                reifenlagerListReport.Designer = false;
                reifenlagerListReport.Preview = preview;
                reifenlagerListReport.ReportCreationDate = DateTime.Today; //-- (Only for date in print report!) --
                reifenlagerListReport.TextBlock = new ClsTextBlocks(Documents.None);
                reifenlagerListReport.TextBlock.ReportName = "Liste der Einlagerungen";
                //-- Set User and Date for Printing of Reports ------------------------
                reifenlagerListReport.ReportCreationDate = DateTime.Today;
                // The raw picker values are passed, including their time of day, not the whole-day
                // range used by the database query.
                reifenlagerListReport.StartDate = this.txtStartDate.Value;
                reifenlagerListReport.EndDate = this.txtEndDate.Value;

                // The description follows the same radio buttons as the query. For the depth mode
                // it includes the current numeric value, so 5 gives a text ending in '5 mm' with
                // the box's decimal places.
                if (this.optShowAllStatus.Checked)
                {
                    reifenlagerListReport.ReportDescription = "Liste aller Ein- und Auslagerungen im ausgewählten Zeitraum";
                }
                else if (this.optShowStatusAusgelagert.Checked)
                {
                    reifenlagerListReport.ReportDescription = "Liste aller Auslagerungen im ausgewählten Zeitraum";
                }
                else if (this.optShowStatusEingelagert.Checked)
                {
                    reifenlagerListReport.ReportDescription = "Liste aller Einlagerungen im ausgewählten Zeitraum";
                }
                else
                {
                    reifenlagerListReport.ReportDescription = "Liste aller Reifen mit dem Reifenprofil kleiner als " + this.txtShowStatusProfilKleinerAls.Value.ToString() + " mm";
                }

                // Only the second ShowReportHeading argument differs: false for preview and true
                // for printing. Both also use the pre-printed report setting.
                if (preview)
                {
                    reifenlagerListReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                }
                else
                {
                    reifenlagerListReport.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                }


                //-- Create list of ReifenlagerReportLine for PrintReport() ------------------------

                List<ReifenlagerReportLine> listOfReportLines = GetReportList();
                // The lines come from the filtered list, so the report contains exactly the rows
                // the user currently sees, in their current order.
                reifenlagerListReport.CreateReport(listOfReportLines);

            }
            else
            {
                // A missing layout file is shown as a warning and logged with its full path, and
                // nothing is rendered.
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCars_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::CreateReport()::Verlog report: " + absFilePath + " does not exist!", ClsGlobal.MODULE_REIFENLAGER);
            }

            // The cursor is reset after both the report and the missing-file branches.
            this.Cursor = Cursors.Default;
        }


        /// <summary>
        /// Create a list of ReifenlagerReportLine 
        /// This list is call for detail report
        /// </summary>
        private List<ReifenlagerReportLine> GetReportList()
        {
            // The list is created outside the try block, so the method never returns null. On
            // error it returns the lines built so far.
            List<ReifenlagerReportLine> listOfReportReifenlager = new List<ReifenlagerReportLine>();

            try
            {
                //-- Create list of reportLines -------------------------
                ReifenlagerReportLine reportLine;

                // Positions start at 1 and count the rows in the order FilteredObjects yields
                // them. Three visible rows get Pos 1, 2 and 3.
                int lineCounter = 1;
                // FilteredObjects holds only the rows that pass the current text filter, not every
                // loaded record.
                foreach (ReifenEinlagerungShort reifenEinlagerung in lvAllEinlagerungen.FilteredObjects)
                {
                    reportLine = new ReifenlagerReportLine();
                    reportLine.Pos = lineCounter; //-- contiunuous position
                    reportLine.AuslagerungDatum = reifenEinlagerung.AuslagerungDatum;
                    reportLine.CustomerDepotNr = reifenEinlagerung.CustomerDepotNr;
                    // The report always takes Kennzeichen, even when the list column shows
                    // StaplerId.
                    reportLine.CarRegistrationNr = reifenEinlagerung.Kennzeichen;
                    reportLine.CustomerName = reifenEinlagerung.Kundenname;
                    reportLine.CustomerPlace = reifenEinlagerung.Place;
                    reportLine.EinlagerungDatum = reifenEinlagerung.EinlagerungDatum;
                    reportLine.IsReifenEingelagert = reifenEinlagerung.IsReifenEingelagert;
                    reportLine.ProfilTiefeHintenLinks = reifenEinlagerung.ProfilTiefeHintenLinks;
                    reportLine.ProfilTiefeHintenRechts = reifenEinlagerung.ProfilTiefeHintenRechts;
                    reportLine.ProfilTiefeVorneLinks = reifenEinlagerung.ProfilTiefeVorneLinks;
                    reportLine.ProfilTiefeVorneRechts = reifenEinlagerung.ProfilTiefeVorneRechts;
                    reportLine.ReifenEinlagerungNr = reifenEinlagerung.ReifenEinlagerungNr;

                    listOfReportReifenlager.Add(reportLine);

                    lineCounter++;
                }

            }
            catch (Exception err)
            {
                // An error in one row ends the loop and reports it. The report is still created
                // from the lines collected before that row.
                MessageBox.Show("frmStartReifenlager::GetReportList()::Error: " + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ClsLog.Instance.LOG_ERR("frmStartReifenlager::GetReportList()::" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_REIFENLAGER);
            }

            return listOfReportReifenlager;
        }

        #endregion Print and Preview

        /// <summary>
        /// Only the 'Profil kleiner als' option enables the depth box. Load disables it first
        /// because 'Alle' is checked by default.
        /// </summary>
        private void optShowStatusProfilKleinerAls_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the option is unchecked, so this handler disables the
            // box again when another option is chosen.
            if (this.optShowStatusProfilKleinerAls.Checked)
            {
                this.txtShowStatusProfilKleinerAls.Enabled = true;
            }
            else
            {
                this.txtShowStatusProfilKleinerAls.Enabled = false;
            }
        }

        /// <summary>
        /// Each of the other three options disables the depth box when its own state changes, which
        /// keeps the box disabled while one of them is selected.
        /// </summary>
        private void optShowAllStatus_CheckedChanged(object sender, EventArgs e)
        {
            this.txtShowStatusProfilKleinerAls.Enabled = false;
        }

        private void optShowStatusAusgelagert_CheckedChanged(object sender, EventArgs e)
        {
            this.txtShowStatusProfilKleinerAls.Enabled = false;
        }

        private void optShowStatusEingelagert_CheckedChanged(object sender, EventArgs e)
        {
            this.txtShowStatusProfilKleinerAls.Enabled = false;
        }
    }
}
