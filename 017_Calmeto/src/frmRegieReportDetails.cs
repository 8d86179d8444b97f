using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmRegieReport : AlgoForm
	{
        #region enums, structs, constants, delegates...
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetProductCategoriesToListViewDelegate();
        private delegate void SetRegieDetailsToListViewDelegate(List<RegieDetail> regieDetails);
        private delegate void SetRegieEmployeesToListViewDelegate(List<RegieEmployee> regieEmployees);
        private delegate void SetTextsDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        public event EventHandler<ClsObjectEventArgs> RegieChanged;
        #endregion enums, structs, constants, delegates...
        #region member variables
        private bool _formLoaded;
        RegieReport currentRegieReportObject;
        private bool openingIsProcessed;
        #endregion member variables

        public frmRegieReport()
		{
            #region SetStyles
            // Style flags are set before InitializeComponent so the controls it creates are
            // painted with double buffering from the start.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            #endregion SetStyles

            _formLoaded = false;
			WindowState = FormWindowState.Maximized;

			InitializeComponent();
			ClsUtil objutility = new ClsUtil();
			objutility.ObjectListViewFormatter(lvRegieDetails);
			objutility.ObjectListViewFormatter(lvRegieEmployees);
            //Reference to the regie report object that holds the details and employees
            currentRegieReportObject = new RegieReport();
            // The designer file attaches this same handler as well, so it runs twice per date
            // change; it only recomputes values, so both runs leave the same result.
            dtmCreationDate.ValueChanged += dtmCreationDate_ValueChanged;
            dtmSecondDate.Format = DateTimePickerFormat.Custom;
            // A single blank as custom format shows an empty picker. Save treats this exact string
            // as "no second date" and stores DateTime.MinValue, so any other blank format would be
            // saved as a real date.
            dtmSecondDate.CustomFormat = " "; //leer

            //Wenn das Formular von einem anderen Formular aufgerufen wird, muss der Wert der Objekte gesetzt werden...
            //frmShowAllRegies is the caller of the current form...
            frmShowAllRegies frmParent = null;
            // If several list forms are open, the last one found in Application.OpenForms is the
            // one this form listens to.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is frmShowAllRegies)
                {
                    frmParent = (frmShowAllRegies)frm;
                }
            }
            if (frmParent != null)
            {
                // The subscription is made at construction, so the parent must raise
                // ShowRegieDetails only after this form exists, or the event is missed.
                frmParent.ShowRegieDetails += OnShowRegieDetailsEvent;
            } //Ende Wenn das Formular von einem anderen Formular aufgerufen wird, muss der Wert der Objekte gesetzt werden...
        }

        private void dtmCreationDate_ValueChanged(object sender, EventArgs e)
        {
            // Setting the picker in code also lands here, so a loaded report's KW is overwritten
            // by the computed week unless it is restored afterwards.
            currentRegieReportObject.CreationDate = dtmCreationDate.Value;
            currentRegieReportObject.KW = GetWeekNumber(currentRegieReportObject.CreationDate).ToString();
            txtKW.Text = currentRegieReportObject.KW;
        }

        public static int GetWeekNumber(DateTime dtPassed)
        {
            // Weeks start on Monday, and week 1 is the first week with at least four days in the
            // new year. Example: Saturday 2 Jan 2021 gives 53, because that week belongs mostly to
            // 2020. The .NET rule is not identical to ISO 8601 at year end: Tuesday 31 Dec 2024
            // gives 53 here, while ISO counts it as week 1 of 2025.
            return CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(dtPassed, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);

        }

        private void frmRegieReport_Load(object sender, EventArgs e)
		{
			try
			{
                Cursor = Cursors.WaitCursor;
                ClsLog.Instance.LOG_1("frmRegieReport::frmRegieReport_Load()::started...", ClsGlobal.COMPONENT_BILL);
                // Both worker threads only marshal straight back through Invoke, so the real work
                // runs on the UI thread after Load has returned; the cursor reset below therefore
                // happens before the texts are set.
                System.Threading.Thread setContensOfComboBoxes = new System.Threading.Thread(this.SetTextsAlgoMaskedBox);
                setContensOfComboBoxes.Priority = System.Threading.ThreadPriority.Normal;
                setContensOfComboBoxes.Start();

                System.Threading.Thread setAppTexts = new System.Threading.Thread(this.SetTexts);
                setAppTexts.Priority = System.Threading.ThreadPriority.Normal;
                setAppTexts.Start();
				ClsLog.Instance.LOG_1("frmRegieReport::frmRegieReport_Load()::finished.", ClsGlobal.MODULE_REGIE);
				Cursor = Cursors.Default;
			}
			catch(Exception ex)
			{
                Cursor = Cursors.Default;
                MessageBox.Show("frmRegieReport::frmRegieReport_Load()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, 
					ClsGlobal.cLanguage.Read("generally_msgcaption_information"), 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmRegieReport::frmRegieReport_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
			}
		}

        /// <summary>
        /// OnShowRegieDetailsEvent
        /// event is fired when a regie report has to be shown
        /// </summary>
        private void OnShowRegieDetailsEvent(object sender, ClsObjectEventArgs e)
        {
            try
            {
                //Bugfix 11.07.2013: Wenn durch einen Event mehre Male der selbe aktion angestossen wird, wird die reaktion 
                //dennoch nur einmal ausgeführt.
                if (!openingIsProcessed) {
                    //...first toggle the logical sequencer..
                    openingIsProcessed = true;
                    ClsLog.Instance.LOG_3("frmRegieReport::OnShowRegieDetailsEvent()::The screen regie details has to be shown...", 
                        ClsGlobal.MODULE_REGIE);
                    // A null object is only logged; the screen then keeps the empty report created
                    // in the constructor.
                    if (e.Object != null)
                    {
                        if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
                        {
							// The form now edits the caller's object in place, not a copy, so
							// unsaved edits also show in the caller's instance.
							currentRegieReportObject = ((RegieReport)e.Object);
							currentRegieReportObject.IsExisting = true;
							ShowExistingRegieReport(currentRegieReportObject);
						}
                        else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
                        {
                            // The object sent with SHOW_NEW_OBJ is not used; a fresh report is
                            // always started.
                            currentRegieReportObject = new RegieReport();
                            currentRegieReportObject.IsExisting = false;
                            ShowNewRegieReport(currentRegieReportObject);
						}
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("frmRegieReport::OnShowRegieDetailsEvent()::Usage error in application!!! ClsObjectEventArgs.Object is null.", 
                            ClsGlobal.MODULE_REGIE);
                    }
                } //Ende bugfix 11.07.2013: Wenn durch einen Event mehre Male der selbe aktion angestossen wird, wird die reaktion dennoch nur einmal...
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieReport::OnShowRegieDetailsEvent()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, 
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieReport::OnShowRegieDetailsEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

		/// <summary>
		/// FireRegieReportChangedEvent
		/// </summary>
		protected void FireRegieReportChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
		{
			// Copying the delegate to a local first keeps the null check and the call on the same
			// snapshot if a subscriber detaches in between.
			EventHandler<ClsObjectEventArgs> handler = this.RegieChanged;
			if (handler != null)
			{
                ClsLog.Instance.LOG_3("frmRegieReportDetails::FireRegieReportChangedEvent()::The regie is changed. Event will be fired", 
                    ClsGlobal.MODULE_REGIE);
				handler(this, handledObjectArgs);
			}
		}

		#region SetLanguageStrings()

        /// <summary>
        /// set texts to the algo masked boxes
        /// </summary>
        private void SetTextsAlgoMaskedBox()
        {
            try
            {
                //In true Manier...
                if (this.InvokeRequired)
                {
					// Re-enters this method on the UI thread; the else branch is the only place
					// the controls are touched.
					this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox), null);
                }
                else
                {
					ClsLog.Instance.LOG_3("frmRegieReportDetails::SetTextsAlgoMaskedBox()::Set texts to the algo masked boxes...", 
                        ClsGlobal.MODULE_REGIE);
					this.Cursor = Cursors.WaitCursor;
					ClsGlobal.SetAlgoMaskedBoxMessages(this);
					this.Cursor = Cursors.Default;
				} //Ende In true Manier...
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmRegieReportDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, 
					"Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }

        /// <summary>
        /// set texts to the screen 
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                //In true Manier...
                if (this.InvokeRequired)
                {
					this.Invoke(new SetTextsDelegate(this.SetTexts), null);
                }
                else
                {
					ClsLog.Instance.LOG_3("frmRegieReportDetails::SetTexts()::Set texts to the screen...", ClsGlobal.MODULE_REGIE);
					// The tooltip is configured but not attached to any control here.
					ToolTip balloonText = new ToolTip();
					balloonText.IsBalloon = true;
					balloonText.InitialDelay = 1000;
					balloonText.ShowAlways = false;
					balloonText.UseFading = true;
					balloonText.ToolTipIcon = ToolTipIcon.Info;
				}//Ende In true Manier...
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieReportDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message,
					ClsGlobal.cLanguage.Read("generally_msgcaption_information"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }
        #endregion SetLanguageStrings()

        #region ShowRegieReport ShowRegieReport

        /// <summary>
        /// Shows the existing regie report.
        /// </summary>
        /// <param name="regieReport">The regie report.</param>
        private void ShowExistingRegieReport(RegieReport regieReport)
		{
			try
			{
				// Raised while the controls are filled from the report and cleared again on both
				// the success and the error path.
				_formLoaded = true;
                ClsLog.Instance.LOG_3("frmRegieReportDetails::ShowNewRegieReport()::The existing item (" + 
                    regieReport.RegieReportNr + ") will be loaded....", ClsGlobal.MODULE_REGIE);

				txtAnmerkung.Text = regieReport.Anmerkung;
				txtCustomerName.Text = regieReport.CustomerName;
				txtKW.Text = regieReport.KW;
				txtMailAddress.Text = regieReport.MailAddress;
				txtRegieReportNr.Text = Convert.ToString(regieReport.RegieReportNr);
				txtReportName.Text = regieReport.ReportName;
				txtTitel.Text = regieReport.Titel;
				// Assigning the picker fires dtmCreationDate_ValueChanged, which replaces KW with
				// the computed week; the line below puts the stored KW back on screen.
				dtmCreationDate.Value = regieReport.CreationDate;
				// currentRegieReportObject and regieReport are the same instance when called from
				// OnShowRegieDetailsEvent, so this and the check below read the report that was
				// passed in.
				currentRegieReportObject.CreationDate = regieReport.CreationDate;
                txtKW.Text = regieReport.KW;

                // MinValue means no second date. A date ten years or more before today also leaves
                // the picker blank, so Save then stores MinValue for it.
                if (!(currentRegieReportObject.SecondDate.Equals(System.DateTime.MinValue)))
                {
                    if (currentRegieReportObject.SecondDate > System.DateTime.Today.AddYears(-10))
                    {
                        currentRegieReportObject.SecondDate = regieReport.SecondDate;
                        dtmSecondDate.Format = DateTimePickerFormat.Short;
                        dtmSecondDate.CustomFormat = "dd.MM.yyyy";
                        // This fires dtmSecondDate_ValueChanged, which recomputes SecondKW on the
                        // same object, so the stored second week is replaced by the computed one
                        // before it is shown below.
                        dtmSecondDate.Value = currentRegieReportObject.SecondDate;
                    }
                }

                txtSecondKW.Text = regieReport.SecondKW;
				txtKfz_1.Text = regieReport.Kfz_1;
				txtKfz_2.Text = regieReport.Kfz_2;
				txtKfz_3.Text = regieReport.Kfz_3;

				// The list views are filled last, after all header fields, so a failure there
				// leaves the header fields already shown.
				SetAllRegieDetailsToListView(regieReport.RegieDetails);
				SetAllRegieEmployeesToListView(regieReport.RegieEmployees);

                ClsLog.Instance.LOG_3("frmRegieReportDetails::ShowExistingRegieReport()::The existing item is presented on the screen.", ClsGlobal.MODULE_REGIE);
                _formLoaded = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmRegieReportDetails::ShowExistingRegieReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmRegieReportDetails::ShowExistingRegieReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                _formLoaded = false;
			}
		}

		/// <summary>
		/// Shows the new regie report.
		/// </summary>
		/// <param name="regieReport">The regie report.</param>
		private void ShowNewRegieReport(RegieReport regieReport)
		{
			try
			{
                _formLoaded = true;
                ClsLog.Instance.LOG_3("frmRegieReportDetails::ShowNewRegieReport()::The new item (" + 
                    regieReport.RegieReportNr + ") will be loaded....", ClsGlobal.MODULE_REGIE);

				txtAnmerkung.Text = regieReport.Anmerkung;
				txtCustomerName.Text = regieReport.CustomerName;
				txtMailAddress.Text = regieReport.MailAddress;

				// A number of zero or below means the report has not been stored yet, so the field
				// stays empty instead of showing 0.
				if (regieReport.RegieReportNr > 0)
                {
					txtRegieReportNr.Text = Convert.ToString(regieReport.RegieReportNr);
                }else
                {
					txtRegieReportNr.Text = "";
                }

				txtReportName.Text = regieReport.ReportName;
				txtTitel.Text = regieReport.Titel;
				// The ValueChanged handler also fires here; KW is set again explicitly so it is
				// correct even if the date did not change and no event was raised.
				dtmCreationDate.Value = regieReport.CreationDate;
                currentRegieReportObject.KW = GetWeekNumber(regieReport.CreationDate).ToString();
                txtKW.Text = currentRegieReportObject.KW;
                // With no second date the picker keeps its blank format from the constructor, and
                // SecondKW is cleared so no stale week is shown.
                if (!(regieReport.SecondDate.Equals(System.DateTime.MinValue)))
                {
                    currentRegieReportObject.SecondDate = regieReport.SecondDate;
                    dtmSecondDate.Format = DateTimePickerFormat.Short;
                    dtmSecondDate.CustomFormat = "dd.MM.yyyy";
                    dtmSecondDate.Value = regieReport.SecondDate;
                    currentRegieReportObject.SecondKW = GetWeekNumber(regieReport.SecondDate).ToString();
                }else
                {
                    currentRegieReportObject.SecondKW = "";
                }
                txtSecondKW.Text = currentRegieReportObject.SecondKW;
				txtKfz_1.Text = regieReport.Kfz_1;
				txtKfz_2.Text = regieReport.Kfz_2;
				txtKfz_3.Text = regieReport.Kfz_3;

				SetAllRegieDetailsToListView(regieReport.RegieDetails);
				SetAllRegieEmployeesToListView(regieReport.RegieEmployees);

                ClsLog.Instance.LOG_3("frmRegieReportDetails::ShowNewRegieReport()::The new item is presented.", ClsGlobal.MODULE_REGIE);
                _formLoaded = false;
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmRegieReportDetails::ShowNewRegieReport()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message,
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmRegieReportDetails::ShowNewRegieReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
                _formLoaded = false;
			}
		}
		#endregion ShowRegieReport ShowRegieReport

		#region Set items to ListView
		///<summary>
		/// Set items to the file listview usign asynchronous data pattern
		/// by calling the delegate.
		///</summary>
		private void SetAllRegieDetailsToListView(List<RegieDetail> regieDetails)
		{
			try
			{
				//In true Manier...
				if (this.InvokeRequired)
				{
					this.Invoke(new SetRegieDetailsToListViewDelegate(this.SetAllRegieDetailsToListView),
								new object[] { regieDetails });
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;

					this.SuspendLayout();
					lvRegieDetails.Items.Clear();
					// The view is virtual, so its size is reset along with the items before new
					// objects are set.
					lvRegieDetails.VirtualListSize = 0;

					if (regieDetails != null)
					{
						// The designer aspect names do not match any property, so the column text
						// comes only from this getter. A null list leaves the view empty.
						this.colDescription.AspectGetter = delegate (object x) { return ((RegieDetail)x).DetailDescription; };
						this.lvRegieDetails.SetObjects(regieDetails);
					}

					this.ResumeLayout();
					this.Cursor = Cursors.Default;
				} //Ende In true Manier...
			}
			catch (Exception ex)
			{
				this.ResumeLayout();
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmRegieReportDetails::SetAllRegieDetailsToListView()::Error: The Load of regie details to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetAllRegieDetailsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
			}
		}

        /// <summary>
        /// Shows the sum oh working hours.
        /// </summary>
        /// <param name="regieEmployees">The regie employees.</param>
        private void ShowSumOhWorkingHours(List<RegieEmployee> regieEmployees)
        {
            // Entries marked Deleted stay in the list until saved and are left out of the total.
            // Example: 7.5 h and 8 h with a deleted 4 h entry show "15.5 Std." (decimal separator
            // per current culture). A null list throws here, and the exception reaches the
            // caller's catch block.
            double totalHours = 0;

            foreach (RegieEmployee regieEmployee in regieEmployees)
            {
                if (!regieEmployee.Deleted)
                {
                    totalHours = totalHours + regieEmployee.HoursSum;
                }
            }

            txtSumOfWorkingHours.Text = Convert.ToString(totalHours) + " Std.";
        }

        /// <summary>
        /// Set items to the file listview usign asynchronous data pattern
        /// by calling the delegate.
        /// </summary>
        private void SetAllRegieEmployeesToListView(List<RegieEmployee> regieEmployees)
		{
			try
			{
				//In true Manier...
				if (this.InvokeRequired)
				{
					this.Invoke(new SetRegieEmployeesToListViewDelegate(this.SetAllRegieEmployeesToListView),
								new object[] { regieEmployees });
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;

					this.SuspendLayout();
					lvRegieEmployees.Items.Clear();
					lvRegieEmployees.VirtualListSize = 0;

					if (regieEmployees != null)
					{
						// Getters are set on each refresh because the designer aspect names do not
						// match the RegieEmployee properties.
						this.colEmployeeName.AspectGetter = delegate (object x) { return ((RegieEmployee)x).EmployeeName; };
						this.colWorkingTimeFrom.AspectGetter = delegate (object x) { return ((RegieEmployee)x).WorkingTimeFrom; };
						this.colWorkingTimeTo.AspectGetter = delegate (object x) { return ((RegieEmployee)x).WorkingTimeTo; };
						this.colPauseDuration.AspectGetter = delegate (object x) { return ((RegieEmployee)x).PauseDuration; };
						this.colHoursSum.AspectGetter = delegate (object x) { return ((RegieEmployee)x).HoursSum; };

						this.lvRegieEmployees.SetObjects(regieEmployees);
						
					}

					this.ResumeLayout();
                    // Runs after SetObjects so the total always matches the list just shown,
                    // including after edits and additions.
                    ShowSumOhWorkingHours(regieEmployees);
					this.Cursor = Cursors.Default;
				} //Ende In true Manier...
			}
			catch (Exception ex)
			{
				this.ResumeLayout();
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmRegieReportDetails::SetAllRegieEmployeesToListView()::Error: The Load of regie details to the table failed!\nSee verlog.log for more details.\n" + ex.Message,
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetAllRegieEmployeesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
			}
		}

		#endregion

	    #region cmdSearchCustomer_Click
	    /// <summary>
	    /// Handles the Click event of the cmdSearchCustomer control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void cmdSearchCustomer_Click(object sender, EventArgs e)
	    {
	        //Disable button
	        cmdSearchCustomer.Enabled = false;
            //show customer list
            frmSearchCustomer frmSeachCustomer = new frmSearchCustomer();
	        // Owner keeps the search dialog above this form; the handler is attached to this one
	        // dialog instance only.
	        frmSeachCustomer.Owner = this;
	        frmSeachCustomer.ChoosedCustomer += SetSearchedCustomerToTextBox;
	        frmSeachCustomer.ShowDialog();
	        // ShowDialog blocks, so the button is enabled again only after the search dialog
	        // closes, which prevents opening a second search.
	        cmdSearchCustomer.Enabled = true;
	    }
        /// <summary>
        /// Sets the searched customer to text box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ClsObjectEventArgs" /> instance containing the event data.</param>
        private void SetSearchedCustomerToTextBox(object sender, ClsObjectEventArgs e)
        {
            try
            {
                if (e.Object != null) //Eigentlich kann es nicht sein, da nur bei ausführen "Okay" der Event gefeuert wird...
				{
					try
					{
						ClsCustomer currentObject = (ClsCustomer)e.Object;
                        //Name
                        if (currentObject.CustomerName.Trim().Length <= 0)
                        {
                            currentRegieReportObject.CustomerName = currentObject.LastName + " " + currentObject.FirstName;
                        }
                        else
                        {
                            currentRegieReportObject.CustomerName = currentObject.CustomerName;
                        }
                        // The mail address always follows the chosen customer, overwriting
                        // anything typed before.
                        currentRegieReportObject.MailAddress = currentObject.MailAddress;
                        //...set currentobject values into the textboxes
                        txtCustomerName.Text = currentRegieReportObject.CustomerName;
                        txtMailAddress.Text = currentRegieReportObject.MailAddress;
					}
					catch (Exception ex)
					{
						MessageBox.Show("frmRegieReportDetails::SetSearchedCustomerToTextBox()::Error: Display of searched customer in the TextBox failed!\nSee verlog.log for more details.\n" + ex.Message,
							"Verlog",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetSearchedCustomerToTextBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetSearchedCustomerToTextBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.", 
                        ClsGlobal.MODULE_REGIE);
				}
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmRegieReportDetails::SetSearchedCustomerToTextBox()::Error: Display of searched customer in the TextBox failed!\nSee verlog.log for more details.\n" + ex.Message,
					"Verlog",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmRegieReportDetails::SetSearchedCustomerToTextBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
            }
        }
	    #endregion cmdSearchCustomer_Click

	    #region cmdSave_Click
	    /// <summary>
	    /// Handles the Click event of the cmdSave control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        /// <summary>
        /// Saves this instance.
        /// </summary>
	    private void Save()
        {
            if (currentRegieReportObject != null)
            {
                // Nothing is written unless the user confirms; saying No leaves all edits in
                // memory.
                if (MessageBox.Show("Möchten Sie die Daten speichern?",
                    "Verlog",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The blank custom format is the only marker for "no second date", since the
                    // picker always holds some value.
                    if(dtmSecondDate.CustomFormat.Equals(" "))
                    {
                        currentRegieReportObject.SecondDate = System.DateTime.MinValue;
                    }
                    else
                    {
                        currentRegieReportObject.SecondDate = dtmSecondDate.Value;
                    }
                    
                    // Captured before Save, so the messages and the event kind describe the state
                    // before saving, whatever Save does to IsExisting.
                    Boolean operationExecIsExist = currentRegieReportObject.IsExisting;
                    if (currentRegieReportObject.Save(ClsGlobal.cConfig.ConnectionString))
                    {
                        //...set flag
                        if (operationExecIsExist)
                        {
                            MessageBox.Show("Der aktuelle Regiebericht wurde erfolgreich aktualisiert.",
								"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Subscribers are told only after a successful save; on failure no
                            // event is raised.
                            FireRegieReportChangedEvent(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Updated, "Object updated", 
                                currentRegieReportObject));
                        }else
                        {
                            MessageBox.Show("Neuer Regiebericht wurde erfolgreich gespeichert.", 
								"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            FireRegieReportChangedEvent(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "Object created", 
                                currentRegieReportObject));
                        }

                    }else
                    {
                        if (operationExecIsExist)
                        {
                            MessageBox.Show("Der aktuelle Regiebericht konnte nicht aktualisiert werden!", "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }else
                        {
                            MessageBox.Show("Neuer Regiebericht konnte nicht aktualisiert gespeichert!", "Verlog",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }
	    #endregion cmdSave_Click

	    #region Validation and Leave events
	    /// <summary>
	    /// Handles the Leave event of the txtReportName control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtReportName_Leave(object sender, EventArgs e)
	    {
		    // The designer also wires this to TextChanged, so the report name is updated on every
		    // keystroke, not just on leaving the box.
		    currentRegieReportObject.ReportName = txtReportName.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtCustomerName control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtCustomerName_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.CustomerName = txtCustomerName.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtMailAddress control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtMailAddress_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.MailAddress = txtMailAddress.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtKW control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtKW_Leave(object sender, EventArgs e)
	    {
		    // A week typed by hand is kept until the creation date changes again, which recomputes
		    // it.
		    currentRegieReportObject.KW = txtKW.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtTitel control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtTitel_Leave(object sender, EventArgs e)
	    {
		    // Like the report name, this runs on TextChanged as well as on Leave.
		    currentRegieReportObject.Titel = txtTitel.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtAnmerkung control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtAnmerkung_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.Anmerkung = txtAnmerkung.Text;
	    }

        #endregion

        #region RegieDetail cmdNewRegieDetail_Click

        /// <summary>
        /// Handles the Click event of the cmdNewRegieDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdNewRegieDetail_Click(object sender, EventArgs e)
	    {
		    // The using block disposes the dialog after it closes; the entry is added only when OK
		    // was chosen, the dialog was not cancelled and it produced an entry.
		    using (frmRegieDetail frmRegieDetail = new frmRegieDetail(null))
		    {
			    // All three conditions must hold; a dialog closed with OK but marked as cancelled
			    // adds nothing.
			    if (frmRegieDetail.ShowDialog(this) == DialogResult.OK
				    && !frmRegieDetail.ActionCanceled
				    && frmRegieDetail.CurrentRegieDetail != null)
			    {
				    //Save item
				    currentRegieReportObject.RegieDetails.Add(frmRegieDetail.CurrentRegieDetail);
                    //update list view
                    SetAllRegieDetailsToListView(currentRegieReportObject.RegieDetails);
			    }
		    }
	    }

        /// <summary>
        /// Handles the Click event of the cmdNewEmployeeDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdNewEmployeeDetail_Click(object sender, EventArgs e)
        {
            using (frmRegieMitarbeiterDetail frmRegieMitarbeiterDetail = new frmRegieMitarbeiterDetail(null))
            {
                if (frmRegieMitarbeiterDetail.ShowDialog(this) == DialogResult.OK
                    && !frmRegieMitarbeiterDetail.ActionCanceled
                    && frmRegieMitarbeiterDetail.CurrentEmployeeDetails != null)
                {
                    //Save item
                    currentRegieReportObject.RegieEmployees.Add(frmRegieMitarbeiterDetail.CurrentEmployeeDetails);
                    //update list view
                    SetAllRegieEmployeesToListView(currentRegieReportObject.RegieEmployees);
                }
            }
        }

        /// <summary>
        /// Handles the Click event of the cmdEditEmployeeDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdEditEmployeeDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row is edited.
            if (lvRegieEmployees.SelectedObjects.Count > 0)
            {
                RegieEmployee selectedRow = (RegieEmployee)lvRegieEmployees.SelectedObject;
                if (selectedRow == null)
                {
                    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdEditEmployeeDetail_Click():: The employee entry can not be shown. Selected row is null and can not be intepretated!", 
                        ClsGlobal.MODULE_REGIE);
                    MessageBox.Show("Der selektierte Eintrag kann nicht bearbeitet werden. Selektieren Sie den Eintrag noch einmal und wiederholen Sie den Vorgang!", 
                        "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                using (frmRegieMitarbeiterDetail frmRegieDetail = new frmRegieMitarbeiterDetail(selectedRow))
                {
                    if (frmRegieDetail.ShowDialog(this) == DialogResult.OK 
                        && !frmRegieDetail.ActionCanceled
                        && frmRegieDetail.CurrentEmployeeDetails != null)
                    {
                        //set new values to the matching entries
                        foreach (RegieEmployee regieEmployee in currentRegieReportObject.RegieEmployees)
                        {
                            // Every entry with the same employee number and report number is
                            // updated, so duplicates with equal numbers all receive the new
                            // values.
                            if (regieEmployee.RegieEmployeeNr == frmRegieDetail.CurrentEmployeeDetails.RegieEmployeeNr
                                && regieEmployee.RegieReportNr == frmRegieDetail.CurrentEmployeeDetails.RegieReportNr)
                            {
                                regieEmployee.EmployeeName = frmRegieDetail.CurrentEmployeeDetails.EmployeeName;
                                regieEmployee.HoursSum = frmRegieDetail.CurrentEmployeeDetails.HoursSum;
                                regieEmployee.PauseDuration = frmRegieDetail.CurrentEmployeeDetails.PauseDuration;
                                regieEmployee.WorkingTimeFrom = frmRegieDetail.CurrentEmployeeDetails.WorkingTimeFrom;
                                regieEmployee.WorkingTimeTo = frmRegieDetail.CurrentEmployeeDetails.WorkingTimeTo;
                            }
                        }

                        //update list view
                        SetAllRegieEmployeesToListView(currentRegieReportObject.RegieEmployees);
                    }
                }
            } //Ende Wenn Zeilen wurden selektiert
        }

        /// <summary>
        /// Handles the Click event of the cmdRemoveEmployeeDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdRemoveEmployeeDetail_Click(object sender, EventArgs e)
        {
            if (lvRegieEmployees.SelectedObjects.Count > 0)
            {
                RegieEmployee selectedRow = (RegieEmployee)lvRegieEmployees.SelectedObject;
                if (selectedRow == null)
                {
                    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdEditEmployeeDetail_Click():: The employee entry can not be deleted. Selected row is null and can not be intepretated!", ClsGlobal.MODULE_REGIE);
                    MessageBox.Show("Der selektierte Eintrag kann nicht gelöscht werden. Selektieren Sie den Eintrag noch einmal und wiederholen Sie den Vorgang!", 
                        "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //mark the matching entries as deleted
                Boolean found = false;
                // Entries are only flagged, not removed, so the deletion reaches the database on
                // save; all entries with matching numbers are flagged.
                foreach (RegieEmployee regieEmployee in currentRegieReportObject.RegieEmployees)
                {
                    if (regieEmployee.RegieEmployeeNr == selectedRow.RegieEmployeeNr
                        && regieEmployee.RegieReportNr == selectedRow.RegieReportNr)
                    {
                        regieEmployee.Deleted = true;
                        found = true;
                    }
                }

                // The view and the total change only if a matching entry was flagged; otherwise
                // the row stays visible.
                if (found)
                {
                    //update the view
                    lvRegieEmployees.RemoveObject(selectedRow);
                    // The total is recomputed from the full list, where the flagged entry is now
                    // skipped.
                    ShowSumOhWorkingHours(currentRegieReportObject.RegieEmployees);
                }
            } //Ende Wenn Zeilen wurden selektiert
        }

        #endregion

        #region RegieDetail cmdDeleteOffer_Click
        /// <summary>
        /// Handles the Click event of the cmdDeleteRegieDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdDeleteRegieDetail_Click(object sender, EventArgs e)
	    {
		    if (lvRegieDetails.SelectedObjects.Count > 0)
		    {
			    RegieDetail selectedRow = (RegieDetail)lvRegieDetails.SelectedObject;
			    if (selectedRow == null)
			    {
				    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdDeleteRegieDetail_Click():: The regie detail entry can not be deleted. Selected row is null and can not be intepretated!", 
					    ClsGlobal.MODULE_REGIE);
				    MessageBox.Show("Der selektierte Eintrag kann nicht gelöscht werden. Selektieren Sie den Eintrag noch einmal und wiederholen Sie den Vorgang!", 
					    "Verlog",
					    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				    return;
			    }

			    //Remove it from listview
			    if (MessageBox.Show("Möchten Sie die selektierte Zeile entfernen?", "Verlog", MessageBoxButtons.YesNo,
				    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //mark the matching entries as deleted
                    Boolean found = false;
                    // Details are flagged rather than removed so Save can delete them; until then
                    // they remain in RegieDetails.
                    foreach (RegieDetail regieDetail in currentRegieReportObject.RegieDetails)
                    {
                        if (regieDetail.RegieDetailNr == selectedRow.RegieDetailNr
                            && regieDetail.RegieReportNr == selectedRow.RegieReportNr)
                        {
                            regieDetail.Deleted = true;
                            found = true;
                        }
                    }

                    if (found)
                    {
                        //update the view
                        lvRegieDetails.RemoveObject(selectedRow);

                        // The user is reminded that the removal becomes permanent only on save.
                        MessageBox.Show("Um Änderungen zu speichern, müssen Sie den 'Button' Spechern betätigen.", 
                            "Verlog",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                } //Ende Remove it from listview
		    } //Ende Wenn Zeilen wurden selektiert
	    }
        #endregion RegieDetail cmdDeleteOffer_Click

        #region RegieDetail EditRegieDetail
        /// <summary>
        /// Handles the Click event of the cmdEditRegieDetail control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdEditRegieDetail_Click(object sender, EventArgs e)
	    {
		    if (lvRegieDetails.SelectedObjects.Count > 0)
		    {
			    RegieDetail selectedRow = (RegieDetail)lvRegieDetails.SelectedObject;
			    if (selectedRow == null)
			    {
				    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdEditRegieDetail_Click():: The regie detail entry can not be shown. Selected row is null and can not be intepretated!", 
					    ClsGlobal.MODULE_REGIE);
				    MessageBox.Show("Der selektierte Eintrag kann nicht bearbeitet werden. Selektieren Sie den Eintrag noch einmal und wiederholen Sie den Vorgang!", 
					    "Verlog",
					    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				    return;
			    }

			    using (frmRegieDetail frmRegieDetail = new frmRegieDetail(selectedRow))
			    {
				    if (frmRegieDetail.ShowDialog(this) == DialogResult.OK 
					    && !frmRegieDetail.ActionCanceled
					    && frmRegieDetail.CurrentRegieDetail != null)
                    {
				        //set new values to the matching entries
				        foreach (RegieDetail regieDetail in currentRegieReportObject.RegieDetails)
				        {
				            // All details with the same detail and report numbers receive the
				            // edited values.
				            if (regieDetail.RegieDetailNr == frmRegieDetail.CurrentRegieDetail.RegieDetailNr
				                && regieDetail.RegieReportNr == frmRegieDetail.CurrentRegieDetail.RegieReportNr)
				            {
				                regieDetail.DetailDescription = frmRegieDetail.CurrentRegieDetail.DetailDescription;
				                regieDetail.FotoAlbum = frmRegieDetail.CurrentRegieDetail.FotoAlbum;
				                regieDetail.KindOfRegieDetail = frmRegieDetail.CurrentRegieDetail.KindOfRegieDetail;
				                regieDetail.NameOfRegieDetail = frmRegieDetail.CurrentRegieDetail.NameOfRegieDetail;
				            }
				        }

				        //update list view
				        SetAllRegieDetailsToListView(currentRegieReportObject.RegieDetails);
				    }
			    }
		    } //Ende Wenn Zeilen wurden selektiert
	    }
        #endregion RegieDetail EditRegieDetail

        #region Validation and Leave events
        /// <summary>
        /// Handles the Leave event of the txtKfz_1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void txtKfz_1_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.Kfz_1 = txtKfz_1.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtKfz_2 control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtKfz_2_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.Kfz_2 = txtKfz_2.Text;
	    }

	    /// <summary>
	    /// Handles the Leave event of the txtKfz_3 control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void txtKfz_3_Leave(object sender, EventArgs e)
	    {
		    currentRegieReportObject.Kfz_3 = txtKfz_3.Text;
	    }

        #endregion
        #region cmdClose_Click
        /// <summary>
        /// Handles the Click event of the cmdClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdClose_Click(object sender, EventArgs e)
	    {
		    Close();
	    }
        #endregion cmdClose_Click

	    #region cmdPreview_Click
	    /// <summary>
	    /// Handles the Click event of the cmdPreview control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void cmdPreview_Click(object sender, EventArgs e)
	    {
		    Boolean preview = true;
		    CreateReport(preview);
	    }

	    /// <summary>
	    /// Creates the report.
	    /// </summary>
	    /// <param name="preview">if set to <c>true</c> [preview].</param>
	    private void CreateReport(Boolean preview)
	    {
		    try
		    {
			    // Printing goes through the form's ListLabel component from the designer.
			    HandleRegieberichtReport objRepRegie = new HandleRegieberichtReport(this.LL);
				string reportFilePath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_REGIE_REPORT);
                // Without the layout file in the reports folder nothing is built and only a
                // warning is shown.
                if (File.Exists(reportFilePath))
			    {
					// Unsaved reports get PreviewLimitation set, saved ones do not.
					if (currentRegieReportObject.IsExisting)
					{
						objRepRegie.PreviewLimitation = false;
					}
					else {
						objRepRegie.PreviewLimitation = true;
					}

					// Must run before the settings below, since it sets ShowReportHeading and
					// RegieEmployees that are overwritten afterwards.
					SetReportData(currentRegieReportObject, objRepRegie, reportFilePath);

					List<RegieDetail> regieDetails = currentRegieReportObject.RegieDetails;
					objRepRegie.RegieFotos = new List<RegieFoto>();

					// Photos of all details are collected in detail order; the Deleted flag is not
					// checked, so photos of flagged details are included.
					foreach (RegieDetail currentRegieDetail in regieDetails)
					{
						foreach (RegieFoto regieFoto in currentRegieDetail.FotoAlbum)
						{
							objRepRegie.RegieFotos.Add(regieFoto);
						}
					}

					objRepRegie.RegieEmployees = currentRegieReportObject.RegieEmployees;

					RegieReportDataSource data = new RegieReportDataSource();
					data.RegieDetailList = regieDetails;
					data.RegieEmployeesList = objRepRegie.RegieEmployees;
					data.RegieFotoList = objRepRegie.RegieFotos;

					List<RegieReportDataSource> lstRegieDatenSet = new List<RegieReportDataSource>();
					lstRegieDatenSet.Add(data);

					objRepRegie.Designer = false;
					objRepRegie.Preview = preview;
                    objRepRegie.Designer = false;
                    // Preview passes false and printing passes true as second argument to
                    // ShowReportHeading, together with the pre-printed paper setting.
                    if (preview)
                    {
                        objRepRegie.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
                    }
                    else
                    {
                        objRepRegie.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
                    }
					objRepRegie.CreateReport(lstRegieDatenSet);
                }else
			    {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, 
					"Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
        }

        /// <summary>
        /// Sets the report data.
        /// </summary>
        /// <param name="currentRegieReportObject">The current regie report object.</param>
        /// <param name="regieReport">The regie report.</param>
        /// <param name="reportFile">The report file.</param>
        private void SetReportData(RegieReport currentRegieReportObject, HandleRegieberichtReport regieReport, string reportFile)
	    {
		    try
		    {
			    regieReport.TextBlock = new ClsTextBlocks(Documents.None);
                regieReport.AbsReportFile = reportFile;
			    // The report date is the day of output, not the creation date of the report.
			    regieReport.ReportCreationDate = DateTime.Today;
			    // Callers overwrite this value after the call with ClsGlobal.ShowReportHeading.
			    regieReport.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;

				//Set employee allways to blank values, because they are stored in the database and
				//allready printed on the report.
				regieReport.EmployeeCode = "";
				regieReport.EmployeeFirstName = "";
				regieReport.EmployeeLastName = "";

                // Only "deutsch" or "german", in any case, select German; every other setting
                // gives English.
                if (ClsGlobal.cConfig.Language.ToLower().Equals("deutsch") || ClsGlobal.cConfig.Language.ToLower().Equals("german"))
                {
                    regieReport.ReportLanguage = ReportLanguages.Deutsch;
                }
                else
                {
                    regieReport.ReportLanguage = ReportLanguages.Englisch;
                }
			    regieReport.RegieReportNr = currentRegieReportObject.RegieReportNr;
			    regieReport.ReportName = currentRegieReportObject.ReportName;
			    regieReport.CustomerName = currentRegieReportObject.CustomerName;
			    regieReport.MailAddress = currentRegieReportObject.MailAddress;
			    regieReport.CreationDate = currentRegieReportObject.CreationDate;
			    regieReport.KW = currentRegieReportObject.KW;
			    regieReport.SecondDate = currentRegieReportObject.SecondDate;
			    regieReport.SecondKW = currentRegieReportObject.SecondKW;
			    regieReport.Titel = currentRegieReportObject.Titel;
			    regieReport.Anmerkung = currentRegieReportObject.Anmerkung;
			    regieReport.Kfz_1 = currentRegieReportObject.Kfz_1;
			    regieReport.Kfz_2 = currentRegieReportObject.Kfz_2;
			    regieReport.Kfz_3 = currentRegieReportObject.Kfz_3;

                // Emptied here; callers assign the real employee list after this call.
                regieReport.RegieEmployees = new List<RegieEmployee>();

			    regieReport.IsExisting = currentRegieReportObject.IsExisting;

				// The total is taken as shown on screen, including the " Std." suffix and the
				// culture's decimal separator.
				regieReport.SumOfWorkingHours = txtSumOfWorkingHours.Text;

		    }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::SetReportData()::Error:: See verlog.log for more details.\n" + ex.Message, 
					"Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::SetReportData():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
	    }
	    #endregion cmdPreview_Click

	    #region cmdPrint_Click
	    /// <summary>
	    /// Handles the Click event of the cmdPrint control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void cmdPrint_Click(object sender, EventArgs e)
	    {
		    PrintReceipt();
	    }

	    /// <summary>
	    /// Prints the receipt.
	    /// </summary>
	    private void PrintReceipt()
	    {
		    try
		    {
			    if(ClsGlobal.cConfig.IsPrinterAvailable)
                {
                    Boolean preview = false;
                    CreateReport(preview);
				}else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msg_printer_not_available"), 
						"Verlog", 
					    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::PrintReceipt()::Error: See verlog.log for more details.\n" + ex.Message,
					"Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::PrintReceipt():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
	    }
	    #endregion cmdPrint_Click

	    #region cmdCreatePdf_Click
	    /// <summary>
	    /// Handles the Click event of the cmdCreatePdf control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void cmdCreatePdf_Click(object sender, EventArgs e)
	    {
		    try
		    {
                Boolean sendMail = false;
                CreatePdfReport(sendMail);
		    }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::cmdCreatePdf_Click()::Error: See verlog.log for more details.\n" + ex.Message,
					"Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdCreatePdf_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
	    }

        /// <summary>
        /// Creates the PDF report.
        /// </summary>
        /// <param name="sendMail">if set to <c>true</c> [send mail].</param>
        private void CreatePdfReport(Boolean sendMail)
	    {
		    try
		    {
			    HandleRegieberichtReport objRepRegie = new HandleRegieberichtReport(this.LL);
				string reportFilePath = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_REGIE_REPORT);
                if (File.Exists(reportFilePath))
			    {
				    string strFilter = "PDF Files|*.PDF";
				    string strType = "PDF";
				    //Targetpath
				    string strRegiePdfFolder = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "regie");
				    ClsUtil objutil = new ClsUtil();
				    string strTargetfile = objutil.GetPdfFileName(currentRegieReportObject.CustomerName, currentRegieReportObject.RegieReportNr,
					    15);
				    // The file name comes from customer name and report number through
				    // GetPdfFileName.
				    strTargetfile = Path.Combine(strRegiePdfFolder, strTargetfile);

				    SetReportData(currentRegieReportObject, objRepRegie, reportFilePath);

				    List<RegieDetail> regieDetails = currentRegieReportObject.RegieDetails;
				    objRepRegie.RegieFotos = new List<RegieFoto>();

				    foreach (RegieDetail currentRegieDetail in regieDetails)
				    {
					    foreach (RegieFoto regieFoto in currentRegieDetail.FotoAlbum)
					    {
						    objRepRegie.RegieFotos.Add(regieFoto);
					    }
				    }

				    objRepRegie.RegieEmployees = currentRegieReportObject.RegieEmployees;

				    RegieReportDataSource data = new RegieReportDataSource();
				    data.RegieDetailList = regieDetails;
				    data.RegieEmployeesList = objRepRegie.RegieEmployees;
				    data.RegieFotoList = objRepRegie.RegieFotos;

				    List<RegieReportDataSource> lstRegieDatenSet = new List<RegieReportDataSource>();
				    lstRegieDatenSet.Add(data);

				    objRepRegie.Designer = false;
				    objRepRegie.Preview = false;
				    // A PDF for mail passes false, a PDF saved to disk passes true as heading
				    // argument.
				    if(sendMail)
				    {
					    objRepRegie.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, false);
				    }else
				    {
					    objRepRegie.ShowReportHeading = ClsGlobal.ShowReportHeading(ClsGlobal.cConfig.UsePrePrintedReports, true);
				    }

				    // Mail sending is handed to CreatePdfReport with the report's mail address;
				    // the success branch asks about the folder only when no mail was sent.
				    if(objRepRegie.CreatePdfReport(lstRegieDatenSet, Handle, reportFilePath, strFilter, strType, strTargetfile, sendMail, objRepRegie.MailAddress))
				    {
					    //if mode is not send mail...
					    if(!sendMail)
					    {
						    //Ask to show directory
						    if(MessageBox.Show("PDF Dokument erfolgreich erstellt. Möchten Sie das Verzeichnis öffnen in dem das PDF-Dokument gespeichert wurde?",
							    "Verlog",
							    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						    {
							    string strPdfFolder = Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "regie");
							    // The folder is opened only if it exists, so a missing folder
							    // gives no error.
							    if(Directory.Exists(strPdfFolder))
							    {
								    objutil.OpenDirectoryWithExplorer(strPdfFolder);
							    }
						    } //Ende Ask to show directory
					    }//Ende if mode is not send mail...
				    }else
				    {
					    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgCreationOfPdfDocumentFailed"), 
						    "Verlog",
						    MessageBoxButtons.OK, MessageBoxIcon.Warning);
				    }
                }else
			    {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmOfferDetails_msgReportNotExist"), "Verlog",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::CreateReport()::Error:: See verlog.log for more details.\n" + ex.Message, 
					"Verlog", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
        }
	    #endregion cmdCreatePdf_Click

	    #region cmdSendMail_Click
	    /// <summary>
	    /// Handles the Click event of the cmdSendMail control.
	    /// </summary>
	    /// <param name="sender">The source of the event.</param>
	    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
	    private void cmdSendMail_Click(object sender, EventArgs e)
	    {
		    try
		    {
                Boolean sendMail = true;
                CreatePdfReport(sendMail);
		    }
		    catch (Exception ex)
		    {
				MessageBox.Show("frmRegieReport::cmdSendMail_Click()::Error: See verlog.log for more details.\n" + ex.Message,
					"Verlog",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
			    ClsLog.Instance.LOG_ERR("frmRegieReport::cmdSendMail_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.MODULE_REGIE);
		    }
	    }
        #endregion cmdSendMail_Click

        private void dtmSecondDate_ValueChanged(object sender, EventArgs e)
        {
            // Picking a date switches the picker from its blank format to a visible date, so Save
            // from then on stores the picked date.
            dtmSecondDate.Format = DateTimePickerFormat.Short;
            dtmSecondDate.CustomFormat = "dd.MM.yyyy";
            currentRegieReportObject.SecondDate = dtmSecondDate.Value;
            // The second week is always recomputed from the picked date, replacing any week typed
            // before.
            currentRegieReportObject.SecondKW = GetWeekNumber(currentRegieReportObject.SecondDate).ToString();
            txtSecondKW.Text = currentRegieReportObject.SecondKW;            
        }


        private void txtSecondKW_Leave(object sender, EventArgs e)
        {
            // A week typed here is kept until the second date changes again.
            currentRegieReportObject.SecondKW = txtSecondKW.Text;
        }
    }
}
