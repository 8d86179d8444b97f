/*
 * Builds a List & Label list report from StatisticReportProductLine rows and either previews,
 * prints or designs it. Besides one business-volume total and a chart image, it passes a table
 * description and a MindestAnteil value to the layout. The caller sets these properties, then
 * calls CreateReport or CreateReportForDesigner. Each method registers the variables, binds the
 * rows, sets the master mode and project file on the ListLabel instance from ReportBase, and then
 * prints or opens the designer. A user cancel ends silently, and other ListLabel errors show a
 * warning box.
 */
namespace Calmeto
{
    using combit.ListLabel23;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class HandleProductBusinessVolumenReport : ReportBase
    {
        private List<StatisticReportProductLine> productBusinessVolumenList = new List<StatisticReportProductLine>();
        private string llFileDirectory = "";
        private string reportName = "";
        private string tableDescription = "";
        /// <summary>
        /// Stored as a double and not applied to the rows in this class. It reaches the layout only
        /// as the variable Data.MindestAnteil.
        /// </summary>
        private double mindestAnteil = 0;
        /// <summary>
        /// Optional chart image. While it is null, no Data.ChartImage variable is registered.
        /// </summary>
        private Bitmap bitmap = null;
        /// <summary>
        /// The total is not derived from the product rows here. It stays 0 unless the caller sets
        /// it before creating the report.
        /// </summary>
        private decimal totalBusinessVolumen = 0;

        public HandleProductBusinessVolumenReport(ListLabel listLabel_) : base(listLabel_) { }

        public double MindestAnteil
        {
            get { return this.mindestAnteil; }
            set { this.mindestAnteil = value; }
        }

        public string ReportName
        {
            get { return this.reportName; }
            set { this.reportName = value; }
        }

        public string TableDescription
        {
            get { return this.tableDescription; }
            set { this.tableDescription = value; }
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
        /// This method is private and makes no call to base.RegisterVariables. This class itself
        /// adds thirteen Data.* variables, or twelve when ChartImage is null.
        /// </summary>
        private void RegisterVariables()
        {
            if (this.ChartImage != null) listLabel.Variables.Add("Data.ChartImage", this.ChartImage);
            listLabel.Variables.Add("Data.Reportname", this.ReportName);
            listLabel.Variables.Add("Data.ReportDescription", this.ReportDescription);
            listLabel.Variables.Add("Data.TotalBusinessVolumen", this.TotalBusinessVolumen);
            listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
            // TextBlock is dereferenced without a check. If it is null, the resulting
            // NullReferenceException escapes the ListLabelException catches.
            listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
            listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
            listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
            listLabel.Variables.Add("Data.StartDate", this.StartDate);
            listLabel.Variables.Add("Data.EndDate", this.EndDate);
            listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
            listLabel.Variables.Add("Data.TableDescription", this.TableDescription);
            // Reads the field directly, which gives the same value as the MindestAnteil property.
            listLabel.Variables.Add("Data.MindestAnteil", this.mindestAnteil);

            // Both create methods switch to AsVariables right after calling this method, so this
            // value is not the one used when printing.
            listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;


        }

        /// <summary>
        /// Created the business volumen report.
        /// </summary>
        public void CreateReport(List<StatisticReportProductLine> businessVolumenList)
        {
            try
            {
                // Variables are registered before the data source, master mode and project file
                // are set. All of these are in place before Print or Design runs.
                this.RegisterVariables();

                listLabel.DataSource = businessVolumenList;

                // Overrides the AsFields from RegisterVariables. This is the mode the print uses.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                this.llFileDirectory = System.IO.Path.GetDirectoryName(this.AbsReportFile);
                // AutoShowSelectFile is set false below, so the layout at AbsReportFile is used
                // without offering a file dialog.
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true sends output to the preview window with the print-options
                    // dialog suppressed. False uses the normal destination and shows that dialog.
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
                    // A user abort is ignored without a message. Any other ListLabelException is
                    // shown in a warning box.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleProductBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                // Handles ListLabelException thrown during setup, outside the inner try. Other
                // exception types propagate to the caller.
                MessageBox.Show("HandleProductBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Created the business volumen report for the designer.
        /// </summary>
        public void CreateReportForDesigner(List<StatisticReportProductLine> businessVolumenList)
        {
            // Uses the same setup as CreateReport, except the directory lookup. The Designer flag
            // chooses between designing and printing, and Preview is not read.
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

                        // Opens the designer on the project file, with the registered variables
                        // and rows available, instead of producing output.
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
                        MessageBox.Show("HandleProductBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleProductBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
