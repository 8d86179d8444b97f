/*
 * A products plug-in control that, when shown, opens the product list window or brings an already
 * open one to the front, and that raises an Ok DLL event through the base class when it loads. The
 * constructor sets the names, runs InitializeComponent (which hooks Load to OnDllEvent) and turns
 * on double-buffered user painting. Errors in Show and OnDllEvent are logged under the products
 * component and not rethrown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Calmeto
{
    public class verlogDLL_products : VerlogDLL
    {
        private System.ComponentModel.IContainer components = null;

        public verlogDLL_products()
        {
            DllName = "Artikelverwaltung";
            NameVerlogDLL = ClsGlobal.cConfig.DllNameProducts;
            InitializeComponent();
            // Flickering compensation start:
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Flickering compensation end.
        }

        private void verlogDLL_products_Load(object sender, EventArgs e)
        {
            OnDllEvent();
        }//Load

        //Eintrag in der SystemsteuerungHauptmenü
        public override void Show()
        {            
            try
            {
                frmShowAllProducts frmShowAllProducts = null;

                // Every open form is checked, so if several product windows are open the last one
                // found in Application.OpenForms is the one reused.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is frmShowAllProducts)
                        frmShowAllProducts = (frmShowAllProducts) f;
                }

                // A new window is created only when none is open, so repeated calls do not stack
                // duplicate windows.
                if (frmShowAllProducts == null)
                {
                    frmShowAllProducts = new frmShowAllProducts();
                    frmShowAllProducts.Show();
                }
                else
                {
                    frmShowAllProducts.Activate();
                    frmShowAllProducts.BringToFront();
                }
            }//try
            catch (System.Exception ex)
            {
                // The exception is logged and swallowed, so callers see Show return normally.
                ClsLog.Instance.LOG_ERR("VerlogDLL_Products::Show():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }//catch
        }//Show

        public void OnDllEvent()
        {
            try
            {
                ClsDllEventArgs cProductsEvent = new ClsDllEventArgs(ClsDllEventArgs.DllEventState.Ok, "Verlog DLL Products initialized...");

                // The base class raises the event to its subscribers, with an Ok state and a fixed
                // message.
                base.OnDllEvent(cProductsEvent);         // -->DLL-Event abfeuern
            }//try
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("VerlogDLL_Products::OnDllEvent():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
            }//catch
        }//OnDllEvent

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.DllName = "verlogDLL_products";
            this.Load += new System.EventHandler(this.verlogDLL_products_Load);
            this.ResumeLayout(false);
        }

        public delegate void DllEventHandler(object sender, ClsDllEventArgs e);
    }
}
