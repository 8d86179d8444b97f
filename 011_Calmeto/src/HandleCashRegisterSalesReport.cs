/*
 * Prints, previews or designs a List & Label list of cash register sales, whose rows come from the
 * caller's CashRegisterReportListItem list. RegisterVariables adds header values as Data.*
 * variables: the base-class text block, dates, totals and heading flag, plus this class's own
 * CashRegisterUniqueNr. Both Create methods call it before binding the list and AbsReportFile.
 * Unlike the receipt reports, this class derives from ReportBase and selects no printer in code.
 * It shows the print options dialog whenever it prints.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleCashRegisterSalesReport : ReportBase
    {
        /// <summary>
        /// Stays -1 until the caller sets it and is exported unchanged, so a template sees -1 when
        /// no register was given.
        /// </summary>
        private int cashRegisterUniqueNr = -1;
        public int CashRegisterUniqueNr
        {
            get { return cashRegisterUniqueNr; }
            set { cashRegisterUniqueNr = value; }
        }

        public HandleCashRegisterSalesReport(ListLabel listLabel_) : base(listLabel_)
        {
        }

        public void CreateReport(List<CashRegisterReportListItem> itemList)
        {
            try
            {
                // Runs first because it sets AutoMasterMode to AsFields, and the assignment below
                // replaces that with AsVariables.
                RegisterVariables();

                listLabel.DataSource = itemList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview shows no print options dialog, while a normal print always shows it,
                    // so the user picks the printer there.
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
                catch (ListLabelException e)
                {
                    // Cancelling the dialog or the preview is ignored; other List & Label errors
                    // show a warning.
                    if (e is LL_User_Aborted_Exception)
                    {
                        // Abbruch
                    }
                    else
                    {
                        MessageBox.Show("HandleCashRegisterSalesReport::CreateReportList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleCashRegisterSalesReport::CreateReportList()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// When Designer is false, this prints with the options dialog instead of opening the
        /// designer, so it is not a designer-only call.
        /// </summary>
        public void CreateReportForDesigner(List<CashRegisterReportListItem> itemList)
        {
            try
            {
                RegisterVariables();

                listLabel.DataSource = itemList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        // Called without a project type argument, whereas the receipt reports pass
                        // LlProject.List.
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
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
                        MessageBox.Show("HandleCashRegisterSalesReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException e)
            {
                MessageBox.Show("HandleCashRegisterSalesReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void RegisterVariables()
        {
            base.RegisterVariables();

            // Add to Report-Template
            try
            {
                // TextBlock must be set before this runs. If it is null, the exception is caught
                // below and no Data.* variable from this line on is added.
                this.listLabel.Variables.Add("Data.Reportname", this.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.Date", this.ReportCreationDate);
                this.listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
                this.listLabel.Variables.Add("Data.StartDate", this.StartDate);
                this.listLabel.Variables.Add("Data.EndDate", this.EndDate);
                // Passes the base-class ShowReportHeading flag under a longer name; the template
                // decides what it hides.
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
                this.listLabel.Variables.Add("Data.TotalNettoAmount", this.TotalNettoAmount);
                this.listLabel.Variables.Add("Data.TotalTaxAmount", this.TotalTaxAmount);
                this.listLabel.Variables.Add("Data.TotalBruttoAmount", this.TotalBruttoAmount);
                this.listLabel.Variables.Add("Data.TotalUsedSkontoAmount", this.TotalUsedSkontoAmount);
                // Uses this class's own property declared above, so the value is -1 unless the
                // caller set it.
                this.listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);

                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                MessageBox.Show("HandleCashRegisterSalesReport::RegisterVariables()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
