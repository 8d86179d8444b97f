/*
 * Lists every car joined with its customer in a virtual FastObjectListView, filters it from a
 * search box, and lets the user create, edit, delete, preview or print cars. On Load, two worker
 * threads start the text setup, and both marshal straight back to the UI thread through Invoke;
 * the list is then filled by SetAllCarsToListView. New and edit requests go through
 * ShowScreenCarDetails, which reuses an open frmCarDetails or creates one, raises ShowCarDetails
 * with the car, and subscribes OnCarChanged so that saved changes reload the list. Delete and
 * OnCarChanged both reload the whole list and then put the selection back near the previous row
 * index. Preview and print build report lines from the currently filtered rows and pass them to
 * HandleAllVehiclesReport together with the LL component.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using BrightIdeasSoftware;
using combit.ListLabel23;

#endregion

namespace Calmeto
{
    /// <summary>
    /// Form for the car overview; it derives from AlgoForm and overrides its SetTexts so that
    /// localized strings are applied after construction.
    /// </summary>
    public class frmShowAllCars : AlgoForm
    {
        #region Controls

        private System.Windows.Forms.Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox1;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Button cmdNew;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdEdit;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.TextBox txtSearchItem;
        /// <summary>
        /// Virtual-mode list of Car objects. Cell values come from the AspectGetters assigned in
        /// SetAllCarsToListView, not from the designer AspectName strings.
        /// </summary>
        private BrightIdeasSoftware.FastObjectListView lvAllCars;
        private BrightIdeasSoftware.OLVColumn colMail;
        /// <summary>
        /// Created by the designer but always removed from AllColumns in InitConstructor, so it is
        /// never shown.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn colLetter;
        private BrightIdeasSoftware.OLVColumn colCustomer;
        private BrightIdeasSoftware.OLVColumn colCustomerPlace;
        private BrightIdeasSoftware.OLVColumn colZip;
        /// <summary>
        /// In stacker mode its getter returns StaplerId instead of the registration number, and
        /// SetTexts renames the header to match.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn colRegistrationNr;
        private BrightIdeasSoftware.OLVColumn colManufacturerTradeMark;
        private BrightIdeasSoftware.OLVColumn colPhoneMobile;
        private BrightIdeasSoftware.OLVColumn colPhoneCompany;
        private BrightIdeasSoftware.OLVColumn colPhonePrivate;
        private BrightIdeasSoftware.OLVColumn colIdentificationNr;
        private System.Windows.Forms.ImageList imageList1;
        private BrightIdeasSoftware.OLVColumn colTradeName;
        /// <summary>
        /// Removed in InitConstructor when stacker mode is off; its AspectGetter is still assigned
        /// on every reload either way.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn colCarLocation;
        private BrightIdeasSoftware.OLVColumn colFirstTimeAllowance;
        private System.Windows.Forms.Label lblCountOfItems;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.Button cmdPreview;
        /// <summary>
        /// List &amp; Label component owned by the components container; CreateReport hands it to
        /// HandleAllVehiclesReport.
        /// </summary>
        private combit.ListLabel23.ListLabel LL;
        private BrightIdeasSoftware.OLVColumn colCustomerNr;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDataArea;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;

        #endregion

        #region Private Fields

        /// <summary>
        /// Localized prefix for the count label, read in Load; until then it is empty, so the label
        /// shows only the number.
        /// </summary>
        private string strCountOfItems = "";
        /// <summary>
        /// Re-entry guard for cmdNew_Click; it is cleared on normal completion and also in the
        /// catch, so a failure cannot leave it stuck at true.
        /// </summary>
        private bool newCarIsRunning = false;
        /// <summary>
        /// Re-entry guard for the edit button only; double-click and Return reach EditCar directly
        /// and rely on editCarIsRunning instead.
        /// </summary>
        private bool editingRuns = false;
        /// <summary>
        /// Re-entry guard inside EditCar, shared by all three ways of starting an edit; the catch
        /// resets it so later edits still work.
        /// </summary>
        private bool editCarIsRunning = false;
        /// <summary>
        /// Container that owns imageList1 and LL; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// All setup runs in InitConstructor, so construction never throws; initialization errors
        /// are only logged.
        /// </summary>
        public frmShowAllCars()
        {
            InitConstructor();
        }

        #endregion

        #region InitConstructor

        private void InitConstructor()
        {
            // Any failure here is logged, not shown, and the form is still created in whatever
            // state it reached.
            try
            {
                // Layout is suspended across the style changes, InitializeComponent and the column
                // removal, so the form is laid out once at ResumeLayout.
                this.SuspendLayout();

                // Enables double buffering and full user painting on the form to reduce flicker
                // when the large list redraws.
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // Maximizing before InitializeComponent means the docked table layouts are first
                // sized to the full screen.
                if (ClsGlobal.cConfig.FullScreenMode)
                    this.WindowState = FormWindowState.Maximized;

                InitializeComponent();
                ClsUtil cUtil = new ClsUtil();
                // Applies the shared list view formatting before any columns are removed.
                cUtil.ObjectListViewFormatter(lvAllCars);

                //Remove column if stacker column is not activated
                if (!ClsGlobal.cConfig.StackerKfzActivated)
                {
                    // Index comes from the Columns collection, which is unchanged until
                    // RebuildColumns. Removing index 11 (colCarLocation) before index 1
                    // (colLetter) keeps both positions valid; in the reverse order, AllColumns
                    // would shift after the first removal and index 11 would hit colPhoneMobile.
                    lvAllCars.AllColumns.RemoveAt(colCarLocation.Index);
                }

                //remove column letter. This column had only drilldown function with old Access DB.
                this.lvAllCars.AllColumns.RemoveAt(this.colLetter.Index);
                // Makes the visible columns match AllColumns after the removals above.
                this.lvAllCars.RebuildColumns();

                this.ResumeLayout();
            }
            catch (Exception e)
            {
                // The message carries the component tag, so it is filed under the car log
                // component.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::InitConstructor():\n" + ClsGlobal.ExpToString(e),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region Event ShowCarDetails
        // Event ShowCarDetails
        public event EventHandler<ClsObjectEventArgs> ShowCarDetails;

        // Invoke the event hander in a safe way
        protected void FireShowCarDetailsEvent(Object sender, ClsObjectEventArgs handledObjectArgs)
        {
            // Copy to temp var to be thread-safe
            EventHandler<ClsObjectEventArgs> handler = ShowCarDetails;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                // Use the () operator to raise the event.
                handler(sender, handledObjectArgs);
            }
        }
        #endregion

        #region OnCarChanged
        //Event of frmCarDetails screen
        //this event indicates that a car is created or changed.
        //so the car information can also updated in this screen.

        private void OnCarChanged(object sender, ClsObjectEventArgs e)
        {
            // Errors, including a non-Car object in e.Object, end in the catch and are shown to
            // the user and logged.
            try
            {
                // A null payload is treated as a programming error: it is logged and the list is
                // left unchanged.
                if (e.Object != null)
                {
                    // Only read for logging; the list itself is always reloaded from the database
                    // rather than patched with this object.
                    Car c = (Car)e.Object;

                    // For a new car the list is fully reloaded. The query sorts by lfdNr
                    // descending, so the list order follows that key.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        //create a new entry in list view
                        this.SetAllCarsToListView();

                        // Logs the number of the newly created car.
                        ClsLog.Instance.LOG_1("frmShowAllCars::OnCarChanged()::new item " + c.CarNr.ToString() + " created.",ClsGlobal.COMPONENT_CARS);
                    }

                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        //update row in list view
                        OLVListItem lvListItem = this.lvAllCars.SelectedItem;

                        // SetAllCarsToListView clears every row, so the selected item is captured
                        // first and its index is used afterwards.
                        this.SetAllCarsToListView();

                        //set selected item to previous idx
                        if (lvListItem != null)
                        {
                            // Keeps the old index when a row still exists after it, else moves up
                            // one. With 10 rows, old index 3 gives 4 < 10, so 3 is kept; old index
                            // 9 gives 10 < 10 false, so 8 is selected.
                            if ((lvListItem.Index + 1) < this.lvAllCars.Items.Count)
                                this.lvAllCars.SelectedIndex = lvListItem.Index;
                            else
                                this.lvAllCars.SelectedIndex = lvListItem.Index - 1;
                        }
                        // Focuses the re-selected row and scrolls it to the top so the edited car
                        // stays visible.
                        this.lvAllCars.FocusedItem = ((ObjectListView)lvAllCars).SelectedItem;
                        this.lvAllCars.TopItem = this.lvAllCars.SelectedItem;

                        // Logs the number of the car that was changed.
                        ClsLog.Instance.LOG_1("frmShowAllCars::OnCarChanged()::existing item " + c.CarNr.ToString() + " changed.",ClsGlobal.COMPONENT_CARS);
                    }
                    else
                    {
                        // States other than Added and Updated only produce a log entry.
                        ClsLog.Instance.LOG_1("frmShowAllCars::OnCarChanged()::no item is changed.", ClsGlobal.COMPONENT_CARS);
                    }
                }
                else
                {
                    // Reached when the details form raises CarChanged without a car object.
                    ClsLog.Instance.LOG_ERR("frmShowAllCars::OnCarChanged()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_CARS);
                }
            }
            catch (Exception exp)
            {
                // Shows the exception text and points the user to the log file for details.
                MessageBox.Show("frmShowAllCars::OnCarChanged()::Error::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + exp.Message, "Verlog",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Writes the full exception to the log.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::OnCarChanged():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region frmShowAllCars_Load
        
        /// <summary>
        /// Ordered startup: read the count prefix, hook the hyperlink event, start the text
        /// threads, fill the list, then focus the search box.
        /// </summary>
        private void frmShowAllCars_Load(object sender, EventArgs e)
        {
            // Any exception restores the cursor and is shown and logged.
            try
            {
                // Wait cursor for the whole load, reset on both paths.
                this.Cursor = Cursors.WaitCursor;

                // Must be read before SetAllCarsToListView, which writes the count label using
                // this prefix.
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfCars");

                //Event for the links
                this.lvAllCars.IsHyperlink += new EventHandler<IsHyperlinkEventArgs>(lvAllCars_IsHyperlink);

                // Both thread methods see InvokeRequired and Invoke themselves, so the threads
                // only wait for the UI thread; the text work itself runs on the UI thread.
                Thread oListExecutionThread = new Thread(new ThreadStart(SetTextsAlgoMaskedBox));
                // Normal priority for the masked-box text thread.
                oListExecutionThread.Priority = ThreadPriority.Normal;
                // Starts the masked-box text setup.
                oListExecutionThread.Start();

                // Second thread, for the form and control texts.
                Thread oTextsExecutionThread = new Thread(new ThreadStart(SetTexts));
                // Normal priority for the form text thread.
                oTextsExecutionThread.Priority = ThreadPriority.Normal;
                // Starts the form text setup.
                oTextsExecutionThread.Start();

                // Layout of the list view is suspended during the fill.
                this.lvAllCars.SuspendLayout();
                // First load of all cars from the database.
                SetAllCarsToListView();
                // Resumes the list view layout once the rows are in.
                this.lvAllCars.ResumeLayout();

                // Resets the cursor on the success path.
                this.Cursor = Cursors.Default;

                // Puts the caret in the search box so the user can start filtering right away.
                this.txtSearchItem.Focus();
            }
            catch (Exception exp)
            {
                // The cursor is reset before the message box so it is not left as a wait cursor.
                this.Cursor = Cursors.Default;
                // Shows the error with the exception text.
                MessageBox.Show("frmShowAllCars::frmShowAllCars_Load()::Error is occured!" + 
                    "\n" + "See verlog.log for more details." + 
                    "\n" + exp.Message, "Verlog",MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::frmShowAllCars_Load():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region SetCarsToListView
        //this function is called to fetch Cars from db and show them in list view
        private delegate void SetCarsToListViewDelegate();
        /// <summary>
        /// Reloads every car from the database and rebinds the list. If called off the UI thread it
        /// re-invokes itself there. Callers are Load, OnCarChanged, cmdDelete_Click and
        /// cmdSearch_Click, and each call discards the current rows and selection.
        /// </summary>
        private void SetAllCarsToListView()
        {
            // On failure, layout and cursor are restored, and the error is shown and logged.
            try
            {
                // Branch taken from a worker thread; the UI-thread branch below does the work.
                if(InvokeRequired)
                {
                    // Invoke blocks until the UI-thread run of this method finishes.
                    Invoke(new SetCarsToListViewDelegate(SetAllCarsToListView));
                }
                else
                {
                    // Wait cursor for the reload.
                    this.Cursor = Cursors.WaitCursor;
                    // Suspends form layout during the reload.
                    this.SuspendLayout();

                    //Time measure
                    DateTime timeStampBeforeContent = System.DateTime.Now;

                    // Clears the rows and sets the virtual size to 0, so the old list is gone
                    // before the query runs.
                    this.lvAllCars.Items.Clear();
                    // Sets the virtual item count to zero.
                    this.lvAllCars.VirtualListSize = 0;

                    //Time measure
                    DateTime timeStampAfterContent = System.DateTime.Now;
                    // Elapsed time for clearing the rows.
                    TimeSpan diff = timeStampAfterContent - timeStampBeforeContent;
                    // Logs how long clearing took, in seconds and milliseconds.
                    ClsLog.Instance.LOG_1("frmShowAllCars::SetAllCarsToListView()::Time messure::Action: Clear ListView items takes: " +
                        diff.TotalSeconds.ToString() + "s or: " + diff.TotalMilliseconds.ToString() + "ms.", ClsGlobal.COMPONENT_CARS);

                    // Only used to call the loading method; it is not added to the list.
                    Car car = new Car();

                    //Time measure
                    timeStampBeforeContent = System.DateTime.Now;
                    // Cutoff for the first-registration column. It is captured by the getter
                    // below, so it is fixed per reload at today minus 50 years, and any earlier
                    // value shows as an empty cell.
                    DateTime tmpDate = System.DateTime.Today.AddYears(-50);

                    // Implicit inner join on kundenNr, so a car without a matching customer row is
                    // not listed. Only the columns needed for the overview are selected, which is
                    // why EditCar reloads the full car.
                    string strSql = @"SELECT lfdNr, kennzeichen, identNr, erstmaligeZulassung, fahrzeugArt, fabrikmarke, handelsbezeichnung, fahrzeugType, carLocation, staplerId, T_Kunden.kundenNr, kundenname, firstName, lastName, kontaktperson, adresse, plz, ort, telefonFirma, telefonMobil, mailAdresse, collectiveAgreement, customerCategoryNr, telefonPrivat " +
							" FROM T_Fahrzeuge, T_Kunden" +
							" WHERE T_Fahrzeuge.kundenNr=T_Kunden.kundenNr ORDER BY lfdNr DESC";
                    // Loads the result of the query above through the configured connection.
                    List<Car> listCars = car.GetAllCarsScreenAllCars(strSql, ClsGlobal.cConfig.ConnectionString);

                    //Time measure
                    timeStampAfterContent = System.DateTime.Now;
                    // Elapsed time for the database load.
                    diff = timeStampAfterContent - timeStampBeforeContent;
                    // Logs how long the load took.
                    ClsLog.Instance.LOG_1("frmShowAllCars::SetAllCarsToListView()::Time messure::Action: GetAllCars takes: " +
                        diff.TotalSeconds.ToString() + "s or: " + diff.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CARS);

                    // With no list returned, no getters are assigned and no objects are set.
                    if (listCars != null)
                    {
                        //Time measure
                        timeStampBeforeContent = System.DateTime.Now;

                        // Getters are reassigned on every reload. Line breaks in the customer text
                        // are replaced by spaces so a multi-line name fits in one row.
                        this.colCustomer.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.ToString().Replace("\r\n", " ");
                        };

                        // Place comes from the car's customer.
                        this.colCustomerPlace.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.Place;
                        };

                        // Cell text is the address; lvAllCars_IsHyperlink turns it into a mailto
                        // link.
                        this.colMail.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.MailAddress;
                        };

                        // Image index 0 is the first entry of imageList1, the mail icon; -1 shows
                        // no image for an empty address.
                        this.colMail.ImageGetter = delegate (Object x)
                        {
                            if (((Car)x).Customer.MailAddress.Length > 0)
                                return 0;
                            else
                                return -1;
                        };

                        // Shows the trade mark text of the manufacturer object.
                        this.colManufacturerTradeMark.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).ManufacturerTradeMark.TradeMark;
                        };

                        // Trade name of the car.
                        this.colTradeName.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).TradeName;
                        };

                        // Customer number of the car's owner.
                        this.colCustomerNr.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.CustomerNr;
                        };

                        // Company phone of the customer.
                        this.colPhoneCompany.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.PhoneCompany;
                        };

                        // Mobile phone of the customer.
                        this.colPhoneMobile.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.PhoneMobile;
                        };

                        // Private phone of the customer.
                        this.colPhonePrivate.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.PhonePrivate;
                        };

                        // The stacker setting is read each time a cell is drawn, not once per
                        // reload.
                        this.colRegistrationNr.AspectGetter = delegate (Object x)
                        {
                            if (ClsGlobal.cConfig.StackerKfzActivated)
                                return ((Car)x).StaplerId;
                            else
                                return ((Car)x).CarRegistrationNumber;
                        };

                        // Postal code of the customer.
                        this.colZip.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).Customer.Zip;
                        };

                        // Identification number of the car.
                        this.colIdentificationNr.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).IdentificationNr;
                        };

                        // Location of the car.
                        this.colCarLocation.AspectGetter = delegate (Object x)
                        {
                            return ((Car)x).CarLocation;
                        };

                        // Returns either an empty string or the DateTime; the column's "{0:d}"
                        // format turns the date into short date text.
                        this.colFirstTimeAllowance.AspectGetter = delegate (Object x)
                        {
                            if (((Car)x).FirstTimeAllowance < tmpDate)
                                return "";
                            else
                                return ((Car)x).FirstTimeAllowance;
                        };

                        // Elapsed time for assigning the getters.
                        timeStampAfterContent = System.DateTime.Now;
                        diff = timeStampAfterContent - timeStampBeforeContent;
                        // Logs how long the getter setup took.
                        ClsLog.Instance.LOG_1("frmShowAllCars::SetAllCarsToListView()::Time messure::Action: Set AspectGetters takes: " +
                            diff.TotalSeconds.ToString() + "s or: " + diff.TotalMilliseconds.ToString() + "ms", ClsGlobal.COMPONENT_CARS);

                        //Time measure
                        timeStampBeforeContent = System.DateTime.Now;

                        // Hands the whole list to the virtual list view, which sets its item count
                        // from it.
                        lvAllCars.SetObjects(listCars);

                        //Time measure
                        timeStampAfterContent = System.DateTime.Now;
                        // Elapsed time for binding the objects.
                        diff = timeStampAfterContent - timeStampBeforeContent;
                        // Logs the binding time together with the number of cars.
                        ClsLog.Instance.LOG_1("frmShowAllCars::SetAllCarsToListView()::Time messure::Action: SetObjects to ListView takes : " +
                            diff.TotalSeconds.ToString() + "s or: " + diff.TotalMilliseconds.ToString() + "ms for " + listCars.Count.ToString() + " items.", ClsGlobal.COMPONENT_CARS);
                    }
                    else
                    {

                    }

                    // Shows the total number of loaded cars, not the filtered count. For example,
                    // a prefix P and 42 cars give "P 42".
                    this.lblCountOfItems.Text = this.strCountOfItems + " " + listCars.Count.ToString();

                    // Resumes form layout after the reload.
                    this.ResumeLayout();
                    // Resets the cursor after the reload.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                // Restores layout and cursor, which may still be suspended or waiting from the try
                // block.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                // Shows that loading the cars into the table failed.
                MessageBox.Show("frmShowAllCars::SetAllCarsToListView()::Error: The Load of cars to the table failed!" +
                    "\n" + "See verlog.log for more details." +
                    "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::SetAllCarsToListView():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }


        #endregion

        #region txtSearchItem_TextChanged

        /// <summary>
        /// Runs on every keystroke. The text is passed to the shared timed filter with mode 0, and
        /// the count label then shows the number of rows the filtered list view reports.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // Filter mode passed to ClsGlobal.TimedFilter.
            int mode = 0;
            // Applies the search text to the list view through the shared filter helper.
            ClsGlobal.TimedFilter((ObjectListView)this.lvAllCars, this.txtSearchItem.Text, mode);
            // Count label after filtering uses the same prefix as the full reload.
            this.lblCountOfItems.Text = this.strCountOfItems + " " + lvAllCars.GetItemCount().ToString();
        }
        
        #endregion

        #region lvAllCars_IsHyperlink

        /// <summary>
        /// Only columns marked as hyperlinks raise this; after InitConstructor that is just the
        /// mail column. A non-empty cell becomes a mailto URL, and an empty one gets a null URL so
        /// it is not drawn as a link.
        /// </summary>
        private void lvAllCars_IsHyperlink(object sender, IsHyperlinkEventArgs e)
        {
            // Exceptions are only logged, so drawing the list continues.
            try
            {
                // Non-empty mail text becomes a mailto link; empty text gets no link.
                if (e.Text.Length > 0)
                    e.Url = "mailto:" + e.Text;
                else
                    e.Url = null;
            }
            catch (Exception exp)
            {
                // Logs the exception.
                ClsLog.Instance.LOG_ERR("frmAllcars::lvAllCars_IsHyperlink():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        
        #endregion

        #region SetTextsAlgoMaskedBox

        /// <summary>
        /// Delegate used to re-invoke this method on the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        /// <summary>
        /// Started from Load on a worker thread; it always marshals back to the UI thread before
        /// touching controls.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            // Errors restore the cursor and are shown and logged.
            try
            {
                // Worker-thread call goes through Invoke.
                if (InvokeRequired)
                {
                    // Re-runs this method on the UI thread and waits for it.
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                }
                else
                {
                    // Wait cursor while the masked-box messages are set.
                    this.Cursor = Cursors.WaitCursor;

                    // Applies the shared masked-box messages to the controls of this form.
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);

                    // Resets the cursor after the messages are set.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception exp)
            {
                // Cursor reset on failure.
                this.Cursor = Cursors.Default;
                // Shows the exception message.
                MessageBox.Show("frmShowAllCars::SetTextsAlgoMaskedBox()::Error: " + exp.Message, "Verlog",MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region SetTexts

        /// <summary>
        /// Delegate used to re-invoke SetTexts on the UI thread.
        /// </summary>
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Also started from a worker thread in Load. It Invokes itself, applies every text keyed
        /// by the "frmShowAllCars_" prefix, and then overrides the title, description and
        /// registration header in stacker mode.
        /// </summary>
        public override void SetTexts()
        {
            // Errors are shown and logged; texts already set stay in place.
            try
            {
                // Worker-thread call goes through Invoke.
                if (InvokeRequired)
                {
                    // Re-runs SetTexts on the UI thread and waits for it.
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    // Replaces the designer placeholder texts, such as those ending in "---", for
                    // all child controls.
                    ClsGlobal.SetTextsRecursively(this, "frmShowAllCars_");

                    // Text shown by the list when it has no rows.
                    this.lvAllCars.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllCars_msgNoEntriesAvailable");

                    // Runs after the recursive pass so these stacker texts win over the generic
                    // ones.
                    if (ClsGlobal.cConfig.StackerKfzActivated)
                    {
                        // Window title for stacker mode.
                        this.Text = ClsGlobal.cLanguage.Read("frmShowAllCars_frmShowAllStapler");
                        // Screen description for stacker mode.
                        lblScreenDescription.Text = ClsGlobal.cLanguage.Read("frmShowAllCars_lblScreenDescriptionStapler");

                        // Matches the header to the StaplerId values that colRegistrationNr shows
                        // in stacker mode.
                        colRegistrationNr.Text = ClsGlobal.cLanguage.Read("frmShowAllCars_lvStaplerId");
                    }
                }

            }
            catch (Exception exp)
            {
                // Shows that loading the language strings failed.
                MessageBox.Show("frmShowAllCars::SetTexts()::Error: The Load of language strings failed!" + 
                    "\n" + "See verlog.log for more details." + 
                    "\n" + exp.Message, "Verlog",MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::SetTexts():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region lvAllCars_DoubleClick

        /// <summary>
        /// Double-click edits the selected car; the guard inside EditCar prevents overlapping runs.
        /// </summary>
        private void lvAllCars_DoubleClick(object sender, EventArgs e)
        {
            // Opens the selected car for editing.
            EditCar();
        }

        #endregion

        #region cmdNew_Click

        /// <summary>
        /// Opens the details screen for a new, unsaved Car. ShowScreenCarDetails takes the create
        /// path only when CarNr is 0 or below.
        /// </summary>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            // On failure the button, cursor and guard are all restored.
            try
            {
                // Button disabled for the duration as a second guard against repeated clicks.
                this.cmdNew.Enabled = false;

                // Skips the work if a previous new-car request is still running.
                if (!newCarIsRunning)
                {
                    // Marks the new-car request as running.
                    newCarIsRunning = true;
                    // Wait cursor while the details screen opens.
                    this.Cursor = Cursors.WaitCursor;
                    // Passes an empty Car to the details screen.
                    ShowScreenCarDetails(new Car());
                    // Resets the cursor.
                    this.Cursor = Cursors.Default;
                    // Cleared on the success path; the catch clears it on failure.
                    newCarIsRunning = false;
                }

                // Re-enables the button.
                this.cmdNew.Enabled = true;
            }
            catch (Exception exp)
            {
                // Button re-enabled on failure.
                this.cmdNew.Enabled = true;
                // Cursor reset on failure.
                this.Cursor = Cursors.Default;
                // Shows the error and points to the log file.
                MessageBox.Show("frmShowAllCars::cmdNew_Click()::Error occured!" + 
                    "\n" + "See verlog.log for more details." + 
                    "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::cmdNew_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
                // Guard reset so the next click works.
                newCarIsRunning = false;
            }
        }
        #endregion

        #region cmdClose_Click

        /// <summary>
        /// Closes the form.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the overview screen.
            this.Close();
        }

        #endregion

        #region cmdEdit_Click

        /// <summary>
        /// No try/catch is needed here for the flag reset, because EditCar catches its own
        /// exceptions and always returns normally.
        /// </summary>
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // Button disabled while the edit starts.
            this.cmdEdit.Enabled = false;

            // Skips the edit if one started from this button is still running.
            if (!editingRuns)
            {
                // Marks the edit as running.
                editingRuns = true;
                // Wait cursor during the edit start.
                this.Cursor = Cursors.WaitCursor;
                // Starts the edit through the shared method.
                EditCar();
                // Resets the cursor.
                this.Cursor = Cursors.Default;
                // Clears the guard.
                editingRuns = false;
            }

            // Re-enables the button.
            this.cmdEdit.Enabled = true;
        }
        #endregion

        #region cmdSearch_Click

        /// <summary>
        /// Reloads everything from the database; the text filter is applied separately in
        /// txtSearchItem_TextChanged.
        /// </summary>
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            // Full reload from the database.
            SetAllCarsToListView();
        }
        #endregion

        #region cmdDelete_Click

        /// <summary>
        /// Deletes the selected car after confirmation, reloads the list and re-selects the row at
        /// the same position.
        /// </summary>
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Any exception re-enables the button and is shown and logged.
            try
            {
                // Button disabled while the delete runs.
                this.cmdDelete.Enabled = false;

                // MultiSelect is off, so this is the single selected car, or null when nothing is
                // selected.
                Car p = (Car)(this.lvAllCars.SelectedObject);

                // Without a selection, only an information message is shown.
                if (p != null)
                {
                    //store seleced item in Listview
                    OLVListItem lvListItem = this.lvAllCars.SelectedItem;

                    // Localized confirmation question.
                    string strConfirmDelete = ClsGlobal.cLanguage.Read("frmShowAllCars_msgDeleteQuestion");

                    // Asks the user to confirm the delete.
                    DialogResult dlgResult =
                        MessageBox.Show(strConfirmDelete,"Verlog",MessageBoxButtons.YesNo,MessageBoxIcon.Warning);

                    // Any answer other than Yes leaves the data unchanged.
                    if (dlgResult == DialogResult.Yes)
                    {
                        // Delete reports success as a bool; on false the list is not reloaded.
                        if (p.Delete(ClsGlobal.cConfig.ConnectionString))
                        {
                            // Logs the registration number and car number of the deleted car.
                            ClsLog.Instance.LOG_1("frmShowAllCars::cmdDelete_Click():Car is deleted. Car: " +p.CarRegistrationNumber + ", Car-Nr: " + p.CarNr.ToString(),ClsGlobal.COMPONENT_CARS);

                            // Reload, then selection restore by old index. With 5 rows and index 4
                            // deleted, 5 < 4 is false, so index 3 is selected; with index 2
                            // deleted, 3 < 4, so index 2 now holds the next car.
                            this.SetAllCarsToListView();

                            //set selected item to previous idx
                            if ((lvListItem.Index + 1) < this.lvAllCars.Items.Count)
                                this.lvAllCars.SelectedIndex = lvListItem.Index;
                            else
                                this.lvAllCars.SelectedIndex = lvListItem.Index - 1;

                            // Focus goes to the list before the row is focused, so keyboard
                            // navigation continues from it.
                            this.lvAllCars.Focus();
                            // Focuses the re-selected row.
                            this.lvAllCars.FocusedItem = ((ObjectListView)lvAllCars).SelectedItem;
                            // Scrolls the re-selected row to the top.
                            this.lvAllCars.TopItem = this.lvAllCars.SelectedItem;
                        }
                        else
                        {
                            // Tells the user the delete failed.
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCars_msgDeleteFailed"),
                                "Verlog",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning);
                            // Logs that the delete failed.
                            ClsLog.Instance.LOG_ERR("frmShowAllCars::cmdDelete_Click():delete of car data failed!", ClsGlobal.COMPONENT_CARS);
                        }
                    }
                }
                else
                {
                    // Tells the user that no row is selected.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCars_msgNoSelectedRowAvailable"),
                        "Verlog",
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Information);
                }

                // Re-enables the button on both the deleted and not-deleted paths.
                this.cmdDelete.Enabled = true;

            }
            catch (Exception exp)
            {
                // Re-enables the button on failure.
                this.cmdDelete.Enabled = true;
                // Shows the exception message.
                MessageBox.Show("frmShowAllCars::cmdDelete_Click()::Error: " + exp.Message, "Verlog",MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::cmdDelete_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }
        #endregion

        #region SetFocusToSearchField

        /// <summary>
        /// Has an event-handler signature so it can be attached to control events. Selecting all
        /// the text lets the next typing replace the search term.
        /// </summary>
        private void SetFocusToSearchField(object sender, EventArgs e)
        {
            // Puts the caret in the search box.
            this.txtSearchItem.Focus();
            // Selects the whole search text.
            this.txtSearchItem.SelectAll();
        }
        #endregion

        #region lvAllCars_KeyDown

        /// <summary>
        /// Return in the list starts the same edit as double-click.
        /// </summary>
        private void lvAllCars_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key starts the edit.
            if (e.KeyCode == Keys.Return)
                EditCar();
        }
        #endregion

        #region EditCar

        /// <summary>
        /// Opens the selected car for editing. The guard flag blocks overlapping runs, and a
        /// missing selection gives an information message instead of an edit.
        /// </summary>
        private void EditCar()
        {
            // Errors reset the cursor and the flag, and are shown and logged.
            try
            {
                // Skips the edit if another is still running.
                if (!editCarIsRunning)
                {
                    // Marks the edit as running.
                    editCarIsRunning = true;

                    // Wait cursor while the car loads.
                    this.Cursor = Cursors.WaitCursor;

                    // Selected car, or null when nothing is selected.
                    Car p = (Car)this.lvAllCars.SelectedObject;
                    // Missing selection is logged and reported to the user.
                    if (p == null)
                    {
                        // Logs that the selected row could not be read.
                        ClsLog.Instance.LOG_ERR("frmShowAllCars::EditCar():: Edit of car data can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CARS);
                        // Tells the user that no row is selected.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCars_msgNoSelectedRowAvailable"),
                            "Verlog",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The list object holds only the columns of the overview query, so the
                        // full car is reloaded by its number before editing.
                        p = new Car(p.CarNr, ClsGlobal.cConfig.ConnectionString);
                        // Opens the details screen with the fully loaded car.
                        ShowScreenCarDetails(p);
                    }

                    // Cursor reset on the normal path.
                    this.Cursor = Cursors.Default;

                    // Clears the guard after the edit starts.
                    editCarIsRunning = false;
                }
            }
            catch (Exception exp)
            {
                // Cursor reset on failure.
                this.Cursor = Cursors.Default;
                // Shows that the car data cannot be edited.
                MessageBox.Show("frmShowAllCars::EditCar()::Error is occured! The car data can not be edited." + 
                    "\n" + "See verlog.log for more details."+
                    "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::EditCar():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
                // Guard reset so later edits work.
                editCarIsRunning = false;
            }
        }
        #endregion

        #region ShowScreenCarDetails

        /// <summary>
        /// Keeps a single details window. If one is open, the request is raised again and that
        /// window is brought to front. Otherwise a new one is created, the request is raised,
        /// OnCarChanged is attached and the window is shown modeless. OnCarChanged is attached only
        /// on the creation path.
        /// </summary>
        private void ShowScreenCarDetails(Car item)
        {
            // Stays null unless an open frmCarDetails is found below.
            frmCarDetails frmDiag = null;
            // Errors are shown and logged; no window state is rolled back.
            try
            {
                //find out if car screen is already open
                //if no -> user can edit or create
                //if yes-> car data is shown in the running car screen
                foreach (Form openForm in Application.OpenForms)
                {
                    // If several are open, the last one in Application.OpenForms is used.
                    if (openForm is frmCarDetails)
                    {
                        // Remembers the open details window.
                        frmDiag = (frmCarDetails)openForm;
                    }
                }

                // No details window is open, so a new one is created.
                if (frmDiag == null)
                {
                    // CarNr above 0 means an existing car (ShowForUpdate); 0 or below means a new
                    // one (ShowForNew).
                    if (item.CarNr > 0) //edit 
                    {
                        // New details window for editing.
                        frmDiag = new frmCarDetails();
                        // Request to show an existing car for update.
                        ClsObjectEventArgs parameters = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing car details for editing", item);
                        // The event goes out before the new window is shown, carrying the car to
                        // subscribers.
                        this.FireShowCarDetailsEvent(this, parameters);
                    }
                    else  //new
                    {
                        // New details window for a new car.
                        frmDiag = new frmCarDetails();
                        // Request to create a new car.
                        ClsObjectEventArgs parameters = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new car", item);
                        // Raises the same event for the new car.
                        this.FireShowCarDetailsEvent(this, parameters);
                    }

                    //event for update of this list view
                    frmDiag.CarChanged += new EventHandler<ClsObjectEventArgs>(OnCarChanged);
                    //show modeless window
                    frmDiag.Show();
                }
                else //window is already open
                {
                    //show data in open window
                    if (item.CarNr > 0) //edit 
                    {
                        // Request to show an existing car in the open window.
                        ClsObjectEventArgs parameters = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing car details for editing", item);
                        // Raises the event for the open window.
                        this.FireShowCarDetailsEvent(this, parameters);
                    }
                    else //new
                    {
                        // Request to create a new car in the open window.
                        ClsObjectEventArgs parameters = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new car", item);
                        // Raises the event for the new car.
                        this.FireShowCarDetailsEvent(this, parameters);
                    }
                    // Reuses the open window instead of opening a second one.
                    frmDiag.Activate();
                    // Brings the existing window to the front.
                    frmDiag.BringToFront();
                }
            }
            catch (Exception exp)
            {
                // Shows the error and points to the log file.
                MessageBox.Show("frmShowAllCars::ShowScreenCarDetails()::Error occured!" + 
                    "\n" + "See verlog.log for more details." +
                    "\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::ShowScreenCarDetails():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion

        #region cmdPreview_Click

        /// <summary>
        /// Preview runs only when the list currently shows at least one row; an empty or fully
        /// filtered list does nothing.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            // Button disabled during the preview.
            this.cmdPreview.Enabled = false;
            // Checks the row count the list currently reports.
            if (this.lvAllCars.GetItemCount() > 0)
            {
                // true selects the preview mode of the report.
                bool bIsPreview = true;
                // Builds and previews the report.
                CreateReport(bIsPreview);
            }
            // Re-enables the button.
            this.cmdPreview.Enabled = true;
        }
        #endregion

        #region cmdPrint_Click

        /// <summary>
        /// Printing needs both the configured printer flag and at least one row; without a printer
        /// the user is told and the attempt is logged.
        /// </summary>
        private void cmdPrint_Click(object sender, EventArgs e)
        {
            // Button disabled during printing.
            this.cmdPrint.Enabled = false;
            // Printer availability comes from the configuration.
            if (ClsGlobal.cConfig.IsPrinterAvailable)
            {
                // Nothing is printed for an empty list.
                if (this.lvAllCars.GetItemCount() > 0)
                {
                    // false selects direct printing.
                    bool bIsPreview = false;
                    // Builds and prints the report.
                    CreateReport(bIsPreview);
                }
            }
            else
            {
                // Tells the user no printer is available.
                MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgPrinterNotAvailable"), "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Logs that printing could not run.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::cmdPrint_Click()::Print report can not be executed. Printer is not available.", ClsGlobal.MODULE_KFZ);
            }
            // Re-enables the button on both paths.
            this.cmdPrint.Enabled = true;
        }
        #endregion

        #region CreateReport

        /// <summary>
        /// Builds the all-vehicles report from the filtered rows. The preview argument chooses
        /// preview or print, and a missing report file only produces a warning. This method has no
        /// catch of its own.
        /// </summary>
        private void CreateReport(bool preview)
        {
            // Wait cursor while the report is built.
            this.Cursor = Cursors.WaitCursor;

            //create new report object
            HandleAllVehiclesReport friList = new HandleAllVehiclesReport(LL);

            //set report name
            string currentReport = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_LIST);

            // The report file in the configured reports folder must exist before any report setup
            // is done.
            if (File.Exists(currentReport))
            {
                // Absolute path of the report file.
                friList.AbsReportFile = currentReport;
                // Runs the report itself, not the report designer.
                friList.Designer = false;
                // Preview or print, as passed in.
                friList.Preview = preview;
                // Creation date for the report is today.
                friList.ReportCreationDate = System.DateTime.Today;
                // Heading is printed only when pre-printed paper is not used.
                friList.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

                //TextBlock is declared null!
                friList.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                // Report name is overwritten with the localized name for this list.
                friList.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmShowAllCars_reportName");

                // Lines follow the current filter and list order.
                List<AllVehiclesReportLine> list = GetAllCarsReportList();
                //create the file according to objectlistview line content 
                friList.CreateReport(list);
            }
            else
            {
                // Warns that the report file does not exist.
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllCars_msgReportNotExist"), "Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Logs the missing report path.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::CreateReport()::Verlog report: " + currentReport + " does not exist!", ClsGlobal.MODULE_KFZ);
            }

            // Cursor reset on both paths.
            this.Cursor = Cursors.Default;
        }
        #endregion

        #region GetAllCarsReportList
        //prepare list for report list printing

        private List<AllVehiclesReportLine> GetAllCarsReportList()
        {
            // Returned even on failure, so the caller may get an empty or partly filled list.
            List<AllVehiclesReportLine> list = new List<AllVehiclesReportLine>();

            // Errors show a warning and are logged, and the lines built so far are returned.
            try
            {
                // Report line filled on each pass of the loop.
                AllVehiclesReportLine m;
                // Running position starting at 1; three filtered cars get Pos 1, 2 and 3.
                int pos = 1;
                // FilteredObjects yields only the cars that pass the current search filter, so the
                // report matches the screen.
                foreach (Car p in this.lvAllCars.FilteredObjects)
                {
                    // New report line for each car.
                    m = new AllVehiclesReportLine();

                    // Position in the report.
                    m.Pos = pos;
                    m.CarRegistrationNr = p.CarRegistrationNumber;
                    m.CarKilometresMileage = p.CarKilometresMileage;
                    m.AllowedDate = p.AllowedDate;
                    m.IdentificationNr = p.IdentificationNr;
                    m.FirstTimeAllowance = p.FirstTimeAllowance;
                    m.KindOfCar = p.KindOfCar;
                    // Nested objects such as the trade mark, drive and gear unit are read through
                    // their text properties.
                    m.CarManufacturerTradeMark = p.ManufacturerTradeMark.TradeMark;
                    m.CarTradeName = p.TradeName;
                    m.TypeOfCar = p.TypeOfCar;
                    m.TypeOfDrive = p.TypeOfDrive.TypeOfDrive;
                    m.SweptVolume = p.SweptVolume;
                    m.EnginePowerKw = p.EnginePowerKw;
                    m.EnginePowerPs = p.EnginePowerPs;
                    m.KindOfGearUnit = p.KindOfGearUnit.GearUnit;
                    m.NextYearService = p.NextYearService;
                    m.NextKlimaService = p.NextKlimaService;
                    m.Mast = p.Mast;
                    m.Cabin = p.Cabin;
                    m.CarLocation = p.CarLocation;
                    m.StaplerId = p.StaplerId;
                    m.NextPickerlDate = p.NextPickerlDate;
                    m.NextAuDate = p.NextAuDate;
                    m.Baujahr = p.Baujahr;
                    m.LastLaermzertifikatCheck = p.LastLaermzertifikatCheck;
                    m.LastTachoCheck = p.LastTachoCheck;
                    m.NextBatteryService = p.NextBatteryService;
                    m.BatteryElectricityPower = p.BatteryElectricityPower;
                    m.BatteryElectricalVoltage = p.BatteryElectricalVoltage;
                    m.BatteryType = p.BatteryType;

                    // Customer data comes from the car's customer object.
                    m.CustomerNr = p.Customer.CustomerNr;
                    // Unlike the list cell, line breaks in the customer text are kept here.
                    m.CustomerName = p.Customer.ToString();
                    m.CustomerPlace = p.Customer.Place;

                    // Adds the line to the report list.
                    list.Add(m);
                    // Next position number.
                    pos = pos + 1;
                }
            }
            catch (Exception exp)
            {
                // Shows the error as a warning.
                MessageBox.Show("frmShowAllCars::GetAllCarsReportList()::Error: " + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Logs the full exception.
                ClsLog.Instance.LOG_ERR("frmShowAllCars::GetAllCarsReportList()::" + ClsGlobal.ExpToString(exp), ClsGlobal.MODULE_KFZ);
            }

            // Lines for the report.
            return list;
        }
        #endregion

        #region Designer-generated code

        #region Dispose

        /// <summary>
        /// Releases the components container, and with it imageList1 and LL, before the base
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only during explicit disposal.
            if (disposing && (components != null))
             {
                 // Disposes the components container.
                 components.Dispose();
             }
            // Base class disposal runs in every case.
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Designer layout. AllColumns and Columns receive the columns in the same order, which
        /// InitConstructor's index-based removal relies on. Texts ending in "---" are placeholders
        /// that SetTexts replaces, and the list is set up for virtual mode, filtering and
        /// hyperlinks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmShowAllCars));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.cmdPreview = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.cmdNew = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdEdit = new System.Windows.Forms.Button();
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAllCars = new BrightIdeasSoftware.FastObjectListView();
            this.colMail = new BrightIdeasSoftware.OLVColumn();
            this.colLetter = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerNr = new BrightIdeasSoftware.OLVColumn();
            this.colCustomer = new BrightIdeasSoftware.OLVColumn();
            this.colCustomerPlace = new BrightIdeasSoftware.OLVColumn();
            this.colZip = new BrightIdeasSoftware.OLVColumn();
            this.colRegistrationNr = new BrightIdeasSoftware.OLVColumn();
            this.colManufacturerTradeMark = new BrightIdeasSoftware.OLVColumn();
            this.colTradeName = new BrightIdeasSoftware.OLVColumn();
            this.colFirstTimeAllowance = new BrightIdeasSoftware.OLVColumn();
            this.colIdentificationNr = new BrightIdeasSoftware.OLVColumn();
            this.colCarLocation = new BrightIdeasSoftware.OLVColumn();
            this.colPhoneMobile = new BrightIdeasSoftware.OLVColumn();
            this.colPhoneCompany = new BrightIdeasSoftware.OLVColumn();
            this.colPhonePrivate = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCars)).BeginInit();
            this.tableLayoutPanelFirst.SuspendLayout();
            this.tableLayoutPanelKopf.SuspendLayout();
            this.tableLayoutPanelBody.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanelDataArea.SuspendLayout();
            this.tableLayoutPanelSteuerung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblScreenDescription
            // 
            this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblScreenDescription.AutoSize = true;
            this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.lblScreenDescription.Location = new System.Drawing.Point(23, 16);
            this.lblScreenDescription.Name = "lblScreenDescription";
            this.lblScreenDescription.Size = new System.Drawing.Size(142, 18);
            this.lblScreenDescription.TabIndex = 37;
            this.lblScreenDescription.Text = "Alle Fahrzeuge---";
            // 
            // algoPictureBox1
            // 
            this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox1.AutoScale = true;
            this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox1.Location = new System.Drawing.Point(385, 4);
            this.algoPictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.algoPictureBox1.Name = "algoPictureBox1";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox1, 3);
            this.algoPictureBox1.Size = new System.Drawing.Size(192, 62);
            this.algoPictureBox1.TabIndex = 11;
            this.algoPictureBox1.TabStop = false;
            // 
            // cmdPrint
            // 
            this.cmdPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPrint.ForeColor = System.Drawing.Color.White;
            this.cmdPrint.Image = global::Calmeto.Properties.Resources.print_32_32;
            this.cmdPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPrint.Location = new System.Drawing.Point(13, 316);
            this.cmdPrint.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(180, 42);
            this.cmdPrint.TabIndex = 4;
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
            this.cmdPreview.Image = global::Calmeto.Properties.Resources.preview_32_32;
            this.cmdPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdPreview.Location = new System.Drawing.Point(13, 272);
            this.cmdPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdPreview.Name = "cmdPreview";
            this.cmdPreview.Size = new System.Drawing.Size(180, 42);
            this.cmdPreview.TabIndex = 3;
            this.cmdPreview.Text = "Vorschau_";
            this.cmdPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPreview.UseVisualStyleBackColor = false;
            this.cmdPreview.Click += new System.EventHandler(this.cmdPreview_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdClose.ForeColor = System.Drawing.Color.White;
            this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
            this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdClose.Location = new System.Drawing.Point(13, 360);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdNew
            // 
            this.cmdNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNew.ForeColor = System.Drawing.Color.White;
            this.cmdNew.Image = global::Calmeto.Properties.Resources.new_doc_32_32;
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
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDelete.ForeColor = System.Drawing.Color.White;
            this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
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
            // cmdEdit
            // 
            this.cmdEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
            this.cmdEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEdit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEdit.ForeColor = System.Drawing.Color.White;
            this.cmdEdit.Image = global::Calmeto.Properties.Resources.edit_doc_32_32;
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
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(24, 11);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(622, 20);
            this.lblCountOfItems.TabIndex = 66;
            this.lblCountOfItems.Text = "Anzahl Fahrzeuge---";
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchItem.ForeColor = System.Drawing.Color.Black;
            this.lblSearchItem.Location = new System.Drawing.Point(13, 13);
            this.lblSearchItem.Margin = new System.Windows.Forms.Padding(3);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(102, 24);
            this.lblSearchItem.TabIndex = 55;
            this.lblSearchItem.Text = "Suchbegriff---";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(124, 14);
            this.txtSearchItem.Margin = new System.Windows.Forms.Padding(4);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(192, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAllCars
            // 
            this.lvAllCars.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAllCars.AllColumns.Add(this.colMail);
            this.lvAllCars.AllColumns.Add(this.colLetter);
            this.lvAllCars.AllColumns.Add(this.colCustomerNr);
            this.lvAllCars.AllColumns.Add(this.colCustomer);
            this.lvAllCars.AllColumns.Add(this.colCustomerPlace);
            this.lvAllCars.AllColumns.Add(this.colZip);
            this.lvAllCars.AllColumns.Add(this.colRegistrationNr);
            this.lvAllCars.AllColumns.Add(this.colManufacturerTradeMark);
            this.lvAllCars.AllColumns.Add(this.colTradeName);
            this.lvAllCars.AllColumns.Add(this.colFirstTimeAllowance);
            this.lvAllCars.AllColumns.Add(this.colIdentificationNr);
            this.lvAllCars.AllColumns.Add(this.colCarLocation);
            this.lvAllCars.AllColumns.Add(this.colPhoneMobile);
            this.lvAllCars.AllColumns.Add(this.colPhoneCompany);
            this.lvAllCars.AllColumns.Add(this.colPhonePrivate);
            this.lvAllCars.CheckBoxes = false;
            this.lvAllCars.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colMail,
            this.colLetter,
            this.colCustomerNr,
            this.colCustomer,
            this.colCustomerPlace,
            this.colZip,
            this.colRegistrationNr,
            this.colManufacturerTradeMark,
            this.colTradeName,
            this.colFirstTimeAllowance,
            this.colIdentificationNr,
            this.colCarLocation,
            this.colPhoneMobile,
            this.colPhoneCompany,
            this.colPhonePrivate});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAllCars, 7);
            this.lvAllCars.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAllCars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAllCars.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAllCars.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAllCars.FullRowSelect = true;
            this.lvAllCars.GridLines = true;
            this.lvAllCars.HeaderWordWrap = true;
            this.lvAllCars.HideSelection = false;
            this.lvAllCars.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAllCars.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAllCars.IncludeColumnHeadersInCopy = true;
            this.lvAllCars.Location = new System.Drawing.Point(14, 54);
            this.lvAllCars.Margin = new System.Windows.Forms.Padding(4);
            this.lvAllCars.MultiSelect = false;
            this.lvAllCars.Name = "lvAllCars";
            this.lvAllCars.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAllCars.OverlayImage.Image = global::Calmeto.Properties.Resources.algo_logo1;
            this.lvAllCars.OverlayImage.Rotation = 18;
            this.lvAllCars.OverlayImage.ShrinkToWidth = true;
            this.lvAllCars.OverlayImage.Transparency = 20;
            this.lvAllCars.OwnerDrawnHeader = true;
            this.lvAllCars.ShowCommandMenuOnRightClick = true;
            this.lvAllCars.ShowGroups = false;
            this.lvAllCars.ShowItemToolTips = true;
            this.lvAllCars.Size = new System.Drawing.Size(894, 427);
            this.lvAllCars.SmallImageList = this.imageList1;
            this.lvAllCars.SortGroupItemsByPrimaryColumn = false;
            this.lvAllCars.TabIndex = 1;
            this.lvAllCars.UseAlternatingBackColors = true;
            this.lvAllCars.UseCellFormatEvents = true;
            this.lvAllCars.UseCompatibleStateImageBehavior = false;
            this.lvAllCars.UseCustomSelectionColors = true;
            this.lvAllCars.UseFiltering = true;
            this.lvAllCars.UseHotItem = true;
            this.lvAllCars.UseHyperlinks = true;
            this.lvAllCars.UseTranslucentHotItem = true;
            this.lvAllCars.View = System.Windows.Forms.View.Details;
            this.lvAllCars.VirtualMode = true;
            this.lvAllCars.DoubleClick += new System.EventHandler(this.lvAllCars_DoubleClick);
            this.lvAllCars.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllCars_KeyDown);
            // 
            // colMail
            // 
            this.colMail.AspectName = "colMail";
            this.colMail.FillsFreeSpace = true;
            this.colMail.Groupable = false;
            this.colMail.Hyperlink = true;
            this.colMail.ImageAspectName = "colMailImage";
            this.colMail.IsEditable = false;
            this.colMail.MaximumWidth = 70;
            this.colMail.Tag = "colMail";
            this.colMail.Text = "Mail---";
            // 
            // colLetter
            // 
            this.colLetter.AspectName = "colLetter";
            this.colLetter.FillsFreeSpace = true;
            this.colLetter.Groupable = false;
            this.colLetter.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colLetter.Hyperlink = true;
            this.colLetter.ImageAspectName = "imgLetter";
            this.colLetter.IsEditable = false;
            this.colLetter.MaximumWidth = 70;
            this.colLetter.Tag = "colLetter";
            this.colLetter.Text = "Brief---";
            this.colLetter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // colCustomerNr
            // 
            this.colCustomerNr.AspectName = "colCustomerNr";
            this.colCustomerNr.IsEditable = false;
            this.colCustomerNr.MaximumWidth = 90;
            this.colCustomerNr.MinimumWidth = 60;
            this.colCustomerNr.Tag = "colCustomerNr";
            this.colCustomerNr.Text = "Kunden-Nr";
            this.colCustomerNr.Width = 80;
            // 
            // colCustomer
            // 
            this.colCustomer.AspectName = "colCustomer";
            this.colCustomer.FillsFreeSpace = true;
            this.colCustomer.ImageAspectName = "";
            this.colCustomer.IsEditable = false;
            this.colCustomer.Tag = "colCustomer";
            this.colCustomer.Text = "Kunde---";
            this.colCustomer.Width = 100;
            // 
            // colCustomerPlace
            // 
            this.colCustomerPlace.AspectName = "colCustomerPlace";
            this.colCustomerPlace.FillsFreeSpace = true;
            this.colCustomerPlace.IsEditable = false;
            this.colCustomerPlace.MinimumWidth = 60;
            this.colCustomerPlace.Tag = "colCustomerPlace";
            this.colCustomerPlace.Text = "Ort---";
            this.colCustomerPlace.Width = 70;
            // 
            // colZip
            // 
            this.colZip.AspectName = "colZip";
            this.colZip.FillsFreeSpace = true;
            this.colZip.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colZip.IsEditable = false;
            this.colZip.MaximumWidth = 90;
            this.colZip.Tag = "colZip";
            this.colZip.Text = "PLZ---";
            this.colZip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colZip.Width = 80;
            // 
            // colRegistrationNr
            // 
            this.colRegistrationNr.AspectName = "colRegistrationNr";
            this.colRegistrationNr.AspectToStringFormat = "";
            this.colRegistrationNr.FillsFreeSpace = true;
            this.colRegistrationNr.ImageAspectName = "";
            this.colRegistrationNr.IsEditable = false;
            this.colRegistrationNr.MinimumWidth = 60;
            this.colRegistrationNr.Tag = "colRegistrationNr";
            this.colRegistrationNr.Text = "Kennzeichen---";
            this.colRegistrationNr.Width = 110;
            // 
            // colManufacturerTradeMark
            // 
            this.colManufacturerTradeMark.AspectName = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.FillsFreeSpace = true;
            this.colManufacturerTradeMark.IsEditable = false;
            this.colManufacturerTradeMark.MinimumWidth = 60;
            this.colManufacturerTradeMark.Tag = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.Text = "Marke---";
            this.colManufacturerTradeMark.Width = 100;
            // 
            // colTradeName
            // 
            this.colTradeName.AspectName = "colTradeName";
            this.colTradeName.IsEditable = false;
            this.colTradeName.Tag = "colTradeName";
            this.colTradeName.Text = "colTradeName---";
            this.colTradeName.Width = 90;
            // 
            // colFirstTimeAllowance
            // 
            this.colFirstTimeAllowance.AspectName = "colFirstTimeAllowance";
            this.colFirstTimeAllowance.AspectToStringFormat = "{0:d}";
            this.colFirstTimeAllowance.IsEditable = false;
            this.colFirstTimeAllowance.Tag = "colFirstTimeAllowance";
            this.colFirstTimeAllowance.Text = "colFirstTimeAllowance";
            this.colFirstTimeAllowance.Width = 110;
            // 
            // colIdentificationNr
            // 
            this.colIdentificationNr.AspectName = "colIdentificationNr";
            this.colIdentificationNr.FillsFreeSpace = true;
            this.colIdentificationNr.Groupable = false;
            this.colIdentificationNr.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colIdentificationNr.IsEditable = false;
            this.colIdentificationNr.MaximumWidth = 180;
            this.colIdentificationNr.Tag = "colIdentificationNr";
            this.colIdentificationNr.Text = "colIdentificationNr---";
            this.colIdentificationNr.Width = 120;
            // 
            // colCarLocation
            // 
            this.colCarLocation.AspectName = "colCarLocation";
            this.colCarLocation.FillsFreeSpace = true;
            this.colCarLocation.IsEditable = false;
            this.colCarLocation.MaximumWidth = 150;
            this.colCarLocation.Tag = "colCarLocation";
            this.colCarLocation.Text = "colCarLocation";
            this.colCarLocation.Width = 100;
            // 
            // colPhoneMobile
            // 
            this.colPhoneMobile.AspectName = "colPhoneMobile";
            this.colPhoneMobile.AspectToStringFormat = "";
            this.colPhoneMobile.FillsFreeSpace = true;
            this.colPhoneMobile.Groupable = false;
            this.colPhoneMobile.ImageAspectName = "";
            this.colPhoneMobile.IsEditable = false;
            this.colPhoneMobile.Tag = "colPhoneMobile";
            this.colPhoneMobile.Text = "Mobile---";
            this.colPhoneMobile.Width = 90;
            // 
            // colPhoneCompany
            // 
            this.colPhoneCompany.AspectName = "colPhoneCompany";
            this.colPhoneCompany.AspectToStringFormat = "";
            this.colPhoneCompany.FillsFreeSpace = true;
            this.colPhoneCompany.Groupable = false;
            this.colPhoneCompany.IsEditable = false;
            this.colPhoneCompany.MaximumWidth = 120;
            this.colPhoneCompany.Tag = "colPhoneCompany";
            this.colPhoneCompany.Text = "Firma---";
            this.colPhoneCompany.Width = 80;
            // 
            // colPhonePrivate
            // 
            this.colPhonePrivate.AspectName = "colPhonePrivate";
            this.colPhonePrivate.AspectToStringFormat = "";
            this.colPhonePrivate.FillsFreeSpace = true;
            this.colPhonePrivate.Groupable = false;
            this.colPhonePrivate.IsEditable = false;
            this.colPhonePrivate.MaximumWidth = 140;
            this.colPhonePrivate.Tag = "colPhonePrivate";
            this.colPhonePrivate.Text = "Private---";
            this.colPhonePrivate.Width = 90;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayAutomatic;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = ((int)(8288));
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = ((char)(8203));
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1172, 656);
            this.tableLayoutPanelFirst.TabIndex = 7;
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
            this.tableLayoutPanelKopf.Controls.Add(this.lblScreenDescription, 1, 1);
            this.tableLayoutPanelKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelKopf.Location = new System.Drawing.Point(0, 1);
            this.tableLayoutPanelKopf.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
            this.tableLayoutPanelKopf.RowCount = 4;
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelKopf.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(962, 80);
            this.tableLayoutPanelKopf.TabIndex = 0;
            // 
            // tableLayoutPanelBody
            // 
            this.tableLayoutPanelBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
            this.tableLayoutPanelBody.ColumnCount = 3;
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBody.Controls.Add(this.panel3, 1, 1);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(962, 575);
            this.tableLayoutPanelBody.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.panel3.Controls.Add(this.lblCountOfItems);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(20, 20);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(922, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 9;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAllCars, 1, 3);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 5;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(922, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 6);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPrint, 1, 5);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdNew, 1, 1);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdPreview, 1, 4);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdEdit, 1, 2);
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdDelete, 1, 3);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(962, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 8;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmShowAllCars
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1172, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmShowAllCars";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmShowAllCars";
            this.Load += new System.EventHandler(this.frmShowAllCars_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvAllCars)).EndInit();
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

    }
}
