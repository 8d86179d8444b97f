/*
 * Opens the job windows and passes their events on to this DLL's listeners. Show reuses a job list
 * window that is already open, or creates one if none is. ShowAlternate opens a details window for
 * a DocumentJob and subscribes to its JobCreatedFromOtherDocument event, which FireDllEvent passes
 * on to OnDllEvent(args). Exceptions are logged under the job component and not thrown.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class verlogDLL_job: VerlogDLL
    {
        public override void Show()
        {
            try
			{
                frmShowAllJobs frmJobs = null;
                // If several list windows are open, the last one in OpenForms is the one used.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm is frmShowAllJobs) frmJobs = (frmShowAllJobs)frm;                    
                }          
                // An existing list window is only activated and brought to the front, so repeated
                // calls keep a single list window.
                if (frmJobs == null)
                {
                    frmJobs = new frmShowAllJobs();
                    frmJobs.Show();
                }
                else
                {
                    frmJobs.Activate();
                    frmJobs.BringToFront();
                }

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Job::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
            }
        }

        public override void ShowAlternate(object obj, bool existingObject)
		{
            try
            {
                // Any type other than DocumentJob throws InvalidCastException, which is logged in
                // the catch below, and no window opens.
                DocumentJob docJob = (DocumentJob)obj;

                frmJobDetails frmJobDetail = null;
                foreach (Form frm in Application.OpenForms)
                { 
                    if (frm is frmJobDetails) frmJobDetail = (frmJobDetails) frm;
                }
                // Both branches create a new window, so each call opens another details window
                // with its own subscription.
                if (frmJobDetail == null)
                {
                    frmJobDetail = new frmJobDetails(docJob, existingObject);
                    frmJobDetail.JobCreatedFromOtherDocument += frmJobDetail_OnJobCreatedFromOtherDocumentEvent;
                    frmJobDetail.Show();
                    frmJobDetail.Activate();
                    frmJobDetail.BringToFront();
                }
                else
                {
                    frmJobDetail = new frmJobDetails(docJob, existingObject);
                    frmJobDetail.JobCreatedFromOtherDocument += frmJobDetail_OnJobCreatedFromOtherDocumentEvent;
                    frmJobDetail.Show();
                    frmJobDetail.Activate();
                    frmJobDetail.BringToFront();
                }
                // This is set after Show, so the window first appears in its default state and
                // then switches.
                if (ClsGlobal.cConfig.FullScreenMode) frmJobDetail.WindowState = FormWindowState.Maximized; else frmJobDetail.WindowState = FormWindowState.Normal;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Job::ShowJobDetails():\n" + ClsGlobal.ExpToString(exp),ClsGlobal.COMPONENT_JOB);
            }
        }

        private void frmJobDetail_OnJobCreatedFromOtherDocumentEvent(object sender , ClsDllEventArgs args)
		{
            FireDllEvent(args);
        }

        public void FireDllEvent(ClsDllEventArgs e)
		{
			try
			{
			    // Any exception from this call is logged here and not passed back to the details
			    // window.
			    OnDllEvent(e);
			}
			catch (Exception exp)
			{
				ClsLog.Instance.LOG_ERR("VerlogDLL_Job::FireDllEvent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
			}
		}

		/// <summary>
		/// Übermittelt ein Event, wenn die DLL geladen ist
		/// </summary>
		public void OnDllEvent()
		{
			try
			{
				// The Load handler calls this, so listeners get an Ok status once the control has
				// loaded.
				ClsDllEventArgs cDllEventArgs = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok,"Verlog DLL Job initialized...");
				OnDllEvent(cDllEventArgs);
			}
			catch (Exception exp)
			{
				ClsLog.Instance.LOG_ERR("VerlogDLL_Job::OnDllEvent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_JOB);
			}
		}
    }
}
