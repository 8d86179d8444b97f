/*
 * Builds a List & Label appointment report from customer, employee and appointment data and either
 * prints it, previews it or opens it in the designer. Both public entry points first call
 * SetDataToListLabel to register every value as a named "Data." variable. They then set the master
 * mode, the data source and the project file before handing off to List & Label. The data source
 * is a one-row list. Errors are shown to the user in message boxes instead of being rethrown, and
 * a user abort is ignored silently.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{

    public class HandleAppointmentReport : ReportDocument
    {
        #region Fields
        /// <summary>
        /// Until the properties are set, the report receives -1, empty strings and
        /// DateTime.MinValue for these appointment variables.
        /// </summary>
        private long appointmentNr = -1;
        private string appointmentPlace = "";
        private DateTime appointmentStart = DateTime.MinValue;
        private DateTime appointmentEnd = DateTime.MinValue;
        private string appointmentSerialType = "";
        private string appointmentSerialMuster = "";
        private string rtfContent = "";
        #endregion
        #region Properties
        public string Rtf { get { return rtfContent; } set { rtfContent = value; } }
        public long AppointmentNr { get { return appointmentNr; } set { appointmentNr = value; } }
        public string AppointmentPlace { get { return appointmentPlace; } set { appointmentPlace = value; } }
        public DateTime AppointmentStart { get { return appointmentStart; } set { appointmentStart = value; } }
        public DateTime AppointmentEnd { get { return appointmentEnd; } set { appointmentEnd = value; } }
        public string AppointmentSerialType { get { return appointmentSerialType; } set { appointmentSerialType = value; } }
        public string AppointmentSerialMuster { get { return appointmentSerialMuster; } set { appointmentSerialMuster = value; } }
        /// <summary>
        /// Builds a new one-element list on every read, so the report always sees exactly one
        /// record.
        /// </summary>
        private List<RtfContent> RtfDataSource { get { return new List<RtfContent>() { new RtfContent(rtfContent) }; } }
        #endregion
        #region Constructors
        public HandleAppointmentReport(ListLabel listLabel_) : base(listLabel_)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Row type with a single Content property, used as the record type of the report's data
        /// source.
        /// </summary>
        private class RtfContent
        {
            #region Fields
            private string content;
            #endregion
            #region Properties
            public string Content { get { return content; } set { content = value; } }
            #endregion
            #region Constructor
            public RtfContent(string content)
            {
                this.content = "";
            }
            #endregion
        }

        /// <summary>
        /// Registers the variables, then prints the Card project named by AbsReportFile, either as
        /// a preview or to a printer.
        /// </summary>
        public void CreateReport()
        {
            try
            {
                SetDataToListLabel();
                // This must come after SetDataToListLabel, because that method sets AsFields and
                // this line replaces it with AsVariables.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.DataSource = RtfDataSource;
                listLabel.AutoProjectFile = AbsReportFile;
                // This inner handler covers only the print call and its options; failures in the
                // setup lines above reach the outer catch instead.
                try
                {
                    listLabel.AutoShowSelectFile = false;
                    // A preview skips the print-options dialog. A normal print shows that dialog
                    // so the user can choose the destination.
                    if (Preview)
                    {
                        listLabel.AutoDestination = LlPrintMode.Preview;
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Print(LlProject.Card);
                    }
                    else
                    {
                        listLabel.AutoDestination = LlPrintMode.Normal;
                        listLabel.AutoShowPrintOptions = true;
                        listLabel.Print(LlProject.Card);
                    }
                }
                catch (ListLabelException e)
                {
                    // A user abort arrives as a ListLabelException subtype and is swallowed
                    // without a message; every other List & Label error is shown as a warning.
                    if (!(e is LL_User_Aborted_Exception))
                    {
                        _ = MessageBox.Show("HandleAppointmentReports::CreateReport()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException e)
            {
                // This handler is reached by List & Label errors from setting the master mode, the
                // data source or the project file.
                _ = MessageBox.Show("HandleAppointmentsReports::CreateReport()::Error: " + e.Message, "Verlog");
            }
        }

        /// <summary>
        /// Prepares the same variables and data source as CreateReport, but opens the report
        /// designer instead of printing.
        /// </summary>
        public void CreateReportForDesigner()
        {
            try
            {
                try
                {
                    SetDataToListLabel();
                    listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                    listLabel.AutoProjectFile = AbsReportFile;
                    listLabel.DataSource = RtfDataSource;
                    listLabel.AutoShowSelectFile = false;
                    // When Designer is false, the method only prepares List & Label and opens
                    // nothing.
                    if (Designer)
                    {
                        listLabel.AutoShowPrintOptions = false;
                        listLabel.Design(LlProject.Card);
                    }
                }
                catch (ListLabelException e)
                {
                    if (!(e is LL_User_Aborted_Exception))
                    {
                        _ = MessageBox.Show("HandleAppointmentReports::CreateReportForDesigner()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException e)
            {
                _ = MessageBox.Show("HandleAppointmentReports::CreateReportForDesigner()::Error: " + e.Message, "Verlog");
            }
        }
        /// <summary>
        /// Adds the report, employee and customer values inherited from ReportDocument, plus this
        /// class's appointment fields, as variables named "Data.*". These names are the ones the
        /// report project can use.
        /// </summary>
        private void SetDataToListLabel()
        {
            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.CreationDate", ReportCreationDate);
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.Subject", TextBlock.Subject);
                listLabel.Variables.Add("Data.DocumentCreationDate", DocumentCreationDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.CustomerAddress", Address);
                listLabel.Variables.Add("Data.CustomerCountry", Country);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.CustomerFirstName", FirstName);
                listLabel.Variables.Add("Data.CustomerLastName", LastName);
                listLabel.Variables.Add("Data.CustomerZip", Zip);
                listLabel.Variables.Add("Data.CustomerNr", CustomerNr);
                listLabel.Variables.Add("Data.CustomerPlace", Place);
                listLabel.Variables.Add("Data.CustomerSalutation", Salutation);

                // These read the backing fields directly, so they carry whatever the properties
                // last set, or the defaults.
                listLabel.Variables.Add("Data.AppointmentNr", appointmentNr);
                listLabel.Variables.Add("Data.AppointmentPlace", appointmentPlace);
                listLabel.Variables.Add("Data.AppointmentStart", appointmentStart);
                listLabel.Variables.Add("Data.AppointmentEnd", appointmentEnd);
                listLabel.Variables.Add("Data.AppointmentSerialType", appointmentSerialType);
                listLabel.Variables.Add("Data.AppointmentSerialMuster", appointmentSerialMuster);
                // The RTF text is passed as a plain variable, separately from the data-source row.
                listLabel.Variables.Add("Data.RTF", rtfContent);
                // Both public callers overwrite this value with AsVariables right after this
                // method returns.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception e)
            {
                // Any exception while adding the variables is shown and then swallowed, so the
                // caller carries on and prints or designs the report anyway.
                _ = MessageBox.Show("HandleAppointmentReports::SetDataToListLabel()::Error: " + e.Message, "Verlog");
            }
        }
        #endregion
    }
}
