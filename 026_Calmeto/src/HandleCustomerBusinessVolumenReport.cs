/*
 * Builds a List & Label list report from StatisticReportCustomerLine rows with one business-volume
 * total, and either previews, prints or designs it. The caller sets ReportName, ChartImage and
 * TotalBusinessVolumen, then calls CreateReport (preview or print) or CreateReportForDesigner
 * (designer or print). Each method registers variables, binds the rows, sets the master mode and
 * project file on the ListLabel object from ReportBase, and then runs it. A user cancel is silent;
 * other ListLabel errors show a warning box.
 */
namespace Calmeto
{
    using combit.ListLabel23;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class HandleCustomerBusinessVolumenReport : ReportBase
    {
        private List<StatisticReportCustomerLine> customerBusinessVolumenList = new List<StatisticReportCustomerLine>();
        private string llFileDirectory = "";
        private string reportName = "";
        /// <summary>
        /// Optional chart image. While it is null, the variable Data.ChartImage is simply not
        /// registered.
        /// </summary>
        private Bitmap bitmap = null;
        /// <summary>
        /// The total is taken as given and is not computed from the customer rows; it stays 0
        /// unless the caller sets it.
        /// </summary>
        private decimal totalBusinessVolumen = 0;

        public HandleCustomerBusinessVolumenReport(ListLabel listLabel_) : base(listLabel_) { }

        public string ReportName
        {
            get { return this.reportName; }
            set { this.reportName = value; }
        }


        public Bitmap ChartImage
        {
            get { return this.bitmap; }
            set { this.bitmap = value; }
        }

        public decimal TotalBusinessVolumen
        {
            get { return this.totalBusinessVolumen; }
            set { this.totalBusinessVolumen = value; }
        }

        /// <summary>
        /// This method is private and does not call base.RegisterVariables. This class itself adds
        /// eleven Data.* variables, or ten when ChartImage is null.
        /// </summary>
        private void RegisterVariables()
        {
            if (this.ChartImage != null) listLabel.Variables.Add("Data.ChartImage", this.ChartImage);
            listLabel.Variables.Add("Data.Reportname", this.ReportName);
            listLabel.Variables.Add("Data.ReportDescription", this.ReportDescription);
            listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
            // A null TextBlock throws NullReferenceException here. That exception is not caught by
            // the ListLabelException handlers in the create methods.
            listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
            listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
            listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
            listLabel.Variables.Add("Data.StartDate", this.StartDate);
            listLabel.Variables.Add("Data.EndDate", this.EndDate);
            listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
            listLabel.Variables.Add("Data.TotalBusinessVolumen", this.TotalBusinessVolumen);

            // This mode does not last: both create methods set AsVariables immediately after this
            // call.
            listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
        }

        /// <summary>
        /// Created the business volumen report.
        /// </summary>
        public void CreateReport(List<StatisticReportCustomerLine> businessVolumenList)
        {
            try
            {
                // The order is fixed: variables, then data source, then master mode and project
                // file, and only then printing or designing.
                this.RegisterVariables();

                listLabel.DataSource = businessVolumenList;

                // AsVariables replaces the AsFields set just before, and it is the mode used by
                // Print or Design.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                this.llFileDirectory = System.IO.Path.GetDirectoryName(this.AbsReportFile);
                // The project file comes from AbsReportFile on the base class. With
                // AutoShowSelectFile false, the user gets no file dialog to pick another one.
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true shows the preview window without print options. False prints to
                    // the normal destination and shows the print-options dialog first.
                    if (this.Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;

                        // Drucken
                        listLabel.Print(LlProject.List);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;

                        // Drucken
                        listLabel.Print(LlProject.List);
                    }


                }
                catch (ListLabelException ex)
                {
                    // A user abort is treated as a normal end and ignored. Any other
                    // ListLabelException is reported in a warning box.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleCustomerBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                // Catches ListLabelException raised during setup, outside the inner try. Other
                // exception types reach the caller unhandled.
                MessageBox.Show("HandleCustomerBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Created the business volumen report for the designer.
        /// </summary>
        public void CreateReportForDesigner(List<StatisticReportCustomerLine> businessVolumenList)
        {
            // The setup is the same as in CreateReport, minus the directory lookup. Here the
            // Designer flag picks the branch, and Preview is ignored.
            try
            {
                this.RegisterVariables();

                listLabel.DataSource = businessVolumenList;

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (this.Designer)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;

                        // Opens the designer on the project file instead of printing, with the
                        // same variables and rows registered.
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;

                        // Drucken
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException ex)
                {
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleCustomerBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleCustomerBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
