/*
 * A menu form whose tiles open other employee screens. The constructor applies paint styles and
 * the full-screen setting before building the controls. Load starts a worker thread whose call to
 * SetTexts is marshalled back to the UI thread to fill in localized captions. Most click handlers
 * search Application.OpenForms and reuse an open window of the wanted type, creating one only when
 * none exists. The new-employee tile instead raises ShowEmployeeDetails with the employee and a
 * show mode. Hover handlers recolour the caption label of the tile under the pointer, and the
 * info-center TeamViewer controls disable their button while the helper call runs.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmEmployeeMain : AlgoForm
    {
        /// <summary>
        /// SuspendLayout and ResumeLayout bracket InitializeComponent, so the many control and
        /// style changes are laid out once at the end rather than after each property set.
        /// </summary>
        public frmEmployeeMain()
        {
            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The configuration is read only here, at construction; changing FullScreenMode later
            // does not resize a menu form that is already open.
            if (ClsGlobal.cConfig.FullScreenMode)
            {
                WindowState = FormWindowState.Maximized;
            }

            InitializeComponent();

            ResumeLayout();
        }

        /// <summary>
        /// The new thread calls SetTexts off the UI thread, so InvokeRequired is true there and the
        /// work is posted back; that thread blocks in Invoke until the texts are set, while Load
        /// itself returns at once.
        /// </summary>
        private void frmEmployeeMain_Load(object sender, EventArgs e)
        {
            Thread th = new Thread(new ThreadStart(SetTexts));
            th.Priority = ThreadPriority.Normal;
            th.Start();
        }

        /// <summary>
        /// With no subscribers the check skips the call and the args are dropped, so pressing the
        /// new-employee tile then only opens or activates the details window.
        /// </summary>
        protected void FireShowEmployeeDetailsEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (ShowEmployeeDetails != null)
            {
                ShowEmployeeDetails(sender, handledObjectArgs);
            }
        }

        /// <summary>
        /// Raised from ShowScreenEmployeeDetails with this form as sender; the args carry the
        /// ClsEmployee and either ShowForNew or ShowForUpdate.
        /// </summary>
        public event EventHandler<ClsObjectEventArgs> ShowEmployeeDetails;

        /// <summary>
        /// On a worker thread the method re-enters itself through Invoke with an empty argument
        /// array, so the second call runs on the UI thread and takes the else branch. Controls are
        /// matched using the "frmEmployeeMain_" prefix. A failure inside the invoked call is caught
        /// by that inner call on the UI thread; a failure of Invoke itself is caught here on the
        /// worker thread, where the message box then appears.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                if (InvokeRequired)
                {
                    Invoke(new SetTextsDelegate(SetTexts), new object[] { });
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmEmployeeMain_");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeMain::SetTexts()::Error: The Load of language strings failed!" + Environment.NewLine + "See verlog.log for more details." + Environment.NewLine + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::SetTexts():" + Environment.NewLine + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Parameterless delegate matching SetTexts, needed because Invoke takes a Delegate rather
        /// than a method group.
        /// </summary>
        private delegate void SetTextsDelegate();

        #region "EVENTS"
        /// <summary>
        /// Wired to both the tile button and its caption label. If several matching windows are
        /// open, the loop keeps the last one in OpenForms order. Unlike the vacation, sickness and
        /// working-hours screens, no Owner is set here, so this window is not tied to the menu
        /// form.
        /// </summary>
        private void cmdAllEmployees_Click(object sender, EventArgs e)
        {
            try
            {
                frmShowAllEmployees frm = null;
                foreach (Form frmL in Application.OpenForms)
                {
                    if (frmL is frmShowAllEmployees)
                    {
                        frm = (frmShowAllEmployees)frmL;
                    }
                }

                if (frm == null)
                {
                    frm = new frmShowAllEmployees();
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::cmdAllEmployees_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                MessageBox.Show("frmEmployeeMain::cmdAllEmployees_Click()::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes a freshly constructed ClsEmployee; whether it is treated as new or existing
        /// depends only on its IsExisting value. Any exception in the call is caught inside, so the
        /// cursor is restored afterwards.
        /// </summary>
        private void cmdNewEmployee_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            ShowScreenEmployeeDetails(new ClsEmployee());

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the details window or reuses an open one, and in both cases raises
        /// ShowEmployeeDetails with the item. The event is raised on this form, not passed to the
        /// details form directly, so the details form only sees the employee through whatever
        /// handles the event.
        /// </summary>
        private void ShowScreenEmployeeDetails(ClsEmployee item)
        {
            try
            {
                frmEmployeeDetails frm = null;
                foreach (Form frmL in Application.OpenForms)
                {
                    if (frmL is frmEmployeeDetails)
                    {
                        frm = (frmEmployeeDetails)frmL;
                    }
                }

                if (frm == null)
                {
                    // IsExisting chooses between ShowForUpdate and ShowForNew. The
                    // same employee object travels in the event args either way.
                    if (item.IsExisting)
                    {
                        frm = new frmEmployeeDetails();
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing employee details for editing", item);
                        FireShowEmployeeDetailsEvent(this, e);
                    }
                    else
                    {
                        frm = new frmEmployeeDetails();
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new employee", item);
                        FireShowEmployeeDetailsEvent(this, e);
                    }
                    // Show comes after the event is raised, so subscribers have already run by the
                    // time a new window appears.
                    frm.Show();
                }
                else
                {
                    // A second press while a details window is open opens no extra window; the
                    // event is raised again with the new item and the existing window is brought
                    // forward.
                    if (item.IsExisting)
                    {
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Show existing employee details for editing", item);
                        FireShowEmployeeDetailsEvent(this, e);
                    }
                    else
                    {
                        ClsObjectEventArgs e = new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForNew, "Create new employee", item);
                        FireShowEmployeeDetailsEvent(this, e);
                    }
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmEmployeeMain::ShowScreenEmployeeDetails()::Error occured!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::ShowScreenEmployeeDetails():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        /// <summary>
        /// Shared by the exit button and its label, so either control closes this form.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Setting Owner means the vacation window stays above this form, minimizes with it and is
        /// closed when it closes. A second press only activates the open instance.
        /// </summary>
        private void cmdVacation_Click(object sender, EventArgs e)
        {
            try
            {
                frmVacation frm = null;
                foreach (Form frmL in Application.OpenForms)
                {
                    if (frmL is frmVacation)
                    {
                        frm = (frmVacation)frmL;
                    }
                }

                if (frm == null)
                {
                    frm = new frmVacation();
                    frm.Owner = this;
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::cmdVacation_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                MessageBox.Show("frmEmployeeMain::cmdVacation_Click()::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same find-or-create pattern as the vacation screen, with this form as owner of the
        /// sickness-absence window.
        /// </summary>
        private void cmdSicknessAbsence_Click(object sender, EventArgs e)
        {
            try
            {
                frmStaffIllness frm = null;
                foreach (Form frmL in Application.OpenForms)
                {
                    if (frmL is frmStaffIllness)
                    {
                        frm = (frmStaffIllness)frmL;
                    }
                }

                if (frm == null)
                {
                    frm = new frmStaffIllness();
                    frm.Owner = this;
                    frm.Show();
                }
                else
                {
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::cmdSicknessAbsence_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                MessageBox.Show("frmEmployeeMain::cmdSicknessAbsence_Click()::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same find-or-create pattern, with this form as owner. When the window is already open,
        /// its WindowState is reset from FullScreenMode before activation, so a minimized instance
        /// comes back maximized in full-screen mode or normal otherwise.
        /// </summary>
        private void cmdWorkingHours_Click(object sender, EventArgs e)
        {
            try
            {
                frmWorkingHours frm = null;
                foreach (Form frmL in Application.OpenForms)
                {
                    if (frmL is frmWorkingHours)
                    {
                        frm = (frmWorkingHours)frmL;
                    }
                }

                if (frm == null)
                {
                    frm = new frmWorkingHours();
                    frm.Owner = this;
                    frm.Show();
                }
                else
                {
                    if (ClsGlobal.cConfig.FullScreenMode)
                    {
                        frm.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                    frm.Activate();
                    frm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmEmployeeMain::cmdWorkingHours_Click():" + "\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_EMPLOYEES);
                MessageBox.Show("frmEmployeeMain::cmdWorkingHours_Click()::Error is occured!" + "\n" + "See verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Has no search of OpenForms, so each click creates and shows another activity window
        /// owned by this form.
        /// </summary>
        private void cmdEmployeeActivites_Click(object sender, EventArgs e)
        {
            frmChangeJobActivityTimes frm = new frmChangeJobActivityTimes();
            frm.Owner = this;
            frm.Show();
        }        


        #region "HOVER"
        /// <summary>
        /// Each handler makes a new ClsUtil and recolours the caption label, not the button.
        /// Because the button and label handlers both target the same label, the caption lights up
        /// whichever of the two is pointed at. MouseHover fires only after the pointer rests;
        /// MouseLeave restores the default colour.
        /// </summary>
        private void cmdAllEmployees_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblAllEmployees);
        }

        private void cmdAllEmployees_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblAllEmployees);
        }

        private void cmdNewEmployee_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblNewEmployee);
        }

        private void cmdNewEmployee_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblNewEmployee);
        }

        private void cmdWorkingHours_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblWorkingHours);
        }

        private void cmdWorkingHours_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblWorkingHours);
        }        

        private void cmdEmployeeActivites_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblEmployeeActivites);
        }

        private void cmdEmployeeActivites_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblEmployeeActivites);
        }

        private void cmdVacation_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblVacation);
        }
        private void cmdVacation_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblVacation);
        }

        private void cmdSicknessAbsence_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblSicknessAbsence);
        }
        private void cmdSicknessAbsence_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblSicknessAbsence);
        }
        #endregion

        #region "LABEL HOVER"
        /// <summary>
        /// Label-side counterparts of the button hover handlers above; each pair acts on the same
        /// caption label, so leaving either control resets the colour.
        /// </summary>
        private void lblAllEmployees_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblAllEmployees);
        }

        private void lblAllEmployees_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblAllEmployees);
        }

        private void lblNewEmployee_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblNewEmployee);
        }

        private void lblNewEmployee_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblNewEmployee);
        }

        private void lblWorkingHours_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblWorkingHours);
        }

        private void lblWorkingHours_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblWorkingHours);
        }        

        private void lblEmployeeActivites_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblEmployeeActivites);
        }

        private void lblEmployeeActivites_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblEmployeeActivites);
        }

        private void lblVacation_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblVacation);
        }
        private void lblVacation_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblVacation);
        }

        private void lblSicknessAbsence_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetGreenForegroundColor(lblSicknessAbsence);
        }
        private void lblSicknessAbsence_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetDefaultForegroundColor(lblSicknessAbsence);
        }        
        #endregion        

        #endregion

        #region "INFO CENTER"
        /// <summary>
        /// The button is disabled for the duration of HandleButtonTeamViewer, which runs
        /// synchronously on the UI thread, then re-enabled. The label itself stays enabled.
        /// </summary>
        private void lblTeamViewer_Click(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            this.cmdCallTeamViewer.Enabled = false;
            cl.HandleButtonTeamViewer();
            this.cmdCallTeamViewer.Enabled = true;
        }

        #region "LABEL HOVER"
        /// <summary>
        /// Info-center labels use the info-center colour helpers, which set both fore and back
        /// colour against the dark panel, not the green and default colours used by the tiles.
        /// </summary>
        private void lblTeamViewer_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetInfoCenterWhiteForeBackColor(lblTeamViewer);
        }

        private void lblTeamViewer_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetInfoCenterDefaultForeBackColor(lblTeamViewer);
        }        

        private void lblExit_MouseHover(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetInfoCenterWhiteForeBackColor(lblExit);
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            cl.SetInfoCenterDefaultForeBackColor(lblExit);
        }
        #endregion

        /// <summary>
        /// Same steps as the label click: the button stays disabled while HandleButtonTeamViewer
        /// runs, so it cannot be pressed again until the call returns.
        /// </summary>
        private void cmdCallTeamViewer_Click(object sender, EventArgs e)
        {
            ClsUtil cl = new ClsUtil();
            this.cmdCallTeamViewer.Enabled = false;
            cl.HandleButtonTeamViewer();
            this.cmdCallTeamViewer.Enabled = true;
        }    
        #endregion
    }
}
