/*
 * Builds a List & Label list report from StatisticReportLineBase rows and either previews it,
 * prints it, or opens it in the designer. The caller sets the report name, chart image and five
 * volume totals on this object, then calls CreateReport or CreateReportForDesigner. Both methods
 * run the same setup on the ListLabel instance held by ReportBase: register variables, bind the
 * rows, set the master mode and project file, then print or design. A user cancel ends quietly,
 * and any other ListLabelException ends in a warning box.
 */
namespace Calmeto
{
    using combit.ListLabel23;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class HandleBusinessVolumenReport : ReportBase
    {
        private List<StatisticReportLineBase> businessVolumenList = new List<StatisticReportLineBase>();
        private string llFileDirectory = "";
        private string reportName = "";
        /// <summary>
        /// Optional chart picture. While it is null, no Data.ChartImage variable is registered at
        /// all, so the project layout cannot rely on that variable being present.
        /// </summary>
        private Bitmap bitmap = null;
        /// <summary>
        /// The five totals are only stored here. Nothing in this class sums them from the row list,
        /// so the caller must set them before creating the report or they print as 0.
        /// </summary>
        private decimal totalBusinessVolumen = 0;
        private decimal totalIncomingPaymentVolumen = 0;
        private decimal totalOpenVolumen = 0;
        private decimal totalSkontoVolumen = 0;
        private decimal totalStornoVolumen = 0;

        public HandleBusinessVolumenReport(ListLabel listLabel_) : base(listLabel_) { }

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

        public decimal TotalIncomingPaymentVolumen
        {
            get { return this.totalIncomingPaymentVolumen; }
            set { this.totalIncomingPaymentVolumen = value; }
        }

        public decimal TotalOpenVolumen
        {
            get { return this.totalOpenVolumen; }
            set { this.totalOpenVolumen = value; }
        }

        public decimal TotalSkontoVolumen
        {
            get { return this.totalSkontoVolumen; }
            set { this.totalSkontoVolumen = value; }
        }

        public decimal TotalStornoVolumen
        {
            get { return this.totalStornoVolumen; }
            set { this.totalStornoVolumen = value; }
        }

        /// <summary>
        /// Runs the base registration first, then adds this report's values under Data.* names. A
        /// project file can only refer to these values by these exact strings.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();

            if (this.ChartImage != null) listLabel.Variables.Add("Data.ChartImage", this.ChartImage);
            listLabel.Variables.Add("Data.Reportname", this.ReportName);
            listLabel.Variables.Add("Data.ReportDescription", this.ReportDescription);
            listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
            // TextBlock is dereferenced without a null check. A null TextBlock throws
            // NullReferenceException, which is not a ListLabelException and so escapes both
            // catches in the create methods.
            listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
            listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
            listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
            listLabel.Variables.Add("Data.StartDate", this.StartDate);
            listLabel.Variables.Add("Data.EndDate", this.EndDate);
            listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
            // Decimal is a value type, so each total is passed with its value at registration
            // time. Changing a property afterwards does not change the variable already added.
            listLabel.Variables.Add("Data.TotalBusinessVolumen", this.TotalBusinessVolumen);
            listLabel.Variables.Add("Data.TotalIncomingPaymentVolumen", this.TotalIncomingPaymentVolumen);
            listLabel.Variables.Add("Data.TotalOpenVolumen", this.TotalOpenVolumen);
            listLabel.Variables.Add("Data.TotalSkontoVolumen", this.TotalSkontoVolumen);
            listLabel.Variables.Add("Data.TotalStornoVolumen", this.TotalStornoVolumen);

            // Both create methods set AsVariables right after calling this method, so this
            // AsFields value is never the one in effect when they print or design.
            listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
        }

        /// <summary>
        /// Created the business volumen report.
        /// </summary>
        public void CreateReport(List<StatisticReportLineBase> businessVolumenList)
        {
            try
            {
                // Variables are registered first, then the data source and mode are set. All
                // settings are in place before Print or Design runs.
                this.RegisterVariables();

                listLabel.DataSource = businessVolumenList;

                // Replaces the AsFields set in RegisterVariables. This is the master mode in
                // effect for the print below.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                this.llFileDirectory = System.IO.Path.GetDirectoryName(this.AbsReportFile);
                // The layout comes from the base class's AbsReportFile. Because AutoShowSelectFile
                // is turned off below, no file dialog offers a different project.
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // When Preview is true, output goes to the preview window and the
                    // print-options dialog is suppressed. When it is false, the report goes to the
                    // normal destination after the print-options dialog is shown.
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
                    // A user abort is swallowed silently. Every other ListLabelException shows its
                    // message in a warning box and the method returns normally.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                // The outer catch covers failures during setup, before the inner try starts.
                // Exceptions that are not ListLabelException propagate to the caller.
                MessageBox.Show("HandleBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Created the business volumen report for the designer.
        /// </summary>
        public void CreateReportForDesigner(List<StatisticReportLineBase> businessVolumenList)
        {
            // Uses the same setup as CreateReport, but does not compute the project directory. The
            // branch depends on Designer, and the Preview flag is never read here.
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

                        // Opens the interactive designer on the project file, with the registered
                        // variables and bound rows available, instead of producing output.
                        listLabel.Design();
                    }
                    else
                    {
                        // With Designer false, this matches a non-preview CreateReport: normal
                        // destination, preceded by the print-options dialog.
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
                        MessageBox.Show("HandleBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
