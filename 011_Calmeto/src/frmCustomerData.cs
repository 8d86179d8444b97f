/*
 * Shows one customer's data in a tabbed editor, either filled from an existing customer or empty
 * for a new one. The choice rests on _selectedCustomer: the constructors and OnEditCustomerData
 * set it, and HandleCustomerData branches on it. When a frmAllCustomers window is already open,
 * the parameterless constructor subscribes to that form's EditCustomerData event, so that list can
 * switch the customer shown here later. The combo boxes are filled once, right after
 * InitializeComponent. The Load handler then adapts controls to configuration and active modules,
 * starts two threads that marshal text setup back to the UI thread, and displays the data again.
 * Errors are logged and mostly shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using BrightIdeasSoftware;
using Registrierkasse;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmCustomerData : AlgoForm
    {
        /// <summary>
        /// Designer-created controls; InitializeComponent creates and places them, so none of them
        /// can be used before that call.
        /// </summary>
        private AlgoPictureBox algoPictureBox2;
        private Button cmdClose;
        private Button cmdSave;
        private TabControl tabCustomerData;
        private TabPage tpCommon;
        private TabPage tpDocs;
        private TabPage tpPaymentOptions;
        private AlgoMaskedTextBox txtCustomerNr;
        private Label lblCustomerNr;
        private AlgoMaskedTextBox txtCustomerName;
        private Label lblCustomerName;
        private ComboBox cmbSalutation;
        private Label lblSalutation;
        private AlgoMaskedTextBox txtPhoneCompany;
        private Label lblPhoneCompany;
        private AlgoMaskedTextBox txtPhoneMobil;
        private Label lblPhoneMobil;
        private AlgoMaskedTextBox txtFax;
        private Label lblFax;
        private AlgoMaskedTextBox txtPhonePrivate;
        private Label lblPhonePrivate;
        private AlgoMaskedTextBox txtMailAddress;
        private Label lblMailAddress;
        private AlgoMaskedTextBox txtWebAddress;
        private Label lblWebAddress;
        private FastObjectListView lvCustomerDetails;
        private OLVColumn colRow;
        private OLVColumn colDocument;
        private OLVColumn colNumber;
        private OLVColumn colDate;
        private AlgoMaskedTextBox txtPosition;
        private Label lblPosition;
        private ComboBox cmbTitle;
        private Label lblTitle;
        private AlgoMaskedTextBox txtContactPerson;
        private Label lblContactPerson;
        private AlgoMaskedTextBox txtZuHanden;
        private Label lblZuHanden;
        private Label lblCountry;
        private AlgoMaskedTextBox txtPlace;
        private Label lblPlace;
        private AlgoMaskedTextBox txtZip;
        private Label lblZip;
        private AlgoMaskedTextBox txtAddress;
        private Label lblAddress;
        private Label lblBillAddressDesc;
        private ComboBox cmbCountry;
        private Label lblDeliveryAddressDesc;
        private Label lblDefineDeliveryAddresses;
        private Button cmdCountry;
        private CheckBox chkAllowReminder;
        private CheckBox chkCalculateTax;
        private AlgoMaskedTextBox txtRebatte;
        private Label lblRebatte;
        private AlgoMaskedTextBox txtSkontoPaymentDate;
        private Label lblSkontoPaymentDate;
        private AlgoMaskedTextBox txtSkonto;
        private Label lblSkonto;
        private AlgoMaskedTextBox txtUidNumber;
        private Label lblUidNumber;
        private AlgoMaskedTextBox txtUidText;
        private Label lblUidText;
        private AlgoMaskedTextBox txtComment;
        private Label lblComment;
        private AlgoMaskedTextBox txtDateOfBirth;
        private Label lblDateOfBirth;
        private Label lblSkontoPaymentDays;
        private AlgoMaskedTextBox txtCountOfBills;
        private Label lblCountOfBills;
        private AlgoMaskedTextBox txtCustomerBusinessVolume;
        private Label lblCustomerBusinessVolume;
        private TextBox txtSearchItem;
        private Label lblSearchItem;
        private Label lblScreenDescription;
        private Label lblRabattPercentChar;
        private Label lblSkontoPercentChar;
        private AlgoLayoutTable algoLayoutTable1;
        private AlgoLayoutTable algoLayoutTable3;
        private AlgoLayoutTable algoLayoutTable4;
        private Label lblCalculateTax;
        private Label lblAllowReminder;
        private Label lblKontoNummerBuchhaltung;
        private Button cmdSalutation;
        private Button cmdCustomerDeliveryAddresses;
        private Button cmdChangeCustomerNr;
        private Label lblCollectiveAgreement;
        private AlgoMaskedTextBox txtCollectiveAgreement;
        private Label lblMergeDeliveryNotePositions;
        private CheckBox chkMergeDeliveryNotePositions;
        private Label lblStundensatzWartung;
        private AlgoMaskedTextBox txtStundensatz;
        private AlgoMaskedTextBox txtStundensatzWartung;
        private AlgoMaskedTextBox txtAnreiseKosten;
        private Label lblStundensatz;
        private Label lblAnreisekosten;
        private ComboBox cmbReportLanguage;
        private Label lblReportLanguage;
        private TabPage tpAdvanced;
        private AlgoLayoutTable algoLayoutTable5;
        private Label lblEmployeeAcquiredCustomer;
        private AlgoMaskedTextBox txtEmployeeAcquiredCustomer;
        private Label lblCommercialRegisterNr;
        private AlgoMaskedTextBox txtCommercialRegisterNr;
        private AlgoMaskedTextBox txtResponsibleForCustomer;
        private Label lblResponsibleForCustomer;
        private Button cmdShowEmployeeAcquiredCustomer;
        private Button cmdShowResponsibleForCustomer;
        private Button cmdCustomerProductList;
        private Button cmdCustomerCategory;
        private ComboBox cmbCustomerCategory;
        private Label lblCustomerCategory;
        private AlgoMaskedTextBox txtLastName;
        private AlgoMaskedTextBox txtFirstName;
        private Label lblLastName;
        private Label lblFirstName;
        private Button cmdPreviousCustomer;
        private Button cmdNextCustomer;
        private Button cmdGetZip;
        private Button cmdGetPlace;
        private AlgoMaskedTextBox txtCreationDate;
        private Label lblCreationDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKopf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBody;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSteuerung;
        private AlgoMaskedTextBox txtKontoNummerBuchhaltung;

        // Ereignis wird ausgelöst, wenn die Daten eines Kunden in der UI geändert werden
        public event EventHandler<ClsObjectEventArgs> CustomerDataChanged;
        // Ereignis wird ausgelöst wenn das Fenster geschlossen wird
        public event EventHandler<EventArgs> ScreenCustomerDataIsClosed;
        // ##### Variablen #####
        ClsCustomer _selectedCustomer = null;
        private List<CustomerDeliveryAddress> listOfCustomerDeliveryAddresses = new List<CustomerDeliveryAddress>();

        private System.ComponentModel.IContainer components = null;

        // ##### Konstruktoren #####
        public frmCustomerData()
        {
            // ##### Vor InitializeComponent()
            PreInitActions();
            // ##### InitializeComponent()
            InitializeComponent();
            // ##### Nach InitializeComponent()
            // Den Style für die Object List View setzen
            var cUtil = new ClsUtil();
            // Applies the shared list view style to the documents list; it must follow
            // InitializeComponent because lvCustomerDetails exists only after that call.
            cUtil.ObjectListViewFormatter(lvCustomerDetails);
            AfterInitActions();

            // Then show or update the corresponding customer data
            frmAllCustomers frmAllCustomers = null;
            // Searches every open form for the customer list; if more than one frmAllCustomers is
            // open, the last one found in the enumeration is the one subscribed to.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is frmAllCustomers)
                    frmAllCustomers = (frmAllCustomers) frm;
            }

            // With the list open, nothing is displayed here; the list later raises
            // EditCustomerData, and frmCustomerData_Load also calls HandleCustomerData, which with
            // _selectedCustomer still null prepares an empty customer.
            if (frmAllCustomers != null)
            {
                // Backword subscription --> update data in the list of customers in frmAllCustomers
                frmAllCustomers.EditCustomerData += OnEditCustomerData;
            }
            else
            {
                // _selectedCustomer is still null at this point, so HandleCustomerData takes the
                // new-customer branch.
                HandleCustomerData();
            }
        }

        /// <summary>
        /// Opens the screen for a given customer; _selectedCustomer is built from the passed object
        /// before HandleCustomerData, so the existing-customer branch is taken here and again when
        /// the Load handler runs.
        /// </summary>
        public frmCustomerData(ClsCustomer existingCustomerObject)
        {
            // ##### Vor InitializeComponent() #####
            PreInitActions();
            
            // ##### InitializeComponent() #####
            InitializeComponent();

            // ##### Nach InitializeComponent() #####
            AfterInitActions();
            
            // ##### Kunden Daten anzeigen oder editieren #####
            _selectedCustomer = new ClsCustomer(existingCustomerObject);            

            // ##### Daten anzeigen #####
            HandleCustomerData();
        }

        /// <summary>
        /// Handler for frmAllCustomers.EditCustomerData; it only replaces _selectedCustomer and
        /// redraws, and any StateInfo other than ShowForUpdate or ShowForNew leaves the screen
        /// unchanged.
        /// </summary>
        void OnEditCustomerData(object sender, ClsObjectEventArgs e)
        {
            // A cast failure or an error during display lands in the catch below, which shows a
            // message box and logs, so the raising form never sees the exception.
            try
            {
                // ShowForNew also needs a non-null Object here, even though the object is not used
                // in that branch.
                if (e.Object != null)
                {
                    // The cast throws InvalidCastException when the event carries anything other
                    // than a ClsCustomer; the catch below handles it.
                    var _editCustomer = (ClsCustomer) e.Object;
                
                    // Then show or update the corresponding customer data
                    if(e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                    {
                        // A new ClsCustomer is built from the event's object before display, and
                        // _selectedCustomer being non-null selects ShowExistingCustomerData.
                        _selectedCustomer = new ClsCustomer(_editCustomer);                    
                        // Redraws the whole screen for the newly selected customer.
                        HandleCustomerData();
                    }
                    else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                    {
                        // New Customer
                        _selectedCustomer = null;
                        // _selectedCustomer was set to null just above, so this call prepares an
                        // empty screen for a new customer.
                        HandleCustomerData();
                    }
                }
                else
                {
                    // A null Object is only logged; the user sees no message and the displayed
                    // customer stays as it was.
                    ClsLog.Instance.LOG_ERR("frmCustomerData::OnEditCustomerData()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception ex)
            {
                // The user sees the exception message and is pointed to the log file, where the
                // full exception text is written next.
                MessageBox.Show(@"frmCustomerData::OnEditCustomerData()::Error::Error is occured!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmCustomerData::OnEditCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Dieser Konstruktor initialisiert den Screen, ohne Kundendaten anzuzeigen.
        /// </summary>
        /// <param name="customerNr_"></param>
        public frmCustomerData(long customerNr_)
        {
            // ##### Vor InitializeComponent() #####
            PreInitActions();
            
            // ##### InitializeComponent() #####
            InitializeComponent();
            
            // ##### Nach InitializeComponent() #####
            AfterInitActions();
        }

        /// <summary>
        /// Event für das WinForm-Form frmAllCustomers auslösen
        /// </summary>
        /// <param name="handledObjectArgs"></param>
        protected void FireCustomerDataChanged(ClsObjectEventArgs handledObjectArgs)
        {
            // The null-conditional call makes raising the event a no-op when no form has
            // subscribed.
            CustomerDataChanged?.Invoke(this,handledObjectArgs);
        }

        /// <summary>
        /// Event für das WinForm-Form frmAllCustomers auslösen
        /// </summary>
        protected void FireScreenCustomerDataIsClosed()
        {
            // As with CustomerDataChanged, nothing happens when there is no subscriber.
            ScreenCustomerDataIsClosed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Screen Initialisierungen, die vor InitalizeComponents() ausgeführt werden sollen
        /// </summary>
        private void PreInitActions()
        {
            // These styles are set before InitializeComponent, so the form is double buffered and
            // user painted from the first paint onward.
            try
            {
                this.SetStyle(ControlStyles.DoubleBuffer, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

                // The maximized state is set before the controls are created, so the form never
                // appears first at its designed size.
                if (ClsGlobal.cConfig.FullScreenMode)
                    this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                // Failures here are only logged; the form still opens with its default styles.
                ClsLog.Instance.LOG_ERR("frmCustomerData::PreInitActions():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Screen Initialisierungen, die nach InitalizeComponents() ausgeführt werden sollen
        /// </summary>
        private void AfterInitActions()
        {
            try
            {
                // Runs after InitializeComponent because it fills combo boxes the designer code
                // creates; it runs on the constructing thread, so its InvokeRequired check is
                // false at this point.
                LoadContensOfComboBoxes();
            }
            catch (Exception ex)
            {
                // This catch is rarely reached, since LoadContensOfComboBoxes and each loader it
                // calls catch their own exceptions.
                ClsLog.Instance.LOG_ERR("frmCustomerData::AfterInitActions():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Adapts the controls to configuration and active modules, then displays the customer; the
        /// wait cursor is reset both on success and in the catch.
        /// </summary>
        private void frmCustomerData_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The zip and place lookup buttons are shown only when the configuration marks the
                // installation as Austrian.
                if (ClsGlobal.cConfig.IsAustria)
                {
                    cmdGetPlace.Visible = true;
                    cmdGetZip.Visible = true;
                }
                else
                {
                    cmdGetPlace.Visible = false;
                    cmdGetZip.Visible = false;
                }

                // This worker thread only calls back into the UI thread through Invoke, so the
                // message box texts are not set in parallel with the UI; the worker waits until
                // the UI thread runs the call.
                var tLoadAlgoMaksedBoxText = new Thread(SetTextsAlgoMaskedBox);

                // Starten mit Normal
                tLoadAlgoMaksedBoxText.Priority = ThreadPriority.Normal;
                // Both threads are started without Join, so the code below does not wait for their
                // texts to be set.
                tLoadAlgoMaksedBoxText.Start();

                // SetTexts also marshals itself to the UI thread; the order between it and
                // SetTextsAlgoMaskedBox is not fixed.
                var tLoadTexts = new Thread(SetTexts);

                // Starten mit Normal
                tLoadTexts.Priority = ThreadPriority.Normal;
                tLoadTexts.Start();

                // UID-Nummer von Country oder fix?
                if (ClsGlobal.cConfig.UseLow19)
                {
                    lblUidText.Visible = true;
                    txtUidText.Visible = true;
                }
                else
                {
                    lblUidText.Visible = false;
                    txtUidText.Visible = false;
                }

                // Show or hide for Lieferschein/mergen der Positionen
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameDeliveryNote))
                    chkMergeDeliveryNotePositions.Enabled = true;
                else
                     chkMergeDeliveryNotePositions.Enabled = false;

                
                // Show or hide for Mitarbeiter/AngelegtVon und ZuständigFürKunde
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
                {
                    // The employee lookup buttons work only with the employee module; without it
                    // they stay disabled but are still shown.
                    cmdShowEmployeeAcquiredCustomer.Enabled = true;
                    cmdShowResponsibleForCustomer.Enabled = true;
                }
                else
                {
                    cmdShowEmployeeAcquiredCustomer.Enabled = false;
                    cmdShowResponsibleForCustomer.Enabled = false;
                }

                // Second display call for screens already filled by a constructor; for the
                // parameterless constructor with the list open it is the first, and it shows an
                // empty customer.
                HandleCustomerData();

                // Restored here on success; the catch restores it as well, so an error does not
                // leave the wait cursor behind.
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(@"frmCustomerData::frmCustomerData_Load()::Error is occured!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::frmCustomerData_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Localizes the masked text box messages; it can be called from any thread because it
        /// re-runs itself on the UI thread.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // Invoke us if required
                if (InvokeRequired)
                {
                    // Invoke runs this same method on the UI thread, where InvokeRequired is
                    // false; the return keeps the worker thread from also running the body.
                    Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
                    return;
                    // The function will execute again in the GUI thread
                }
                this.Cursor = Cursors.WaitCursor;
                // Runs only on the UI thread, since it changes controls of this form.
                ClsGlobal.SetAlgoMaskedBoxMessages(this);
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(@"frmCustomerData::SetTextsAlgoMaskedBox()::Error: " + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::SetTextsAlgoMaskedBox():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Sets all language dependent texts; safe to call from a worker thread because it marshals
        /// itself to the UI thread first.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Invoke us if required
                if (InvokeRequired)
                {
                    // Blocks the calling thread until the UI thread has run SetTexts; the return
                    // stops a second run of the body on the worker thread.
                    this.Invoke(new SetTextsDelegate(SetTexts));
                    return;
                    // The function will execute again in the GUI thread
                }
                
                // Set texts
                ClsGlobal.SetTextsRecursively(this, "frmCustomerData_");
                // Text the documents list shows while it holds no rows, read from the language
                // file like the other texts.
                lvCustomerDetails.EmptyListMsg = ClsGlobal.cLanguage.Read("frmCustomerData_msgNoEntriesAvailable");

                // ToolTipp 
                var _toolTipp = new ToolTip
                {
                    IsBalloon = true,
                    InitialDelay = 1000,
                    ShowAlways = false,
                    UseFading = true,
                    ToolTipIcon = ToolTipIcon.Info
                };

                // A new ToolTip component is created on each call of SetTexts, and all tooltips
                // below are attached to it.
                _toolTipp.SetToolTip(chkAllowReminder, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippChkAllowReminder"));
                _toolTipp.SetToolTip(chkCalculateTax, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippChkCalculateTax"));
                _toolTipp.SetToolTip(txtCountOfBills, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtCountOfBills"));
                _toolTipp.SetToolTip(txtCustomerBusinessVolume, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtBusinessVolume"));
                _toolTipp.SetToolTip(txtRebatte, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtRebatte"));
                _toolTipp.SetToolTip(txtSkonto, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtSkonto"));
                _toolTipp.SetToolTip(txtSkontoPaymentDate, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtSkontoPaymentDate"));
                _toolTipp.SetToolTip(txtUidNumber, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippTxtUidNumber"));
                _toolTipp.SetToolTip(cmdChangeCustomerNr, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippChangeCustomerNr"));
                _toolTipp.SetToolTip(cmdSalutation, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippChangeSalutation"));
                _toolTipp.SetToolTip(cmdCountry, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippChangeCountry"));
                _toolTipp.SetToolTip(cmdCustomerDeliveryAddresses, ClsGlobal.cLanguage.Read("frmCustomerData_toolTippDeliveryAddress"));
                // The label and its check box get the same tooltip, so hovering over either shows
                // the same hint.
                _toolTipp.SetToolTip(lblMergeDeliveryNotePositions, ClsGlobal.cLanguage.Read("frmCustomerData_lblToolTipMergeDeliveryNotePositions"));
                _toolTipp.SetToolTip(chkMergeDeliveryNotePositions, ClsGlobal.cLanguage.Read("frmCustomerData_lblToolTipMergeDeliveryNotePositions"));
                _toolTipp.SetToolTip(cmdCustomerCategory, ClsGlobal.cLanguage.Read("frmCustomerData_lblToolTipCustomerCategory"));
                _toolTipp.SetToolTip(cmdNextCustomer, ClsGlobal.cLanguage.Read("frmCustomerData_lblToolTipShowNextCustomer"));
                _toolTipp.SetToolTip(cmdPreviousCustomer, ClsGlobal.cLanguage.Read("frmCustomerData_lblToolTipShowPreviousCustomer"));
                _toolTipp.SetToolTip(cmdGetPlace, ClsGlobal.cLanguage.Read("frmCustomerData_toolTipGetPlace"));
                _toolTipp.SetToolTip(cmdGetZip, ClsGlobal.cLanguage.Read("frmCustomerData_toolTipGetZip"));

            }
            catch (Exception ex)
            {
                // A failure here leaves the controls with whatever texts they had before, usually
                // the designer texts.
                MessageBox.Show(@"frmCustomerData::SetTexts()::Error: The Load of language strings failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Fills every combo box of the screen; each loader clears its box first, so a second call
        /// rebuilds the lists instead of appending.
        /// </summary>
        private void LoadContensOfComboBoxes()
        {
            try
            {
                // Invoke us if required
                if (InvokeRequired)
                {
                    // Same pattern as SetTexts: re-run on the UI thread and return, so the body
                    // runs exactly once.
                    Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                    return;
                    // The function will execute again in the GUI thread
                }

                // Each loader has its own try/catch, so a failing loader shows its own message and
                // the ones after it still run.
                LoadCustomerCategoriesToComboBox();
                LoadSalutationsToComboBox();
                LoadTitlesToComboBox();
                LoadReportLanguagesToComboBox();
                LoadCountriesToComboBox();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"frmCustomerData::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die ComboBox mit den möglichen Kundenkategorien
        /// </summary>
        private void LoadCustomerCategoriesToComboBox()
        {
            try
            {
                // Clearing first lets repeated loads replace the list; the empty item added next
                // sits at index 0 and stands for no category.
                cmbCustomerCategory.Items.Clear();
                cmbCustomerCategory.Items.Add(new ClsComboBoxItem("",new CustomerCategory()));

                // Lesen aller Kundenkategorien aus db
                List<CustomerCategory> _tmpcustomerCategories = new List<CustomerCategory>();
                // Leere ComboBox nach dem Lesen aus der db wieder laden
                CustomerCategory _tmpcategory = new CustomerCategory();
                // Reads all categories through the configured connection string; a database error
                // is caught below and leaves only the empty item in the box.
                _tmpcustomerCategories = _tmpcategory.GetAllCustomerCategores(ClsGlobal.cConfig.ConnectionString);

                // With no categories in the database, the box holds just the empty item.
                if (_tmpcustomerCategories.Count >= 1)
                {
                    for (int i = 0; i < _tmpcustomerCategories.Count; i++)
                    {
                        CustomerCategory _tmpcustomerCategory = _tmpcustomerCategories[i];
                        // The display text comes from the category's ToString, and the category
                        // object itself is stored for later lookup.
                        cmbCustomerCategory.Items.Add(new ClsComboBoxItem(_tmpcustomerCategory.ToString(), _tmpcustomerCategory));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"frmCustomerData::LoadCustomerCategoriesToComboBox()::Error: Load of customer categories to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadCustomerCategoriesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die ComboBox mit den möglichen Ländern
        /// </summary>
        private void LoadCountriesToComboBox()
        {
            try
            {
                // Thin wrapper; LoadComboBoxCountries already catches its own errors, so this
                // catch is seldom reached.
                LoadComboBoxCountries();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"frmCustomerData::LoadCountriesToComboBox()::Error: Load of countries to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadCountriesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die Länder aus der Konfiguration in die ComboBox und behält die aktuelle Auswahl bei
        /// </summary>
        private void LoadComboBoxCountries()
        {
            try
            {
                // Only an index above 0 is remembered; the empty item at 0 and no selection (-1)
                // both lead to no reselection after the reload.
                int _currentSelectedIndex = -1;
                if (cmbCountry.SelectedIndex > 0) _currentSelectedIndex = cmbCountry.SelectedIndex;
                
                // Clears the box before refilling, which also resets the selection remembered
                // above.
                cmbCountry.Items.Clear();
                ClsComboBoxItem cbi = new ClsComboBoxItem("", new ClsCountry());
                cmbCountry.Items.Add(cbi);
                // Countries are added only when the configuration holds two or more; with zero or
                // one entry the box contains just the empty item.
                if (ClsGlobal.cConfig.CountryArray.Count > 1)
                {
                    foreach (ClsCountry land in ClsGlobal.cConfig.CountryArray)
                    {
                        // Each country is shown by its Country text and carries the ClsCountry
                        // object itself.
                        ClsComboBoxItem cbi2 = new ClsComboBoxItem(land.Country, land);
                        cmbCountry.Items.Add(cbi2);
                    }
                }

                // Reselects by position, not by country: if index 3 was selected before, index 3
                // is selected again, whatever country now stands there; an index past the new end
                // throws and lands in the catch.
                if(_currentSelectedIndex>0) cmbCountry.SelectedIndex = _currentSelectedIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"frmCustomerData::LoadComboBoxCountries()::Error: Load of countries to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadComboBoxCountries():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die ComboBox mit den Anreden
        /// </summary>
        private void LoadSalutationsToComboBox()
        {
            // Same pattern as the category loader: an empty item at index 0, then one item per
            // salutation read from the database.
            try
            {
                cmbSalutation.Items.Clear();
                cmbSalutation.Items.Add(new ClsComboBoxItem("",new Salutation()));

                // Lesen aller Anrede aus db
                List<Salutation> _tmpSalutations = new List<Salutation>();
                // Leere ComboBox nach dem Lesen aus der db wieder laden
                Salutation _tmpSalutation = new Salutation();
                // Reads the salutations through the configured connection string; on failure the
                // box keeps only the empty item.
                _tmpSalutations = _tmpSalutation.GetAllSalutations(ClsGlobal.cConfig.ConnectionString);

                // With no salutations in the database, only the empty item remains.
                if (_tmpSalutations.Count >= 1)
                {
                    for (int i = 0; i < _tmpSalutations.Count; i++)
                    {
                        Salutation _tmpSalutation1 = _tmpSalutations[i];
                        // The display text is the salutation's ToString; the object is kept as the
                        // item's value.
                        cmbSalutation.Items.Add(new ClsComboBoxItem(_tmpSalutation1.ToString(), _tmpSalutation1));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"frmCustomerData::LoadSalutationsToComboBox()::Error: Load of salutations to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadSalutationsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die ComboBox mit den Titeln
        /// </summary>
        private void LoadTitlesToComboBox()
        {
            // Declared outside the try, so the variable is available through the whole method.
            string _tmpTitle = "";
            try
            {
                cmbTitle.Items.Clear();
                // The empty first item carries an empty string as value, meaning no title.
                cmbTitle.Items.Add(new ClsComboBoxItem("",""));

                // Ing.
                _tmpTitle = ClsGlobal.cLanguage.Read("generally_salutation_ing");
                // Titles come from the language file, so both the display text and the stored
                // value are the localized text.
                cmbTitle.Items.Add(new ClsComboBoxItem(_tmpTitle,_tmpTitle));

                _tmpTitle = ClsGlobal.cLanguage.Read("generally_salutation_dipling");
                cmbTitle.Items.Add(new ClsComboBoxItem(_tmpTitle, _tmpTitle));

                _tmpTitle = ClsGlobal.cLanguage.Read("generally_salutation_dr");
                cmbTitle.Items.Add(new ClsComboBoxItem(_tmpTitle, _tmpTitle));

                _tmpTitle = ClsGlobal.cLanguage.Read("generally_salutation_mag");
                cmbTitle.Items.Add(new ClsComboBoxItem(_tmpTitle, _tmpTitle));
            }
            catch (Exception ex)
            {
                // An exception in any Read call stops the list there, keeping only the items added
                // before it.
                MessageBox.Show(@"frmCustomerData::LoadTitlesToComboBox()::Error: Load of titles to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadTitlesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Ladet die ComboBox mit den Reportsprachen
        /// </summary>
        private void LoadReportLanguagesToComboBox()
        {
            try
            {
                // The report languages are a fixed pair; their display names are literal and not
                // taken from the language file.
                cmbReportLanguage.Items.Clear();
                // Each item carries the ReportLanguages value itself, not its display text.
                cmbReportLanguage.Items.Add(new ClsComboBoxItem("Deutsch", ReportLanguages.Deutsch));
                cmbReportLanguage.Items.Add(new ClsComboBoxItem("Englisch", ReportLanguages.Englisch));
            }
            catch (Exception ex)
            {
                // Errors are shown and logged; the box then keeps only the items added before the
                // failure.
                MessageBox.Show(@"frmCustomerData::LoadReportLanguagesToComboBox()::Error: Load of report languages to the ComboBox failed!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::LoadReportLanguagesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Daten eines bestehenden Kunden anzeigen oder einen neuen Kunden vorbereiten
        /// </summary>
        private void HandleCustomerData()
        {
            // Single switch point between editing an existing customer and entering a new one; the
            // constructors, OnEditCustomerData and the Load handler all display through it.
            try
            {
                // Any non-null _selectedCustomer is shown as existing; null leads to the empty
                // new-customer screen.
                if(_selectedCustomer!=null)
                    ShowExistingCustomerData();
                else
                    ShowNewCustomerData();
            }
            catch (Exception ex)
            {
                // The message box names this method, and the full exception text goes to the
                // customer component log.
                MessageBox.Show(@"frmCustomerData::HandleCustomerData()::Error is occured!" + "\n" + @"See verlog.log for more details." + "\n" + ex.Message, @"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR("frmCustomerData::HandleCustomerData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
    }
}
