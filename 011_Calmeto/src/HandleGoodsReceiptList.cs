/*
 * Runs a List & Label list report over goods-receipt lines. Each public entry point follows the
 * same sequence: register the report variables, bind the given list as the data source, set the
 * master mode to AsVariables, then print, preview, open the designer or export. RegisterVariables
 * extends the base registration with header, footer and date values, and it also sets
 * AutoMasterMode to AsFields, which is why each caller calls it before setting the mode. List &
 * Label errors are shown in a message box, and a user abort is swallowed; only the export path
 * logs and returns a result.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JetOleDb;

namespace Calmeto
{
    public class HandleGoodsReceiptList : ReportBase
    {
        private List<GoodsReceiptReportLine> goodsReceiptList =
            new List<GoodsReceiptReportLine>();

        /// <summary>
        /// Hands the List &amp; Label component to the base class; every method here works through
        /// the inherited listLabel field.
        /// </summary>
        public HandleGoodsReceiptList(combit.ListLabel23.ListLabel listLabel_) : base(listLabel_)
        {
        }

        /// <summary>
        /// Prints the list project at AbsReportFile with the given lines as data, with the project
        /// file selection dialog turned off; Preview picks an on-screen preview without options or
        /// a normal print with the print options dialog.
        /// </summary>
        public void CreateReport(List<GoodsReceiptReportLine> goodsList)
        {
            try
            {
                // Must run before the AutoMasterMode assignment, because RegisterVariables ends by
                // setting AsFields; swapping the two would leave AsFields in effect.
                RegisterVariables();
                listLabel.DataSource = goodsList;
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
                catch (ListLabelException llEX)
                {
                    // A user abort is treated as a normal end: no message is shown.
                    if (llEX is LL_User_Aborted_Exception)
                    {
                        // out of prints
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateReportList()::Error: " + llEX.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException llEX)
            {
                System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateReportList()::Error: " + llEX.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Exports the given lines using exportConfiguration; returns true when the export finishes
        /// or the user aborts, and false when any other List &amp; Label error is caught.
        /// </summary>
        public virtual bool CreateExportReport(List<GoodsReceiptReportLine> goodsList, ExportConfiguration exportConfiguration)
        {
            bool success = false;
            try
            {
                RegisterVariables();
                listLabel.DataSource = goodsList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                try
                {
                    // Clearing before and after keeps export options from another run out of this
                    // export, and leaves none behind for the next one.
                    listLabel.ExportOptions.Clear();
                    listLabel.Export(exportConfiguration);
                    listLabel.ExportOptions.Clear();
                    success = true;
                }
                catch (ListLabelException llEX)
                {
                    if (llEX is LL_User_Aborted_Exception)
                    {
                        // An abort counts as success, so callers do not handle a cancelled export
                        // as a failure.
                        success = true;
                        // out of prints
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateExportReport()::User aborted exception: " + llEX.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleGoodsReceiptList::CreateExportReport()::User aborted exception: " + llEX.Message, ClsGlobal.COMPONENT_PRODUCTS);
                    }
                }
            }
            catch (ListLabelException llEX)
            {
                System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateExportReport()::Error: " + llEX.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleGoodsReceiptList::CreateExportReport()::Error: " + llEX.Message, ClsGlobal.COMPONENT_BILL);
            }
            return success;
        }

        /// <summary>
        /// With Designer set, opens the designer on AbsReportFile with the lines bound so their
        /// fields are available; otherwise prints normally with the print options dialog shown.
        /// </summary>
        public void CreateReportForDesigner(List<GoodsReceiptReportLine> goodsList)
        {
            try
            {
                RegisterVariables();
                listLabel.DataSource = goodsList;
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                try
                {
                    listLabel.AutoShowSelectFile = false;
                    if (Designer)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design();
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.List);
                    }
                }
                catch (ListLabelException llEX)
                {
                    if (llEX is LL_User_Aborted_Exception)
                    {
                        // out of prints
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateReportForDesigner()::Error: " + llEX.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException llEX)
            {
                System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::CreateReportForDesigner()::Error: " + llEX.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Adds the base variables first, then the Data.* values the project can refer to;
        /// NumberCycle is registered as its string form.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.Date", ReportCreationDate);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.ReportDescription", ReportDescription);
                listLabel.Variables.Add("Data.ProductOrderNr", NumberCycle.ToString());
                // Every caller in this class overrides this to AsVariables immediately afterwards;
                // if an Add above throws, this line is skipped.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("HandleGoodsReceiptList::RegisterVariables()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
