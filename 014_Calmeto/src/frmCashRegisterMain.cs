/*
 * Main menu form for the cash register: each tile opens one child window or brings an already open
 * one to the front, so only one instance of each is kept. Language strings are loaded on a
 * background thread started from Load and marshalled back onto the UI thread. The day-end closing
 * tile first checks the database for existing closing data, and may ask for a starting amount,
 * before it opens its window. When a DEP or RKSV DEP window created here reports a finished
 * backup, this form re-raises that as UpdateInfoCenter.
 */
using System;
using System.Windows.Forms;
using Calmeto.Rksv;

namespace Calmeto
{
	public class frmCashRegisterMain : AlgoForm
	{
		/// <summary>
		/// Lets SetTexts re-invoke itself on the UI thread when it is called from the worker thread
		/// that Load starts.
		/// </summary>
		private delegate void SetTextsDelegate();

		private System.ComponentModel.IContainer components;

		private Button cmdDep;

		private Button cmdCashRemovalDeposit;

		private Button cmdYearMonthReceipts;

		private Button cmdDayEndClosing;

		private Label lblScreenDescription;

		private AlgoPictureBox algoPictureBox1;

		private Button cmdDailyReceipts;

		private Button cmdMonthlyReceipts;

		private Button cmdSummenSpeicher;

		private Button cmdCashRegisterReports;

		private Button cmdRksvDep;

		private Button cmdRksvReceipts;

		private TableLayoutPanel tableLayoutPanelFirst;

		private TableLayoutPanel tableLayoutPanelInfoCenter;

		private Label label24;

		private Label label14;

		private Button cmdExit;

		private Label lblExit;

		private Label lblTeamViewer;

		private Button cmdCallTeamViewer;

		private TableLayoutPanel tableLayoutPanelKopf;

		private TableLayoutPanel tableLayoutPanel2;

		private TableLayoutPanel tableLayoutPanelAuftragsabwicklung;

		private Label lblDep;

		private Label lblCashRemovalDeposit;

		private Label lblDayEndClosing;

		private Label lblCashRegisterReports;

		private Label lblRksvReceipts;

		private Label lblRksvDep;

		private Label lblSummenSpeicher;

		private Panel panel5;

		/// <summary>
		/// Raised through RaiseUpdateInfoCenter whenever a DEP or RKSV DEP window opened by this
		/// form signals that its backup has finished.
		/// </summary>
		public event global::System.EventHandler<EventArgs> UpdateInfoCenter;

		/// <summary>
		/// Layout is suspended around the style changes and InitializeComponent so that the
		/// controls are built without repeated relayouts. The window state is set before the
		/// controls exist, so a full-screen start opens maximized straight away.
		/// </summary>
		public frmCashRegisterMain()
		{
			base.SuspendLayout();
			base.SetStyle(ControlStyles.DoubleBuffer, value: true);
			base.SetStyle(ControlStyles.OptimizedDoubleBuffer, value: true);
			base.SetStyle(ControlStyles.AllPaintingInWmPaint, value: true);
			base.SetStyle(ControlStyles.UserPaint, value: true);
			base.SetStyle(ControlStyles.SupportsTransparentBackColor, value: true);
			if (ClsGlobal.cConfig.FullScreenMode)
			{
				base.WindowState = FormWindowState.Maximized;
			}
			InitializeComponent();
			base.ResumeLayout();
		}

		private void frmCashRegisterMain_Load(object sender, EventArgs e)
		{
			if (ClsGlobal.cConfig.RegKasseStatus != 0)
			{
				cmdRksvDep.Enabled = true;
				cmdRksvReceipts.Enabled = true;
			}
			else
			{
				cmdRksvDep.Enabled = true;
				cmdRksvReceipts.Enabled = true;
			}
			// Texts are loaded on a separate thread so Load can return at once. SetTexts detects
			// that it is off the UI thread and marshals itself back before it touches any control.
			new global::System.Threading.Thread(SetTexts)
			{
				Priority = global::System.Threading.ThreadPriority.Normal
			}.Start();
		}

		/// <summary>
		/// The handler list is copied into a local first, so a subscriber removed between the null
		/// check and the call cannot cause a null reference.
		/// </summary>
		protected void RaiseUpdateInfoCenter()
		{
			global::System.EventHandler<EventArgs> updateInfoCenter = this.UpdateInfoCenter;
			if (updateInfoCenter != null)
			{
				updateInfoCenter(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Can run on any thread. When InvokeRequired is true, it re-enters itself synchronously on
		/// the UI thread and the worker's copy returns without doing the work itself.
		/// </summary>
		public override void SetTexts()
		{
			try
			{
				if (base.InvokeRequired)
				{
					Invoke(new SetTextsDelegate(SetTexts));
					return;
				}
				// The cmdDep override below must come after this recursive pass, or that pass
				// would replace it with the standard text.
				ClsGlobal.SetTextsRecursively(this, "frmCashRegisterMain_");
				if (ClsGlobal.cConfig.RegKasseStatus != 0)
				{
					cmdDep.Text = ClsGlobal.cLanguage.Read("frmCashRegisterMain_cmdDep2016");
				}
				// A new ToolTip is built on each call. cmdDep and cmdRksvDep share one tooltip
				// key.
				ToolTip toolTip = new ToolTip
				{
					IsBalloon = true,
					InitialDelay = 1000,
					ShowAlways = false,
					UseFading = true,
					ToolTipIcon = ToolTipIcon.Info
				};
				toolTip.SetToolTip(cmdDep, ClsGlobal.cLanguage.Read("frmCashRegisterMain_toolTipDep"));
				toolTip.SetToolTip(cmdRksvDep, ClsGlobal.cLanguage.Read("frmCashRegisterMain_toolTipDep"));
				toolTip.SetToolTip(cmdYearMonthReceipts, ClsGlobal.cLanguage.Read("frmCashRegisterMain_toolTipYearMonthReceipts"));
				toolTip.SetToolTip(cmdCashRemovalDeposit, ClsGlobal.cLanguage.Read("frmCashRegisterMain_toolTipCashRemovalDeposit"));
			}
			catch (Exception ex)
			{
				MessageBox.Show("frmCashRegisterMain::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
			}
		}

		/// <summary>
		/// Wired to cmdExit; lblExit_Click does the same for the label beside it.
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Shared by the cmdDep button and its label lblDep, which is wired to this same handler.
		/// </summary>
		private void cmdDep_Click(object sender, EventArgs e)
		{
			try
			{
				ShowDep2016();
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdDep_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdDep_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Searches Application.OpenForms for an open frmDep. If several match, the last one found
		/// wins. A new window is subscribed to DatabaseBackupFinished only when it is created, so
		/// reusing an open window never adds a second subscription. The button is disabled during
		/// the call and enabled again on both the success path and the error path.
		/// </summary>
		private void ShowDep2016()
		{
			try
			{
				cmdDep.Enabled = false;
				frmDep frmDep = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmDep)
					{
						frmDep = (frmDep)form;
					}
				}
				if (frmDep == null)
				{
					frmDep = new frmDep();
					frmDep.DatabaseBackupFinished += DatabaseBackupFinished;
					frmDep.Show();
				}
				else
				{
					frmDep.Activate();
					frmDep.BringToFront();
				}
				cmdDep.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdDep.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::ShowDep2016():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::ShowDep2016()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Same single-instance pattern as ShowDep2016, for frmRksvDep. It subscribes to
		/// RksvDatabaseBackupFinished, which also leads into RaiseUpdateInfoCenter. Errors are
		/// handled here, so the catch in cmdRksvDep_Click does not see them.
		/// </summary>
		private void ShowRksvDep()
		{
			try
			{
				frmRksvDep frmRksvDep = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmRksvDep)
					{
						frmRksvDep = (frmRksvDep)form;
					}
				}
				if (frmRksvDep == null)
				{
					frmRksvDep = new frmRksvDep();
					frmRksvDep.RksvDatabaseBackupFinished += DatabaseBackupFinished;
					frmRksvDep.Show();
				}
				else
				{
					frmRksvDep.Activate();
					frmRksvDep.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::ShowRksvDep():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::ShowRksvDep()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Shared handler for both backup-finished events; it only forwards them as
		/// UpdateInfoCenter.
		/// </summary>
		private void DatabaseBackupFinished(object sender, EventArgs e)
		{
			RaiseUpdateInfoCenter();
		}

		/// <summary>
		/// Opens or activates frmMonthYearReceipts. The button for it is hidden by the designer
		/// settings.
		/// </summary>
		private void cmdYearMonthReceipts_Click(object sender, EventArgs e)
		{
			try
			{
				frmMonthYearReceipts frmMonthYearReceipts = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmMonthYearReceipts)
					{
						frmMonthYearReceipts = (frmMonthYearReceipts)form;
					}
				}
				if (frmMonthYearReceipts == null)
				{
					frmMonthYearReceipts = new frmMonthYearReceipts();
					frmMonthYearReceipts.Show();
				}
				else
				{
					frmMonthYearReceipts.Activate();
					frmMonthYearReceipts.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdYearMonthReceipts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdYearMonthReceipts_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Single-instance open for frmCashRemovalDeposit. It is also reached from
		/// lblCashRemovalDeposit, and either click disables the button for the duration.
		/// </summary>
		private void cmdCashRemovalDeposit_Click(object sender, EventArgs e)
		{
			try
			{
				cmdCashRemovalDeposit.Enabled = false;
				frmCashRemovalDeposit frmCashRemovalDeposit = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmCashRemovalDeposit)
					{
						frmCashRemovalDeposit = (frmCashRemovalDeposit)form;
					}
				}
				if (frmCashRemovalDeposit == null)
				{
					frmCashRemovalDeposit = new frmCashRemovalDeposit();
					frmCashRemovalDeposit.Show();
				}
				else
				{
					frmCashRemovalDeposit.Activate();
					frmCashRemovalDeposit.BringToFront();
				}
				cmdCashRemovalDeposit.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdCashRemovalDeposit.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdCashRemovalDeposit_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdCashRemovalDeposit_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// When no closing window is open, the database is checked first. If IsDataAvailable finds
		/// nothing for this register's unique number, the closing counts as the first one, and the
		/// user must enter a starting amount before the window opens. An existing window is only
		/// brought to the front, and no database access happens in that case.
		/// </summary>
		private void cmdDayEndClosing_Click(object sender, EventArgs e)
		{
			try
			{
				cmdDayEndClosing.Enabled = false;
				frmCashRegisterDayEndClosing frmCashRegisterDayEndClosing = null;
				// The loop keeps asking while askForAmount is true. canceled stops the window from
				// being created, and firstAmount stays 0 when the check finds existing data.
				bool askForAmount = true;
				bool canceled = false;
				decimal firstAmount = 0m;
				bool isFirstClosing = false;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmCashRegisterDayEndClosing)
					{
						frmCashRegisterDayEndClosing = (frmCashRegisterDayEndClosing)form;
					}
				}
				if (frmCashRegisterDayEndClosing == null)
				{
					// A null connection skips the whole check. frmCashRegisterDayEndClosing then
					// stays null, so no window opens and the window-state step below is skipped as
					// well.
					global::JetOleDb.OleDbConnection connection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
					if (connection != null)
					{
						// The transaction exists only so the existence check runs inside it; it is
						// always rolled back further down, so nothing is committed here.
						global::JetOleDb.OleDbTransaction trans = connection.BeginTransaction();
						CashRegisterDayEndClosing cashRegisterDayEndClosing = new CashRegisterDayEndClosing(connection, trans);
						if (!cashRegisterDayEndClosing.IsDataAvailable(ClsGlobal.cConfig.CashRegisterUniqueNr, connection, trans))
						{
							isFirstClosing = true;
							while (askForAmount)
							{
								string prompt = ClsGlobal.cLanguage.Read("frmCashRegisterDayEndClosing_msgEnterFirstCashRegisterAmount");
								string value = string.Empty;
								InputBox.ShowDialog("Verlog", prompt, out value);
								// An empty or null reply counts as a cancel. It ends the loop and
								// no closing window is opened.
								if (string.IsNullOrEmpty(value))
								{
									canceled = true;
									askForAmount = false;
								}
								else
								{
									// Input longer than 100 characters is cut to its first 100
									// before the numeric check.
									if (value.Length > 100)
									{
										value = value.Substring(0, 100);
									}
									// A value that passes IsNumeric is parsed with decimal.Parse,
									// which uses the current culture. Otherwise a message is shown
									// and the prompt repeats. For example, "abc" shows the error
									// and asks again, a valid number ends the loop with that
									// amount, and an empty reply cancels.
									if (new ClsUtil().IsNumeric(value))
									{
										firstAmount = decimal.Parse(value);
										askForAmount = false;
									}
									else
									{
										askForAmount = true;
										MessageBox.Show(ClsGlobal.cLanguage.Read("frmCashRegisterDayEndClosing_msgEnterInvalidAmount"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
									}
								}
							}
						}
						// The transaction and connection are released before the window is
						// created, so the closing window does not share this connection.
						trans.Rollback();
						trans.Dispose();
						connection.Close();
						connection.Dispose();
						if (!canceled)
						{
							// isFirstClosing is true only when the check above found no data, and
							// firstAmount is the entered amount in that case.
							frmCashRegisterDayEndClosing = new frmCashRegisterDayEndClosing(firstAmount, isFirstClosing);
							frmCashRegisterDayEndClosing.Show();
						}
					}
					else
					{
						ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdDayEndClosing_Click()::Database connection object is invalid (null). The action will be canceled!", ClsGlobal.COMPONENT_CASH_REGISTER);
						MessageBox.Show("Datenbank Verbindung ist ungültig. Der Vorgang wird abgebrochen!!!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
					frmCashRegisterDayEndClosing.Activate();
					frmCashRegisterDayEndClosing.BringToFront();
				}
				// Runs for a newly created window and for a reactivated one alike. It resets the
				// window state to match FullScreenMode each time.
				if (!canceled && frmCashRegisterDayEndClosing != null)
				{
					if (ClsGlobal.cConfig.FullScreenMode)
					{
						frmCashRegisterDayEndClosing.WindowState = FormWindowState.Maximized;
					}
					else
					{
						frmCashRegisterDayEndClosing.WindowState = FormWindowState.Normal;
					}
				}
				cmdDayEndClosing.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdDayEndClosing.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdDayEndClosing_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdDayEndClosing_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Single-instance open for frmDailyReceipts. Its button is hidden by the designer
		/// settings.
		/// </summary>
		private void cmdDailyReceipts_Click(object sender, EventArgs e)
		{
			try
			{
				frmDailyReceipts frmDailyReceipts = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmDailyReceipts)
					{
						frmDailyReceipts = (frmDailyReceipts)form;
					}
				}
				if (frmDailyReceipts == null)
				{
					frmDailyReceipts = new frmDailyReceipts();
					frmDailyReceipts.Show();
				}
				else
				{
					frmDailyReceipts.Activate();
					frmDailyReceipts.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdDailyReceipts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdDailyReceipts_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Single-instance open for frmMonthReceipts. Its button is hidden by the designer
		/// settings.
		/// </summary>
		private void cmdMonthlyReceipts_Click(object sender, EventArgs e)
		{
			try
			{
				frmMonthReceipts frmMonthReceipts = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmMonthReceipts)
					{
						frmMonthReceipts = (frmMonthReceipts)form;
					}
				}
				if (frmMonthReceipts == null)
				{
					frmMonthReceipts = new frmMonthReceipts();
					frmMonthReceipts.Show();
				}
				else
				{
					frmMonthReceipts.Activate();
					frmMonthReceipts.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdMonthlyReceipts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdMonthlyReceipts_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Single-instance open for frmCashRegisterCounter. The button, or its label
		/// lblSummenSpeicher, disables cmdSummenSpeicher for the duration and enables it again on
		/// both paths.
		/// </summary>
		private void cmdSummenSpeicher_Click(object sender, EventArgs e)
		{
			try
			{
				cmdSummenSpeicher.Enabled = false;
				frmCashRegisterCounter frmCashRegisterCounter = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmCashRegisterCounter)
					{
						frmCashRegisterCounter = (frmCashRegisterCounter)form;
					}
				}
				if (frmCashRegisterCounter == null)
				{
					frmCashRegisterCounter = new frmCashRegisterCounter();
					frmCashRegisterCounter.Show();
				}
				else
				{
					frmCashRegisterCounter.Activate();
					frmCashRegisterCounter.BringToFront();
				}
				cmdSummenSpeicher.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdSummenSpeicher.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdSummenSpeicher_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdSummenSpeicher_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void cmdCashRegisterReports_Click(object sender, EventArgs e)
		{
			try
			{
				frmCashRegisterReports frmCashRegisterReports = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmCashRegisterReports)
					{
						frmCashRegisterReports = (frmCashRegisterReports)form;
					}
				}
				if (frmCashRegisterReports == null)
				{
					frmCashRegisterReports = new frmCashRegisterReports();
					frmCashRegisterReports.Show();
				}
				else
				{
					frmCashRegisterReports.Activate();
					frmCashRegisterReports.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdCashRegisterReports_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdCashRegisterReports_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Also wired to lblRksvDep. The button is enabled again after ShowRksvDep returns, because
		/// that method handles its own errors.
		/// </summary>
		private void cmdRksvDep_Click(object sender, EventArgs e)
		{
			try
			{
				cmdRksvDep.Enabled = false;
				ShowRksvDep();
				cmdRksvDep.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdRksvDep.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdRksvDep_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdRksvDep_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Also wired to lblRksvReceipts. Same disable, open, re-enable pattern as
		/// cmdRksvDep_Click.
		/// </summary>
		private void cmdRksvReceipts_Click(object sender, EventArgs e)
		{
			try
			{
				cmdRksvReceipts.Enabled = false;
				ShowRksvReceipts();
				cmdRksvReceipts.Enabled = true;
			}
			catch (Exception ex)
			{
				cmdRksvReceipts.Enabled = true;
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::cmdRksvReceipts_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::cmdRksvReceipts_Click()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Single-instance open for frmRksvReceipts. Unlike the DEP windows, nothing is subscribed
		/// on it.
		/// </summary>
		private void ShowRksvReceipts()
		{
			try
			{
				frmRksvReceipts frmRksvReceipts = null;
				FormCollection openForms = global::System.Windows.Forms.Application.OpenForms;
				foreach (Form form in openForms)
				{
					if (form is frmRksvReceipts)
					{
						frmRksvReceipts = (frmRksvReceipts)form;
					}
				}
				if (frmRksvReceipts == null)
				{
					frmRksvReceipts = new frmRksvReceipts();
					frmRksvReceipts.Show();
				}
				else
				{
					frmRksvReceipts.Activate();
					frmRksvReceipts.BringToFront();
				}
			}
			catch (Exception ex)
			{
				ClsLog.Instance.LOG_ERR("frmCashRegisterMain::ShowRksvReceipts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
				MessageBox.Show("frmCashRegisterMain::ShowRksvReceipts()::Error is occured!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Hovering a tile button recolors its caption label, not the button. Each button has a
		/// matching MouseLeave handler that restores the default colour.
		/// </summary>
		private void cmdDep_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblDep);
		}

		private void cmdDep_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblDep);
		}

		private void cmdCashRemovalDeposit_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblCashRemovalDeposit);
		}

		private void cmdCashRemovalDeposit_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblCashRemovalDeposit);
		}

		private void cmdDayEndClosing_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblDayEndClosing);
		}

		private void cmdDayEndClosing_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblDayEndClosing);
		}

		private void cmdCashRegisterReports_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblCashRegisterReports);
		}

		private void cmdCashRegisterReports_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblCashRegisterReports);
		}

		private void cmdRksvDep_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblRksvDep);
		}

		private void cmdRksvDep_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblRksvDep);
		}

		private void cmdSummenSpeicher_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblSummenSpeicher);
		}

		private void cmdSummenSpeicher_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblSummenSpeicher);
		}

		private void cmdRksvReceipts_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblRksvReceipts);
		}

		private void cmdRksvReceipts_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblRksvReceipts);
		}

		/// <summary>
		/// Hovering the label itself applies the same highlight, so the pointer can move between
		/// button and caption and the caption stays highlighted.
		/// </summary>
		private void lblDep_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblDep);
		}

		private void lblDep_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblDep);
		}

		private void lblCashRemovalDeposit_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblCashRemovalDeposit);
		}

		private void lblCashRemovalDeposit_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblCashRemovalDeposit);
		}

		private void lblDayEndClosing_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblDayEndClosing);
		}

		private void lblDayEndClosing_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblDayEndClosing);
		}

		private void lblCashRegisterReports_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblCashRegisterReports);
		}

		private void lblCashRegisterReports_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblCashRegisterReports);
		}

		private void lblRksvDep_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblRksvDep);
		}

		private void lblRksvDep_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblRksvDep);
		}

		private void lblSummenSpeicher_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblSummenSpeicher);
		}

		private void lblSummenSpeicher_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblSummenSpeicher);
		}

		private void lblRksvReceipts_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetPurpurForegroundColor(lblRksvReceipts);
		}

		private void lblRksvReceipts_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetDefaultForegroundColor(lblRksvReceipts);
		}

		/// <summary>
		/// The label and cmdCallTeamViewer both call HandleButtonTeamViewer, and both disable the
		/// button for the duration of that call.
		/// </summary>
		private void lblTeamViewer_Click(object sender, EventArgs e)
		{
			ClsUtil clsUtil = new ClsUtil();
			cmdCallTeamViewer.Enabled = false;
			clsUtil.HandleButtonTeamViewer();
			cmdCallTeamViewer.Enabled = true;
		}

		private void cmdCallTeamViewer_Click(object sender, EventArgs e)
		{
			ClsUtil clsUtil = new ClsUtil();
			cmdCallTeamViewer.Enabled = false;
			clsUtil.HandleButtonTeamViewer();
			cmdCallTeamViewer.Enabled = true;
		}

		private void lblExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// The info-center labels use their own hover colours from ClsUtil, separate from the
		/// purple highlight used on the menu tiles.
		/// </summary>
		private void lblTeamViewer_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetInfoCenterWhiteForeBackColor(lblTeamViewer);
		}

		private void lblTeamViewer_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetInfoCenterDefaultForeBackColor(lblTeamViewer);
		}

		private void lblExit_MouseHover(object sender, EventArgs e)
		{
			new ClsUtil().SetInfoCenterWhiteForeBackColor(lblExit);
		}

		private void lblExit_MouseLeave(object sender, EventArgs e)
		{
			new ClsUtil().SetInfoCenterDefaultForeBackColor(lblExit);
		}

		/// <summary>
		/// Disposes the designer container when there is one, then lets the base form release its
		/// controls.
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
		/// Builds an outer two-column table with a fill column and a fixed 210-pixel info-center
		/// column that spans the header and body rows. The body holds a grid of 11 columns that
		/// alternate percent gaps with 145-pixel tile columns. Tiles are in rows 0 and 3 with
		/// captions below them. Three receipt buttons are in row 5, and all three are hidden.
		/// Caption labels use the same Click handlers as their buttons, and SetTexts replaces the
		/// texts set here when it runs.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager componentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(Calmeto.frmCashRegisterMain));
			lblScreenDescription = new global::System.Windows.Forms.Label();
			tableLayoutPanelFirst = new global::System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanelInfoCenter = new global::System.Windows.Forms.TableLayoutPanel();
			label24 = new global::System.Windows.Forms.Label();
			label14 = new global::System.Windows.Forms.Label();
			cmdExit = new global::System.Windows.Forms.Button();
			lblExit = new global::System.Windows.Forms.Label();
			lblTeamViewer = new global::System.Windows.Forms.Label();
			cmdCallTeamViewer = new global::System.Windows.Forms.Button();
			tableLayoutPanelKopf = new global::System.Windows.Forms.TableLayoutPanel();
			algoPictureBox1 = new global::Calmeto.AlgoPictureBox();
			tableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanelAuftragsabwicklung = new global::System.Windows.Forms.TableLayoutPanel();
			cmdCashRegisterReports = new global::System.Windows.Forms.Button();
			cmdDayEndClosing = new global::System.Windows.Forms.Button();
			cmdCashRemovalDeposit = new global::System.Windows.Forms.Button();
			cmdDep = new global::System.Windows.Forms.Button();
			lblDep = new global::System.Windows.Forms.Label();
			lblCashRemovalDeposit = new global::System.Windows.Forms.Label();
			lblDayEndClosing = new global::System.Windows.Forms.Label();
			lblCashRegisterReports = new global::System.Windows.Forms.Label();
			cmdMonthlyReceipts = new global::System.Windows.Forms.Button();
			cmdDailyReceipts = new global::System.Windows.Forms.Button();
			cmdYearMonthReceipts = new global::System.Windows.Forms.Button();
			cmdRksvReceipts = new global::System.Windows.Forms.Button();
			lblRksvReceipts = new global::System.Windows.Forms.Label();
			cmdSummenSpeicher = new global::System.Windows.Forms.Button();
			lblSummenSpeicher = new global::System.Windows.Forms.Label();
			cmdRksvDep = new global::System.Windows.Forms.Button();
			lblRksvDep = new global::System.Windows.Forms.Label();
			panel5 = new global::System.Windows.Forms.Panel();
			tableLayoutPanelFirst.SuspendLayout();
			tableLayoutPanelInfoCenter.SuspendLayout();
			tableLayoutPanelKopf.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)algoPictureBox1).BeginInit();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanelAuftragsabwicklung.SuspendLayout();
			base.SuspendLayout();
			lblScreenDescription.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
			lblScreenDescription.AutoSize = true;
			lblScreenDescription.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblScreenDescription.ForeColor = global::System.Drawing.Color.FromArgb(117, 131, 154);
			lblScreenDescription.Location = new global::System.Drawing.Point(23, 16);
			lblScreenDescription.Name = "lblScreenDescription";
			lblScreenDescription.Size = new global::System.Drawing.Size(196, 18);
			lblScreenDescription.TabIndex = 32;
			lblScreenDescription.Text = "Registrierkasse Menu---";
			tableLayoutPanelFirst.ColumnCount = 2;
			tableLayoutPanelFirst.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanelFirst.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 210f));
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelInfoCenter, 1, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanelKopf, 0, 1);
			tableLayoutPanelFirst.Controls.Add(tableLayoutPanel2, 0, 2);
			tableLayoutPanelFirst.Dock = global::System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelFirst.Location = new global::System.Drawing.Point(0, 0);
			tableLayoutPanelFirst.Name = "tableLayoutPanelFirst";
			tableLayoutPanelFirst.RowCount = 3;
			tableLayoutPanelFirst.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 1f));
			tableLayoutPanelFirst.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 80f));
			tableLayoutPanelFirst.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanelFirst.Size = new global::System.Drawing.Size(1106, 733);
			tableLayoutPanelFirst.TabIndex = 4;
			tableLayoutPanelInfoCenter.BackColor = global::System.Drawing.Color.FromArgb(58, 69, 88);
			tableLayoutPanelInfoCenter.ColumnCount = 3;
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 10f));
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanelInfoCenter.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
			tableLayoutPanelInfoCenter.Controls.Add(label24, 0, 14);
			tableLayoutPanelInfoCenter.Controls.Add(label14, 0, 8);
			tableLayoutPanelInfoCenter.Controls.Add(cmdExit, 2, 13);
			tableLayoutPanelInfoCenter.Controls.Add(lblExit, 1, 13);
			tableLayoutPanelInfoCenter.Controls.Add(lblTeamViewer, 1, 12);
			tableLayoutPanelInfoCenter.Controls.Add(cmdCallTeamViewer, 2, 12);
			tableLayoutPanelInfoCenter.Dock = global::System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelInfoCenter.Location = new global::System.Drawing.Point(896, 1);
			tableLayoutPanelInfoCenter.Margin = new global::System.Windows.Forms.Padding(0);
			tableLayoutPanelInfoCenter.Name = "tableLayoutPanelInfoCenter";
			tableLayoutPanelInfoCenter.RowCount = 23;
			tableLayoutPanelFirst.SetRowSpan(tableLayoutPanelInfoCenter, 2);
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 55f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanelInfoCenter.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanelInfoCenter.Size = new global::System.Drawing.Size(210, 732);
			tableLayoutPanelInfoCenter.TabIndex = 0;
			label24.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			label24.BackColor = global::System.Drawing.Color.FromArgb(60, 72, 91);
			tableLayoutPanelInfoCenter.SetColumnSpan(label24, 3);
			label24.Location = new global::System.Drawing.Point(3, 473);
			label24.Name = "label24";
			label24.Size = new global::System.Drawing.Size(204, 3);
			label24.TabIndex = 34;
			label14.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			label14.BackColor = global::System.Drawing.Color.FromArgb(48, 57, 73);
			tableLayoutPanelInfoCenter.SetColumnSpan(label14, 3);
			label14.Location = new global::System.Drawing.Point(3, 284);
			label14.Name = "label14";
			label14.Size = new global::System.Drawing.Size(204, 1);
			label14.TabIndex = 28;
			cmdExit.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			cmdExit.FlatAppearance.BorderSize = 0;
			cmdExit.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdExit.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdExit.ForeColor = global::System.Drawing.Color.Black;
			cmdExit.Image = Calmeto.Properties.Resources.icoClose_16_16;
			cmdExit.Location = new global::System.Drawing.Point(173, 428);
			cmdExit.Name = "cmdExit";
			cmdExit.Size = new global::System.Drawing.Size(34, 24);
			cmdExit.TabIndex = 3;
			cmdExit.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			cmdExit.UseVisualStyleBackColor = true;
			cmdExit.Click += cmdClose_Click;
			lblExit.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblExit.AutoSize = true;
			lblExit.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblExit.ForeColor = global::System.Drawing.Color.FromArgb(182, 189, 200);
			lblExit.Location = new global::System.Drawing.Point(13, 432);
			lblExit.Name = "lblExit";
			lblExit.Size = new global::System.Drawing.Size(154, 15);
			lblExit.TabIndex = 2;
			lblExit.Text = "&SCHLIEßEN";
			lblExit.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			lblExit.Click += lblExit_Click;
			lblExit.MouseLeave += lblExit_MouseLeave;
			lblExit.MouseHover += lblExit_MouseHover;
			lblTeamViewer.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblTeamViewer.AutoSize = true;
			lblTeamViewer.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblTeamViewer.ForeColor = global::System.Drawing.Color.FromArgb(182, 189, 200);
			lblTeamViewer.Location = new global::System.Drawing.Point(13, 402);
			lblTeamViewer.Name = "lblTeamViewer";
			lblTeamViewer.Size = new global::System.Drawing.Size(154, 15);
			lblTeamViewer.TabIndex = 0;
			lblTeamViewer.Text = "TEAM VIEWER";
			lblTeamViewer.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			lblTeamViewer.Click += lblTeamViewer_Click;
			lblTeamViewer.MouseLeave += lblTeamViewer_MouseLeave;
			lblTeamViewer.MouseHover += lblTeamViewer_MouseHover;
			cmdCallTeamViewer.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			cmdCallTeamViewer.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
			cmdCallTeamViewer.FlatAppearance.BorderSize = 0;
			cmdCallTeamViewer.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdCallTeamViewer.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdCallTeamViewer.ForeColor = global::System.Drawing.Color.Black;
			cmdCallTeamViewer.Image = Calmeto.Properties.Resources.icoTeamViewer_16_16;
			cmdCallTeamViewer.Location = new global::System.Drawing.Point(173, 398);
			cmdCallTeamViewer.Name = "cmdCallTeamViewer";
			cmdCallTeamViewer.Size = new global::System.Drawing.Size(34, 24);
			cmdCallTeamViewer.TabIndex = 1;
			cmdCallTeamViewer.TextAlign = global::System.Drawing.ContentAlignment.BottomCenter;
			cmdCallTeamViewer.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageAboveText;
			cmdCallTeamViewer.UseVisualStyleBackColor = true;
			cmdCallTeamViewer.Click += cmdCallTeamViewer_Click;
			tableLayoutPanelKopf.BackColor = global::System.Drawing.Color.White;
			tableLayoutPanelKopf.ColumnCount = 5;
			tableLayoutPanelKopf.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanelKopf.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelKopf.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 200f));
			tableLayoutPanelKopf.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelKopf.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanelKopf.Controls.Add(algoPictureBox1, 2, 0);
			tableLayoutPanelKopf.Controls.Add(lblScreenDescription, 1, 1);
			tableLayoutPanelKopf.Dock = global::System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelKopf.Location = new global::System.Drawing.Point(0, 1);
			tableLayoutPanelKopf.Margin = new global::System.Windows.Forms.Padding(0);
			tableLayoutPanelKopf.Name = "tableLayoutPanelKopf";
			tableLayoutPanelKopf.RowCount = 4;
			tableLayoutPanelKopf.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelKopf.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelKopf.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelKopf.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelKopf.Size = new global::System.Drawing.Size(896, 80);
			tableLayoutPanelKopf.TabIndex = 0;
			algoPictureBox1.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			algoPictureBox1.AutoScale = true;
			algoPictureBox1.BackColor = global::System.Drawing.Color.Transparent;
			algoPictureBox1.Image = Calmeto.Properties.Resources.verlog_logo_500_235;
			algoPictureBox1.Location = new global::System.Drawing.Point(351, 3);
			algoPictureBox1.Name = "algoPictureBox1";
			tableLayoutPanelKopf.SetRowSpan(algoPictureBox1, 3);
			algoPictureBox1.Size = new global::System.Drawing.Size(194, 64);
			algoPictureBox1.TabIndex = 11;
			algoPictureBox1.TabStop = false;
			tableLayoutPanel2.BackColor = global::System.Drawing.Color.FromArgb(237, 244, 247);
			tableLayoutPanel2.ColumnCount = 5;
			tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 200f));
			tableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.Controls.Add(tableLayoutPanelAuftragsabwicklung, 1, 2);
			tableLayoutPanel2.Controls.Add(panel5, 1, 1);
			tableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new global::System.Drawing.Point(3, 84);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
			tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
			tableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
			tableLayoutPanel2.Size = new global::System.Drawing.Size(890, 646);
			tableLayoutPanel2.TabIndex = 1;
			tableLayoutPanelAuftragsabwicklung.BackColor = global::System.Drawing.Color.White;
			tableLayoutPanelAuftragsabwicklung.ColumnCount = 11;
			tableLayoutPanel2.SetColumnSpan(tableLayoutPanelAuftragsabwicklung, 3);
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 145f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 145f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 145f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 145f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 145f));
			tableLayoutPanelAuftragsabwicklung.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 16.66667f));
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdCashRegisterReports, 7, 0);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdDayEndClosing, 5, 0);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdCashRemovalDeposit, 3, 0);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdDep, 1, 0);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblDep, 1, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblCashRemovalDeposit, 3, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblDayEndClosing, 5, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblCashRegisterReports, 7, 1);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdMonthlyReceipts, 5, 5);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdDailyReceipts, 7, 5);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdYearMonthReceipts, 3, 5);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdRksvReceipts, 7, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblRksvReceipts, 7, 4);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdSummenSpeicher, 5, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblSummenSpeicher, 5, 4);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(cmdRksvDep, 3, 3);
			tableLayoutPanelAuftragsabwicklung.Controls.Add(lblRksvDep, 3, 4);
			tableLayoutPanelAuftragsabwicklung.Dock = global::System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelAuftragsabwicklung.Location = new global::System.Drawing.Point(20, 60);
			tableLayoutPanelAuftragsabwicklung.Margin = new global::System.Windows.Forms.Padding(0);
			tableLayoutPanelAuftragsabwicklung.Name = "tableLayoutPanelAuftragsabwicklung";
			tableLayoutPanelAuftragsabwicklung.RowCount = 6;
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 50f));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 90f));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 30f));
			tableLayoutPanelAuftragsabwicklung.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50f));
			tableLayoutPanelAuftragsabwicklung.Size = new global::System.Drawing.Size(850, 566);
			tableLayoutPanelAuftragsabwicklung.TabIndex = 0;
			cmdCashRegisterReports.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdCashRegisterReports.BackColor = global::System.Drawing.Color.Transparent;
			cmdCashRegisterReports.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdCashRegisterReports.BackgroundImage");
			cmdCashRegisterReports.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdCashRegisterReports.FlatAppearance.BorderSize = 0;
			cmdCashRegisterReports.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdCashRegisterReports.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdCashRegisterReports.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdCashRegisterReports.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdCashRegisterReports.ForeColor = global::System.Drawing.Color.Black;
			cmdCashRegisterReports.Image = Calmeto.Properties.Resources.berichte_24_24;
			cmdCashRegisterReports.Location = new global::System.Drawing.Point(545, 106);
			cmdCashRegisterReports.Name = "cmdCashRegisterReports";
			cmdCashRegisterReports.Size = new global::System.Drawing.Size(84, 74);
			cmdCashRegisterReports.TabIndex = 3;
			cmdCashRegisterReports.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdCashRegisterReports.UseVisualStyleBackColor = false;
			cmdCashRegisterReports.Click += cmdCashRegisterReports_Click;
			cmdCashRegisterReports.MouseLeave += cmdCashRegisterReports_MouseLeave;
			cmdCashRegisterReports.MouseHover += cmdCashRegisterReports_MouseHover;
			cmdDayEndClosing.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdDayEndClosing.BackColor = global::System.Drawing.Color.Transparent;
			cmdDayEndClosing.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdDayEndClosing.BackgroundImage");
			cmdDayEndClosing.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdDayEndClosing.FlatAppearance.BorderSize = 0;
			cmdDayEndClosing.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdDayEndClosing.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdDayEndClosing.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdDayEndClosing.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdDayEndClosing.ForeColor = global::System.Drawing.Color.Black;
			cmdDayEndClosing.Image = Calmeto.Properties.Resources.tagesabschluss_24_24;
			cmdDayEndClosing.Location = new global::System.Drawing.Point(380, 106);
			cmdDayEndClosing.Name = "cmdDayEndClosing";
			cmdDayEndClosing.Size = new global::System.Drawing.Size(84, 74);
			cmdDayEndClosing.TabIndex = 2;
			cmdDayEndClosing.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdDayEndClosing.UseVisualStyleBackColor = false;
			cmdDayEndClosing.Click += cmdDayEndClosing_Click;
			cmdDayEndClosing.MouseLeave += cmdDayEndClosing_MouseLeave;
			cmdDayEndClosing.MouseHover += cmdDayEndClosing_MouseHover;
			cmdCashRemovalDeposit.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdCashRemovalDeposit.BackColor = global::System.Drawing.Color.Transparent;
			cmdCashRemovalDeposit.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdCashRemovalDeposit.BackgroundImage");
			cmdCashRemovalDeposit.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdCashRemovalDeposit.FlatAppearance.BorderSize = 0;
			cmdCashRemovalDeposit.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdCashRemovalDeposit.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdCashRemovalDeposit.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdCashRemovalDeposit.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdCashRemovalDeposit.ForeColor = global::System.Drawing.Color.Black;
			cmdCashRemovalDeposit.Image = Calmeto.Properties.Resources.entnahme_einlage_24_24;
			cmdCashRemovalDeposit.Location = new global::System.Drawing.Point(215, 106);
			cmdCashRemovalDeposit.Name = "cmdCashRemovalDeposit";
			cmdCashRemovalDeposit.Size = new global::System.Drawing.Size(84, 74);
			cmdCashRemovalDeposit.TabIndex = 1;
			cmdCashRemovalDeposit.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdCashRemovalDeposit.UseVisualStyleBackColor = false;
			cmdCashRemovalDeposit.Click += cmdCashRemovalDeposit_Click;
			cmdCashRemovalDeposit.MouseLeave += cmdCashRemovalDeposit_MouseLeave;
			cmdCashRemovalDeposit.MouseHover += cmdCashRemovalDeposit_MouseHover;
			cmdDep.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdDep.BackColor = global::System.Drawing.Color.Transparent;
			cmdDep.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdDep.BackgroundImage");
			cmdDep.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdDep.FlatAppearance.BorderSize = 0;
			cmdDep.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdDep.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdDep.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdDep.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdDep.ForeColor = global::System.Drawing.Color.Black;
			cmdDep.Image = Calmeto.Properties.Resources.cash_box_journal_black_24_24;
			cmdDep.Location = new global::System.Drawing.Point(50, 106);
			cmdDep.Name = "cmdDep";
			cmdDep.Size = new global::System.Drawing.Size(84, 74);
			cmdDep.TabIndex = 0;
			cmdDep.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdDep.UseVisualStyleBackColor = false;
			cmdDep.Click += cmdDep_Click;
			cmdDep.MouseLeave += cmdDep_MouseLeave;
			cmdDep.MouseHover += cmdDep_MouseHover;
			lblDep.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblDep.AutoSize = true;
			lblDep.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblDep.ForeColor = global::System.Drawing.Color.Black;
			lblDep.Location = new global::System.Drawing.Point(23, 190);
			lblDep.Name = "lblDep";
			lblDep.Size = new global::System.Drawing.Size(139, 15);
			lblDep.TabIndex = 1;
			lblDep.Text = "Journal-";
			lblDep.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblDep.Click += cmdDep_Click;
			lblDep.MouseLeave += lblDep_MouseLeave;
			lblDep.MouseHover += lblDep_MouseHover;
			lblCashRemovalDeposit.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblCashRemovalDeposit.AutoSize = true;
			lblCashRemovalDeposit.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblCashRemovalDeposit.ForeColor = global::System.Drawing.Color.Black;
			lblCashRemovalDeposit.Location = new global::System.Drawing.Point(188, 190);
			lblCashRemovalDeposit.Name = "lblCashRemovalDeposit";
			lblCashRemovalDeposit.Size = new global::System.Drawing.Size(139, 15);
			lblCashRemovalDeposit.TabIndex = 3;
			lblCashRemovalDeposit.Text = "Entnahme/Einlage-";
			lblCashRemovalDeposit.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblCashRemovalDeposit.Click += cmdCashRemovalDeposit_Click;
			lblCashRemovalDeposit.MouseLeave += lblCashRemovalDeposit_MouseLeave;
			lblCashRemovalDeposit.MouseHover += lblCashRemovalDeposit_MouseHover;
			lblDayEndClosing.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblDayEndClosing.AutoSize = true;
			lblDayEndClosing.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblDayEndClosing.ForeColor = global::System.Drawing.Color.Black;
			lblDayEndClosing.Location = new global::System.Drawing.Point(353, 190);
			lblDayEndClosing.Name = "lblDayEndClosing";
			lblDayEndClosing.Size = new global::System.Drawing.Size(139, 15);
			lblDayEndClosing.TabIndex = 5;
			lblDayEndClosing.Text = "Tagesabschluss---";
			lblDayEndClosing.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblDayEndClosing.Click += cmdDayEndClosing_Click;
			lblDayEndClosing.MouseLeave += lblDayEndClosing_MouseLeave;
			lblDayEndClosing.MouseHover += lblDayEndClosing_MouseHover;
			lblCashRegisterReports.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblCashRegisterReports.AutoSize = true;
			lblCashRegisterReports.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblCashRegisterReports.ForeColor = global::System.Drawing.Color.Black;
			lblCashRegisterReports.Location = new global::System.Drawing.Point(518, 190);
			lblCashRegisterReports.Name = "lblCashRegisterReports";
			lblCashRegisterReports.Size = new global::System.Drawing.Size(139, 15);
			lblCashRegisterReports.TabIndex = 7;
			lblCashRegisterReports.Text = "Berichte---";
			lblCashRegisterReports.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblCashRegisterReports.Click += cmdCashRegisterReports_Click;
			lblCashRegisterReports.MouseLeave += lblCashRegisterReports_MouseLeave;
			lblCashRegisterReports.MouseHover += lblCashRegisterReports_MouseHover;
			cmdMonthlyReceipts.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdMonthlyReceipts.BackColor = global::System.Drawing.Color.Transparent;
			cmdMonthlyReceipts.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdMonthlyReceipts.BackgroundImage");
			cmdMonthlyReceipts.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdMonthlyReceipts.FlatAppearance.BorderSize = 0;
			cmdMonthlyReceipts.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdMonthlyReceipts.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdMonthlyReceipts.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdMonthlyReceipts.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdMonthlyReceipts.ForeColor = global::System.Drawing.Color.Black;
			cmdMonthlyReceipts.Image = Calmeto.Properties.Resources.icoCashRegister_year_month_receipts_32_32;
			cmdMonthlyReceipts.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			cmdMonthlyReceipts.Location = new global::System.Drawing.Point(380, 489);
			cmdMonthlyReceipts.Name = "cmdMonthlyReceipts";
			cmdMonthlyReceipts.Size = new global::System.Drawing.Size(84, 74);
			cmdMonthlyReceipts.TabIndex = 1;
			cmdMonthlyReceipts.Text = "Monatsbelege---";
			cmdMonthlyReceipts.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdMonthlyReceipts.UseVisualStyleBackColor = false;
			cmdMonthlyReceipts.Visible = false;
			cmdMonthlyReceipts.Click += cmdMonthlyReceipts_Click;
			cmdDailyReceipts.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdDailyReceipts.BackColor = global::System.Drawing.Color.Transparent;
			cmdDailyReceipts.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdDailyReceipts.BackgroundImage");
			cmdDailyReceipts.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdDailyReceipts.FlatAppearance.BorderSize = 0;
			cmdDailyReceipts.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdDailyReceipts.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdDailyReceipts.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdDailyReceipts.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdDailyReceipts.ForeColor = global::System.Drawing.Color.Black;
			cmdDailyReceipts.Image = Calmeto.Properties.Resources.icoCashRegister_year_month_receipts_32_32;
			cmdDailyReceipts.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			cmdDailyReceipts.Location = new global::System.Drawing.Point(545, 489);
			cmdDailyReceipts.Name = "cmdDailyReceipts";
			cmdDailyReceipts.Size = new global::System.Drawing.Size(84, 74);
			cmdDailyReceipts.TabIndex = 0;
			cmdDailyReceipts.Text = "Tagesbelege---";
			cmdDailyReceipts.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdDailyReceipts.UseVisualStyleBackColor = false;
			cmdDailyReceipts.Visible = false;
			cmdDailyReceipts.Click += cmdDailyReceipts_Click;
			cmdYearMonthReceipts.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdYearMonthReceipts.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdYearMonthReceipts.ForeColor = global::System.Drawing.Color.Black;
			cmdYearMonthReceipts.Image = Calmeto.Properties.Resources.icoCashRegister_year_month_receipts_32_32;
			cmdYearMonthReceipts.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			cmdYearMonthReceipts.Location = new global::System.Drawing.Point(194, 520);
			cmdYearMonthReceipts.Name = "cmdYearMonthReceipts";
			cmdYearMonthReceipts.Size = new global::System.Drawing.Size(126, 43);
			cmdYearMonthReceipts.TabIndex = 4;
			cmdYearMonthReceipts.Text = "Jahres- und Monatsbelege---";
			cmdYearMonthReceipts.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdYearMonthReceipts.UseVisualStyleBackColor = true;
			cmdYearMonthReceipts.Visible = false;
			cmdYearMonthReceipts.Click += cmdYearMonthReceipts_Click;
			cmdRksvReceipts.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdRksvReceipts.BackColor = global::System.Drawing.Color.Transparent;
			cmdRksvReceipts.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdRksvReceipts.BackgroundImage");
			cmdRksvReceipts.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdRksvReceipts.FlatAppearance.BorderSize = 0;
			cmdRksvReceipts.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdRksvReceipts.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdRksvReceipts.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdRksvReceipts.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdRksvReceipts.ForeColor = global::System.Drawing.Color.Black;
			cmdRksvReceipts.Image = Calmeto.Properties.Resources.belege_24_24;
			cmdRksvReceipts.Location = new global::System.Drawing.Point(545, 276);
			cmdRksvReceipts.Name = "cmdRksvReceipts";
			cmdRksvReceipts.Size = new global::System.Drawing.Size(84, 74);
			cmdRksvReceipts.TabIndex = 2;
			cmdRksvReceipts.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdRksvReceipts.UseVisualStyleBackColor = false;
			cmdRksvReceipts.Click += cmdRksvReceipts_Click;
			cmdRksvReceipts.MouseLeave += cmdRksvReceipts_MouseLeave;
			cmdRksvReceipts.MouseHover += cmdRksvReceipts_MouseHover;
			lblRksvReceipts.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblRksvReceipts.AutoSize = true;
			lblRksvReceipts.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblRksvReceipts.ForeColor = global::System.Drawing.Color.Black;
			lblRksvReceipts.Location = new global::System.Drawing.Point(518, 360);
			lblRksvReceipts.Name = "lblRksvReceipts";
			lblRksvReceipts.Size = new global::System.Drawing.Size(139, 15);
			lblRksvReceipts.TabIndex = 9;
			lblRksvReceipts.Text = "Belege---";
			lblRksvReceipts.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblRksvReceipts.Click += cmdRksvReceipts_Click;
			lblRksvReceipts.MouseLeave += lblRksvReceipts_MouseLeave;
			lblRksvReceipts.MouseHover += lblRksvReceipts_MouseHover;
			cmdSummenSpeicher.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdSummenSpeicher.BackColor = global::System.Drawing.Color.Transparent;
			cmdSummenSpeicher.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdSummenSpeicher.BackgroundImage");
			cmdSummenSpeicher.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdSummenSpeicher.FlatAppearance.BorderSize = 0;
			cmdSummenSpeicher.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdSummenSpeicher.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdSummenSpeicher.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdSummenSpeicher.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdSummenSpeicher.ForeColor = global::System.Drawing.Color.Black;
			cmdSummenSpeicher.Image = Calmeto.Properties.Resources.summenspeicher_24_24;
			cmdSummenSpeicher.Location = new global::System.Drawing.Point(380, 276);
			cmdSummenSpeicher.Name = "cmdSummenSpeicher";
			cmdSummenSpeicher.Size = new global::System.Drawing.Size(84, 74);
			cmdSummenSpeicher.TabIndex = 1;
			cmdSummenSpeicher.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdSummenSpeicher.UseVisualStyleBackColor = false;
			cmdSummenSpeicher.Click += cmdSummenSpeicher_Click;
			cmdSummenSpeicher.MouseLeave += cmdSummenSpeicher_MouseLeave;
			cmdSummenSpeicher.MouseHover += cmdSummenSpeicher_MouseHover;
			lblSummenSpeicher.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblSummenSpeicher.AutoSize = true;
			lblSummenSpeicher.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblSummenSpeicher.ForeColor = global::System.Drawing.Color.Black;
			lblSummenSpeicher.Location = new global::System.Drawing.Point(353, 360);
			lblSummenSpeicher.Name = "lblSummenSpeicher";
			lblSummenSpeicher.Size = new global::System.Drawing.Size(139, 15);
			lblSummenSpeicher.TabIndex = 13;
			lblSummenSpeicher.Text = "Summenspeicher---";
			lblSummenSpeicher.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblSummenSpeicher.Click += cmdSummenSpeicher_Click;
			lblSummenSpeicher.MouseLeave += lblSummenSpeicher_MouseLeave;
			lblSummenSpeicher.MouseHover += lblSummenSpeicher_MouseHover;
			cmdRksvDep.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom;
			cmdRksvDep.BackColor = global::System.Drawing.Color.Transparent;
			cmdRksvDep.BackgroundImage = (global::System.Drawing.Image)componentResourceManager.GetObject("cmdRksvDep.BackgroundImage");
			cmdRksvDep.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			cmdRksvDep.FlatAppearance.BorderSize = 0;
			cmdRksvDep.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
			cmdRksvDep.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
			cmdRksvDep.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
			cmdRksvDep.Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			cmdRksvDep.ForeColor = global::System.Drawing.Color.Black;
			cmdRksvDep.Image = Calmeto.Properties.Resources.cash_box_journal_black_24_24;
			cmdRksvDep.Location = new global::System.Drawing.Point(215, 276);
			cmdRksvDep.Name = "cmdRksvDep";
			cmdRksvDep.Size = new global::System.Drawing.Size(84, 74);
			cmdRksvDep.TabIndex = 0;
			cmdRksvDep.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
			cmdRksvDep.UseVisualStyleBackColor = false;
			cmdRksvDep.Click += cmdRksvDep_Click;
			cmdRksvDep.MouseLeave += cmdRksvDep_MouseLeave;
			cmdRksvDep.MouseHover += cmdRksvDep_MouseHover;
			lblRksvDep.Anchor = global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			lblRksvDep.AutoSize = true;
			lblRksvDep.Font = new global::System.Drawing.Font("Arial Rounded MT Bold", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			lblRksvDep.ForeColor = global::System.Drawing.Color.Black;
			lblRksvDep.Location = new global::System.Drawing.Point(188, 360);
			lblRksvDep.Name = "lblRksvDep";
			lblRksvDep.Size = new global::System.Drawing.Size(139, 15);
			lblRksvDep.TabIndex = 11;
			lblRksvDep.Text = "RKSV DEP---";
			lblRksvDep.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			lblRksvDep.Click += cmdRksvDep_Click;
			lblRksvDep.MouseLeave += lblRksvDep_MouseLeave;
			lblRksvDep.MouseHover += lblRksvDep_MouseHover;
			panel5.BackColor = global::System.Drawing.Color.FromArgb(178, 112, 180);
			tableLayoutPanel2.SetColumnSpan(panel5, 3);
			panel5.Dock = global::System.Windows.Forms.DockStyle.Fill;
			panel5.Location = new global::System.Drawing.Point(20, 20);
			panel5.Margin = new global::System.Windows.Forms.Padding(0);
			panel5.Name = "panel5";
			panel5.Size = new global::System.Drawing.Size(850, 40);
			panel5.TabIndex = 3;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 16f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			BackColor = global::System.Drawing.SystemColors.Control;
			base.ClientSize = new global::System.Drawing.Size(1106, 733);
			base.Controls.Add(tableLayoutPanelFirst);
			Font = new global::System.Drawing.Font("Arial", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "frmCashRegisterMain";
			base.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "CashRegisterMain";
			base.Load += frmCashRegisterMain_Load;
			tableLayoutPanelFirst.ResumeLayout(false);
			tableLayoutPanelInfoCenter.ResumeLayout(false);
			tableLayoutPanelInfoCenter.PerformLayout();
			tableLayoutPanelKopf.ResumeLayout(false);
			tableLayoutPanelKopf.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)algoPictureBox1).EndInit();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanelAuftragsabwicklung.ResumeLayout(false);
			tableLayoutPanelAuftragsabwicklung.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
