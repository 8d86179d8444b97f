/*
 * Prints, previews, exports or opens the designer for a report through the ListLabel engine, using
 * a list of RegieReportDataSource objects as data and the properties of HandleRegieberichtReport
 * as report variables. Each output method first calls RegisterVariables, which copies the class's
 * properties and several inherited values into listLabel.Variables. It then assigns the data
 * source and master mode, and only after that starts the print, export or designer. All methods
 * share the listLabel instance held by the ReportDocument base, so the export method clears its
 * export options before and after use. The Get...List methods build fixed detail, photo and
 * employee lists in memory.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Holds the header values of one report. Turns them into ListLabel variables when a print,
    /// export or designer run starts.
    /// </summary>
    public class HandleRegieberichtReport : ReportDocument
    {
        /// <summary>
        /// Starts at -1 from the constructor and is passed to the template unchanged as
        /// Data.RegieReportNr.
        /// </summary>
        public long RegieReportNr { get; set; }
        public string ReportName { get; set; }
        public string MailAddress { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime SecondDate { get; set; }
        /// <summary>
        /// Kept as a string and registered as Data.KW next to CreationDate. Nothing here derives it
        /// from the date.
        /// </summary>
        public string KW { get; set; }
        public string SecondKW { get; set; }
        public string Titel { get; set; }
        public string Kfz_1 { get; set; }
        public string Kfz_2 { get; set; }
        public string Kfz_3 { get; set; }
        public string Anmerkung { get; set; }
        public string SumOfWorkingHours { get; set; }
        /// <summary>
        /// Registered as a list variable, Data.EmployeeList. The constructor makes it an empty
        /// list, so a new instance never registers null here.
        /// </summary>
        public List<RegieEmployee> RegieEmployees { get; set; }
        /// <summary>
        /// Its Count decides Data.FotosAvailable in RegisterVariables. It must not be null when
        /// RegisterVariables reads it.
        /// </summary>
        public List<RegieFoto> RegieFotos { get; set; }
        public bool IsExisting { get; set; }

        /// <summary>
        /// Gives every string property an empty string, both dates the current time and both lists
        /// empty instances. A report built this way and printed at once therefore registers empty
        /// values rather than nulls for these properties. CustomerName is inherited and is reset
        /// here as well.
        /// </summary>
        public HandleRegieberichtReport(ListLabel listLabel_)
            : base(listLabel_)
        {
            RegieReportNr = -1;
            ReportName = "";
            CustomerName = "";
            MailAddress = "";
            CreationDate = DateTime.Now;
            SecondDate = DateTime.Now;
            KW = "";
            SecondKW = "";
            Titel = "";
            Anmerkung = "";
            Kfz_1 = "";
            Kfz_2 = "";
            Kfz_3 = "";
            SumOfWorkingHours = "";
            RegieEmployees = new List<RegieEmployee>();
            RegieFotos = new List<RegieFoto>();
            IsExisting = false;
        }

        /// <summary>
        /// Prints or previews the template at AbsReportFile. The Preview flag picks the mode. Only
        /// ListLabelException is caught; any other exception reaches the caller.
        /// </summary>
        public void CreateReport(List<RegieReportDataSource> regieReportDataSourceList)
        {
            try
            {
                // RegisterVariables ends by setting AutoMasterMode to AsFields. The assignment
                // below runs after it, so AsVariables is the mode in force for the print.
                RegisterVariables();

                // Pass the datasource
                listLabel.DataSource = regieReportDataSourceList;
                // With AsVariables, the rows of the data source are offered to the template as
                // variables rather than as table fields.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
                listLabel.AutoProjectFile = AbsReportFile;

                try
                {
                    // Suppresses the template selection dialog, so AutoProjectFile is used
                    // directly.
                    listLabel.AutoShowSelectFile = false;
                    // Preview shows the result without the print options dialog. Normal printing
                    // shows that dialog so the user can pick the printer.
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
                catch (ListLabelException ex)
                {
                    // A user cancelling the dialog or preview arrives as LL_User_Aborted_Exception
                    // and is ignored without a message. Other engine errors are shown as a
                    // warning.
                    if (!(ex is LL_User_Aborted_Exception))
                    {
                        MessageBox.Show("HandleRegieberichtReport::CreateReport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleRegieberichtReport::CreateReport()::Error: " + ex.Message, "Verlog Report Designer");
            }
        }

        /// <summary>
        /// Exports the template in reportFile silently to pdfFileName with the exporter named by
        /// exporterName, and can mail the result. Returns true on success or when the user aborts.
        /// Returns false when any other ListLabelException occurs. When sendMail is true,
        /// mailAddress must not be null, since Trim is called on it.
        /// </summary>
        public bool CreatePdfReport(List<RegieReportDataSource> regieReportDataSourceList, IntPtr handle, string reportFile, string fileFilter, string exporterName, string pdfFileName, bool sendMail, string mailAddress)
        {
            bool _retval = false;

            try
            {
                RegisterVariables();

                // Pass the datasource
                listLabel.DataSource = regieReportDataSourceList;
                // No AutoProjectFile is set on this path. The template comes from the reportFile
                // argument of Print below.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

                try
                {
                    // Clears options left over from an earlier export before adding this run's
                    // settings.
                    listLabel.ExportOptions.Clear();
                    // The target is split into name and folder. For example, C:\out\r.pdf gives
                    // ExportFile r.pdf and ExportPath C:\out.
                    listLabel.ExportOptions.Add(LlExportOption.ExportFile, System.IO.Path.GetFileName(pdfFileName));
                    listLabel.ExportOptions.Add(LlExportOption.ExportTarget, exporterName);
                    listLabel.ExportOptions.Add(LlExportOption.ExportPath, System.IO.Path.GetDirectoryName(pdfFileName));

                    // Quiet mode and ExportShowResult 0 keep the export from asking questions or
                    // opening the finished file.
                    listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                    listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "0");

                    if (sendMail)
                    {
                        listLabel.ExportOptions.Add(LlExportOption.ExportSendAsMail, "1");
                        // An address that is empty or only whitespace is passed as an empty MailTo
                        // instead of the raw value.
                        if (mailAddress.Trim().Length > 0)
                        {
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, mailAddress);

                        }
                        else
                        {
                            listLabel.ExportOptions.Add(LlExportOption.MailTo, "");
                        }
                        // The attachment takes the same file name as the exported file, without
                        // its folder.
                        listLabel.ExportOptions.Add(LlExportOption.MailAttachedFilename, System.IO.Path.GetFileName(pdfFileName));
                        listLabel.ExportOptions.Add(LlExportOption.MailShowState, "1");

                        // When mailing, no progress box is shown (LlBoxType.None), and the mail
                        // state display set above is left to report progress. handle is the parent
                        // window for any engine dialogs.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.None, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }
                    else
                    {
                        // Without mail, the standard wait box is shown while the export runs,
                        // parented to handle.
                        listLabel.Print(0, LlProject.List, reportFile, false, LlPrintMode.Export, LlBoxType.StandardWait, handle, "Verlog", false, "");
                        listLabel.ExportOptions.Clear();
                    }

                    _retval = true;
                }
                catch (ListLabelException ex)
                {
                    // Cancelling counts as success here, so callers get true and show no error for
                    // a user abort.
                    if (ex is LL_User_Aborted_Exception)
                    {
                        _retval = true;
                    }
                    else
                    {
                        // Any other engine error is both shown and written to the log under the
                        // Verlog library component, and the method returns false.
                        MessageBox.Show("HandleRegieberichtReport::CreatePdfReport()::User aborted exception: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("HandleRegieberichtReport::CreatePdfReport()::User aborted exception: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleRegieberichtReport::CreatePdfReport()::Error: " + ex.Message, "Verlog");
                ClsLog.Instance.LOG_ERR("HandleRegieberichtReport::CreatePdfReport()::Error: " + ex.Message, ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // Runs on every path that reaches it, including the caught ones, so the next export
            // starts with no leftover options.
            listLabel.ExportOptions.Clear();

            return _retval;
        }

        /// <summary>
        /// Prepares variables and data exactly as CreateReport does, then opens the designer on
        /// AbsReportFile. It opens the designer only when the inherited Designer flag is set. If
        /// the flag is false, the engine is configured but nothing is shown.
        /// </summary>
        public void CreateReportForDesigner(List<RegieReportDataSource> regieReportDataSourceList)
        {
            try
            {
                RegisterVariables();

                // Pass the datasource
                listLabel.DataSource = regieReportDataSourceList;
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
                catch (ListLabelException ex)
                {
                    // Closing the designer by cancelling is ignored. Other engine errors are shown
                    // as a warning.
                    if (!(ex is LL_User_Aborted_Exception))
                    {
                        MessageBox.Show("HandleRegieberichtReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (ListLabelException ex)
            {
                MessageBox.Show("HandleRegieberichtReport::CreateReportForDesigner()::Error: " + ex.Message, "Verlog Report Designer");
            }
        }

        /// <summary>
        /// Returns four RegieDetail entries, numbered 1 to 4, one for each of Mehraufwand,
        /// Restarbeiten, RegieStunden and Sonstiges. All belong to RegieReportNr 1 and share one
        /// description. Each entry gets its own photo list from GetRegieFotoList, so the four
        /// details load eight images in total.
        /// </summary>
        public List<RegieDetail> GetRegieDetailList()
        {
            List<RegieDetail> list = new List<RegieDetail>();

            try
            {

                RegieDetail item = new RegieDetail();
                item.Deleted = false;
                item.DetailDescription = "Vertragen, setzen, dübeln, ausschäumen,generell innen und außen 4 Seitig Folie.";
                item.IsExistingRow = true;
                item.KindOfRegieDetail = KindOfRegieDetailEnum.Mehraufwand;
                item.NameOfRegieDetail = "Mehraufwand";
                item.RegieDetailNr = 1;
                item.RegieReportNr = 1;
                // Needs RegieDetailNr set first, because GetRegieFotoList stamps that number on
                // every photo it creates.
                item.FotoAlbum = GetRegieFotoList(item.RegieDetailNr);
                list.Add(item);

                item = new RegieDetail();
                item.Deleted = false;
                item.DetailDescription = "Vertragen, setzen, dübeln, ausschäumen,generell innen und außen 4 Seitig Folie.";
                item.IsExistingRow = true;
                item.KindOfRegieDetail = KindOfRegieDetailEnum.Restarbeiten;
                item.NameOfRegieDetail = "Restarbeiten";
                item.RegieDetailNr = 2;
                item.RegieReportNr = 1;
                item.FotoAlbum = GetRegieFotoList(item.RegieDetailNr);
                list.Add(item);

                item = new RegieDetail();
                item.Deleted = false;
                item.DetailDescription = "Vertragen, setzen, dübeln, ausschäumen,generell innen und außen 4 Seitig Folie.";
                item.IsExistingRow = true;
                item.KindOfRegieDetail = KindOfRegieDetailEnum.RegieStunden;
                item.NameOfRegieDetail = "Regiestunden";
                item.RegieDetailNr = 3;
                item.RegieReportNr = 1;
                item.FotoAlbum = GetRegieFotoList(item.RegieDetailNr);
                list.Add(item);

                item = new RegieDetail();
                item.Deleted = false;
                item.DetailDescription = "Vertragen, setzen, dübeln, ausschäumen,generell innen und außen 4 Seitig Folie.";
                item.IsExistingRow = true;
                item.KindOfRegieDetail = KindOfRegieDetailEnum.Sonstiges;
                item.NameOfRegieDetail = "Sonstiges";
                item.RegieDetailNr = 4;
                item.RegieReportNr = 1;
                item.FotoAlbum = GetRegieFotoList(item.RegieDetailNr);
                list.Add(item);
            }
            catch (Exception ex)
            {
                // If an exception escapes, the list is returned with the entries added so far.
                // With three details added, for example, the caller receives three items after the
                // message box.
                MessageBox.Show("HandleRegieberichtReport::GetRegieDetailList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return list;
        }
        /// <summary>
        /// Loads the same image file from the reports folder under the application's startup path
        /// twice. The photos get LfdFotoNr 1 and 2 and both carry regieDetailNr.
        /// </summary>
        private List<RegieFoto> GetRegieFotoList(long regieDetailNr)
        {
            List<RegieFoto> list = new List<RegieFoto>();
            try
            {
                RegieFoto item = new RegieFoto();
                item.Deleted = false;
                item.Description = "JPG00001";
                // Image.FromFile throws if the file is missing or not an image. The catch below
                // then returns only the photos loaded before the failure, which is none if this
                // first load fails.
                item.FotoImage = System.Drawing.Image.FromFile(Application.StartupPath + @"\reports\arbeitshosen.jpg");
                item.IsExistingFoto = true;
                item.IsImageValid = true;
                item.LfdFotoNr = 1;
                item.RegieDetailNr = regieDetailNr;
                list.Add(item);
               
                item = new RegieFoto();
                item.Deleted = false;
                item.Description = "JPG00001";
                item.FotoImage = System.Drawing.Image.FromFile(Application.StartupPath + @"\reports\arbeitshosen.jpg");
                item.IsExistingFoto = true;
                item.IsImageValid = true;
                item.LfdFotoNr = 2;
                item.RegieDetailNr = regieDetailNr;
                list.Add(item);
            }
            catch (Exception ex)
            {
                // The message box appears once per call. A missing image file therefore shows it
                // once for each of the four details that GetRegieDetailList builds.
                MessageBox.Show("HandleRegieberichtReport::GetRegieFotoList(long)::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return list;
        }

        /// <summary>
        /// Returns two RegieEmployee entries for RegieReportNr 1, numbered 1 and 2, with 10 and 9
        /// hours and a pause of 30. As with the other lists, an exception leaves the entries added
        /// so far and shows a warning.
        /// </summary>
        public List<RegieEmployee> GetRegieEmployeeList()
        {
            List<RegieEmployee> list = new List<RegieEmployee>();
            try
            {
                RegieEmployee item = new RegieEmployee();
                item.Deleted = false;
                item.EmployeeName = "Max Mustermann";
                item.HoursSum = 10;
                item.IsExistingRow = true;
                item.PauseDuration = 30;
                item.RegieEmployeeNr = 1;
                item.RegieReportNr = 1;
                // From and To come from two separate DateTime.Now calls, so they can differ by a
                // few ticks but describe no real interval.
                item.WorkingTimeFrom = DateTime.Now;
                item.WorkingTimeTo = DateTime.Now;
                list.Add(item);

                item = new RegieEmployee();
                item.Deleted = false;
                item.EmployeeName = "Erika Beispiel";
                item.HoursSum = 9;
                item.IsExistingRow = true;
                item.PauseDuration = 30;
                item.RegieEmployeeNr = 2;
                item.RegieReportNr = 1;
                item.WorkingTimeFrom = DateTime.Now;
                item.WorkingTimeTo = DateTime.Now;
                list.Add(item);
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleRegieberichtReport::GetRegieEmployeeList()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return list;
        }


        /// <summary>
        /// Calls the base registration first, then adds this report's values under Data.* names
        /// that the template expects. Any exception is shown and swallowed, so the calling method
        /// goes on to print even if registration stopped part way.
        /// </summary>
        public override void RegisterVariables()
        {
            base.RegisterVariables();
            try
            {
                listLabel.Variables.Add("Data.RegieReportNr", RegieReportNr);
                listLabel.Variables.Add("Data.ReportName", ReportName);
                listLabel.Variables.Add("Data.CustomerName", CustomerName);
                listLabel.Variables.Add("Data.MailAddress", MailAddress);
                listLabel.Variables.Add("Data.CreationDate", CreationDate);
                listLabel.Variables.Add("Data.KW", KW);
                listLabel.Variables.Add("Data.SecondDate", SecondDate);
                listLabel.Variables.Add("Data.SecondKW", SecondKW);
                listLabel.Variables.Add("Data.Titel", Titel);
                listLabel.Variables.Add("Data.Kfz_1", Kfz_1);
                listLabel.Variables.Add("Data.Kfz_2", Kfz_2);
                listLabel.Variables.Add("Data.Kfz_3", Kfz_3);
                // Lists are registered as whole objects rather than expanded row by row.
                listLabel.Variables.Add("Data.EmployeeList", RegieEmployees);
                listLabel.Variables.Add("Data.FotoList", RegieFotos);
                listLabel.Variables.Add("Data.IsExisting", IsExisting);

                // These values come from the ReportDocument base, such as employee data and the
                // text block, and so are registered here as well as the report's own properties.
                listLabel.Variables.Add("Data.EmployeeCode", EmployeeCode);
                listLabel.Variables.Add("Data.EmployeeFirstName", EmployeeFirstName);
                listLabel.Variables.Add("Data.EmployeeLastName", EmployeeLastName);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.RtfFooter", FooterRtf);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.RtfSubject", SubjectRtf);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.RtfPaymentTerms", PaymentTermsRtf);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.AnmerkungRegie", Anmerkung);

                listLabel.Variables.Add("Data.SumOfWorkingHours", SumOfWorkingHours);

                // Lets the template hide its photo section when RegieFotos is empty.
                if (RegieFotos.Count > 0)
                {
                    listLabel.Variables.Add("Data.FotosAvailable", true);
                }
                else
                {
                    listLabel.Variables.Add("Data.FotosAvailable", false);
                }

                // Only ReportLanguages.Deutsch gives DE. Every other language value falls through
                // to EN.
                if (ReportLanguage == ReportLanguages.Deutsch)
                {
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "DE");
                }
                else
                {
                    listLabel.Variables.Add("Data.CustomerReportLanguage", "EN");
                }
                // Callers that print or design set AutoMasterMode again after this call, and their
                // value replaces this one.
                listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
            catch (Exception ex)
            {
                MessageBox.Show("HandleRegieberichtReport::RegisterVariables()::Error: " + ex.Message, "Verlog Report Designer");
            }
        }
    }
    /// <summary>
    /// One element of the list passed to listLabel.DataSource. It groups detail, photo and employee
    /// lists for one report.
    /// </summary>
    public class RegieReportDataSource
    {
        public List<RegieDetail> RegieDetailList { get; set; }
        public List<RegieFoto> RegieFotoList { get; set; }
        public List<RegieEmployee> RegieEmployeesList { get; set; }
        /// <summary>
        /// Starts all three lists empty, so a new element never exposes a null list to the engine.
        /// </summary>
        public RegieReportDataSource()
        {
            RegieDetailList = new List<RegieDetail>();
            RegieEmployeesList = new List<RegieEmployee>();
            RegieFotoList = new List<RegieFoto>();
        }
    }

}
