/*
 * Lists jobs from the T_Auftrag table for a date range, filtered by billed state and status, in a
 * virtual ObjectListView, and runs creating, editing, copying, deleting, status changes and report
 * output for them. On Load, the language texts and the list are each started on a worker thread,
 * but each one marshals back to the UI thread through Invoke before it touches any control.
 * SetAllJobsToListView is the one reload path: it asks GetSqlString for a query built from the
 * date pickers and radio buttons, fetches DocumentJob objects, sets the column getters and fills
 * the list, and every data-changing action calls it again afterwards. New, edit and copy go
 * through ShowScreenJobDetails, which raises ShowJobDetails and subscribes OnJobChangedEvent on a
 * details screen, so that screen's changes trigger a reload. The ShowOnlyOpenJobs setting narrows
 * the screen in several places at once: menu items, radio buttons, the SQL status range and the
 * net total.
 */
#region Using

using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

#endregion Using

namespace Calmeto
{
	public partial class frmShowAllJobs : AlgoForm
    {
		#region Properties

		/// <summary>
		/// Localized status captions, filled in frmShowAllJobs_Load and used as the first tooltip
		/// line in lvAllJobs_CellToolTipShowing; until Load runs they are empty.
		/// </summary>
		private string statusOpen = "";
		private string statusInWork = "";
		private string statusCanceled = "";
		private string statusFinished = "";
		/// <summary>
		/// Localized prefix for the row count label; a space and the number are appended, both
		/// after a reload and after each filter change.
		/// </summary>
		private string strCountOfItems = "";
		private Stopwatch stopwatcher = new Stopwatch();
		/// <summary>
		/// Re-entry guards for cmdNew_Click, EditJob and CopyJob. Each flag is set on entry and
		/// cleared on both the normal and the exception path, so a second trigger during the same
		/// call does nothing.
		/// </summary>
		private bool newJobIsRunning = false;
		private bool editJobIsRunning = false;
		private bool copyJobIsRunning = false;
		#endregion Properties


		#region Events

		/// <summary>
		/// Raised by FireShowJobDetailsEvent with the job and a ShowForNew, ShowForUpdate or
		/// ShowForCopy state. FireShowJobDetailsEvent clears it after each raise, so a listener
		/// must subscribe again before every show.
		/// </summary>
		public event EventHandler<ClsObjectEventArgs> ShowJobDetails = null;

		#endregion Events


		#region Delegates

		/// <summary>
		/// Delegates that the worker-thread entry points pass to Invoke to re-run themselves on the
		/// UI thread.
		/// </summary>
		private delegate void SetJobsToListViewDelegate();
		private delegate void SetTextsAlgoMaskedBoxDelegate();
		private delegate void SetTextsDelegate();

		#endregion Delegates


		#region Constructors

		public frmShowAllJobs()
		{
			InitConstructor();
		}

		#endregion Constructors


		#region Methods

		/// <summary>
		/// Sets the paint style flags and the maximized state before InitializeComponent builds the
		/// controls. After that it applies the shared list formatting and attaches the context
		/// menu. All errors are logged only; the form is still created.
		/// </summary>
		private void InitConstructor()
		{
			try
			{
				SuspendLayout();

				// Double buffering plus AllPaintingInWmPaint cuts flicker when the virtual list
				// and the table layouts repaint.
				SetStyle(ControlStyles.DoubleBuffer, true);
				SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.UserPaint, true);
				SetStyle(ControlStyles.SupportsTransparentBackColor, true);

				if (ClsGlobal.cConfig.FullScreenMode) this.WindowState = FormWindowState.Maximized;

				InitializeComponent();

				ClsUtil f = new ClsUtil();
				// Applies the program-wide ObjectListView look; it must run after
				// InitializeComponent, because lvAllJobs does not exist before that.
				f.ObjectListViewFormatter(lvAllJobs);

				// The designer builds the context menu but does not attach it, so right-click on
				// the list only offers the job actions from here on.
				lvAllJobs.ContextMenuStrip = contextMenuStripJobs;

				// In open-jobs-only mode the billed and status menu actions are switched off,
				// because they would move jobs out of the visible set.
				if (ClsGlobal.cConfig.ShowOnlyOpenJobs)
				{
					menuItemAuftragAlsNichtVerrechnetSetzen.Enabled = false;
					menuItemAuftragAlsVerrechnetSetzen.Enabled = false;
					menuItemAuftragStatusAlsOffenSetzen.Enabled = false;
				}

				ResumeLayout();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::InitConstructor():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}


		/// <summary>
		/// Adjusts the buttons and filters to the active modules and configuration, loads localized
		/// captions, sets a default range of the last three months and starts the first load. The
		/// SetFocusToSearchField call at the end lets the user type a filter at once.
		/// </summary>
		private void frmShowAllJobs_Load(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// With the cash register module on, Delete is hidden and the buttons below it each
				// move up one slot. The old Top values are saved first, because each button takes
				// the position its predecessor held before it moved. For example Copy takes
				// Delete's slot, Preview takes Copy's old slot, and Close takes Print's old slot.
				if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
				{
					int posCmdCopyJob = cmdCopyJob.Top;
					int posCmdPreview = cmdPreview.Top;
					int posCmdPrint = cmdPrint.Top;
					cmdDelete.Visible = false;
					cmdCopyJob.Top = cmdDelete.Top;
					cmdPreview.Top = posCmdCopyJob;
					cmdPrint.Top = posCmdPreview;
					cmdClose.Top = posCmdPrint;
					cmdDelete.Enabled = false;
				}

				statusOpen = ClsGlobal.cLanguage.Read("generally_status_open");
				statusInWork = ClsGlobal.cLanguage.Read("generally_status_in_work");
				statusCanceled = ClsGlobal.cLanguage.Read("generally_status_canceled");
				statusFinished = ClsGlobal.cLanguage.Read("generally_status_finished");
				strCountOfItems = ClsGlobal.cLanguage.Read("generally_countOfJobs");

				// Open-jobs-only mode forces the "not billed" filter and locks the choices that
				// could show billed or closed jobs. The other branch restores the default "show
				// all".
				if (ClsGlobal.cConfig.ShowOnlyOpenJobs)
				{
					optShowAll.Enabled = false;
					optShowNotPaid.Checked = true;
					optShowPaid.Enabled = false;
					optShowStatusClosed.Enabled = false;
				}
				else
				{
					optShowAll.Checked = true;
					optShowAll.Enabled = true;
					optShowPaid.Enabled = true;
					optShowStatusClosed.Enabled = true;
				}

				// Without the KFZ module the four vehicle columns are removed. RebuildColumns runs
				// after each removal so that the displayed columns match AllColumns again, and the
				// next column's Index points at the right entry.
				if (!ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
				{
					lvAllJobs.AllColumns.RemoveAt(colManufacturerTradeMark.Index);
					lvAllJobs.RebuildColumns();
					lvAllJobs.AllColumns.RemoveAt(colTradeName.Index);
					lvAllJobs.RebuildColumns();
					lvAllJobs.AllColumns.RemoveAt(colAutoRegistrationNr.Index);
					lvAllJobs.RebuildColumns();
					lvAllJobs.AllColumns.RemoveAt(colCarIdentNr.Index);
					lvAllJobs.RebuildColumns();
				}

				lvAllJobs.CellToolTipShowing += new EventHandler<ToolTipShowingEventArgs>(lvAllJobs_CellToolTipShowing);
				// Default range is the last three months up to now; GetSqlString and
				// SetAllJobsToListView read these pickers at load time.
				txtStartDate.Value = DateTime.Now.AddMonths(-3);
				txtEndDate.Value = DateTime.Now;

				// The three loaders are started on separate threads, but each one immediately
				// Invokes itself back onto the UI thread. The order in which they complete is not
				// fixed by this code.
				Thread threadTxtBox = new Thread(SetTextsAlgoMaskedBox);
				threadTxtBox.Priority = ThreadPriority.Normal;
				threadTxtBox.Start();

				Thread thread = new Thread(SetTexts);
				thread.Priority = ThreadPriority.Normal;
				thread.Start();

				lvAllJobs.SuspendLayout();

				Thread threadList = new Thread(SetAllJobsToListView);
				threadList.Priority = ThreadPriority.Normal;
				threadList.Start();

				lvAllJobs.ResumeLayout();

				this.Cursor = Cursors.Default;

				// SetFocus To Search Field
				SetFocusToSearchField(sender, e);
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;

				MessageBox.Show("frmShowAllJobs::frmShowAllJobs_Load()::Error is occured!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::frmShowAllJobs_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Raises ShowJobDetails if it has listeners and then clears the field. Each subscription
		/// therefore fires at most once, and a later raise with no new subscriber does nothing.
		/// </summary>
		protected void FireShowJobDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
		{
			if (ShowJobDetails != null)
			{
				ShowJobDetails(sender, handledObjectArgs);
			}
			ShowJobDetails = null;
		}

		/// <summary>
		/// Handler for frmJobDetails.JobChanged, subscribed in ShowScreenJobDetails. Added and
		/// Updated both reload the list. A null Object is only logged, and any other state only
		/// writes a log line.
		/// </summary>
		private void OnJobChangedEvent(object sender, ClsObjectEventArgs e)
		{
			try
			{
				if (e.Object != null)
				{
					DocumentJob job = (DocumentJob)e.Object;
					if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
					{
						SetAllJobsToListView();
						ClsLog.Instance.LOG_1("frmShowAllJobs::OnJobChangedEvent()::new job " + job.NumberCycle.StartNr.ToString() + " created.", ClsGlobal.COMPONENT_JOB);
					}
					else if (e.StateInfo == ClsGlobal.ObjectEventState.Updated)
					{
						// After an update that marks the job as billed, any open job details
						// screen is closed. The loop keeps the last frmJobDetails found among the
						// open forms, so only that one is closed.
						if (job.IsBillCreated)
						{
							ClsLog.Instance.LOG_1("frmShowAllJobs::OnJobChangedEvent()::Maske Alle Aufträge wird aktualisiert.", ClsGlobal.COMPONENT_JOB);

							frmJobDetails frmJobDetailScreen = null;
							bool jobDetailScreenFound = false;

							foreach (Form Item in Application.OpenForms)
							{
								if (Item is frmJobDetails)
								{
									frmJobDetailScreen = (frmJobDetails)Item;
									jobDetailScreenFound = true;
								}
							}

							if (jobDetailScreenFound)
								frmJobDetailScreen.Close();
						}

						SetAllJobsToListView();
						ClsLog.Instance.LOG_1("frmShowAllJobs::OnJobChangedEvent()::existing job " + job.NumberCycle.StartNr.ToString() + " changed.", ClsGlobal.COMPONENT_JOB);
					}
					else
					{
						ClsLog.Instance.LOG_1("frmShowAllJob::OnJobChangedEvent()::no job changed.", ClsGlobal.COMPONENT_JOB);
					}
				}
				else
				{
					ClsLog.Instance.LOG_ERR("frmShowAllJobs::OnJobChangedEvent()::Usage error in application!!! ClsObjectEventArgs object is null.", ClsGlobal.COMPONENT_JOB);
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show("frmShowAllJobs::OnJobChangedEvent()::Error::Error is occured!\n" +
					"See verlog.log for more details.\n" +
					exc.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::OnJobChangedEvent():\n" + ClsGlobal.ExpToString(exc), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// The single reload path. It clears the virtual list, builds the query, fetches jobs for
		/// the chosen day range and binds them. If GetSqlString returns an empty string (bad dates
		/// or an error, already reported there), the list stays empty and the count label keeps its
		/// old text. Called from worker threads, it re-enters itself on the UI thread through
		/// Invoke.
		/// </summary>
		private void SetAllJobsToListView()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetJobsToListViewDelegate(SetAllJobsToListView));
				}
				else
				{
					ClsLog.Instance.LOG_1("frmShowAllJobs::SetAllJobsToListView()::start.", ClsGlobal.COMPONENT_JOB);

					this.Cursor = Cursors.WaitCursor;

					SuspendLayout();

					lvAllJobs.Items.Clear();
					// VirtualMode is on, so the virtual size is reset to zero along with the items
					// before new objects are set.
					lvAllJobs.VirtualListSize = 0;

					DocumentJob job = new DocumentJob();

					string strSQL = "";
					strSQL = GetSqlString();

					if (strSQL.Length > 0)
					{
						// Start is midnight of the chosen start day. End is 23:59:59 of the chosen
						// end day plus one hour, so an end day D reaches 00:59:59 on day D+1.
						DateTime startDate = new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0);
						DateTime endDate = new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59);
						endDate = endDate.AddHours(1);

						// Tells the data layer whether to load vehicle data, and also decides
						// below whether the vehicle column getters are set.
						job.IsKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

						ClsLog.Instance.LOG_3("frmShowAllJobs::SetAllJobsToListView()::Get all jobs from database - start.", ClsGlobal.COMPONENT_JOB);

						List<DocumentJob> allJobs = job.GetAllJobs(strSQL, startDate, endDate, ClsGlobal.cConfig.ConnectionString);

						ClsLog.Instance.LOG_3("frmShowAllJobs::SetAllJobsToListView()::Get all jobs from database - end.", ClsGlobal.COMPONENT_JOB);

						if (allJobs != null)
						{
							// Column getters are set again on every reload. They read from each
							// DocumentJob when a row is drawn, not when data is fetched.
							colJobNr.AspectGetter = delegate(object x) { return ((DocumentJob)x).NumberCycle.ToString(); };

							colBillCreated.AspectGetter = delegate(object x) { return ""; };
							// Image indices refer to imageList1: 0 is the success icon for billed
							// jobs, and 2 is the warning icon for everything else, including a
							// null row.
							colBillCreated.ImageGetter = delegate(object x)
							{
								DocumentJob tmpO = (DocumentJob)x;
								if (tmpO != null)
								{
									if (tmpO.IsBillCreated)
										return 0;
								}
								return 2;
							};
							colJobStatus.AspectGetter = delegate(object x) { return ""; };
							// Indices 3 to 6 are the open, in-work, canceled and finished icons in
							// imageList1. Any other status, or a null row, returns -1, which is
							// outside the list's 0 to 6 range.
							colJobStatus.ImageGetter = delegate(object x)
							{
								DocumentJob tmpO = (DocumentJob)x;
								if (tmpO != null)
								{
									if (tmpO.JobStatus == StateTypes.Open) return 3;
									else if (tmpO.JobStatus == StateTypes.InWork) return 4;
									else if (tmpO.JobStatus == StateTypes.Canceled) return 5;
									else if (tmpO.JobStatus == StateTypes.Finished) return 6;
									else return -1;
								}
								else
								{
									return -1;
								}
							};

							colReference.AspectGetter = delegate(object x) { return ((DocumentJob)x).ExternalOrderNumber; };

							colJobName.AspectGetter = delegate(object x) { return ((DocumentJob)x).JobName; };

							colAcceptanceDate.AspectGetter = delegate(object x) { return ((DocumentJob)x).AcceptanceDate; };

							// Uses the company name when it has any non-blank text. Otherwise it
							// shows FirstName, a space and LastName; whitespace alone counts as
							// empty because of the Trim.
							colCustomerName.AspectGetter = delegate(object x)
							{
								if (((ClsCustomer)((DocumentJob)x).Receiver).CustomerName.Trim().Length > 0)
									return ((ClsCustomer)((DocumentJob)x).Receiver).CustomerName;
								else
									return ((ClsCustomer)((DocumentJob)x).Receiver).FirstName + " " +
											((ClsCustomer)((DocumentJob)x).Receiver).LastName;
							};

							colCustomerPlace.AspectGetter = delegate(object x) { return ((ClsCustomer)((DocumentJob)x).Receiver).Place; };

							colCustomerDescription.AspectGetter = delegate(object x) { return ((DocumentJob)x).CustomerDescriptionOfJob; };

							if (job.IsKfzModulInUse)
							{
								colManufacturerTradeMark.AspectGetter = delegate(object x)
								{
									if (((DocumentJob)x).CarData != null)
									{
										return ((DocumentJob)x).CarData.ManufacturerTradeMark.TradeMark;
									}
									else
									{
										return "";
									}
								};

								colTradeName.AspectGetter =
									delegate (object x)
									{
										if (((DocumentJob)x).CarData != null)
										{
											return ((DocumentJob)x).CarData.TradeName;
										}
										else
										{
											return "";
										}
									};

								// With the stacker option on, this column shows the stapler id
								// instead of the registration number; SetTexts renames its header
								// to match. A job without vehicle data shows an empty cell.
								colAutoRegistrationNr.AspectGetter =
									delegate (object x)
									{
										if (ClsGlobal.cConfig.StackerKfzActivated)
										{
											if (((DocumentJob)x).CarData != null)
												return ((DocumentJob)x).CarData.StaplerId;
											else
												return "";
										}
										else
										{
											if (((DocumentJob)x).CarData != null)
												return ((DocumentJob)x).CarData.CarRegistrationNumber;
											else
												return "";
										}
									};

								colCarIdentNr.AspectGetter =
									delegate (object x)
									{
										if (((DocumentJob)x).CarData != null)
											return ((DocumentJob)x).CarData.IdentificationNr;
										else
											return "";
									};
							}

							// Binds the fetched list. The search box filter set by
							// txtSearchItem_TextChanged acts on these objects afterwards.
							lvAllJobs.SetObjects(allJobs);

							// The net total of open jobs is written only outside open-jobs-only
							// mode; otherwise the box keeps its previous text. cmdPreview_Click
							// later reads this text back as the report total.
							if (!ClsGlobal.cConfig.ShowOnlyOpenJobs)
								txtTotalNettoOpenJobs.Text = String.Format("{0:N2}", job.TotalRangeOpenJobsNettoAmount);

							// Shows the unfiltered count of fetched jobs; a later search filter
							// updates the label with the filtered count.
							lblCountOfItems.Text = strCountOfItems + " " + allJobs.Count.ToString();
						}
						else
						{
							// empty list
						}
					}

					ResumeLayout();

					this.Cursor = Cursors.Default;

					ClsLog.Instance.LOG_1("frmShowAllJobs::SetAllJobsToListView()::end.", ClsGlobal.COMPONENT_JOB);
				}
			}
			catch (Exception ex)
			{
				// Layout and cursor are restored here as well, so a failed load does not leave the
				// form suspended with a wait cursor.
				ResumeLayout();
				this.Cursor = Cursors.Default;

				MessageBox.Show("frmShowAllJobs::SetAllJobsToListView()::Error: The Load of jobs to the table failed!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::SetAllJobsToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Builds the status tooltip only for the status column, matched by header text. For open
		/// and in-work jobs it queries the job's activity records on every showing and adds each
		/// employee's full name on its own line below the caption. Canceled and finished jobs show
		/// the caption alone.
		/// </summary>
		private void lvAllJobs_CellToolTipShowing(object sender, ToolTipShowingEventArgs e)
		{
			if (e.Column.Text == colJobStatus.Text)
			{
				DocumentJob job = (DocumentJob)e.Item.RowObject;
				if (job != null)
				{
					e.BackColor = Color.Gainsboro;
					e.ForeColor = Color.DarkRed;
					e.Title = "STATUS";
					e.StandardIcon = ToolTipControl.StandardIcons.Info;

					if (job.JobStatus == StateTypes.Open)
					{
						string tmpText = statusOpen + Environment.NewLine;
						JobActivityTimes job_activity_open = new JobActivityTimes();
						List<JobActivityTimes> allJobActivities = job_activity_open.GetAllJobActivities(job.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString);
						foreach (JobActivityTimes activity in allJobActivities)
							tmpText = tmpText + activity.Employee.WholeName + Environment.NewLine;
						e.Text = tmpText;
					}
					else if (job.JobStatus == StateTypes.InWork)
					{
						string tmpText = statusInWork + Environment.NewLine;
						JobActivityTimes job_activity_inwork = new JobActivityTimes();
						List<JobActivityTimes> allJobActivities = job_activity_inwork.GetAllJobActivities(job.NumberCycle.StartNr, ClsGlobal.cConfig.ConnectionString);
						foreach (JobActivityTimes activity in allJobActivities)
							tmpText = tmpText + activity.Employee.WholeName + Environment.NewLine;
						e.Text = tmpText;
					}
					else if (job.JobStatus == StateTypes.Canceled)
					{
						e.Text = statusCanceled;
					}
					else if (job.JobStatus == StateTypes.Finished)
					{
						e.Text = statusFinished;
					}
					else
					{
						e.Text = "";
					}
				}
			}
		}


		private string GetSqlString()
		{
			string sqlString = "";

			try
			{
				ClsUtil u = new ClsUtil();

				if (u.IsDate(txtStartDate.Value) && u.IsDate(txtEndDate.Value))
				{
					if (txtStartDate.Value <= txtEndDate.Value)
					{
						sqlString = "SELECT * FROM T_Auftrag WHERE acceptanceDate BETWEEN @startDate AND @endDate ";

						//paid & not paid
						if (optShowAll.Checked)
						{
							//nothing to do
						}
						else if (optShowPaid.Checked)
						{
							sqlString += "AND verrechnet=True ";
						}
						else if (optShowNotPaid.Checked)
						{
							sqlString += "AND verrechnet=False ";
						}

						//state
						if (optShowAllStatus.Checked)
						{
							if (ClsGlobal.cConfig.ShowOnlyOpenJobs)
							{
								sqlString += "AND status>=0 AND status<=1 ";
							}
						}
						else if (optShowStatusOpen.Checked)
						{
							sqlString += "AND status=0 ";
						}
						else if (optShowStatusInWork.Checked)
						{
							sqlString += "AND status=1 ";
						}
						else if (optShowStatusClosed.Checked)
						{
							sqlString += "AND status=3 ";
						}
						else if (optShowStatusCanceled.Checked)
						{
							sqlString += "AND status=2 ";
						}

						sqlString += "ORDER BY lfdNr DESC";
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgWrondDateValues"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgWrondDateValues"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception ex)
			{
				sqlString = "";
				MessageBox.Show("frmShowAllJobs::GetSqlString()::Error: Creation of SQL String failed!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::GetSqlString():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}

			return sqlString;
		}

		/// <summary>
		/// Hands the typed text to the shared timed filter for the list and then shows the count of
		/// rows that pass it.
		/// </summary>
		private void txtSearchItem_TextChanged(object sender, EventArgs e)
		{
			// The column argument 0 is passed to ClsGlobal.TimedFilter as it stands.
			int column = 0;
			ClsGlobal.TimedFilter(lvAllJobs, txtSearchItem.Text, column);
			lblCountOfItems.Text = strCountOfItems + " " + lvAllJobs.GetItemCount().ToString();
		}

		/// <summary>
		/// Double-click and Enter both open the selected job through EditJob, the same path as the
		/// edit button and the context menu.
		/// </summary>
		private void lvAllJobs_DoubleClick(object sender, EventArgs e)
		{
			EditJob();
		}

		private void lvAllJobs_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) EditJob();
		}

		/// <summary>
		/// Prepares an empty job with the next primary key number and opens it in the details
		/// screen. The button stays disabled while this runs, and newJobIsRunning blocks re-entry.
		/// </summary>
		private void cmdNew_Click(object sender, EventArgs e)
		{
			try
			{
				cmdNew.Enabled = false;
				if (!newJobIsRunning)
				{
					newJobIsRunning = true;

					this.Cursor = Cursors.WaitCursor;

					DocumentJob job = new DocumentJob();
					var newNr = job.DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
					// The fetched number is used only when it is above 1; otherwise the job keeps
					// the StartNr its constructor gave it.
					if (newNr > 1)
						job.NumberCycle.StartNr = newNr;

					// A fresh DocumentJob goes to the ShowForNew branch of ShowScreenJobDetails
					// when its UniqueNr is not above zero.
					ShowScreenJobDetails(job, false);

					this.Cursor = Cursors.Default;

					newJobIsRunning = false;
				}

				cmdNew.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdNew.Enabled = true;

				this.Cursor = Cursors.Default;

				MessageBox.Show("frmShowAllJobs::cmdNew_Click()::Error occured!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdNew_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
				newJobIsRunning = false;
			}
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void cmdEdit_Click(object sender, EventArgs e)
		{
			cmdEdit.Enabled = false;
			this.Cursor = Cursors.WaitCursor;

			EditJob();

			this.Cursor = Cursors.Default;
			cmdEdit.Enabled = true;
		}

		/// <summary>
		/// The button is disabled during the synchronous reload so that it cannot be clicked again
		/// until the list is rebuilt.
		/// </summary>
		private void cmdSearch_Click(object sender, EventArgs e)
		{
			cmdSearch.Enabled = false;

			SetAllJobsToListView();

			cmdSearch.Enabled = true;
		}

		/// <summary>
		/// Deletes the selected job after confirmation, but only if no bill exists for it. Success
		/// reloads the list; failure or a missing selection shows a message.
		/// </summary>
		private void cmdDelete_Click(object sender, EventArgs e)
		{
			try
			{
				cmdDelete.Enabled = false;
				if (lvAllJobs.SelectedObjects.Count > 0)
				{
					DocumentJob job = (DocumentJob)lvAllJobs.SelectedObject;
					if (job != null)
					{
						// The job is reloaded from the database by its UniqueNr, so the billed
						// check uses current data and not the row object held by the list.
						job = new DocumentJob(job.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));

						if (!job.IsBillCreated)
						{
							DialogResult dlgRes;
							dlgRes = MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgQuestionDeleteOffer"),
								"Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

							if (dlgRes == DialogResult.Yes)
							{
								if (job.DbDelete(ClsGlobal.cConfig.ConnectionString))
								{
									ClsLog.Instance.LOG_1("frmShowAllJobs::cmdDelete_Click():Job deleted. Job-Unique-Nr: " + job.UniqueNr.ToString() +
										", Job-Nr: " + job.NumberCycle.ToString(), ClsGlobal.COMPONENT_JOB);
									SetAllJobsToListView();
								}
								else
								{
									MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgDeleteOfferFailed"),
										"Verlog",MessageBoxButtons.OK, MessageBoxIcon.Warning);
									ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdDelete_Click():delete of job failed!", ClsGlobal.COMPONENT_JOB);
								}
							}
						}
						else
						{

							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgBillIsCreatedDeleteJobFailed"),
								"Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdDelete_Click():The bill on the base of this job is created! The selected job can not be deleted.",
								ClsGlobal.COMPONENT_JOB);
						}
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
				else
				{
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				cmdDelete.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdDelete.Enabled = true;
				MessageBox.Show("frmShowAllJobs::cmdDelete_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdDelete_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Builds a preview of the jobs currently shown, using the vehicle or the plain report
		/// layout depending on the KFZ module. It does nothing when the list has no rows and warns
		/// when the layout file is missing.
		/// </summary>
		private void cmdPreview_Click(object sender, EventArgs e)
		{
			try
			{
				cmdPreview.Enabled = false;
				if (lvAllJobs.GetItemCount() > 0)
				{
					this.Cursor = Cursors.WaitCursor;

					HandleAllJobsReport report = new HandleAllJobsReport(LL);

					string absReportFile = "";
					bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

					if (isKfzModulInUse)
						absReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_JOBS_LIST);
					else
						absReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_JOBS_LIST);

					if (File.Exists(absReportFile))
					{
						report.AbsReportFile = absReportFile;
						report.Designer = false;
						report.Preview = true;
						report.ReportCreationDate = DateTime.Today;
						report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
						report.TextBlock = new ClsTextBlocks(Documents.Auftrag);
						report.StartDate = txtStartDate.Value;
						report.EndDate = txtEndDate.Value;
						ClsUtil u = new ClsUtil();

						// The total comes from the text of the net total box. Text that is not
						// numeric, for example in open-jobs-only mode where the box is never
						// filled, gives 0.
						if (u.IsNumeric(txtTotalNettoOpenJobs.Text))
							report.TotalNettoAmount = decimal.Parse(txtTotalNettoOpenJobs.Text);
						else
							report.TotalNettoAmount = 0M;

						report.TextBlock.ReportName = GetReportName();
						// The report lines come from the filtered list, so the output matches the
						// rows currently visible.
						List<AllJobsReportLine> reportList = GetAllJobsReportList(isKfzModulInUse);

						report.CreateReport(reportList);
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdPreview_Click()::Verlog report: " + absReportFile + " does not exist!", ClsGlobal.COMPONENT_JOB);
					}

					this.Cursor = Cursors.Default;
				}

				cmdPreview.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdPreview.Enabled = true;
				this.Cursor = Cursors.Default;

				MessageBox.Show("frmShowAllJobs::cmdPreview_Click()::Error is occured!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdPreview_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Combines the billed filter caption with the status caption. For example, "paid" plus
		/// "status open" gives the paid caption, " - " and the open caption, while "all status"
		/// adds nothing. The final else branches cover "not paid" and "canceled".
		/// </summary>
		private string GetReportName()
		{
			string strReportName = "";

			if (optShowAll.Checked)
				strReportName = ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowAllJobs");
			else if (optShowPaid.Checked)
				strReportName = ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowPaidJobs");
			else
				strReportName = ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowNotPaidJobs");

			if (optShowAllStatus.Checked)
				strReportName = strReportName + "";
			else if (optShowStatusOpen.Checked)
				strReportName = strReportName + " - " + ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowStatusOpen");
			else if (optShowStatusInWork.Checked)
				strReportName = strReportName + " - " + ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowStatusInWork");
			else if (optShowStatusClosed.Checked)
				strReportName = strReportName + " - " + ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowStatusClosed");
			else
				strReportName = strReportName + " - " + ClsGlobal.cLanguage.Read("frmShowAllJobs_msgShowStatusCanceled");

			return strReportName;
		}

		/// <summary>
		/// Same as cmdPreview_Click except that Preview is false and no net total is set on the
		/// report.
		/// </summary>
		private void cmdPrint_Click(object sender, EventArgs e)
		{
			try
			{
				cmdPrint.Enabled = false;
				if (lvAllJobs.GetItemCount() > 0)
				{
					this.Cursor = Cursors.WaitCursor;

					HandleAllJobsReport report = new HandleAllJobsReport(LL);

					string absReportFile = "";
					bool isKfzModulInUse = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

					if (isKfzModulInUse)
						absReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_KFZ_JOBS_LIST);
					else
						absReportFile = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_ALL_JOBS_LIST);

					if (File.Exists(absReportFile))
					{
						report.AbsReportFile = absReportFile;
						report.Designer = false;
						report.Preview = false;
						report.ReportCreationDate = DateTime.Today;
						report.ShowReportHeading = !ClsGlobal.cConfig.UsePrePrintedReports;
						report.TextBlock = new ClsTextBlocks(Documents.Auftrag);
						report.StartDate = txtStartDate.Value;
						report.EndDate = txtEndDate.Value;
						report.TextBlock.ReportName = GetReportName();
						List<AllJobsReportLine> reportList = GetAllJobsReportList(isKfzModulInUse);

						report.CreateReport(reportList);
					}
					else
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgReportNotExist"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdPrint_Click()::Verlog report: " + absReportFile + " does not exist!", ClsGlobal.COMPONENT_JOB);
					}

					this.Cursor = Cursors.Default;
				}

				cmdPrint.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdPrint.Enabled = true;
				this.Cursor = Cursors.Default;

				MessageBox.Show("frmShowAllJobs::cmdPrint_Click()::Error is occured!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::cmdPrint_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Also wired to optShowAll.CheckedChanged, so switching that option sends the cursor back
		/// to the search box with its text selected.
		/// </summary>
		private void SetFocusToSearchField(object sender, EventArgs e)
		{
			txtSearchItem.Focus();
			txtSearchItem.SelectAll();
		}


		/// <summary>
		/// Opens the selected job for editing. editJobIsRunning blocks re-entry from the several
		/// triggers that call it: double-click, Enter, the button and the menu.
		/// </summary>
		private void EditJob()
		{
			try
			{
				if (!editJobIsRunning)
				{
					editJobIsRunning = true;

					this.Cursor = Cursors.WaitCursor;

					if (lvAllJobs.SelectedObjects.Count > 0)
					{
						DocumentJob job = (DocumentJob)lvAllJobs.SelectedObject;
						if (job == null)
						{
							ClsLog.Instance.LOG_ERR("frmShowAllJobs::EditJob():: Edit of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							// Reloads the job by UniqueNr from the database so the details screen
							// gets full, current data instead of the list's row object.
							job = new DocumentJob(job.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
							ShowScreenJobDetails(job, false);
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmShowAllJobs::EditJob():: Edit of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}

					this.Cursor = Cursors.Default;
					editJobIsRunning = false;
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmShowAllJobs::EditJob()::Error is occured! The job can not be edited.\n" +
					"See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::EditJob():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
				editJobIsRunning = false;
			}
		}


		/// <summary>
		/// Finds an open frmJobDetails; the loop keeps the last one found. If none is open, it
		/// creates one, raises ShowJobDetails with the matching state, subscribes OnJobChangedEvent
		/// so edits reload this list, and shows it. If one is open, it only raises the event and
		/// sets its window state. The job travels only as the event payload; this method hands it
		/// to the details screen in no other way.
		/// </summary>
		private void ShowScreenJobDetails(DocumentJob job, bool copyJob)
		{
			try
			{
				frmJobDetails frmJobDetailScreen = null;

				foreach (Form Item in Application.OpenForms)
				{
					if (Item is frmJobDetails)
					{
						frmJobDetailScreen = (frmJobDetails)Item;
					}
				}

				if (frmJobDetailScreen == null)
				{
					// The state is chosen in this order: copy takes priority; otherwise a UniqueNr
					// above zero means update of a stored job, and zero or less means a new job.
					if (copyJob)
					{
						frmJobDetailScreen = new frmJobDetails();
						ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a job", job);
						FireShowJobDetailsEvent(this, dataToParentScreen);
					}
					else
					{
						if (job.UniqueNr > 0)
						{
							frmJobDetailScreen = new frmJobDetails();
							ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate,
								"Show existing job details for editing", job);
							FireShowJobDetailsEvent(this, dataToParentScreen);
						}
						else
						{
							frmJobDetailScreen = new frmJobDetails();
							ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new job", job);
							FireShowJobDetailsEvent(this, dataToParentScreen);
						}
					}

					// Subscribed only when this method creates the details screen; an already open
					// screen is not subscribed again here.
					frmJobDetailScreen.JobChanged += new EventHandler<ClsObjectEventArgs>(OnJobChangedEvent);
					frmJobDetailScreen.Show();
				}
				else
				{
					if (copyJob)
					{
						frmJobDetailScreen = new frmJobDetails();
						ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForCopy, "Show copy of a job", job);
						FireShowJobDetailsEvent(this, dataToParentScreen);
					}
					else
					{
						if (job.UniqueNr > 0)
						{
							ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing job details for editing", job);
							FireShowJobDetailsEvent(this, dataToParentScreen);
						}
						else
						{
							ClsObjectEventArgs dataToParentScreen = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new job", job);
							FireShowJobDetailsEvent(this, dataToParentScreen);
						}
					}

					if (ClsGlobal.cConfig.FullScreenMode)
						frmJobDetailScreen.WindowState = FormWindowState.Maximized;
					else
						frmJobDetailScreen.WindowState = FormWindowState.Normal;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::ShowScreenJobDetails()::Error occured!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobDetails::ShowScreenJobDetails():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Loads the localized messages of the masked text boxes; if started on a worker thread, it
		/// re-runs itself on the UI thread through Invoke.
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
				this.Cursor = Cursors.Default;
				MessageBox.Show("frmShowAllJobs::SetTextsAlgoMaskedBox()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::SetTextsAlgoMaskedBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Setzt alle Texte der Controls in dieser Form aus der LanguageTabelle
		/// </summary>
		public override void SetTexts()
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetTextsDelegate(SetTexts));
				}
				else
				{
					// Controls get their captions from language keys that begin with the form
					// prefix. The empty-list message and the stacker header are then set
					// separately.
					ClsGlobal.SetTextsRecursively(this, "frmShowAllJobs_");
					lvAllJobs.EmptyListMsg = ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoEntriesAvailable");

					if (ClsGlobal.cConfig.StackerKfzActivated)
						colAutoRegistrationNr.Text = ClsGlobal.cLanguage.Read("frmShowAllJobs_lvAllJobscolStaplerId");
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::SetTexts()::Error: The Load of language strings failed!\n" +
					"See verlog.log for more details.\n" +
					ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Turns each row passing the current filter into a report line, numbered from 1 in list
		/// order. The vehicle fields are filled from CarData first, then overwritten with the KFZ
		/// values when the module is on and vehicle data exists. On an exception it shows a warning
		/// and returns the lines built so far.
		/// </summary>
		private List<AllJobsReportLine> GetAllJobsReportList(bool isKfzModulInUse)
		{
			List<AllJobsReportLine> rptList = new List<AllJobsReportLine>();

			try
			{
				AllJobsReportLine rptOne;
				long count = 1;

				foreach (DocumentJob item in lvAllJobs.FilteredObjects)
				{
					rptOne = new AllJobsReportLine();
					rptOne.BruttoAmount = item.TotalBruttoAmount;
					rptOne.CustomerNr = ((ClsCustomer)item.Receiver).CustomerNr;
					rptOne.CustomerName = ((ClsCustomer)item.Receiver).CustomerName;
					rptOne.CustomerPlace = ((ClsCustomer)item.Receiver).Place;
					rptOne.DocumentNumber = item.NumberCycle.ToString();
					rptOne.IsBillCreated = item.IsBillCreated;
					rptOne.JobStatus = (int)item.JobStatus;
					rptOne.NettoAmount = item.TotalNettoAmount;
					rptOne.Pos = count;
					rptOne.TaxAmount = item.TotalTaxAmount;
					rptOne.UniqueNr = item.UniqueNr;
					rptOne.AcceptanceDate = item.AcceptanceDate;

					rptOne.CarRegistrationNr = item.CarData.CarRegistrationNumber;
					rptOne.CustomerDescription = item.CustomerDescriptionOfJob;
					rptOne.JobName = item.JobName;
					rptOne.CarManufacturerTradeMark = item.CarData.ManufacturerTradeMark.ToString();
					rptOne.Reference = item.ExternalOrderNumber;

					if (isKfzModulInUse)
					{
						if (item.CarData != null)
						{
							rptOne.CarRegistrationNr = item.CarData.CarRegistrationNumber;
							rptOne.CarTradeName = item.CarData.TradeName;
							rptOne.CarManufacturerTradeMark = item.CarData.ManufacturerTradeMark.TradeMark;
							rptOne.StaplerId = item.CarData.StaplerId;
						}
					}

					rptList.Add(rptOne);

					count++;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::GetAllJobsReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::GetAllJobsReportList()::" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}

			return rptList;
		}

		/// <summary>
		/// Marks the selected job as billed and then sets its status to finished. The billed flag
		/// is stored by NumberCycle.StartNr and the status by UniqueNr. The list reloads only when
		/// both saves succeed; a job already billed only gets a message.
		/// </summary>
		private void menuItemAuftragAlsVerrechnetSetzen_Click(object sender, EventArgs e)
		{
			try
			{
				DocumentJob job = (DocumentJob)lvAllJobs.SelectedObject;
				if (job == null)
				{
					ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragAlsVerrechnetSetzen_Click():: Edit of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					if (job.IsBillCreated)
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgJobIsAlreadyCharged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						if (job.SaveBillCreated(job.NumberCycle.StartNr, true, ClsGlobal.cConfig.ConnectionString))
						{
							if (job.SaveStatus(job.UniqueNr, StateTypes.Finished, ClsGlobal.cConfig.ConnectionString))
							{
								SetAllJobsToListView();
							}
							else
							{
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgSetJobStateToClosedFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgSetJobIsChargedIsFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::menuItemAuftragAlsVerrechnetSetzen_Click()::Error is occured! The job can not be edited.\n" +
					"See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragAlsVerrechnetSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Reverses the billed flag and sets the status back to in work, with the same key use and
		/// two-step success rule as the billed action. A job not yet billed only gets a message.
		/// </summary>
		private void menuItemAuftragAlsNichtVerrechnetSetzen_Click(object sender, EventArgs e)
		{
			try
			{
				DocumentJob job = (DocumentJob)lvAllJobs.SelectedObject;
				if (job == null)
				{
					ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragAlsNichtVerrechnetSetzen_Click():: Edit of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					if (!job.IsBillCreated)
					{
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgJobIsNotCharged"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						if (job.SaveBillCreated(job.NumberCycle.StartNr, false, ClsGlobal.cConfig.ConnectionString))
						{
							if (job.SaveStatus(job.UniqueNr, StateTypes.InWork, ClsGlobal.cConfig.ConnectionString))
							{
								SetAllJobsToListView();
							}
							else
							{
								MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgSetJobStateToOpenFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}
						else
						{
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgSetJobIsNotChargedIsFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::menuItemAuftragAlsNichtVerrechnetSetzen_Click()::Error is occured! The job can not be edited.\n" +
					"See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragAlsNichtVerrechnetSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		private void menuItemEditJob_Click(object sender, EventArgs e)
		{
			EditJob();
		}

		private void cmdCopyJob_Click(object sender, EventArgs e)
		{
			cmdCopyJob.Enabled = false;
			this.Cursor = Cursors.WaitCursor;

			CopyJob();

			this.Cursor = Cursors.Default;
			cmdCopyJob.Enabled = true;
		}

		/// <summary>
		/// Opens a copy of the selected job in the details screen. copyJobIsRunning blocks
		/// re-entry.
		/// </summary>
		private void CopyJob()
		{
			try
			{
				if (!copyJobIsRunning)
				{
					copyJobIsRunning = true;
					if (lvAllJobs.SelectedObjects.Count > 0)
					{
						DocumentJob job = new DocumentJob((DocumentJob)lvAllJobs.SelectedObject);
						if (job == null)
						{
							ClsLog.Instance.LOG_ERR("frmShowAllJobs::CopyJob():: Copy of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							// The copy is reloaded from the database by UniqueNr, and its footer
							// is replaced with the current default footer for jobs before the copy
							// is shown.
							job = new DocumentJob(job.UniqueNr, ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ));
							ClsTextBlocks textBlock = new ClsTextBlocks(Documents.Auftrag);
							job.TextBlock.Footer = textBlock.Footer;
							ShowScreenJobDetails(job, true);
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmShowAllJobs::CopyJob():: Copy of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
						MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					copyJobIsRunning = false;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::CopyJob()::Error is occured! The job can not be copied.\n" +
					"See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::CopyJob():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
				copyJobIsRunning = false;
			}
		}

		/// <summary>
		/// Sets the selected job's status to open when it is not open already; an open job is left
		/// as is without a message. The list reloads only after a successful save.
		/// </summary>
		private void menuItemAuftragStatusAlsOffenSetzen_Click(object sender, EventArgs e)
		{
			try
			{
				DocumentJob job = (DocumentJob)lvAllJobs.SelectedObject;
				if (job == null)
				{
					ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragStatusAlsOffenSetzen_Click():: Edit of job can not be started. Selected row can not be intepretated!", ClsGlobal.COMPONENT_JOB);
					MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					if (job.JobStatus != StateTypes.Open)
					{
						if (job.SaveStatus(job.UniqueNr, StateTypes.Open, ClsGlobal.cConfig.ConnectionString))
							SetAllJobsToListView();
						else
							MessageBox.Show(ClsGlobal.cLanguage.Read("frmShowAllJobs_msgSetJobStateToOpenFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmShowAllJobs::menuItemAuftragStatusAlsOffenSetzen_Click()::Error is occured! The job can not be edited.\n" +
					"See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
				ClsLog.Instance.LOG_ERR("frmShowAllJobs::menuItemAuftragStatusAlsOffenSetzen_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_JOB);
			}
		}

		#endregion Methods
	}
}
