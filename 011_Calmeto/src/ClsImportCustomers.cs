using System;
using System.Collections.Generic;
using System.Data;
using ClosedXML.Excel;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// Imports customers from an Excel file (first worksheet). The columns of the file are taken
    /// in the order of the customer fields shown by the import wizard (frmImportCustomers): the
    /// first column is the customer number, the second the salutation, and so on.
    /// </summary>
    public class ClsImportCustomers
    {
        /// <summary>
        /// Raised after each imported customer with the count imported so far (an int).
        /// </summary>
        public event CountImportedCustomer OnCountImportedCustomerEvent;

        private string _fileToImport = "";
        private bool _firstLineIsHeader = true;
        private bool _deleteExistingCustomers = false;
        private bool _importFileIsSuccessfully = false;
        private bool _resultOfImportProcess = false;
        private int _countOfImportedRecords = 0;
        private DataSet _importedCustomerList = new DataSet();
        // Customer column of T_Kunden (or delivery address field) → column of the file. The
        // order follows the list of fields of the import wizard; the skonto days of position 27
        // are the unit of the payment target at 26, which has no field of its own.
        private List<ClsCustomerFieldToExternFieldMapping> _mapping = new List<ClsCustomerFieldToExternFieldMapping>
        {
            new ClsCustomerFieldToExternFieldMapping("kundenNr", 0),
            new ClsCustomerFieldToExternFieldMapping("anrede", 1),
            new ClsCustomerFieldToExternFieldMapping("kundenname", 2),
            new ClsCustomerFieldToExternFieldMapping("telefonFirma", 3),
            new ClsCustomerFieldToExternFieldMapping("fax", 4),
            new ClsCustomerFieldToExternFieldMapping("telefonMobil", 5),
            new ClsCustomerFieldToExternFieldMapping("telefonPrivat", 6),
            new ClsCustomerFieldToExternFieldMapping("mailAdresse", 7),
            new ClsCustomerFieldToExternFieldMapping("webAdresse", 8),
            new ClsCustomerFieldToExternFieldMapping("zuHanden", 9),
            new ClsCustomerFieldToExternFieldMapping("kontaktperson", 10),
            new ClsCustomerFieldToExternFieldMapping("titel", 11),
            new ClsCustomerFieldToExternFieldMapping("positionInFirma", 12),
            new ClsCustomerFieldToExternFieldMapping("geburtsdatum", 13),
            new ClsCustomerFieldToExternFieldMapping("adresse", 14),
            new ClsCustomerFieldToExternFieldMapping("plz", 15),
            new ClsCustomerFieldToExternFieldMapping("ort", 16),
            new ClsCustomerFieldToExternFieldMapping("land", 17),
            new ClsCustomerFieldToExternFieldMapping("lieferAdresse", 18),
            new ClsCustomerFieldToExternFieldMapping("lieferPLZ", 19),
            new ClsCustomerFieldToExternFieldMapping("lieferOrt", 20),
            new ClsCustomerFieldToExternFieldMapping("lieferLand", 21),
            new ClsCustomerFieldToExternFieldMapping("mwStVerrechnen", 22),
            new ClsCustomerFieldToExternFieldMapping("allowMahnung", 23),
            new ClsCustomerFieldToExternFieldMapping("rabatt", 24),
            new ClsCustomerFieldToExternFieldMapping("skonto", 25),
            new ClsCustomerFieldToExternFieldMapping("skontoZahlungsziel", 26),
            new ClsCustomerFieldToExternFieldMapping("uidNummer", 28),
            new ClsCustomerFieldToExternFieldMapping("uidText", 29),
            new ClsCustomerFieldToExternFieldMapping("kommentar", 30)
        };

        public ClsImportCustomers()
        {
        }

        /// <summary>
        /// Path of the Excel file to import.
        /// </summary>
        public string FileToImport { get { return _fileToImport; } set { _fileToImport = value; } }
        /// <summary>
        /// The first row holds the column headings and is not imported.
        /// </summary>
        public bool FirstLineIsHeader { get { return _firstLineIsHeader; } set { _firstLineIsHeader = value; } }
        /// <summary>
        /// All customers and their delivery addresses are deleted before the import.
        /// </summary>
        public bool DeleteExistingCustomers { get { return _deleteExistingCustomers; } set { _deleteExistingCustomers = value; } }
        /// <summary>
        /// ReadImportFile has read at least one row.
        /// </summary>
        public bool ImportFileIsSuccessfully { get { return _importFileIsSuccessfully; } }
        /// <summary>
        /// The rows of the file, all as text, in one table; row 0 is the first row of the file.
        /// </summary>
        public DataSet ImportedCustomerList { get { return _importedCustomerList; } }
        /// <summary>
        /// Count of rows to import (without the header row).
        /// </summary>
        public int CountOfRecordsForImport
        {
            get
            {
                if (_importedCustomerList.Tables.Count == 0)
                    return 0;
                int count = _importedCustomerList.Tables[0].Rows.Count;
                return _firstLineIsHeader ? Math.Max(0, count - 1) : count;
            }
        }
        /// <summary>
        /// Every row of the last WriteToDatabase was imported.
        /// </summary>
        public bool ResultOfImportProcess { get { return _resultOfImportProcess; } }
        /// <summary>
        /// Count of customers the last WriteToDatabase saved.
        /// </summary>
        public int CountOfImportedRecords { get { return _countOfImportedRecords; } }

        /// <summary>
        /// Reads the first worksheet of FileToImport into ImportedCustomerList. The outcome is
        /// ImportFileIsSuccessfully; a file that can not be read is logged.
        /// </summary>
        public void ReadImportFile()
        {
            _importFileIsSuccessfully = false;
            _importedCustomerList = new DataSet();
            try
            {
                using (XLWorkbook workbook = new XLWorkbook(_fileToImport))
                {
                    IXLWorksheet worksheet = workbook.Worksheet(1);
                    IXLRange range = worksheet.RangeUsed();
                    DataTable table = new DataTable("Customers");
                    if (range != null)
                    {
                        int columns = range.ColumnCount();
                        for (int c = 1; c <= columns; c++)
                            table.Columns.Add("F" + c.ToString(), typeof(string));

                        for (int r = 1; r <= range.RowCount(); r++)
                        {
                            DataRow row = table.NewRow();
                            for (int c = 1; c <= columns; c++)
                            {
                                IXLCell cell = range.Cell(r, c);
                                if (cell.DataType == XLDataType.DateTime)
                                    row[c - 1] = cell.GetDateTime().ToShortDateString();
                                else
                                    row[c - 1] = cell.GetString();
                            }
                            table.Rows.Add(row);
                        }
                    }
                    _importedCustomerList.Tables.Add(table);
                    _importFileIsSuccessfully = table.Rows.Count > 0;
                }
            }
            catch (Exception ex)
            {
                _importFileIsSuccessfully = false;
                ClsLog.Instance.LOG_ERR("ClsImportCustomers::ReadImportFile():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }

        /// <summary>
        /// The text of the file column mapped to the field, "" when the file has no such column.
        /// </summary>
        private string GetValue(DataRow row, string field)
        {
            foreach (ClsCustomerFieldToExternFieldMapping map in _mapping)
            {
                if (map.DatabaseFieldName.Equals(field))
                {
                    if (map.ExternFieldPos >= 0 && map.ExternFieldPos < row.Table.Columns.Count && row[map.ExternFieldPos] != DBNull.Value)
                        return row[map.ExternFieldPos].ToString().Trim();
                    return "";
                }
            }
            return "";
        }

        /// <summary>
        /// A yes/no column: "JA", "YES", "TRUE", "X" or "1" are yes; empty gives the default.
        /// </summary>
        private bool GetBool(DataRow row, string field, bool defaultValue)
        {
            string value = GetValue(row, field).ToUpper();
            if (value.Length == 0)
                return defaultValue;
            return value == "JA" || value == "YES" || value == "TRUE" || value == "WAHR" || value == "X" || value == "1";
        }

        /// <summary>
        /// Builds the customer of one row. The number of the file is kept when it is a positive
        /// number; otherwise the next free number is taken.
        /// </summary>
        private ClsCustomer CreateCustomer(DataRow row, string connectionString)
        {
            ClsUtil util = new ClsUtil();
            ClsCustomer customer = new ClsCustomer();

            string value = GetValue(row, "kundenNr");
            long customerNr;
            if (long.TryParse(value, out customerNr) && customerNr > 0)
                customer.CustomerNr = customerNr;
            else
                customer.CustomerNr = customer.GetNextPrimaryKeyNumber(connectionString);

            customer.Salutation = GetValue(row, "anrede");
            customer.CustomerName = GetValue(row, "kundenname");
            customer.PhoneCompany = GetValue(row, "telefonFirma");
            customer.Fax = GetValue(row, "fax");
            customer.PhoneMobile = GetValue(row, "telefonMobil");
            customer.PhonePrivate = GetValue(row, "telefonPrivat");
            customer.MailAddress = GetValue(row, "mailAdresse");
            customer.WebAddress = GetValue(row, "webAdresse");
            customer.ZuHanden = GetValue(row, "zuHanden");
            customer.ContactPerson = GetValue(row, "kontaktperson");
            customer.Title = GetValue(row, "titel");
            customer.PositionInCompany = GetValue(row, "positionInFirma");
            value = GetValue(row, "geburtsdatum");
            customer.DateOfBirth = util.IsDate(value) ? Convert.ToDateTime(value) : new DateTime(1900, 1, 1);
            customer.Address = GetValue(row, "adresse");
            customer.Zip = GetValue(row, "plz");
            customer.Place = GetValue(row, "ort");
            customer.Country = GetValue(row, "land");
            customer.CalculateTax = GetBool(row, "mwStVerrechnen", true);
            customer.AllowReminder = GetBool(row, "allowMahnung", true);
            value = GetValue(row, "rabatt");
            customer.Rabatt = util.IsNumeric(value) ? Convert.ToDouble(value) : 0;
            value = GetValue(row, "skonto");
            customer.CustomerSkonto = util.IsNumeric(value) ? Convert.ToDouble(value) : 0;
            value = GetValue(row, "skontoZahlungsziel");
            customer.SkontoMaturity = util.IsNumeric(value) ? (int)Convert.ToDouble(value) : 0;
            customer.UIDNumber = GetValue(row, "uidNummer");
            customer.UIDText = GetValue(row, "uidText");
            customer.Comment = GetValue(row, "kommentar");
            customer.CreationDate = DateTime.Today;

            // A delivery address is taken when the file gives one.
            CustomerDeliveryAddress deliveryAddress = new CustomerDeliveryAddress();
            deliveryAddress.CustomerNr = customer.CustomerNr;
            deliveryAddress.CompanyName = customer.CustomerName;
            deliveryAddress.Address = GetValue(row, "lieferAdresse");
            deliveryAddress.Zip = GetValue(row, "lieferPLZ");
            deliveryAddress.Place = GetValue(row, "lieferOrt");
            deliveryAddress.Country = GetValue(row, "lieferLand");
            if (deliveryAddress.Address.Length > 0 || deliveryAddress.Place.Length > 0)
            {
                customer.ListOfDeliveryAddresses.Add(deliveryAddress);
                customer.DeliveryAddressExist = true;
            }
            return customer;
        }

        /// <summary>
        /// Deletes all customers and their delivery addresses.
        /// </summary>
        private bool DeleteAllCustomers(string connectionString)
        {
            bool retVal = false;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            OleDbTransaction trans = null;
            try
            {
                trans = conn.BeginTransaction();
                OleDbCommand cmd = new OleDbCommand("DELETE FROM T_CustomerDeliveryAddress", conn);
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DELETE FROM T_Kunden";
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                trans.Commit();
                retVal = true;
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                ClsLog.Instance.LOG_ERR("ClsImportCustomers::DeleteAllCustomers():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Writes the rows read by ReadImportFile as customers. A customer number that exists
        /// already updates that customer. Rows without any name are skipped and count as failed.
        /// </summary>
        public void WriteToDatabase(string connectionString)
        {
            _resultOfImportProcess = false;
            _countOfImportedRecords = 0;
            try
            {
                if (!_importFileIsSuccessfully || _importedCustomerList.Tables.Count == 0)
                {
                    ClsLog.Instance.LOG_ERR("ClsImportCustomers::WriteToDatabase(): no import data read!", ClsGlobal.COMPONENT_CUSTOMERS);
                    return;
                }

                bool allImported = true;
                if (_deleteExistingCustomers && !DeleteAllCustomers(connectionString))
                    allImported = false;

                DataTable table = _importedCustomerList.Tables[0];
                for (int i = _firstLineIsHeader ? 1 : 0; i < table.Rows.Count; i++)
                {
                    ClsCustomer customer = CreateCustomer(table.Rows[i], connectionString);
                    string errMessage = "";
                    bool saved = false;
                    if (customer.Verify(ref errMessage))
                    {
                        if (customer.Exist(customer.CustomerNr, connectionString))
                            saved = customer.Update();
                        else
                            saved = customer.Save();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_1("ClsImportCustomers::WriteToDatabase(): row " + (i + 1).ToString() + " not imported: " + errMessage, ClsGlobal.COMPONENT_CUSTOMERS);
                    }

                    if (saved)
                    {
                        _countOfImportedRecords++;
                        CountImportedCustomer handler = OnCountImportedCustomerEvent;
                        if (handler != null)
                            handler(this, new ClsObjectEventArgs(ClsGlobal.ObjectEventState.Added, "Customer imported", _countOfImportedRecords));
                    }
                    else
                    {
                        allImported = false;
                    }
                }
                _resultOfImportProcess = allImported;
            }
            catch (Exception ex)
            {
                _resultOfImportProcess = false;
                ClsLog.Instance.LOG_ERR("ClsImportCustomers::WriteToDatabase():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CUSTOMERS);
            }
        }
    }
}
