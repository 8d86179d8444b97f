/*
 * Opens the alternate view of the module stored in the product-orders button's Tag when clicking
 * its label, provided that module's license is valid, and shows and logs any failure.
 */
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmMain : AlgoForm
    {
        private void lblProductOrders_Click(object sender, EventArgs e)
        {
            try
            {
                Type retType = cmdProductOrders.Tag.GetType();
                // Only the runtime type name is compared, so a Tag of any other type is ignored,
                // while a null Tag throws at GetType and reaches the catch.
                if (retType.Name.Equals("ClsModule"))
                {
                    VerlogModule objVerlogModu = ((ClsModule)cmdProductOrders.Tag).ObjectModule;
                    if (objVerlogModu.IsLicenseValid)
                        objVerlogModu.ShowAlternate();
                }                
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmMain::lblProductOrders_Click()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMain::lblProductOrders_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
