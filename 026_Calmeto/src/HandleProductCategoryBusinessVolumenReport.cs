/*
 * Builds a List & Label list report from StatisticReportProductCategoryLine rows and either
 * previews, prints or designs it. The layout also receives a table description, one
 * business-volume total and an optional chart image. The caller sets these properties, then calls
 * CreateReport or CreateReportForDesigner. Each method registers the variables, binds the rows,
 * sets the master mode and project file on the ListLabel object from ReportBase, and then runs it.
 * Unlike the other report handlers, neither method looks up the project file's directory. A user
 * cancel is silent; other ListLabel errors show a warning box.
 */
namespace Calmeto
{
    using combit.ListLabel23;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public class HandleProductCategoryBusinessVolumenReport : ReportBase
    {
        private List<StatisticReportProductCategoryLine> productCategoryBusinessVolumenList = new List<StatisticReportProductCategoryLine>();
        private string reportName = "";
        private string tableDescription = "";
        /// <summary>
        /// Optional chart image. While it is null, the variable Data.ChartImage is left out of the
        /// registration.
        /// </summary>
        private Bitmap bitmap = null;
        /// <summary>
        /// This total is not computed from the category rows; it must be set by the caller, and
        /// otherwise it prints as 0.
        /// </summary>
        private decimal totalBusinessVolumen = 0;

        public HandleProductCategoryBusinessVolumenReport(ListLabel listLabel_) : base(listLabel_) { }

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
        /// This method is private and does not call base.RegisterVariables. This class itself adds
        /// twelve Data.* variables, or eleven when ChartImage is null.
        /// </summary>
        private void RegisterVariables()
        {
            if (this.ChartImage != null) listLabel.Variables.Add("Data.ChartImage", this.ChartImage);
            listLabel.Variables.Add("Data.Reportname", this.ReportName);
            listLabel.Variables.Add("Data.ReportDescription", this.ReportDescription);
            listLabel.Variables.Add("Data.TotalBusinessVolumen", this.TotalBusinessVolumen);
            listLabel.Variables.Add("Data.CreationDate", this.ReportCreationDate);
            // A null TextBlock throws NullReferenceException here, which the ListLabelException
            // catches in the create methods do not handle.
            listLabel.Variables.Add("Data.Footer", this.TextBlock.Footer);
            listLabel.Variables.Add("Data.ReportSubject", this.TextBlock.Subject);
            listLabel.Variables.Add("Data.PaymentTerms", this.TextBlock.PaymentTerms);
            listLabel.Variables.Add("Data.StartDate", this.StartDate);
            listLabel.Variables.Add("Data.EndDate", this.EndDate);
            listLabel.Variables.Add("Data.ShowReportHeadingInReports", this.ShowReportHeading);
            listLabel.Variables.Add("Data.TableDescription", this.TableDescription);

            // Both create methods set AsVariables right after this call, so this AsFields value
            // never applies to their output.
            listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
        }

        /// <summary>
        /// Created the business volumen report.
        /// </summary>
        public void CreateReport(List<StatisticReportProductCategoryLine> businessVolumenList)
        {
            try
            {
                // The order is: register variables, bind rows, set master mode, set project file,
                // then print.
                this.RegisterVariables();

                listLabel.DataSource = businessVolumenList;

                // This replaces the AsFields from RegisterVariables and is the mode in effect for
                // Print.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                // The project file is taken straight from AbsReportFile. With AutoShowSelectFile
                // false, no dialog lets the user choose another one.
                listLabel.AutoProjectFile = this.AbsReportFile;

                try
                {
                    listLabel.AutoShowSelectFile = false;

                    // Preview true opens the preview window without print options. False prints to
                    // the normal destination after showing the print-options dialog.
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
                    // A user abort is swallowed silently. Every other ListLabelException is shown
                    // in a warning box.
                    if (ex is LL_User_Aborted_Exception)
                    {
                    }
                    else
                    {
                        MessageBox.Show("HandleProductCategoryBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                // Catches ListLabelException from the setup steps before the inner try. Other
                // exception types reach the caller.
                MessageBox.Show("HandleProductCategoryBusinessVolumenReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Created the business volumen report for the designer.
        /// </summary>
        public void CreateReportForDesigner(List<StatisticReportProductCategoryLine> businessVolumenList)
        {
            // The setup is the same as in CreateReport. Here the Designer flag picks between
            // opening the designer and printing, and Preview is never consulted.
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
                        // and bound rows available, instead of producing output.
                        listLabel.Design();
                    }
                    else
                    {
                        // With Designer false, this behaves like a non-preview CreateReport:
                        // normal destination, with the print-options dialog shown first.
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
                        MessageBox.Show("HandleProductCategoryBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleProductCategoryBusinessVolumenReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
