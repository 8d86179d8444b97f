using Calmeto;
using BrightIdeasSoftware;
using ClosedXML.Excel;
using ClosedXML.Excel.Drawings;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Wizard for importing customer data from an Excel file.
    /// </summary>
    public partial class frmImportCustomers : AlgoForm
    {
        /// <summary>
        /// Stays null until the Load handler runs. All later steps read from and write through this
        /// single instance.
        /// </summary>
        private ClsImportCustomers              cImportCustomers    = null;

        /// <summary>
        /// Delegate types used only to marshal the text setup calls back onto the UI thread.
        /// </summary>
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        // Constructor
		//--------------------------------------------------------------------------------
		/// <summary>
        /// The constructor. Creates a new instance of this class.
		/// </summary>
		/// <remarks>
		/// This constructor always must called by each derivation of this class.
		/// </remarks>
		public frmImportCustomers()
		{
            // Initialize this take form visual studio designer generated code.
			InitializeComponent();
        }

        // Methods
        //--------------------------------------------------------------------------------
        /// <summary>
        /// The event handler. Called by Load-Event.
        /// Wires the close buttons, loads the language strings in background threads
        /// and prepares the import of the customer data.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void frmImportCustomers_Load(object sender, EventArgs e)
        {
            // close-Event of the Buttons
            cmdClose_1.Click    += this.CloseScreen;
            // Each step has its own close button, and all of them route to CloseScreen. Close is
            // called explicitly so that the form also closes when it is shown modeless; for a
            // modal form the buttons' DialogResult would close it as well.
            cmdClose_2.Click    += this.CloseScreen;
            cmdClose_3.Click    += this.CloseScreen;
            cmdClose_4.Click    += this.CloseScreen;
            cmdClose_5.Click    += this.CloseScreen;

            // Start Thread which establish the AlgoMasken with there language strings
            Thread threadSetTextsAlgoMaskedBox    = new Thread(new ThreadStart(this.SetTextsAlgoMaskedBox));
            threadSetTextsAlgoMaskedBox.Priority  = ThreadPriority.Normal;
            threadSetTextsAlgoMaskedBox.Start();

            // Start Thread which establish the Labels with there language strings
            Thread threadSetTexts                 = new Thread(new ThreadStart(this.SetTexts));
            threadSetTexts.Priority               = ThreadPriority.Normal;
            threadSetTexts.Start();

            // Instance for reading the file and importing the data
            cImportCustomers                = new ClsImportCustomers();
            // The handler writes to the label and the progress bar without Invoke, so the event
            // has to be raised on the UI thread.
            cImportCustomers.OnCountImportedCustomerEvent += new CountImportedCustomer(OnCountImportedCustomerEvent);
            // InitScreen runs after the import object exists, so later steps can use
            // cImportCustomers without a null check.
            this.InitScreen();
        }

        /// <summary>
        /// Sets the error messages of the AlgoMaskedTextBox controls of this form.
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                // When called from a worker thread, the method re-enters itself on the UI thread
                // and returns. The else branch therefore only ever runs on the UI thread.
                if (this.InvokeRequired)
                {
                    // Warning!!! if Invoke will used, then System Delegate will be needed, otherwise Exception shows up.
                    this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox), new object[] { });
                    return;
                }
                else
                {
                    // Set Error message of AlgoMaskBox objects
                    ClsGlobal.SetAlgoMaskedBoxMessages(this);
                }
            }
            catch (Exception Exp)
            {
                // Errors inside the marshalled call are caught by that call's own try on the UI
                // thread. This catch on the worker thread mainly sees failures of Invoke itself,
                // for example when the form is already gone.
                MessageBox.Show("frmImportCustomers::SetTextsAlgoMaskedBox()::Error: " + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Setting the language strings of this form control instance to the corresponding
        /// place holders and contexts. Also trap and handle errors caused by this.
        /// Override AlgoForm.SetLanguageStrings() if necessary.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Same marshalling as in SetTextsAlgoMaskedBox: the recursive call through Invoke
                // is the one that touches the controls.
                if (this.InvokeRequired)
                {
                    // Warning!!! if Invoke will used, then System Delegate will be needed, otherwise Exception shows up.
                    this.Invoke(new SetTextsDelegate(this.SetTexts), new object[] { });
                    return;
                }
                else
                {
                    // The prefix selects this form's language keys. The messages read later with
                    // "frmImportCustomers_" keys come from the same key set.
                    ClsGlobal.SetTextsRecursively(this, "frmImportCustomers_");
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmImportCustomers::SetTexts():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Initialize the screen with default data before show it on the display
        /// </summary>
        public void InitScreen()
        {
            try
            {
                // Show GroupBox 1
                this.HandleGroupBoxes(1);
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::InitScreen()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::InitScreen():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Handle the click on the close button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void CloseScreen(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handle the order of elements in the wizard screen according to the step the user is on.
        /// </summary>
        /// <param name="groupBoxToShow_">Step/Access code in the wizard</param>
        public void HandleGroupBoxes(int groupBoxToShow_)
        {
            try
            {
                // Only step 1 resets all five group boxes. Steps 2 to 5 hide just the step before
                // them, so forward moves must go one step at a time. Jumping ahead would leave an
                // earlier box visible.
                switch (groupBoxToShow_)
                {
                    case 1:
                        // The shown step is docked to Fill so it covers algoGroupBox1. The
                        // designer sizes and locations of the step boxes do not matter while they
                        // are docked.
                        algoGbImport_step_1.Dock    = DockStyle.Fill;
                        algoGbImport_step_1.Visible = true;

                        algoGbImport_step_2.Dock    = DockStyle.None;
                        algoGbImport_step_2.Visible = false;

                        algoGbImport_step_3.Dock    = DockStyle.None;
                        algoGbImport_step_3.Visible = false;

                        algoGbImport_step_4.Dock    = DockStyle.None;
                        algoGbImport_step_4.Visible = false;

                        algoGbImport_step_5.Dock    = DockStyle.None;
                        algoGbImport_step_5.Visible = false;
                        break;
                    case 2:
                        algoGbImport_step_1.Visible = false;
                        algoGbImport_step_1.Dock    = DockStyle.None;

                        algoGbImport_step_2.Dock    = DockStyle.Fill;
                        algoGbImport_step_2.Visible = true;
                        break;
                    case 3:
                        algoGbImport_step_2.Visible = false;
                        algoGbImport_step_2.Dock    = DockStyle.None;

                        algoGbImport_step_3.Dock    = DockStyle.Fill;
                        algoGbImport_step_3.Visible = true;
                        break;
                    case 4:
                        // The progress controls are hidden every time step 4 is entered.
                        this.lblRecordsToImport.Visible  = false;
                        this.lblImportedRecords.Visible  = false;
                        this.progressBar1.Visible        = false;

                        algoGbImport_step_3.Visible = false;
                        algoGbImport_step_3.Dock    = DockStyle.None;

                        algoGbImport_step_4.Dock    = DockStyle.Fill;
                        algoGbImport_step_4.Visible = true;
                        break;
                    case 5:
                        algoGbImport_step_4.Visible = false;
                        algoGbImport_step_4.Dock    = DockStyle.None;

                        algoGbImport_step_5.Dock    = DockStyle.Fill;
                        algoGbImport_step_5.Visible = true;
                        break;
                    // An unknown step number leaves the screen unchanged.
                    default:
                        break;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::HandleGroupBoxes()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::HandleGroupBoxes():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// This methode is worked identically to the methore HandleGroupBoxes(...), the only
        /// defference is assocated with the algorithms. Because when the wizard goes to the
        /// previous step, the next step belong to the current step and the previous step belong
        /// to the next step, in according to the desining order.
        /// </summary>
        /// <param name="groupBoxToShow_">Step/Access code in the wizard</param>
        public void HandleGroupBoxesPrevious(int groupBoxToShow_)
        {
            try
            {
                // Mirror of HandleGroupBoxes: each case hides the step after the target instead of
                // the one before, so backward moves must also go one step at a time.
                switch (groupBoxToShow_)
                {
                    case 1:
                        algoGbImport_step_1.Dock    = DockStyle.Fill;
                        algoGbImport_step_1.Visible = true;

                        algoGbImport_step_2.Dock    = DockStyle.None;
                        algoGbImport_step_2.Visible = false;

                        algoGbImport_step_3.Dock    = DockStyle.None;
                        algoGbImport_step_3.Visible = false;

                        algoGbImport_step_4.Dock    = DockStyle.None;
                        algoGbImport_step_4.Visible = false;

                        algoGbImport_step_5.Dock    = DockStyle.None;
                        algoGbImport_step_5.Visible = false;
                        break;
                    case 2:
                        algoGbImport_step_3.Visible = false;
                        algoGbImport_step_3.Dock    = DockStyle.None;

                        algoGbImport_step_2.Dock    = DockStyle.Fill;
                        algoGbImport_step_2.Visible = true;
                        break;
                    case 3:
                        algoGbImport_step_4.Visible = false;
                        algoGbImport_step_4.Dock    = DockStyle.None;

                        algoGbImport_step_3.Dock    = DockStyle.Fill;
                        algoGbImport_step_3.Visible = true;
                        break;
                    // Entering step 4 backwards hides the progress controls as well, the same as
                    // entering it forwards.
                    case 4:
                        this.lblRecordsToImport.Visible  = false;
                        this.lblImportedRecords.Visible  = false;
                        this.progressBar1.Visible        = false;

                        algoGbImport_step_5.Visible = false;
                        algoGbImport_step_5.Dock    = DockStyle.None;

                        algoGbImport_step_4.Dock    = DockStyle.Fill;
                        algoGbImport_step_4.Visible = true;
                        break;
                    case 5:
                        algoGbImport_step_4.Visible = false;
                        algoGbImport_step_4.Dock    = DockStyle.None;

                        algoGbImport_step_5.Dock    = DockStyle.Fill;
                        algoGbImport_step_5.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::HandleGroupBoxesPrevious()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::HandleGroupBoxesPrevious():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Handle the click on Button - Weiter ('Next') on Step 1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNext_step_1_Click(object sender, EventArgs e)
        {
            // Step 1 of the Wizard was done
            this.HandleGroupBoxes(2);
        }

        /// <summary>
        /// Handle the click on Button - Weiter ('Next') on Step 2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNext_step_2_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset both at the end of the try and in the catch. Any new early
            // return must reset it too.
            try
            {
                // The wizard doesnt react by the fast typing.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // 1. Check if the file is existed and path of this is correct
                if (File.Exists(txtFileToImport.Text))
                {
                    // extentions wlych are supported by the Wizard
                    if (((Path.GetExtension(txtFileToImport.Text).ToUpper().Equals(".XLS")) || (Path.GetExtension(txtFileToImport.Text).ToUpper().Equals(".XLSX"))))
                    {
                        // This enables Wizard to read the file for customer import
                        cImportCustomers.DeleteExistingCustomers    = chkDeleteExistingCustomers.Checked;
                        // ReadImportFile runs after all three options are assigned, so whatever it
                        // reads of them matches the check boxes at the moment of the click.
                        cImportCustomers.FirstLineIsHeader          = chkFirstLineIsHeader.Checked;
                        cImportCustomers.FileToImport               = txtFileToImport.Text;
                        cImportCustomers.ReadImportFile();

                        // A failed read is reported through this flag rather than by an exception.
                        // The wizard then stays on step 2 with a warning.
                        if (cImportCustomers.ImportFileIsSuccessfully)
                        {
                            progressBar1.Minimum                    = 0;
                            // The bar runs from 0 to the number of rows to import. With 2956 rows,
                            // a reported count of 1478 fills it halfway.
                            progressBar1.Maximum                    = cImportCustomers.CountOfRecordsForImport;
                            progressBar1.Value                      = 0;
                            progressBar1.Step                       = 1;

                            // Fill out the label shows count of the imported and those want to be imported customers
                            lblRecordsToImport.Text                 += cImportCustomers.CountOfRecordsForImport;
                            lblImportedRecords.Text                 = "0";

                            // Fill out the list of fields in imported file
                            lvImportedFields.ClearObjects();
                            // Every column of the first table becomes one entry, so a sheet with
                            // 12 columns yields 12 entries in lvImportedFields.
                            for (int i = 0; i < cImportCustomers.ImportedCustomerList.Tables[0].Columns.Count; i++)
                            {
                                // Column names always come from row 0 of the first table, one
                                // entry per column. If the file gives a table with no rows,
                                // Rows[0] throws and the catch below reports it.
                                lvImportedFields.AddObject(cImportCustomers.ImportedCustomerList.Tables[0].Rows[0][i].ToString());
                            }

                            // Fill out the list of fields in Verlog
                            lvMappingTable.ClearObjects();
                            // The target fields are shown under their captions from the customer
                            // data form, in the user's language. The list always has these 31
                            // entries in this order.
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblCustomerNr"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblSalutation"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblCustomerName"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblPhoneCompany"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblFax"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblPhoneMobil"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblPhonePrivate"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblMailAddress"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblWebAddress"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblZuHanden"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblContactPerson"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblTitle"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblPosition"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblDateOfBirth"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblAddress"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblZip"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblPlace"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblCountry"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblDeliveryAddress"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblDeliveryZip"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblDeliveryPlace"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblDeliveryCountry"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_chkCalculateTax"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_chkAllowReminder"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblRebatte"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblSkonto"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblSkontoPaymentDate"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblSkontoPaymentDays"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblUidNumber"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblUidText"));
                            lvMappingTable.AddObject(ClsGlobal.cLanguage.Read("frmCustomerData_lblComment"));

                            // Next step
                            this.HandleGroupBoxes(3);
                        }
                        else
                        {
                            // Error by reading the file appeared - Importfile will not be found or couldn't be opened
                            MessageBox.Show(ClsGlobal.cLanguage.Read("frmImportCustomers_msgReadOfCustomerDataFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // Only the file extension is checked, case-insensitively via ToUpper;
                        // ".xls" and ".XLSX" both pass.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmImportCustomers_msgInvalidImportFile"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Reached when the path is empty or names no existing file. With the text box
                    // disabled, an empty path means no file was chosen yet.
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmImportCustomers_msgImportFileNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The wizard doesnt react by the fast typing again.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception Exp)
            {
                // The wizard doesnt react by the fast typing again.
                Cursor = System.Windows.Forms.Cursors.Default;

                MessageBox.Show("frmImportCustomers::cmdNext_step_2_Click()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::cmdNext_step_2_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Handle the click on Button - Weiter ('Next') on Step 3
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNext_step_3_Click(object sender, EventArgs e)
        {
            // Next step
            this.HandleGroupBoxes(4);
        }

        /// <summary>
        /// Handle the click on Button - Start ('Start') on Step 4 - start the importing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdStartImport_Click(object sender, EventArgs e)
        {
            // The file is checked again here, although its rows were already read in step 2.
            try
            {
                // 1. Check if the file is existed and path of this is correct
                if (File.Exists(txtFileToImport.Text))
                {
                    // Disable buttons before the importation will be finished
                    cmdPrevious_4.Enabled       = false;
                    // WriteToDatabase runs synchronously on the UI thread. The step 4 buttons are
                    // disabled for its duration.
                    cmdStartImport.Enabled      = false;
                    cmdClose_4.Enabled          = false;

                    // Write the read customer data into the database
                    cImportCustomers.WriteToDatabase(ClsGlobal.cConfig.ConnectionString);
                    
                    // show message about result of the import
                    if (cImportCustomers.ResultOfImportProcess)
                    {
                        // Successfull Import process
                        lblMessageStep_5_1.Text     = ClsGlobal.cLanguage.Read("frmImportCustomers_lblMessageStep_5_1");
                    }
                    else
                    {
                        // Import process with warning, wrong
                        lblMessageStep_5_1.Text     = ClsGlobal.cLanguage.Read("frmImportCustomers_lblMessageStep_5_4");
                    }

                    lblMessageStep_5_2.Text     = ClsGlobal.cLanguage.Read("frmImportCustomers_lblMessageStep_5_4") + cImportCustomers.CountOfImportedRecords.ToString();
                    lblMessageStep_5_3.Text     = ClsGlobal.cLanguage.Read("frmImportCustomers_lblMessageStep_5_3");

                    // Enable buttons after the importation was finished
                    cmdPrevious_4.Enabled       = true;
                    // The buttons are re-enabled before step 5 is shown, so step 4 is usable again
                    // if the wizard returns to it.
                    cmdStartImport.Enabled      = true;
                    cmdClose_4.Enabled          = true;

                    // Next step
                    this.HandleGroupBoxes(5);
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmImportCustomers_msgImportFileNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::cmdStartImport_Click()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::cmdStartImport_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// This Event informs session, how many customers was already imported, when the import is
        /// still runnung. Customer table in Verlog and lengths of the incoming data, which want
        /// to be imported can be different.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCountImportedCustomerEvent(object sender, ClsObjectEventArgs e)
        {
            try
            {
                // A null payload is only logged, with no dialog, so the label and the bar keep
                // their last values.
                if (e.Object != null)
                {
                    // Count of imported customers
                    lblImportedRecords.Text = e.Object.ToString();

                    // Control the ProgressBar
                    if (progressBar1.Value >= progressBar1.Maximum)
                        progressBar1.Value = progressBar1.Minimum;

                    // The cast only succeeds for a boxed int. The value must lie between Minimum
                    // and Maximum, i.e. 0 to CountOfRecordsForImport, or setting Value throws.
                    // With Maximum 2956, a count of 2957 ends in the catch below.
                    progressBar1.Value = (int)e.Object;
                }
                else
                {
                    // Something went wrong, there is no Object is available.
                    ClsLog.Instance.LOG_ERR("frmImportCustomers::OnCountImportedCustomerEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_CUSTOMERS);
                }
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::OnCountImportedCustomerEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::OnCountImportedCustomerEvent():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Handle the click on Button to select the file which needs to be imported
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSearchFile_Click(object sender, EventArgs e)
        {
            try
            {
                ClsUtil     cUtil   = new ClsUtil();
                // The text box is disabled in the designer, so this button is the only way the
                // path is set. The returned path is taken as it is and only checked on Next and
                // Start.
                txtFileToImport.Text = cUtil.ChooseFile();
            }
            catch (Exception Exp)
            {
                MessageBox.Show("frmImportCustomers::cmdSearchFile_Click()::Error: !\nSee verlog.log for more details.\n" + Exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmImportCustomers::cmdSearchFile_Click():\n" + ClsGlobal.ExpToString(Exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// Handle the click on Button - Zurück ('Back') on Step 2
        /// Go to the Step one more time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrevious_step_2_Click(object sender, EventArgs e)
        {
            // Step 1 of the Wizard
            this.HandleGroupBoxesPrevious(1);
        }

        /// <summary>
        /// Handle the click on Button - Zurück ('Back') on Step 3
        /// Go to the Step two more time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrevious_step_3_Click(object sender, EventArgs e)
        {
            // Previous step
            this.HandleGroupBoxesPrevious(2);
        }

        /// <summary>
        /// Handle the click on Button - Zurück ('Back') on Step 4
        /// Go to the Step three more time
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdPrevious_4_Click(object sender, EventArgs e)
        {
            // Previous step
            this.HandleGroupBoxesPrevious(3);
        }
    }
}
