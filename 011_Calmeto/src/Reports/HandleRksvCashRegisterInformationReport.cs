/*
 * Prints, previews or designs a List & Label report of cash-register information.
 * RegisterVariables publishes this class's properties plus the inherited CashRegisterUniqueNr and
 * CashRegisterType as variables under the "Data." prefix. The caller's dummy list becomes the data
 * source, and AbsReportFile names the project. Properties must be set before either Create method
 * runs, because RegisterVariables reads them at that moment. List & Label errors are shown in
 * message boxes rather than thrown, and a user abort is ignored.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto.Reports
{
    public class HandleRksvCashRegisterInformationReport : ReportDocument
    {
        public DateTime PrintedOn { get; set; }
        public DateTime CashRegisterInitialisationDate { get; set; }
        public string ReceiptTitle { get; set; }
        public string ReceiptDescription { get; set; }
        public string SecurityDeviceSerialNr { get; set; }
        public string AesKey { get; set; }

        /// <summary>
        /// All work goes through the inherited listLabel field, so settings made here, such as
        /// AutoMasterMode, stay on the shared instance after a call.
        /// </summary>
        public HandleRksvCashRegisterInformationReport(ListLabel listLabel_)
            : base(listLabel_)
        {
           
        }

       
        /// <summary>
        /// autoShowPrintOptions controls the print-options dialog in both branches; Preview only
        /// chooses between the preview and normal destination.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, bool autoShowPrintOptions)
        {
            try
            {
                // RegisterVariables leaves AutoMasterMode as AsFields, and the next line switches
                // it to AsVariables, so this call must come first.
                RegisterVariables();

                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = dummyList;
                listLabel.AutoProjectFile = AbsReportFile;
               
                try
                {
                    // Turns off the file-selection dialog so that AbsReportFile is used directly.
                    listLabel.AutoShowSelectFile = false;

                    if (Preview == true)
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
                    if (e is LL_User_Aborted_Exception)
                    {
                        // do nothing
                    }
                    else
                    {
                        MessageBox.Show("HandleRksvCashRegisterInformationReport::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exp)
            {
                //error executing List & Label methods
                MessageBox.Show("HandleRksvCashRegisterInformationReport::CreateReport()::Error: " + exp.Message, "Verlog");
            }
        }

        /// <summary>
        /// Registers variables and binds the data in every case, but opens the designer only when
        /// Designer is true; otherwise nothing is shown.
        /// </summary>
        public void CreateReportForDesigner(List<DummyItem> dummyList)
        {
            try
            {
                RegisterVariables();
                listLabel.AutoProjectFile = AbsReportFile;
                listLabel.DataSource = dummyList;

                // As in CreateReport, this must follow RegisterVariables, which set AsFields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;
                
                try
                {
                    listLabel.AutoShowSelectFile = false;

                    if (Designer == true)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        // The designer opens the List project type, the same type that
                        // CreateReport prints.
                        listLabel.Design(LlProject.List);
                    }
                }
                catch (ListLabelException e)
                {
                    if (e is LL_User_Aborted_Exception)
                    {
                        // do nothing
                    }
                    else
                    {
                        MessageBox.Show("HandleRksvCashRegisterInformationReport::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            catch (ListLabelException exp)
            {
                //error executing List & Label methods
                MessageBox.Show("HandleRksvCashRegisterInformationReport::CreateReportForDesigner()::Error: " + exp.Message, "Verlog");
            }
        }

        public override void RegisterVariables()
        {
            // The base variables are registered first, then the report-specific ones below.
            base.RegisterVariables();

            try
            {
                // These "Data." keys are the names the report layout sees; renaming one changes
                // what a project must refer to.
                listLabel.Variables.Add("Data.PrintedOn", PrintedOn);
                listLabel.Variables.Add("Data.CashRegisterInitialisationDate", CashRegisterInitialisationDate);
                listLabel.Variables.Add("Data.ReceiptTitle", ReceiptTitle);
                listLabel.Variables.Add("Data.ReceiptDescription", ReceiptDescription);
                listLabel.Variables.Add("Data.CashRegisterUniqueNr", CashRegisterUniqueNr);
                listLabel.Variables.Add("Data.CashRegisterType", CashRegisterType);
                listLabel.Variables.Add("Data.SecurityDeviceSerialNr", SecurityDeviceSerialNr);
                listLabel.Variables.Add("Data.AesKey", AesKey);

                // Both Create methods overwrite this with AsVariables after calling this method.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // A failure is shown and swallowed, so printing goes on with whichever variables
                // were added before the error.
                MessageBox.Show("HandleRksvCashRegisterInformationReport::RegisterVariables()::Error: " + e.Message, "Verlog");
            }
        }
    }
}
