/*
 * Prints a list of offer rows with List & Label. AllOffersReportLine extends ReportLine with three
 * flags that each row carries into the report. HandleAllOffersReport.CreateReport first registers
 * report-wide values such as the report name, employee and date range as variables. It then binds
 * the row list as the data source and prints the project named by AbsReportFile, either to a
 * screen preview or to a normal print job. Errors are logged and shown in a message box rather
 * than passed to the caller.
 */
using System;
using System.Collections.Generic;
using combit.ListLabel23;
using System.Windows.Forms;
namespace Calmeto
{
    /// <summary>
    /// One row of the offer report; all three flags start false and change only through their
    /// setters.
    /// </summary>
    public class AllOffersReportLine : ReportLine
    {
        private bool isTextOffer = false;
        private bool isJobCreated = false;
        private bool isBillCreated = false;

        public AllOffersReportLine()
        {
            this.isTextOffer = false;
            this.isJobCreated = false;
            this.isBillCreated = false;
        }

        public bool IsTextOffer
        {
            get
            {
                return this.isTextOffer;
            }
            set
            {
                this.isTextOffer = value;
            }
        }
        public bool IsJobCreated
        {
            get
            {
                return this.isJobCreated;
            }
            set
            {
                this.isJobCreated = value;
            }
        }

        public bool IsBillCreated
        {
            get
            {
                return this.isBillCreated;
            }
            set
            {
                this.isBillCreated = value;
            }
        }
    }

    public class HandleAllOffersReport : ReportBase
    {
        private List<AllOffersReportLine> allOfferList = new List<AllOffersReportLine>();

        public HandleAllOffersReport(combit.ListLabel23.ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// Returns nothing, and a failure only produces a log entry and a message box, so the
        /// caller cannot tell whether printing happened.
        /// </summary>
        public void CreateReport(List<AllOffersReportLine> offerList_)
        {
            try
            {
                // RegisterVariables catches its own exceptions, so a failure there still lets the
                // data binding and printing below go ahead.
                this.RegisterVariables();
                this.listLabel.DataSource = offerList_;
                // This runs after RegisterVariables, which sets AsFields, so AsVariables is the
                // mode that printing uses; moving RegisterVariables below this line would reverse
                // that.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                this.listLabel.AutoProjectFile = this.AbsReportFile;
                try
                {
                    // The project file is already fixed by AutoProjectFile, so no file selection
                    // dialog is shown.
                    this.listLabel.AutoShowSelectFile = false;
                    // Preview sends output to the screen without the print options dialog;
                    // otherwise the options dialog is shown before a normal print.
                    if (this.Preview == true)
                    {
                        this.listLabel.AutoDestination = LlPrintMode.Preview;
                        this.listLabel.AutoShowPrintOptions = false;
                        this.listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        this.listLabel.AutoDestination = LlPrintMode.Normal;
                        this.listLabel.AutoShowPrintOptions = true;
                        this.listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException exp_)
                {
                    // A user abort is ignored silently; only other List & Label errors are logged
                    // and reported.
                    if (exp_ is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("HandleAllOfferReport::CreateReportList():\n" + ClsGlobal.ExpToString(exp_), ClsGlobal.COMPONENT_OFFER);
                        MessageBox.Show("HandleAllOfferReport::CreateReportList()::Error: " + exp_.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exp_)
            {
                ClsLog.Instance.LOG_ERR("HandleAllOfferReport::CreateReportList():\n" + ClsGlobal.ExpToString(exp_), ClsGlobal.COMPONENT_OFFER);
                MessageBox.Show("HandleAllOfferReport::CreateReportList()::Error: " + exp_.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }


        /// <summary>
        /// Adds report-wide values under the "Data." prefix, taken from the base class's text
        /// block, employee data and dates, after the base registration has run.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                this.listLabel.Variables.Add("Data.Reportname", base.TextBlock.ReportName);
                this.listLabel.Variables.Add("Data.Date", base.ReportCreationDate);
                this.listLabel.Variables.Add("Data.EmployeeCode", base.EmployeeCode);
                this.listLabel.Variables.Add("Data.EmployeeFirstName", base.EmployeeFirstName);
                this.listLabel.Variables.Add("Data.EmployeeLastName", base.EmployeeLastName);
                this.listLabel.Variables.Add("Data.Footer", base.TextBlock.Footer);
                this.listLabel.Variables.Add("Data.ReportSubject", base.TextBlock.Subject);
                this.listLabel.Variables.Add("Data.PaymentTerms", base.TextBlock.PaymentTerms);
                this.listLabel.Variables.Add("Data.StartDate", base.StartDate);
                this.listLabel.Variables.Add("Data.EndDate", base.EndDate);
                this.listLabel.Variables.Add("Data.DocumentCreationDate", base.DocumentCreationDate);
                this.listLabel.Variables.Add("Data.ShowReportHeadingInReports", base.ShowReportHeading);
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception exp_)
            {
                ClsLog.Instance.LOG_ERR("HandleAllOfferReport::RegisterVariables():\n" + ClsGlobal.ExpToString(exp_), ClsGlobal.COMPONENT_OFFER);
                MessageBox.Show("HandleAllOfferReport::RegisterVariables()::Error: " + exp_.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }

}
