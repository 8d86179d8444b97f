/*
 * Shows a filterable list of car records in one of two modes, either alerts due up to a chosen day
 * or inactive customers within a date range, and lets the user e-mail or print a reminder for a
 * row using a selectable text template. The user picks the mode and dates and starts a query;
 * SetAllAlertsToListView then binds the resulting Car objects to lvAlerts through per-column
 * getters. Clicking the e-mail or print cell starts a short thread that immediately calls Invoke,
 * so SendMail and PrintKfzReminder run on the UI thread. Those methods read the template chosen in
 * cmbChooseTextTemplate and mark each handled car as completed, which lvAlerts_FormatRow then
 * colours. Templates live in ClsGlobal.cConfig.TextOfferTemplateList, and the create, edit and
 * delete handlers reload the combo box from that list.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace Calmeto
{
    /// <summary>
    /// Form on AlgoForm that ties together the alert query, the template combo box and the List
    /// &amp; Label report output; most methods catch their own exceptions and log them under
    /// COMPONENT_CUSTOMERS.
    /// </summary>
    public class frmAlerts : AlgoForm
    {
        private Label lblScreenDescription;
        private AlgoPictureBox algoPictureBox2;
        private Button cmdClose;
        private Label lblSearchItem;
        private TextBox txtSearchItem;
        private BrightIdeasSoftware.FastObjectListView lvAlerts;
        private BrightIdeasSoftware.OLVColumn colEmail;
        private BrightIdeasSoftware.OLVColumn colPrint;
        private BrightIdeasSoftware.OLVColumn colKindOfAlert;
        private BrightIdeasSoftware.OLVColumn colCustomer;
        private BrightIdeasSoftware.OLVColumn colPlace;
        private BrightIdeasSoftware.OLVColumn colManufacturerTradeMark;
        private BrightIdeasSoftware.OLVColumn colCarRegistrationNr;
        private ImageList imageList1;
        private Label lblChooseTemplate;
        private ComboBox cmbChooseTextTemplate;
        private Button cmdCreateNewTemplate;
        private Button cmdDeleteTemplate;
        private BrightIdeasSoftware.OLVColumn colAlertAppointedDate;
        private BrightIdeasSoftware.OLVColumn colDaysUtilAlertExpiration;
        private Button cmdEditTemplate;
        private BrightIdeasSoftware.OLVColumn colFirstTimeAllowance;
        private BrightIdeasSoftware.OLVColumn colMobilPhone;
        private Label lblCountOfItems;
        private BrightIdeasSoftware.OLVColumn colSelected;
        /// <summary>
        /// Localised prefix for lblCountOfItems, read once in frmAlerts_Load and reused by every
        /// count update, e.g. "prefix 12" after a query that returns 12 cars.
        /// </summary>
        private string strCountOfItems = "";
        private Panel panel2;
        private Button cmdSearchCustomer;
        private RadioButton optShowInactiveCustomers;
        private RadioButton optShowAlerts;
        private bool formLoaded = false;
        /// <summary>
        /// One stopwatch shared by each refresh: it is started before the query, reset after the
        /// query time is logged, then measures the binding time and is stopped at the end.
        /// </summary>
        private System.Diagnostics.Stopwatch stopwatcher = new Stopwatch();
        private Label lblEndDate;
        private Label lblStartDate;
        private DateTimePicker txtEndDate;
        private DateTimePicker txtStartDate;
        private ContextMenuStrip contextMenuStripAlerts;
        private ToolStripMenuItem menuItemSetFlagItemFinished;
        private Label lblStartDateForAlerts;
        private DateTimePicker txtStartDateForAlerts;
        private ListLabel LL;
        /// <summary>
        /// List &amp; Label instance that CreateReport passes to HandleTextOfferReport for every
        /// printed reminder.
        /// </summary>
        private ListLabel listLabel1;
        private TableLayoutPanel tableLayoutPanelDataArea;
        private TableLayoutPanel tableLayoutPanelFirst;
        private TableLayoutPanel tableLayoutPanelKopf;
        private TableLayoutPanel tableLayoutPanelBody;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanelSteuerung;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the form; all setup is in InitConstructor so that it sits inside one try block.
        /// </summary>
        public frmAlerts()
        {
            InitConstructor();
        }
        /// <summary>
        /// Sets paint styles and the window state, creates the designer controls, then wires up the
        /// list; any exception is only logged and the form is still built.
        /// </summary>
        private void InitConstructor()
        {
            try
            {
                SuspendLayout();
                SetStyle(ControlStyles.DoubleBuffer, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // WindowState is set before InitializeComponent runs, so the form opens maximised
                // when FullScreenMode is on.
                if (ClsGlobal.cConfig.FullScreenMode)
                    WindowState = FormWindowState.Maximized;

                InitializeComponent();
                ClsUtil clsUtils = new ClsUtil();
                // Must run after InitializeComponent, because lvAlerts only exists once the
                // designer code has created it.
                clsUtils.ObjectListViewFormatter(this.lvAlerts);

                // The right-click menu holds the single "set finished" item that is handled by
                // menuItemSetFlagItemFinished_Click.
                lvAlerts.ContextMenuStrip = contextMenuStripAlerts;
                this.menuItemSetFlagItemFinished.Enabled = true;

                ResumeLayout();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmAlerts::InitConstructor():\n"
                                                        + ClsGlobal.ExpToString(ex),
                                                        ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Runs once on first show: it sets the default dates and mode, attaches the list events,
        /// fills the template combo, starts translation on a worker thread, and finally runs the
        /// first query.
        /// </summary>
        private void frmAlerts_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfItems");

                // Alert mode includes the whole of today, e.g. on 14 March the cut-off is 14 March
                // 23:59:59.
                txtStartDateForAlerts.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
                // Inactive-customer range defaults to 1 January of the current year through the
                // end of today.
                txtStartDate.Value = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                txtEndDate.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);

                // Setting the check raises optShowAlerts_CheckedChanged, which enables only the
                // alert date picker.
                optShowAlerts.Checked = true;

                // Events are attached here rather than in the designer; CellClick starts mail or
                // print, and FormatRow colours rows that are already completed.
                this.lvAlerts.IsHyperlink += new EventHandler<BrightIdeasSoftware.IsHyperlinkEventArgs>(lvAlerts_IsHyperlink);
                this.lvAlerts.CellClick += new EventHandler<BrightIdeasSoftware.CellClickEventArgs>(lvAlerts_CellClick);
                this.lvAlerts.FormatRow += new EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(lvAlerts_FormatRow);

                // formLoaded is still false here, so the template combo box is filled on the first
                // load.
                if (!formLoaded)
                    LoadContensOfComboBoxes();

                // SetTexts calls back into the UI thread with Invoke, so the texts are applied
                // once that thread processes messages again, after or during this handler.
                Thread setText = new Thread(SetTexts);
                setText.Priority = ThreadPriority.Normal;
                setText.Start();

                // Layout is suspended around the refill so that the list is not redrawn for each
                // column getter that gets assigned.
                this.lvAlerts.SuspendLayout();
                SetAllAlertsToListView();
                this.lvAlerts.ResumeLayout();

                this.Cursor = Cursors.Default;
                txtSearchItem.Focus();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmAlerts::frmAlerts_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::frmAlerts_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Lets SetAllAlertsToListView call itself again on the UI thread when it is reached from
        /// another thread.
        /// </summary>
        private delegate void SetAlertsToListViewDelegate();
        /// <summary>
        /// Clears the list, loads the cars for the selected mode, and sets up every column's getter
        /// before SetObjects hands the cars to the virtual list. The getters are assigned again on
        /// each call and read the current option state whenever a cell is drawn. On failure it
        /// restores layout and the cursor, shows a message and logs the error.
        /// </summary>
        private void SetAllAlertsToListView()
        {
            try
            {
                // Only the UI thread may touch the controls, so a call from another thread is
                // re-sent through Invoke with no arguments.
                if (this.InvokeRequired)
                {
                    SetAlertsToListViewDelegate d = new SetAlertsToListViewDelegate(SetAllAlertsToListView);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    this.SuspendLayout();
                    
                    // Old rows are removed first, so if the query throws, the list is left empty
                    // rather than stale.
                    this.lvAlerts.Items.Clear();
                    // The first elapsed time covers only the database query; after Reset, the
                    // second covers getter setup and SetObjects.
                    this.stopwatcher.Start();

                    Car carItem = new Car();                    
                    // Cut-off for FirstTimeAllowance: any earlier date, such as DateTime.MinValue,
                    // shows as an empty cell. For example, on 1 June of year Y it is 1 June of
                    // year Y-50.
                    DateTime tmpDate = DateTime.Today.AddYears(-50);
                    List<Car> cars = null;
                    // The radio buttons choose between two queries: an inactive-customer range
                    // that uses both pickers, or alerts up to a single day.
                    if (optShowInactiveCustomers.Checked)
                    {
                        cars = carItem.GetAllInactiveCustomers(txtStartDate.Value, txtEndDate.Value, ClsGlobal.cConfig.ConnectionString);
                    }                    
                    else
                    {
                        // when searching the alarm we add time: 23:59:59 because alarms are set also on this day...
                        DateTime tmpEndDate = new DateTime(txtStartDateForAlerts.Value.Year, txtStartDateForAlerts.Value.Month, txtStartDateForAlerts.Value.Day, 23, 59, 59);
                        // The picked day is rebuilt at 23:59:59, so alerts set on that day are
                        // included whatever time the picker holds.
                        cars = carItem.GetAllAlerts(ClsGlobal.cConfig.ConnectionString, tmpEndDate);
                    }

                    ClsLog.Instance.LOG_1("frmAlerts::SetAllAlertsToListView()::GetAllAlerts takes: " + stopwatcher.Elapsed.ToString(), ClsGlobal.COMPONENT_CARS);
                    stopwatcher.Reset();

                    // Binds the row check boxes to Car.IsChecked, so CheckedObjects in
                    // PrintKfzReminder and the context menu reads the check state from the models.
                    this.lvAlerts.CheckedAspectName = "IsChecked";

                    // Each getter casts the row to Car; every object passed to SetObjects must
                    // therefore be a Car.
                    colSelected.AspectGetter = delegate (object x)
                    {
                        return ((Car)x).IsChecked;
                    };
                    colCarRegistrationNr.AspectGetter = delegate (object x)
                    {
                        // When StackerKfzActivated is set, the column shows the identification
                        // number, and SetTexts renames its header to match.
                        if (ClsGlobal.cConfig.StackerKfzActivated)
                            return ((Car)x).IdentificationNr;
                        else
                            return ((Car)x).CarRegistrationNumber;
                        
                    };
                    colCustomer.AspectGetter = delegate (object x)
                    {
                        return ((Car)x).Customer.CustomerName;
                    };
                    // An empty mobile number shows as "<NA>".
                    colMobilPhone.AspectGetter = delegate (object x)
                    {
                        if(((Car)x).Customer.PhoneMobile.Length > 0)
                            return ((Car)x).Customer.PhoneMobile;
                        else
                            return "<NA>";
                    };
                    // "<NA>" for a missing address is also what lvAlerts_CellClick relies on: it
                    // contains no "@", so clicking it starts no mail.
                    colEmail.AspectGetter = delegate (object x)
                    {
                        if (((Car)x).Customer.MailAddress.Length > 0)
                            return ((Car)x).Customer.MailAddress;
                        else
                            return "<NA>";
                    };
                    // Index 0 in imageList1 is the mail icon; -1 shows no image when there is no
                    // address.
                    colEmail.ImageGetter = delegate (object x)
                    {
                        Car tmp = (Car)x;
                        if (tmp.Customer.MailAddress.Length > 0)
                            return 0;
                        else
                            return -1;
                    };
                    colKindOfAlert.AspectGetter = delegate (object x)
                    {
                        return ((Car)x).Notice;
                    };
                    // The option is read when the cell is drawn, not when the list was loaded, so
                    // these two columns go blank once the user switches to inactive customers,
                    // even before the next search.
                    colAlertAppointedDate.AspectGetter = delegate (object x)
                    {
                        if (optShowAlerts.Checked)
                            return ((Car)x).AlertAppointedDate;
                        else
                            return "";                        
                    };
                    colDaysUtilAlertExpiration.AspectGetter = delegate (object x)
                    {
                        if (optShowAlerts.Checked)
                            return ((Car)x).DaysUtilAlertExpiration;
                        else
                            return "";                        
                    };
                    colManufacturerTradeMark.AspectGetter = delegate (object x)
                    {
                        return ((Car)x).ManufacturerTradeMark.TradeMark;
                    };
                    colPlace.AspectGetter = delegate (object x)
                    {
                        return ((Car)x).Customer.Place;
                    };
                    // The print column has no text, and its image index 1 is the printer icon for
                    // every row; a click anywhere in it starts printing.
                    colPrint.AspectGetter = delegate (object x)
                    {
                        return "";
                    };
                    colPrint.ImageGetter = delegate (object x)
                    {
                        return 1;
                    };
                    // Dates older than tmpDate, which was computed once per refresh, show as
                    // blank; newer ones are formatted with "{0:d}" from the designer.
                    colFirstTimeAllowance.AspectGetter = delegate (object x)
                    {
                        if (((Car)x).FirstTimeAllowance < tmpDate)
                            return "";
                        else
                            return ((Car)x).FirstTimeAllowance;
                    };
                    // Gives the whole list to the virtual-mode FastObjectListView; filtering and
                    // drawing then work on these Car objects.
                    this.lvAlerts.SetObjects(cars);
                    this.ResumeLayout();
                    // The count is taken from the query result; after a text filter,
                    // txtSearchItem_TextChanged replaces it with the visible row count.
                    lblCountOfItems.Text = strCountOfItems + " " + cars.Count.ToString();
                    ClsLog.Instance.LOG_1("frmAlerts::SetAllAlertsToListView()::Set alerts to table takes: " + stopwatcher.Elapsed.ToString(), ClsGlobal.COMPONENT_CARS);
                    this.stopwatcher.Stop();
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                // Mirrors the normal exit, so the form is not left with layout suspended or a wait
                // cursor.
                this.ResumeLayout();
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmAlerts::SetAllAlertsToListView()::Error: The Load of alerts to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::SetAllAlertsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Filters the list as the user types, then shows the number of rows still visible.
        /// recentPos is always passed as 0.
        /// </summary>
        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            int recentPos = 0;
            ClsGlobal.TimedFilter(lvAlerts, this.txtSearchItem.Text, recentPos);
            lblCountOfItems.Text = strCountOfItems + " " + lvAlerts.GetItemCount().ToString();
        }
        /// <summary>
        /// Decides by the column's AspectName: the e-mail column starts SendMail with the cell
        /// text, the print column starts PrintKfzReminder, and other columns do nothing.
        /// </summary>
        private void lvAlerts_CellClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
        {
            if (e.Column != null)
            {
                // Fill Email window
                if (e.Column.AspectName.Equals(colEmail.AspectName))
                {
                    // Only cells that hold an address start a mail; "<NA>" cells are ignored.
                    if (e.SubItem.Text.Contains("@"))
                    {
                        Car tmpCar = (Car)e.Model;
                        string strTmpMailSubject = tmpCar.Notice;

                        // The new thread only marshals back through Invoke, so the mail dialog
                        // opens after this click handler has returned.
                        Thread tmpMailThread = new Thread(SendMail);
                        tmpMailThread.Priority = ThreadPriority.Normal;
                        // SendMail reads by position: index 0 is the recipient address and index 1
                        // is the subject taken from the car's Notice.
                        List<string> tmpMailParameterList = new List<string>();
                        tmpMailParameterList.Add(e.SubItem.Text);
                        tmpMailParameterList.Add(strTmpMailSubject);
                        tmpMailThread.Start(tmpMailParameterList);
                    }
                }
                else if (e.Column.AspectName.Equals(colPrint.AspectName))
                {
                    // Same pattern as for mail: the worker thread immediately invokes
                    // PrintKfzReminder on the UI thread.
                    Thread offserThread = new Thread(PrintKfzReminder);
                    offserThread.Priority = ThreadPriority.Normal;
                    offserThread.Start();
                }
            }
        }
        /// <summary>
        /// Clears the URL for every cell in the hyperlink column, so no link target is opened; the
        /// click itself is handled in lvAlerts_CellClick.
        /// </summary>
        private void lvAlerts_IsHyperlink(object sender, BrightIdeasSoftware.IsHyperlinkEventArgs e)
        {
            try
            {
                e.Url = null;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmAllCustomers::lvAllCustomers_IsHyperlink():\n" +
                                                        ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        
        private delegate void SendMailDelegate(object parameterList);
        /// <summary>
        /// Builds a mail from the selected template and sends it with a dialog, then records today
        /// as the completed date in the database and sets the in-memory flag that colours the row.
        /// </summary>
        private void SendMail(object parameterList)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SendMailDelegate d = new SendMailDelegate(SendMail);
                    this.Invoke(d, new object[] { parameterList });
                }
                else
                {
                    // The blank first combo entry carries a new TextOfferTemplate, so it passes
                    // both checks; only when nothing is selected (-1) does the "not chosen"
                    // message appear.
                    if (cmbChooseTextTemplate.SelectedIndex > -1)
                    {
                        TextOfferTemplate selectedTextOfferTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;
                        if (selectedTextOfferTemplate != null)
                        {
                            // The car comes from the list's current selection, not from the
                            // parameter list; MultiSelect is off, so at most one row is selected.
                            Car tmpCar = (Car)lvAlerts.SelectedObject;
                            RichTextBox tmpRich = new RichTextBox();
                            // An empty TemplatePath leaves the RichTextBox empty, so the mail body
                            // is empty.
                            if (selectedTextOfferTemplate.TemplatePath.Length > 0)
                            {
                                tmpRich.LoadFile(selectedTextOfferTemplate.TemplatePath);
                            }
                            List<string> emailParameterList = (List<string>)parameterList;
                            string strTmpTo = emailParameterList[0];
                            string strTmpMailSubject = emailParameterList[1];

                            MailJob mailJob = new MailJob();
                            mailJob.Body = tmpRich.Text;
                            mailJob.Subject = strTmpMailSubject;
                            mailJob.To = strTmpTo;
                            // ShowDialog is set, so the user sees the mail before it is sent; the
                            // job is disposed right after Send returns.
                            mailJob.ShowDialog = true;
                            mailJob.Send();
                            mailJob.Dispose();

                            // The database update comes first; if it throws, the flag stays false
                            // and the general catch reports the error.
                            tmpCar.UpdateAlertCompletedDate(DateTime.Today, ClsGlobal.cConfig.ConnectionString);
                            tmpCar.AlertPrintedOrMailCompleted = true;

                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (LL_User_Aborted_Exception exLL_Abort)
            {
                ClsLog.Instance.LOG_ERR("frmAlerts::SendMail():\n" + ClsGlobal.ExpToString(exLL_Abort), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmAlerts::SendMail():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                MessageBox.Show("frmAlerts::SendMail()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private delegate void PrintKfzReminderDelegate();
        /// <summary>
        /// Prints the reminder report for either the selected row or, after a confirmation, for all
        /// checked rows, using the chosen template text as the report body. Each car that is
        /// handled is marked completed in memory; nothing is written to the database here.
        /// </summary>
        private void PrintKfzReminder()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    PrintKfzReminderDelegate d = new PrintKfzReminderDelegate(PrintKfzReminder);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    if (cmbChooseTextTemplate.SelectedIndex > -1)
                    {
                        TextOfferTemplate selectedTextOfferTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;
                        if (selectedTextOfferTemplate != null)
                        {
                            // Batch printing needs at least two checked cars that are not yet
                            // completed.
                            bool bIsMoreAsOneItemChecked = false;
                            if (lvAlerts.CheckedObjects != null)
                            {
                                if (lvAlerts.CheckedObjects.Count > 1)
                                {  
                                    int iCounter = 0;
                                    // Look for elements with status AlertPrintedOrMailCompletedStatus = false;
                                    foreach (Car car in lvAlerts.CheckedObjects)
                                    {
                                        if (!car.AlertPrintedOrMailCompleted)
                                            iCounter++;
                                    }

                                    // If we have more the 1 "not yet completed" element
                                    // we put the question "Do you want to print all selected elements?"
                                    if (iCounter > 1)
                                        bIsMoreAsOneItemChecked = true;
                                }
                            }

                            if(bIsMoreAsOneItemChecked)
                            {
                                string strTmpResult = ClsGlobal.cLanguage.Read("frmAlerts_msgQuestionPrintAllSelected");
                                DialogResult res = MessageBox.Show(strTmpResult, "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                // Answering No falls back to printing only the selected row.
                                if (res == DialogResult.No)
                                {
                                    bIsMoreAsOneItemChecked = false;
                                }
                            }

                            // Preview is always off here, so CreateReport asks ShowReportHeading
                            // with true as its second argument.
                            bool preview = false;
                            RichTextBox tmpRich = new RichTextBox();
                            if (selectedTextOfferTemplate.TemplatePath.Length > 0)
                            {
                                tmpRich.LoadFile(selectedTextOfferTemplate.TemplatePath);
                            }
                            string connectionstr = ClsGlobal.cConfig.ConnectionString;
                            // True only for the first report that succeeds, so the print options
                            // dialog appears once per batch and later reports reuse those
                            // settings.
                            bool autoShowPrintOptions = true;
                            if (bIsMoreAsOneItemChecked)
                            {
                                bool bEscapeLoop = false;
                                // Iterates every checked car, including ones already completed,
                                // because the count above only decided whether to ask.
                                foreach (Car element in lvAlerts.CheckedObjects)
                                {
                                    if (!bEscapeLoop)
                                    {
                                        // A false result, such as a missing report file or a
                                        // cancelled print, sets bEscapeLoop so that the remaining
                                        // cars are skipped.
                                        if (CreateReport(element, tmpRich, preview, autoShowPrintOptions))
                                        {

                                            autoShowPrintOptions = false;
                                        }
                                        else
                                        {
                                            // if user abort dialog on way to windows printing
                                            // do not print the rest.
                                            bEscapeLoop = true;
                                        }

                                        // Set after the attempt regardless of its result; cars
                                        // skipped after bEscapeLoop stay unmarked.
                                        element.AlertPrintedOrMailCompleted = true;
                                    }
                                        
                                }
                                // Redraws the list so that lvAlerts_FormatRow applies the
                                // completed colour to the newly marked rows.
                                lvAlerts.Refresh();
                            }
                            else
                            {                                
                                // Single-row path: the selected row is used even if other rows are
                                // checked.
                                Car tmpCar = (Car)lvAlerts.SelectedObject;
                                if (CreateReport(tmpCar, tmpRich, preview, autoShowPrintOptions))
                                {
                                    autoShowPrintOptions = false;
                                }
                                tmpCar.AlertPrintedOrMailCompleted = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmAlerts::PrintKfzReminder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                MessageBox.Show("frmAlerts::PrintKfzReminder()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Completed rows get a sky-blue background; other rows keep the list's alternating
        /// colours.
        /// </summary>
        private void lvAlerts_FormatRow(object sender, BrightIdeasSoftware.FormatRowEventArgs e)
        {
            if (((Car)e.Model).AlertPrintedOrMailCompleted)
            {
                e.Item.BackColor = Color.SkyBlue;
                
            } 
        }

        private delegate void LoadContensOfComboBoxesDelegate();
        /// <summary>
        /// Wrapper that marshals to the UI thread before filling the template combo box, and
        /// reports failures with a message and a log entry.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    LoadContensOfComboBoxesDelegate d = new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes);
                    this.Invoke(d, new object[] { });
                }
                else
                {
                    LoadTextTemplatesToComboBox();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAlerts::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        /// <summary>
        /// Rebuilds the template combo box: Items.Clear drops the current selection, then a blank
        /// entry is added first, followed by one entry per template in the config list, in list
        /// order.
        /// </summary>
        private void LoadTextTemplatesToComboBox()
        {
            try
            {
                cmbChooseTextTemplate.Items.Clear();
                // The blank entry holds a new TextOfferTemplate instead of null, so callers that
                // check Tag for null accept it.
                cmbChooseTextTemplate.Items.Add(new ClsComboBoxItem("", new TextOfferTemplate()));
                TextOfferTemplate tmp = new TextOfferTemplate();

                if (ClsGlobal.cConfig.TextOfferTemplateList.Count >= 1)
                {
                    foreach (TextOfferTemplate textOfferTemplate in ClsGlobal.cConfig.TextOfferTemplateList)
                    {
                        cmbChooseTextTemplate.Items.Add(new ClsComboBoxItem(textOfferTemplate.ToString(), textOfferTemplate));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAlerts::LoadTextTemplatesToComboBox()::Error: Load of text templates to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::LoadTextTemplatesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        
        private delegate void SetTextsDelegate();
        /// <summary>
        /// Applies the language strings to all controls whose names begin with "frmAlerts_", and
        /// sets the empty-list message, the registration column header and the tooltips. It is
        /// called from a worker thread in Load, so it re-invokes itself on the UI thread.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetTextsDelegate st = new SetTextsDelegate(SetTexts);
                    this.Invoke(st, new object[] { });
                }
                else
                {
                    // Recursively sets texts from language keys built from the "frmAlerts_"
                    // prefix.
                    ClsGlobal.SetTextsRecursively(this, "frmAlerts_");
                    lvAlerts.EmptyListMsg = ClsGlobal.cLanguage.Read("frmAlerts_msgNoEntriesAvailable");

                    // Renames the header to match the identification number that the column getter
                    // shows in this mode.
                    if (ClsGlobal.cConfig.StackerKfzActivated)
                        colCarRegistrationNr.Text = ClsGlobal.cLanguage.Read("frmAlerts_IdentificationNr");

                    // A new ToolTip is created on each call; balloon style, a one-second delay and
                    // fading apply to all tips set below.
                    ToolTip toolTip = new ToolTip();
                    toolTip.IsBalloon = true;
                    toolTip.InitialDelay = 1000;
                    toolTip.ShowAlways = false;
                    toolTip.UseFading = true;
                    toolTip.ToolTipIcon = ToolTipIcon.Info;
                    // ToolTip for Create
                    toolTip.SetToolTip(cmdCreateNewTemplate, ClsGlobal.cLanguage.Read("frmAlerts_msgCreateNewTemplate"));
                    // ToolTip for Edit
                    toolTip.SetToolTip(cmdEditTemplate, ClsGlobal.cLanguage.Read("frmAlerts_msgEditTemplate"));                    
                    // ToolTip for Delete
                    toolTip.SetToolTip(cmdDeleteTemplate, ClsGlobal.cLanguage.Read("frmAlerts_msgDeleteTemplate"));
                    // ToolTip for Filter
                    toolTip.SetToolTip(optShowInactiveCustomers, ClsGlobal.cLanguage.Read("frmAlerts_toolTipInactiveCustomers"));
                    // The inactive-customer option and its date range controls all share one
                    // tooltip text, and the alert controls share another.
                    toolTip.SetToolTip(lblStartDate, ClsGlobal.cLanguage.Read("frmAlerts_toolTipInactiveCustomers"));
                    toolTip.SetToolTip(txtStartDate, ClsGlobal.cLanguage.Read("frmAlerts_toolTipInactiveCustomers"));
                    toolTip.SetToolTip(lblEndDate, ClsGlobal.cLanguage.Read("frmAlerts_toolTipInactiveCustomers"));
                    toolTip.SetToolTip(txtEndDate, ClsGlobal.cLanguage.Read("frmAlerts_toolTipInactiveCustomers"));
                    toolTip.SetToolTip(optShowAlerts, ClsGlobal.cLanguage.Read("frmAlerts_toolTipAlerts"));
                    toolTip.SetToolTip(txtStartDateForAlerts, ClsGlobal.cLanguage.Read("frmAlerts_toolTipAlerts"));
                    toolTip.SetToolTip(lblStartDateForAlerts, ClsGlobal.cLanguage.Read("frmAlerts_toolTipAlerts"));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAlerts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Closes the form; the button's DialogResult is Cancel from the designer.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the template editor without blocking, so the button is re-enabled at once; the
        /// combo box reloads when TextTemplateCreated is raised.
        /// </summary>
        private void cmdCreateNewTemplate_Click(object sender, EventArgs e)
        {
            cmdCreateNewTemplate.Enabled = false;
            frmTextTemplate frmTextTemplate = new frmTextTemplate();
            frmTextTemplate.Owner = this;
            frmTextTemplate.TextTemplateCreated += OnTextTemplateCreated;
            frmTextTemplate.Show();
            cmdCreateNewTemplate.Enabled = true;
        }
        /// <summary>
        /// Reloads the combo box from the config list after the editor has created a template.
        /// </summary>
        private void OnTextTemplateCreated(object sender, EventArgs e)
        {
            LoadTextTemplatesToComboBox();
        }

        /// <summary>
        /// Deletes the selected template in two steps, first its config entry and then its file. It
        /// then reloads the template list from GetAllTemplates, refills the combo box and selects
        /// the blank entry. The button is disabled for the duration and re-enabled on every path.
        /// </summary>
        private void cmdDeleteTemplate_Click(object sender, EventArgs e)
        {
            cmdDeleteTemplate.Enabled = false;
            try
            {

                if (cmbChooseTextTemplate.SelectedIndex > -1)
                {
                    TextOfferTemplate selectedTextOfferTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;
                    if (selectedTextOfferTemplate != null)
                    {
                        bool bIsTemplateDeleted = false;
                        // Stops after the first matching name; the config name is trimmed before
                        // it is compared with the selected template's name.
                        for (int i = 0; i < ClsGlobal.cConfig.TextOfferTemplateList.Count && !bIsTemplateDeleted; i++)
                        {
                            if (ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateName.Trim().Equals(selectedTextOfferTemplate.TemplateName))
                            {
                                // The config file path is set on the entry before
                                // DeleteConfigEntry runs.
                                ClsGlobal.cConfig.TextOfferTemplateList[i].TemplateConfigFile = ClsGlobal.cConfig.VerlogTextOfferTemplateConfigFile;
                                if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteConfigEntry())
                                {
                                    // The file is only deleted if removing the config entry
                                    // succeeded; either failure shows the same warning but logs a
                                    // different message.
                                    if (ClsGlobal.cConfig.TextOfferTemplateList[i].DeleteTemplateFile())
                                    {
                                        // reset textOfferTemplateList
                                        ClsGlobal.cConfig.TextOfferTemplateList = ClsGlobal.cConfig.TextOfferTemplateList[i].GetAllTemplates();
                                        LoadTextTemplatesToComboBox();
                                        // Index 0 is always the blank entry after a reload, so
                                        // this selects "no template".
                                        if (cmbChooseTextTemplate.Items.Count > 0)
                                            cmbChooseTextTemplate.SelectedIndex = 0;
                                        bIsTemplateDeleted = true;
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateSuccessfullyDeleted"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgDeleteTemplateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        ClsLog.Instance.LOG_ERR("frmAlerts::cmdDeleteTemplate_Click()::Error: Delete of text template file failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgDeleteTemplateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    ClsLog.Instance.LOG_ERR("frmAlerts::cmdDeleteTemplate_Click()::Error: Delete of text template is failed!", ClsGlobal.COMPONENT_CUSTOMERS);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Re-enabled here and again after the try block, so the button comes back whether
                // or not an exception occurred.
                cmdDeleteTemplate.Enabled = true;
                MessageBox.Show("frmAlerts::cmdDeleteTemplate_Click()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::cmdDeleteTemplate_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            cmdDeleteTemplate.Enabled = true;
        }
        /// <summary>
        /// Fills a HandleTextOfferReport with the car's customer data and the RTF text and prints
        /// it through listLabel1. Returns true when the report file exists and printing completed,
        /// and false when the file is missing or any exception is thrown, including one from the
        /// report call itself; PrintKfzReminder uses false to stop a batch.
        /// </summary>
        private bool CreateReport(Car car, RichTextBox rich, bool preview, bool autoShowPrintOptions)
        {
            try
            {
                HandleTextOfferReport report = new HandleTextOfferReport(listLabel1);
                // The report layout file is expected in the configured reports folder under
                // ClsGlobal.REPORT_KFZ_REMINDER.
                string sReport = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_REMINDER);
                if (File.Exists(sReport))
                {
                    report.PreviewLimitation = true;
                    // Text blocks come from the Documents.Rechnung set; tax and skonto display are
                    // switched off further down.
                    report.TextBlock = new ClsTextBlocks(Documents.Rechnung);
                    report.NumberCycle = new ClsNumberCycles();
                    report.ReportCreationDate = DateTime.Today;
                    report.AbsReportFile = sReport;
                    report.Address = car.Customer.Address;
                    report.Country = car.Customer.Country;
                    report.CustomerName = car.Customer.CustomerName;
                    report.FirstName = car.Customer.FirstName;
                    report.LastName = car.Customer.LastName;
                    report.CustomerNr = car.Customer.CustomerNr;
                    report.UIDNumber = car.Customer.UIDNumber;
                    report.UIDText = car.Customer.UIDText;
                    report.Zip = car.Customer.Zip;
                    report.ZuHanden = car.Customer.ZuHanden;
                    report.Place = car.Customer.Place;
                    report.Salutation = car.Customer.Salutation;
                    report.DocumentCreationDate = DateTime.Today;
                    report.Low19InUse = false;
                    report.ShowSkonto = false;
                    report.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                    report.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                    report.ShowTax = false;

                    List<RtfDoc> rtfDocList = new List<RtfDoc>();
                    rtfDocList.Add(new RtfDoc(rich.Text));
                    // Heading visibility depends on the pre-printed-paper setting, with a
                    // different second argument for preview and print.
                    if (preview)
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false); // Show heading if not prepinted
                    else
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true); // Show heading if not prepinted

                    report.CarData = car;
                    report.IsCarModulInUse = true;
                    report.Designer = false;
                    report.Preview = preview;
                    // The template text is passed as a single RtfDoc; autoShowPrintOptions
                    // controls whether the print options dialog opens.
                    report.CreateReport(rtfDocList, autoShowPrintOptions);
                    return true;
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAlerts::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                return false;
            }
        }
        private void CreatePdfReport(Car car, RichTextBox rich, bool sendMail, string kindOfAlert)
        {
            try
            {
                HandleTextOfferReport report = new HandleTextOfferReport(LL);
                string sReport = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_KFZ_REMINDER);
                if (File.Exists(sReport))
                {
                    string pdfFilter = "PDF Files|*.PDF";
                    string pdfDefaultExtension = "PDF";
                    string sOutputFileName = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "offer");
                    string tmpPdfFileName = GetPdfFileName(car.Customer.CustomerName);
                    tmpPdfFileName = Path.Combine(sOutputFileName, tmpPdfFileName);

                    report.PreviewLimitation = true;
                    report.TextBlock = new ClsTextBlocks();
                    report.NumberCycle = new ClsNumberCycles();
                    report.ReportCreationDate = DateTime.Today;
                    report.AbsReportFile = sReport;
                    report.Address = car.Customer.Address;
                    report.Country = car.Customer.Country;
                    report.CustomerName = car.Customer.CustomerName;
                    report.CustomerNr = car.Customer.CustomerNr;
                    report.UIDNumber = car.Customer.UIDNumber;
                    report.UIDText = car.Customer.UIDText;
                    report.Zip = car.Customer.Zip;
                    report.ZuHanden = car.Customer.ZuHanden;
                    report.Place = car.Customer.Place;
                    report.Salutation = car.Customer.Salutation;
                    report.DocumentCreationDate = DateTime.Today;
                    report.Low19InUse = false;
                    report.ShowSkonto = false;
                    report.SmallCompanyLowInUse = ClsGlobal.cConfig.IsSmallCompanyLowInUse;
                    report.SmallCompanyLowText = ClsGlobal.cConfig.SmallCompanyLowText;
                    report.ShowTax = false;
                    report.Rtf = rich.Rtf;
                    List<string> dataList = new List<string>();
                    dataList.Add("Dummy data");
                    report.CarData = car;
                    report.IsCarModulInUse = true;
                    report.Designer = false;
                    report.Preview = false;
                    if (sendMail)
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(! ClsGlobal.cConfig.UsePrePrintedReports, false); // Show heading independend of settings
                    else
                        report.ShowReportHeading = ClsGlobal.ShowReportHeading(! ClsGlobal.cConfig.UsePrePrintedReports, true); // Show heading independend of settings
                    if (!report.CreatePdfReport(this.Handle, sReport, pdfFilter, pdfDefaultExtension, tmpPdfFileName, sendMail,
                                        car.Customer.MailAddress))
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmAlerts::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
        private string GetPdfFileName(string customerName)
        {
            string pdfFileName = "";
            try
            {
                pdfFileName = customerName.Replace("\r\n", "-");
                pdfFileName = pdfFileName.Replace(" ", "-");
                char[] invalidChars = Path.GetInvalidPathChars();
                foreach (char ch in invalidChars)
                {
                    pdfFileName = pdfFileName.Replace(ch.ToString(), "");
                }
                pdfFileName = pdfFileName.Replace("*", "");
                if (pdfFileName.Length > 15)
                    pdfFileName = pdfFileName.Substring(0, 15);

                pdfFileName += ".pdf";
            }
            catch (Exception ex)
            {
                pdfFileName = "";
                MessageBox.Show("frmAlerts::GetPdfFileName()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::GetPdfFileName():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            return pdfFileName;
        }

        /// <summary>
        /// Opens the editor for the selected template without blocking and reloads the combo box
        /// when TextTemplateChanged is raised; the blank first entry also passes the null check and
        /// opens the editor.
        /// </summary>
        private void cmdEditTemplate_Click(object sender, EventArgs e)
        {
            cmdEditTemplate.Enabled = false;
            try
            {
                if (cmbChooseTextTemplate.SelectedIndex > -1)
                {
                    TextOfferTemplate selectedTextOfferTemplate = (TextOfferTemplate)((ClsComboBoxItem)cmbChooseTextTemplate.Items[cmbChooseTextTemplate.SelectedIndex]).Tag;
                    if (selectedTextOfferTemplate != null)
                    {
                        frmTextTemplate frmTextTemplate = new frmTextTemplate(selectedTextOfferTemplate);
                        frmTextTemplate.Owner = this;
                        frmTextTemplate.TextTemplateChanged += OnTextTemplateChanged;
                        frmTextTemplate.Show();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmTextTemplate_msgTemplateNotChoosed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                cmdEditTemplate.Enabled = true;
                MessageBox.Show("frmAlerts::cmdEditTemplate_Click()::Error:: See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmAlerts::cmdEditTemplate_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            cmdEditTemplate.Enabled = true;
        }
        /// <summary>
        /// Reloads the combo box after the editor reports a change.
        /// </summary>
        private void OnTextTemplateChanged(object sender, EventArgs e)
        {
            LoadTextTemplatesToComboBox();
        }

        /// <summary>
        /// Alert mode enables only the single cut-off picker and disables the range pickers;
        /// unchecking does the opposite.
        /// </summary>
        private void optShowAlerts_CheckedChanged(object sender, EventArgs e)
        {
            if (optShowAlerts.Checked)
            {
                txtStartDateForAlerts.Enabled = true;
                txtStartDate.Enabled = false;
                txtEndDate.Enabled = false;
            }
            else
            {
                txtStartDateForAlerts.Enabled = false;
                txtStartDate.Enabled = true;
                txtEndDate.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of optShowAlerts_CheckedChanged: both radio buttons raise their handler when the
        /// choice changes, and both produce the same picker state.
        /// </summary>
        private void optShowInactiveCustomers_CheckedChanged(object sender, EventArgs e)
        {
            if (optShowInactiveCustomers.Checked)
            {
                txtStartDateForAlerts.Enabled = false;
                txtStartDate.Enabled = true;
                txtEndDate.Enabled = true;
            }
            else
            {
                txtStartDateForAlerts.Enabled = true;
                txtStartDate.Enabled = false;
                txtEndDate.Enabled = false;
            }
        }
        /// <summary>
        /// Re-runs the query with the current mode and dates; this is the only way to reload after
        /// changing them.
        /// </summary>
        private void cmdSearchCustomer_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.lvAlerts.SuspendLayout();
            SetAllAlertsToListView();
            this.lvAlerts.ResumeLayout();
            this.Cursor = Cursors.Default;
            txtSearchItem.Focus();
        }

        /// <summary>
        /// Context menu action that, after a yes/no question, writes today as the completed date to
        /// the database for each checked car that is not yet flagged as completed. It acts only
        /// when more than one row is checked and only in alert mode, and it leaves the in-memory
        /// flag and the list display unchanged.
        /// </summary>
        private void menuItemSetFlagItemFinished_Click(object sender, EventArgs e)
        {
            try
            {
                if (lvAlerts.CheckedObjects != null)
                {
                    // With one or no checked row, the menu item does nothing.
                    if (lvAlerts.CheckedObjects.Count > 1)
                    {
                        DialogResult res = MessageBox.Show(ClsGlobal.cLanguage.Read("frmAlerts_msgQuestionSetFlagItemsFinished"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (res == DialogResult.Yes)
                        {
                            string connectionstr = ClsGlobal.cConfig.ConnectionString;                            
                            foreach (Car element in lvAlerts.CheckedObjects)
                            {
                                if(!element.AlertPrintedOrMailCompleted)
                                {
                                    // In inactive-customer mode the confirmation is still asked,
                                    // but no row is updated.
                                    if (optShowAlerts.Checked)
                                    {
                                        element.UpdateAlertCompletedDate(DateTime.Today, connectionstr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmShowAllJobs::menuItemAuftragAlsVerrechnetSetzen_Click()::Error is occured! The job can not be edited.\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragAlsVerrechnetSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
            }
        }

        /// <summary>
        /// Disposes the designer container, which also holds imageList1, the context menu and both
        /// List &amp; Label instances.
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
        /// Designer layout. lvAlerts runs in virtual mode with single selection and tri-state check
        /// boxes; imageList1 holds the mail icon at index 0 and the printer icon at index 1, and
        /// the column getters use these indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlerts));
            this.lblScreenDescription = new System.Windows.Forms.Label();
            this.algoPictureBox2 = new AlgoPictureBox();
            this.cmdClose = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdSearchCustomer = new System.Windows.Forms.Button();
            this.lblStartDateForAlerts = new System.Windows.Forms.Label();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.optShowInactiveCustomers = new System.Windows.Forms.RadioButton();
            this.txtStartDateForAlerts = new System.Windows.Forms.DateTimePicker();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.optShowAlerts = new System.Windows.Forms.RadioButton();
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.lblChooseTemplate = new System.Windows.Forms.Label();
            this.txtSearchItem = new System.Windows.Forms.TextBox();
            this.lvAlerts = new BrightIdeasSoftware.FastObjectListView();
            this.colSelected = new BrightIdeasSoftware.OLVColumn();
            this.colEmail = new BrightIdeasSoftware.OLVColumn();
            this.colPrint = new BrightIdeasSoftware.OLVColumn();
            this.colKindOfAlert = new BrightIdeasSoftware.OLVColumn();
            this.colAlertAppointedDate = new BrightIdeasSoftware.OLVColumn();
            this.colDaysUtilAlertExpiration = new BrightIdeasSoftware.OLVColumn();
            this.colCustomer = new BrightIdeasSoftware.OLVColumn();
            this.colMobilPhone = new BrightIdeasSoftware.OLVColumn();
            this.colPlace = new BrightIdeasSoftware.OLVColumn();
            this.colManufacturerTradeMark = new BrightIdeasSoftware.OLVColumn();
            this.colCarRegistrationNr = new BrightIdeasSoftware.OLVColumn();
            this.colFirstTimeAllowance = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblCountOfItems = new System.Windows.Forms.Label();
            this.cmdEditTemplate = new System.Windows.Forms.Button();
            this.cmdCreateNewTemplate = new System.Windows.Forms.Button();
            this.cmdDeleteTemplate = new System.Windows.Forms.Button();
            this.cmbChooseTextTemplate = new System.Windows.Forms.ComboBox();
            this.contextMenuStripAlerts = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemSetFlagItemFinished = new System.Windows.Forms.ToolStripMenuItem();
            this.LL = new combit.ListLabel23.ListLabel(this.components);
            this.listLabel1 = new combit.ListLabel23.ListLabel(this.components);
            this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelKopf = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBody = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanelDataArea = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelSteuerung = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAlerts)).BeginInit();
            this.contextMenuStripAlerts.SuspendLayout();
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
            this.lblScreenDescription.Size = new System.Drawing.Size(129, 18);
            this.lblScreenDescription.TabIndex = 30;
            this.lblScreenDescription.Text = "Errinerungen---";
            // 
            // algoPictureBox2
            // 
            this.algoPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.algoPictureBox2.AutoScale = true;
            this.algoPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.algoPictureBox2.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
            this.algoPictureBox2.Location = new System.Drawing.Point(437, 3);
            this.algoPictureBox2.Name = "algoPictureBox2";
            this.tableLayoutPanelKopf.SetRowSpan(this.algoPictureBox2, 3);
            this.algoPictureBox2.Size = new System.Drawing.Size(194, 64);
            this.algoPictureBox2.TabIndex = 11;
            this.algoPictureBox2.TabStop = false;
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
            this.cmdClose.Location = new System.Drawing.Point(13, 140);
            this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(180, 42);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "Close_";
            this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // panel2
            // 
            this.tableLayoutPanelDataArea.SetColumnSpan(this.panel2, 3);
            this.panel2.Controls.Add(this.cmdSearchCustomer);
            this.panel2.Controls.Add(this.lblStartDateForAlerts);
            this.panel2.Controls.Add(this.lblEndDate);
            this.panel2.Controls.Add(this.optShowInactiveCustomers);
            this.panel2.Controls.Add(this.txtStartDateForAlerts);
            this.panel2.Controls.Add(this.lblStartDate);
            this.panel2.Controls.Add(this.optShowAlerts);
            this.panel2.Controls.Add(this.txtEndDate);
            this.panel2.Controls.Add(this.txtStartDate);
            this.panel2.Location = new System.Drawing.Point(503, 13);
            this.panel2.Name = "panel2";
            this.tableLayoutPanelDataArea.SetRowSpan(this.panel2, 3);
            this.panel2.Size = new System.Drawing.Size(436, 84);
            this.panel2.TabIndex = 2;
            // 
            // cmdSearchCustomer
            // 
            this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
            this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_162;
            this.cmdSearchCustomer.Location = new System.Drawing.Point(367, 26);
            this.cmdSearchCustomer.Name = "cmdSearchCustomer";
            this.cmdSearchCustomer.Size = new System.Drawing.Size(44, 24);
            this.cmdSearchCustomer.TabIndex = 5;
            this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSearchCustomer.UseVisualStyleBackColor = false;
            this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
            // 
            // lblStartDateForAlerts
            // 
            this.lblStartDateForAlerts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDateForAlerts.AutoSize = true;
            this.lblStartDateForAlerts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDateForAlerts.ForeColor = System.Drawing.Color.Black;
            this.lblStartDateForAlerts.Location = new System.Drawing.Point(24, 30);
            this.lblStartDateForAlerts.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDateForAlerts.Name = "lblStartDateForAlerts";
            this.lblStartDateForAlerts.Size = new System.Drawing.Size(48, 16);
            this.lblStartDateForAlerts.TabIndex = 81;
            this.lblStartDateForAlerts.Text = "Start---";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEndDate.AutoSize = true;
            this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndDate.ForeColor = System.Drawing.Color.Black;
            this.lblEndDate.Location = new System.Drawing.Point(206, 60);
            this.lblEndDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(43, 16);
            this.lblEndDate.TabIndex = 80;
            this.lblEndDate.Text = "End---";
            // 
            // optShowInactiveCustomers
            // 
            this.optShowInactiveCustomers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShowInactiveCustomers.AutoSize = true;
            this.optShowInactiveCustomers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowInactiveCustomers.Location = new System.Drawing.Point(191, 4);
            this.optShowInactiveCustomers.Name = "optShowInactiveCustomers";
            this.optShowInactiveCustomers.Size = new System.Drawing.Size(212, 20);
            this.optShowInactiveCustomers.TabIndex = 2;
            this.optShowInactiveCustomers.Text = "Nicht aktive Kunden zeigen---";
            this.optShowInactiveCustomers.UseVisualStyleBackColor = true;
            this.optShowInactiveCustomers.CheckedChanged += new System.EventHandler(this.optShowInactiveCustomers_CheckedChanged);
            // 
            // txtStartDateForAlerts
            // 
            this.txtStartDateForAlerts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDateForAlerts.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDateForAlerts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDateForAlerts.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDateForAlerts.Location = new System.Drawing.Point(73, 27);
            this.txtStartDateForAlerts.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDateForAlerts.Name = "txtStartDateForAlerts";
            this.txtStartDateForAlerts.Size = new System.Drawing.Size(105, 22);
            this.txtStartDateForAlerts.TabIndex = 1;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartDate.ForeColor = System.Drawing.Color.Black;
            this.lblStartDate.Location = new System.Drawing.Point(206, 30);
            this.lblStartDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(48, 16);
            this.lblStartDate.TabIndex = 79;
            this.lblStartDate.Text = "Start---";
            // 
            // optShowAlerts
            // 
            this.optShowAlerts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.optShowAlerts.AutoSize = true;
            this.optShowAlerts.Checked = true;
            this.optShowAlerts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optShowAlerts.Location = new System.Drawing.Point(4, 2);
            this.optShowAlerts.Name = "optShowAlerts";
            this.optShowAlerts.Size = new System.Drawing.Size(176, 20);
            this.optShowAlerts.TabIndex = 0;
            this.optShowAlerts.TabStop = true;
            this.optShowAlerts.Text = "Errinnerungen zeigen---";
            this.optShowAlerts.UseVisualStyleBackColor = true;
            this.optShowAlerts.CheckedChanged += new System.EventHandler(this.optShowAlerts_CheckedChanged);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtEndDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtEndDate.Location = new System.Drawing.Point(255, 57);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(105, 22);
            this.txtEndDate.TabIndex = 4;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtStartDate.CalendarTitleBackColor = System.Drawing.Color.DodgerBlue;
            this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtStartDate.Location = new System.Drawing.Point(255, 27);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(105, 22);
            this.txtStartDate.TabIndex = 3;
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
            this.lblSearchItem.TabIndex = 0;
            this.lblSearchItem.Text = "Suchbegriff_";
            // 
            // lblChooseTemplate
            // 
            this.lblChooseTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChooseTemplate.AutoSize = true;
            this.lblChooseTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChooseTemplate.ForeColor = System.Drawing.Color.Black;
            this.lblChooseTemplate.Location = new System.Drawing.Point(13, 47);
            this.lblChooseTemplate.Name = "lblChooseTemplate";
            this.lblChooseTemplate.Size = new System.Drawing.Size(138, 16);
            this.lblChooseTemplate.TabIndex = 120;
            this.lblChooseTemplate.Text = "Vorlage auswählen--";
            // 
            // txtSearchItem
            // 
            this.txtSearchItem.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchItem.Location = new System.Drawing.Point(163, 13);
            this.txtSearchItem.Name = "txtSearchItem";
            this.txtSearchItem.Size = new System.Drawing.Size(194, 22);
            this.txtSearchItem.TabIndex = 0;
            this.txtSearchItem.TextChanged += new System.EventHandler(this.txtSearchItem_TextChanged);
            // 
            // lvAlerts
            // 
            this.lvAlerts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAlerts.AllColumns.Add(this.colSelected);
            this.lvAlerts.AllColumns.Add(this.colEmail);
            this.lvAlerts.AllColumns.Add(this.colPrint);
            this.lvAlerts.AllColumns.Add(this.colKindOfAlert);
            this.lvAlerts.AllColumns.Add(this.colAlertAppointedDate);
            this.lvAlerts.AllColumns.Add(this.colDaysUtilAlertExpiration);
            this.lvAlerts.AllColumns.Add(this.colCustomer);
            this.lvAlerts.AllColumns.Add(this.colMobilPhone);
            this.lvAlerts.AllColumns.Add(this.colPlace);
            this.lvAlerts.AllColumns.Add(this.colManufacturerTradeMark);
            this.lvAlerts.AllColumns.Add(this.colCarRegistrationNr);
            this.lvAlerts.AllColumns.Add(this.colFirstTimeAllowance);
            this.lvAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSelected,
            this.colEmail,
            this.colPrint,
            this.colKindOfAlert,
            this.colAlertAppointedDate,
            this.colDaysUtilAlertExpiration,
            this.colCustomer,
            this.colMobilPhone,
            this.colPlace,
            this.colManufacturerTradeMark,
            this.colCarRegistrationNr,
            this.colFirstTimeAllowance});
            this.tableLayoutPanelDataArea.SetColumnSpan(this.lvAlerts, 10);
            this.lvAlerts.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvAlerts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAlerts.EmptyListMsg = "Keine Einträge vorhanden ----";
            this.lvAlerts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAlerts.FullRowSelect = true;
            this.lvAlerts.GridLines = true;
            this.lvAlerts.HeaderWordWrap = true;
            this.lvAlerts.HideSelection = false;
            this.lvAlerts.HighlightBackgroundColor = System.Drawing.Color.Lime;
            this.lvAlerts.HighlightForegroundColor = System.Drawing.Color.Black;
            this.lvAlerts.IncludeColumnHeadersInCopy = true;
            this.lvAlerts.Location = new System.Drawing.Point(13, 113);
            this.lvAlerts.MultiSelect = false;
            this.lvAlerts.Name = "lvAlerts";
            this.lvAlerts.OverlayImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lvAlerts.OverlayImage.Rotation = 18;
            this.lvAlerts.OverlayImage.ShrinkToWidth = true;
            this.lvAlerts.OverlayImage.Transparency = 20;
            this.lvAlerts.OwnerDrawnHeader = true;
            this.lvAlerts.ShowCommandMenuOnRightClick = true;
            this.lvAlerts.ShowGroups = false;
            this.lvAlerts.ShowImagesOnSubItems = true;
            this.lvAlerts.ShowItemToolTips = true;
            this.lvAlerts.Size = new System.Drawing.Size(1002, 369);
            this.lvAlerts.SmallImageList = this.imageList1;
            this.lvAlerts.SortGroupItemsByPrimaryColumn = false;
            this.lvAlerts.TabIndex = 3;
            this.lvAlerts.TriStateCheckBoxes = true;
            this.lvAlerts.UseAlternatingBackColors = true;
            this.lvAlerts.UseCellFormatEvents = true;
            this.lvAlerts.UseCompatibleStateImageBehavior = false;
            this.lvAlerts.UseCustomSelectionColors = true;
            this.lvAlerts.UseFiltering = true;
            this.lvAlerts.UseHotItem = true;
            this.lvAlerts.UseHyperlinks = true;
            this.lvAlerts.UseTranslucentHotItem = true;
            this.lvAlerts.View = System.Windows.Forms.View.Details;
            this.lvAlerts.VirtualMode = true;
            // 
            // colSelected
            // 
            this.colSelected.AspectName = "colSelected";
            this.colSelected.CheckBoxes = true;
            this.colSelected.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSelected.IsEditable = false;
            this.colSelected.Tag = "colSelected";
            this.colSelected.Text = "colSelected";
            this.colSelected.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colSelected.Width = 80;
            // 
            // colEmail
            // 
            this.colEmail.AspectName = "colEmail";
            this.colEmail.Groupable = false;
            this.colEmail.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmail.Hyperlink = true;
            this.colEmail.ImageAspectName = "imgEmail";
            this.colEmail.IsEditable = false;
            this.colEmail.Tag = "colEmail";
            this.colEmail.Text = "E-Mail---";
            this.colEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colEmail.Width = 70;
            // 
            // colPrint
            // 
            this.colPrint.AspectName = "colPrint";
            this.colPrint.Groupable = false;
            this.colPrint.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrint.ImageAspectName = "imgPrint";
            this.colPrint.IsEditable = false;
            this.colPrint.MaximumWidth = 130;
            this.colPrint.Tag = "colPrint";
            this.colPrint.Text = "Print---";
            this.colPrint.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPrint.Width = 70;
            // 
            // colKindOfAlert
            // 
            this.colKindOfAlert.AspectName = "colKindOfAlert";
            this.colKindOfAlert.FillsFreeSpace = true;
            this.colKindOfAlert.IsEditable = false;
            this.colKindOfAlert.MaximumWidth = 200;
            this.colKindOfAlert.Tag = "colKindOfAlert";
            this.colKindOfAlert.Text = "Errinerung---";
            this.colKindOfAlert.Width = 120;
            // 
            // colAlertAppointedDate
            // 
            this.colAlertAppointedDate.AspectName = "colAlertAppointedDate";
            this.colAlertAppointedDate.AspectToStringFormat = "{0:d}";
            this.colAlertAppointedDate.IsEditable = false;
            this.colAlertAppointedDate.Tag = "colAlertAppointedDate";
            this.colAlertAppointedDate.Text = "colAlertAppointedDate---";
            this.colAlertAppointedDate.Width = 90;
            // 
            // colDaysUtilAlertExpiration
            // 
            this.colDaysUtilAlertExpiration.AspectName = "colDaysUtilAlertExpiration";
            this.colDaysUtilAlertExpiration.IsEditable = false;
            this.colDaysUtilAlertExpiration.Tag = "colDaysUtilAlertExpiration";
            this.colDaysUtilAlertExpiration.Text = "colDaysUtilAlertExpiration---";
            this.colDaysUtilAlertExpiration.Width = 110;
            // 
            // colCustomer
            // 
            this.colCustomer.AspectName = "colCustomer";
            this.colCustomer.FillsFreeSpace = true;
            this.colCustomer.IsEditable = false;
            this.colCustomer.MaximumWidth = 220;
            this.colCustomer.Tag = "colCustomer";
            this.colCustomer.Text = "Kunde---";
            this.colCustomer.Width = 130;
            // 
            // colMobilPhone
            // 
            this.colMobilPhone.AspectName = "colMobilPhone";
            this.colMobilPhone.Groupable = false;
            this.colMobilPhone.IsEditable = false;
            this.colMobilPhone.Tag = "colMobilPhone";
            this.colMobilPhone.Text = "colMobilPhone";
            this.colMobilPhone.Width = 110;
            // 
            // colPlace
            // 
            this.colPlace.AspectName = "colPlace";
            this.colPlace.AspectToStringFormat = "";
            this.colPlace.FillsFreeSpace = true;
            this.colPlace.IsEditable = false;
            this.colPlace.MaximumWidth = 200;
            this.colPlace.Tag = "colPlace";
            this.colPlace.Text = "Ort---";
            this.colPlace.Width = 130;
            // 
            // colManufacturerTradeMark
            // 
            this.colManufacturerTradeMark.AspectName = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.FillsFreeSpace = true;
            this.colManufacturerTradeMark.IsEditable = false;
            this.colManufacturerTradeMark.MaximumWidth = 180;
            this.colManufacturerTradeMark.Tag = "colManufacturerTradeMark";
            this.colManufacturerTradeMark.Text = "Hersteller---";
            this.colManufacturerTradeMark.Width = 130;
            // 
            // colCarRegistrationNr
            // 
            this.colCarRegistrationNr.AspectName = "colCarRegistrationNr";
            this.colCarRegistrationNr.FillsFreeSpace = true;
            this.colCarRegistrationNr.IsEditable = false;
            this.colCarRegistrationNr.MaximumWidth = 180;
            this.colCarRegistrationNr.Tag = "colCarRegistrationNr";
            this.colCarRegistrationNr.Text = "Kennzeichen---";
            this.colCarRegistrationNr.Width = 120;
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
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icoMailSend_16_16.ico");
            this.imageList1.Images.SetKeyName(1, "icoPrinter_16_16.ico");
            // 
            // lblCountOfItems
            // 
            this.lblCountOfItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCountOfItems.AutoSize = true;
            this.lblCountOfItems.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCountOfItems.ForeColor = System.Drawing.Color.White;
            this.lblCountOfItems.Location = new System.Drawing.Point(20, 11);
            this.lblCountOfItems.Name = "lblCountOfItems";
            this.lblCountOfItems.Size = new System.Drawing.Size(145, 19);
            this.lblCountOfItems.TabIndex = 67;
            this.lblCountOfItems.Text = "Anzahl Aufträge---";
            // 
            // cmdEditTemplate
            // 
            this.cmdEditTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdEditTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdEditTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdEditTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEditTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdEditTemplate.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
            this.cmdEditTemplate.Location = new System.Drawing.Point(390, 41);
            this.cmdEditTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.cmdEditTemplate.Name = "cmdEditTemplate";
            this.cmdEditTemplate.Size = new System.Drawing.Size(30, 28);
            this.cmdEditTemplate.TabIndex = 2;
            this.cmdEditTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditTemplate.UseVisualStyleBackColor = false;
            this.cmdEditTemplate.Click += new System.EventHandler(this.cmdEditTemplate_Click);
            // 
            // cmdCreateNewTemplate
            // 
            this.cmdCreateNewTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdCreateNewTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdCreateNewTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCreateNewTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCreateNewTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdCreateNewTemplate.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
            this.cmdCreateNewTemplate.Location = new System.Drawing.Point(360, 41);
            this.cmdCreateNewTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.cmdCreateNewTemplate.Name = "cmdCreateNewTemplate";
            this.cmdCreateNewTemplate.Size = new System.Drawing.Size(30, 28);
            this.cmdCreateNewTemplate.TabIndex = 1;
            this.cmdCreateNewTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCreateNewTemplate.UseVisualStyleBackColor = false;
            this.cmdCreateNewTemplate.Click += new System.EventHandler(this.cmdCreateNewTemplate_Click);
            // 
            // cmdDeleteTemplate
            // 
            this.cmdDeleteTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDeleteTemplate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
            this.cmdDeleteTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteTemplate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdDeleteTemplate.ForeColor = System.Drawing.Color.White;
            this.cmdDeleteTemplate.Image = global::Calmeto.Properties.Resources.delete_doc_16_16;
            this.cmdDeleteTemplate.Location = new System.Drawing.Point(420, 41);
            this.cmdDeleteTemplate.Margin = new System.Windows.Forms.Padding(0);
            this.cmdDeleteTemplate.Name = "cmdDeleteTemplate";
            this.cmdDeleteTemplate.Size = new System.Drawing.Size(30, 28);
            this.cmdDeleteTemplate.TabIndex = 3;
            this.cmdDeleteTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDeleteTemplate.UseVisualStyleBackColor = false;
            this.cmdDeleteTemplate.Click += new System.EventHandler(this.cmdDeleteTemplate_Click);
            // 
            // cmbChooseTextTemplate
            // 
            this.cmbChooseTextTemplate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbChooseTextTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChooseTextTemplate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChooseTextTemplate.FormattingEnabled = true;
            this.cmbChooseTextTemplate.Location = new System.Drawing.Point(163, 43);
            this.cmbChooseTextTemplate.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.cmbChooseTextTemplate.MaxLength = 80;
            this.cmbChooseTextTemplate.Name = "cmbChooseTextTemplate";
            this.cmbChooseTextTemplate.Size = new System.Drawing.Size(192, 24);
            this.cmbChooseTextTemplate.TabIndex = 0;
            // 
            // contextMenuStripAlerts
            // 
            this.contextMenuStripAlerts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemSetFlagItemFinished});
            this.contextMenuStripAlerts.Name = "contextMenuStripJobs";
            this.contextMenuStripAlerts.Size = new System.Drawing.Size(218, 26);
            // 
            // menuItemSetFlagItemFinished
            // 
            this.menuItemSetFlagItemFinished.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
            this.menuItemSetFlagItemFinished.ForeColor = System.Drawing.Color.White;
            this.menuItemSetFlagItemFinished.Image = global::Calmeto.Properties.Resources.delete_doc_16_16;
            this.menuItemSetFlagItemFinished.Name = "menuItemSetFlagItemFinished";
            this.menuItemSetFlagItemFinished.Size = new System.Drawing.Size(217, 22);
            this.menuItemSetFlagItemFinished.Text = "Selektierte Zeilen entfernen";
            this.menuItemSetFlagItemFinished.Click += new System.EventHandler(this.menuItemSetFlagItemFinished_Click);
            // 
            // LL
            // 
            this.LL.AutoPrinterSettingsStream = null;
            this.LL.AutoProjectStream = null;
            this.LL.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            this.LL.DrilldownAvailable = true;
            this.LL.EMFResolution = 100;
            this.LL.LockNextChar = 8288;
            this.LL.MaxRTFVersion = 65280;
            this.LL.PhantomSpace = 8203;
            this.LL.PreviewControl = null;
            this.LL.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
            this.LL.UseHardwareCopiesForLabels = false;
            this.LL.UseTableSchemaForDesignMode = false;
            // 
            // listLabel1
            // 
            this.listLabel1.AutoPrinterSettingsStream = null;
            this.listLabel1.AutoProjectStream = null;
            this.listLabel1.DataBindingMode = combit.ListLabel23.DataBindingMode.DelayLoad;
            this.listLabel1.DrilldownAvailable = true;
            this.listLabel1.EMFResolution = 100;
            this.listLabel1.LockNextChar = 8288;
            this.listLabel1.MaxRTFVersion = 65280;
            this.listLabel1.PhantomSpace = 8203;
            this.listLabel1.PreviewControl = null;
            this.listLabel1.Unit = combit.ListLabel23.LlUnits.Millimeter_1_100;
            this.listLabel1.UseHardwareCopiesForLabels = false;
            this.listLabel1.UseTableSchemaForDesignMode = false;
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
            this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1278, 656);
            this.tableLayoutPanelFirst.TabIndex = 6;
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
            this.tableLayoutPanelKopf.Controls.Add(this.algoPictureBox2, 2, 0);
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
            this.tableLayoutPanelKopf.Size = new System.Drawing.Size(1068, 80);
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
            this.tableLayoutPanelBody.Size = new System.Drawing.Size(1068, 575);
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
            this.panel3.Size = new System.Drawing.Size(1028, 40);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanelDataArea
            // 
            this.tableLayoutPanelDataArea.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanelDataArea.ColumnCount = 12;
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdDeleteTemplate, 5, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblSearchItem, 1, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdEditTemplate, 4, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.txtSearchItem, 2, 1);
            this.tableLayoutPanelDataArea.Controls.Add(this.lblChooseTemplate, 1, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmdCreateNewTemplate, 3, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.lvAlerts, 1, 5);
            this.tableLayoutPanelDataArea.Controls.Add(this.cmbChooseTextTemplate, 2, 2);
            this.tableLayoutPanelDataArea.Controls.Add(this.panel2, 7, 1);
            this.tableLayoutPanelDataArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDataArea.Location = new System.Drawing.Point(20, 60);
            this.tableLayoutPanelDataArea.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDataArea.Name = "tableLayoutPanelDataArea";
            this.tableLayoutPanelDataArea.RowCount = 7;
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDataArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelDataArea.Size = new System.Drawing.Size(1028, 495);
            this.tableLayoutPanelDataArea.TabIndex = 1;
            // 
            // tableLayoutPanelSteuerung
            // 
            this.tableLayoutPanelSteuerung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
            this.tableLayoutPanelSteuerung.ColumnCount = 3;
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelSteuerung.Controls.Add(this.cmdClose, 1, 1);
            this.tableLayoutPanelSteuerung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSteuerung.Location = new System.Drawing.Point(1068, 1);
            this.tableLayoutPanelSteuerung.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSteuerung.Name = "tableLayoutPanelSteuerung";
            this.tableLayoutPanelSteuerung.RowCount = 3;
            this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanelSteuerung, 2);
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanelSteuerung.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSteuerung.Size = new System.Drawing.Size(210, 655);
            this.tableLayoutPanelSteuerung.TabIndex = 2;
            // 
            // frmAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1278, 656);
            this.Controls.Add(this.tableLayoutPanelFirst);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmAlerts";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAlerts";
            this.Load += new System.EventHandler(this.frmAlerts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.algoPictureBox2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAlerts)).EndInit();
            this.contextMenuStripAlerts.ResumeLayout(false);
            this.tableLayoutPanelFirst.ResumeLayout(false);
            this.tableLayoutPanelKopf.ResumeLayout(false);
            this.tableLayoutPanelKopf.PerformLayout();
            this.tableLayoutPanelBody.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tableLayoutPanelDataArea.ResumeLayout(false);
            this.tableLayoutPanelDataArea.PerformLayout();
            this.tableLayoutPanelSteuerung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
