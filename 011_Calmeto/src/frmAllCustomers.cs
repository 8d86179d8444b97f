/*
 * Shows customers in a virtual ObjectListView and lets the user filter, search, create, edit,
 * delete, print, preview and export them. On load the date range is set and one of two columns is
 * dropped depending on configuration. Saved column layout is then restored, two threads are
 * started that hand text loading back to the UI thread, and the list is filled from the database.
 * New and edit requests go through ShowScreenCustomerData, which reuses or opens a customer-data
 * form, raises EditCustomerData and subscribes OnCustomerDataChanged so saves trigger a reload.
 * Closing the form stores the column layout for the next load.
 */
using BrightIdeasSoftware;
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Common;

namespace Calmeto
{
    public partial class frmAllCustomers : AlgoForm
    {
        /// <summary>
        /// Raised only through FireEditCustomerData from ShowScreenCustomerData, carrying the
        /// customer and a ShowForUpdate or ShowForNew state; the sender is this list form, not the
        /// customer-data form.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> EditCustomerData;

        /// <summary>
        /// Label prefix read from the language file in Load before the first fill; both the fill
        /// and the text filter append the row count to it, e.g. prefix plus " 42".
        /// </summary>
        private string strCountOfItems = "";
        
        // For stop watch to measure the time of execution of a method.
        private Stopwatch stopwatcher = new Stopwatch();

        /// <summary>
        /// These three delegates let SetAllCustomersToListView, SetTextsAlgoMaskedBox and SetTexts
        /// re-enter themselves on the UI thread through Invoke when called from another thread.
        /// </summary>
        private delegate void SetCustomersToListViewDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        /// <summary>
        /// Paint styles and the window state are set before InitializeComponent builds the
        /// controls; layout is suspended for the whole setup and resumed once at the end.
        /// </summary>
        public frmAllCustomers()
        {
            this.SuspendLayout();

            // optimize drawing process to avoid the flickering
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // FullScreenMode only switches to maximized; otherwise the designer's centered start
            // position and size apply.
            if (ClsGlobal.cConfig.FullScreenMode)
                WindowState = FormWindowState.Maximized;
            
            InitializeComponent();
            // The shared formatter must run after InitializeComponent, because lvAllCustomers is
            // only created there.
            ClsUtil utli = new ClsUtil();
            utli.ObjectListViewFormatter(lvAllCustomers);

            this.ResumeLayout();
        }

        /// <summary>
        /// The handler is copied to a local first so that a subscriber removed between the null
        /// check and the call cannot turn the call into a null invocation.
        /// </summary>
        protected void FireEditCustomerData(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            var handler = EditCustomerData;
            if (handler != null)
            {
                handler(sender, handledObjectArgs);
            }
        }

        private void frmAllCustomers_Load(object sender, EventArgs e)
        {
            try
            {
                // The cursor is reset both at the end and in the catch block, so a failing step
                // does not leave the wait cursor showing.
                Cursor = Cursors.WaitCursor;

                // Must be read before SetAllCustomersToListView below, which builds the count
                // label from this prefix.
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfCustomers");

                // The query range runs from a year before today at 00:00:00 to today at 23:59:59,
                // so records from the whole of both boundary days fall inside it.
                DateTime pastTime = DateTime.Now.AddYears(-1);
                txtStartDate.Value = new DateTime(pastTime.Year, pastTime.Month, pastTime.Day, 0, 0, 0);
                txtEndDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

                // Exactly one of the two columns is removed: with LeasingEmployees the private
                // phone column goes, otherwise the collective agreement column. Using the column's
                // Index works because the designer adds AllColumns and the displayed Columns in
                // the same order.
                if (ClsGlobal.cConfig.LeasingEmployees)
                    this.lvAllCustomers.AllColumns.RemoveAt(this.colPhonePrivate.Index);
                else
                    this.lvAllCustomers.AllColumns.RemoveAt(this.colCollectiveAgreement.Index);
                 
                // RebuildColumns makes the AllColumns removal take effect on the displayed
                // columns; the saved state is restored afterwards so it applies to the reduced
                // column set.
                this.lvAllCustomers.RebuildColumns();

                ObjectListColumnsHandler columnsHandler = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                // Null means no stored layout, in which case the designer widths and order stay in
                // use.
                byte[] olvColumnState = columnsHandler.GetAllCustomersOlvColumnStates();
                if (olvColumnState != null)
                    lvAllCustomers.RestoreState(olvColumnState);

                // Only colMail is marked as a hyperlink in the designer, so this handler decides
                // the link target for that column.
                lvAllCustomers.IsHyperlink += new EventHandler<BrightIdeasSoftware.IsHyperlinkEventArgs>(lvAllCustomers_IsHyperlink);

                // multithreading to avoid freeze of application
                // NOTE: Textboxes with algoTextMaskedBox have to be set on Windows threat!
                Thread textThread = new Thread(new ThreadStart(SetTextsAlgoMaskedBox));
                // Each thread only calls Invoke to run its method on the UI thread; since the UI
                // thread is busy in this handler, the texts are applied once it returns to
                // processing messages.
                textThread.Priority = ThreadPriority.Normal;
                textThread.Start();

                Thread textThread1 = new Thread(new ThreadStart(SetTexts));
                textThread1.Priority = ThreadPriority.Normal;
                textThread1.Start();

                // The list is filled synchronously on the UI thread with the default radio choice
                // (show all) and the date range set above.
                lvAllCustomers.SuspendLayout();
                SetAllCustomersToListView();
                lvAllCustomers.ResumeLayout();

                Cursor = Cursors.Default;
                // Focus goes to the search box so typing filters the list immediately.
                txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::frmAllCustomers_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::frmAllCustomers_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void SetAllCustomersToListView()
        {
            try
            {
                // When called from a worker thread the method reruns itself on the UI thread
                // through Invoke and the worker call ends here without touching any control.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetCustomersToListViewDelegate(SetAllCustomersToListView));
                    return;
                }

                // NOTE: Time expensive!
                ClsLog.Instance.LOG_1("frmAllCustomers::SetAllCustomersToListView()::start.", ClsGlobal.COMPONENT_CUSTOMERS);

                Cursor = Cursors.WaitCursor;

                this.SuspendLayout();
                lvAllCustomers.Items.Clear();

                // Clearing items and resetting the virtual size empties the list before the new
                // query, so a failing query leaves an empty list rather than stale rows.
                lvAllCustomers.VirtualListSize = 0;

                ClsCustomer cCustomer = new ClsCustomer();
                ClsGlobal.CustomerType enType = ClsGlobal.CustomerType.All;

                // The radio buttons are checked in order; if none of the first three is checked
                // the duplicates query is used, so the fourth option is the fallback.
                if (optShowAll.Checked)
                    enType = ClsGlobal.CustomerType.All;
                else if (optActiveCustomers.Checked)
                    enType = ClsGlobal.CustomerType.Active;
                else if (optInactiveCustomers.Checked)
                    enType = ClsGlobal.CustomerType.Inactive;
                else
                    enType = ClsGlobal.CustomerType.Double;

                ClsLog.Instance.LOG_3("frmAllCustomers::SetAllCustomersToListView()::Get all customers from database - start.", ClsGlobal.COMPONENT_CUSTOMERS);
                // The date pickers' values are passed unchanged, so a changed picker only affects
                // results when this method runs again.
                List<ClsCustomer> listCustomerData = cCustomer.GetAllCustomers(enType, txtStartDate.Value, txtEndDate.Value, ClsGlobal.cConfig.ConnectionString);
                ClsLog.Instance.LOG_3("frmAllCustomers::SetAllCustomersToListView()::Get all customers from database - end.", ClsGlobal.COMPONENT_CUSTOMERS);

                // All aspect getters are reassigned on every fill; each casts the model to
                // ClsCustomer and returns an empty string or 0 when the model is null.
                colCustomerNr.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).CustomerNr; else return ""; };

                // The mail column shows two spaces as text and only an icon: image index 0 (the
                // single mail image in imageList1) when an address exists, -1 for no image.
                colMail.AspectGetter = delegate (object x) { return "  "; };
                colMail.ImageGetter = delegate (object x)
                {
                    if (((ClsCustomer)x) != null)
                    {
                        if (((ClsCustomer)x).MailAddress.Length > 0)
                            return 0;
                        else
                            return -1;
                    }
                    else
                    {
                        return -1;
                    }
                };

                // When the trimmed company name is empty the row shows last name, a space and
                // first name, e.g. last name "A" and first name "B" give "A B"; a non-empty name
                // has its CRLF pairs turned into spaces to keep it on one line.
                colCustomerName.AspectGetter = delegate (object x)
                {
                    if (((ClsCustomer)x) != null)
                    {
                        if (((ClsCustomer)x).CustomerName.Trim().Length > 0)
                            return ((ClsCustomer)x).CustomerName.Replace("\r\n", " ");
                        else
                            return ((ClsCustomer)x).LastName + " " + ((ClsCustomer)x).FirstName;
                    }
                    else
                    {
                        return "";
                    }
                };

                colContactPerson.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).ContactPerson; else return ""; };

                // Only "\r\n" pairs are replaced, so a multi-line address shows on one row; single
                // "\n" characters stay as they are.
                colAddress.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).Address.Replace("\r\n", " "); else return ""; };
                colZip.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).Zip; else return ""; };
                colPlace.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).Place; else return ""; };

                colPhoneMobil.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).PhoneMobile; else return ""; };
                colPhoneCompany.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).PhoneCompany; else return ""; };
                colPhonePrivate.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).PhonePrivate; else return ""; };
                colCollectiveAgreement.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).CollectiveAgreement; else return ""; };

                colCountOfBills.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).CountOfBills; else return 0; };
                // The designer's AspectToStringFormat "{0:C}" renders this value as currency in
                // the current culture.
                colBusinessVolumen.AspectGetter = delegate (object x) { if (((ClsCustomer)x) != null) return ((ClsCustomer)x).BusinessVolume; else return 0; };

                // SetObjects hands the whole result to the virtual list; rows are produced on
                // demand through the getters above.
                lvAllCustomers.SetObjects(listCustomerData);
                
                // This count is the full query result, whereas the search box handler shows the
                // item count after text filtering.
                lblCountOfItems.Text = strCountOfItems + " " + listCustomerData.Count.ToString();

                this.ResumeLayout();

                Cursor = Cursors.Default;

                // NOTE: Time expensive!
                ClsLog.Instance.LOG_1("frmAllCustomers::SetAllCustomersToListView()::end.", ClsGlobal.COMPONENT_CUSTOMERS);
            }
            catch (Exception ex)
            {
                // Layout and cursor are restored here too, since the failure may happen after
                // SuspendLayout and the wait cursor were set.
                this.ResumeLayout();
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::SetAllCustomersToListView()::Error: The Load of customers to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::SetAllCustomersToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void lvAllCustomers_IsHyperlink(object sender, BrightIdeasSoftware.IsHyperlinkEventArgs e)
        {
            try
            {
                // Only non-empty addresses get a "mailto:" target; setting Url to null leaves the
                // cell as plain text. Errors are only logged, with no message box.
                if (e.Model != null)
                {
                    ClsCustomer oneCustomer = (ClsCustomer)e.Model;
                    if (oneCustomer != null)
                    {
                        if (oneCustomer.MailAddress.Length > 0)
                            e.Url = "mailto:" + oneCustomer.MailAddress;
                        else
                            e.Url = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmAllCustomers::lvAllCustomers_IsHyperlink():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            // A delay of 0 is passed to the shared TimedFilter helper, and the count label is
            // refreshed right after the call from the list's current item count.
            int delay = 0;
            ClsGlobal.TimedFilter(lvAllCustomers, txtSearchItem.Text, delay);
            lblCountOfItems.Text = strCountOfItems + " " + lvAllCustomers.GetItemCount().ToString();
        }

        private void EditCustomer()
        {
            try
            {
                // The edit button is disabled while the edit screen is prepared and re-enabled on
                // every path, including the catch block.
                cmdEdit.Enabled = false;

                // MultiSelect is off in the designer, so at most one customer can be selected
                // here.
                if (lvAllCustomers.SelectedObjects.Count > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    ClsCustomer oneCustomer = (ClsCustomer)lvAllCustomers.SelectedObject;
                    if (oneCustomer == null)
                    {
                        ClsLog.Instance.LOG_ERR("frmCCustomerData::CheckData():: edit of customer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CUSTOMERS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoCustomerSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // get only customer nr and name from the object selected
                        int intCountOfBill = oneCustomer.CountOfBills;
                        decimal decBusinessVolumen = oneCustomer.BusinessVolume;
                        oneCustomer = new ClsCustomer(oneCustomer.CustomerNr, "");
                        oneCustomer.CountOfBills = intCountOfBill;
                        oneCustomer.BusinessVolume = decBusinessVolumen;
                        oneCustomer.GetListOfDeliveryAddresses(oneCustomer.CustomerNr, ClsGlobal.cConfig.ConnectionString);

                        ShowScreenCustomerData(oneCustomer);
                    }

                    Cursor = Cursors.Default;
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmCustomerData::CheckData():: edit of customer can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_CUSTOMERS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoCustomerSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                cmdEdit.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdEdit.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::EditCustomer()::Error is occured! The customer can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::EditCustomer():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Double-click, the edit button and Enter in the list all lead to the same EditCustomer
        /// path.
        /// </summary>
        private void lvAllCustomers_DoubleClick(object sender, EventArgs e)
        {
            EditCustomer();
        }

        private void cmdEdit_Click(object sender, EventArgs e)
        {
            EditCustomer();
        }

        private void lvAllCustomers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                EditCustomer();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing null to ShowScreenCustomerData selects the new-customer branch there.
                cmdNew.Enabled = false;
                ShowScreenCustomerData(null);
                cmdNew.Enabled = true;
            }
            catch(Exception ex)
            {
                cmdNew.Enabled = true;
                MessageBox.Show("frmAllCustomers::cmdNew_Click()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void ShowScreenCustomerData(ClsCustomer oneCustomer)
        {
            try
            {
                frmCustomerData frmExistingCustomerData = null;

                // Every open form is scanned and the last frmCustomerData found is used, so at
                // most one customer-data screen is reused.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmCustomerData)
                    {
                        frmExistingCustomerData = (frmCustomerData)frm;
                    }
                }

                // if no customerData dialog is open
                if (frmExistingCustomerData == null)
                {
                    // A new screen is created in both branches; EditCustomerData is raised before
                    // the screen is subscribed to and shown.
                    if (oneCustomer != null)
                    {
                        frmExistingCustomerData = new frmCustomerData();

                        // event to set the customer object to this new screen customerData dialog
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show customer details for editing", oneCustomer);
                        FireEditCustomerData(this, e);
                    }
                    else
                    {
                        frmExistingCustomerData = new frmCustomerData();

                        oneCustomer = new ClsCustomer();
                        // The new customer gets the next primary key number from the database
                        // before the screen opens.
                        oneCustomer.CustomerNr = oneCustomer.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);

                        // event to set the customer object to this new screen customerData dialog
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Show customer details for creation", oneCustomer);
                        FireEditCustomerData(this, e);
                    }

                    // OnCustomerDataChanged is attached only when this method creates the screen,
                    // so a screen opened elsewhere does not report back to this list.
                    frmExistingCustomerData.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(OnCustomerDataChanged);

                    // Show is modeless, so this list stays usable while the customer screen is
                    // open.
                    frmExistingCustomerData.Show();
                }
                else
                {
                    // With a screen already open, only an edit request raises the event; a
                    // new-customer request just brings the open screen to the front without
                    // sending a new customer.
                    if (oneCustomer != null)
                    {
                        // event to set the customer object to this new screen customerData dialog
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show customer details for editing", oneCustomer);
                        FireEditCustomerData(this, e);
                    }

                    frmExistingCustomerData.Activate();
                    frmExistingCustomerData.BringToFront();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("frmAllCustomers::ShowScreenCustomerData()::Error occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // NOTE: For Controls with AlgoMaskedTextBoxes the texts must be set with SetTextsAlgoMaskedBoxDelegate
                // to avoid exception "Illegal operation on NotSupported Thread"
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                    return;
                }

                // The cursor is reset in the catch block as well, so a failure here does not leave
                // it waiting.
                Cursor = Cursors.WaitCursor;
                ClsGlobal.SetAlgoMaskedBoxMessages(this);
                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        // Set the main window texts with the selected language.
        public override void SetTexts()
        {
            try
            {
                // Called from a worker thread in Load, it reruns itself on the UI thread through
                // Invoke before touching any control.
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    return;
                }

                // create tooltips for controls
                ToolTip toolTip = new ToolTip();
                toolTip.IsBalloon = true;
                toolTip.InitialDelay = 1000;
                toolTip.ShowAlways = false;
                toolTip.UseFading = true;
                toolTip.ToolTipIcon = ToolTipIcon.Info;

                // All label texts and button texts and tooltops
                ClsGlobal.SetTextsRecursively(this, "frmAllCustomers_");

                lvAllCustomers.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoEntriesAvailable");
                // Nine column headers are set here; the address, collective agreement, bill count
                // and business volume headers are not touched by these lines.
                colCustomerNr.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolCustomerNr");
                colMail.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolMail");
                colCustomerName.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolCustomerName");
                colContactPerson.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolContactPerson");
                colZip.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolZip");
                colPlace.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolPlace");
                colPhoneMobil.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolPhoneMobil");
                colPhoneCompany.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolPhoneCompany");
                colPhonePrivate.Text = ClsGlobal.cLanguage.Read("frmAllCustomers_lvAllCustomerscolPhonePrivate");

                toolTip.SetToolTip(optActiveCustomers, ClsGlobal.cLanguage.Read("frmAllCustomers_toolTipActiveCustomers"));
                toolTip.SetToolTip(optInactiveCustomers, ClsGlobal.cLanguage.Read("frmAllCustomers_toolTipInactiveCustomers"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAllCustomers::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// EVENT: CustomerDataChanged
        /// Called when a new customer is added or a customer is updated.
        private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null payload is logged as an error and nothing is reloaded.
                if (e.Object != null)
                {
                    ClsCustomer changedCustomer = (ClsCustomer)e.Object;

                    // A newly added customer triggers a full reload so the new row appears with
                    // the current filters.
                    if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
                    {
                        SetAllCustomersToListView();

                        ClsLog.Instance.LOG_1("frmAllCustomers::OnCustomerDataChanged()::new customer " + changedCustomer.CustomerName + " saved.", ClsGlobal.COMPONENT_CUSTOMERS);
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
                    {
                        // get the actual node
                        OLVListItem actualItem = null;
                        // The selected item is captured before the reload, because the reload
                        // clears the list and its selection.
                        if (lvAllCustomers.SelectedItem != null)
                            actualItem = lvAllCustomers.SelectedItem;

                        SetAllCustomersToListView();

                        // set the actual selected row for the first time and reset the visible items
                        if (actualItem != null)
                        {
                            // The old index is kept when it is not the last row, otherwise the
                            // previous row is chosen; with 10 rows and index 3, 4 < 10 keeps 3,
                            // while index 9 gives 10 < 10 false and selects 8.
                            if ((actualItem.Index + 1) < lvAllCustomers.Items.Count)
                                lvAllCustomers.SelectedIndex = actualItem.Index;
                            else
                                lvAllCustomers.SelectedIndex = actualItem.Index - 1;
                        }

                        // Focus and scroll follow the reselected row so it is visible after the
                        // reload.
                        lvAllCustomers.FocusedItem = lvAllCustomers.SelectedItem;
                        lvAllCustomers.TopItem = lvAllCustomers.SelectedItem;

                        ClsLog.Instance.LOG_1("frmAllCustomers::OnCustomerDataChanged()::existing customer " + changedCustomer.CustomerName + " changed.", ClsGlobal.COMPONENT_CUSTOMERS);
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmAllCustomers::OnCustomerDataChanged()::no customer data changed.", ClsGlobal.COMPONENT_CUSTOMERS);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmAllCustomers::OnCustomerDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAllCustomers::OnCustomerDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the column layout and disposes the report
            // component.
            Close();
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            try
            {
                cmdDelete.Enabled = false;

                // Deletion needs a selected customer; otherwise the user is told that nothing is
                // selected.
                if (lvAllCustomers.SelectedObjects.Count > 0)
                {
                    OLVListItem actualItem = lvAllCustomers.SelectedItem;
                    ClsCustomer customer = (ClsCustomer)lvAllCustomers.SelectedObject;

                    if (customer != null)
                    {
                        bool blnDelete = false;
                        DialogResult dlgRes = MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgQuestionDeleteCustomer"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // A Yes to the first question is required; with the vehicle module active
                        // a customer that has cars needs a second Yes, while one without cars is
                        // deleted after the first.
                        if (dlgRes == DialogResult.Yes)
                        {
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                            {
                                // ask extra if customer has cars
                                List<Car> listCars = new List<Car>();
                                Car car = new Car();
                                listCars = car.GetAllCustomerCars(customer.CustomerNr, ClsGlobal.cConfig.ConnectionString);

                                if (listCars.Count > 0)
                                {
                                    dlgRes = MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgDeleteInfoCustomerHasCars"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (dlgRes == DialogResult.Yes)
                                        blnDelete = true;
                                }
                                else
                                {
                                    blnDelete = true;
                                }
                            }
                            else
                            {
                                blnDelete = true;
                            }

                            if (blnDelete)
                            {
                                // The database delete runs first; only when it reports success is
                                // the row removed from the list, without reloading from the
                                // database.
                                if (customer.Delete(customer.CustomerNr))
                                {
                                    ClsLog.Instance.LOG_1("frmAllCustomers::cmdDelete_Click():Customer is deleted. Customer-Nr: " + customer.CustomerNr.ToString(), ClsGlobal.COMPONENT_CUSTOMERS);
                                    this.lvAllCustomers.RemoveObject(customer);

                                    // The neighbor selection uses the count after removal: with 5
                                    // rows, deleting index 2 leaves 4 rows and 3 < 4 selects index
                                    // 2 (the row that moved up); deleting index 4 gives 5 < 4
                                    // false and selects 3.
                                    if ((actualItem.Index + 1) < lvAllCustomers.Items.Count)
                                        lvAllCustomers.SelectedIndex = actualItem.Index;
                                    else
                                        lvAllCustomers.SelectedIndex = actualItem.Index - 1;

                                    this.lvAllCustomers.Focus();
                                    lvAllCustomers.FocusedItem = lvAllCustomers.SelectedItem;
                                    lvAllCustomers.TopItem = lvAllCustomers.SelectedItem;
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgDeleteCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdDelete_Click():delete of customer failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                }
                            }
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("frmCustomerData::cmdDelete_Click():: deleting of customer can not be started. The row is not selected!", ClsGlobal.COMPONENT_CUSTOMERS);
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoCustomerSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmCustomerData::cmdDelete_Click():: deleting of customer can not be started. The row is not selected!", ClsGlobal.COMPONENT_CUSTOMERS);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgNoCustomerSelected"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
           
                cmdDelete.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdDelete.Enabled = true;
                MessageBox.Show("frmAllCustomers::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomers::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing only starts when the list shows at least one row; otherwise the button
                // just re-enables.
                cmdPrint.Enabled = false;

                if (lvAllCustomers.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    HandleCustomerReports cReportHandle = new HandleCustomerReports(LL);

                    String strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CUSTOMER_LIST);
                    // A missing report template file is reported to the user and logged instead of
                    // failing inside the report engine.
                    if (File.Exists(strReportFile))
                    {
                        cReportHandle.AbsReportFile = strReportFile;
                        cReportHandle.Designer = false;
                        // Preview off sends the report directly to printing; unlike the preview
                        // handler, no date range or title choice is set here.
                        cReportHandle.Preview = false;
                        cReportHandle.ReportCreationDate = DateTime.Today;
                        cReportHandle.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        cReportHandle.TextBlock = new ClsTextBlocks(Documents.Kundenliste);

                        // use all items in the lv and not all database objects!
                        // see also the AspectGetters!
                        List<ClsCustomer> listCustomersData = GetAllCustomerReportList();

                        cReportHandle.CreateReport(listCustomersData);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdPreview_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_CUSTOMERS);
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

        private void cmdPreview_Click(object sender, EventArgs e)
        {
            try
            {
                cmdPreview.Enabled = false;

                if (lvAllCustomers.GetItemCount() > 0)
                {
                    Cursor = Cursors.WaitCursor;

                    HandleCustomerReports cReportHandle = new HandleCustomerReports(LL);

                    String strReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_CUSTOMER_LIST);
                    if (File.Exists(strReportFile))
                    {
                        cReportHandle.AbsReportFile = strReportFile;
                        cReportHandle.Designer = false;
                        cReportHandle.Preview = true;
                        cReportHandle.ReportCreationDate = DateTime.Today;
                        cReportHandle.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
                        cReportHandle.TextBlock = new ClsTextBlocks(Documents.Kundenliste);
                        // The date range in the pickers is handed to the report handler; the rows
                        // are still those already loaded in the list.
                        cReportHandle.StartDate = txtStartDate.Value;
                        cReportHandle.EndDate = txtEndDate.Value;

                        // use text for selected report title
                        if (optShowAll.Checked) 
                            cReportHandle.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmAllCustomers_reportName");
                        else if (optActiveCustomers.Checked) 
                            cReportHandle.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmAllCustomers_activeCustomersReportName");
                        else
                            cReportHandle.TextBlock.ReportName = ClsGlobal.cLanguage.Read("frmAllCustomers_inactiveCustomersReportName");

                        // use all items in the lv and not all database objects!
                        // see also the AspectGetters!
                        List<ClsCustomer> listCustomersData = GetAllCustomerReportList();

                        cReportHandle.CreateReport(listCustomersData);
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdPreview_Click()::Verlog report: " + strReportFile + " does not exist!", ClsGlobal.COMPONENT_CUSTOMERS);
                    }

                    Cursor = Cursors.Default;
                }

                cmdPreview.Enabled = true;
            }
            catch (Exception ex)
            {
                cmdPreview.Enabled = true;
                Cursor = Cursors.Default;
                MessageBox.Show("frmAllCustomers::cmdPreview_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        private List<ClsCustomer> GetAllCustomerReportList()
        {
            List<ClsCustomer> customersData = new List<ClsCustomer>();

            try
            {
                // Positions start at 1 and follow the filtered list order, e.g. three visible rows
                // get Pos 1, 2 and 3.
                int intPos = 1;
                // get all items in the lv and not all database objects!
                // see also the AspectGetters!
                foreach (ClsCustomer oneCustomerItem in lvAllCustomers.FilteredObjects)
                {
                    oneCustomerItem.Pos = intPos;

                    // if the CustomerName field is empty in the database use last and first name for the report
                    if (!(oneCustomerItem.CustomerName.Trim().Length > 0))
                        oneCustomerItem.CustomerName = oneCustomerItem.ToString();

                    customersData.Add(oneCustomerItem);
                    intPos++;
                }
            }
            catch (Exception ex)
            {
                // On an error the rows collected so far are still returned, so the report may get
                // a partial list.
                MessageBox.Show("frmAllCustomers::GetAllCustomerReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ClsLog.Instance.LOG_ERR("frmAllCustomers::GetAllCustomerReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }

            return customersData;
        }

        // To store all column settings.
        private void frmAllCustomers_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The layout is stored only when SaveState returns data; the next Load restores it
            // after the column removal.
            byte[] olvColumnState = lvAllCustomers.SaveState();
            if (olvColumnState != null)
            {
                ObjectListColumnsHandler columnHandler = new ObjectListColumnsHandler(ClsConfiguration.Instance.ObjectListViewStateFolder);
                columnHandler.SaveAllCustomersOlvColumnStates(olvColumnState);
            }
            // The report component is disposed here on every close, after the layout is saved.
            LL.Dispose();
        }

        private void cmdImport_Click(object sender, EventArgs e)
        {
            // The designer hides and disables the import button, so this handler only runs if the
            // button is enabled elsewhere.
            frmImportCustomers fic = new frmImportCustomers();
            fic.ShowDialog();
        }

        private void cmdExport_Click(object sender, EventArgs e)
        {
            cmdExport.Enabled = false;

            ClsUtil utli = new ClsUtil();

            String strTarget = "";
            // Export requires at least one visible row; the directory choice returns an empty
            // string when nothing was chosen, and then nothing is exported.
            if (lvAllCustomers.GetItemCount() > 0)
            {
                strTarget = utli.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory"));

                if (strTarget.Equals(""))
                {
                    // do nothing
                }
                else
                {
                    Cursor = Cursors.WaitCursor;

                    List<ClsCustomer> customersForExport = new List<ClsCustomer>();

                    DialogResult res = MessageBox.Show("Möchten Sie alle Daten pro Kunden aus der Datenbank exportieren (kann länger dauern)?" + Environment.NewLine + "Sonst werden nur die in der Maske dargestellten Spalten exportiert.", "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Yes builds a new ClsCustomer from each visible customer number, carrying
                    // over bill count and business volume; No exports the list's own objects as
                    // displayed.
                    if (res == DialogResult.Yes)
                    {
                        foreach (ClsCustomer realCustomer in lvAllCustomers.FilteredObjects)
                        {
                            ClsCustomer customerFound = new ClsCustomer(realCustomer.CustomerNr, "");
                            customerFound.CountOfBills = realCustomer.CountOfBills;
                            customerFound.BusinessVolume = realCustomer.BusinessVolume;
                            customersForExport.Add(customerFound);
                        }

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        // fill all visible columns
                        foreach (ClsCustomer viewedCustomer in lvAllCustomers.FilteredObjects)
                        {
                            customersForExport.Add(viewedCustomer);
                        }
                    }

                    ExportCustomer exportCustomer = new ExportCustomer(customersForExport);
                    
                    // ExportCustomerList writes into the chosen directory and returns success,
                    // which then offers to open that directory in the file explorer.
                    if (exportCustomer.ExportCustomerList(strTarget))
                    {
                        res = MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgExportSuccessfully"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            // show created customer file in file explorer
                            utli = new ClsUtil();
                            utli.OpenDirectoryWithExplorer(strTarget);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgExportCustomerFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    Cursor = Cursors.Default;
                }
            }
            else
            {
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmAllCustomers_msgExportNotPossibleNothingToDo"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // The export button is re-enabled at the end of every path through this handler.
            cmdExport.Enabled = true;
        }

        /// <summary>
        /// The radio buttons and date pickers have no change handlers, so a new status or date
        /// range only takes effect when this button reloads the list.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            lvAllCustomers.SuspendLayout();
            SetAllCustomersToListView();
            lvAllCustomers.ResumeLayout();

            Cursor = Cursors.Default;
            txtSearchItem.Focus();
        }
    }
}
