/*
 * Prints or previews a product list with the List & Label reporting engine. CreateReport first
 * calls RegisterVariables to pass the base class's report header values as Data.* variables. It
 * then binds the product list as the data source and prints the project file named by
 * AbsReportFile. Engine errors are logged and shown in a message box, and a print cancelled by the
 * user is ignored.
 */
using System;
using System.Collections.Generic;
using combit.ListLabel23;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleProductReports : ReportBase
    {
        #region Constructors
        public HandleProductReports(ListLabel listLabel_) : base(listLabel_)
        {
        }
        #endregion
        #region Attributes
        private List<ClsProduct> allProductList = new List<ClsProduct>();
        #endregion
        #region Methods
        /// <summary>
        /// In preview mode the preview opens without the print-options dialog; otherwise that
        /// dialog is shown before normal printing. Both paths print the List project type.
        /// </summary>
        public void CreateReport(List<ClsProduct> productList_)
        {
            try
            {
                // Runs before the data source and Print are set up, so the header values are in
                // place when the project is printed.
                RegisterVariables();
                listLabel.DataSource = productList_;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    // A user cancelling the print or preview raises this exception type; it is
                    // swallowed so that no error appears.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("HandleProductReport::CreateReport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
                        MessageBox.Show("HandleProductReport::CreateReport()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                // Catches engine exceptions raised while the data source or project options are
                // being set, outside the inner print block.
                ClsLog.Instance.LOG_ERR("ClsHandleProductReports::CreateReportList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("ClsHandleProductReports::CreateReportList()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Calls the base registration first, then adds the header, employee, text-block and date
        /// values. Any failure is logged and shown but not rethrown, so CreateReport still goes on
        /// to print.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {

                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.Date", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsHandleProductReports::RegisterVariables():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_PRODUCTS);
                MessageBox.Show("ClsHandleProductReports::RegisterVariables()::Error: " + ex.Message, "Verlog", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
