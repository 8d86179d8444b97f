/*
 * Exports a customer list to a file through a ListLabel component. The constructor stores the
 * export settings and the list and attaches empty line and page handlers. StartExport then binds
 * the list, builds the export options and runs the List project in export mode. ExportSuccessfully
 * turns true only if that print call returns without throwing. StartExport must run before
 * Dispose, because Dispose releases the ListLabel instance and drops the list. Only
 * ListLabelException is caught: a user abort is silent, other ListLabel errors are logged and
 * shown, and any other exception type reaches the caller.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class ClsExportCustomerData
    {
        private ListLabel _listLabel;
        private string _absReportFile = "";
        private string _exportPath;
        private string _exportFile;
        private string _exportTarget;
        private bool _showResult;

        private List<ClsCustomer> _customerList = null;
        private bool _exportSuccess = false;

        private int _countExportedRecords = 0;

        /// <summary>
        /// Window handle handed to Print along with the wait box, so the export dialog has a parent
        /// window.
        /// </summary>
        private IntPtr _handle = IntPtr.Zero;
        public ClsExportCustomerData(string absReportFile_, IntPtr handle_, string exportPath_, string exportFile_, string exportTarget_, bool showResult_, List<ClsCustomer> customerList_)
        {
            _listLabel  = new ListLabel();
            _listLabel.LicensingInfo = ClsGlobal.LL_LICENSING_INFO;
            _exportPath = exportPath_;
            _exportFile = exportFile_;
            _exportTarget = exportTarget_;
            _showResult = showResult_;
            _customerList = customerList_;
            _countExportedRecords = 0;

            _absReportFile = absReportFile_;
            _handle = handle_;

            _exportSuccess = false;

            _listLabel.AutoDefineNewLine += new combit.ListLabel23.AutoDefineNewLineHandler(_listLabel_AutoDefineNewLine);
            _listLabel.AutoDefineNewPage += new combit.ListLabel23.AutoDefineNewPageHandler(_listLabel_AutoDefineNewPage);
        }

        /// <summary>
        /// Raised only through FireCountExportedCustomerEvent, which checks for subscribers first,
        /// so firing with no handlers does nothing.
        /// </summary>
        public event CountExportedCustomer OnCountExportedCustomerEvent;
        protected void FireCountExportedCustomerEvent(object sender, ClsObjectEventArgs handledObjectArgs)
        {
            if (OnCountExportedCustomerEvent != null)
            {
                this.OnCountExportedCustomerEvent(sender, handledObjectArgs);
            }
        }
        public bool ExportSuccessfully
        {
            get
            {
                return _exportSuccess;
            }
            set
            {
                _exportSuccess = value;
            }
        }

        public int CountExportedRecords
        {
            get
            {
                return _countExportedRecords;
            }
            set
            {
                _countExportedRecords = value;
            }
        }
        /// <summary>
        /// Dispose is a plain method here, not an IDisposable implementation, so a using block
        /// won't call it. Once it runs, the disposed ListLabel object can't export again.
        /// </summary>
        public void Dispose()
        {
            _customerList = null;
            _listLabel.Dispose(); 
        }

        private void _listLabel_AutoDefineNewLine(object sender, AutoDefineNewLineEventArgs e)
        {
           
        }

        private void _listLabel_AutoDefineNewPage(object sender, AutoDefineNewPageEventArgs e)
        {
            
        }

        public void StartExport()
        {
            try
            {
                // The customer list is the data source, and DataMember selects CustomerList within
                // it as the table that the List project reads.
                _listLabel.SetDataBinding(this._customerList);
                _listLabel.DataMember = "CustomerList";
                // Clearing first means a second StartExport on the same instance starts from an
                // empty option set, so no option is added twice.
                _listLabel.ExportOptions.Clear();
                _listLabel.ExportOptions.Add(LlExportOption.ExportFile, _exportFile);
                _listLabel.ExportOptions.Add(LlExportOption.ExportTarget, _exportTarget);
                _listLabel.ExportOptions.Add(LlExportOption.ExportPath, _exportPath);
                _listLabel.ExportOptions.Add(LlExportOption.ExportQuiet, "1");
                _listLabel.ExportOptions.Add(LlExportOption.ExportShowResult, "1");
                // string.Equals is ordinal and case-sensitive, so only the exact text XLS gets the
                // three Excel options; xls gets none of them.
                if (_exportTarget.Equals("XLS"))
                {
                    _listLabel.ExportOptions.Add(combit.ListLabel23.LlExportOption.ExportExcelSheetLayoutResults, "1");
                    _listLabel.ExportOptions.Add(combit.ListLabel23.LlExportOption.ExportExcelOpenResults, "1");
                    _listLabel.ExportOptions.Add(combit.ListLabel23.LlExportOption.ExportExcelPrintGridLinesResults, "0");
                }
                // Print runs the project in _absReportFile as a List in export mode. If it throws,
                // control jumps to the catch and the success flag below stays false.
                _listLabel.Print(0, LlProject.List, _absReportFile, false, LlPrintMode.Export, LlBoxType.StandardWait, _handle, "Export Customer List", false, "");
                _exportSuccess = true;
            }
            catch (ListLabelException ex)
            {
                // A user abort writes no log and shows no message, and ExportSuccessfully remains
                // false, so callers can't tell an abort from an unattempted export.
                if (ex is LL_User_Aborted_Exception)
                {
                    // do nothing
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsExportCustomerData::StartExport():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
                    MessageBox.Show("ClsExportCustomerData::StartExport()::Error: " + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
