/*
 * Provides the program's shared static state and the helpers that use it. Enums cover edit states,
 * customer filters, kinds of bill and time views, and string constants name components, modules,
 * language files and report files. Lookups walk the loaded-DLL and loaded-module lists by exact
 * name. Other helpers push translated texts from the static cLanguage and cConfig objects into
 * WinForms controls, filter and highlight ObjectListViews, fill report objects from offers and
 * delivery notes, and turn gross prices into net prices. Most methods catch their own exceptions,
 * log them through ClsLog with ExpToString and return a default instead of throwing.
 */
using System;
using System.Collections;
using JetOleDb;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Every member the class uses is static, so an instance made with the public constructor
    /// carries no state of its own.
    /// </summary>
    public class ClsGlobal
    {
        #region Public

        /// <summary>
        /// The explicit values fix the integer behind each name, so renumbering changes what any
        /// stored or cast integer means.
        /// </summary>
        public enum ObjectEventState
        {
            Updated = 0,
            Added = 1,
            NoChanged = 2,
            ShowForUpdate = 3,
            ShowForCopy = 4,
            ShowForNew = 5,
            Deleted = 6
        }

        public enum CustomerType
        {
            None = 0,
            All = 1,
            Active = 2,
            Inactive = 3,
            Double = 4
        }

        public enum ObjectState
        {
            None = 0,
            NotChanged = 1,
            New = 2,
            Changed = 3,
            ToDelete = 4
        }

        /// <summary>
        /// Each value has a matching TextForKindOfBill* field below, and SetKindOfBillTexte fills
        /// all ten of them.
        /// </summary>
        public enum KindOfBill
        {
            None = 0,
            SmallCompany = 1,
            NettoBill = 2,
            FirstPartBill = 3,
            KfzBill = 4,
            CyclicBill = 5,
            BruttoBill = 6,
            FurtherPartBills = 7,
            EndPartBill = 8,
            Low19Bill = 9
        }

        /// <summary>
        /// The numbers do not follow period length: Weekly (5) and HalfYearly (6) come after Yearly
        /// (4), so comparing values does not order periods by size.
        /// </summary>
        public enum TimeView
        {
            None = 0,
            Daily = 1,
            Monthly = 2,
            Quartarly = 3,
            Yearly = 4,
            Weekly = 5,
            HalfYearly = 6
        }

        public static string _tmpApplicationPath = "";
        /// <summary>
        /// Stays null until the first LoadImageFromImmoLib call loads the library, and that call's
        /// result is reused afterwards; if loading throws, the field stays null and the next call
        /// tries again.
        /// </summary>
        private static System.Reflection.Assembly _verlogLibAssembly = null;
        /// <summary>
        /// Set on the first failed image load, so the warning box appears at most once while every
        /// later failure is still logged.
        /// </summary>
        private static bool _loadImageErroMsgWasShown = false;

        /// <summary>
        /// All of these stay empty strings until SetKindOfBillTexte has run.
        /// </summary>
        public static string TextForKindOfBillNone = "";
        public static string TextForKindOfBillSmallCompany = "";
        public static string TextForKindOfBillNettoBill = "";
        public static string TextForKindOfBillFirstPartBill = "";
        public static string TextForKindOfBillKfzBill = "";
        public static string TextForKindOfBillCyclicBill = "";
        public static string TextForKindOfBillBruttoBill = "";
        public static string TextForKindOfBillFurtherPartBills = "";
        public static string TextForKindOfBillEndPartBill = "";
        public static string TextForKindOfBillLow19Bill = "";


        public static int DAY_HOLIDAY = 10;

        // Title of the program's message boxes.
        public static string msgBoxTitelVerlog = "Verlog";

        /// <summary>
        /// These names go to ClsLog.Instance.LOG_ERR as the component argument; this class logs
        /// under COMPONENT_VERLOG_LIB except for the delivery-note SetReportData, which uses
        /// COMPONENT_OFFER.
        /// </summary>
        public static string COMPONENT_VERLOG = "VERLOG";
        public static string COMPONENT_VERLOG_LIB = "VERLOG_LIB";
        public static string COMPONENT_CONFIGURATION = "VERLOG_CONFIG";
        public static string COMPONENT_CUSTOMERS = "VERLOG_CUSTOMERS";
        public static string COMPONENT_PRODUCTS = "VERLOG_PRODUCTS";
        public static string COMPONENT_EMPLOYEES = "VERLOG_EMPLOYEES";
        public static string COMPONENT_OFFER = "VERLOG_OFFER";
        public static string COMPONENT_JOB = "VERLOG_JOB";
        public static string COMPONENT_CARS = "VERLOG_CARS";
        public static string COMPONENT_BILL = "VERLOG_BILL";
        public static string COMPONENT_DELIVERY_NOTE = "VERLOG_DELIVERY_NOTE";
        public static string COMPONENT_ACCOUNTING = "VERLOG_ACCOUNTING";
        public static string COMPONENT_OPEN_BILLS = "VERLOG_OPEN_BILLS";
        public static string COMPONENT_CREDIT_NOTE = "VERLOG_CREDIT_NOTE";
        public static string COMPONENT_STATISTIC = "VERLOG_STATISTIC";
        public static string COMPONENT_REMINDER = "VERLOG_REMINDER";
        public static string COMPONENT_APPOINTMENTS = "VERLOG_APPOINTMENTS";
        public static string COMPONENT_CASH_REGISTER = "VERLOG_CASH_REGISTER";
        public static string COMPONENT_CAR_TYRE_WAREHOUSE = "VERLOG_CAR_TYRE_WAREHOUSE";

        /// <summary>
        /// IsModulActivated and SetModulState compare these names with string.Equals, which is
        /// case-sensitive, so a module name must match exactly.
        /// </summary>
        public static string MODULE_WAREHOUSE_MANAGEMENT = "MODULE_WAREHOUSE_MANAGEMENT";
        public static string MODULE_KFZ = "MODULE_KFZ";
        public static string MODULE_DATANORM = "MODULE_DATANORM";
        public static string MODULE_PART_BILL = "MODULE_PART_BILL";
        public static string MODULE_REGIE = "MODULE_REGIE";
        public static string MODULE_REIFENLAGER = "MODULE_REIFENLAGER";

        public static string LANGUAGE_BOSNIAN = "Bosanski";
        public static string LANGUAGE_GERMAN = "Deutsch";

        public static string LANGUAGE_FILE_VERLOG = "verlog.xml";
        public static string LANGUAGE_FILE_BOSNIAN = "verlog_bos.xml";
        public static string LANGUAGE_FILE_GERMAN = "verlog_ger.xml";

        /// <summary>
        /// Both are null until set elsewhere, and the methods below dereference them without
        /// checks, so they must be assigned before any of those methods runs.
        /// </summary>
        public static ClsConfiguration cConfig;
        public static ClsLanguage cLanguage;
        public static System.Collections.Hashtable htMessagesAlgoMaskedTextBox = null;
        /// <summary>
        /// An RGB value of 220, 220, 220 gives a light gray.
        /// </summary>
        public static Color listViewShadedRowColor = Color.FromArgb(220, 220, 220);

        public static string SW_STATE_MSG = "";

        /// <summary>
        /// Each constant is a bare file name with no directory, and the string is used exactly as
        /// written, so changing a character changes which file is requested; the _LL entries share
        /// the base name of the .lst entry above them and differ only in extension.
        /// </summary>
        public static string REPORT_CUSTOMER_LIST = "verlog_customer_list.lst";
        public static string REPORT_PRODUCT_CONSUMER_LIST = "verlog_product_consumer_list.lst";
        public static string REPORT_EXPORT_CUSTOMER_LIST = "verlog_export_customer_list.lst";
        public static string REPORT_PRODUCTS_LIST = "verlog_product_list.lst";
        public static string REPORT_ALL_OFFERS_LIST = "verlog_all_offers.lst";
        public static string REPORT_ALL_KFZ_OFFERS_LIST = "verlog_all_kfz_offers.lst";
        public static string REPORT_STANDARD_OFFER = "verlog_std_offer.lst";
        public static string REPORT_KFZ_STANDARD_OFFER = "verlog_kfz_std_offer.lst";
        public static string REPORT_TEXT_OFFER = "verlog_text_offer.crd";
        public static string REPORT_KFZ_REMINDER = "verlog_kfz_reminder.lst";
        public static string REPORT_KFZ_SERVICE_CONTRACT = "verlog_kfz_service_contract.lst";
        public static string REPORT_KFZ_DETAILS = "verlog_car_details.lst";
        public static string REPORT_ALL_JOBS_LIST = "verlog_all_jobs.lst";
        public static string REPORT_ALL_KFZ_JOBS_LIST = "verlog_all_kfz_jobs.lst";
        public static string REPORT_JOB = "verlog_job.lst";
        public static string REPORT_KFZ_JOB = "verlog_kfz_job.lst";
        public static string REPORT_STANDARD_BILL = "verlog_bill.lst";
        public static string REPORT_STANDARD_POS_BILL = "verlog_rksv_cash_register_bill_BON.lst";
        public static string REPORT_PART_BILL = "verlog_part_bill.lst";
        public static string REPORT_KFZ_STANDARD_BILL = "verlog_kfz_bill.lst";
        public static string REPORT_KFZ_STANDARD_POS_BILL = "verlog_rksv_cash_register_kfz_bill_BON.lst";
        public static string REPORT_DELIVERY_NOTE = "verlog_delivery_note.lst";
        public static string REPORT_EMPLOYEE_DETAILS = "verlog_employee_details.lst";
        public static string REPORT_KFZ_EMPLOYEE_WORKING_HOURS = "verlog_vehicle_working_hours_list.lst";
        public static string REPORT_ALL_BILLS_LIST = "verlog_all_bills.lst";
        public static string REPORT_ALL_OPEN_BILLS_LIST = "verlog_all_open_bills.lst";
        public static string REPORT_ALL_BOOKINGS_LIST = "verlog_all_booking_list.lst";
        public static string REPORT_ALL_HAFTRUECKLASS_BILLS_LIST = "verlog_haftruecklass_list.lst";
        public static string REPORT_ALL_KFZ_LIST = "verlog_all_vehicles.lst";
        public static string REPORT_ALL_KFZ_BILLS_LIST = "verlog_all_kfz_bills.lst";
        public static string REPORT_ALL_DELIVERY_NOTES_LIST = "verlog_all_delivery_notes.lst";
        public static string REPORT_ALL_EMPLOYEE_LIST = "verlog_all_employees.lst";
        public static string REPORT_ALL_CREDIT_NOTES_LIST = "verlog_all_creditnotes.lst";
        public static string REPORT_STANDARD_CREDIT_NOTE = "verlog_creditNote.lst";
        public static string REPORT_ALL_REMINDERS_LIST = "verlog_all_reminders.lst";
        public static string REPORT_STANDARD_REMINDER = "verlog_reminder.lst";
        public static string REPORT_BUSINESS_VOLUMEN = "verlog_chart_business_volumen.lst";
        public static string REPORT_BUSINESS_VOLUMEN_LL = "verlog_chart_business_volumen.ll";
        public static string REPORT_CUSTOMER_BUSINESS_VOLUMEN = "verlog_chart_customer_business_volumen.lst";
        public static string REPORT_CUSTOMER_BUSINESS_VOLUMEN_LL = "verlog_chart_customer_business_volumen.ll";
        public static string REPORT_PRODUCT_BUSINESS_VOLUMEN = "verlog_chart_product_business_volumen.lst";
        public static string REPORT_PRODUCT_BUSINESS_VOLUMEN_LL = "verlog_chart_product_business_volumen.ll";
        public static string REPORT_PRODUCT_CATEGORY_BUSINESS_VOLUMEN = "verlog_chart_product_category_business_volumen.lst";
        public static string REPORT_APPOINTMENT = "verlog_appointment.crd";
        public static string REPORT_PRODUCT_ORDER = "verlog_product_order.lst";
        public static string REPORT_ALL_PRODUCT_ORDERS_LIST = "verlog_all_product_orders.lst";
        public static string REPORT_ALL_PRODUCT_MIN_STOCK_LEVELS_LIST = "verlog_all_product_min_stock_levels.lst";
        public static string REPORT_GOODS_RECEIPT_LIST_PRODUCT_ORDER = "verlog_goods_receipt_list_product_order.lst";
        public static string REPORT_GOODS_RECEIPT_LIST = "verlog_goods_receipt_list.lst";
        public static string REPORT_INVENTORY_LIST = "verlog_inventoryList.lst";
        public static string REPORT_MONTH_YEAR_RECEIPT = "verlog_month_year_receipt.lst";
        public static string REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT = "verlog_cash_register_remove_deposit.lst";
        public static string REPORT_CASH_REGISTER_REMOVE_DEPOSIT_RECEIPT_BON = "verlog_cash_register_remove_deposit_BON.lst";
        public static string REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT = "verlog_cash_register_day_end_closing.lst";
        public static string REPORT_CASH_REGISTER_DAY_END_CLOSING_RECEIPT_BON = "verlog_cash_register_day_end_closing_BON.lst";
        public static string REPORT_CASH_REGISTER_DAILY_RECEIPT = "verlog_cash_register_daily_receipt.lst";
        public static string REPORT_CASH_REGISTER_MONTHLY_RECEIPT = "verlog_cash_register_mothly_receipt.lst";
        public static string REPORT_CASH_REGISTER_START_RECEIPT = "verlog_cash_register_start_receipt.lst";
        public static string REPORT_CASH_REGISTER_BILL_BOOKING_RECEIPT = "verlog_cash_register_booking_receipt.lst";
        public static string REPORT_CASH_REGISTER_POS_BILL_BOOKING_RECEIPT = "verlog_cash_register_pos_booking_receipt.lst";
        public static string REPORT_CASH_REGISTER_CATEGORY_SALES_REPORT = "verlog_cash_register_category_sales_report.lst";
        public static string REPORT_CASH_REGISTER_PAYMENT_TYPE_SALES_REPORT = "verlog_cash_register_payment_type_sales_report.lst";
        public static string REPORT_CASH_REGISTER_CUSTOMER_SALES_REPORT = "verlog_cash_register_customer_sales_report.lst";
        public static string REPORT_CASH_REGISTER_PER_POSITIONS_SALES_REPORT = "verlog_cash_register_per_positions_sales_report.lst";
        public static string REPORT_CASH_REGISTER_PER_RECEIPTS_SALES_REPORT = "verlog_cash_register_receipts_sales_report.lst";
        public static string REPORT_CASH_REGISTER_REMOVE_DEPOSIT_SALES_REPORT = "verlog_cash_register_removal_deposit_sales_report.lst";
        public static string REPORT_RKSV_CASH_REGISTER_INFORMATION_REPORT = "verlog_rksv_cash_register_information.lst";
        public static string REPORT_RKSV_CASH_REGISTER_RECEIPT_LIST = "verlog_rksv_receipt_list.lst";
        public static string REPORT_RKSV_CASH_REGISTER_RECEIPT_A4 = "verlog_rksv_cash_register_receipt_A4.lst";
        public static string REPORT_RKSV_CASH_REGISTER_RECEIPT_BON = "verlog_rksv_cash_register_receipt_BON.lst";
        public static string REPORT_REGIE_REPORT = "verlog_regie_report.lst";
        public static string REPORT_REIFENLAGER_EINLAGERUNG_REPORT = "verlog_reifenlager_einlagerung.lst";
        public static string REPORT_REIFENLAGER_EINLAGERUNG_LIST = "verlog_tire_storage.lst";

        public static string LL_LICENSING_INFO = "<LL_LICENSING_INFO>";

        public static Color OFFER_TEXT = Color.Orange;
        public static Color OFFER_STANDARD = Color.LightBlue;

        /// <summary>
        /// Both are untyped ArrayLists. The module list is cast to ClsModule in IsModulActivated
        /// and SetModulState and to VerlogModule in GetVerlogModuleObject, so its elements must
        /// convert to whichever type the caller casts to, or the cast throws and is logged.
        /// </summary>
        public static ArrayList LoadedVerlogDLLs;
        public static ArrayList LoadedVerlogModules;

        #endregion Public

        #region Constructors, Destructors

        public ClsGlobal()
        {

        }
        #endregion Constructors, Destructors

        #region Methods, Public

        /// <summary>
        /// Reads each text from cLanguage when called, so the fields keep that moment's strings and
        /// must be read again after the language changes. Some keys differ from the field names
        /// (NettoBill reads "generally_kindOfBillNetto"). There is no try/catch here, so a failing
        /// Read reaches the caller.
        /// </summary>
        public static void SetKindOfBillTexte()
        {
            TextForKindOfBillNone = cLanguage.Read("generally_kindOfBillNone");
            TextForKindOfBillSmallCompany = cLanguage.Read("generally_kindOfBillSmallCompany");
            TextForKindOfBillNettoBill = cLanguage.Read("generally_kindOfBillNetto");
            TextForKindOfBillFirstPartBill = cLanguage.Read("generally_kindOfBillFirstPartBill"); 
            TextForKindOfBillKfzBill = cLanguage.Read("generally_kindOfBillKfz");
            TextForKindOfBillCyclicBill = cLanguage.Read("generally_kindOfBillCyclic");
            TextForKindOfBillBruttoBill = cLanguage.Read("generally_kindOfBillBrutto");
            TextForKindOfBillFurtherPartBills = cLanguage.Read("generally_kindOfBillFurtherPartBill");
            TextForKindOfBillEndPartBill = cLanguage.Read("generally_kindOfBillEndPartBill");
            TextForKindOfBillLow19Bill = cLanguage.Read("generally_kindOfBillLow19Bill");
        }

        /// <summary>
        /// Builds a message for a print job status bit field through an ordered chain of bit tests:
        /// the first set bit wins and only its message is written. The result variable is only ever
        /// set to false, so callers get false every time and must read message to learn the
        /// outcome; printingInProgress is not assigned here.
        /// </summary>
        public static bool IsPrintSuccessfully(int jobStatus, int jobID, ref bool printingInProgress, ref string message)
        {
            bool isSuccessfull = false;
            try
            {
                // The order of the tests decides which message appears. For example, status 65 (64
                // plus 1) reports "out of paper" rather than "paused", because 64 is tested first.
                // A status of 0 passes every test and ends in the unknown-status message.
                if ((jobStatus & 512) != 0)
                    message = "The job is blocked. Job-ID: " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 4096) != 0)
                    message = "The job has finished. Have user recheck all output bins and be sure the correct printer is being checked. Job-ID: " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 256) != 0)
                    message = "The user or someone with administration rights to the queue has deleted the job. It must be resubmitted. Job-ID: " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 4) != 0)
                    message = "The user or someone with administration rights to the queue has deleted the job. It must be resubmitted. Job-ID: " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 2) != 0)
                    message = "The job has errored. Job-ID: " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 0) != 0)
                    message = "The printer has no status. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 32) != 0)
                    message = "The printer is offline. Have user put it online with printer front panel. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 64) != 0)
                    message = "The printer is out of paper of the size required by the job. Have user add paper. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 1) != 0)
                    message = "The job is paused. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 128) != 0)
                    message = "The job has finished. Have user recheck all output bins and be sure the correct printer is being checked. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 16) != 0)
                    message = "The job is printing now. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 2048) != 0)
                    message = "The job was blocked, the job was restarted. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 8192) != 0)
                    message = "After printing the job will not be removed from the queue. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 8) != 0)
                    message = "The job is spooling now. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else if ((jobStatus & 1024) != 0)
                    message = "The printer needs human intervention. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
                else
                    message = "Unknown status job event is occured. " + jobID.ToString() + " JobStatus: " + jobStatus.ToString();
            }
            catch (Exception e)
            {

                // The message still includes the status number, so the caller gets a readable text
                // even when building the message failed.
                ClsLog.Instance.LOG_ERR("ClsGlobal::IsPrintSuccessfully():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
                message = "Exception: " + e.Message + " JobStatus: " + jobStatus.ToString();
                isSuccessfull = false;
            }
            return isSuccessfull;
        }

        /// <summary>
        /// Searches the module list for the first element whose Name equals moduleName and stops
        /// there, so with duplicate names only the first counts. It returns true only when that
        /// element is Activated; an unknown name, a null list or an exception gives false.
        /// </summary>
        public static bool IsModulActivated(string moduleName)
        {
            bool isInUse = false;
            try
            {
                bool bExist = false;
                // Only this lookup guards against a null list; the other lookups below let the
                // NullReferenceException reach their catch blocks and return their default.
                if (ClsGlobal.LoadedVerlogModules != null)
                {
                    for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count && !bExist; i++)
                    {
                        ClsModule mod = (ClsModule)ClsGlobal.LoadedVerlogModules[i];
                        if (mod.Name.Equals(moduleName))
                        {
                            if (mod.Activated)
                                isInUse = true;
                            bExist = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("ClsGlobal::IsModulActivated():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
            return isInUse;
        }

        /// <summary>
        /// Returns true as soon as one loaded DLL's NameVerlogDLL equals the given name exactly; if
        /// the list is null, the exception is logged and the result is false.
        /// </summary>
        public static bool IsVerlogDllAvailable(string verlogDllName)
        {
            bool isAvailable = false;
            try
            {
                for (int i = 0; i < ClsGlobal.LoadedVerlogDLLs.Count && !isAvailable; i++)
                {
                    VerlogDLL vDLL = (VerlogDLL)ClsGlobal.LoadedVerlogDLLs[i];
                    if (vDLL.NameVerlogDLL.Equals(verlogDllName))
                    {
                        isAvailable = true;
                    }
                }
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("ClsGlobal::IsVerlogDllAvailable():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
            return isAvailable;
        }

        /// <summary>
        /// Returns the first VerlogDLL whose name matches, or null when none matches or the search
        /// throws, so callers must check for null before use.
        /// </summary>
        public static VerlogDLL GetVerlogDllObject(string verlogDllName)
        {
            VerlogDLL dllObject = null;
            bool objectFound = false;
            try
            {
                for (int i = 0; i < ClsGlobal.LoadedVerlogDLLs.Count && !objectFound; i++)
                {
                    VerlogDLL vDLL = (VerlogDLL)ClsGlobal.LoadedVerlogDLLs[i];
                    if (vDLL.NameVerlogDLL.Equals(verlogDllName))
                    {
                        objectFound = true;
                        dllObject = vDLL;
                    }
                }
            }
            catch (Exception e)
            {
                dllObject = null;
                ClsLog.Instance.LOG_ERR("ClsGlobal::GetVerlogDllObject():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
            return dllObject;
        }

        /// <summary>
        /// Same search as GetVerlogDllObject, but over the module list: each element is cast to
        /// VerlogModule and matched on NameVerlogModule.
        /// </summary>
        public static VerlogModule GetVerlogModuleObject(string verlogModuleName)
        {
            VerlogModule module = null;
            bool objectFound = false;
            try
            {
                for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count && !objectFound; i++)
                {
                    VerlogModule vModule = (VerlogModule)ClsGlobal.LoadedVerlogModules[i];
                    if (vModule.NameVerlogModule.Equals(verlogModuleName))
                    {
                        objectFound = true;
                        module = vModule;
                    }
                }
            }
            catch (Exception e)
            {
                module = null;
                ClsLog.Instance.LOG_ERR("ClsGlobal::GetVerlogModuleObject():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
            return module;
        }

        /// <summary>
        /// Sets Activated on the first module whose Name matches, but only when its AllowedLicense
        /// is true; otherwise it logs and leaves the state unchanged. Either way the loop stops at
        /// that first match. A name with no match changes nothing and logs nothing.
        /// </summary>
        public static void SetModulState(string moduleName, bool moduleState)
        {
            bool bExist = false;
            try
            {
                for (int i = 0; i < ClsGlobal.LoadedVerlogModules.Count && !bExist; i++)
                {
                    ClsModule mod = (ClsModule)ClsGlobal.LoadedVerlogModules[i];
                    if (mod.Name.Equals(moduleName))
                    {
                        // Without a valid license the requested state is ignored, so the module's
                        // later IsModulActivated answer stays the same.
                        if (mod.AllowedLicense)
                        {
                            mod.Activated = moduleState;
                            bExist = true;
                        }
                        else
                        {
                            ClsLog.Instance.LOG_ERR("ClsGlobal::SetModulState()::License for module: " + moduleName + " is not valid. State for this module can not be set to: " + moduleState, COMPONENT_VERLOG_LIB);
                            // Setting bExist here too ends the search after the first match even
                            // when the change was refused.
                            bExist = true;
                        }
                    }
                }
            }
            catch (Exception e)
            {

                ClsLog.Instance.LOG_ERR("ClsGlobal::SetModulState():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Trims the unit, then compares it case-sensitively against five fixed spellings. " m3 "
        /// gives true, "M3" gives false, and a null unit throws, because nothing here catches it.
        /// </summary>
        public static bool IsUnitCubikMeterInUse(string unit)
        {
            bool isCubikMeter = false;
            string me = unit.Trim();

            if (me.Equals("cbm") || me.Equals("m3") || me.Equals("m³") || me.Equals("cbm/m³") || me.Equals("cbm/m3"))
                isCubikMeter = true;

            return isCubikMeter;
        }

        /// <summary>
        /// Joins the message and stack trace of the exception passed in; inner exceptions are not
        /// included. For an OleDbException it also appends a detail line for a few known codes and
        /// then the raw code. Code 547, for example, adds "\nDetails: IForeignKey Violation;
        /// OleDbException Number = 547", while an unlisted code adds only the number part.
        /// </summary>
        public static string ExpToString(System.Exception e_)
        {
            string errStr = e_.Message;
            errStr += "\n" + e_.StackTrace;

            if (e_ is OleDbException)
            {
                // The switch and the trailing number both read ErrorCode from the exception.
                int nErrNr = ((OleDbException)e_).ErrorCode;
                switch (nErrNr)
                {
                    case 4060:
                        errStr += "\nDetails: Invalid Database";
                        break;
                    case 18456:
                        errStr += "\nDetails: Login failed";
                        break;
                    case 547:
                        errStr += "\nDetails: IForeignKey Violation";
                        break;
                    case 2627:
                        errStr += "\nDetails: Unique Index/Constriant Violation";
                        break;
                    case 2601:
                        errStr += "\nDetails: Unique Index/Constraint Violation";
                        break;
                }
                errStr += "; OleDbException Number = " + nErrNr;
            }
            return errStr;
        }

        /// <summary>
        /// Load image from the embedded resources of Verlog_Lib.dll.
        /// <param name="resourceName_">Name of the manifest resource</param>
        /// </summary>
        public static Bitmap LoadImageFromImmoLib(string resourceName_)
        {
            // A 1x1 bitmap is the fallback, so callers always get a non-null Bitmap even when
            // loading fails.
            Bitmap myImage = new Bitmap(1, 1);

            try
            {
                if (_verlogLibAssembly == null)
                {
                    // Uses a bare file name, so where the library is found depends on how LoadFrom
                    // resolves relative paths, not on the program's directory.
                    _verlogLibAssembly = Assembly.LoadFrom("Verlog_Lib.dll");
                }
                // The resource name must equal the manifest resource name exactly. When no such
                // resource exists, no usable stream comes back and the failure goes to the catch
                // block, leaving the fallback bitmap.
                myImage = (Bitmap)Bitmap.FromStream(_verlogLibAssembly.GetManifestResourceStream(resourceName_));
            }
            catch (Exception e)
            {
                ClsLog.Instance.LOG_ERR("ClsGlobal::LoadImageFromImmoLib: Could not load Image with name \"" + resourceName_ + "\"" +"\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
                if (!_loadImageErroMsgWasShown)
                {
                    _loadImageErroMsgWasShown = true;
                    // This message box reads three texts from cLanguage, so cLanguage must be set;
                    // an exception thrown here is not caught and reaches the caller.
                    System.Windows.Forms.MessageBox.Show(cLanguage.Read("generally_loadimageerrormsg1") + " \"" + resourceName_ + "\" " + cLanguage.Read("generally_loadimageerrormsg2"), cLanguage.Read("generally_msg_warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return myImage;
        }
        /// <summary>
        /// Walks a control tree depth-first and replaces texts with translations looked up under
        /// prefix_ plus control name. An empty translation counts as missing and keeps the existing
        /// text. The control itself must not be null, but a null one just returns.
        /// </summary>
        public static void SetTextsRecursively(Control c_, string prefix_)
        {
            if (c_ == null)
                return;

            // in Panels könnten TabControls liegen
            if (!(c_ is Panel || c_ is TableLayoutPanel))
            {

                // The lookup result is checked only through Length, so cLanguage.Read must return
                // a string and never null.
                string text = cLanguage.Read(prefix_ + c_.Name);
                string toolText = cLanguage.Read(prefix_ + c_.Name + "_tooltip");

                if (c_ is TabControl)
                {
                    // Tab page keys join the TabControl name and the page name with no separator:
                    // prefix "frm_", control "tcMain" and page "tpData" read the key
                    // "frm_tcMaintpData". The tooltip text read here is not applied to anything.
                    foreach (System.Windows.Forms.TabPage tp in ((System.Windows.Forms.TabControl)c_).TabPages)
                    {
                        text = cLanguage.Read(prefix_ + c_.Name + tp.Name);
                        toolText = cLanguage.Read(prefix_ + c_.Name + tp.Name + "_tooltip");

                        if (text.Length > 0)
                            tp.Text = text;
                    }
                }
                else
                {
                    if (c_ is DataGridView)
                    {
                        // Grid column headers are keyed by column Name, joined directly after the
                        // grid's name.
                        foreach (DataGridViewColumn col in ((DataGridView)c_).Columns)
                        {
                            text = cLanguage.Read(prefix_ + c_.Name + col.Name);

                            if (text.Length > 0)
                                col.HeaderText = text;
                        }
                    }
                    else
                    {
                        if (c_ is ListView)
                        {
                            foreach (ColumnHeader col in ((ListView)c_).Columns)
                            {
                                // List view columns are keyed by their Tag rather than their name.
                                // A column with a null Tag adds nothing to the key, so it reads
                                // the key of the list view itself.
                                text = cLanguage.Read(prefix_ + c_.Name + col.Tag);

                                if (text.Length > 0)
                                    col.Text = text;
                            }
                        }

                        // ObjectListView derives from ListView, so an ObjectListView passes both
                        // tests and its headers are set twice with the same keys. A plain ListView
                        // fails this test and goes on to the else branch, which may set its Text.
                        if (c_ is BrightIdeasSoftware.ObjectListView)
                        {
                            foreach (ColumnHeader col in ((ListView)c_).Columns)
                            {
                                text = cLanguage.Read(prefix_ + c_.Name + col.Tag);

                                if (text.Length > 0)
                                    col.Text = text;
                            }
                        }
                        else
                        {
                            // nur setzen, falls neue Texte vorhanden sind
                            if (text.Length > 0)
                            {
                                // Scans the runtime type's public properties for one named Text,
                                // and the control's Text is assigned only when it is found and a
                                // translation exists.
                                bool bHasTextProperty = false;
                                System.Reflection.PropertyInfo[] info = c_.GetType().GetProperties();
                                foreach (System.Reflection.PropertyInfo pi in info)
                                {
                                    if (pi.Name.Equals("Text"))
                                        bHasTextProperty = true;
                                }

                                if (bHasTextProperty)
                                {
                                    c_.Text = text;
                                }
                            }
                        }
                    }
                }
            }

            // Children are visited for every control, including skipped panels and TabControls;
            // the pages of a TabControl are in its Controls collection, so their contents get
            // translated too.
            foreach (Control child in c_.Controls)
            {
                SetTextsRecursively(child, prefix_);
            }
        }

        /// <summary>
        /// Flattens every nested control of the form and gives each AlgoMaskedTextBox the shared
        /// message table from cConfig and the short program name as tooltip title. The exact-type
        /// test skips subclasses of AlgoMaskedTextBox. Errors are shown in a message box and also
        /// logged.
        /// </summary>
        public static void SetAlgoMaskedBoxMessages(AlgoForm frm)
        {
            try
            {
                System.Collections.Generic.List<Control> controlList = GetAllControls(frm.Controls);

                foreach (Control ctrl in controlList)
                {
                    if (ctrl.GetType() == typeof(AlgoMaskedTextBox))
                    {
                        ((AlgoMaskedTextBox)ctrl).AlgoLanguageStrings = cConfig.MessagesForAlgoMaskedTextBox;
                        ((AlgoMaskedTextBox)ctrl).AlgoToolTipTitle = cLanguage.Read("generally_short_program_name");
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::SetAlgoMaskedBoxMessages()::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::SetAlgoMaskedBoxMessages():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Same work as the AlgoForm overload, for the controls nested inside a UserControl.
        /// </summary>
        public static void SetAlgoMaskedBoxMessages(UserControl ctl)
        {
            try
            {
                System.Collections.Generic.List<Control> controlList = GetAllControls(ctl.Controls);

                foreach (Control ctrl in controlList)
                {
                    if (ctrl.GetType() == typeof(AlgoMaskedTextBox))
                    {
                        ((AlgoMaskedTextBox)ctrl).AlgoLanguageStrings = cConfig.MessagesForAlgoMaskedTextBox;
                        ((AlgoMaskedTextBox)ctrl).AlgoToolTipTitle = cLanguage.Read("generally_short_program_name");
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::SetAlgoMaskedBoxMessages(UserControl)::Error: " + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::SetAlgoMaskedBoxMessages(UserControl):\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Returns the controls in pre-order: each control comes before its descendants. A
        /// collection holding panel P (with children A and B) and then C gives [P, A, B, C].
        /// </summary>
        private static System.Collections.Generic.List<Control> GetAllControls(System.Collections.IList ctrls)
        {
            System.Collections.Generic.List<Control> controlsList = new System.Collections.Generic.List<Control>();
            foreach (Control c in ctrls)
            {
                controlsList.Add(c);
                System.Collections.Generic.List<Control> cs = GetAllControls(c.Controls);
                controlsList.AddRange(cs);
            }
            return controlsList;
        }

        /// <summary>
        /// Filters and highlights an ObjectListView by one search text: matchKind 1 matches
        /// prefixes, 2 treats the text as a regular expression, and any other value matches
        /// substrings. A null or empty text leaves the filter null, which removes both highlighting
        /// and filtering.
        /// </summary>
        public static void TimedFilter(BrightIdeasSoftware.ObjectListView olv, string txt, int matchKind)
        {
            try
            {
                BrightIdeasSoftware.TextMatchFilter filter = null;
                if (!String.IsNullOrEmpty(txt))
                {
                    switch (matchKind)
                    {
                        case 1: filter = BrightIdeasSoftware.TextMatchFilter.Prefix(olv, new[] { txt }); break;
                        case 2: filter = BrightIdeasSoftware.TextMatchFilter.Regex(olv, new[] { txt }); break;
                        default: filter = BrightIdeasSoftware.TextMatchFilter.Contains(olv, new string[] { txt }); break;
                    }
                }

                // The highlighting renderer is created anew on every call, with rounded corners
                // and a coral fill, and the view's default renderer is cleared when there is no
                // filter.
                if (filter == null)
                    olv.DefaultRenderer = null;
                else
                    olv.DefaultRenderer = new BrightIdeasSoftware.HighlightTextRenderer { Filter = filter, UseGdiTextRendering = false, CornerRoundness = 25, FillBrush = Brushes.Coral };

                // UseDefaultRenderer muss bei jedem Aufruf gesetzt werden sonst highlightet er nicht mehr, hää?
                BrightIdeasSoftware.HighlightTextRenderer renderer = (olv.GetColumn(0).Renderer as BrightIdeasSoftware.HighlightTextRenderer);
                // Column 0 may have its own HighlightTextRenderer, which does not use the default
                // renderer, so it gets the same filter; a list with no columns throws here and the
                // error goes to the catch block.
                if (renderer != null)
                {
                    renderer.Filter = filter;
                }

                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                // Setting ModelFilter runs the filtering itself; null shows all rows again.
                olv.ModelFilter = filter;
                sw.Stop();
            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::TimedFilter()::Error is occured!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::TimedFilter():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Multi-term version of TimedFilter. The filter is always built, even from an empty array,
        /// and the columns argument is passed only in the default substring case, so prefix and
        /// regex matching are built without it. Its renderer uses the library's default look rather
        /// than the coral rounded style.
        /// </summary>
        public static void TimedFilter(BrightIdeasSoftware.ObjectListView olv, BrightIdeasSoftware.OLVColumn[] columns, string[] txt, int matchKind)
        {
            try
            {
                BrightIdeasSoftware.TextMatchFilter filter = null;

                switch (matchKind)
                {
                    case 1: filter = BrightIdeasSoftware.TextMatchFilter.Prefix(olv, txt); break;
                    case 2: filter = BrightIdeasSoftware.TextMatchFilter.Regex(olv, txt); break;
                    default: filter = BrightIdeasSoftware.TextMatchFilter.Contains(olv, columns, txt); break;
                }

                if (filter == null)
                    olv.DefaultRenderer = null;
                else
                    olv.DefaultRenderer = new BrightIdeasSoftware.HighlightTextRenderer { Filter = filter, UseGdiTextRendering = false };

                // UseDefaultRenderer muss bei jedem Aufruf gesetzt werden sonst highlightet er nicht mehr, hää?
                BrightIdeasSoftware.HighlightTextRenderer renderer = (olv.GetColumn(0).Renderer as BrightIdeasSoftware.HighlightTextRenderer);
                // Keeps column 0's own highlight renderer on the same filter as the default
                // renderer.
                if (renderer != null)
                    renderer.Filter = filter;

                System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
                sw.Start();
                olv.ModelFilter = filter;
                sw.Stop();
            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::TimedFilter()::Error is occured!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::TimedFilter():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Priority of the worker threads a form starts to set its texts (they hand the work back
        /// to the UI thread): the normal priority the program's other screens give them.
        /// </summary>
        public static System.Threading.ThreadPriority GetThreadPriority()
        {
            // Every caller gets the same value, so changing it here changes the priority for all
            // of them.
            return System.Threading.ThreadPriority.Normal;
        }

        /// <summary>
        /// The heading is hidden only when both flags are true. (true, false), (false, true) and
        /// (false, false) all return true, so the result equals !(usePrePrintedPaper &amp;&amp;
        /// reportForPdfOrPrint).
        /// </summary>
        public static bool ShowReportHeading(bool usePrePrintedPaper, bool reportForPdfOrPrint)
        {
            bool isShow = true;

            try
            {
                if (usePrePrintedPaper)
                {
                    if (reportForPdfOrPrint)
                        isShow = false;
                    else
                        isShow = true;
                }
                else
                {
                    isShow = true;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::TimedFilter()::Error is occured!\nSee verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::TimedFilter():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }

            return isShow;
        }

        /// <summary>
        /// Copies offer, customer, employee and configuration values into the report object before
        /// printing. If any step throws, for example because Receiver is not a ClsCustomer or
        /// Employee is null, the properties assigned before it keep their new values, and the error
        /// is shown and logged.
        /// </summary>
        public static void SetReportData(DocumentTableOffer currentOfferObject,
                                          HandleStandardOfferReport offerReport,
                                          string reportFile,
                                          bool isKfzModulInUse)
        {
            try
            {
                // The report gets a new ClsTextBlocks built from the offer's text block, not the
                // offer's own instance; the delivery-note overload assigns the instance directly.
                offerReport.TextBlock = new ClsTextBlocks(currentOfferObject.TextBlock);
                offerReport.NumberCycle = currentOfferObject.NumberCycle;
                offerReport.AbsReportFile = reportFile;
                offerReport.ReportCreationDate = DateTime.Today;
                // The heading flag comes straight from the configuration and ignores
                // ShowReportHeading and whether the output is PDF or print.
                offerReport.ShowReportHeading = !cConfig.UsePrePrintedReports;

                ClsCustomer customer = (ClsCustomer)currentOfferObject.Receiver;
                offerReport.Address = customer.Address;
                offerReport.Country = customer.Country;

                // A blank customer name falls back to the customer's ToString() so the report
                // never shows an empty name; the delivery-note version has no such fallback.
                if (customer.CustomerName.Trim().Length > 0)
                    offerReport.CustomerName = customer.CustomerName;
                else
                    offerReport.CustomerName = customer.ToString();


                offerReport.FirstName = customer.FirstName;
                offerReport.LastName = customer.LastName;
                offerReport.CustomerNr = customer.CustomerNr;
                offerReport.UIDNumber = customer.UIDNumber;
                offerReport.UIDText = customer.UIDText;
                offerReport.Zip = customer.Zip;
                offerReport.ZuHanden = customer.ZuHanden;
                offerReport.Place = customer.Place;
                offerReport.Salutation = customer.Salutation;
                offerReport.ContactPerson = customer.ContactPerson;
                offerReport.ReportLanguage = customer.ReportLanguage;

                String strPhone = "";

                // Phone priority is mobile, then private, then company: a blank mobile and a
                // filled private number give the private one, and if both are blank the company
                // number is used even when empty.
                if (customer.PhoneMobile.Trim().Length > 0)
                {
                    strPhone = customer.PhoneMobile;
                }
                else
                {
                    if (customer.PhonePrivate.Trim().Length > 0)
                    {
                        strPhone = customer.PhonePrivate;
                    }
                    else
                    {
                        strPhone = customer.PhoneCompany;
                    }
                }


                offerReport.CustomerContactPhone = strPhone;
                // Delivery fields come from the customer's separate delivery address only when the
                // offer does not use the bill address.
                if (!currentOfferObject.UseCustomerBillAddress)
                {

                    offerReport.DeliveryCompanyName = customer.DeliveryAddress.CompanyName;
                    offerReport.DeliveryAddress = customer.DeliveryAddress.Address;
                    offerReport.DeliveryContactMail = customer.DeliveryAddress.ContactMail;
                    offerReport.DeliveryContactPerson = customer.DeliveryAddress.ContactPerson;
                    offerReport.DeliveryContactPhone = customer.DeliveryAddress.ContactPhone;
                    offerReport.DeliveryCountry = customer.DeliveryAddress.Country;
                    offerReport.DeliveryPlace = customer.DeliveryAddress.Place;
                    offerReport.DeliveryPositionInCompany = customer.DeliveryAddress.PositionInCompany;
                    offerReport.DeliveryZip = customer.DeliveryAddress.Zip;
                }
                else
                {
                    // With the bill address in use, every delivery field is set to an empty string
                    // so nothing from an earlier fill of the same report object remains.
                    offerReport.DeliveryCompanyName = "";
                    offerReport.DeliveryAddress = "";
                    offerReport.DeliveryContactMail = "";
                    offerReport.DeliveryContactPerson = "";
                    offerReport.DeliveryContactPhone = "";
                    offerReport.DeliveryCountry = "";
                    offerReport.DeliveryPlace = "";
                    offerReport.DeliveryPositionInCompany = "";
                    offerReport.DeliveryZip = "";
                }
                // Unlike the delivery-note version, the document date is the offer's own date, not
                // today.
                offerReport.DocumentCreationDate = currentOfferObject.Date;
                offerReport.EmployeeCode = currentOfferObject.Employee.EmployeeNr.ToString();
                offerReport.EmployeeFirstName = currentOfferObject.Employee.FirstName;
                offerReport.EmployeeLastName = currentOfferObject.Employee.LastName;
                // These two properties are assigned again a few lines below, and those later
                // values from IsSmallCompanyLowInUse and SmallCompanyLowText are the ones that
                // remain.
                offerReport.SmallCompanyLowInUse = cConfig.UseLow19;
                offerReport.SmallCompanyLowText = customer.UIDText;
                offerReport.ShowSkonto = cConfig.IsSkontoActivated;
                offerReport.SkontoAmount = currentOfferObject.TotalSkontoAmount;
                offerReport.SkontoMaturity = customer.SkontoMaturity;
                offerReport.SkontoPercent = currentOfferObject.SkontoPercent;
                offerReport.SmallCompanyLowInUse = cConfig.IsSmallCompanyLowInUse;
                offerReport.SmallCompanyLowText = cConfig.SmallCompanyLowText;
                offerReport.ShowTax = currentOfferObject.CalculateTaxActiv; 
                offerReport.ShortDescription = currentOfferObject.ShortDescription; 
                offerReport.IsCarModulInUse = isKfzModulInUse;

                // Car data is copied into a new Car only when the vehicle module is in use;
                // otherwise CarData on the report is left as it was.
                if (isKfzModulInUse)
                {
                    offerReport.CarData = new Car(currentOfferObject.CarData);
                }

            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::SetReportData()::Error:: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("ClsGlobal::SetReportData():\n" + ClsGlobal.ExpToString(e), COMPONENT_VERLOG_LIB);
            }
        }


        public static void SetReportData(DocumentDeliveryNote currentDeliveryNoteObject,
                                         HandleDeliveryNoteReport deliveryNoteReport,
                                         string reportFile)
        {
            try
            {
                // The note's text block instance is handed over directly, so both objects refer to
                // the same block.
                deliveryNoteReport.TextBlock = currentDeliveryNoteObject.TextBlock;
                deliveryNoteReport.NumberCycle = currentDeliveryNoteObject.NumberCycle;
                deliveryNoteReport.AbsReportFile = reportFile;
                deliveryNoteReport.ReportCreationDate = DateTime.Today;
                deliveryNoteReport.ShowReportHeading = !cConfig.UsePrePrintedReports;

                ClsCustomer customer = (ClsCustomer)currentDeliveryNoteObject.Receiver;
                deliveryNoteReport.Address = customer.Address;
                deliveryNoteReport.Country = customer.Country;
                deliveryNoteReport.CustomerName = customer.CustomerName;
                deliveryNoteReport.CustomerNr = customer.CustomerNr;
                deliveryNoteReport.UIDNumber = customer.UIDNumber;
                deliveryNoteReport.UIDText = customer.UIDText;
                deliveryNoteReport.Zip = customer.Zip;
                deliveryNoteReport.ZuHanden = customer.ZuHanden;
                deliveryNoteReport.Place = customer.Place;
                deliveryNoteReport.Salutation = customer.Salutation;
                // The document date is always today, not a date taken from the delivery note.
                deliveryNoteReport.DocumentCreationDate = DateTime.Today;
                deliveryNoteReport.EmployeeCode = currentDeliveryNoteObject.Employee.EmployeeNr.ToString();
                deliveryNoteReport.EmployeeFirstName = currentDeliveryNoteObject.Employee.FirstName;
                deliveryNoteReport.EmployeeLastName = currentDeliveryNoteObject.Employee.LastName;
                currentDeliveryNoteObject.CalculateTaxActiv = currentDeliveryNoteObject.CalculateTaxActiv; 
                deliveryNoteReport.ShowTax = currentDeliveryNoteObject.CalculateTaxActiv;
                deliveryNoteReport.IsCopyOfDocument = currentDeliveryNoteObject.IsCopyOfDocument;
                deliveryNoteReport.IsBillCreated = currentDeliveryNoteObject.IsBillCreated;
                deliveryNoteReport.ShortDescription = currentDeliveryNoteObject.ShortDescription;
                deliveryNoteReport.BillNumber = currentDeliveryNoteObject.BillNumber;
                deliveryNoteReport.ReferenceDocument = currentDeliveryNoteObject.ReferenceDocument;
                deliveryNoteReport.ReferenceNumber = currentDeliveryNoteObject.ReferenceNumber; 
            }
            catch (Exception e)
            {
                MessageBox.Show("ClsGlobal::SetReportData()::Error:: See verlog.log for more details.\n" + e.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Errors here are logged under COMPONENT_OFFER, unlike every other method in this
                // class.
                ClsLog.Instance.LOG_ERR("ClsGlobal::SetReportData():\n" + ClsGlobal.ExpToString(e), COMPONENT_OFFER);
            }
        }

        /// <summary>
        /// Asks the user for a gross price and returns the net price as a string, or an empty
        /// string when the dialog is cancelled or left empty, or when the input or the tax percent
        /// is not numeric. Inputs longer than 100 characters are cut to their first 100 before
        /// checking.
        /// </summary>
        public static string EnterBruttoPrice(string descriptionText, string taxPercent)
        {
            string enteredBruttoPrice = string.Empty;
            string retVal = "";
            InputBox.ShowDialog("Verlog", descriptionText, out enteredBruttoPrice, InputBoxResultType.Decimal);

            if (String.IsNullOrEmpty(enteredBruttoPrice))
            {
                // Abbrechen oder nichts eingegeben
            }
            else
            {
                string enteredText = "";
                if (enteredBruttoPrice.Length > 100)
                    enteredText = enteredBruttoPrice.Substring(0, 100);
                else
                    enteredText = enteredBruttoPrice;

                ClsUtil myutil = new ClsUtil();
                if (myutil.IsNumeric(enteredText))
                {
                    if (myutil.IsNumeric(taxPercent))
                    {
                        // Both parse calls use the current culture, so decimal separators follow
                        // the machine settings.
                        decimal bruttoPrice = decimal.Parse(enteredText);
                        decimal taxPercentValue = decimal.Parse(taxPercent);

                        // Tax is taken out of the gross price: net = gross − gross / (100 + t) ×
                        // t. Gross 120 with tax 20 gives 120 / 120 × 20 = 20 tax and 100 net.
                        decimal taxAmount = (bruttoPrice / (100 + taxPercentValue)) * taxPercentValue;
                        decimal nettoPrice = bruttoPrice - taxAmount;

                        // With ResolveBruttoRoundingError the full decimal precision is returned:
                        // gross 100 at 20 percent gives a net with many digits after 83.33.
                        // Otherwise N2 rounds to two places and adds culture-specific group
                        // separators, so 1234.567 becomes "1,234.57" or "1.234,57".
                        if (cConfig.ResolveBruttoRoundingError)
                            retVal = nettoPrice.ToString();
                        else
                            retVal = string.Format("{0:N2}", nettoPrice);
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Same prompt and checks as the other overload, but the tax amount is rounded to two
        /// places by RoundComercial before subtracting, and the result is always N2-formatted,
        /// whatever ResolveBruttoRoundingError says. The quantity argument is not used in the
        /// calculation.
        /// </summary>
        public static string EnterBruttoPrice(string descriptionText, double quantity, string taxPercent)
        {
            string enteredBruttoPrice = string.Empty;
            string retVal = "";
            InputBox.ShowDialog("Verlog", descriptionText, out enteredBruttoPrice, InputBoxResultType.Decimal);

            if (String.IsNullOrEmpty(enteredBruttoPrice))
            {
                // Abbrechen oder nichts eingegeben
            }
            else
            {
                string enteredText = "";
                if (enteredBruttoPrice.Length > 100)
                    enteredText = enteredBruttoPrice.Substring(0, 100);
                else
                    enteredText = enteredBruttoPrice;

                ClsUtil myutil = new ClsUtil();
                if (myutil.IsNumeric(enteredText))
                {
                    if (myutil.IsNumeric(taxPercent))
                    {
                        decimal bruttoPrice = decimal.Parse(enteredText);
                        decimal taxPercentValue = decimal.Parse(taxPercent);

                        decimal taxAmount = (bruttoPrice / (100 + taxPercentValue)) * taxPercentValue;
                        // Gross 100 at 20 percent gives a tax of 16.666…, which rounds to 16.67
                        // and leaves a net of 83.33.
                        decimal nettoPrice = bruttoPrice - (myutil.RoundComercial(taxAmount, 2));

                        retVal = string.Format("{0:N2}", nettoPrice);
                    }
                }
            }

            return retVal;
        }

        public static decimal GetNettoPrice(decimal bruttoAmount, double taxPercentValue)
        {
            // Same formula with no prompt and no rounding, and the result is returned as a
            // decimal. Gross 119 at 19 percent gives 19 tax and 100 net. A tax of −100 makes the
            // divisor zero and throws, and this method catches nothing.
            decimal taxAmount = (bruttoAmount / (decimal)(100 + taxPercentValue)) * (decimal)taxPercentValue;
            decimal nettoPrice = bruttoAmount - taxAmount;
            return nettoPrice;
        }
        #endregion Methods, Public
    }
}
