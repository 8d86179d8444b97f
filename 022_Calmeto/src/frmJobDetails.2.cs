/*
 * Prepares the job details form and fills it with data. OnShowJobDetails takes the job passed in
 * an event and builds the working DocumentJob for update, new or copy mode. It wires that job's
 * change events to this form's handlers and hands the job to ShowExistingJob or ShowNewJob. Before
 * the first job is shown, LoadContensOfComboBoxes fills the combo boxes, and SetTexts and
 * SetTextsAlgoMaskedBox apply language strings; these re-run themselves on the UI thread through
 * Invoke when called from another thread. The Fire methods raise the form's events to their
 * subscribers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;

namespace Calmeto
{
	public partial class frmJobDetails : Calmeto.AlgoForm
	{

	#region------------ event handling methods and methods for firing events ---------

		/// <summary>
		/// Handles only the first show request. The openingIsProcessed flag is set before any other
		/// work, so later events are ignored, even if the first one throws partway through.
		/// </summary>
		private void OnShowJobDetails(object sender, ClsObjectEventArgs e)
		{
			try
			{
				if (openingIsProcessed == false)
				{
					// Set at once, so a second event arriving while this one is still running does
					// nothing.
					openingIsProcessed = true;
					if (e.Object != null)
					{
						// The combo boxes are filled before the job is displayed, but only while
						// _formLoaded is still false.
						if (_formLoaded == false)
							this.LoadContensOfComboBoxes();

						// Update mode: the job passed in is wrapped in a new DocumentJob, and the
						// new job is the one this form edits and listens to.
						if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
						{
							//remark: a copy of the job document is show in change mode
							currentJobObject = new DocumentJob((DocumentJob)e.Object);
							// These four subscriptions let changes to positions, number cycle,
							// customer or text block reach this form's handlers. All three modes
							// repeat them because each mode creates a new job object.
							currentJobObject.DocumentPositionChangedEvent += OnDocumentPositionChanged;
							currentJobObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
							currentJobObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
							currentJobObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

							// In this configuration tax calculation is switched off on the job,
							// and the checkbox is unchecked and disabled so the user cannot turn
							// it back on.
							if(ClsGlobal.cConfig.IsSmallCompanyLowInUse == true)
							{
								currentJobObject.CalculateTaxActiv = false;
								this.chkCalculateTax.Checked = false;
								this.chkCalculateTax.Enabled = false;
							}

							// Marks the job as already stored before it is displayed as an
							// existing job.
							currentJobObject.ExistingDocument = true;
							this.ShowExistingJob(currentJobObject);
						}
						else if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForNew)
						{
							//remark: a new empty job document is show in add mode
							currentJobObject = new DocumentJob();
							// A new job gets a fresh number cycle for the Auftrag document type
							// and a start number taken from the database.
							currentJobObject.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
							long nextFreeJobNr = currentJobObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
							// Only values above 1 replace the cycle's start number. For example, a
							// returned 57 becomes StartNr 57, while a returned 1 or 0 keeps the
							// value ClsNumberCycles set itself.
							if (nextFreeJobNr > 1)
								currentJobObject.NumberCycle.StartNr = nextFreeJobNr;

							currentJobObject.TextBlock = new ClsTextBlocks(Documents.Auftrag);
							currentJobObject.DocumentPositionChangedEvent += OnDocumentPositionChanged;
							currentJobObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
							currentJobObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
							currentJobObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

							if (ClsGlobal.cConfig.IsSmallCompanyLowInUse == true)
							{
								currentJobObject.CalculateTaxActiv = false;
								this.chkCalculateTax.Checked = false;
								this.chkCalculateTax.Enabled = false;
							}

							currentJobObject.ExistingDocument = false;
							// The IsKfzModulInUse flag is set only for new jobs, and only when the
							// KFZ module is activated.
							if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
								currentJobObject.IsKfzModulInUse = true;

							this.ShowNewJob(currentJobObject);
						}

						// This is a separate if, not an else-if. StateInfo holds a single value,
						// so at most one of the three branches runs. Any state other than these
						// three shows nothing.
						if (e.StateInfo == ClsGlobal.ObjectEventState.ShowForCopy)
						{
							//remark: a copy of the job document is show 
							currentJobObject = new DocumentJob((DocumentJob)e.Object);
							currentJobObject.DocumentPositionChangedEvent += OnDocumentPositionChanged;
							currentJobObject.DocumentNumberCycleChangedEvent += OnDocumentNumberCycleChanged;
							currentJobObject.DocumentCustomerChangedEvent += OnDocumentCustomerChanged;
							currentJobObject.DocumentTextBlockChangedEvent += OnDocumentTextBlockChanged;

							if(ClsGlobal.cConfig.IsSmallCompanyLowInUse == true)
							{
								currentJobObject.CalculateTaxActiv = false;
								this.chkCalculateTax.Checked = false;
								this.chkCalculateTax.Enabled = false;
							}

							// Copy mode keeps positions, customer and other content from the
							// source job but resets the job-specific data. Dates become today, the
							// pick-up date is cleared to MinValue, the texts are emptied, a blank
							// employee is set, the status is Open and the bill flags are cleared.
							currentJobObject.AcceptanceDate = DateTime.Today;
							currentJobObject.PickUpDate = DateTime.MinValue;
							currentJobObject.CustomerDescriptionOfJob = "";
							currentJobObject.Employee = new ClsEmployee();
							currentJobObject.ExternalOrderNumber = "";
							currentJobObject.IsBillCreated = false;
							currentJobObject.IsCopyOfDocument = false;
							currentJobObject.JobName = "";
							currentJobObject.JobStatus = StateTypes.Open;
							// The extra-work settings return to their defaults: no amount limit,
							// not carried out without asking, and agreed on request.
							currentJobObject.MehrArbeitenBisEur = 0;
							currentJobObject.MehrArbeitenDurchfuehren = false;
							currentJobObject.MehrArbeitenNachAbsprache = true;
							currentJobObject.ResultDescriptionOfJob = "";
							currentJobObject.Date = DateTime.Today;
							currentJobObject.ExistingDocument = false;
							currentJobObject.IsCopyOfDocument = false;
							// The copy gets its own number cycle. Unlike new mode, the database
							// number is used here without checking whether it is above 1.
							currentJobObject.NumberCycle = new ClsNumberCycles(Documents.Auftrag);
							currentJobObject.NumberCycle.StartNr = currentJobObject.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
							// UniqueNr -1 together with ExistingDocument false marks the copy as
							// unsaved, although it is displayed through ShowExistingJob.
							currentJobObject.UniqueNr = -1;

							this.ShowExistingJob(currentJobObject);
						}
					}
					else
					{
						// A null object is only logged; the form stays empty, and
						// openingIsProcessed is already true.
						ClsLog.Instance.LOG_ERR("frmJobDetails::OnShowJobDetails()::Usage error in application!!! ClsObjectEventArgs.Object is null.", ClsGlobal.COMPONENT_JOB);
					}
				}
			}
			catch (Exception ex)
			{
				// Errors are not rethrown; they are shown to the user and written to the log with
				// full exception details.
				MessageBox.Show("frmJobDetails::OnShowJobDetails()::Error::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::OnShowJobDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// The delegate is copied into a local variable before the null check, so a subscriber
		/// removed between the check and the call cannot cause a null invocation. The original
		/// sender is passed on unchanged.
		/// </summary>
		protected void FireShowCarDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
		{
			EventHandler<ClsObjectEventArgs> handler = ShowCarDetails;

			if (handler != null)
			{
				handler(sender, handledObjectArgs);
			}
		}

		/// <summary>
		/// Subscribers always receive this form as sender, whatever sender was passed in.
		/// </summary>
		protected void FireJobChangedEvent(object sender, ClsObjectEventArgs handledObjectArgs)
		{
			if (JobChanged != null)
			{
				JobChanged(this, handledObjectArgs);
			}
		}

		/// <summary>
		/// Like FireJobChangedEvent, this passes the form as sender and forwards the arguments
		/// unchanged.
		/// </summary>
		protected void FireJobCreatedFromOtherDocumentEvent(object sender, ClsDllEventArgs args)
		{
			if (JobCreatedFromOtherDocument != null)
			{
				JobCreatedFromOtherDocument(this, args);
			}
		}
	#endregion

	#region------------ windows form methods and eventhandling ----------------

		/// <summary>
		/// Calls from another thread re-invoke this method on the UI thread. The wait cursor is
		/// shown while the masked box messages are applied.
		/// </summary>
		private void SetTextsAlgoMaskedBox()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;
					ClsGlobal.SetAlgoMaskedBoxMessages(this);
					this.Cursor = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				// Restores the cursor, which would otherwise stay a wait cursor after a failure.
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmJobDetails::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Applies all language strings of the form. Calls from another thread are marshalled to
		/// the UI thread through Invoke.
		/// </summary>
		public override void SetTexts()
		{
			try
			{
				//remark: used for cross thread calls
				if (this.InvokeRequired)

					this.Invoke(new SetTextsDelegate(SetTexts));
				else
				{
					// Controls are texted recursively using keys built with the form prefix
					// "frmJobDetails_".
					ClsGlobal.SetTextsRecursively(this, "frmJobDetails_");
					// The job rows list shows this text when it has no rows.
					lvJobRows.EmptyListMsg = ClsGlobal.cLanguage.Read("frmJobDetails_msgNoEntriesAvailable");
					
					//remark: refresh menus
					this.editierenToolStripMenuItem.Text = ClsGlobal.cLanguage.Read("generally_msg_menu_item_edit");
					// The menu item texts are read by explicit keys, most of them shared keys with
					// the generally_ prefix.
					this.menuItemOpenScreenNewProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewProduct");
					this.menuItemOpenScreenEditProduct.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProduct");
					this.menuItemOpenScreenEditProductData.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditProductData");
					this.menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
					this.menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
					this.menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
					this.menuItemOpenScreenNewCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCar");
					this.menuItemOpenScreenEditCar.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCar");

					// A new balloon ToolTip is created on each call and appears after a delay of
					// 1000 ms.
					ToolTip tt = new ToolTip();
					tt.IsBalloon = true;
					tt.InitialDelay = 1000;
					tt.ShowAlways = false;
					tt.UseFading = true;
					tt.ToolTipIcon = ToolTipIcon.Info;

					tt.SetToolTip(this.cmdSave, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSaveDocument"));
					tt.SetToolTip(this.cmdCreatePdf, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippCreatePdfDocument"));
					tt.SetToolTip(this.cmdSendMail, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSendMailDocument"));
					tt.SetToolTip(this.cmdPreview, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippPreviewDocument"));
					tt.SetToolTip(this.cmdPrint, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippPrintDocument"));
					tt.SetToolTip(this.cmdCreateBill, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippCreateBillDocument"));
					tt.SetToolTip(this.cmdNewPosition, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippCreateNewPositionDocument"));
					tt.SetToolTip(this.cmdChangePosition, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippChangePositionDocument"));
					tt.SetToolTip(this.cmdDeletePosition, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippDeletePositionDocument"));
					tt.SetToolTip(this.cmdChangeJobNr, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippChangeJobNr"));
					tt.SetToolTip(this.cmdSearchEmployee, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSearchEmployee"));
					tt.SetToolTip(this.cmdSearchCustomer, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSearchCustomer"));
					tt.SetToolTip(this.cmdCustomer, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
					tt.SetToolTip(this.cmdSearchProduct, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSearchProduct"));
					tt.SetToolTip(this.cmdProducts, ClsGlobal.cLanguage.Read("generally_toolTippContextMenuProductFunctions"));
					tt.SetToolTip(this.cmdUnits, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippUnits"));
					tt.SetToolTip(this.cmdChooseTextBlock, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippChooseTextBlock"));
					// The start and end activity buttons share one tooltip key.
					tt.SetToolTip(this.cmdStartActivityOnJob, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippActivityTimes"));
					tt.SetToolTip(this.cmdEndActivityOnJob, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippActivityTimes"));
					tt.SetToolTip(this.cmdEnterBruttoPrice, ClsGlobal.cLanguage.Read("generally_toolTippBruttoPriceInput"));
					tt.SetToolTip(this.cmdSearchChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippSearchDeliveryAddress"));
					tt.SetToolTip(this.cmdShowChoosedDeliveryAddress, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippEditDeliveryAddress"));
					tt.SetToolTip(this.cmdEmployeeActivities, ClsGlobal.cLanguage.Read("frmJobDetails_toolTippEmployeeActivities"));
					tt.SetToolTip(this.cmdKleinMaterialKostenBerechnen, ClsGlobal.cLanguage.Read("frmJobDetails_cmdKleinMaterialKostenBerechnen"));
					tt.SetToolTip(this.cmdPrintProForma, ClsGlobal.cLanguage.Read("frmJobDetails_toolTipPrintProFormaInvoice"));
					tt.SetToolTip(this.cmdPreviewProForma, ClsGlobal.cLanguage.Read("frmJobDetails_toolTipPreviewProFormaInvoice"));
				}
			}
			catch (Exception ex)
			{
				// A failure stops the rest of the texts from being applied, is reported to the
				// user and is logged.
				MessageBox.Show("frmJobDetails::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// upload the contens of the comboboxes 
		/// </summary>
		private void LoadContensOfComboBoxes()
		{
			// Must run on the UI thread because it changes combo box items; calls from other
			// threads are re-invoked through Invoke.
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
				}
				else
				{
					// Each loader has its own try/catch, so a failing loader is reported and
					// logged, and the loaders after it still run.
					LoadCustomersToComboBox();
					LoadEmployeesToComboBox();
					LoadProductsToComboBox();
					LoadProductCategoriesToComboBox();
					LoadProductUnitsToComboBox();
					LoadJobStatusValuesToComboBox();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Rebuilds the customer list from the database. The first entry is always an empty item
		/// holding a new ClsCustomer, which serves as the blank choice.
		/// </summary>
		private void LoadCustomersToComboBox()
		{
			try
			{
				// BeginUpdate suppresses redrawing while many items are added, and EndUpdate at
				// the end repaints once.
				this.cmbCustomer.FormattingEnabled = false;
				this.cmbCustomer.BeginUpdate();
				this.cmbCustomer.Items.Clear();
				this.cmbCustomer.Items.Add(new ClsComboBoxItem("", new ClsCustomer()));
				List<ClsCustomer> customerList = new List<ClsCustomer>();
				ClsCustomer customer = new ClsCustomer();
				customerList = customer.GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
				// An empty result leaves only the blank entry. Each other entry shows the
				// customer's ToString text and carries the customer object as its value.
				if (customerList.Count >= 1)
				{
					ClsCustomer tmpCustomer;
					for (int i = 0; i < customerList.Count; i++)
					{
						tmpCustomer = customerList[i];
						cmbCustomer.Items.Add(new ClsComboBoxItem(tmpCustomer.ToString(), tmpCustomer));
					}
				}
				this.cmbCustomer.EndUpdate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Employees are loaded only when the employees module is activated. Otherwise the combo
		/// box is left unchanged and an informational log entry is written.
		/// </summary>
		private void LoadEmployeesToComboBox()
		{
			try
			{
				if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
				{
					this.cmbEmployee.Items.Clear();
					this.cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));
					List<ClsEmployee> employeeList = new List<ClsEmployee>();
					ClsEmployee employee = new ClsEmployee();
					// Only active employees are listed, behind a blank entry that holds a new
					// ClsEmployee.
					employeeList = employee.GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
					if (employeeList.Count >= 1)
					{
						ClsEmployee tmpEmployee;
						for (int i = 0; i < employeeList.Count; i++)
						{
							tmpEmployee = employeeList[i];
							cmbEmployee.Items.Add(new ClsComboBoxItem(tmpEmployee.ToString(), tmpEmployee));
						}
					}
				}
				else
				{
					ClsLog.Instance.LOG_1("frmJobDetails::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!", ClsGlobal.COMPONENT_JOB);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Products are first collected into a list and then added in one AddRange call inside
		/// BeginUpdate and EndUpdate, after the blank entry.
		/// </summary>
		private void LoadProductsToComboBox()
		{
			try
			{
				this.cmbProduct.FormattingEnabled = false;
				this.cmbProduct.BeginUpdate();
				cmbProduct.Items.Clear();
				cmbProduct.Items.Add(new ClsComboBoxItem("", new ClsProduct()));
				List<ClsProduct> productList = new List<ClsProduct>();
				ClsProduct product = new ClsProduct();
				productList = product.GetAllProducts(ClsGlobal.cConfig.ConnectionString);

				List<ClsComboBoxItem> rangeList = new List<ClsComboBoxItem>();

				if (productList.Count >= 1)
				{
					for (int i = 0; i < productList.Count; i++)
					{
						rangeList.Add(new ClsComboBoxItem(productList[i].ToString(), productList[i]));
					}
					this.cmbProduct.Items.AddRange(rangeList.ToArray());
				}
				this.cmbProduct.EndUpdate();
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadProductsToComboBox()::Error: Load of products to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadProductsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Rebuilds the category list with a blank first entry. Unlike the customer and product
		/// loaders, it does not suppress redrawing.
		/// </summary>
		private void LoadProductCategoriesToComboBox()
		{
			try
			{
				this.cmbProductCategory.Items.Clear();
				this.cmbProductCategory.Items.Add(new ClsComboBoxItem("", new ClsProductCategory()));
				List<ClsProductCategory> productCategoryList = new List<ClsProductCategory>();
				ClsProductCategory productCategory = new ClsProductCategory();
				productCategoryList = productCategory.GetAllProductCategories(ClsGlobal.cConfig.ConnectionString);
				if (productCategoryList.Count >= 1)
				{
					ClsProductCategory tmpProductCategory;
					for (int i = 0; i < productCategoryList.Count; i++)
					{
						tmpProductCategory = productCategoryList[i];
						cmbProductCategory.Items.Add(new ClsComboBoxItem(tmpProductCategory.ToString(), tmpProductCategory));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadProductCategoriesToComboBox()::Error: Load of product categores to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadProductCategoriesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Rebuilds the unit list with a blank first entry holding a new ClsProductUnit.
		/// </summary>
		private void LoadProductUnitsToComboBox()
		{
			try
			{
				this.cmbUnits.Items.Clear();
				this.cmbUnits.Items.Add(new ClsComboBoxItem("", new ClsProductUnit()));
				List<ClsProductUnit> productUnitList = new List<ClsProductUnit>();
				ClsProductUnit productUnit = new ClsProductUnit();
				productUnitList = productUnit.GetAllProductUnits(ClsGlobal.cConfig.ConnectionString);
				if (productUnitList.Count >= 1)
				{
					ClsProductUnit tmpProductUnit;
					for (int i = 0; i < productUnitList.Count; i++)
					{
						tmpProductUnit = productUnitList[i];
						cmbUnits.Items.Add(new ClsComboBoxItem(tmpProductUnit.ToString(), tmpProductUnit));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadProductUnitsToComboBox()::Error: Load of product units to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadProductUnitsToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// The status entries show translated texts and carry the StateTypes value, in the order
		/// Open, InWork, Canceled, Finished. There is no blank entry here.
		/// </summary>
		private void LoadJobStatusValuesToComboBox()
		{
			try
			{
				cmbJobStatus.Items.Clear();
				cmbJobStatus.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_status_open"), StateTypes.Open));
				cmbJobStatus.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_status_in_work"), StateTypes.InWork));
				cmbJobStatus.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_status_canceled"), StateTypes.Canceled));
				cmbJobStatus.Items.Add(new ClsComboBoxItem(ClsGlobal.cLanguage.Read("generally_status_finished"), StateTypes.Finished));
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmJobDetails::LoadJobStatusValuesToComboBox()::Error: Load of job status values to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmJobDetails::LoadJobStatusValuesToComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}
		#endregion
	}
}
