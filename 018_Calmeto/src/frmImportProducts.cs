/*
 * Offers one button per supplier (Pridador, Zenvinor), each opening a single shared
 * product-details window, plus a Close button. On load, a worker thread calls SetTexts, which
 * re-enters itself on the UI thread through Invoke and applies the form's language strings. Both
 * button handlers follow the same path: reuse any open details window or create one for their
 * supplier, then set its window state from the global config. Failures are logged through ClsLog
 * and shown in a message box instead of being rethrown.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmImportProducts : AlgoForm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmImportProducts()
        {
            // Layout stays suspended across the style changes and InitializeComponent, so the
            // control tree gets a single layout pass at ResumeLayout.
            SuspendLayout();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
            ResumeLayout();
        }

        private void frmImportProducts_Load(object sender, EventArgs e)
        {
            // Set language strings
            Thread threadSetTexts = new Thread(new ThreadStart(SetTexts));
            threadSetTexts.Priority = ThreadPriority.Normal;
            // Load returns at once; the texts are applied only after the worker thread's Invoke
            // call is run by the UI thread.
            threadSetTexts.Start();
        }

        private delegate void SetTextsDelegate();
        /// <summary>
        /// This method set language strings to contorls.
        /// </summary>
        public override void SetTexts()
        {
            try
            {
                // Called from the load thread, InvokeRequired is true, so the method queues itself
                // on the UI thread and blocks until that call finishes; the re-entered call takes
                // the else branch.
                if (InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(SetTexts));
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmImportProducts_");
                }
            }
            catch (Exception ex)
            {
                // An exception thrown in the marshalled call comes back through Invoke and is
                // caught here as well.
                MessageBox.Show(string.Format("frmImportProducts::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n{0}", ex.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ClsLog.Instance.LOG_ERR(string.Format("frmImportProducts::SetTexts():\n{0}", ClsGlobal.ExpToString(ex)), ClsGlobal.COMPONENT_PRODUCTS);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdImportPridadorProducts_Click(object sender, EventArgs e)
        {
            try
            {
                // Open Form
                frmImportProductDetails lForm = null;
                // Only the type is checked, so an open details window is reused whichever supplier
                // it was created for; with several open, the last one in the list is picked.
                foreach (Form OF in Application.OpenForms)
                {
                    if (OF is frmImportProductDetails)
                    {
                        lForm = (frmImportProductDetails)OF;
                    }
                }
                if (lForm == null)
                {
                    // The supplier is fixed when the window is constructed; a reused window keeps
                    // its own supplier.
                    lForm = new frmImportProductDetails(ProductSupplierers.Pridador);
                    lForm.Show();
                }
                else
                {
                    lForm.Activate();
                    lForm.BringToFront();
                }
                // Runs for both new and reused windows, so either one follows the current
                // FullScreenMode setting.
                if (ClsGlobal.cConfig.FullScreenMode)
                    lForm.WindowState = FormWindowState.Maximized;
                else
                    lForm.WindowState = FormWindowState.Normal;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR(string.Format("{0}::cmdImportPridadorProducts_Click():\n{1}", Name, ClsGlobal.ExpToString(exp)), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show(string.Format("{0}::cmdImportPridadorProducts_Click()::Error is occured!\nSee verlog.log for more details.\n{1}", Name, exp.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void cmdImportZenvinorProducts_Click(object sender, EventArgs e)
        {
            try
            {
                // Open Form
                frmImportProductDetails lForm = null;
                // Same lookup as the Pridador handler; the two differ only in the supplier passed
                // at construction.
                foreach (Form OF in Application.OpenForms)
                {
                    if (OF is frmImportProductDetails)
                    {
                        lForm = (frmImportProductDetails)OF;
                    }
                }
                if (lForm == null)
                {
                    lForm = new frmImportProductDetails(ProductSupplierers.Zenvinor);
                    lForm.Show();
                }
                else
                {
                    lForm.Activate();
                    lForm.BringToFront();
                }
                if (ClsGlobal.cConfig.FullScreenMode)
                    lForm.WindowState = FormWindowState.Maximized;
                else
                    lForm.WindowState = FormWindowState.Normal;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR(string.Format("{0}::cmdImportZenvinorProducts_Click():\n{1}", Name, ClsGlobal.ExpToString(exp)), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                MessageBox.Show(string.Format("{0}::cmdImportZenvinorProducts_Click()::Error is occured!\nSee verlog.log for more details.\n{1}", Name, exp.Message), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }



    }
}
