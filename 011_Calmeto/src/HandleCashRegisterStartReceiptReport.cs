/*
 * Builds the List & Label start receipt for a cash register from properties the caller sets, then
 * previews it, prints it or opens it in the designer. RegisterVariables exports those properties
 * together with base-class cash values as Data.* variables. Both Create methods call it before
 * binding the dummy list and AbsReportFile. Unlike the removal and day-end receipts, no printer is
 * selected in code here.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCashRegisterStartReceiptReport : ReportDocument
    {
        public long StartReceiptNr { get; set; }
        public DateTime PrintedOn { get; set; }
        public DateTime CreationDate { get; set; }
        public string ReceiptTitle { get; set; }
        public long EmployeeNr { get; set; }
        public string EmployeeWholeName { get; set; }        
        /// <summary>
        /// Exported as Data.Amount; no arithmetic happens on it in this class.
        /// </summary>
        public decimal Amount { get; set; }

        public HandleCashRegisterStartReceiptReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// The two branches below differ only in destination: autoShowPrintOptions applies to both,
        /// and there is no printer-name parameter.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, bool autoShowPrintOptions)
        {
            try
            {
                // Must come before the AsVariables assignment, because RegisterVariables leaves
                // AutoMasterMode at AsFields.
                RegisterVariables();

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = autoShowPrintOptions;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    // A user cancel is ignored; other List & Label errors show a message.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterStartReceiptReport::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // Catches List & Label errors raised while binding, which happens outside the
                // inner print block.
                MessageBox.Show("HandleCashRegisterStartReceiptReport::CreateReport()::Error: " + e.Message, "Verlog");
            }
        }

        /// <summary>
        /// Opens the designer only when Designer is set; otherwise it returns after registering the
        /// variables and binding the data.
        /// </summary>
        public void CreateReportForDesigner(List<DummyItem> dummyList)
        {

            try
            {
                RegisterVariables();

                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.DataSource = dummyList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer)
                    {
                        listLabel.AutoShowPrintOptions = false;                        
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterStartReceiptReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleCashRegisterStartReceiptReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog");
            }
        }

        public override void RegisterVariables()
        {
            base.RegisterVariables();

            // Add to Report-Template
            try
            {
                this.listLabel.Variables.Add("Data.StartReceiptNr", this.StartReceiptNr);
                this.listLabel.Variables.Add("Data.PrintedOn", this.PrintedOn);
                this.listLabel.Variables.Add("Data.CreationDate", this.CreationDate);
                this.listLabel.Variables.Add("Data.ReceiptTitle", this.ReceiptTitle);
                this.listLabel.Variables.Add("Data.EmployeeNr", this.EmployeeNr);
                this.listLabel.Variables.Add("Data.EmployeeWholeName", this.EmployeeWholeName);                
                this.listLabel.Variables.Add("Data.Amount", this.Amount);
                // CashBillNr, SumAllCashBills, CashRegisterUniqueNr and CashRegisterType are not
                // declared in this class; they come from the base class.
                this.listLabel.Variables.Add("Data.BarRechnungNr", CashBillNr);                
                this.listLabel.Variables.Add("Data.SummeAlleBarBelege", SumAllCashBills);
                this.listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                this.listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                // The Create methods replace this with AsVariables after this method returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Errors are shown and not rethrown, so the Create methods continue with the
                // variables added so far.
                MessageBox.Show("HandleCashRegisterStartReceiptReport::RegisterVariables()::Error: " + e.Message, "Verlog");
            }
        }
    }
}
