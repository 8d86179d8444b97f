/*
 * Acts as the customer module's plug-in control. It takes its name from the configuration, tells
 * the base class it initialised once the control loads, and opens the customer list window when
 * asked. Show keeps that window to a single instance: it reuses any frmAllCustomers that is
 * already open and creates one only when none exists. Errors in Show and in the load report are
 * logged under the customers component rather than passed on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Calmeto
{
    public class verlogDLL_customer : VerlogDLL
    {
        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);

        IContainer components = null;

        #region Constructor

        public verlogDLL_customer()
        {
            DllName = "Kundenverwaltung";

            // The name comes from the configuration rather than a fixed string.
            NameVerlogDLL = ClsGlobal.cConfig.DllNameCustomers;

            InitializeComponent();


            // Flackert bei neu zeichnenden Controls
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // AllPaintingInWmPaint only takes effect when UserPaint is also set, so both are
            // enabled together.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #endregion

        #region Verlog_DLL_Customers EVENT Functions

        #region Control EVENT Functions

        /// <summary>
        /// InitializeComponent wires this handler to Load, so the Ok notification is sent when the
        /// control loads, not while it is being constructed.
        /// </summary>
        private void verlogDLL_customer_Load(object sender, EventArgs e)
        {
            OnDllEvent();
        }

        #endregion

        #endregion

        #region Verlog_DLL_Customers GET/SET Functions

        public override void Show()
        {
            try
            {
                frmAllCustomers FrmCustomers = null;

                // Check if DLL Window is open
                // Otherwise show it or bring it to front
                foreach (Form FrmOpenForm in Application.OpenForms)
                {
                    if (FrmOpenForm is frmAllCustomers)
                        FrmCustomers = (frmAllCustomers)FrmOpenForm;
                }

                // The window is created only when none is open; otherwise the existing one is
                // activated and raised.
                if (FrmCustomers == null)
                {
                    FrmCustomers = new frmAllCustomers();
                    FrmCustomers.Show();
                }
                else
                {
                    FrmCustomers.Activate();
                    FrmCustomers.BringToFront();
                }
            }
            catch (Exception exp)
            {
                // Exceptions are logged and swallowed, so callers of Show never see a failure.
                ClsLog.Instance.LOG_ERR("VerlogDLL_Customers::Show():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion

        #region Verlog_DLL_Customers Functions

        public void OnDllEvent()
        {
            try
            {
                // Prepare to fire DllEvent when DLL is loaded completely to main program
                ClsDllEventArgs.DllEventState state = ClsDllEventArgs.DllEventState.Ok;

                ClsDllEventArgs argsDLL = new ClsDllEventArgs(state, "Verlog DLL Customers initialized...");

                // The Ok state tells the host that the module has finished loading.
                base.OnDllEvent(argsDLL);

            }
            catch (Exception exp)
            {
                // A failure before base.OnDllEvent only reaches the log, so no event may be
                // raised.
                ClsLog.Instance.LOG_ERR("VerlogDLL_Customers::OnDllEvent():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // verlogDLL_customer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DllName = "verlogDLL_customer";
            this.Load += new System.EventHandler(this.verlogDLL_customer_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
