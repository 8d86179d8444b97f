/*
 * Edits one appointment in a dialog. The caller sets Appointment, which copies its values into the
 * controls, and the change handlers then write each edit straight back into the shared appointment
 * object. Save reads the date and time pickers again and checks them through CheckFields, then
 * updates an existing record or inserts a new one; a cyclic appointment is inserted once per day,
 * week, month or year up to its cycle end. Delete asks first and removes one record or a whole
 * series. The customer and employee combos are filled from the database in the constructor, and
 * the search, customer and product screens return their choices through events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
	/// <summary>
	/// Dialog with appointment informations.
	/// </summary>
	public class frmAppointment : AlgoForm
	{
		/// <summary>
		/// The appointment being edited. The constructor sets a new instance and the Appointment
		/// setter replaces it. Most handlers write into it without a null check, so it has to be
		/// non-null whenever a control can raise an event.
		/// </summary>
		private VerlogAppointment appointment = null;
		/// <summary>
		/// Set to true only after a successful delete. The caller reads it through
		/// AppointmentIsDeleted to tell a deletion from a save, because both end with
		/// DialogResult.OK.
		/// </summary>
		private bool appointmentIsDeleted = false;
		/// <summary>
		/// Balloon tooltip on the customer combo. AfterInitActions creates it and
		/// SetToolTippToCustomerField sets its text again on every customer selection.
		/// </summary>
		private System.Windows.Forms.ToolTip customerToolTip = null;
		/// <summary>
		/// Car last returned by the car search screen. cmbCustomers_SelectedIndexChanged adds its
		/// data to the notes only when its CarNr is above zero.
		/// </summary>
		private Car choosedCarOdCustomer = new Car();
		/// <summary>
		/// True while SetValuesIntoScreen fills the controls. HandleFieldSubject does nothing while
		/// it is set, so loading an appointment does not rewrite its stored subject.
		/// </summary>
		private bool initScreen = false;
		/// <summary>
		/// Designer container that owns components such as the context menu; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Calmeto.AlgoMaskedTextBox txtSubject;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdClose;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Button cmdSave;
		private System.Windows.Forms.TextBox txtPlace;
		private Calmeto.AlgoPictureBox algoPictureBox1;
		private System.Windows.Forms.Label lblPlace;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.Label lblStartDate;
		private System.Windows.Forms.DateTimePicker txtStartDate;
		private System.Windows.Forms.DateTimePicker txtEndTime;
		private System.Windows.Forms.DateTimePicker txtStartTime;
		private System.Windows.Forms.DateTimePicker txtEndDate;
		private Calmeto.AlgoMaskedTextBox txtText;
		private System.Windows.Forms.Label lblBorderColor;
		private System.Windows.Forms.Button cmdBorderColor;
		private System.Windows.Forms.Label lblBackgroundColor;
		private System.Windows.Forms.Button cmdBackgroundColor;
		private System.Windows.Forms.Button cmdSerialType;
		private System.Windows.Forms.Label lblEmployee;
		private System.Windows.Forms.Label lblCustomer;
		private System.Windows.Forms.ComboBox cmbEmployees;
		private System.Windows.Forms.ComboBox cmbCustomers;
		private Calmeto.AlgoMaskedTextBox txtAppointmentNr;
		private System.Windows.Forms.Button cmdTextColor;
		private System.Windows.Forms.Label lblTextColor;
		private System.Windows.Forms.CheckBox chkUseCustomerNameInSubject;
		private System.Windows.Forms.Label lblUseCustomerNameInSubject;
		private System.Windows.Forms.Button cmdSearchCustomer;
		private System.Windows.Forms.Button cmdCustomer;
		private System.Windows.Forms.Label lblScreenDescription;
		private System.Windows.Forms.Label lblSerialAppointment;
		private System.Windows.Forms.Label lblSpecialProducts;
		private System.Windows.Forms.Button cmdSpecialProducts;
		private System.Windows.Forms.ContextMenuStrip contextMenuCustomerFunctions;
		private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCustomer;
		private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCustomer;
		private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenNewCar;
		private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenEditCar;
		private System.Windows.Forms.ToolStripMenuItem menuItemOpenScreenCustomerEditor;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFirst;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;

		#region initialize
		/// <summary>
		/// Constructor.
		/// </summary>
		public frmAppointment()
		{
			// Layout stays suspended through styling, control creation, the module check and the
			// combo fill, so ResumeLayout below lays the form out once.
			this.SuspendLayout();
			
			// Paint styles are set first, then the designer builds the controls, then the customer
			// tooltip is created.
			PreInitActions();
			
			InitializeComponent();
			
			// Creates customerToolTip, which SetToolTippToCustomerField uses on the first customer
			// selection.
			AfterInitActions();

			#region check visualisation of special module contents
			// The product picker appears only when the module named by ModuleNameKFZ is active.
			// cmdSearchCustomer_Click and SetSearchedCustomerToComboBox use the same check to
			// choose between car search and customer search.
			if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
			{
				lblSpecialProducts.Visible = true;
				cmdSpecialProducts.Visible = true;
			}
			else
			{
				lblSpecialProducts.Visible = false;
				cmdSpecialProducts.Visible = false;
			}
			#endregion
			// The combos are filled during construction on the UI thread. A caller can therefore
			// set Appointment right after construction, and SetValuesIntoScreen will find the
			// matching customer and employee entries.
			LoadContensOfComboBoxes();
			lblSerialAppointment.Visible = false;
			// A fresh appointment is the default for a new entry; the Appointment setter replaces
			// it when an existing one is shown.
			appointment = new VerlogAppointment();
			appointmentIsDeleted = false;
			
			this.ResumeLayout();
		}

		#region form load
		/// <summary>
		/// Runs when the form is first shown. It widens both dropdowns, hides the two car menu
		/// items and starts two threads that load the language texts.
		/// </summary>
		private void frmAppointment_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				
				//set width of combo box dropdown relativly to width of combobox.
				cmbEmployees.DropDownWidth = cmbEmployees.DropDownWidth + (cmbEmployees.DropDownWidth/2);
				// Each dropdown grows by half its current width with integer division. For
				// example, a dropdown width of 174 becomes 174 + 87 = 261.
				cmbCustomers.DropDownWidth = cmbCustomers.DropDownWidth + (cmbCustomers.DropDownWidth/2);

				// These two menu entries have no click handlers attached and are kept hidden.
				menuItemOpenScreenEditCar.Visible = false;
				menuItemOpenScreenNewCar.Visible = false;

				// Both threads call Invoke, so their work runs on the UI thread only after this
				// handler has returned. The cursor reset below therefore happens before the texts
				// are loaded.
				Thread ti = new Thread(new ThreadStart(this.SetTextsAlgoMaskedBox));
				ti.Priority = ThreadPriority.Normal;
				ti.Start();		

				Thread t = new Thread(new ThreadStart(this.SetTexts));
				t.Priority = ThreadPriority.Normal;
				t.Start();					

				this.Cursor = Cursors.Default;
			}
			catch(Exception exp)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmAppointment::frmAppointment_Load()::Error is occured!\nSee verlog.log for more details.\n" + exp.Message,"Verlog",MessageBoxButtons.OK,MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::frmAppointment_Load():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}
		#endregion

		#region properties
		/// <summary>
		/// Get or set Appointment.
		/// </summary>
		public VerlogAppointment Appointment
		{
			// Setting the property stores the given object itself and pushes all its values into
			// the controls. Later edits in the dialog therefore change the caller's instance.
			set
			{
				appointment = value;
				SetValuesIntoScreen(value);
			}
			get{return appointment;}
		}

		/// <summary>
		/// Get or set AppointmentIsDeleted.
		/// </summary>
		public bool AppointmentIsDeleted
		{
			set{appointmentIsDeleted = value;}
			get{return appointmentIsDeleted;}
		}

		#endregion
		/// <summary>
		/// Copies an appointment into the controls and selects the matching combo entries; a null
		/// appointment is ignored. Assigning control values raises their change handlers, which
		/// write the same values back into the appointment field. This is why the setter assigns
		/// the field before calling this method.
		/// </summary>
		private void SetValuesIntoScreen(VerlogAppointment appointment)
		{
			if(appointment != null)
			{
				// Keeps HandleFieldSubject inactive while the customer selection below raises
				// cmbCustomers_SelectedIndexChanged and the checkbox may raise CheckedChanged.
				initScreen = true;
				txtAppointmentNr.Text = appointment.AppointmentNr.ToString();
				txtPlace.Text = appointment.Place;
				txtSubject.Text = appointment.Subject;
				txtText.Text = appointment.Text;
				// The date picker and the time picker both receive the full start timestamp. The
				// date picker shows the date part, and the time picker, formatted HH:mm, shows the
				// time part.
				txtStartDate.Value = appointment.StartDate;
				txtStartTime.Value = txtStartDate.Value;
				// The end value is split across its two pickers the same way as the start value.
				txtEndDate.Value = appointment.EndDate;
				txtEndTime.Value = txtEndDate.Value;
				// The checkbox comes from the global configuration, not from the appointment. If
				// the value changes here, its handler calls HandleFieldSubject, which returns
				// early because initScreen is true.
				chkUseCustomerNameInSubject.Checked = ClsGlobal.cConfig.CustomerNameInAppointmentSubject;

				// Each label's BackColorChanged handler writes the color back into the
				// appointment, so these labels also act as the color store.
				lblBorderColor.BackColor = appointment.BorderColor;
				lblBackgroundColor.BackColor = appointment.Color;
				lblTextColor.BackColor = appointment.TextColor;

				bool finish = false;
				#region set customer
				// Customers are matched by CustomerNr. A null customer or the number -1 selects
				// entry 0, the blank placeholder from LoadCustomersToComboBox. A customer missing
				// from the list also falls back to entry 0.
				if(appointment.Customer != null && appointment.Customer.CustomerNr != -1)
				{
					// The finish flag stops the loop at the first matching entry.
					for(int i=0;i<cmbCustomers.Items.Count && !finish;i++)
					{
						ClsComboBoxItem cbItem = (ClsComboBoxItem)cmbCustomers.Items[i];
						ClsCustomer c = (ClsCustomer)cbItem.Tag;
						if(c.CustomerNr == appointment.Customer.CustomerNr)
						{
							cmbCustomers.SelectedIndex = i;
							finish = true;
						}
					}
					if(!finish && cmbCustomers.Items.Count > 0)cmbCustomers.SelectedIndex = 0;
				}
				else
				{
					if(cmbCustomers.Items.Count > 0)cmbCustomers.SelectedIndex = 0;
				}
				#endregion
				#region set employee
				// The employee combo is filled only when the employees module is active, so it is
				// searched only under the same condition.
				if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
				{
					// appointment.Employee is dereferenced without a null check. The number -1
					// means no employee and selects the blank entry 0.
					if(appointment.Employee.EmployeeNr != -1)
					{
						finish = false;
						for(int i=0;i<cmbEmployees.Items.Count && !finish;i++)
						{
							ClsComboBoxItem cbItem = (ClsComboBoxItem)cmbEmployees.Items[i];
							ClsEmployee emp = (ClsEmployee)cbItem.Tag;
							if(emp.EmployeeNr == appointment.Employee.EmployeeNr)
							{
								cmbEmployees.SelectedIndex = i;
								finish = true;
							}
						}
						if(!finish && cmbEmployees.Items.Count > 0)cmbEmployees.SelectedIndex = 0;
					}
					else
					{
						if(cmbEmployees.Items.Count > 0)cmbEmployees.SelectedIndex = 0;
					}
				}
				#endregion

				// The serial label mirrors IsCyclic, showing whether saving will create a series
				// of records.
				if(appointment.IsCyclic)
				{
					this.lblSerialAppointment.Visible = true;
				}
				else
				{
					this.lblSerialAppointment.Visible = false;
				}
				// From here on, customer selection and checkbox changes rewrite the subject again.
				initScreen = false;
			}
		}

		/// <summary>
		/// Turns on double buffering and user painting for the form. A failure is only logged and
		/// leaves the default paint styles in place.
		/// </summary>
		private void PreInitActions()
		{
			try
			{
				this.SetStyle(ControlStyles.DoubleBuffer,true);
				this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
				this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
				this.SetStyle(ControlStyles.UserPaint,true);
				this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
			}
			catch(Exception exp)
			{
				ClsLog.Instance.LOG_ERR("frmAppointment::PreInitActions():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Configures the customer tooltip. It appears after 500 ms, stays for 10 seconds, shows
		/// again without delay and also appears when the form is not active.
		/// </summary>
		private void AfterInitActions()
		{
			this.customerToolTip = new System.Windows.Forms.ToolTip();	
			this.customerToolTip.ToolTipTitle = "Verlog - erweiterte Kunden Informationen";
			this.customerToolTip.UseFading = true;
			this.customerToolTip.UseAnimation = true;
			this.customerToolTip.IsBalloon = true;
			this.customerToolTip.ShowAlways = true;
			this.customerToolTip.AutoPopDelay = 10000;
			this.customerToolTip.InitialDelay = 500;
			this.customerToolTip.ReshowDelay  = 0;
		}
		#endregion

		#region button click
		/// <summary>
		/// Opens the series dialog on a new VerlogAppointment built from the current one, with its
		/// type preset to Weekly on every opening. Only on OK are the four cycle fields copied back
		/// into the edited appointment.
		/// </summary>
		private void cmdSerialType_Click(object sender, System.EventArgs e)
		{
			using (frmAppointmentSerialType frmAstype = new frmAppointmentSerialType())
			{			
				frmAstype.Appointment = new VerlogAppointment(appointment);
				frmAstype.Appointment.SerialTyp = AppointmentType.Weekly;
				if(frmAstype.ShowDialog(this) == DialogResult.OK)
				{
					this.appointment.CycleStart = frmAstype.Appointment.CycleStart;
					this.appointment.CycleEnd = frmAstype.Appointment.CycleEnd;
					this.appointment.IsCyclic = frmAstype.Appointment.IsCyclic;
					this.appointment.SerialTyp = frmAstype.Appointment.SerialTyp;
					// Refreshes the serial label to match the cycle setting just returned.
					if(appointment.IsCyclic)
					{
						this.lblSerialAppointment.Visible = true;
					}
					else
					{
						this.lblSerialAppointment.Visible = false;
					}
				}
			}
		}
		#endregion

		#region datasource handling
		/// <summary>
		/// Delegate type used to marshal SetTextsAlgoMaskedBox onto the UI thread.
		/// </summary>
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		
		/// <summary>
		/// Started on a worker thread from Load. Off the UI thread it invokes itself on the UI
		/// thread, where ClsGlobal.SetAlgoMaskedBoxMessages does the actual work.
		/// </summary>
		private void SetTextsAlgoMaskedBox()
		{
			try
			{
				if (this.InvokeRequired)
				{
					// Invoke blocks the worker thread until the UI thread has run this method
					// again, and that second run takes the else branch.
					this.Invoke(new SetTextsAlgoMaskedBoxDelegate(this.SetTextsAlgoMaskedBox));
				}
				else
				{
					this.Cursor = Cursors.WaitCursor;
					//Load messages
					ClsGlobal.SetAlgoMaskedBoxMessages(this);											
					this.Cursor = Cursors.Default;
				}
			}
			catch(Exception exp)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmAppointment::SetTextsAlgoMaskedBox()::Error: " + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Overrides the base text loader and marshals onto the UI thread the same way as
		/// SetTextsAlgoMaskedBox. It passes the prefix frmAppointment_ to
		/// ClsGlobal.SetTextsRecursively, then sets the three customer menu texts and the button
		/// tooltips by key.
		/// </summary>
		public override void SetTexts()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetTextsDelegate(this.SetTexts));
				}
				else
				{
					ClsGlobal.SetTextsRecursively(this, "frmAppointment_");
					menuItemOpenScreenNewCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenNewCustomer");
					menuItemOpenScreenEditCustomer.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomer");
					menuItemOpenScreenCustomerEditor.Text = ClsGlobal.cLanguage.Read("generally_menuItemOpenScreenEditCustomerData");
					// A new ToolTip is created on every call. The customer menu button uses a
					// shared key with the prefix generally_, and the other buttons use keys with
					// the prefix frmAppointment_.
					ToolTip _ToolTip = new System.Windows.Forms.ToolTip();
					_ToolTip.IsBalloon = true;

					_ToolTip.InitialDelay = 1000;
					_ToolTip.ShowAlways = false;
					_ToolTip.UseFading = true;
					_ToolTip.ToolTipIcon = ToolTipIcon.Info;

					_ToolTip.SetToolTip(this.cmdSave,ClsGlobal.cLanguage.Read("frmAppointment_toolTippSave"));
					_ToolTip.SetToolTip(this.cmdDelete,ClsGlobal.cLanguage.Read("frmAppointment_toolTippDelete"));
					_ToolTip.SetToolTip(this.cmdSerialType,ClsGlobal.cLanguage.Read("frmAppointment_toolTippSerialType"));
					_ToolTip.SetToolTip(this.cmdSearchCustomer,ClsGlobal.cLanguage.Read("frmAppointment_toolTippSearchCustomer"));
					_ToolTip.SetToolTip(this.cmdCustomer,ClsGlobal.cLanguage.Read("generally_toolTippContextMenuCustomerFunctions"));
					_ToolTip.SetToolTip(this.cmdSpecialProducts,ClsGlobal.cLanguage.Read("frmAppointment_toolTippSpecialProducts"));
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::SetTexts():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}
		#endregion

		#region combo box
		/// <summary>
		/// Delegate type used to marshal LoadContensOfComboBoxes onto the UI thread.
		/// </summary>
		private delegate void LoadContensOfComboBoxesDelegate();
		
		/// <summary>
		/// Fills the employee combo first, then the customer combo. The constructor calls it on the
		/// UI thread; a call from another thread is marshalled there.
		/// </summary>
		private void LoadContensOfComboBoxes()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new LoadContensOfComboBoxesDelegate(this.LoadContensOfComboBoxes));
				}
				else
				{
					LoadEmployeesToComboBox();
					LoadCustomersToComboBox();
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Rebuilds the customer list from the database. Entry 0 is a blank item wrapping a new
		/// ClsCustomer, which the selection code treats as no customer. Real customers follow from
		/// index 1 in the order GetAllCustomers returns them. Clearing the items also drops the
		/// current selection.
		/// </summary>
		private void LoadCustomersToComboBox()
		{							
			try
			{
				cmbCustomers.FormattingEnabled = false;
				// BeginUpdate stops repainting while the items are added, and EndUpdate below
				// redraws once.
				cmbCustomers.BeginUpdate();
				cmbCustomers.Items.Clear();
				cmbCustomers.Items.Add(new ClsComboBoxItem("",new ClsCustomer()));
				List<ClsCustomer> alCustomers = new List<ClsCustomer>();
				alCustomers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString,false,false);
				if(alCustomers.Count >= 1)//0 is for select nothing in combo box and not for database select
				{
					for(int i=0;i<alCustomers.Count;i++)
					{
						ClsCustomer cus = alCustomers[i];
						cmbCustomers.Items.Add(new ClsComboBoxItem(cus.ToString(),cus));
					}
				}
				cmbCustomers.EndUpdate();
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::LoadCustomersToComboBox()::Error: Load of customers to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::LoadCustomersToComboBox():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Uses the same layout as the customer list: a blank entry 0 with a new ClsEmployee, then
		/// only the active employees. When the employees module is off, the combo stays empty and
		/// only an informational log line is written.
		/// </summary>
		private void LoadEmployeesToComboBox()
		{
			try
			{
				if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameEmployees))
				{
					cmbEmployees.Items.Clear();
					cmbEmployees.Items.Add(new ClsComboBoxItem("",new ClsEmployee()));
					List<ClsEmployee> alEmployee = new List<ClsEmployee>();
					alEmployee = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
					if(alEmployee.Count >= 1)//0 is for select nothing in combo box and not for database select
					{
						foreach (ClsEmployee emp in alEmployee)
						{
							cmbEmployees.Items.Add(new ClsComboBoxItem(emp.ToString(),emp));
						}
					}
				}
				else
					ClsLog.Instance.LOG_1("frmAppointment::LoadEmployeesToComboBox()::Module employees is not activated. Content for combo box employees can not be loaded!",ClsGlobal.COMPONENT_APPOINTMENTS);
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::LoadEmployeesToComboBox()::Error: Load of employees to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::LoadEmployeesToComboBox():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		#endregion

		#region save, check, fields handling
		/// <summary>
		/// Delegates to Save, which validates the input and sets DialogResult.
		/// </summary>
		private void cmdSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		/// <summary>
		/// Validates without changing any state. The subject must contain a non-blank character,
		/// and the end must be strictly after the start. Each failure is logged, shown to the user
		/// and returns false. Exceptions also return false.
		/// </summary>
		private bool CheckFields()
		{
			bool retVal = false;
			try
			{
				// Start and end combine the date part of the date picker with the hour, minute and
				// second of the time picker. For example, 09:00 to 09:00 on the same day are
				// equal, so to > from fails and the date message is shown.
				if(txtSubject.Text.Trim().Length > 0)
				{
					//create start date
					DateTime from = new DateTime(txtStartDate.Value.Year,
						txtStartDate.Value.Month,
						txtStartDate.Value.Day,
						txtStartTime.Value.Hour,
						txtStartTime.Value.Minute,
						txtStartTime.Value.Second);
					//create end date
					DateTime to = new DateTime(txtEndDate.Value.Year,
						txtEndDate.Value.Month,
						txtEndDate.Value.Day,
						txtEndTime.Value.Hour,
						txtEndTime.Value.Minute,
						txtEndTime.Value.Second);
					//Check plausibility
					if(to > from)
					{
						retVal = true;
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmAppointment::CheckFields():" + 
							"Beginning of a appointment have to be higher date as end of appointment!",
							ClsGlobal.COMPONENT_APPOINTMENTS);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDateValuesNotValid"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmAppointment::CheckFields():" + 
						"Subject of appointment is not entered! " + 
						"Subject is not optional field.",ClsGlobal.COMPONENT_APPOINTMENTS);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgSubjectNotEntered"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::CheckFields()::Error: The plausibility check of fields is failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmUnit::CheckFields():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Validates the input, copies the controls into the appointment and writes it to the
		/// database. An existing appointment is updated using the number in txtAppointmentNr; a new
		/// one is inserted, and a cyclic one is inserted once per period. DialogResult becomes OK
		/// after a successful write and Cancel after a failed one, and setting it on a modal dialog
		/// closes the dialog. A failed validation leaves the dialog open.
		/// </summary>
		private void Save()
		{
			bool isValid = false;
			try
			{
				// The button is disabled while writing so that a second click cannot start another
				// insert. Both the normal path and the catch enable it again.
				this.cmdSave.Enabled = false;
				if(CheckFields())
				{
					ClsUtil util = new ClsUtil();
					//create start date
					DateTime from = new DateTime(txtStartDate.Value.Year,
						txtStartDate.Value.Month,
						txtStartDate.Value.Day,
						txtStartTime.Value.Hour,
						txtStartTime.Value.Minute,
						txtStartTime.Value.Second);
					//create end date
					DateTime to = new DateTime(txtEndDate.Value.Year,
						txtEndDate.Value.Month,
						txtEndDate.Value.Day,
						txtEndTime.Value.Hour,
						txtEndTime.Value.Minute,
						txtEndTime.Value.Second);
					//check closed flag
					if(from < DateTime.Now && to < DateTime.Now) appointment.IsClosed = true;
					else appointment.IsClosed = false;
					//save
					if(cmbCustomers.Items.Count > 0)
					{
						// SelectedIndex -1 means nothing is selected and gives an empty customer.
						// Entry 0 gives a customer built from the blank placeholder.
						if(cmbCustomers.SelectedIndex >= 0)
						{
							// The selected item's Tag holds the ClsCustomer that
							// LoadCustomersToComboBox stored there.
							appointment.Customer = new ClsCustomer((ClsCustomer) ((ClsComboBoxItem)cmbCustomers.Items[cmbCustomers.SelectedIndex]).Tag);
						}
						else appointment.Customer = new ClsCustomer();
					}
					else appointment.Customer = new ClsCustomer();

					// Duration is stored as whole minutes, truncated; for example, 09:00 to 10:30
					// gives 90. CheckFields has already ensured that to > from, so the value is
					// never negative.
					TimeSpan diff= to.Subtract(from);
					appointment.Duration = (int)diff.TotalMinutes;

					if(cmbEmployees.Items.Count > 0)
					{
						if(cmbEmployees.SelectedIndex >= 0)
						{
							appointment.Employee = new ClsEmployee((ClsEmployee) ((ClsComboBoxItem)cmbEmployees.Items[cmbEmployees.SelectedIndex]).Tag);
						}
						else appointment.Employee = new ClsEmployee();
					}
					else appointment.Employee = new ClsEmployee();
					
					appointment.EndDate = to;
					appointment.Place = txtPlace.Text;
					appointment.StartDate = from;
					appointment.Subject = txtSubject.Text;
					appointment.Text = txtText.Text;
					//update or save
					if(appointment.IsExisting)
					{
						// The number is read back from the hidden txtAppointmentNr field that
						// SetValuesIntoScreen filled. Int64.Parse throws if the text is empty or
						// not numeric, and the outer catch reports that.
						appointment.AppointmentNr = Int64.Parse(txtAppointmentNr.Text);
						if(appointment.Update(ClsGlobal.cConfig.ConnectionString))
						{
							ClsLog.Instance.LOG_1("frmAppointment::cmdSave_Click()::Update of appointment is done.",ClsGlobal.COMPONENT_APPOINTMENTS);
							this.DialogResult = DialogResult.OK;
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgUpdateFailed"),"Verlog", MessageBoxButtons.OK,MessageBoxIcon.Warning);
							ClsLog.Instance.LOG_ERR("frmAppointment::cmdSave_Click()::Update of appointment is failed!",ClsGlobal.COMPONENT_APPOINTMENTS);
							this.DialogResult = DialogResult.Cancel;
						}
					}
					else
					{
						// A newly inserted record gets today's date as its Date, without a time
						// part.
						appointment.Date = DateTime.Today;
						if(appointment.IsCyclic)
						{
							// Series insertion. The first saved record's number becomes the cycle
							// number of the whole series, and each following copy is moved forward
							// by one period.
							bool finish = false;
							bool first = false;
							long firstAppointmentNr = -1;
							isValid = true;
							VerlogAppointment app = new VerlogAppointment(appointment);
							DateTime dt = appointment.StartDate;
							// The loop runs until the next date passes CycleEnd or a save fails.
							while(!finish & isValid)
							{
								if(app.Save(ClsGlobal.cConfig.ConnectionString))
								{
									if(!first)
									{
										firstAppointmentNr = app.AppointmentNr;
										app.UpdateAppointmentCycleNr(firstAppointmentNr,ClsGlobal.cConfig.ConnectionString);
									}
									first = true;
									// Marks the edited appointment as stored; Delete requires this
									// flag before it deletes anything.
									appointment.IsExisting = true;
									ClsLog.Instance.LOG_1("frmAppointment::cmdSave_Click()::Save of new appointment is done.",ClsGlobal.COMPONENT_APPOINTMENTS);
									app = new VerlogAppointment(appointment);
									app.AppointmentCycleNr = firstAppointmentNr;
									// Weekly adds seven days, so a series starting on the 1st
									// saves the 1st, 8th, 15th and so on. Monthly uses AddMonths,
									// which moves the 31st of January to the last day of February.
									// Because dt is carried forward, later months keep that
									// earlier day. Any type other than Daily, Weekly or Monthly
									// steps one year.
									if(app.SerialTyp == AppointmentType.Daily)
									{
										dt = dt.AddDays(1);
									}
									else if(app.SerialTyp == AppointmentType.Weekly)
									{
										dt = dt.AddDays(7);
									}
									else if(app.SerialTyp == AppointmentType.Monthly)
									{
										dt = dt.AddMonths(1);
									}
									else
									{
										dt = dt.AddYears(1);
									}
									// Only the day comes from dt. The times come from CycleStart
									// and CycleEnd, so every record after the first uses the
									// series' time window.
									app.StartDate = new DateTime(dt.Year,dt.Month,dt.Day,app.CycleStart.Hour,app.CycleStart.Minute,app.CycleStart.Second);
									app.EndDate = new DateTime(dt.Year,dt.Month,dt.Day,app.CycleEnd.Hour,app.CycleEnd.Minute,app.CycleEnd.Second);
									// The check runs after the next date is prepared, so the last
									// date that is still at or before CycleEnd does get saved. For
									// weekly steps from the 1st with CycleEnd on the 20th, the
									// 1st, 8th and 15th are saved, and the 22nd ends the loop. dt
									// keeps the time of the first start, so the comparison
									// includes that time.
									if(dt > app.CycleEnd)
									{
										finish = true;
									}
									isValid = true;
									this.DialogResult = DialogResult.OK;
								}
								else
								{
									appointment.IsExisting = false;
									isValid = false;
									ClsLog.Instance.LOG_ERR("frmAppointment::cmdSave_Click()::Save of new appointment is failed!",ClsGlobal.COMPONENT_APPOINTMENTS);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgSaveFailed"),"Verlog", MessageBoxButtons.OK,MessageBoxIcon.Warning);
									this.DialogResult = DialogResult.Cancel;
								}
							}
						}
						else
						{
							// A non-cyclic new appointment is inserted once.
							if(appointment.Save(ClsGlobal.cConfig.ConnectionString))
							{
								appointment.IsExisting = true;
								ClsLog.Instance.LOG_1("frmAppointment::cmdSave_Click()::Save of new appointment is done.",ClsGlobal.COMPONENT_APPOINTMENTS);
								this.DialogResult = DialogResult.OK;
							}
							else
							{
								appointment.IsExisting = false;
								ClsLog.Instance.LOG_ERR("frmAppointment::cmdSave_Click()::Save of new appointment is failed!",ClsGlobal.COMPONENT_APPOINTMENTS);
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgSaveFailed"),"Verlog", MessageBoxButtons.OK,MessageBoxIcon.Warning);
								this.DialogResult = DialogResult.Cancel;
							}
						}
					}
					// Updates the serial label to match the stored state.
					if(appointment.IsCyclic)
					{
						this.lblSerialAppointment.Visible = true;
					}
					else
					{
						this.lblSerialAppointment.Visible = false;
					}
				}
				this.cmdSave.Enabled = true;
			}
			catch(Exception exp)
			{
				this.cmdSave.Enabled = true;
				MessageBox.Show("frmAppointment::cmdSave_Click()::Error: see verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::cmdSave_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Each edit is mirrored into the appointment at once, and HandleFieldSubject compares
		/// against appointment.Subject.
		/// </summary>
		private void txtSubject_TextChanged(object sender, System.EventArgs e)
		{
			appointment.Subject = txtSubject.Text;
		}

		private void txtPlace_TextChanged(object sender, System.EventArgs e)
		{
			appointment.Place = txtPlace.Text;
		}

		/// <summary>
		/// Both start pickers rebuild StartDate from the date part of one and the time part of the
		/// other, so changing either picker keeps the other half.
		/// </summary>
		private void txtStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			appointment.StartDate = new DateTime(txtStartDate.Value.Year,
				txtStartDate.Value.Month,
				txtStartDate.Value.Day,
				txtStartTime.Value.Hour,
				txtStartTime.Value.Minute,
				txtStartTime.Value.Second);
		}

		/// <summary>
		/// Same combination as the date handler above, raised when the time picker changes.
		/// </summary>
		private void txtStartTime_ValueChanged(object sender, System.EventArgs e)
		{
			appointment.StartDate = new DateTime(txtStartDate.Value.Year,
				txtStartDate.Value.Month,
				txtStartDate.Value.Day,
				txtStartTime.Value.Hour,
				txtStartTime.Value.Minute,
				txtStartTime.Value.Second);
		}

		/// <summary>
		/// The end pickers rebuild EndDate the same way the start pickers rebuild StartDate.
		/// </summary>
		private void txtEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			appointment.EndDate = new DateTime(txtEndDate.Value.Year,
				txtEndDate.Value.Month,
				txtEndDate.Value.Day,
				txtEndTime.Value.Hour,
				txtEndTime.Value.Minute,
				txtEndTime.Value.Second);
		}

		/// <summary>
		/// Same combination as the end date handler, raised when the end time picker changes.
		/// </summary>
		private void txtEndTime_ValueChanged(object sender, System.EventArgs e)
		{
			appointment.EndDate = new DateTime(txtEndDate.Value.Year,
				txtEndDate.Value.Month,
				txtEndDate.Value.Day,
				txtEndTime.Value.Hour,
				txtEndTime.Value.Minute,
				txtEndTime.Value.Second);
		}

		/// <summary>
		/// Stores a new ClsEmployee built from the selected item's employee. The blank entry 0
		/// yields one built from an empty ClsEmployee.
		/// </summary>
		private void cmbEmployees_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			appointment.Employee = new ClsEmployee((ClsEmployee) ((ClsComboBoxItem)cmbEmployees.Items[cmbEmployees.SelectedIndex]).Tag);
		}

		/// <summary>
		/// Handles a customer choice. A positive number loads that customer with its delivery
		/// addresses and updates the subject; anything else, such as the blank entry 0, sets an
		/// empty customer. The tooltip is refreshed either way. If the car module is active and a
		/// car has been chosen, a block of car and customer data is placed before the existing
		/// notes.
		/// </summary>
		private void cmbCustomers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			long customerNr = ((ClsCustomer) ((ClsComboBoxItem)cmbCustomers.Items[cmbCustomers.SelectedIndex]).Tag).CustomerNr;
			if(customerNr > 0)
			{
				// Only the number is taken from the combo item; the customer is rebuilt with an
				// empty name string before its delivery addresses are loaded.
				appointment.Customer = new ClsCustomer(customerNr,"");
				appointment.Customer.GetListOfDeliveryAddresses(appointment.Customer.CustomerNr,ClsGlobal.cConfig.ConnectionString);
				HandleFieldSubject();
			}
			else
			{
				appointment.Customer = new ClsCustomer();
			}
			//handle tooltipp
			SetToolTippToCustomerField(appointment.Customer,true);
			string strCustomerAndCarData = "";
			#region car data and customer data into the appointment notes
			if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
			{
				// Requires both a selected customer and a car from the car search. Each qualifying
				// selection adds another block above the existing notes.
				if(appointment.Customer.CustomerNr > 0 && choosedCarOdCustomer.CarNr > 0)
				{
					string strCustomerName = "";
					// A blank customer name falls back to the last name followed by the first
					// name.
					if(appointment.Customer.CustomerName.Trim().Length > 0)strCustomerName = appointment.Customer.CustomerName;
					else strCustomerName = appointment.Customer.LastName + " " + appointment.Customer.FirstName;
					strCustomerAndCarData = "Fahrzeugdaten" + Environment.NewLine + 
						"Marke:            " + choosedCarOdCustomer.ManufacturerTradeMark.TradeMark + Environment.NewLine + 
						"Type:             " + choosedCarOdCustomer.TradeName + Environment.NewLine + 
						"Kennzeichen:      " + choosedCarOdCustomer.CarRegistrationNumber + Environment.NewLine + 
						"Fahrgestell-Nr:   " + choosedCarOdCustomer.IdentificationNr + Environment.NewLine + 
						"Motor-Nr:         " + choosedCarOdCustomer.EngineIdentificationNr + Environment.NewLine + 
						"Erstm. Zulassung: " + choosedCarOdCustomer.FirstTimeAllowance.ToShortDateString() + Environment.NewLine +
						"Hubraum:          " + choosedCarOdCustomer.SweptVolume.ToString() + Environment.NewLine +
						"Leistung (KW/PS): " + choosedCarOdCustomer.EnginePowerKw.ToString() + "/" + choosedCarOdCustomer.EnginePowerPs.ToString() + Environment.NewLine +
						"Nationalcode:     " + choosedCarOdCustomer.NationalCode + Environment.NewLine + Environment.NewLine +
						"Kundendaten" + Environment.NewLine +
						"Kunden-Nr:        " + appointment.Customer.CustomerNr.ToString() + Environment.NewLine + 
						"Kundenname:       " + strCustomerName + Environment.NewLine + 
						"Adresse:          " + appointment.Customer.Address + Environment.NewLine + 
						"PLZ/Ort:          " + appointment.Customer.Zip + " " + appointment.Customer.Place + Environment.NewLine + 
						"Tel-Mobil:        " + appointment.Customer.PhoneMobile + Environment.NewLine + 
						"Tel-Privat:       " + appointment.Customer.PhonePrivate + Environment.NewLine + Environment.NewLine + Environment.NewLine;
					// txtText has no TextChanged handler, so the notes are copied into the
					// appointment explicitly.
					txtText.Text = strCustomerAndCarData + txtText.Text;
					appointment.Text = txtText.Text;
				}
			}
			#endregion
		}

		/// <summary>
		/// Toggling the checkbox adds or removes the customer name in the subject.
		/// </summary>
		private void chkUseCustomerNameInSubject_CheckedChanged(object sender, System.EventArgs e)
		{
			HandleFieldSubject();
		}

		/// <summary>
		/// Adds or removes the selected customer's name in the subject, depending on the checkbox,
		/// and does nothing while initScreen is true. With the box checked, a subject of "Repair"
		/// and a customer shown as "Cust A" becomes "[Cust A]: Repair". An empty subject becomes
		/// just "Cust A".
		/// </summary>
		private void HandleFieldSubject()
		{
			if(!initScreen)
			{
				VerlogAppointment ap = new VerlogAppointment();
				// A subject equal to the default of a new VerlogAppointment is cleared. Setting
				// txtSubject.Text raises txtSubject_TextChanged, which updates appointment.Subject
				// before the checks below read it.
				if(txtSubject.Text.Equals(ap.Subject))txtSubject.Text = "";
			
				if(chkUseCustomerNameInSubject.Checked)
				{
					if(!appointment.Subject.Contains(cmbCustomers.Text))
					{
						if(txtSubject.Text.Length == 0) 
							txtSubject.Text = appointment.Customer.ToString();
						else txtSubject.Text = "[" + appointment.Customer.ToString() + "]: " + appointment.Subject;
					}
				}
				else
				{
					// Unchecking removes the combo text, then every "[", "]" and ": " anywhere in
					// the subject. For example, "[Cust A]: Repair" becomes "Repair".
					if(appointment.Subject.Contains(cmbCustomers.Text))
					{
						txtSubject.Text = txtSubject.Text.Replace(cmbCustomers.Text,"");
						txtSubject.Text = txtSubject.Text.Replace("[","");
						txtSubject.Text = txtSubject.Text.Replace(": ","");
						txtSubject.Text = txtSubject.Text.Replace("]","");
					}
					else
					{
						// When the name is not present, the subject shown is reset to the stored
						// one.
						txtSubject.Text = appointment.Subject;
					}
				}
			}
		}

		private void chkIsCanceled_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Any BackColor change, whether from a color dialog or from SetValuesIntoScreen, reaches
		/// the appointment through these three handlers.
		/// </summary>
		private void lblBorderColor_BackColorChanged(object sender, System.EventArgs e)
		{
			appointment.BorderColor = lblBorderColor.BackColor;
		}

		private void lblBackgroundColor_BackColorChanged(object sender, System.EventArgs e)
		{
			appointment.Color = lblBackgroundColor.BackColor;
		}

		private void lblTextColor_BackColorChanged(object sender, System.EventArgs e)
		{
			appointment.TextColor = lblTextColor.BackColor;
		}

		/// <summary>
		/// Each color button opens a full color dialog and sets only the preview label; the label's
		/// handler then updates the appointment.
		/// </summary>
		private void cmdBorderColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog colorDlg = new ColorDialog();
			colorDlg.AllowFullOpen = true;
			colorDlg.FullOpen = true;
			colorDlg.AnyColor = true;
			colorDlg.SolidColorOnly = false;
			if(colorDlg.ShowDialog() == DialogResult.OK)
			{
				lblBorderColor.BackColor = colorDlg.Color;
			}
		}

		private void cmdBackgroundColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog colorDlg = new ColorDialog();
			colorDlg.AllowFullOpen = true;
			colorDlg.FullOpen = true;
			colorDlg.AnyColor = true;
			colorDlg.SolidColorOnly = false;
			if(colorDlg.ShowDialog(this) == DialogResult.OK)
			{
				lblBackgroundColor.BackColor = colorDlg.Color;
			}
		}
	
		private void cmdTextColor_Click(object sender, System.EventArgs e)
		{
			ColorDialog colorDlg = new ColorDialog();
			colorDlg.AllowFullOpen = true;
			colorDlg.FullOpen = true;
			colorDlg.AnyColor = true;
			colorDlg.SolidColorOnly = false;
			if(colorDlg.ShowDialog(this) == DialogResult.OK)
			{
				lblTextColor.BackColor = colorDlg.Color;
			}
		}

		/// <summary>
		/// With the car module active, a modeless car search opens whose ChoosedCar event carries a
		/// Car. Otherwise a modal customer search opens whose ChoosedCustomer event carries a
		/// ClsCustomer. Both events go to SetSearchedCustomerToComboBox, which chooses the cast
		/// with the same module check.
		/// </summary>
		private void cmdSearchCustomer_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdSearchCustomer.Enabled = false;
				#region search screen depended on Verlog VAT
				if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
				{
					frmSearchCustomerCar frmsearchcustomercar = new frmSearchCustomerCar();
					frmsearchcustomercar.Owner = this;
					//subscribe the event
					frmsearchcustomercar.ChoosedCar += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					// Show returns at once, so the button is enabled again immediately and the
					// result arrives later through the event.
					frmsearchcustomercar.Show();
				}
				else
				{
					frmSearchCustomer frmsearchcustomer = new frmSearchCustomer();
					frmsearchcustomer.Owner = this;
					//subscribe the event
					frmsearchcustomer.ChoosedCustomer += new EventHandler<ClsObjectEventArgs>(this.SetSearchedCustomerToComboBox);
					frmsearchcustomer.ShowDialog();
				}
				#endregion
				this.cmdSearchCustomer.Enabled = true;
			}
			catch(Exception exp)
			{
				this.cmdSearchCustomer.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmAppointment::cmdSearchCustomer_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Selects the searched customer in the combo, handling only events in state ShowForUpdate.
		/// The selection raises cmbCustomers_SelectedIndexChanged, which does the rest. A customer
		/// missing from the list selects the blank entry 0. Setting the index that is already
		/// selected raises no change event.
		/// </summary>
		private void SetSearchedCustomerToComboBox(object sender, ClsObjectEventArgs e)
		{
			try
			{
				if(e.Object != null)
				{
					if(e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
					{
						try
						{
							bool finish = false;
							cmbCustomers.FormattingEnabled = false;
							cmbCustomers.BeginUpdate();
							#region search screen depended on Verlog VAT
							if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
							{
								Car ca = (Car)e.Object;
								// The car is stored before the selection changes because the
								// selection handler reads choosedCarOdCustomer to build the notes
								// block.
								this.choosedCarOdCustomer = ca;
								#region search in customers combo box for customer
								for(int i=0;i<cmbCustomers.Items.Count && !finish;i++)
								{
									if(((ClsCustomer) ((ClsComboBoxItem)cmbCustomers.Items[i]).Tag).CustomerNr == ca.Customer.CustomerNr)
									{
										cmbCustomers.SelectedIndex = i;
										finish = true;
									}
								}
								#endregion
								if(!finish && cmbCustomers.Items.Count > 0)cmbCustomers.SelectedIndex = 0;
							}
							else
							{
								ClsCustomer cu = (ClsCustomer)e.Object;
								for(int i=0;i<cmbCustomers.Items.Count && !finish;i++)
								{
									if(((ClsCustomer) ((ClsComboBoxItem)cmbCustomers.Items[i]).Tag).CustomerNr == cu.CustomerNr)
									{
										cmbCustomers.SelectedIndex = i;
										finish = true;
									}
								}
								if(!finish && cmbCustomers.Items.Count > 0)cmbCustomers.SelectedIndex = 0;
							}
							#endregion
							cmbCustomers.EndUpdate();	
						}
						catch(Exception){}
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmAppointment::SetSearchedCustomerToComboBox()::Usage error in application!!! ClsObjectEventArgs.Object is null.",ClsGlobal.COMPONENT_APPOINTMENTS);
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::SetSearchedCustomerToComboBox()::Error: Display of searched customer in the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::SetSearchedCustomerToComboBox():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}


		/// <summary>
		/// Opens the customer context menu directly below the button by converting the button's
		/// bottom-left corner to screen coordinates.
		/// </summary>
		private void cmdCustomer_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdCustomer.Enabled = false;
				Button b = (Button)sender;
				Point p = new Point(0,b.Height);
				p = b.PointToScreen(p);
				this.contextMenuCustomerFunctions.Show(p);
				this.cmdCustomer.Enabled = true;
			}
			catch(Exception exp)
			{
				this.cmdCustomer.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmAppointment::cmdCustomer_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Opens a modeless customer screen. When its data changes, OnScreenCustomerDataChanged
		/// reloads the customer combo.
		/// </summary>
		private void menuItemOpenScreenNewCustomer_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdCustomer.Enabled = false;
				#region open screen and subscribe event
				frmCustomerData frmcd = new frmCustomerData();
				frmcd.Owner = this;
				frmcd.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(this.OnScreenCustomerDataChanged);
				#endregion
				frmcd.Show();
				this.cmdCustomer.Enabled = true;
			}
			catch(Exception exp)
			{
				ClsLog.Instance.LOG_ERR("frmAppointment::menuItemOpenScreenNewCustomer_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Reloads the customer list, which clears the combo and adds every customer again.
		/// </summary>
		private void OnScreenCustomerDataChanged(object sender, EventArgs e)
		{
			LoadCustomersToComboBox();
		}
		
		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			Delete();
		}

		/// <summary>
		/// Only a stored appointment can be deleted. A series goes to DeleteCycleAppointment, which
		/// offers deleting the whole series; a single appointment goes to DeleteSingleAppointment.
		/// An unsaved appointment is only logged.
		/// </summary>
		private void Delete()
		{
			try
			{
				this.cmdDelete.Enabled = false;
				ClsUtil util = new ClsUtil();
				if(appointment!= null && appointment.IsExisting)
				{
					if(appointment.IsCyclic)
					{
						DeleteCycleAppointment();
					}
					else
					{
						DeleteSingleAppointment();
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmAppointment::Delete()::This appointment is new one (not saved) and can not be deleted!",ClsGlobal.COMPONENT_APPOINTMENTS);
				}
				this.cmdDelete.Enabled = true;
			}
			catch(Exception exp)
			{
				this.cmdDelete.Enabled = true;
				MessageBox.Show("frmAppointment::Delete()::Error: see verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::Delete():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Yes deletes the whole series, addressed by AppointmentCycleNr with the series flag true.
		/// No deletes only this occurrence, addressed by AppointmentNr with the flag false. Cancel
		/// does nothing.
		/// </summary>
		private void DeleteCycleAppointment()
		{
			try
			{
				string strQuestion = ClsGlobal.cLanguage.Read("frmAppointment_msgQuestionDeleteWholeCycle");
				bool yes = false;
				//ask for delete only the single date
				DialogResult result = MessageBox.Show(strQuestion,"Verlog", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
				if (result !=  DialogResult.Cancel)
				{
					if(result == DialogResult.Yes)yes = true;
					else if(result == DialogResult.No)yes = false;
					long id = -1;
					if(yes)
						id = appointment.AppointmentCycleNr;
					else
						id = appointment.AppointmentNr;
					// After a successful delete, appointmentIsDeleted is set and DialogResult OK
					// closes the modal dialog.
					if(appointment.Delete(id,yes,ClsGlobal.cConfig.ConnectionString))
					{
						this.DialogResult = DialogResult.OK;
						this.appointmentIsDeleted = true;
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDeleteIsSuccessfully"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						this.DialogResult = DialogResult.OK;
						ClsLog.Instance.LOG_ERR("frmAppointment::DeleteCycleAppointment()::Deleting of appointment: " + appointment.Subject + " is failed!",ClsGlobal.COMPONENT_APPOINTMENTS);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDeleteIsFailed"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::DeleteCycleAppointment()::Error: see verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::DeleteCycleAppointment():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}
		/// <summary>
		/// Asks once, then deletes by AppointmentNr with the series flag false. A successful delete
		/// sets appointmentIsDeleted.
		/// </summary>
		private void DeleteSingleAppointment()
		{
			try
			{
				string strQuestion = ClsGlobal.cLanguage.Read("frmAppointment_msgQuestionDelete");
				DialogResult result = MessageBox.Show(strQuestion,"Verlog", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(result == DialogResult.Yes)
				{
					if(appointment.Delete(appointment.AppointmentNr,false,ClsGlobal.cConfig.ConnectionString))
					{
						this.DialogResult = DialogResult.OK;
						this.appointmentIsDeleted = true;
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDeleteIsSuccessfully"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						this.DialogResult = DialogResult.OK;
						ClsLog.Instance.LOG_ERR("frmAppointment::DeleteSingleAppointment()::Deleting of appointment: " + appointment.Subject + " is failed!",ClsGlobal.COMPONENT_APPOINTMENTS);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmAppointment_msgDeleteIsFailed"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::DeleteSingleAppointment()::Error: see verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::DeleteSingleAppointment():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Opens a modeless product screen whose ChoosedSpecialProduct event appends the chosen
		/// product name to the notes.
		/// </summary>
		private void cmdSpecialProducts_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.cmdSpecialProducts.Enabled = false;
				#region open screen and subscribe event
				frmSpecialProducts frmsp = new frmSpecialProducts();
				frmsp.Owner = this;
				frmsp.ChoosedSpecialProduct += new EventHandler<ClsObjectEventArgs>(this.SetChoosedProductToApp);
				#endregion
				frmsp.Show();
				this.cmdSpecialProducts.Enabled = true;
			}
			catch(Exception exp)
			{
				ClsLog.Instance.LOG_ERR("frmAppointment::cmdSpecialProducts_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Appends the product name on a new line of the notes for events in state ShowForUpdate.
		/// Without a TextChanged handler on txtText, the appointment's Text picks this up only when
		/// Save copies the notes.
		/// </summary>
		private void SetChoosedProductToApp(object sender, ClsObjectEventArgs e)
		{
			try
			{
				if(e.Object != null)
				{
					if(e.StateInfo == ClsGlobal.ObjectEventState.ShowForUpdate)
					{
						try
						{
							SpecialProducts sp = (SpecialProducts)e.Object;
							txtText.Text = txtText.Text + Environment.NewLine + sp.ProductName;
						}
						catch(Exception){}
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmAppointment::SetChoosedProductToApp()::Usage error in application!!! ClsObjectEventArgs.Object is null.",ClsGlobal.COMPONENT_APPOINTMENTS);
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::SetChoosedProductToApp()::Error: Display of searched product to the ComboBox failed!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::SetChoosedProductToApp():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Opens the customer screen for the selected customer after loading its bill count,
		/// business volume and delivery addresses.
		/// </summary>
		private void menuItemOpenScreenEditCustomer_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				#region get selected customer
				// Index 0 is the blank entry, so a real customer needs index 1 or higher.
				if(cmbCustomers.Items.Count > 0 & cmbCustomers.SelectedIndex > 0)//(first customer is nothing)
				{
					ClsCustomer c = appointment.Customer;
					if(c ==  null && c.CustomerNr <= 0)
					{
						ClsLog.Instance.LOG_ERR("frmAppointment::menuItemOpenScreenEditCustomer_Click():: edit of customer can not be started. Selected customer can not be intepretated!",ClsGlobal.COMPONENT_APPOINTMENTS);	
						MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgEditCustomerFailed"),"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						#region set count of bills and business volume
						c.SetCountOfBillsAndBusinessVolume(c.CustomerNr,ClsGlobal.cConfig.ConnectionString);
						#endregion
						#region get alterantive delivery address
						c.GetListOfDeliveryAddresses(c.CustomerNr,ClsGlobal.cConfig.ConnectionString);
						#endregion
						ShowScreenCustomerData(c);					
					}
				}
				#endregion
				this.Cursor = Cursors.Default;
			}
			catch(Exception exp)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmAppointment::menuItemOpenScreenEditCustomer_Click()::Error is occured! The customer can not be edited." + 
					"\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::menuItemOpenScreenEditCustomer_Click():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Searches Application.OpenForms for an open frmCustomerData. If none is open, a new one
		/// is built for the customer, subscribed to OnCustomerDataChanged and shown.
		/// </summary>
		private void ShowScreenCustomerData(ClsCustomer customer)
		{
			try
			{
				#region already opened?
				frmCustomerData formToActivate = null;
				// If several customer screens are open, the last one in the list is kept.
				foreach (Form f in Application.OpenForms)
				{
					if (f is frmCustomerData)
					{
						formToActivate = (frmCustomerData)f;
					}
				}
				#endregion

				if (formToActivate == null)//not opened yet
				{	
					#region open screen with selected customer
					if(customer != null)
					{
						formToActivate = new frmCustomerData(customer);
					}
					#endregion
					//subscribe the event
					formToActivate.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(this.OnCustomerDataChanged);
					formToActivate.Show();
				}
				else//already opened
				{	
					#region switch the screen to selected customer
					if(customer != null)
					{
						formToActivate = new frmCustomerData(customer);
					}
					#endregion
					//subscribe the event
					formToActivate.CustomerDataChanged += new EventHandler<ClsObjectEventArgs>(this.OnCustomerDataChanged);

					//activate the screen in the front and maximized
					formToActivate.Activate();
					formToActivate.BringToFront();
					formToActivate.WindowState = FormWindowState.Maximized;
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::ShowScreenCustomerData()::Error occured!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::ShowScreenCustomerData():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Reloads the customer combo when an existing customer reports the state Updated; other
		/// states are only logged. The logged name is shortened by MaskCustomerName.
		/// </summary>
		private void OnCustomerDataChanged(object sender, ClsObjectEventArgs e)
		{
			try
			{
				if(e.Object != null)
				{
					ClsCustomer customer = (ClsCustomer)e.Object;
					if(e.StateInfo == ClsGlobal.ObjectEventState.Updated)
					{
						#region set new values in comboboxen
						LoadCustomersToComboBox();
						#endregion
						ClsLog.Instance.LOG_1("frmAppointment::OnCustomerDataChanged()::existing customer " + MaskCustomerName(customer.CustomerName) + " changed.",ClsGlobal.COMPONENT_APPOINTMENTS);
					}
					else
						ClsLog.Instance.LOG_1("frmAppointment::OnCustomerDataChanged()::no customer data changed.",ClsGlobal.COMPONENT_APPOINTMENTS);
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmAppointment::OnCustomerDataChanged()::Usage error in application!!! ClsObjectEventArgs.Object is null.",ClsGlobal.COMPONENT_APPOINTMENTS);
				}
			}
			catch(Exception exp)
			{
				MessageBox.Show("frmAppointment::OnCustomerDataChanged()::Error::Error is occured!\nSee verlog.log for more details.\n" + exp.Message,"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmAppointment::OnCustomerDataChanged():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_APPOINTMENTS);
			}
		}

		/// <summary>
		/// Keeps the first three characters of a name longer than three after trimming, or the
		/// first character of a shorter non-blank name, then appends five asterisks. For example,
		/// "Example" gives "Exa*****", "Ab" gives "A*****", and a blank name gives an empty string.
		/// </summary>
		private string MaskCustomerName(string customerName)
		{
			if(customerName.Trim().Length > 0 && customerName.Trim().Length > 3)
				return customerName.Substring(0,3) + "*****";
			else if(customerName.Trim().Length > 0)
				return customerName.Substring(0,1) + "*****";
			else return "";				
		}
		/// <summary>
		/// Edits the address fields of the appointment's customer in a modal editor. Only OK copies
		/// the seven fields back, into the appointment's customer object alone; nothing is written
		/// to the database here.
		/// </summary>
		private void menuItemOpenScreenCustomerEditor_Click(object sender, System.EventArgs e)
		{	
			using (frmTextEditorCustomer frmcustomereditor = new frmTextEditorCustomer())
			{
				frmcustomereditor.CustomerName = appointment.Customer.CustomerName;
				frmcustomereditor.Address = appointment.Customer.Address;
				frmcustomereditor.Zip = appointment.Customer.Zip;
				frmcustomereditor.Place = appointment.Customer.Place;
				frmcustomereditor.Country = appointment.Customer.Country;
				frmcustomereditor.UidNr = appointment.Customer.UIDNumber;
				frmcustomereditor.ZuHanden = appointment.Customer.ZuHanden;
				if(frmcustomereditor.ShowDialog(this) == DialogResult.OK)
				{
					appointment.Customer.CustomerName = frmcustomereditor.CustomerName;
					appointment.Customer.Address = frmcustomereditor.Address;
					appointment.Customer.Zip = frmcustomereditor.Zip;
					appointment.Customer.Place = frmcustomereditor.Place;
					appointment.Customer.Country = frmcustomereditor.Country;
					appointment.Customer.UIDNumber = frmcustomereditor.UidNr;
					appointment.Customer.ZuHanden = frmcustomereditor.ZuHanden;
				}
			}
		}
		#endregion

		/// <summary>
		/// For a customer with a positive number, builds a multi-line tooltip of name, address,
		/// zip, place, country, company phone and UID number. Otherwise it uses a fixed
		/// no-information text. With setToolTips false the text stays empty, and the empty text set
		/// on the combo clears its tooltip.
		/// </summary>
		private void SetToolTippToCustomerField(ClsCustomer customer, bool setToolTips)
		{
			string strContent = "";
			if(setToolTips)
			{
				if(customer.CustomerNr > 0)
				{
					strContent = "Kunde" + Environment.NewLine + 
						customer.CustomerName + Environment.NewLine + Environment.NewLine;
					
					strContent = strContent + "Adresse" + Environment.NewLine + 
						customer.Address + Environment.NewLine + Environment.NewLine;
					
					strContent = strContent + "PLZ" + Environment.NewLine + 
						customer.Zip + Environment.NewLine + Environment.NewLine;
					
					strContent = strContent + "Ort" + Environment.NewLine + 
						customer.Place + Environment.NewLine + Environment.NewLine;

					strContent = strContent + "Land" + Environment.NewLine + 
						customer.Country + Environment.NewLine + Environment.NewLine;

					strContent = strContent + "Kontakt: " + Environment.NewLine + 
						customer.PhoneCompany + Environment.NewLine + Environment.NewLine;

					strContent = strContent + "UID-Nr" + Environment.NewLine + 
						customer.UIDNumber + Environment.NewLine;
				}
				else
				{
					strContent = "Keine Informationen vorhanden!";
				}
			}
			customerToolTip.SetToolTip(this.cmbCustomers,strContent);
		}	
		/// <summary>
		/// Disposes the designer container and its components, then the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppointment));
			this.cmdCustomer = new System.Windows.Forms.Button();
			this.lblUseCustomerNameInSubject = new System.Windows.Forms.Label();
			this.cmdSpecialProducts = new System.Windows.Forms.Button();
			this.chkUseCustomerNameInSubject = new System.Windows.Forms.CheckBox();
			this.lblTextColor = new System.Windows.Forms.Label();
			this.cmdBorderColor = new System.Windows.Forms.Button();
			this.cmdTextColor = new System.Windows.Forms.Button();
			this.cmdBackgroundColor = new System.Windows.Forms.Button();
			this.lblBorderColor = new System.Windows.Forms.Label();
			this.lblBackgroundColor = new System.Windows.Forms.Label();
			this.txtSubject = new Calmeto.AlgoMaskedTextBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtPlace = new System.Windows.Forms.TextBox();
			this.lblPlace = new System.Windows.Forms.Label();
			this.lblStartDate = new System.Windows.Forms.Label();
			this.txtStartDate = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.txtEndDate = new System.Windows.Forms.DateTimePicker();
			this.txtStartTime = new System.Windows.Forms.DateTimePicker();
			this.txtEndTime = new System.Windows.Forms.DateTimePicker();
			this.txtText = new Calmeto.AlgoMaskedTextBox();
			this.lblEmployee = new System.Windows.Forms.Label();
			this.cmbEmployees = new System.Windows.Forms.ComboBox();
			this.cmbCustomers = new System.Windows.Forms.ComboBox();
			this.lblCustomer = new System.Windows.Forms.Label();
			this.txtAppointmentNr = new Calmeto.AlgoMaskedTextBox();
			this.lblSpecialProducts = new System.Windows.Forms.Label();
			this.lblSerialAppointment = new System.Windows.Forms.Label();
			this.lblScreenDescription = new System.Windows.Forms.Label();
			this.contextMenuCustomerFunctions = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.menuItemOpenScreenNewCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditCustomer = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenCustomerEditor = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenNewCar = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItemOpenScreenEditCar = new System.Windows.Forms.ToolStripMenuItem();
			this.tableLayoutPanelFirst = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.algoPictureBox1 = new Calmeto.AlgoPictureBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.cmdSearchCustomer = new System.Windows.Forms.Button();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.cmdClose = new System.Windows.Forms.Button();
			this.cmdSerialType = new System.Windows.Forms.Button();
			this.cmdSave = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.contextMenuCustomerFunctions.SuspendLayout();
			this.tableLayoutPanelFirst.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).BeginInit();
			this.tableLayoutPanel3.SuspendLayout();
			this.panel12.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdCustomer
			// 
			this.cmdCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.cmdCustomer.ForeColor = System.Drawing.Color.White;
			this.cmdCustomer.Location = new System.Drawing.Point(850, 43);
			this.cmdCustomer.Margin = new System.Windows.Forms.Padding(0);
			this.cmdCustomer.Name = "cmdCustomer";
			this.cmdCustomer.Size = new System.Drawing.Size(44, 24);
			this.cmdCustomer.TabIndex = 1;
			this.cmdCustomer.Text = "...";
			this.cmdCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCustomer.UseVisualStyleBackColor = false;
			this.cmdCustomer.Click += new System.EventHandler(this.cmdCustomer_Click);
			// 
			// lblUseCustomerNameInSubject
			// 
			this.lblUseCustomerNameInSubject.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblUseCustomerNameInSubject.AutoSize = true;
			this.lblUseCustomerNameInSubject.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lblUseCustomerNameInSubject.ForeColor = System.Drawing.Color.White;
			this.lblUseCustomerNameInSubject.Location = new System.Drawing.Point(13, 497);
			this.lblUseCustomerNameInSubject.Name = "lblUseCustomerNameInSubject";
			this.lblUseCustomerNameInSubject.Size = new System.Drawing.Size(116, 16);
			this.lblUseCustomerNameInSubject.TabIndex = 98;
			this.lblUseCustomerNameInSubject.Text = "Kunde im Betreff---";
			// 
			// cmdSpecialProducts
			// 
			this.cmdSpecialProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSpecialProducts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSpecialProducts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.cmdSpecialProducts.ForeColor = System.Drawing.Color.White;
			this.cmdSpecialProducts.Location = new System.Drawing.Point(140, 463);
			this.cmdSpecialProducts.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.cmdSpecialProducts.Name = "cmdSpecialProducts";
			this.cmdSpecialProducts.Size = new System.Drawing.Size(40, 24);
			this.cmdSpecialProducts.TabIndex = 41;
			this.cmdSpecialProducts.Text = "...";
			this.cmdSpecialProducts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSpecialProducts.UseVisualStyleBackColor = false;
			this.cmdSpecialProducts.Click += new System.EventHandler(this.cmdSpecialProducts_Click);
			// 
			// chkUseCustomerNameInSubject
			// 
			this.chkUseCustomerNameInSubject.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkUseCustomerNameInSubject.Checked = true;
			this.chkUseCustomerNameInSubject.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUseCustomerNameInSubject.Font = new System.Drawing.Font("Arial", 9F);
			this.chkUseCustomerNameInSubject.ForeColor = System.Drawing.Color.Black;
			this.chkUseCustomerNameInSubject.Location = new System.Drawing.Point(143, 493);
			this.chkUseCustomerNameInSubject.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.chkUseCustomerNameInSubject.Name = "chkUseCustomerNameInSubject";
			this.chkUseCustomerNameInSubject.Size = new System.Drawing.Size(15, 18);
			this.chkUseCustomerNameInSubject.TabIndex = 13;
			this.chkUseCustomerNameInSubject.UseVisualStyleBackColor = true;
			this.chkUseCustomerNameInSubject.CheckedChanged += new System.EventHandler(this.chkUseCustomerNameInSubject_CheckedChanged);
			// 
			// lblTextColor
			// 
			this.lblTextColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTextColor.BackColor = System.Drawing.Color.LightGray;
			this.lblTextColor.ForeColor = System.Drawing.Color.Black;
			this.lblTextColor.Location = new System.Drawing.Point(143, 590);
			this.lblTextColor.Name = "lblTextColor";
			this.lblTextColor.Size = new System.Drawing.Size(20, 10);
			this.lblTextColor.TabIndex = 95;
			this.lblTextColor.BackColorChanged += new System.EventHandler(this.lblTextColor_BackColorChanged);
			// 
			// cmdBorderColor
			// 
			this.cmdBorderColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdBorderColor.FlatAppearance.BorderSize = 0;
			this.cmdBorderColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cmdBorderColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cmdBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdBorderColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
			this.cmdBorderColor.ForeColor = System.Drawing.Color.White;
			this.cmdBorderColor.Location = new System.Drawing.Point(13, 523);
			this.cmdBorderColor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdBorderColor.Name = "cmdBorderColor";
			this.cmdBorderColor.Size = new System.Drawing.Size(99, 23);
			this.cmdBorderColor.TabIndex = 91;
			this.cmdBorderColor.Text = "Rahmenfarbe---";
			this.cmdBorderColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdBorderColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBorderColor.UseVisualStyleBackColor = true;
			this.cmdBorderColor.Click += new System.EventHandler(this.cmdBorderColor_Click);
			// 
			// cmdTextColor
			// 
			this.cmdTextColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdTextColor.FlatAppearance.BorderSize = 0;
			this.cmdTextColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cmdTextColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cmdTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdTextColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
			this.cmdTextColor.ForeColor = System.Drawing.Color.White;
			this.cmdTextColor.Location = new System.Drawing.Point(13, 583);
			this.cmdTextColor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdTextColor.Name = "cmdTextColor";
			this.cmdTextColor.Size = new System.Drawing.Size(79, 23);
			this.cmdTextColor.TabIndex = 94;
			this.cmdTextColor.Text = "Textfarbe---";
			this.cmdTextColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdTextColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdTextColor.UseVisualStyleBackColor = true;
			this.cmdTextColor.Click += new System.EventHandler(this.cmdTextColor_Click);
			// 
			// cmdBackgroundColor
			// 
			this.cmdBackgroundColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdBackgroundColor.FlatAppearance.BorderSize = 0;
			this.cmdBackgroundColor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.cmdBackgroundColor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.cmdBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdBackgroundColor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Underline);
			this.cmdBackgroundColor.ForeColor = System.Drawing.Color.White;
			this.cmdBackgroundColor.Location = new System.Drawing.Point(13, 553);
			this.cmdBackgroundColor.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdBackgroundColor.Name = "cmdBackgroundColor";
			this.cmdBackgroundColor.Size = new System.Drawing.Size(115, 23);
			this.cmdBackgroundColor.TabIndex = 93;
			this.cmdBackgroundColor.Text = "Hintergrundfarbe---";
			this.cmdBackgroundColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdBackgroundColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBackgroundColor.UseVisualStyleBackColor = true;
			this.cmdBackgroundColor.Click += new System.EventHandler(this.cmdBackgroundColor_Click);
			// 
			// lblBorderColor
			// 
			this.lblBorderColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblBorderColor.BackColor = System.Drawing.Color.LightGray;
			this.lblBorderColor.ForeColor = System.Drawing.Color.Black;
			this.lblBorderColor.Location = new System.Drawing.Point(143, 530);
			this.lblBorderColor.Name = "lblBorderColor";
			this.lblBorderColor.Size = new System.Drawing.Size(20, 10);
			this.lblBorderColor.TabIndex = 92;
			this.lblBorderColor.BackColorChanged += new System.EventHandler(this.lblBorderColor_BackColorChanged);
			// 
			// lblBackgroundColor
			// 
			this.lblBackgroundColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblBackgroundColor.BackColor = System.Drawing.Color.LightGray;
			this.lblBackgroundColor.ForeColor = System.Drawing.Color.Black;
			this.lblBackgroundColor.Location = new System.Drawing.Point(143, 560);
			this.lblBackgroundColor.Name = "lblBackgroundColor";
			this.lblBackgroundColor.Size = new System.Drawing.Size(20, 10);
			this.lblBackgroundColor.TabIndex = 94;
			this.lblBackgroundColor.BackColorChanged += new System.EventHandler(this.lblBackgroundColor_BackColorChanged);
			// 
			// txtSubject
			// 
			this.txtSubject.AlgoErrorAvailable = true;
			this.txtSubject.AlgoFilter = "";
			this.txtSubject.AlgoIsInputRequired = true;
			this.txtSubject.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtSubject.AlgoLanguageStrings")));
			this.txtSubject.AlgoMasked = Calmeto.Mask.None;
			this.txtSubject.AlgoPlayErrorSound = true;
			this.txtSubject.AlgoToolTipTitle = "Verlog";
			this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel4.SetColumnSpan(this.txtSubject, 2);
			this.txtSubject.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtSubject.Location = new System.Drawing.Point(113, 14);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(314, 22);
			this.txtSubject.TabIndex = 0;
			this.txtSubject.TextChanged += new System.EventHandler(this.txtSubject_TextChanged);
			// 
			// lblTitle
			// 
			this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.Black;
			this.lblTitle.Location = new System.Drawing.Point(3, 17);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(66, 16);
			this.lblTitle.TabIndex = 44;
			this.lblTitle.Text = "Betreff ---";
			// 
			// txtPlace
			// 
			this.txtPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel4.SetColumnSpan(this.txtPlace, 2);
			this.txtPlace.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtPlace.Location = new System.Drawing.Point(113, 44);
			this.txtPlace.Name = "txtPlace";
			this.txtPlace.Size = new System.Drawing.Size(314, 22);
			this.txtPlace.TabIndex = 1;
			this.txtPlace.TextChanged += new System.EventHandler(this.txtPlace_TextChanged);
			// 
			// lblPlace
			// 
			this.lblPlace.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblPlace.AutoSize = true;
			this.lblPlace.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblPlace.ForeColor = System.Drawing.Color.Black;
			this.lblPlace.Location = new System.Drawing.Point(3, 47);
			this.lblPlace.Name = "lblPlace";
			this.lblPlace.Size = new System.Drawing.Size(39, 16);
			this.lblPlace.TabIndex = 82;
			this.lblPlace.Text = "Ort---";
			// 
			// lblStartDate
			// 
			this.lblStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblStartDate.AutoSize = true;
			this.lblStartDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblStartDate.ForeColor = System.Drawing.Color.Black;
			this.lblStartDate.Location = new System.Drawing.Point(3, 77);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(97, 16);
			this.lblStartDate.TabIndex = 83;
			this.lblStartDate.Text = "Beginnt um ---";
			// 
			// txtStartDate
			// 
			this.txtStartDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtStartDate.Location = new System.Drawing.Point(113, 74);
			this.txtStartDate.Name = "txtStartDate";
			this.txtStartDate.Size = new System.Drawing.Size(244, 22);
			this.txtStartDate.TabIndex = 86;
			this.txtStartDate.ValueChanged += new System.EventHandler(this.txtStartDate_ValueChanged);
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblEndDate.ForeColor = System.Drawing.Color.Black;
			this.lblEndDate.Location = new System.Drawing.Point(3, 107);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(84, 16);
			this.lblEndDate.TabIndex = 84;
			this.lblEndDate.Text = "Endet um ---";
			// 
			// txtEndDate
			// 
			this.txtEndDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtEndDate.Location = new System.Drawing.Point(113, 104);
			this.txtEndDate.Name = "txtEndDate";
			this.txtEndDate.Size = new System.Drawing.Size(244, 22);
			this.txtEndDate.TabIndex = 87;
			this.txtEndDate.ValueChanged += new System.EventHandler(this.txtEndDate_ValueChanged);
			// 
			// txtStartTime
			// 
			this.txtStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStartTime.CustomFormat = "HH:mm";
			this.txtStartTime.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.txtStartTime.Location = new System.Drawing.Point(363, 74);
			this.txtStartTime.Name = "txtStartTime";
			this.txtStartTime.ShowUpDown = true;
			this.txtStartTime.Size = new System.Drawing.Size(64, 22);
			this.txtStartTime.TabIndex = 88;
			this.txtStartTime.ValueChanged += new System.EventHandler(this.txtStartTime_ValueChanged);
			// 
			// txtEndTime
			// 
			this.txtEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEndTime.CustomFormat = "HH:mm";
			this.txtEndTime.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.txtEndTime.Location = new System.Drawing.Point(363, 104);
			this.txtEndTime.Name = "txtEndTime";
			this.txtEndTime.ShowUpDown = true;
			this.txtEndTime.Size = new System.Drawing.Size(64, 22);
			this.txtEndTime.TabIndex = 89;
			this.txtEndTime.ValueChanged += new System.EventHandler(this.txtEndTime_ValueChanged);
			// 
			// txtText
			// 
			this.txtText.AlgoErrorAvailable = true;
			this.txtText.AlgoFilter = "";
			this.txtText.AlgoIsInputRequired = true;
			this.txtText.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtText.AlgoLanguageStrings")));
			this.txtText.AlgoMasked = Calmeto.Mask.None;
			this.txtText.AlgoPlayErrorSound = true;
			this.txtText.AlgoToolTipTitle = "Verlog";
			this.tableLayoutPanel4.SetColumnSpan(this.txtText, 9);
			this.txtText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtText.Font = new System.Drawing.Font("Courier New", 9.75F);
			this.txtText.Location = new System.Drawing.Point(3, 143);
			this.txtText.Multiline = true;
			this.txtText.Name = "txtText";
			this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtText.Size = new System.Drawing.Size(937, 344);
			this.txtText.TabIndex = 90;
			// 
			// lblEmployee
			// 
			this.lblEmployee.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblEmployee.AutoSize = true;
			this.lblEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblEmployee.ForeColor = System.Drawing.Color.Black;
			this.lblEmployee.Location = new System.Drawing.Point(523, 17);
			this.lblEmployee.Name = "lblEmployee";
			this.lblEmployee.Size = new System.Drawing.Size(89, 16);
			this.lblEmployee.TabIndex = 96;
			this.lblEmployee.Text = "Mitarbeiter---";
			// 
			// cmbEmployees
			// 
			this.cmbEmployees.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbEmployees.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cmbEmployees.FormattingEnabled = true;
			this.cmbEmployees.Location = new System.Drawing.Point(623, 13);
			this.cmbEmployees.MaxLength = 80;
			this.cmbEmployees.Name = "cmbEmployees";
			this.cmbEmployees.Size = new System.Drawing.Size(174, 24);
			this.cmbEmployees.TabIndex = 98;
			this.cmbEmployees.SelectedIndexChanged += new System.EventHandler(this.cmbEmployees_SelectedIndexChanged);
			// 
			// cmbCustomers
			// 
			this.cmbCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbCustomers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCustomers.Font = new System.Drawing.Font("Arial", 9.75F);
			this.cmbCustomers.FormattingEnabled = true;
			this.cmbCustomers.Location = new System.Drawing.Point(623, 43);
			this.cmbCustomers.MaxLength = 80;
			this.cmbCustomers.Name = "cmbCustomers";
			this.cmbCustomers.Size = new System.Drawing.Size(174, 24);
			this.cmbCustomers.TabIndex = 99;
			this.cmbCustomers.SelectedIndexChanged += new System.EventHandler(this.cmbCustomers_SelectedIndexChanged);
			// 
			// lblCustomer
			// 
			this.lblCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblCustomer.AutoSize = true;
			this.lblCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblCustomer.ForeColor = System.Drawing.Color.Black;
			this.lblCustomer.Location = new System.Drawing.Point(523, 47);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(65, 16);
			this.lblCustomer.TabIndex = 97;
			this.lblCustomer.Text = "Kunde ---";
			// 
			// txtAppointmentNr
			// 
			this.txtAppointmentNr.AlgoErrorAvailable = true;
			this.txtAppointmentNr.AlgoFilter = "";
			this.txtAppointmentNr.AlgoIsInputRequired = true;
			this.txtAppointmentNr.AlgoLanguageStrings = ((System.Collections.Hashtable)(resources.GetObject("txtAppointmentNr.AlgoLanguageStrings")));
			this.txtAppointmentNr.AlgoMasked = Calmeto.Mask.None;
			this.txtAppointmentNr.AlgoPlayErrorSound = true;
			this.txtAppointmentNr.AlgoToolTipTitle = "Verlog";
			this.txtAppointmentNr.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtAppointmentNr.Font = new System.Drawing.Font("Arial", 9.75F);
			this.txtAppointmentNr.Location = new System.Drawing.Point(623, 104);
			this.txtAppointmentNr.Name = "txtAppointmentNr";
			this.txtAppointmentNr.Size = new System.Drawing.Size(65, 22);
			this.txtAppointmentNr.TabIndex = 12;
			this.txtAppointmentNr.Visible = false;
			// 
			// lblSpecialProducts
			// 
			this.lblSpecialProducts.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSpecialProducts.AutoSize = true;
			this.lblSpecialProducts.Font = new System.Drawing.Font("Arial", 9.75F);
			this.lblSpecialProducts.ForeColor = System.Drawing.Color.White;
			this.lblSpecialProducts.Location = new System.Drawing.Point(13, 467);
			this.lblSpecialProducts.Name = "lblSpecialProducts";
			this.lblSpecialProducts.Size = new System.Drawing.Size(112, 16);
			this.lblSpecialProducts.TabIndex = 99;
			this.lblSpecialProducts.Text = "Produktauswahl---";
			// 
			// lblSerialAppointment
			// 
			this.lblSerialAppointment.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblSerialAppointment.AutoSize = true;
			this.lblSerialAppointment.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold);
			this.lblSerialAppointment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(200)))), ((int)(((byte)(44)))));
			this.lblSerialAppointment.Location = new System.Drawing.Point(1, 10);
			this.lblSerialAppointment.Name = "lblSerialAppointment";
			this.lblSerialAppointment.Size = new System.Drawing.Size(115, 18);
			this.lblSerialAppointment.TabIndex = 40;
			this.lblSerialAppointment.Text = "Serientermin---";
			// 
			// lblScreenDescription
			// 
			this.lblScreenDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblScreenDescription.AutoSize = true;
			this.lblScreenDescription.Font = new System.Drawing.Font("Arial Rounded MT Bold", 12F);
			this.lblScreenDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.lblScreenDescription.Location = new System.Drawing.Point(23, 6);
			this.lblScreenDescription.Name = "lblScreenDescription";
			this.lblScreenDescription.Size = new System.Drawing.Size(131, 18);
			this.lblScreenDescription.TabIndex = 22;
			this.lblScreenDescription.Text = "Termindetails---";
			// 
			// contextMenuCustomerFunctions
			// 
			this.contextMenuCustomerFunctions.BackColor = System.Drawing.SystemColors.Control;
			this.contextMenuCustomerFunctions.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.contextMenuCustomerFunctions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemOpenScreenNewCustomer,
            this.menuItemOpenScreenEditCustomer,
            this.menuItemOpenScreenCustomerEditor,
            this.menuItemOpenScreenNewCar,
            this.menuItemOpenScreenEditCar});
			this.contextMenuCustomerFunctions.Name = "contextMenuStripProductDescription";
			this.contextMenuCustomerFunctions.Size = new System.Drawing.Size(261, 124);
			// 
			// menuItemOpenScreenNewCustomer
			// 
			this.menuItemOpenScreenNewCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenNewCustomer.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenNewCustomer.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
			this.menuItemOpenScreenNewCustomer.Name = "menuItemOpenScreenNewCustomer";
			this.menuItemOpenScreenNewCustomer.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenNewCustomer.Text = "Neuer Kunde---";
			this.menuItemOpenScreenNewCustomer.Click += new System.EventHandler(this.menuItemOpenScreenNewCustomer_Click);
			// 
			// menuItemOpenScreenEditCustomer
			// 
			this.menuItemOpenScreenEditCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenEditCustomer.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenEditCustomer.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
			this.menuItemOpenScreenEditCustomer.Name = "menuItemOpenScreenEditCustomer";
			this.menuItemOpenScreenEditCustomer.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenEditCustomer.Text = "Kundendaten bearbeiten---";
			this.menuItemOpenScreenEditCustomer.Click += new System.EventHandler(this.menuItemOpenScreenEditCustomer_Click);
			// 
			// menuItemOpenScreenCustomerEditor
			// 
			this.menuItemOpenScreenCustomerEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenCustomerEditor.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenCustomerEditor.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
			this.menuItemOpenScreenCustomerEditor.Name = "menuItemOpenScreenCustomerEditor";
			this.menuItemOpenScreenCustomerEditor.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenCustomerEditor.Text = "Kundendaten Editor";
			this.menuItemOpenScreenCustomerEditor.Click += new System.EventHandler(this.menuItemOpenScreenCustomerEditor_Click);
			// 
			// menuItemOpenScreenNewCar
			// 
			this.menuItemOpenScreenNewCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenNewCar.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenNewCar.Image = global::Calmeto.Properties.Resources.new_doc_16_16;
			this.menuItemOpenScreenNewCar.Name = "menuItemOpenScreenNewCar";
			this.menuItemOpenScreenNewCar.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenNewCar.Text = "Neues Fahrzeug---";
			// 
			// menuItemOpenScreenEditCar
			// 
			this.menuItemOpenScreenEditCar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.menuItemOpenScreenEditCar.ForeColor = System.Drawing.Color.White;
			this.menuItemOpenScreenEditCar.Image = global::Calmeto.Properties.Resources.edit_doc_16_16;
			this.menuItemOpenScreenEditCar.Name = "menuItemOpenScreenEditCar";
			this.menuItemOpenScreenEditCar.Size = new System.Drawing.Size(260, 24);
			this.menuItemOpenScreenEditCar.Text = "Fahrzeug bearbeiten---";
			// 
			// tableLayoutPanelFirst
			// 
			this.tableLayoutPanelFirst.ColumnCount = 2;
			this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFirst.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel2, 0, 1);
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel3, 0, 2);
			this.tableLayoutPanelFirst.Controls.Add(this.tableLayoutPanel5, 1, 1);
			this.tableLayoutPanelFirst.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelFirst.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			this.tableLayoutPanelFirst.RowCount = 3;
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanelFirst.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelFirst.Size = new System.Drawing.Size(1173, 631);
			this.tableLayoutPanelFirst.TabIndex = 11;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel2.ColumnCount = 5;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Controls.Add(this.algoPictureBox1, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblScreenDescription, 1, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 1);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 4;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(983, 60);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// algoPictureBox1
			// 
			this.algoPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.algoPictureBox1.AutoScale = true;
			this.algoPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.algoPictureBox1.Image = global::Calmeto.Properties.Resources.verlog_logo_500_235;
			this.algoPictureBox1.Location = new System.Drawing.Point(394, 3);
			this.algoPictureBox1.Name = "algoPictureBox1";
			this.tableLayoutPanel2.SetRowSpan(this.algoPictureBox1, 2);
			this.algoPictureBox1.Size = new System.Drawing.Size(194, 54);
			this.algoPictureBox1.TabIndex = 11;
			this.algoPictureBox1.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(244)))), ((int)(((byte)(247)))));
			this.tableLayoutPanel3.ColumnCount = 3;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.panel12, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 61);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(983, 570);
			this.tableLayoutPanel3.TabIndex = 1;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(131)))), ((int)(((byte)(154)))));
			this.panel12.Controls.Add(this.lblSerialAppointment);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(20, 20);
			this.panel12.Margin = new System.Windows.Forms.Padding(0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(943, 40);
			this.panel12.TabIndex = 6;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel4.ColumnCount = 9;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.lblTitle, 0, 1);
			this.tableLayoutPanel4.Controls.Add(this.lblPlace, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.lblStartDate, 0, 3);
			this.tableLayoutPanel4.Controls.Add(this.lblEndDate, 0, 4);
			this.tableLayoutPanel4.Controls.Add(this.txtEndDate, 1, 4);
			this.tableLayoutPanel4.Controls.Add(this.cmbCustomers, 5, 2);
			this.tableLayoutPanel4.Controls.Add(this.cmbEmployees, 5, 1);
			this.tableLayoutPanel4.Controls.Add(this.lblCustomer, 4, 2);
			this.tableLayoutPanel4.Controls.Add(this.lblEmployee, 4, 1);
			this.tableLayoutPanel4.Controls.Add(this.txtStartDate, 1, 3);
			this.tableLayoutPanel4.Controls.Add(this.txtText, 0, 6);
			this.tableLayoutPanel4.Controls.Add(this.txtSubject, 1, 1);
			this.tableLayoutPanel4.Controls.Add(this.txtPlace, 1, 2);
			this.tableLayoutPanel4.Controls.Add(this.txtAppointmentNr, 5, 4);
			this.tableLayoutPanel4.Controls.Add(this.txtStartTime, 2, 3);
			this.tableLayoutPanel4.Controls.Add(this.txtEndTime, 2, 4);
			this.tableLayoutPanel4.Controls.Add(this.cmdSearchCustomer, 6, 2);
			this.tableLayoutPanel4.Controls.Add(this.cmdCustomer, 7, 2);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 60);
			this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 7;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(943, 490);
			this.tableLayoutPanel4.TabIndex = 7;
			// 
			// cmdSearchCustomer
			// 
			this.cmdSearchCustomer.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmdSearchCustomer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(144)))), ((int)(((byte)(208)))));
			this.cmdSearchCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSearchCustomer.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.cmdSearchCustomer.ForeColor = System.Drawing.Color.White;
			this.cmdSearchCustomer.Image = global::Calmeto.Properties.Resources.icoSearch_16_161;
			this.cmdSearchCustomer.Location = new System.Drawing.Point(800, 43);
			this.cmdSearchCustomer.Margin = new System.Windows.Forms.Padding(0);
			this.cmdSearchCustomer.Name = "cmdSearchCustomer";
			this.cmdSearchCustomer.Size = new System.Drawing.Size(44, 24);
			this.cmdSearchCustomer.TabIndex = 0;
			this.cmdSearchCustomer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSearchCustomer.UseVisualStyleBackColor = false;
			this.cmdSearchCustomer.Click += new System.EventHandler(this.cmdSearchCustomer_Click);
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(69)))), ((int)(((byte)(88)))));
			this.tableLayoutPanel5.ColumnCount = 4;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel5.Controls.Add(this.cmdSave, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.cmdTextColor, 1, 10);
			this.tableLayoutPanel5.Controls.Add(this.cmdClose, 1, 4);
			this.tableLayoutPanel5.Controls.Add(this.lblUseCustomerNameInSubject, 1, 7);
			this.tableLayoutPanel5.Controls.Add(this.cmdSerialType, 1, 2);
			this.tableLayoutPanel5.Controls.Add(this.cmdBackgroundColor, 1, 9);
			this.tableLayoutPanel5.Controls.Add(this.cmdDelete, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.lblSpecialProducts, 1, 6);
			this.tableLayoutPanel5.Controls.Add(this.cmdBorderColor, 1, 8);
			this.tableLayoutPanel5.Controls.Add(this.cmdSpecialProducts, 2, 6);
			this.tableLayoutPanel5.Controls.Add(this.chkUseCustomerNameInSubject, 2, 7);
			this.tableLayoutPanel5.Controls.Add(this.lblBorderColor, 2, 8);
			this.tableLayoutPanel5.Controls.Add(this.lblBackgroundColor, 2, 9);
			this.tableLayoutPanel5.Controls.Add(this.lblTextColor, 2, 10);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(983, 1);
			this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 12;
			this.tableLayoutPanelFirst.SetRowSpan(this.tableLayoutPanel5, 2);
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(190, 630);
			this.tableLayoutPanel5.TabIndex = 2;
			// 
			// cmdClose
			// 
			this.cmdClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.tableLayoutPanel5.SetColumnSpan(this.cmdClose, 2);
			this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdClose.ForeColor = System.Drawing.Color.White;
			this.cmdClose.Image = global::Calmeto.Properties.Resources.close_32_32;
			this.cmdClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdClose.Location = new System.Drawing.Point(13, 252);
			this.cmdClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new System.Drawing.Size(164, 42);
			this.cmdClose.TabIndex = 5;
			this.cmdClose.Text = "&Schließen";
			this.cmdClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdClose.UseVisualStyleBackColor = false;
			// 
			// cmdSerialType
			// 
			this.cmdSerialType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.tableLayoutPanel5.SetColumnSpan(this.cmdSerialType, 2);
			this.cmdSerialType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSerialType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdSerialType.ForeColor = System.Drawing.Color.White;
			this.cmdSerialType.Image = global::Calmeto.Properties.Resources.serialType_32_32;
			this.cmdSerialType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSerialType.Location = new System.Drawing.Point(13, 164);
			this.cmdSerialType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdSerialType.Name = "cmdSerialType";
			this.cmdSerialType.Size = new System.Drawing.Size(164, 42);
			this.cmdSerialType.TabIndex = 6;
			this.cmdSerialType.Text = "SerienType---";
			this.cmdSerialType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSerialType.UseVisualStyleBackColor = false;
			this.cmdSerialType.Click += new System.EventHandler(this.cmdSerialType_Click);
			// 
			// cmdSave
			// 
			this.cmdSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.tableLayoutPanel5.SetColumnSpan(this.cmdSave, 2);
			this.cmdSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdSave.ForeColor = System.Drawing.Color.White;
			this.cmdSave.Image = global::Calmeto.Properties.Resources.save_32_32;
			this.cmdSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdSave.Location = new System.Drawing.Point(13, 120);
			this.cmdSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdSave.Name = "cmdSave";
			this.cmdSave.Size = new System.Drawing.Size(164, 42);
			this.cmdSave.TabIndex = 3;
			this.cmdSave.Text = "S&peichern";
			this.cmdSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSave.UseVisualStyleBackColor = false;
			this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(193)))));
			this.tableLayoutPanel5.SetColumnSpan(this.cmdDelete, 2);
			this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmdDelete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
			this.cmdDelete.ForeColor = System.Drawing.Color.White;
			this.cmdDelete.Image = global::Calmeto.Properties.Resources.delete_doc_32_32;
			this.cmdDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmdDelete.Location = new System.Drawing.Point(13, 208);
			this.cmdDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(164, 42);
			this.cmdDelete.TabIndex = 4;
			this.cmdDelete.Text = "&Löschen";
			this.cmdDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdDelete.UseVisualStyleBackColor = false;
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// frmAppointment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.CornflowerBlue;
			this.CancelButton = this.cmdClose;
			this.ClientSize = new System.Drawing.Size(1173, 631);
			this.Controls.Add(this.tableLayoutPanelFirst);
			this.Name = "frmAppointment";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmAppointment";
			this.Load += new System.EventHandler(this.frmAppointment_Load);
			this.contextMenuCustomerFunctions.ResumeLayout(false);
			this.tableLayoutPanelFirst.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.algoPictureBox1)).EndInit();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel12.PerformLayout();
			this.tableLayoutPanel4.ResumeLayout(false);
			this.tableLayoutPanel4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.ResumeLayout(false);

		}		
		#endregion

		#region datasource handling
		/// <summary>
		/// Delegate type used by SetTexts to invoke itself on the UI thread.
		/// </summary>
		private delegate void SetTextsDelegate();
		#endregion

	}
}
