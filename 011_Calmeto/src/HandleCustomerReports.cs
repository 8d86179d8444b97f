/*
 * Prints or previews a customer list through the inherited ListLabel component as a List project.
 * CreateReport first registers the report variables, then binds the customer list as the data
 * source. It then picks preview or printer output from the inherited Preview flag. The product
 * fields declared here become report variables beside the inherited text, date and employee
 * values. A user abort during printing is ignored, while other ListLabel errors are logged and
 * shown in a message box.
 */
using combit.ListLabel23;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Calmeto
{
    public class HandleCustomerReports : ReportBase
    {
        private List<ClsCustomer> allCustomerList = new List<ClsCustomer>();

        public HandleCustomerReports(ListLabel listLabel_) : base(listLabel_)
        {
        }
        /// <summary>
        /// These four values are read only when RegisterVariables runs, so they must be set before
        /// CreateReport is called.
        /// </summary>
        public int ProductNr { get; set; }
        public string ProductName { get; set; }
        public int CountOfCostumers { get; set; }
        public double CountOfSoldProducts { get; set; }

        public void CreateReport(List<ClsCustomer> customerList_)
        {
            try
            {
                // Variables are registered before the data source is set and Print runs, so the
                // project can use them from the first page. A failure inside RegisterVariables is
                // handled there and doesn't stop the print.
                RegisterVariables();
                listLabel.DataSource = customerList_;
                // AutoMasterMode.AsVariables passes master records to the project as variables
                // rather than as a separate table.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                try
                {
                    // The project file comes from the inherited AbsReportFile, and with
                    // AutoShowSelectFile off no file dialog lets the user pick another one.
                    listLabel.AutoShowSelectFile = false;
                    if (Preview == true)
                    {
                        // Preview skips the print options dialog, while normal printing shows it
                        // so the user can choose the printer and its settings.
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
                    // This inner catch handles only errors from the Print calls. The outer catch
                    // gets ListLabelException from the setup steps above, such as assigning the
                    // data source.
                    if (ex is LL_User_Aborted_Exception)
                    {
                        // do nothing
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("HandleAllCustomerReport::CreateReportList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                        MessageBox.Show("HandleAllCustomerReport::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                ClsLog.Instance.LOG_ERR("ClsHandleCustomerReports::CreateReportList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                MessageBox.Show("ClsHandleCustomerReports::CreateReportList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        public override void RegisterVariables()
        {
            // The base registration runs first. The Data.* names below must match the variable
            // names used in the report project, or its fields won't find their values.
            base.RegisterVariables();
            try
            {
                // Any exception here, such as a null TextBlock, stops registration at that
                // variable and is logged and shown. CreateReport then still prints with only the
                // variables added so far.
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
                listLabel.Variables.Add("Data.ProductNr", ProductNr);
                listLabel.Variables.Add("Data.ProductName", ProductName);
                listLabel.Variables.Add("Data.CountOfCostumers", CountOfCostumers);
                listLabel.Variables.Add("Data.CountOfSoldProducts", CountOfSoldProducts);
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsHandleCustomerReports::RegisterVariables():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                MessageBox.Show("ClsHandleCustomerReports::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
