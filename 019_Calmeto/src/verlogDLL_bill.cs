using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The bill plug-in (DLL\verlogDLL_bill.dll): the main window registers it under
    /// cConfig.DllNameBill. Show opens the list of all bills, ShowAlternate a bill.
    /// </summary>
    public class verlogDLL_bill : VerlogDLL
    {
        private System.ComponentModel.IContainer components = null;

        public verlogDLL_bill()
        {
            DllName = "Rechnungen";
            NameVerlogDLL = ClsGlobal.cConfig.DllNameBill;

            InitializeComponent();
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Tells the host that the plug-in has loaded, once the control's Load event fires.
        /// </summary>
        private void verlogDLL_bill_Load(object sender, EventArgs e)
        {
            try
            {
                base.OnDllEvent(new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Bill initialized..."));
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("verlogDLL_bill::verlogDLL_bill_Load():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Shows the list of all bills, or brings an open one to the front. Its info-center
        /// refresh is passed on to the host.
        /// </summary>
        public override void Show()
        {
            try
            {
                frmShowAllBills frm = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmShowAllBills)
                        frm = (frmShowAllBills)f;
                }

                if (frm == null)
                {
                    frm = new frmShowAllBills();
                    frm.RefreshInfoCenter += OnRefreshInfoCenter;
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
                ClsLog.Instance.LOG_ERR("verlogDLL_bill::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens a bill: a new one (existingObject false), or a bill prepared by another document
        /// whose data are shown (existingObject true). DLLEvent is raised once it is saved.
        /// </summary>
        public override void ShowAlternate(object obj, bool existingObject)
        {
            try
            {
                OpenBillDetails(new frmBillDetails((DocumentBill)obj, existingObject));
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("verlogDLL_bill::ShowAlternate(object, bool):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        /// <summary>
        /// Opens a bill made from other documents (delivery notes); once it is saved they are
        /// marked as billed and DLLEvent is raised.
        /// </summary>
        public override void ShowAlternate(object obj, bool existingObject, Documents kindOfSourceDocuments, List<long> sourceDocumentNumbers)
        {
            try
            {
                OpenBillDetails(new frmBillDetails((DocumentBill)obj, existingObject, kindOfSourceDocuments, sourceDocumentNumbers));
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("verlogDLL_bill::ShowAlternate(object, bool, Documents, List<long>):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_BILL);
            }
        }

        private void OpenBillDetails(frmBillDetails frm)
        {
            frm.BillChanged += OnBillChanged;
            frm.Show();
            frm.Activate();
            frm.BringToFront();
        }

        /// <summary>
        /// A bill opened through ShowAlternate was saved: the callers (job, offer, delivery notes)
        /// mark their documents as billed.
        /// </summary>
        private void OnBillChanged(object sender, ClsObjectEventArgs e)
        {
            if (e.StateInfo == ClsGlobal.ObjectEventState.Added)
            {
                base.OnDllEvent(new ClsDllEventArgs(ClsDllEventArgs.DllEventState.DataChanged, "Bill saved: " + ((DocumentBill)e.Object).NumberCycle.ToString()));
            }
        }

        private void OnRefreshInfoCenter(object sender, ClsObjectEventArgs e)
        {
            base.OnDllEvent(new ClsDllEventArgs(ClsDllEventArgs.DllEventState.RefreshInfoCenter, "Bills changed"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DllName = "verlogDLL_bill";
            this.Name = "verlogDLL_bill";
            this.Load += new System.EventHandler(this.verlogDLL_bill_Load);
            this.ResumeLayout(false);
        }
    }
}
