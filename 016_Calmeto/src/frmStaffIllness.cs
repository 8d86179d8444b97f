/*
 * Windows Forms screen that records, edits and deletes illness periods per employee and mirrors
 * each closed period into per-day working-hours rows. On load, three worker threads each Invoke
 * straight back onto the UI thread to set masked-box messages, fill the list for the chosen year
 * and apply language texts, while the employee combo box is filled directly. Selecting a row
 * copies it into the edit fields through EditIllness. Save runs CheckFields, checks that the
 * period is free, then updates or inserts the entry, writes working-hours rows, reloads the list
 * and clears the fields. The end picker in Custom format with a blank string means "no end date",
 * and validation, saving and clearing all depend on that marker.
 */
using Calmeto.Properties;
using BrightIdeasSoftware;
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
	/// Form that owns the illness list, the edit fields and the action buttons; the texts in
	/// InitializeComponent are replaced at runtime by SetTexts.
	/// </summary>
	public class frmStaffIllness : AlgoForm
	{
		/// <summary>
		/// The four delegate types let each loader call Invoke on itself when reached from a worker
		/// thread, so its body always runs on the UI thread.
		/// </summary>
		private delegate void LoadContensOfComboBoxesDelegate();
		private delegate void SetStaffIllnessToListViewDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		private delegate void SetTextsDelegate();
		private IContainer components;

		/// <summary>
		/// Localized prefix for the day-count label, read once in Load; both the list refresh and
		/// the search filter append a number to it.
		/// </summary>
		private string strCountOfDays = "";

		private DateTimePicker txtYear;

		private AlgoMaskedTextBox txtSearchWord;

		private System.Windows.Forms.Label lblSearchWord;

		private DateTimePicker txtEnd;

		private DateTimePicker txtBeginn;

		private System.Windows.Forms.Label lblBeginn;

		/// <summary>
		/// Hidden field holding the number of the entry being edited; when it is empty, Save
		/// inserts a new entry instead of updating one.
		/// </summary>
		private TextBox txtStaffIllnessNr;

		private System.Windows.Forms.Label lblEnd;

		private ComboBox cmbEmployee;

		private FastObjectListView lvStaffIllness;

		private OLVColumn colEmployee;

		private OLVColumn colCountOfDays;

		private OLVColumn colBeginn;

		private OLVColumn colEnd;

		private System.Windows.Forms.Label lblEmployee;

		private Button cmdDelete;

		private Button cmdNew;

		private Button cmdSave;

		private Button cmdClose;

		private System.Windows.Forms.Label lblYear;

		private System.Windows.Forms.Label lblScreenDescription;

		private AlgoPictureBox algoPictureBox1;

		private System.Windows.Forms.Label lblWorkAccident;

		private CheckBox chkWorkAccident;

		private System.Windows.Forms.Button cmdSearch;

		private System.Windows.Forms.Label lblCountOfDays;

		private TableLayoutPanel tableLayoutPanelFirst;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanel3;

		private System.Windows.Forms.Panel panel12;

		private TableLayoutPanel tableLayoutPanel4;

		private TableLayoutPanel tableLayoutPanel5;

		/// <summary>
		/// The list formatter runs after InitializeComponent because it needs lvStaffIllness to
		/// exist; layout stays suspended around both calls.
		/// </summary>
		public frmStaffIllness()
		{
			SuspendLayout();
			InitializeComponent();
			ClsUtil clsUtil = new ClsUtil();
			clsUtil.ObjectListViewFormatter(lvStaffIllness);
			ResumeLayout();
		}

		/// <summary>
		/// Each thread body immediately marshals back via Invoke, so the work is serialized on the
		/// UI thread in whatever order the threads arrive; only the combo box is filled
		/// synchronously here.
		/// </summary>
		private void frmStaffIllness_Load(object sender, EventArgs e)
		{
			txtYear.Value = DateTime.Today;
			// A Custom format with a single space shows an empty end picker, which the rest of the
			// form reads as "illness not finished".
			txtEnd.Format = DateTimePickerFormat.Custom;
			txtEnd.CustomFormat = " ";
			strCountOfDays = ClsGlobal.cLanguage.Read("frmStaffIllness_lblCountOfDays");
			Thread thread = new Thread(SetTextsAlgoMaskedBox);
			thread.Priority = ThreadPriority.Normal;
			thread.Start();
			Thread thread2 = new Thread(SetStaffIllnessToListView);
			thread2.Priority = ThreadPriority.Normal;
			thread2.Start();
			Thread thread3 = new Thread(SetTexts);
			thread3.Priority = ThreadPriority.Normal;
			thread3.Start();
			LoadContensOfComboBoxes();
		}

		private void LoadContensOfComboBoxes()
		{
			try
			{
				// Invoke re-enters this same method on the UI thread; the else branch then does
				// the actual loading.
				if (InvokeRequired)
				{
					Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
				}
				else
				{
					ClsLog.Instance.LOG_3(string.Format("{0}{1}", "frmStaffIllness::LoadContensOfComboBoxes()" + "::", "The content of the combo boxes will be loaded..."), ClsGlobal.COMPONENT_EMPLOYEES);
					LoadEmployeesComboBox();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::LoadContensOfComboBoxes()::Error: The Load of combo box content is failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Rebuilds the employee list: index 0 is a blank entry holding an empty ClsEmployee,
		/// followed by one item per employee returned by GetAllActiveEmployees, labelled with its
		/// ToString text.
		/// </summary>
		private void LoadEmployeesComboBox()
		{
			try
			{
				cmbEmployee.Items.Clear();
				// The blank first item lets the user leave the selection empty; CheckFields
				// rejects it unless it has a positive EmployeeNr and a non-empty name.
				cmbEmployee.Items.Add(new ClsComboBoxItem("", new ClsEmployee()));
				List<ClsEmployee> allActiveEmployees = new List<ClsEmployee>();
				allActiveEmployees = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
				if (allActiveEmployees.Count >= 1)
				{
					foreach (ClsEmployee item in allActiveEmployees)
					{
						cmbEmployee.Items.Add(new ClsComboBoxItem(item.ToString(), item));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::LoadEmployeesComboBox()::Error: Load of working contracts to the ComboBox failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::LoadEmployeesComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Reloads every illness entry for the calendar year shown in txtYear, rebinds the column
		/// getters and updates the total label; errors are shown and logged instead of thrown.
		/// </summary>
		private void SetStaffIllnessToListView()
		{
			try
			{
				if (InvokeRequired)
				{
					Invoke(new SetStaffIllnessToListViewDelegate(SetStaffIllnessToListView));
					// The return stops the worker-thread call from running the body a second time
					// after the Invoke.
					return;
				}
				lvStaffIllness.SuspendLayout();
				lvStaffIllness.Items.Clear();
				lvStaffIllness.VirtualListSize = 0;
				StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry();
				// For picker year Y the query range runs from 1 January Y 00:00:00 through 31
				// December Y 23:59:59, so entries from every day of that year are included.
				DateTime dateTime = new DateTime(txtYear.Value.Year, 1, 1, 0, 0, 0);
				DateTime dateTime2 = new DateTime(txtYear.Value.Year, 12, 31, 23, 59, 59);
				try
				{
					_ = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
				}
				catch (Exception)
				{
				}
				List<StaffIllnessEntry> allStaffIllnessEntries = staffIllnessEntry.GetAllStaffIllnessEntries(dateTime, dateTime2, ClsGlobal.cConfig.ConnectionString);
				// The aspect getters are reassigned on every refresh, and each replaces the
				// previous one; they cast each row object to StaffIllnessEntry.
				colEmployee.AspectGetter = (object x) => (((StaffIllnessEntry)x).Employee).ToString();
				colBeginn.AspectGetter = (object x) => ((StaffIllnessEntry)x).IllnessBeginn;
				// The end column shows an empty string for DateTime.MinValue and for any date 100
				// or more years before today; other dates are formatted by the column's "{0:d}"
				// format.
				colEnd.AspectGetter = delegate(object x)
				{
					if (((StaffIllnessEntry)x).IllnessEnd != DateTime.MinValue)
					{
						if (((StaffIllnessEntry)x).IllnessEnd <= DateTime.Today.AddYears(-100))
						{
							return "";
						}
						return ((StaffIllnessEntry)x).IllnessEnd;
					}
					return "";
				};
				colCountOfDays.AspectGetter = (object x) => ((StaffIllnessEntry)x).CountOfDays;
				lvStaffIllness.SetObjects(allStaffIllnessEntries);
				// The total is read from the same StaffIllnessEntry instance that ran the query,
				// not summed from the rows.
				lblCountOfDays.Text = strCountOfDays + " " + staffIllnessEntry.CountOfDaysTotal;
				ResumeLayout();
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::SetStaffIllnessToListView()::Error: The Load of avalable vacation entries to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::SetStaffIllnessToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Filters the list by the search text with no delay, then adds up CountOfDays over the
		/// rows still visible. For example, visible rows of 2, 3 and 5 days show the prefix
		/// followed by " 10".
		/// </summary>
		private void txtSearchWord_TextChanged(object sender, EventArgs e)
		{
			int delayInMilliSeconds = 0;
			double num = 0.0;
			ClsGlobal.TimedFilter(lvStaffIllness, txtSearchWord.Text, delayInMilliSeconds);
			foreach (StaffIllnessEntry filteredObject in lvStaffIllness.FilteredObjects)
			{
				num += filteredObject.CountOfDays;
			}
			lblCountOfDays.Text = strCountOfDays + " " + num;
		}

		/// <summary>
		/// Reloads the list for the year currently in txtYear.
		/// </summary>
		private void cmdSearch_Click(object sender, EventArgs e)
		{
			SetStaffIllnessToListView();
		}

		private void SetTextsAlgoMaskedBox()
		{
			try
			{
				if (InvokeRequired)
				{
					Invoke(new SetTextsAlgoMaskedBoxDelegate(SetTextsAlgoMaskedBox));
				}
				else
				{
					ClsGlobal.SetAlgoMaskedBoxMessages(this);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Every control text is looked up under the "frmStaffIllness_" key prefix, and the
		/// empty-list message uses its own key.
		/// </summary>
		public override void SetTexts()
		{
			try
			{
				if (InvokeRequired)
				{
					Invoke(new SetTextsDelegate(SetTexts));
				}
				else
				{
					ClsGlobal.SetTextsRecursively(this, "frmStaffIllness" + "_");
					lvStaffIllness.EmptyListMsg = ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgNoEntriesAvailable");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Checks the fields in a fixed order: an employee is selected, it has a positive number
		/// and a name, both dates are set, the begin date is not in the future, and the begin date
		/// is not after the end date when an end is given. The first failure logs a warning, shows
		/// a localized message, focuses the offending control and leaves the result false.
		/// Exceptions also return false.
		/// </summary>
		private bool CheckFields()
		{
			bool flag = false;
			try
			{
				ClsUtil clsUtil = new ClsUtil();
				if (cmbEmployee.SelectedIndex >= 0)
				{
					ClsEmployee clsEmployee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
					if ((object)clsEmployee != null && clsEmployee.EmployeeNr > 0 && clsEmployee.WholeName.Length > 0)
					{
						if (!txtBeginn.Value.Equals(DateTime.MinValue))
						{
							if (!txtEnd.Value.Equals(DateTime.MinValue))
							{
								if (txtBeginn.Value <= DateTime.Now)
								{
									// A blank end date passes without an ordering check, so an
									// open-ended illness can be saved.
									if (txtEnd.Format == DateTimePickerFormat.Custom)
									{
										flag = true;
									}
									else if (txtBeginn.Value.CompareTo(txtEnd.Value) <= 0)
									{
										flag = true;
									}
									else
									{
										ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: Illness beginn must be earlier as illness end value!", ClsGlobal.COMPONENT_EMPLOYEES);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgBeginnNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
										txtBeginn.Focus();
									}
								}
								else
								{
									ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: Illness beginn can not be in future!", ClsGlobal.COMPONENT_EMPLOYEES);
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgBeginnNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									txtBeginn.Focus();
								}
							}
							else
							{
								ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: Illness beginn or illness end date has not valid value!", ClsGlobal.COMPONENT_EMPLOYEES);
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgIllnessDatesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								txtBeginn.Focus();
							}
						}
						else
						{
							ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: Illness beginn or illness end date has not valid value!", ClsGlobal.COMPONENT_EMPLOYEES);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgIllnessDatesNotValid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							txtBeginn.Focus();
						}
					}
					else
					{
						ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: employee not choosed!", ClsGlobal.COMPONENT_EMPLOYEES);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgEmployeeNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						cmbEmployee.Focus();
					}
				}
				else
				{
					ClsLog.Instance.LOG_1("frmStaffIllness::CheckFields():Warning: employee not choosed!", ClsGlobal.COMPONENT_EMPLOYEES);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgEmployeeNotEntered"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					cmbEmployee.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::CheckFields()::Error: The plausibility check of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::CheckFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
				flag = false;
			}
			return flag;
		}

		/// <summary>
		/// The end value is set before the blank format because assigning Value can raise
		/// ValueChanged, which switches the picker to Short; applying the blank format afterwards
		/// keeps the end empty.
		/// </summary>
		private void ClearFields()
		{
			try
			{
				txtEnd.Value = DateTime.Today;
				txtBeginn.Value = DateTime.Today;
				txtEnd.Format = DateTimePickerFormat.Custom;
				txtEnd.CustomFormat = " ";
				chkWorkAccident.Checked = false;
				// Clearing the hidden number makes the next Save insert a new entry.
				txtStaffIllnessNr.Text = "";
				cmbEmployee.Focus();
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::ClearFields()::Error: Clearing of fields failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::ClearFields():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Copies the selected row into the edit fields, matching the employee by display text. If
		/// that employee is not in the combo box, it is added first. An end date of 1950 or
		/// earlier, or DateTime.MinValue, is shown as a blank end.
		/// </summary>
		private void EditIllness()
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				StaffIllnessEntry staffIllnessEntry = (StaffIllnessEntry)lvStaffIllness.SelectedObject;
				if ((object)staffIllnessEntry != null)
				{
					bool flag = false;
					// The loop stops at the first item whose text matches; FindStringExact then
					// selects the first item with that exact text.
					for (int i = 0; i < cmbEmployee.Items.Count && !flag; i++)
					{
						if (((ClsComboBoxItem)cmbEmployee.Items[i]).ToString().Equals(staffIllnessEntry.Employee.ToString()))
						{
							cmbEmployee.SelectedIndex = cmbEmployee.FindStringExact(staffIllnessEntry.Employee.ToString());
							flag = true;
						}
					}
					if (!flag)
					{
						cmbEmployee.Items.Add(new ClsComboBoxItem(staffIllnessEntry.Employee.ToString(), staffIllnessEntry.Employee));
						cmbEmployee.SelectedIndex = cmbEmployee.Items.IndexOf(staffIllnessEntry.Employee.ToString());
					}
					txtBeginn.Value = staffIllnessEntry.IllnessBeginn;
					chkWorkAccident.Checked = staffIllnessEntry.WorkAccident;
					if (staffIllnessEntry.IllnessEnd > new DateTime(1950, 1, 1) && staffIllnessEntry.IllnessEnd != DateTime.MinValue)
					{
						// The format is switched to Short before the value is set so the loaded
						// end date is visible at once.
						txtEnd.Format = DateTimePickerFormat.Short;
						txtEnd.Value = staffIllnessEntry.IllnessEnd;
					}
					else
					{
						txtEnd.Format = DateTimePickerFormat.Custom;
						txtEnd.CustomFormat = " ";
					}
					// Storing the entry number in the hidden field turns the next Save into an
					// update of this entry.
					txtStaffIllnessNr.Text = staffIllnessEntry.StattIllnessNr.ToString();
					cmbEmployee.Focus();
				}
				Cursor = Cursors.Default;
			}
			catch (Exception ex)
			{
				Cursor = Cursors.Default;
				MessageBox.Show("frmStaffIllness::EditIllness()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::EditIllness():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Save path: validate, build the entry from the fields, count its work days and refuse if
		/// the employee's period is blocked. Then update when the hidden number is numeric and the
		/// entry exists, otherwise insert. On success, write working-hours rows, reload the list
		/// and clear the fields.
		/// </summary>
		private void cmdSave_Click(object sender, EventArgs e)
		{
			bool flag = false;
			try
			{
				if (CheckFields())
				{
					ClsUtil clsUtil = new ClsUtil();
					StaffIllnessEntry staffIllnessEntry = new StaffIllnessEntry();
					ClsEmployee employee = (ClsEmployee)((ClsComboBoxItem)cmbEmployee.Items[cmbEmployee.SelectedIndex]).Tag;
					staffIllnessEntry.Employee = employee;
					staffIllnessEntry.IllnessBeginn = txtBeginn.Value;
					// A blank end picker is stored as DateTime.MinValue, which later marks the
					// entry as open-ended.
					staffIllnessEntry.IllnessEnd = ((txtEnd.Format != DateTimePickerFormat.Custom) ? txtEnd.Value : DateTime.MinValue);
					staffIllnessEntry.WorkAccident = chkWorkAccident.Checked;
					// The range is widened to whole days, from 00:00:00 on the first day to
					// 23:59:59 on the last, before counting work days and checking for blocking.
					DateTime startTime = new DateTime(staffIllnessEntry.IllnessBeginn.Year, staffIllnessEntry.IllnessBeginn.Month, staffIllnessEntry.IllnessBeginn.Day, 0, 0, 0);
					DateTime endTime = new DateTime(staffIllnessEntry.IllnessEnd.Year, staffIllnessEntry.IllnessEnd.Month, staffIllnessEntry.IllnessEnd.Day, 23, 59, 59);
					staffIllnessEntry.CountOfDays = clsUtil.GetCountOfWorkDays(startTime, endTime);
					if (!new WorkingHours().IsPeriodBlocked(staffIllnessEntry.Employee.AutoEmployeeNr, startTime, endTime, ClsGlobal.cConfig.ConnectionString))
					{
						// A numeric hidden number means the form came from EditIllness; Exist then
						// decides between Update and Save.
						if (clsUtil.IsNumeric(txtStaffIllnessNr.Text))
						{
							staffIllnessEntry.StattIllnessNr = long.Parse(txtStaffIllnessNr.Text);
							if (staffIllnessEntry.Exist())
							{
								if (!staffIllnessEntry.Update(ClsGlobal.cConfig.ConnectionString))
								{
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgUpdateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else
								{
									flag = true;
								}
							}
							else if (!staffIllnessEntry.Save(ClsGlobal.cConfig.ConnectionString))
							{
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							else
							{
								flag = true;
							}
						}
						else if (!staffIllnessEntry.Save(ClsGlobal.cConfig.ConnectionString))
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgSaveFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
						else
						{
							flag = true;
						}
						// Working-hours rows are written only after the entry itself was stored
						// successfully.
						if (flag)
						{
							// Open-ended entries get no per-day rows; rows are written only when
							// an end date exists.
							if (staffIllnessEntry.IllnessEnd != DateTime.MinValue)
							{
								Holiday holiday = new Holiday();
								startTime = new DateTime(staffIllnessEntry.IllnessBeginn.Year, staffIllnessEntry.IllnessBeginn.Month, staffIllnessEntry.IllnessBeginn.Day, 0, 0, 0);
								endTime = new DateTime(staffIllnessEntry.IllnessEnd.Year, staffIllnessEntry.IllnessEnd.Month, staffIllnessEntry.IllnessEnd.Day, 23, 59, 59);
								// Walks one calendar day at a time. For a Monday-to-Wednesday
								// illness there are three iterations, and each day that is a
								// working day for the employee and not a holiday gets one row
								// whose hours equal that day's daily working time.
								for (DateTime dateTime = startTime; dateTime <= endTime; dateTime = dateTime.AddDays(1.0))
								{
									if (employee.IsWorkingDay(dateTime.DayOfWeek) && !holiday.IsHoliday(dateTime, ClsGlobal.cConfig.ConnectionString))
									{
										WorkingHours workingHours = new WorkingHours();
										workingHours.BalanceHours = 0.0;
										workingHours.AdditionalFeeHours = 0.0;
										workingHours.AdditionalFeePercent = 0.0;
										workingHours.BookingOperation = "KR";
										workingHours.DailyWorkingTime = employee.GetDailyWorkingTime(dateTime.DayOfWeek);
										workingHours.CountOfHours = workingHours.DailyWorkingTime;
										workingHours.Customer = new ClsCustomer();
										workingHours.Employee = employee;
										workingHours.EndTime = dateTime;
										workingHours.JobDescription = "";
										workingHours.StartTime = dateTime;
										// A failed row is logged and reported, but the loop
										// continues with the remaining days.
										if (!workingHours.Save(ClsGlobal.cConfig.ConnectionString))
										{
											ClsLog.Instance.LOG_ERR("frmStaffIllness::cmdSave_Click():Statt illness not entered in the working hours table! It's error occured.", ClsGlobal.COMPONENT_EMPLOYEES);
											MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgInsertOfIllnessInWorkingHoursTableFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										}
										else
										{
											ClsLog.Instance.LOG_3("frmStaffIllness::cmdSave_Click():Staff illness successfully entered in the working hours table. Date: " + dateTime.ToShortDateString(), ClsGlobal.COMPONENT_EMPLOYEES);
										}
									}
								}
							}
							// The reload comes before ClearFields so the list shows the saved
							// entry and the form is ready for a new one.
							SetStaffIllnessToListView();
							ClearFields();
						}
					}
					else
					{
						// When the period is blocked, nothing is written and the fields stay
						// filled.
						ClsLog.Instance.LOG_ERR("frmStaffIllness::cmdSave_Click():Time periode is not free. Other booking are available.", ClsGlobal.COMPONENT_EMPLOYEES);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgTimePeriodNotFree"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::cmdSave_Click()::Error: see verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::cmdSave_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		private void lvStaffIllness_SelectedIndexChanged(object sender, EventArgs e)
		{
			EditIllness();
		}

		/// <summary>
		/// Asks for confirmation, deletes the selected entry, then removes any working-hours row
		/// for that employee on each day from begin to end. Finally it clears the fields and drops
		/// the row from the list without reloading.
		/// </summary>
		private void cmdDelete_Click(object sender, EventArgs e)
		{
			try
			{
				StaffIllnessEntry staffIllnessEntry = (StaffIllnessEntry)lvStaffIllness.SelectedObject;
				if ((object)staffIllnessEntry != null)
				{
					if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgDeleteQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						if (staffIllnessEntry.Delete(staffIllnessEntry.StattIllnessNr, ClsGlobal.cConfig.ConnectionString))
						{
							WorkingHours workingHours = new WorkingHours();
							DateTime dateTime = new DateTime(staffIllnessEntry.IllnessBeginn.Year, staffIllnessEntry.IllnessBeginn.Month, staffIllnessEntry.IllnessBeginn.Day, 0, 0, 0);
							// For an open-ended entry, the end is DateTime.MinValue, so this end
							// lies before the begin and the day loop runs zero times.
							DateTime dateTime2 = new DateTime(staffIllnessEntry.IllnessEnd.Year, staffIllnessEntry.IllnessEnd.Month, staffIllnessEntry.IllnessEnd.Day, 23, 59, 59);
							for (DateTime dateTime3 = dateTime; dateTime3 <= dateTime2; dateTime3 = dateTime3.AddDays(1.0))
							{
								// Exist is checked first so that only days that actually have a
								// row are deleted.
								if (workingHours.Exist(staffIllnessEntry.Employee.AutoEmployeeNr, dateTime3, dateTime3, ClsGlobal.cConfig.ConnectionString))
								{
									if (workingHours.Delete(staffIllnessEntry.Employee.AutoEmployeeNr, dateTime3, dateTime3, ClsGlobal.cConfig.ConnectionString))
									{
										ClsLog.Instance.LOG_3("frmStaffIllness::cmdDelete_Click():Staff illness successfully deleted from the working hours table. Date: " + dateTime3.ToShortDateString(), ClsGlobal.COMPONENT_EMPLOYEES);
									}
									else
									{
										ClsLog.Instance.LOG_ERR("frmStaffIllness::cmdSave_Click():Staff illness not deleted from the working hours table! It's error occured.", ClsGlobal.COMPONENT_EMPLOYEES);
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgDeleteOfIllnessFromWorkingHoursTableFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
							}
							ClearFields();
							lvStaffIllness.RemoveObject(staffIllnessEntry);
							cmbEmployee.Focus();
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgDeleteFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						}
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmStaffIllness" + "_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmStaffIllness::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmStaffIllness::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
			}
		}

		/// <summary>
		/// Clears the date, work-accident and hidden-number fields; the employee selection and the
		/// list are left as they are.
		/// </summary>
		private void cmdNew_Click(object sender, EventArgs e)
		{
			ClearFields();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Leaving the end picker switches it to Short format so a chosen date becomes visible; the
		/// else branch restores the blank marker.
		/// </summary>
		private void txtEnd_Leave(object sender, EventArgs e)
		{
			if (txtEnd.Value != DateTime.MinValue)
			{
				txtEnd.Format = DateTimePickerFormat.Short;
			}
			else
			{
				txtEnd.Format = DateTimePickerFormat.Custom;
				txtEnd.CustomFormat = " ";
			}
		}

		/// <summary>
		/// Mirrors the Leave handler so that picking a date in the calendar shows it immediately.
		/// </summary>
		private void txtEnd_ValueChanged(object sender, EventArgs e)
		{
			if (txtEnd.Value != DateTime.MinValue)
			{
				txtEnd.Format = DateTimePickerFormat.Short;
			}
			else
			{
				txtEnd.Format = DateTimePickerFormat.Custom;
				txtEnd.CustomFormat = " ";
			}
		}

		/// <summary>
		/// Disposes the designer component container, if there is one, before the base form cleans
		/// up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the nested table layouts and wires the handlers: search text change, list
		/// selection, the four buttons, end-picker change and leave, and form Load. It also sets
		/// cmdClose as the cancel button, so Escape closes the form, and enables filtering on the
		/// virtual list, which the search filter uses.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmStaffIllness));
			chkWorkAccident = new CheckBox();
			lblWorkAccident = new System.Windows.Forms.Label();
			txtSearchWord = new AlgoMaskedTextBox();
			lblSearchWord = new System.Windows.Forms.Label();
			txtStaffIllnessNr = new TextBox();
			cmbEmployee = new ComboBox();
			lvStaffIllness = new FastObjectListView();
			colEmployee = new OLVColumn();
			colBeginn = new OLVColumn();
			colEnd = new OLVColumn();
			colCountOfDays = new OLVColumn();
			lblEmployee = new System.Windows.Forms.Label();
			cmdDelete = new Button();
			cmdNew = new Button();
			cmdSave = new Button();
			cmdClose = new Button();
			lblYear = new System.Windows.Forms.Label();
			txtEnd = new DateTimePicker();
			lblEnd = new System.Windows.Forms.Label();
			txtBeginn = new DateTimePicker();
			lblBeginn = new System.Windows.Forms.Label();
			cmdSearch = new System.Windows.Forms.Button();
			txtYear = new DateTimePicker();
			lblCountOfDays = new System.Windows.Forms.Label();
			lblScreenDescription = new System.Windows.Forms.Label();
			algoPictureBox1 = new AlgoPictureBox();
			tableLayoutPanelFirst = new TableLayoutPanel();
			tableLayoutPanel2 = new TableLayoutPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			panel12 = new System.Windows.Forms.Panel();
			tableLayoutPanel4 = new TableLayoutPanel();
			tableLayoutPanel5 = new TableLayoutPanel();
			((ISupportInitialize)lvStaffIllness).BeginInit();
			((ISupportInitialize)algoPictureBox1).BeginInit();
			tableLayoutPanelFirst.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			panel12.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			SuspendLayout();
			// chkWorkAccident
			chkWorkAccident.Anchor = AnchorStyles.Left;
			chkWorkAccident.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			chkWorkAccident.ForeColor = Color.Black;
			chkWorkAccident.Location = new Point(123, 46);
			chkWorkAccident.Name = "chkWorkAccident";
			chkWorkAccident.Size = new Size(22, 18);
			chkWorkAccident.TabIndex = 1;
			chkWorkAccident.TextAlign = ContentAlignment.MiddleRight;
			chkWorkAccident.UseVisualStyleBackColor = true;
			// lblWorkAccident
			lblWorkAccident.Anchor = AnchorStyles.Left;
			lblWorkAccident.AutoSize = true;
			lblWorkAccident.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblWorkAccident.ForeColor = Color.Black;
			lblWorkAccident.Location = new Point(3, 47);
			lblWorkAccident.Name = "lblWorkAccident";
			lblWorkAccident.Size = new Size(100, 16);
			lblWorkAccident.TabIndex = 46;
			lblWorkAccident.Text = "Arbeitsunfall---";
			// txtSearchWord
			txtSearchWord.AlgoErrorAvailable = true;
			txtSearchWord.AlgoFilter = "";
			txtSearchWord.AlgoIsInputRequired = true;
			txtSearchWord.AlgoLanguageStrings = (Hashtable)resources.GetObject("txtSearchWord.AlgoLanguageStrings");
			txtSearchWord.AlgoMasked = Mask.None;
			txtSearchWord.AlgoPlayErrorSound = true;
			txtSearchWord.AlgoToolTipTitle = "Verlog";
			txtSearchWord.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			txtSearchWord.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtSearchWord.Location = new Point(123, 94);
			txtSearchWord.MaxLength = 50;
			txtSearchWord.Name = "txtSearchWord";
			txtSearchWord.Size = new Size(194, 22);
			txtSearchWord.TabIndex = 4;
			txtSearchWord.TextChanged += txtSearchWord_TextChanged;
			// lblSearchWord
			lblSearchWord.Anchor = AnchorStyles.Left;
			lblSearchWord.AutoSize = true;
			lblSearchWord.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblSearchWord.ForeColor = Color.Black;
			lblSearchWord.Location = new Point(3, 97);
			lblSearchWord.Name = "lblSearchWord";
			lblSearchWord.Size = new Size(93, 16);
			lblSearchWord.TabIndex = 46;
			lblSearchWord.Text = "Suchbegriff---";
			// txtStaffIllnessNr
			txtStaffIllnessNr.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtStaffIllnessNr.Location = new Point(593, 13);
			txtStaffIllnessNr.Name = "txtStaffIllnessNr";
			txtStaffIllnessNr.Size = new Size(44, 22);
			txtStaffIllnessNr.TabIndex = 1;
			txtStaffIllnessNr.Visible = false;
			// cmbEmployee
			cmbEmployee.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			cmbEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbEmployee.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbEmployee.FormattingEnabled = true;
			cmbEmployee.Location = new Point(123, 13);
			cmbEmployee.Name = "cmbEmployee";
			cmbEmployee.Size = new Size(194, 24);
			cmbEmployee.TabIndex = 0;
			// lvStaffIllness
			lvStaffIllness.Activation = ItemActivation.OneClick;
			lvStaffIllness.AllColumns.Add(colEmployee);
			lvStaffIllness.AllColumns.Add(colBeginn);
			lvStaffIllness.AllColumns.Add(colEnd);
			lvStaffIllness.AllColumns.Add(colCountOfDays);
			lvStaffIllness.CheckBoxes = false;
			lvStaffIllness.Columns.AddRange(new ColumnHeader[] { colEmployee, colBeginn, colEnd, colCountOfDays });
			tableLayoutPanel4.SetColumnSpan(lvStaffIllness, 7);
			lvStaffIllness.Cursor = Cursors.Default;
			lvStaffIllness.Dock = DockStyle.Fill;
			lvStaffIllness.EmptyListMsg = "Keine Einträge vorhanden ----";
			lvStaffIllness.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lvStaffIllness.FullRowSelect = true;
			lvStaffIllness.GridLines = true;
			lvStaffIllness.HeaderWordWrap = true;
			lvStaffIllness.HideSelection = false;
			lvStaffIllness.HighlightBackgroundColor = Color.Lime;
			lvStaffIllness.HighlightForegroundColor = Color.Black;
			lvStaffIllness.IncludeColumnHeadersInCopy = true;
			lvStaffIllness.Location = new Point(3, 133);
			lvStaffIllness.MultiSelect = false;
			lvStaffIllness.Name = "lvStaffIllness";
			lvStaffIllness.OverlayImage.Alignment = ContentAlignment.MiddleCenter;
			lvStaffIllness.OverlayImage.Rotation = 18;
			lvStaffIllness.OverlayImage.ShrinkToWidth = true;
			lvStaffIllness.OverlayImage.Transparency = 20;
			lvStaffIllness.OwnerDrawnHeader = true;
			lvStaffIllness.ShowCommandMenuOnRightClick = true;
			lvStaffIllness.ShowGroups = false;
			lvStaffIllness.ShowItemToolTips = true;
			lvStaffIllness.Size = new Size(791, 330);
			lvStaffIllness.SortGroupItemsByPrimaryColumn = false;
			lvStaffIllness.TabIndex = 6;
			lvStaffIllness.UseAlternatingBackColors = true;
			lvStaffIllness.UseCellFormatEvents = true;
			lvStaffIllness.UseCompatibleStateImageBehavior = false;
			lvStaffIllness.UseCustomSelectionColors = true;
			lvStaffIllness.UseFiltering = true;
			lvStaffIllness.UseHotItem = true;
			lvStaffIllness.UseHyperlinks = true;
			lvStaffIllness.UseTranslucentHotItem = true;
			lvStaffIllness.View = View.Details;
			lvStaffIllness.VirtualMode = true;
			lvStaffIllness.SelectedIndexChanged += lvStaffIllness_SelectedIndexChanged;
			// colEmployee
			colEmployee.AspectName = "colEmployee";
			colEmployee.FillsFreeSpace = true;
			colEmployee.IsEditable = false;
			colEmployee.MaximumWidth = 350;
			colEmployee.Tag = "colEmployee";
			colEmployee.Text = "colEmployee---";
			colEmployee.Width = 300;
			// colBeginn
			colBeginn.AspectName = "colBeginn";
			colBeginn.AspectToStringFormat = "{0:d}";
			colBeginn.Groupable = false;
			colBeginn.HeaderTextAlign = HorizontalAlignment.Center;
			colBeginn.IsEditable = false;
			colBeginn.Tag = "colBeginn";
			colBeginn.Text = "Beginn---";
			colBeginn.TextAlign = HorizontalAlignment.Center;
			colBeginn.Width = 130;
			// colEnd
			colEnd.AspectName = "colEnd";
			colEnd.AspectToStringFormat = "{0:d}";
			colEnd.Groupable = false;
			colEnd.HeaderTextAlign = HorizontalAlignment.Center;
			colEnd.IsEditable = false;
			colEnd.Tag = "colEnd";
			colEnd.Text = "Ende---";
			colEnd.TextAlign = HorizontalAlignment.Center;
			colEnd.Width = 130;
			// colCountOfDays
			colCountOfDays.AspectName = "colCountOfDays";
			colCountOfDays.Groupable = false;
			colCountOfDays.HeaderTextAlign = HorizontalAlignment.Center;
			colCountOfDays.IsEditable = false;
			colCountOfDays.Tag = "colCountOfDays";
			colCountOfDays.Text = "colAnzTage---";
			colCountOfDays.TextAlign = HorizontalAlignment.Center;
			colCountOfDays.Width = 130;
			// lblEmployee
			lblEmployee.Anchor = AnchorStyles.Left;
			lblEmployee.AutoSize = true;
			lblEmployee.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblEmployee.ForeColor = Color.Black;
			lblEmployee.Location = new Point(3, 17);
			lblEmployee.Name = "lblEmployee";
			lblEmployee.Size = new Size(89, 16);
			lblEmployee.TabIndex = 44;
			lblEmployee.Text = "Mitarbeiter---";
			// cmdDelete
			cmdDelete.BackColor = Color.FromArgb(0, 135, 193);
			cmdDelete.FlatStyle = FlatStyle.Flat;
			cmdDelete.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdDelete.ForeColor = Color.White;
			cmdDelete.Image = Resources.delete_doc_24_24;
			cmdDelete.ImageAlign = ContentAlignment.MiddleLeft;
			cmdDelete.Location = new Point(13, 200);
			cmdDelete.Margin = new Padding(3, 0, 3, 0);
			cmdDelete.Name = "cmdDelete";
			cmdDelete.Size = new Size(144, 38);
			cmdDelete.TabIndex = 2;
			cmdDelete.Text = "Delete_";
			cmdDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdDelete.UseVisualStyleBackColor = false;
			cmdDelete.Click += cmdDelete_Click;
			// cmdNew
			cmdNew.BackColor = Color.FromArgb(0, 135, 193);
			cmdNew.FlatStyle = FlatStyle.Flat;
			cmdNew.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdNew.ForeColor = Color.White;
			cmdNew.Image = Resources.new_doc_24_24;
			cmdNew.ImageAlign = ContentAlignment.MiddleLeft;
			cmdNew.Location = new Point(13, 120);
			cmdNew.Margin = new Padding(3, 0, 3, 0);
			cmdNew.Name = "cmdNew";
			cmdNew.Size = new Size(144, 38);
			cmdNew.TabIndex = 0;
			cmdNew.Text = "Neu_";
			cmdNew.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdNew.UseVisualStyleBackColor = false;
			cmdNew.Click += cmdNew_Click;
			// cmdSave
			cmdSave.BackColor = Color.FromArgb(0, 135, 193);
			cmdSave.FlatStyle = FlatStyle.Flat;
			cmdSave.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdSave.ForeColor = Color.White;
			cmdSave.Image = Resources.save_24_24;
			cmdSave.ImageAlign = ContentAlignment.MiddleLeft;
			cmdSave.Location = new Point(13, 160);
			cmdSave.Margin = new Padding(3, 0, 3, 0);
			cmdSave.Name = "cmdSave";
			cmdSave.Size = new Size(144, 38);
			cmdSave.TabIndex = 1;
			cmdSave.Text = "Save_";
			cmdSave.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSave.UseVisualStyleBackColor = false;
			cmdSave.Click += cmdSave_Click;
			// cmdClose
			cmdClose.BackColor = Color.FromArgb(0, 135, 193);
			cmdClose.DialogResult = DialogResult.Cancel;
			cmdClose.FlatStyle = FlatStyle.Flat;
			cmdClose.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdClose.ForeColor = Color.White;
			cmdClose.Image = Resources.close_24_24;
			cmdClose.ImageAlign = ContentAlignment.MiddleLeft;
			cmdClose.Location = new Point(13, 240);
			cmdClose.Margin = new Padding(3, 0, 3, 0);
			cmdClose.Name = "cmdClose";
			cmdClose.Size = new Size(144, 38);
			cmdClose.TabIndex = 3;
			cmdClose.Text = "Close_";
			cmdClose.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdClose.UseVisualStyleBackColor = false;
			cmdClose.Click += cmdClose_Click;
			// lblYear
			lblYear.Anchor = AnchorStyles.Left;
			lblYear.AutoSize = true;
			lblYear.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblYear.ForeColor = Color.Black;
			lblYear.Location = new Point(363, 97);
			lblYear.Name = "lblYear";
			lblYear.Size = new Size(48, 16);
			lblYear.TabIndex = 47;
			lblYear.Text = "Jahr---";
			// txtEnd
			txtEnd.Anchor = AnchorStyles.Left;
			txtEnd.CalendarTitleBackColor = Color.DodgerBlue;
			txtEnd.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtEnd.Format = DateTimePickerFormat.Short;
			txtEnd.Location = new Point(463, 44);
			txtEnd.Name = "txtEnd";
			txtEnd.Size = new Size(124, 22);
			txtEnd.TabIndex = 3;
			txtEnd.ValueChanged += txtEnd_ValueChanged;
			txtEnd.Leave += txtEnd_Leave;
			// lblEnd
			lblEnd.Anchor = AnchorStyles.Left;
			lblEnd.AutoSize = true;
			lblEnd.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblEnd.ForeColor = Color.Black;
			lblEnd.Location = new Point(363, 47);
			lblEnd.Name = "lblEnd";
			lblEnd.Size = new Size(52, 16);
			lblEnd.TabIndex = 45;
			lblEnd.Text = "Ende---";
			// txtBeginn
			txtBeginn.Anchor = AnchorStyles.Left;
			txtBeginn.CalendarTitleBackColor = Color.DodgerBlue;
			txtBeginn.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtBeginn.Format = DateTimePickerFormat.Short;
			txtBeginn.Location = new Point(463, 14);
			txtBeginn.Name = "txtBeginn";
			txtBeginn.Size = new Size(124, 22);
			txtBeginn.TabIndex = 2;
			// lblBeginn
			lblBeginn.Anchor = AnchorStyles.Left;
			lblBeginn.AutoSize = true;
			lblBeginn.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblBeginn.ForeColor = Color.Black;
			lblBeginn.Location = new Point(363, 17);
			lblBeginn.Name = "lblBeginn";
			lblBeginn.Size = new Size(65, 16);
			lblBeginn.TabIndex = 45;
			lblBeginn.Text = "Beginn---";
			// cmdSearch
			cmdSearch.Anchor = AnchorStyles.Left;
			cmdSearch.BackColor = Color.FromArgb(115, 144, 208);
			cmdSearch.FlatStyle = FlatStyle.Flat;
			cmdSearch.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdSearch.ForeColor = Color.White;
			cmdSearch.Image = Resources.icoSearch_16_161;
			cmdSearch.Location = new Point(593, 93);
			cmdSearch.Name = "cmdSearch";
			cmdSearch.Size = new Size(44, 24);
			cmdSearch.TabIndex = 1;
			cmdSearch.TextImageRelation = TextImageRelation.ImageBeforeText;
			cmdSearch.UseVisualStyleBackColor = false;
			cmdSearch.Click += cmdSearch_Click;
			// txtYear
			txtYear.Anchor = AnchorStyles.Left;
			txtYear.CalendarTitleBackColor = Color.DodgerBlue;
			txtYear.CustomFormat = "yyyy";
			txtYear.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			txtYear.Format = DateTimePickerFormat.Custom;
			txtYear.Location = new Point(463, 94);
			txtYear.Name = "txtYear";
			txtYear.Size = new Size(124, 22);
			txtYear.TabIndex = 0;
			// lblCountOfDays
			lblCountOfDays.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			lblCountOfDays.AutoSize = true;
			lblCountOfDays.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lblCountOfDays.ForeColor = Color.White;
			lblCountOfDays.Location = new Point(5, 12);
			lblCountOfDays.Name = "lblCountOfDays";
			lblCountOfDays.Size = new Size(198, 19);
			lblCountOfDays.TabIndex = 0;
			lblCountOfDays.Text = "Anzahl der Tage---:  25 ---";
			// lblScreenDescription
			lblScreenDescription.Anchor = AnchorStyles.Left;
			lblScreenDescription.AutoSize = true;
			lblScreenDescription.Font = new Font("Arial Rounded MT Bold", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			lblScreenDescription.ForeColor = Color.FromArgb(117, 131, 154);
			lblScreenDescription.Location = new Point(23, 6);
			lblScreenDescription.Name = "lblScreenDescription";
			lblScreenDescription.Size = new Size(146, 18);
			lblScreenDescription.TabIndex = 21;
			lblScreenDescription.Text = "Krankenstände---";
			// algoPictureBox1
			algoPictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			algoPictureBox1.AutoScale = true;
			algoPictureBox1.BackColor = Color.Transparent;
			algoPictureBox1.Image = Resources.verlog_logo_500_235;
			algoPictureBox1.Location = new Point(321, 3);
			algoPictureBox1.Name = "algoPictureBox1";
			tableLayoutPanel2.SetRowSpan(algoPictureBox1, 2);
			algoPictureBox1.Size = new Size(194, 54);
			algoPictureBox1.TabIndex = 11;
			algoPictureBox1.TabStop = false;
			// tableLayoutPanelFirst
			tableLayoutPanelFirst.ColumnCount = 2;
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanelFirst.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170f));
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanel3, 0, 2);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanel5, 1, 1);
			tableLayoutPanelFirst.Dock = DockStyle.Fill;
			tableLayoutPanelFirst.Location = new Point(0, 0);
			tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			tableLayoutPanelFirst.RowCount = 3;
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 1f));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
			tableLayoutPanelFirst.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanelFirst.Size = new Size(1007, 607);
			tableLayoutPanelFirst.TabIndex = 11;
			// tableLayoutPanel2
			tableLayoutPanel2.BackColor = Color.White;
			tableLayoutPanel2.ColumnCount = 5;
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
			tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel2.Controls.Add(algoPictureBox1, 2, 1);
			tableLayoutPanel2.Controls.Add(lblScreenDescription, 1, 1);
			tableLayoutPanel2.Dock = DockStyle.Fill;
			tableLayoutPanel2.Location = new Point(0, 1);
			tableLayoutPanel2.Margin = new Padding(0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
			tableLayoutPanel2.Size = new Size(837, 60);
			tableLayoutPanel2.TabIndex = 0;
			// tableLayoutPanel3
			tableLayoutPanel3.BackColor = Color.FromArgb(237, 244, 247);
			tableLayoutPanel3.ColumnCount = 3;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel3.Controls.Add(panel12, 1, 1);
			tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 1, 2);
			tableLayoutPanel3.Dock = DockStyle.Fill;
			tableLayoutPanel3.Location = new Point(0, 61);
			tableLayoutPanel3.Margin = new Padding(0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 4;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel3.Size = new Size(837, 546);
			tableLayoutPanel3.TabIndex = 1;
			// panel12
			panel12.BackColor = Color.FromArgb(117, 131, 154);
			panel12.Controls.Add(lblCountOfDays);
			panel12.Dock = DockStyle.Fill;
			panel12.Location = new Point(20, 20);
			panel12.Margin = new Padding(0);
			panel12.Name = "panel12";
			panel12.Size = new Size(797, 40);
			panel12.TabIndex = 6;
			// tableLayoutPanel4
			tableLayoutPanel4.BackColor = Color.White;
			tableLayoutPanel4.ColumnCount = 7;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel4.Controls.Add(txtStaffIllnessNr, 5, 1);
			tableLayoutPanel4.Controls.Add(cmdSearch, 5, 4);
			tableLayoutPanel4.Controls.Add(lblYear, 3, 4);
			tableLayoutPanel4.Controls.Add(txtYear, 4, 4);
			tableLayoutPanel4.Controls.Add(txtSearchWord, 1, 4);
			tableLayoutPanel4.Controls.Add(txtEnd, 4, 2);
			tableLayoutPanel4.Controls.Add(chkWorkAccident, 1, 2);
			tableLayoutPanel4.Controls.Add(lblEnd, 3, 2);
			tableLayoutPanel4.Controls.Add(lblSearchWord, 0, 4);
			tableLayoutPanel4.Controls.Add(txtBeginn, 4, 1);
			tableLayoutPanel4.Controls.Add(lvStaffIllness, 0, 6);
			tableLayoutPanel4.Controls.Add(lblBeginn, 3, 1);
			tableLayoutPanel4.Controls.Add(lblWorkAccident, 0, 2);
			tableLayoutPanel4.Controls.Add(lblEmployee, 0, 1);
			tableLayoutPanel4.Controls.Add(cmbEmployee, 1, 1);
			tableLayoutPanel4.Dock = DockStyle.Fill;
			tableLayoutPanel4.Location = new Point(20, 60);
			tableLayoutPanel4.Margin = new Padding(0);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 7;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel4.Size = new Size(797, 466);
			tableLayoutPanel4.TabIndex = 7;
			// tableLayoutPanel5
			tableLayoutPanel5.BackColor = Color.FromArgb(58, 69, 88);
			tableLayoutPanel5.ColumnCount = 3;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
			tableLayoutPanel5.Controls.Add(cmdClose, 1, 4);
			tableLayoutPanel5.Controls.Add(cmdDelete, 1, 3);
			tableLayoutPanel5.Controls.Add(cmdNew, 1, 1);
			tableLayoutPanel5.Controls.Add(cmdSave, 1, 2);
			tableLayoutPanel5.Dock = DockStyle.Fill;
			tableLayoutPanel5.Location = new Point(837, 1);
			tableLayoutPanel5.Margin = new Padding(0);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 6;
			tableLayoutPanelFirst.SetRowSpan(tableLayoutPanel5, 2);
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 120f));
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel5.Size = new Size(170, 606);
			tableLayoutPanel5.TabIndex = 2;
			// frmStaffIllness
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			CancelButton = cmdClose;
			ClientSize = new Size(1007, 607);
			Controls.Add(tableLayoutPanelFirst);
			DoubleBuffered = true;
			Name = "frmStaffIllness";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "frmStaffIllness";
			Load += frmStaffIllness_Load;
			((ISupportInitialize)lvStaffIllness).EndInit();
			((ISupportInitialize)algoPictureBox1).EndInit();
			tableLayoutPanelFirst.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			panel12.ResumeLayout(false);
			panel12.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			tableLayoutPanel5.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
