/*
 * Runs a module, derived from VerlogModule, that opens the warehouse management window, a product
 * order editor and the product order list, reusing an open window where it finds one. CheckLicense
 * stores the license result in IsLicenseValid. Show and the parameterless ShowAlternate read that
 * flag only when they create a new window, raising a module event that reports pass or fail before
 * showing it. CheckLicense should therefore run first for that event to reflect the current
 * license. Every entry point logs errors under the warehouse management tag, and all but
 * ShowAlternate(object, bool) also show a message box.
 */
using System;
using System.Windows.Forms;
using Calmeto;

namespace Calmeto
{
    public class AlteRix : Calmeto.VerlogModule
    {

		private System.ComponentModel.IContainer components = null;

        public AlteRix()
        {
            // NameVerlogModule is set before anything else because CheckLicense and the event
            // messages use it; ModuleName, set later in InitializeComponent, is a separate
            // property.
            NameVerlogModule = ClsGlobal.cConfig.ModuleNameWarehouseManagement;
            InitializeComponent();
            // These flags turn on double buffered, user painted drawing with all painting done in
            // WM_PAINT, which limits flicker, and let BackColor be transparent.
            SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }

        private void AlteRix_Load(object sender, System.EventArgs e)
        {

        }

        public override void CheckLicense()
		{
            try
            {
                // The result is read afterwards from LicenseValid rather than from the call's
                // return value. If anything here throws, IsLicenseValid keeps whatever value it
                // had before.
                var lic = new ClsLicensing(ClsLog.Instance);
                lic.ApplicationPath = ClsGlobal.cConfig.UserApplicationDataFolder;
			    lic.IsModuleLicenseValid(NameVerlogModule, "WLU002");
				IsLicenseValid = lic.LicenseValid;
            }
            catch (System.Exception err)
            {
                //LOG ERR:
                ClsLog.Instance.LOG_ERR("AlteRix::CheckLicense():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
				System.Windows.Forms.MessageBox.Show("AlteRix::CheckLicense()::Error is occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
		}

        public override void Show()
        {
            try
            {
                // Check if Warehouse Management form is open
                frmWarehouseManagement f = null;
                // The loop does not stop at a match, so if several warehouse windows were open the
                // last one in Application.OpenForms wins.
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmWarehouseManagement)
                    {
                        f = (frmWarehouseManagement)form;
                    }
                }
                // Create Warehouse Management
                if (f == null)
                {
                    // Instatiate Warehouse Management Form
                    f = new frmWarehouseManagement();

                    // raise module event:
                    ClsModuleEventArgs e;
                    if (IsLicenseValid)
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + this.NameVerlogModule + " passed.");
                    else
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + this.NameVerlogModule + " not valid!");
                    // The event is raised only when a new window is created. The window is then
                    // shown whether the license passed or not.
                    OnModuleEvent(e);

                    f.Show();
                }
                // Bring existing Warehouse Management form
                else
                {
                    // An already open window is brought forward without raising a module event.
                    f.Activate();
                    f.BringToFront();
                }
            }
            catch (System.Exception err)
            {
                //LOG ERR:
                ClsLog.Instance.LOG_ERR("AlteRix::Show():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                System.Windows.Forms.MessageBox.Show("AlteRix::Show()::Error is occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
		}
		
		public override void ShowAlternate(object obj, bool existingObject)
		{
            try
            {
                // Cast object to product order document
                DocumentProductOrder doc = (DocumentProductOrder)obj;

                // Check if Product Order Form is open
                frmProductOrderData f = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmProductOrderData)
                    {
                        f = (frmProductOrderData)form;
                    }
                }

                // Both branches build a new frmProductOrderData for doc, so another editor window
                // opens even when one is already open. After either branch the window state comes
                // from FullScreenMode, for example Maximized when it is true.
                if (f == null)
                {
                    // Instatiate Product Order Form with chosen order
                    f = new frmProductOrderData(doc, existingObject);              
                    f.Show();

                    // Bring Product Order to foreground
                    f.Activate();
                    f.BringToFront();
                }
                else
                {
                    // Instatiate Product Order Form with chosen order
                    f = new frmProductOrderData(doc, existingObject);
                    f.Show();

                    // Bring Product Order to foreground
                    f.Activate();
                    f.BringToFront();
                }

                // Open the Product Order in the size setting
                if (ClsGlobal.cConfig.FullScreenMode)
                    f.WindowState = FormWindowState.Maximized;
                else
                    f.WindowState = FormWindowState.Normal;
            }
            catch (System.Exception e)
            {
                //LOG ERR:
                ClsLog.Instance.LOG_ERR("AlteRix::ShowAlternate(object, bool):\n" + ClsGlobal.ExpToString(e), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
            }
		}

        /// <summary>
        /// Opens the list of all product orders, reusing an open list window the same way Show
        /// reuses the warehouse window.
        /// </summary>
        public override void ShowAlternate()
        {
            try
            {
                // Check if Product Orders list form is open
                frmShowAllProductOrders f = null;
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmShowAllProductOrders)
                    {
                        f = (frmShowAllProductOrders)form;
                    }
                }
                // Create Product Orders list
                if (f == null)
                {
                    // Instatiate Product Orders list Form
                    f = new frmShowAllProductOrders();

                    // raise module event:
                    ClsModuleEventArgs e;
                    if (IsLicenseValid)
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.LicencePassed, "License for the Module " + this.NameVerlogModule + " passed.");
                    else
                        e = new ClsModuleEventArgs(ClsModuleEventArgs.ModuleEventState.NotLicenced, "License for the Module " + this.NameVerlogModule + " not valid!");
                    // As in Show, the event comes before the new list window is displayed, with no
                    // check of the flag's result.
                    OnModuleEvent(e);

                    f.Show();
                }
                // Bring existing Product Orders list form
                else
                {
                    // Open the Product Orders list page in the size setting
                    if (ClsGlobal.cConfig.FullScreenMode)
                        f.WindowState = FormWindowState.Maximized;
                    else
                        f.WindowState = FormWindowState.Normal;

                    // Only an existing list window gets its state from FullScreenMode; a newly
                    // created one keeps the form's own default.
                    f.Activate();
                    f.BringToFront();
                }
            }
            catch (System.Exception err)
            {
                //LOG ERR:
                ClsLog.Instance.LOG_ERR("AlteRix::ShowAlternate():\n" + ClsGlobal.ExpToString(err), ClsGlobal.MODULE_WAREHOUSE_MANAGEMENT);
                System.Windows.Forms.MessageBox.Show("AlteRix::ShowAlternate()::Error is occured!\nSee verlog.log for more details.\n" + err.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path; the base class then releases its own resources.
			if (disposing && (this.components != null)) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the module properties are set and resumed without forcing a
		/// layout pass. AutoScale uses a 6 by 13 font base, and the Load event is wired to the
		/// empty AlteRix_Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			//
			//	VerlogModule initalisation:
			//
			this.SuspendLayout();
			//
			//	global Modul Properties
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ModuleName = "AlteRix";
			this.Load += new System.EventHandler(this.AlteRix_Load);
			this.ResumeLayout(false);
		}
    }
}
