/*
 * Hooks the statistics module into the host as a VerlogDLL: the constructor sets its names, and
 * when the control loads it raises an Ok event through the base class to report that it is
 * initialized. Show keeps one statistics window by reusing an open frmStatistic instead of
 * creating another. Show and both event-raising methods catch exceptions and log them under the
 * statistic component instead of passing them to the caller.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class verlogDLL_statistic : VerlogDLL
    {
        public verlogDLL_statistic()
        {
            // InitializeComponent runs afterwards and assigns DllName again, so the designer's
            // value is the one left after construction.
            DllName = "Statistik";
            NameVerlogDLL = ClsGlobal.cConfig.DllNameStatistics;

            InitializeComponent();

            // Prevent Repainting flackering
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        private void verlogDLL_statistic_Load(object sender, EventArgs e)
        {
            // Base-class subscribers get the initialized notice only once the control loads, not
            // at construction.
            OnDllEvent();
        }

        public override void Show()
        {
            try
            {
                frmStatistic newForm = null;

                // Statistik bereits offen
                foreach (Form form in Application.OpenForms)
                {
                    // If several frmStatistic windows are open, the last one in OpenForms order is
                    // the one reused.
                    if (form is frmStatistic)
                    {
                        newForm = (frmStatistic)form;
                    }
                }
                if (newForm == null) // neue Statistik öffnen
                {
                    newForm = new frmStatistic();
                    newForm.Show();
                }
                else // bereits offen..
                {
                    // Focusing the existing window means repeated Show calls never open a second
                    // copy once one is open.
                    newForm.Activate();
                    newForm.BringToFront();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_statistic::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }
        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Statistic::ShowAlternate():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }

        }

        #region Dll Events and Methods
        private void frmJobDetail_OnJobFromOfferCreatedEvent(object sender, ClsDllEventArgs args)
        {
            FireDllEvent(args);
        }

        public void FireDllEvent(ClsDllEventArgs e)
        {
            try
            {
                // The caller's args go through unchanged, and an exception thrown by a subscriber
                // is logged here, not rethrown.
                base.OnDllEvent(e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Statistic::FireDllEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }

        }


        public void OnDllEvent()
        {
            try
            {
                ClsDllEventArgs e = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Statistic initialized...");
                base.OnDllEvent(e);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Statistic::OnDllEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_STATISTIC);
            }
        }
        #endregion

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer code leaves components null, so this guard skips disposal unless
            // something assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
