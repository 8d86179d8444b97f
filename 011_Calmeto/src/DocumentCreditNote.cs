/*
 * Maps a credit note between its in-memory form, inherited from DocumentBill, and two database
 * tables: T_CreditNote holds the header and T_CreditNoteRows the positions, and the two are joined
 * by autoCreditNoteNr. Objects built from the database go through SetProperties, which fills the
 * header, employee and customer data and then calls GetCreditNotePositionsFromDB to load the
 * positions through AddPosition. A new note is written by DbSave, which inserts the header, reads
 * its auto number and hands it to SaveRows inside one transaction. DbUpdate and UpdateRows do the
 * same for a stored note, updating known rows and inserting new ones. UniqueNr is the key shared
 * by these steps: -1 marks a note not yet saved, and a positive value marks one stored in
 * T_CreditNote. Saving, updating and deleting also change warehouse stock levels, depending on the
 * warehouse module, the training flag and, for service-contract products, the KFZ module.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JetOleDb;

namespace Calmeto
{
    /// <summary>
    /// This class creates a credit note.
    /// The class is inherited of the class DocumentBill.
    /// </summary>
    public class DocumentCreditNote : DocumentBill
    {

        /// <summary>
        /// Backing field of ReferenceText. DbSave and DbUpdate write it to the referenceText
        /// column, and SetProperties reads it back from there. The default constructor sets it to
        /// null, while a loaded note holds at least an empty string.
        /// </summary>
        private string referenceText;

        #region Constructor
        /// <summary>
        /// DocumentCreditNote default-constructor
        /// </summary>
        public DocumentCreditNote()
        {
            // initializes number cycle object
            ClsNumberCycles numberCycle = new ClsNumberCycles(Documents.Gutschrift);
            // The number cycle has to be assigned before the next step, because that step writes a
            // start number taken from the database into NumberCycle.StartNr.
            NumberCycle = numberCycle;

            // set the start number of the number cycle to the next free unique number in the database
            long nextUniqueNumber = DbGetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            // DbGetNextPrimaryKeyNumber returns the largest stored creditNoteNr plus one, 1 when
            // no numeric maximum is found and -1 when the query fails. Only results above 1
            // replace the start number, so with no usable maximum or a failed query the cycle
            // keeps the start number it was created with. With a stored maximum of 41, a new note
            // starts at 42.
            if (nextUniqueNumber > 1)
                NumberCycle.StartNr = nextUniqueNumber;

            // get rebate calculation method from the config file
            UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
            // Both rebate switches come from the configuration and are not stored with the note.
            // SetProperties reads them the same way, so a loaded note also follows the
            // configuration in effect when it is loaded.
            UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;

            // initialize object with text block corresponding to the document kind
            ClsTextBlocks tb = new ClsTextBlocks(Documents.Gutschrift);
            // The text block supplies the report name, subject, payment terms and footer, which
            // DbSave and DbUpdate later write into the header row.
            TextBlock = tb;

            // initialize object with empty customer
            Receiver = new ClsCustomer();
            
            // clear variabel
            referenceText = null;
        }

        /// <summary>
        /// DocumentCreditNote copy-constructor
        /// </summary>
        /// <param name="creditNote">a credit note</param>
        public DocumentCreditNote(DocumentCreditNote creditNote)
        {
            // Any exception inside this block is logged and ends the copy at the failing line.
            // Every property after that line keeps the value the new object had before copying
            // began, and no exception reaches the caller.
            try
            {
                // initialize some variables
                NumberCycle = new ClsNumberCycles(creditNote.NumberCycle);
                // The copy keeps the source's UniqueNr, so it refers to the same T_CreditNote row.
                // DbUpdate, DbDelete or SetCreditNoteCopyFlag called on the copy act on the
                // original record. DbSave refuses the copy unless its UniqueNr is -1.
                UniqueNr = creditNote.UniqueNr;
                // The number cycle above and this text block are built through constructors that
                // take the source's objects, so the copy holds instances of its own rather than
                // the source's references.
                TextBlock = new ClsTextBlocks(creditNote.TextBlock);
                ReferenceText = creditNote.ReferenceText;
                // clone the credit note positions
                DocumentPositions = new List<DocumentTableRow>();
                // Each position is rebuilt through the DocumentTableRow copy constructor and added
                // with AddPosition, the same call the database loader uses. The copy's positions
                // therefore pass through the same list handling as loaded ones.
                foreach (DocumentTableRow row in creditNote.DocumentPositions)
                {
                    DocumentTableRow tableRow = new DocumentTableRow(row);
                    // Every cloned row takes its tax switch from the source note's
                    // CalculateTaxActiv, not from the source row. A row whose own switch differed
                    // from the header is therefore aligned to the header in the copy.
                    tableRow.CalculateTax = creditNote.CalculateTaxActiv;
                    // set the correct position number for the threat of the tax rules in online trading
                    tableRow.Pos = row.Pos;

                    // add credit note position to the collection list
                    AddPosition(tableRow);
                }
                // initialize some variables
                Date = creditNote.Date;
                // CalculateTaxActiv is assigned here, after the rows. The rows already got the
                // source's value above, and the cloned customer below reads the value from this
                // object, so this assignment must come before the customer is built.
                CalculateTaxActiv = creditNote.CalculateTaxActiv;
                UseCustomerRebatte = creditNote.UseCustomerRebatte;
                UseProductRebatte = creditNote.UseProductRebatte;
                // use clone constructor of customer for this
                ClsCustomer customer = new ClsCustomer((ClsCustomer)creditNote.Receiver);
                // The cloned customer gets this note's tax switch, which was set from the source
                // two lines earlier, so customer and header agree in the copy.
                customer.CalculateTax = CalculateTaxActiv;
                Receiver = customer;
                Employee = new ClsEmployee(creditNote.Employee);
                // ExistingDocument is copied unchanged, so a copy of a loaded note still counts as
                // existing, matching the shared UniqueNr.
                ExistingDocument = creditNote.ExistingDocument;
                ExternalOrderNumber = creditNote.ExternalOrderNumber;
                IsCanceled = creditNote.IsCanceled;
                IsCopyOfDocument = creditNote.IsCopyOfDocument;
                IsSkontoUsed = creditNote.IsSkontoUsed;
                SkontoPercent = creditNote.SkontoPercent;
                // The netto, brutto, tax and Skonto totals are assigned from the source after all
                // rows have been added. They are not recalculated from the cloned rows.
                TotalBruttoAmount = creditNote.TotalBruttoAmount;
                TotalNettoAmount = creditNote.TotalNettoAmount;
                TotalSkontoAmount = creditNote.TotalSkontoAmount;
                TotalTaxAmount = creditNote.TotalTaxAmount;
                UseCustomerBillAddress = creditNote.UseCustomerBillAddress;
                IsPaid = creditNote.IsPaid;
                CarData = creditNote.CarData;
                IsBar = creditNote.IsBar;
                IsTraining = creditNote.IsTraining;
                SumAllCashBills = creditNote.SumAllCashBills;
                CashBillNr = creditNote.CashBillNr;
                // KassenIdentNr is copied like the other fields, but DbSave and DbUpdate do not
                // write this property. They store either the configured cash register number or
                // -1.
                KassenIdentNr = creditNote.KassenIdentNr;
            }
            catch (Exception exc)
            {
                // The error is only logged. The caller receives a partly filled object and cannot
                // tell it apart from a full copy by the return path.
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DocumentCreditNote(DocumentCreditNote):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }


        /// <summary>
        /// DocumentCreditNote constructor initializes the object with the specified credit note number
        /// </summary>
        /// <param name="autoCreditNoteNr">The credit note number to loading the details from the data base</param>
        public DocumentCreditNote(long autoCreditNoteNr)
        {
            try
            {
                // A number of zero or below skips the query and logs nothing, so the object is
                // left without loaded data.
                if (autoCreditNoteNr > 0)
                {
                    // create database objects
                    OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    // autoCreditNoteNr is the table's auto number and the value this class keeps
                    // in UniqueNr. It is not the visible credit note number, which is stored in
                    // creditNoteNr.
                    String query = "SELECT * FROM T_CreditNote WHERE autoCreditNoteNr=@autoCreditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", autoCreditNoteNr));

                    OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                    // Only the first matching row is used. SetProperties catches and logs its own
                    // exceptions, so the catch below sees only failures in opening the connection,
                    // running the query or closing.
                    oleDbReader.Read();

                    // set the properties of the credit note with the data base data
                    SetProperties(oleDbReader, oleDbConnection);
                    
                    // close database objects
                    oleDbReader.Close();
                    // Reader, command and connection are released in that order after
                    // SetProperties, because SetProperties runs further queries on the same
                    // connection while the reader is still open.
                    oleDbReader.Dispose();
                    oleDbCommand.Dispose();
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DocumentCreditNote(long):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_CREDIT_NOTE);
            }
        }

        /// <summary>
        /// constructor to intialize the credit note using the given data base data
        /// </summary>
        /// <param name="sqlReader">data base data</param>
        /// <param name="conn">data base connection</param>
        public DocumentCreditNote(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // This constructor serves loops over a reader, as in GetAllCreditNotes and
                // FillAdditionalNumberCycleFieldsOfCreditNote. The reader must already be
                // positioned on a row. The connection is reused for the contact and position
                // queries and stays open for the caller.
                SetProperties(sqlReader, conn);
            }
            catch (Exception exc)
            {
                // Unlike the other loading constructor, this one logs under COMPONENT_VERLOG_LIB.
                // In practice it is rarely reached, because SetProperties handles its own
                // exceptions.
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DocumentCreditNote(OleDbDataReader):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Sets all necessary properties of the credit note object
        /// </summary>
        /// <param name="sqlReader">data base data</param>
        /// <param name="conn">data base connection</param>
        private void SetProperties(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                // The object is marked as loaded before any value is parsed, so the flag is set
                // even when a later parse fails.
                ExistingDocument = true;
                // UniqueNr comes from the auto number column. GetCreditNotePositionsFromDB at the
                // end of this method uses it to find the positions.
                UniqueNr = long.Parse(sqlReader["autoCreditNoteNr"].ToString());

                // initializes number cycle object
                NumberCycle = new ClsNumberCycles(Documents.Gutschrift, conn);
                // The number cycle is created for the document kind with the open connection and
                // then overwritten with the stored prefix, number and suffix. The loaded note
                // therefore shows its saved number, not a freshly generated one.
                NumberCycle.Prefix = sqlReader["prefix"].ToString();
                NumberCycle.StartNr = long.Parse(sqlReader["creditNoteNr"].ToString());
                NumberCycle.Suffix = sqlReader["suffix"].ToString();
                // numberCycleYear and numberCycleMonth may be null. In that case the year and
                // month of the newly created number cycle stay in place.
                // FillAdditionalNumberCycleFieldsOfCreditNote fills these columns from
                // creationDate.
                if (!(sqlReader["numberCycleYear"] == DBNull.Value))
                    NumberCycle.NumberCycleYear = int.Parse(sqlReader["numberCycleYear"].ToString());
                if (!(sqlReader["numberCycleMonth"] == DBNull.Value))
                    NumberCycle.NumberCycleMonth = int.Parse(sqlReader["numberCycleMonth"].ToString());

                // The stored texts are written into the TextBlock object the note already holds,
                // and its document kind is taken from the number cycle created above.
                TextBlock.ReportName = sqlReader["reportName"].ToString();
                TextBlock.Subject = sqlReader["subject"].ToString();
                TextBlock.PaymentTerms = sqlReader["paymentTerms"].ToString();
                TextBlock.Footer = sqlReader["footer"].ToString();
                TextBlock.KindOfDocument = NumberCycle.KindOfDocument;
                // creationDate is read as text and parsed with DateTime.Parse, so the result
                // depends on the text form the reader gives and on the current culture.
                Date = DateTime.Parse(sqlReader["creationDate"].ToString());
                // A null referenceText column arrives as DBNull, whose ToString is an empty
                // string. A loaded note therefore holds an empty string here rather than the null
                // the default constructor sets.
                ReferenceText = sqlReader["referenceText"].ToString();
                CalculateTaxActiv = bool.Parse(sqlReader["calculateTax"].ToString()); //CalculateTaxActiv must be initialized before Employee and Customer
                UseCustomerRebatte = ClsGlobal.cConfig.UseCustomerRebate;
                UseProductRebatte = ClsGlobal.cConfig.UseProductRebate;

                // The employee is assembled only from the number and names copied into the header
                // row. Null columns leave the defaults of a new ClsEmployee in place.
                ClsEmployee employee = new ClsEmployee();
                if (!(sqlReader["employeeNr"] == DBNull.Value))
                    employee.EmployeeNr = long.Parse(sqlReader["employeeNr"].ToString());
                if (!(sqlReader["employeeFirstName"] == DBNull.Value))
                    employee.FirstName = sqlReader["employeeFirstName"].ToString();
                if (!(sqlReader["employeeLastName"] == DBNull.Value))
                    employee.LastName = sqlReader["employeeLastName"].ToString();
                Employee = employee;

                

                // The customer is rebuilt from the address fields stored in the header row, not
                // reloaded from customer data. Changes to the customer record after the note was
                // saved do not show in these fields.
                ClsCustomer customer = new ClsCustomer();
                if (!(sqlReader["customerNr"] == DBNull.Value))
                    customer.CustomerNr = long.Parse(sqlReader["customerNr"].ToString());
                if (!(sqlReader["salutation"] == DBNull.Value))
                    customer.Salutation = sqlReader["salutation"].ToString();
                if (!(sqlReader["customerName"] == DBNull.Value))
                    customer.CustomerName = sqlReader["customerName"].ToString();
                if (!(sqlReader["contactPerson"] == DBNull.Value))
                    customer.ContactPerson = sqlReader["contactPerson"].ToString();
                if (!(sqlReader["titel"] == DBNull.Value))
                    customer.Title = sqlReader["titel"].ToString();
                if (!(sqlReader["uidNummer"] == DBNull.Value))
                    customer.UIDNumber = sqlReader["uidNummer"].ToString();
                if (!(sqlReader["address"] == DBNull.Value))
                    customer.Address = sqlReader["address"].ToString();
                if (!(sqlReader["zip"] == DBNull.Value))
                    customer.Zip = sqlReader["zip"].ToString();
                if (!(sqlReader["place"] == DBNull.Value))
                    customer.Place = sqlReader["place"].ToString();
                if (!(sqlReader["country"] == DBNull.Value))
                    customer.Country = sqlReader["country"].ToString();
                if (!(sqlReader["zuHanden"] == DBNull.Value))
                    customer.ZuHanden = sqlReader["zuHanden"].ToString();
                customer.CalculateTax = CalculateTaxActiv;

                // Mail address and report language are not stored in the note. For a known
                // customer, meaning a number above zero, they are fetched through
                // GetContactDetails on the same connection.
                if (customer.CustomerNr > 0)
                {
                    String mailAd = "";
                    // These starting values, an empty address and Deutsch, remain if
                    // GetContactDetails leaves its ref arguments unchanged.
                    ReportLanguages repLang = ReportLanguages.Deutsch;
                    customer.GetContactDetails(customer.CustomerNr, ref mailAd, ref repLang, conn);
                    customer.MailAddress = mailAd;
                    customer.ReportLanguage = repLang;
                }
                Receiver = customer;
                // The flags are parsed from text with bool.Parse, which accepts only the words
                // True or False. A null column gives an empty string, the parse throws, and the
                // outer catch ends loading before the positions are read.
                IsCanceled = bool.Parse(sqlReader["isCanceled"].ToString());
                IsPaid = bool.Parse(sqlReader["isPaid"].ToString());
                IsCopyOfDocument = bool.Parse(sqlReader["isCopy"].ToString());
                IsBar = bool.Parse(sqlReader["isBar"].ToString());
                IsTraining = bool.Parse(sqlReader["isTraining"].ToString());
                // sumAllCashBills and cashBillNr must hold numeric values in the same way. A null
                // or non-numeric value throws here and leaves the note without positions.
                SumAllCashBills = decimal.Parse(sqlReader["sumAllCashBills"].ToString());
                CashBillNr = long.Parse(sqlReader["cashBillNr"].ToString());
                // This read has its own try block so that a failure here does not stop the load.
                // Any exception sets KassenIdentNr to -1, and the method continues to the
                // positions.
                try
                {
                    if (!(sqlReader["kassenIdentNr"] == DBNull.Value))
                        KassenIdentNr = int.Parse(sqlReader["kassenIdentNr"].ToString());
                }
                catch (Exception) //if the column does not exists the value cannot be read
                {
                    KassenIdentNr = -1;
                }


                // Positions are loaded last, keyed by UniqueNr. An exception anywhere above skips
                // this call, so a partly read header comes back without positions.
                GetCreditNotePositionsFromDB(UniqueNr, conn);
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed. Callers can recognise a partial load only by
                // inspecting the object.
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Get or set the reference text of credit note object 
        /// </summary>
        public String ReferenceText
        {
            get { return referenceText; }
            set { referenceText = value; }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// This methods set the copy flag of the credit note to true.
        /// </summary>
        /// <param name="connectionString">a string that includes all import connection information</param>
        public void SetCreditNoteCopyFlag(String connectionString)
        {
            // The connection is opened before the UniqueNr check and closed after the if/else, so
            // it is also released when the note is unsaved.
            try
            {
                // open database connection
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

                // Only a saved note, with a positive UniqueNr, can be flagged. For an unsaved note
                // the method logs and returns without changing IsCopyOfDocument.
                if (UniqueNr > 0)
                {
                    // write query
                    String query = "UPDATE T_CreditNote SET isCopy=@isCopy WHERE autoCreditNoteNr = @autoCreditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    // The parameters are added in the order of their placeholders in the UPDATE
                    // text: flag first, key second.
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isCopy", true));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", UniqueNr));
                    oleDbCommand.ExecuteNonQuery();
                    oleDbCommand.Dispose();
                    IsCopyOfDocument = true; //write correctly into database, so the object can be set to 'copy of document'
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SetCreditNoteCopyFlag(string):the unique number must be positive."), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                oleDbConnection.Close();
                oleDbConnection.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SetCreditNoteCopyFlag(string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Method to select all credit notes which are stored in data base between the given date range
        /// and the select-statement condition.
        /// </summary>
        /// <param name="sqlString">sql-string to select all credit notes in the selected date range and other conditions</param>
        /// <param name="startDate">first possible date in the date range</param>
        /// <param name="endDate">last possible date in the date range</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>a list with all selected credit notes</returns>
        public List<DocumentCreditNote> GetAllCreditNotes(String sqlString, DateTime startDate, DateTime endDate, String connectionString)
        {
            // The list starts empty, so a query without matches returns an empty list. Any
            // exception replaces the list with null.
            List<DocumentCreditNote> creditNotes = new List<DocumentCreditNote>();

            try
            {
                // create database objects
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

                // sqlString is supplied by the caller and must contain two placeholders, for the
                // start and end date in that order, because the parameters are added start first.
                // Any further condition must be written into the text itself.
                OleDbCommand oledbCommand = new OleDbCommand(sqlString, oleDbConnection);

                // Both bounds are typed as OleDbType.Date and passed as given. Whether the end
                // date is inclusive depends on the comparison in the caller's SQL.
                OleDbParameter oledbParam = new OleDbParameter("@startDate", OleDbType.Date);
                oledbParam.Value = startDate;
                oledbCommand.Parameters.Add(oledbParam);

                oledbParam = new OleDbParameter("@endDate", OleDbType.Date);
                oledbParam.Value = endDate;
                oledbCommand.Parameters.Add(oledbParam);

                OleDbDataReader oleDbReader = oledbCommand.ExecuteReader();
                // Each row becomes a full credit note through the reader constructor. That
                // constructor also runs the contact and position queries on the same connection
                // while this reader is open.
                while (oleDbReader.Read())
                {
                    DocumentCreditNote creditNote = new DocumentCreditNote(oleDbReader, oleDbConnection);
                    // The range totals belong to this object, not to the returned notes. This
                    // method only adds to them and does not reset them, so calling it twice on the
                    // same object sums both ranges.
                    TotalRangeNettoAmount += creditNote.TotalNettoAmount;
                    TotalRangeTaxAmount += creditNote.TotalTaxAmount;
                    // The brutto range total is built from each note's netto plus tax, not from
                    // its TotalBruttoAmount. A note with netto 100 and tax 20 adds 120.
                    TotalRangeBruttoAmount += (creditNote.TotalNettoAmount + creditNote.TotalTaxAmount);
                    creditNotes.Add(creditNote);
                }
                // close database objects
                oleDbReader.Close();
                oleDbReader.Dispose();
                oledbCommand.Dispose();
                oleDbConnection.Close();
                oleDbConnection.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::GetAllCreditNotes(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
                // Returning null instead of a partial list signals that the query failed, so
                // callers must check for null before iterating.
                creditNotes = null;
            }

            return creditNotes;
        }

        /// <summary>
        /// Method to select all credit notes which are stored in data base between the given date range
        /// and the select-statement condition.
        /// </summary>
        /// <param name="sqlString">sql-string to select all credit notes in the selected date range and other conditions</param>
        /// <param name="startDate">first possible date in the date range</param>
        /// <param name="endDate">last possible date in the date range</param>
        /// <returns>a list with all selected credit notes</returns>
        public List<DocumentCreditNote> GetAllCreditNotes(String sqlString, DateTime startDate, DateTime endDate, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Works like the overload above, but runs on the caller's connection and transaction
            // and adds to the same range totals on this object.
            List<DocumentCreditNote> creditNotes = new List<DocumentCreditNote>();

            try
            {
                OleDbCommand oledbCommand = new OleDbCommand(sqlString, conn);
                // The listing command joins the caller's transaction. The position and contact
                // queries started from the reader constructor build their own commands without a
                // transaction.
                oledbCommand.Transaction = transaction;

                OleDbParameter oledbParam = new OleDbParameter("@startDate", OleDbType.Date);
                oledbParam.Value = startDate;
                oledbCommand.Parameters.Add(oledbParam);

                oledbParam = new OleDbParameter("@endDate", OleDbType.Date);
                oledbParam.Value = endDate;
                oledbCommand.Parameters.Add(oledbParam);

                OleDbDataReader oleDbReader = oledbCommand.ExecuteReader();
                while (oleDbReader.Read())
                {
                    DocumentCreditNote creditNote = new DocumentCreditNote(oleDbReader, conn);
                    TotalRangeNettoAmount += creditNote.TotalNettoAmount;
                    TotalRangeTaxAmount += creditNote.TotalTaxAmount;
                    TotalRangeBruttoAmount += (creditNote.TotalNettoAmount + creditNote.TotalTaxAmount);
                    creditNotes.Add(creditNote);
                }
                // close database objects
                oleDbReader.Close();
                oleDbReader.Dispose();
                // Only the reader and command are released here. The connection and transaction
                // stay open and remain the caller's to commit and close.
                oledbCommand.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::GetAllCreditNotes(string, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
                creditNotes = null;
            }

            return creditNotes;
        }

        /// <summary>
        /// this method fills the additional number cycle fields of existing credit notes with the data
        /// extracted from the 'creationDate' field.
        /// </summary>
        /// <param name="conn">a valid data base connection</param>
        /// <returns>true if the update is successful performed, otherwise faulse</returns>
        public bool FillAdditionalNumberCycleFieldsOfCreditNote(OleDbConnection conn)
        {
            // success starts as true, so an empty table counts as success. The first failed save
            // turns it false.
            Boolean success = true;

            try
            {
                //create query
                String query = "SELECT * FROM T_CreditNote";
                // Every row of T_CreditNote is read, whether or not its year and month are already
                // filled, so running the method again rewrites the same values.
                OleDbCommand oleDbCommand = new OleDbCommand(query, conn);

                
                // execute query and process the results
                OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();

                // The loop stops at the first note whose fields could not be saved, and later
                // notes are left untouched. Notes already written stay written, because no
                // transaction is used here.
                while (oleDbReader.Read() && success)
                {
                    // The full reader constructor runs for each row, including its position and
                    // contact queries, although only UniqueNr and Date are used afterwards.
                    DocumentCreditNote creditNote = new DocumentCreditNote(oleDbReader, conn);
                    // Year and month come from the note's creation date; a note created in March
                    // gets numberCycleMonth 3. The update runs on the same connection while the
                    // outer reader is still open.
                    if (!SaveAdditionalNumberCycleFields(creditNote.UniqueNr, creditNote.Date.Year, creditNote.Date.Month, conn))
                    {
                        success = false;
                        ClsLog.Instance.LOG_ERR(("DocumentCreditNote::FillAdditionalNumberCycleFieldsOfCreditNote(OleDbConnection)::Additional number cycle details 'numberCycleYear' and 'numberCycleMonth' could not be saved! CreditNote-Nr: " + creditNote.NumberCycle.ToString()), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }

                // close database objects
                oleDbReader.Close();
                oleDbReader.Dispose();
                oleDbCommand.Dispose();
            }
            catch (Exception exc)
            {
                // A thrown exception is also reported to the caller as failure.
                success = false;
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::FillAdditionalNumberCycleFieldsOfCreditNote(OleDbConnection):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// this method save the additional fields 'numberCycleYear' and 'numberCylceMonth' for an existing credit note
        /// </summary>
        /// <param name="uniqueCreditNoteNr">the auto id of the existing credit note</param>
        /// <param name="numberCycleYear">an integer value to assign the creation year of the credit note</param>
        /// <param name="numberCycleMonth">an integer value to assign the creation month of the credit note</param>
        /// <param name="conn">a valid data base connection</param>
        /// <returns>true if the save operation is successful performed, otherwise false</returns>
        private bool SaveAdditionalNumberCycleFields(long uniqueCreditNoteNr, int numberCycleYear, int numberCycleMonth, OleDbConnection conn)
        {
            // success starts as false, so both an invalid number and an update that touches no row
            // report failure.
            bool success = false;

            try
            {
                if (uniqueCreditNoteNr > 0)
                {
                    //write query
                    String query = "UPDATE T_CreditNote SET numberCycleYear=@numberCycleYear, numberCycleMonth=@numberCycleMonth WHERE autoCreditNoteNr = @autoCreditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, conn);
                    // Parameters follow the placeholder order of the UPDATE: year, month, then the
                    // key for the WHERE clause.
                    oleDbCommand.Parameters.Add(new OleDbParameter("@numberCycleYear", numberCycleYear));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@numberCycleMonth", numberCycleMonth));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", uniqueCreditNoteNr));
                    // Success requires at least one updated row. An autoCreditNoteNr that no
                    // longer exists returns false without an exception.
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        success = true;
                    }
                    oleDbCommand.Dispose();
                    oleDbCommand = null;
                }
                else
                {
                     ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveAdditionalNumberCycleFields(int, int, OleDbConnection): For existing credit note, the auto credit note number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveAdditionalNumberCycleFields(int, int, OleDbConnection):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Gets all credit note positions from the database an store them in the collection list position
        /// </summary>
        /// <param name="uniqueNr">a credit note unique number</param>
        /// <param name="conn"> a valid data base connection</param>
        private void GetCreditNotePositionsFromDB(long uniqueNr, OleDbConnection conn)
        {
            try
            {
                //create query
                String query = "SELECT * FROM T_CreditNoteRows"
                         + " WHERE autoCreditNoteNr = @autoCreditNoteNr"
                         + " ORDER BY creditNoteRowNr";

                // The rows are sorted by creditNoteRowNr, and Pos below is numbered in that order.
                OleDbCommand oleDbCommand = new OleDbCommand(query, conn);
                oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", uniqueNr));

                // execute query, read from data base and store the data at the collection list object
                OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                // Pos is not read from the table but renumbered 1, 2, 3 in read order. The third
                // row read gets Pos 3 no matter which rows were deleted earlier.
                int position = 1;

                while (oleDbReader.Read())
                {
                    DocumentTableRow tableRow = new DocumentTableRow();
                    tableRow.Pos = position;
                    // PositionUniqueNr keeps the row's auto number. UpdateRows later uses it to
                    // choose between update and insert and to find the stored version of the row.
                    tableRow.PositionUniqueNr = long.Parse(oleDbReader["creditNoteRowNr"].ToString());
                    ClsProduct product;
                    long productNumber = long.Parse(oleDbReader["productNr"].ToString());
                    long warehouseNumber = long.Parse(oleDbReader["lagerNr"].ToString());
                    // The product is loaded for each row by warehouse and product number to supply
                    // TaxPercent, UseWarehouse and the warehouse details. The stored row fields
                    // are copied as they are.
                    product = new ClsProduct(warehouseNumber, productNumber, conn);
                    tableRow.ProductNr = productNumber;
                    tableRow.SupplierProductNr = oleDbReader["producerProductNr"].ToString();
                    tableRow.Name = oleDbReader["productName"].ToString();
                    tableRow.ProductCategoryName = oleDbReader["categoryName"].ToString();
                    tableRow.ProductDescription = oleDbReader["description"].ToString();
                    // TaxPercent comes from the current product, while PositionTaxPercent below
                    // comes from the stored row, so the two can differ.
                    tableRow.TaxPercent = product.TaxPercent;
                    tableRow.UseWarehouse = product.UseWarehouse;
                    // The warehouse details are wrapped in a new WarehouseManagement built from
                    // the product's, so the row holds its own instance rather than the product's.
                    tableRow.WarehouseManagementDetails = new WarehouseManagement(product.WarehouseManagementDetails);
                    // Price, quantity and percentages are parsed from text with the current
                    // culture's number format.
                    tableRow.PositionPrice = decimal.Parse(oleDbReader["productPrice"].ToString());
                    tableRow.PositionQuantity = double.Parse(oleDbReader["quantity"].ToString());
                    tableRow.Unit = oleDbReader["unit"].ToString();
                    tableRow.IsUnitCubikMeterUsed = ClsGlobal.IsUnitCubikMeterInUse(tableRow.Unit);
                    tableRow.PositionRebattePercent = double.Parse(oleDbReader["rabatePercent"].ToString());
                    tableRow.PositionTaxPercent = double.Parse(oleDbReader["taxPercent"].ToString());
                    // The row's tax switch follows its own stored tax percent, not the header's
                    // calculateTax. A stored 20 gives true; 0 or a negative value gives false.
                    if (tableRow.PositionTaxPercent > 0)
                        tableRow.CalculateTax = true;
                    else
                        tableRow.CalculateTax = false;
                    // add position to the collection list
                    AddPosition(tableRow);

                    position++;
                }
                // close database objects
                oleDbReader.Close();
                oleDbReader.Dispose();
                oleDbCommand.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::GetCreditNotePositionsFromDB(long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// This method deletes the credit note position in the database, which corresponds to
        /// the given unique number.
        /// </summary>
        /// <param name="rowUniqueNumber">a unique number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if delete is successful performed, otherwise false</returns>
        public bool DbDeletePosition(long rowUniqueNumber, String connectionString)
        {
            // The method reports true only if a row was actually deleted.
            bool success = false;
            try
            {
                // open database connection
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

                // The guard tests this note's UniqueNr, not rowUniqueNumber. The DELETE below
                // matches on the row number alone and does not restrict it to this credit note.
                if (UniqueNr > 0)
                {
                    //create query
                    String query = "DELETE FROM T_CreditNoteRows WHERE creditNoteRowNr = @creditNoteRowNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteRowNr", rowUniqueNumber));

                    // Only the stored row is removed. Stock levels and the in-memory
                    // DocumentPositions are not changed here.
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                        success = true;
                    oleDbCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbDeletePosition(long, string):Credit note position number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // close database connection
                oleDbConnection.Close();
                oleDbConnection.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbDeletePosition(long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// This method process the cancellation of a credit note. If the given credit note number 'creditNoteNr'
        /// is identical with the credit note number of the object, only one data base action is need. 
        /// </summary>
        /// <param name="creditNoteNr">a credit note number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if process is successfully performed, otherwise false</returns>
        public bool DbCancelCreditNote(long creditNoteNr, String connectionString)
        {
            bool success = false;

            try
            {
                // open database connection
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

                // creditNoteNr here is the visible credit note number, the value kept in
                // NumberCycle.StartNr, not the auto number. Every header row carrying that number
                // is marked as canceled.
                if (creditNoteNr > 0)
                {
                    //write query
                    String query = "UPDATE T_CreditNote SET isCanceled=@canceled WHERE creditNoteNr = @creditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@canceled", true));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteNr", creditNoteNr));
                    // The object's own IsCanceled flag is not changed; only stored rows are
                    // updated. Success means at least one row matched.
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                        success = true;
                    oleDbCommand.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbCancelCreditNote(long, string):CreditNoteNr: " + creditNoteNr.ToString() + " could not be canceled! The value must be positive."), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // close database connection
                oleDbConnection.Close();
                oleDbConnection.Dispose();

            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbCancelCreditNote():\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// This method enquiry wheter the credit note is canceled in the database
        /// </summary>
        /// <param name="creditNoteNr">a document credit note number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if the credit note is status is canceled, otherwise false</returns>
        public bool DbIsCreditNoteCanceled(long creditNoteNr, String connectionString)
        {
            bool canceledState = false;

            try
            {
                // The database is queried rather than the object. The result is true as soon as
                // one header row with this visible number has isCanceled set.
                if (creditNoteNr > 0)
                {
                    // open database connection
                    OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                    // create query and search for existing credit note number
                    String query = "SELECT * FROM T_CreditNote WHERE creditNoteNr = @creditNoteNr AND isCanceled=@canceled";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteNr", creditNoteNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@canceled", true));

                    OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                    // Any returned row sets the state to true. The loop exists only to consume the
                    // reader.
                    while (oleDbReader.Read())
                    {
                        canceledState = true;
                    }

                    // close database objects
                    oleDbReader.Close();
                    oleDbReader.Dispose();
                    oleDbCommand.Dispose();
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbIsCreditNoteCanceled(long, string): Document credit note number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbIsCreditNoteCanceled(long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return canceledState;
        }


        /// <summary>
        /// This method saves the paid state of the credit note.
        /// </summary>
        /// <param name="autoCreditNoteNr">a credit note number</param>
        /// <param name="isCreditNotePaid">a boolean value for setting paid or not paid</param>
        /// <param name="connectionString">a string that includes all information to connect the database</param>
        /// <returns>true if the state is saved, otherwise false</returns>
        public bool SaveCreditNoteState(long autoCreditNoteNr, bool isCreditNotePaid, String connectionString)
        {
            bool success = false;

            try
            {
                // DbExist opens and closes its own connection to confirm the auto number first. A
                // missing note is logged, and false is returned without running an update.
                if (DbExist(autoCreditNoteNr, connectionString))
                {
                    // open database connection
                    OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

                    // write query for saving the document state
                    String query = "UPDATE T_CreditNote SET isPaid=@isCreditNotePaid WHERE autoCreditNoteNr=@autoCreditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isCreditNotePaid", isCreditNotePaid));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", autoCreditNoteNr));
                    // IsPaid on this object is not changed; only the stored row is. Success needs
                    // at least one updated row.
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        success = true;
                    }
                    oleDbCommand.Dispose();
                    oleDbCommand = null;

                    // close database connection
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveCreditNoteState(long, bool, string): This action can be processed only for existing credit note! Credit note with the cycle number: " + autoCreditNoteNr.ToString() + " don't exist."), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                success = false;
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveCreditNoteState(long, bool, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// This method  converts the credit note in his string presentation
        /// </summary>
        /// <returns>the credit note-number as string</returns>
        public override string ToString()
        {
            // Only the number itself is returned. The prefix and suffix of the number cycle are
            // not part of the text.
            return NumberCycle.StartNr.ToString();
        }

        /// <summary>
        /// Saves all document credit note information to the database
        /// </summary>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>a boolen value, which indicates, if the save of the user-object was successfully, or not. (true, the save ended successfully, false save-process was faulse</returns>
        public override bool DbSave(String connectionString)
        {
            bool success = false;
            // -1 marks a note that has not been saved. A loaded or copied note carries a real auto
            // number and must go through DbUpdate instead.
            if (this.UniqueNr == -1)
            {
                    // The uniqueness check uses the visible number and the configured connection
                    // string rather than the connectionString argument, and it runs before the
                    // transaction opened below.
                    if (!DbExist(NumberCycle.StartNr.ToString(), ClsGlobal.cConfig.ConnectionString))
                    {
                        // open database connection
                        OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                        // Header and positions share one transaction, so a failure in SaveRows
                        // also removes the header inserted here.
                        OleDbTransaction oleDbTransaction = oleDbConnection.BeginTransaction();
                        try
                        {
                            // create and execute query
                            String query = "INSERT INTO T_CreditNote (prefix, creditNoteNr, suffix, reportName, subject, paymentTerms, footer, creationDate, referenceText, calculateTax, employeeNr, employeeFirstName, employeeLastName, customerNr, salutation, customerName, contactPerson, titel, uidNummer, address, zip, place, country, zuHanden, isCanceled, isPaid, isCopy, numberCycleYear, numberCycleMonth, isBar, isTraining, sumAllCashBills, cashBillNr, kassenIdentNr) " +
                                           "VALUES (@prefix, @creditNoteNr, @suffix, @reportName, @subject, @paymentTerms, @footer, @creationDate, @referenceText, @calculateTax, @employeeNr, @employeeFirstName, @employeeLastName, @customerNr, @salutation, @customerName, @contactPerson, @titel, @uidNummer, @address, @zip, @place, @country, @zuHanden, @isCanceled, @isPaid, @isCopy, @numberCycleYear, @numberCycleMonth, @isBar, @isTraining, @sumAllCashBills, @cashBillNr, @kassenIdentNr)";
                            OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                            oleDbCommand.Transaction = oleDbTransaction;
                            // Parameters are added in the same order as the columns and
                            // placeholders of the INSERT. Keep the three lists aligned when adding
                            // or removing a column.
                            oleDbCommand.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteNr", NumberCycle.StartNr));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@subject", TextBlock.Subject));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@paymentTerms", TextBlock.PaymentTerms));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@footer", TextBlock.Footer));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@creationDate", Date));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@referenceText", ReferenceText));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@employeeFirstName", Employee.FirstName));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@employeeLastName", Employee.LastName));
                            // Receiver is cast to ClsCustomer. The header stores the customer's
                            // address fields as values at save time rather than just a reference
                            // to the customer record.
                            ClsCustomer customer = (ClsCustomer)Receiver;
                            oleDbCommand.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@salutation", customer.Salutation));
                            // A blank customer name is replaced by the text of customer.ToString,
                            // so the stored header still has a name to show.
                            if(customer.CustomerName.Trim().Length > 0)
                                oleDbCommand.Parameters.Add(new OleDbParameter("@customerName", customer.CustomerName));
                            else
                                oleDbCommand.Parameters.Add(new OleDbParameter("@customerName", customer.ToString()));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@contactPerson", customer.ContactPerson));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@titel", customer.Title));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@address", customer.Address));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@zip", customer.Zip));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@place", customer.Place));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@country", customer.Country));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@isCanceled", IsCanceled));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@isPaid", IsPaid));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@isCopy", IsCopyOfDocument)); 
                            // Year and month come from the number cycle, so a header written by
                            // DbSave has these fields filled, unlike rows that
                            // FillAdditionalNumberCycleFieldsOfCreditNote has to complete.
                            oleDbCommand.Parameters.Add(new OleDbParameter("@numberCycleYear", NumberCycle.NumberCycleYear));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@numberCycleMonth", NumberCycle.NumberCycleMonth));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@isBar", IsBar));
                            oleDbCommand.Parameters.Add(new OleDbParameter("@isTraining", IsTraining));
                            // The cash total is given the type OleDbType.Currency explicitly
                            // instead of having the type inferred from the decimal value.
                            OleDbParameter param = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                            param.Value = SumAllCashBills;
                            oleDbCommand.Parameters.Add(param);
                            oleDbCommand.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                            // kassenIdentNr comes from the configuration when the cash register
                            // module is active and is -1 otherwise. The object's own KassenIdentNr
                            // is not written.
                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                                oleDbCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                            else
                                oleDbCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", -1));


                            // if execution was successfully
                            if (oleDbCommand.ExecuteNonQuery() > 0)
                            {
                                // SELECT @@IDENTITY on the same connection returns the auto number
                                // just created for the header. SaveRows needs it as the
                                // autoCreditNoteNr of every position.
                                oleDbCommand.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    // get document unique number, which is stored in the database
                                    UniqueNr = long.Parse(oleDbCommand.ExecuteScalar().ToString());
                                    // try to save all positions and if this is successfully, set the return value to true
                                    if (SaveRows(UniqueNr, DocumentPositions, oleDbConnection, oleDbTransaction))
                                    {
                                        // Success needs both the header insert and every row in
                                        // SaveRows. Otherwise the transaction below is rolled
                                        // back.
                                        success = true;
                                    }
                                }
                                catch (Exception exc)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentCreditNote::DbSave()::New value of 'creditNoteRowsNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentCreditNote::DbSave():\n" + ClsGlobal.ExpToString( exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            // restore or commit the transaction
                            if (success)
                                oleDbTransaction.Commit();
                            else
                                oleDbTransaction.Rollback();

                            // close database objects
                            oleDbCommand.Dispose();
                            oleDbConnection.Close();
                            oleDbConnection.Dispose();
                        }
                        catch (Exception exc)
                        {
                            // An exception before the commit decision is logged, and the method
                            // returns false.
                            ClsLog.Instance.LOG_ERR("DocumentCreditNote::DbSave():\n" + ClsGlobal.ExpToString( exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbSave()::Credit note number exists already in the database. Please choose an another credit note number!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
            }
            else
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbSave(): For new credit note, the unique credit note number must be -1!"), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// A document to save each positions
        /// </summary>
        /// <param name="autoCreditNoteNr"> The unique number of the document in the database</param>
        /// <param name="rows">the document credit note position to save</param>
        /// <param name="conn">a valid database connection</param>
        /// <param name="transaction">a valid database transaction</param>
        /// <returns>true if the document is saved, otherwise false</returns>
        private bool SaveRows(long autoCreditNoteNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // success is set to true, if all credit note positions are saved successfully in the database, otherwise success is set to false
            bool success = true;

            // success is set false only by a failed stock update or an exception. Once it is
            // false, the remaining rows are skipped.
            try
            {
                // create query
                String query = "INSERT INTO T_CreditNoteRows (autoCreditNoteNr, productNr, producerProductNr, productName, categoryName, description, productPrice, quantity, unit, rabatePercent, taxPercent, lagerNr) " +
                               "VALUES  (@autoCreditNoteNr, @productNr, @producerProductNr, @productName, @categoryName, @description, @productPrice, @quantity, @unit, @rabatePercent, @taxPercent, @lagerNr)";

                // A new command is built for each row from the same INSERT text, because after
                // each insert the command text is switched to SELECT @@IDENTITY.
                foreach (DocumentTableRow row in rows)
                {
                    //create command
                    OleDbCommand oleDbCommand = new OleDbCommand(query, conn);
                    oleDbCommand.Transaction = transaction;

                    if (success)
                    {
                        //set command parameters
                        oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", autoCreditNoteNr));
                        // The row parameters follow the column order of the INSERT text, starting
                        // with the header's auto number as the foreign key.
                        oleDbCommand.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@productName", row.Name));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@categoryName", row.ProductCategoryName));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@description", row.ProductDescription));
                        OleDbParameter param = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            param = new OleDbParameter("@productPrice", OleDbType.Double);
                        else
                            param = new OleDbParameter("@productPrice", OleDbType.Double);
                        ClsUtil cUtil = new ClsUtil();
                        // The price is passed through RoundComercial with an argument of 8 and
                        // stored as a Double.
                        param.Value = cUtil.RoundComercial(row.PositionPrice, 8);
                        oleDbCommand.Parameters.Add(param);
                        oleDbCommand.Parameters.Add(new OleDbParameter("@quantity", row.PositionQuantity));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@unit", row.Unit));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@rabatePercent", row.PositionRebattePercent));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@taxPercent", row.PositionTaxPercent));
                        // lagerNr comes from the row's warehouse details. It is the same warehouse
                        // number GetCreditNotePositionsFromDB uses with productNr to reload the
                        // product.
                        oleDbCommand.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        
                        // if insert successfully executed
                        if (oleDbCommand.ExecuteNonQuery() > 0)
                        {
                            // The auto number of the row just inserted is written back into the
                            // row object, so a later DbUpdate of this object treats the row as
                            // existing.
                            oleDbCommand.CommandText = "SELECT @@IDENTITY";
                            try
                            {
                                //get the unique position number which is stored in the database
                                row.PositionUniqueNr = long.Parse(oleDbCommand.ExecuteScalar().ToString());
                                success = true;

                                //update product quantities
                                if (!IsTraining)
                                {
                                    // Stock is changed only with the warehouse module active and
                                    // outside training mode. A credit note adds the returned
                                    // quantities back to stock.
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                    {
                                        // The product is reloaded for each row to get the stored
                                        // stock level. The new level is that stored level plus the
                                        // row quantity, not a value held in the row.
                                        ClsProduct productStockLevel = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);
                                        if (row.UseWarehouse)
                                        {
                                            // Example: a stored stock of 5 and a row quantity of 2
                                            // write a stock level of 7 through the row's warehouse
                                            // details inside the transaction. A failed write turns
                                            // success false and ends the save.
                                            if (row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, productStockLevel.WarehouseManagementDetails.StockLevel + row.PositionQuantity))
                                            {
                                                ClsLog.Instance.LOG_1(("DocumentCreditNote::SaveRows():product quantity successfully updated."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveRows():StockLevel update is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                success = false;
                                            }
                                        }
                                        else
                                        {
                                            //Maintanace ready (KFZ service contract): Is number of big service or small service in the invoice then update stock number
                                            if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                            {
                                                // load service contract associated with the car
                                                CarData.ServiceContract = new CarServiceContract(CarData.CarNr, conn.ConnectionString);

                                                // A row that does not use the warehouse may stand
                                                // for a service contract. The contract of CarData's
                                                // car has just been loaded, and the row's product is
                                                // compared with the contract's linked big-service
                                                // and small-service product numbers.
                                                if (row.ProductNr == CarData.ServiceContract.LinkedProductNrBigService) //product for bigservice in invoice
                                                {
                                                    // For the big-service product, each contract item
                                                    // not marked as small service adds its quantity to
                                                    // its own product's stock, provided that product
                                                    // uses the warehouse.
                                                    foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                                    {
                                                        if (!item.SmallService)
                                                        {
                                                            //update warehouse stocklevel
                                                            if (item.Product.UseWarehouse)
                                                            {
                                                                if (item.Product.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity))
                                                                {
                                                                    ClsLog.Instance.LOG_1(("DocumentCreditNote::SaveRows():product quantity successfully updated."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                                else
                                                                {
                                                                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveRows():StockLevel update is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    success = false;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (row.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService) //product for small service in invoice
                                                {
                                                    // For the small-service product, only items marked
                                                    // as small service are booked back to stock in the
                                                    // same way.
                                                    foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                                    {
                                                        if (item.SmallService)
                                                        {
                                                            //update warehouse stocklevel
                                                            if (item.Product.UseWarehouse)
                                                            {
                                                                if (item.Product.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity))
                                                                {
                                                                    ClsLog.Instance.LOG_1(("DocumentCreditNote::SaveRows():product quantity successfully updated."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                }
                                                                else
                                                                {
                                                                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveRows():StockLevel update is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                                    success = false;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                    ClsLog.Instance.LOG_1(("DocumentCreditNote::SaveRows():The current credit note is a training credit note. Warehouse quantities will not be changed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                            catch (Exception exc)
                            {
                                ClsLog.Instance.LOG_ERR("DocumentCreditNote::SaveRows()::New value of 'creditNoteRowNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                ClsLog.Instance.LOG_ERR("DocumentCreditNote::SaveRows():\n" + ClsGlobal.ExpToString( exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        // close database object
                        oleDbCommand.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                success = false;
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::SaveRows():\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// Updates all document-credit note information to the database
        /// </summary>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>a bolean value, which indicates, if the save of the user-object was successfully, or not. (true, the update ended successfully, false update-process was faulse</returns>
        public override bool DbUpdate(string connectionString)
        {
            bool success = false;
            try
            {
                // open database connection
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                // The transaction is opened before the UniqueNr check, so the header and row
                // changes commit or roll back together.
                OleDbTransaction oleDbTransaction = oleDbConnection.BeginTransaction();
                // update the credit note
                if (UniqueNr > 0)
                {
                    // create update query
                    String query = "UPDATE T_CreditNote SET prefix=@prefix, creditNoteNr=@creditNoteNr, suffix=@suffix, reportName=@reportName, subject=@subject, paymentTerms=@paymentTerms, footer=@footer, " +
                           "creationDate=@creationDate, referenceText=@referenceText, calculateTax=@calculateTax, employeeNr=@employeeNr, employeeFirstName=@employeeFirstName, employeeLastName=@employeeLastName, " +
                           "customerNr=@customerNr, salutation=@salutation, customerName=@customerName, contactPerson=@contactPerson, titel=@titel, uidNummer=@uidNummer, " +
                           "address=@address, zip=@zip, place=@place, country=@country, zuHanden=@zuHanden, isCanceled=@isCanceled, isPaid=@isPaid, isCopy=@isCopy, isBar=@isBar, isTraining=@isTraining, sumAllCashBills=@sumAllCashBills, cashBillNr=@cashBillNr, kassenIdentNr=@kassenIdentNr" +
                           " WHERE autoCreditNoteNr = @autoCreditNoteNr";

                    // create command
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    // The parameter order follows the SET list, with @autoCreditNoteNr last for
                    // the WHERE clause. numberCycleYear and numberCycleMonth are not part of this
                    // update.
                    oleDbCommand.Transaction = oleDbTransaction;
                    // set command parameters
                    oleDbCommand.Parameters.Add(new OleDbParameter("@prefix", NumberCycle.Prefix));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteNr", NumberCycle.StartNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@suffix", NumberCycle.Suffix));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@reportName", TextBlock.ReportName));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@subject", TextBlock.Subject));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@paymentTerms", TextBlock.PaymentTerms));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@footer", TextBlock.Footer));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creationDate", Date));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@referenceText", ReferenceText));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@calculateTax", CalculateTaxActiv));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@employeeNr", Employee.EmployeeNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@employeeFirstName", Employee.FirstName));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@employeeLastName", Employee.LastName));
                    // As in DbSave, the customer's address fields are written again, and a blank
                    // name is replaced by the customer's ToString text.
                    ClsCustomer customer = (ClsCustomer)Receiver;
                    oleDbCommand.Parameters.Add(new OleDbParameter("@customerNr", customer.CustomerNr));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@salutation", customer.Salutation));
                    if (customer.CustomerName.Trim().Length > 0)
                        oleDbCommand.Parameters.Add(new OleDbParameter("@customerName", customer.CustomerName));
                    else
                        oleDbCommand.Parameters.Add(new OleDbParameter("@customerName", customer.ToString()));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@contactPerson", customer.ContactPerson));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@titel", customer.Title));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@uidNummer", customer.UIDNumber));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@address", customer.Address));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@zip", customer.Zip));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@place", customer.Place));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@country", customer.Country));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@zuHanden", customer.ZuHanden));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isCanceled", IsCanceled));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isPaid", IsPaid));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isCopy", IsCopyOfDocument));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isBar", IsBar));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@isTraining", IsTraining));
                    OleDbParameter param = new OleDbParameter("@sumAllCashBills", OleDbType.Currency);
                    param.Value = SumAllCashBills;
                    oleDbCommand.Parameters.Add(param);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@cashBillNr", CashBillNr));
                    // As in DbSave, kassenIdentNr comes from the configuration or is -1, not from
                    // the loaded KassenIdentNr.
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameCashRegister))
                        oleDbCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", ClsGlobal.cConfig.CashRegisterUniqueNr));
                    else
                        oleDbCommand.Parameters.Add(new OleDbParameter("@kassenIdentNr", -1));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", UniqueNr));

                    // if command was successfully executed ...
                    if (oleDbCommand.ExecuteNonQuery() > 0)
                    {
                        // ... update also the credit note rows
                        if (UpdateRows(UniqueNr, DocumentPositions, oleDbConnection, oleDbTransaction))
                        {
                            // The header update counts only if UpdateRows also succeeds. Rows
                            // removed from DocumentPositions are not deleted here; existing rows
                            // are updated and new ones inserted.
                            success = true;
                        }
                    }
                    // restore or commit the transaction
                    if (success)
                        oleDbTransaction.Commit();
                    else
                        oleDbTransaction.Rollback();

                    // close database objects
                    oleDbCommand.Dispose();
                    oleDbCommand = null;
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbUpdate(): For existing credit note, the unique credit note number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbUpdate():\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// This method updates the positions of the credit note in the database, if the positions are already exist.
        /// If the positions not exists this positions are added to the database.
        /// </summary>
        /// <param name="autoCreditNoteNr">The credit note unique number</param>
        /// <param name="rows">A list with the document positions</param>
        /// <param name="conn">a database connection</param>
        /// <param name="transaction">a database transaction</param>
        /// <returns>true if update was successful, otherwise false</returns>
        private bool UpdateRows(long autoCreditNoteNr, List<DocumentTableRow> rows, OleDbConnection conn, OleDbTransaction transaction)
        {
            // success is set to true, if all credit note positions are saved successfully in the database, otherwise success is set to false
            bool success = true;

            try
            {
                // query holds whichever of the two texts below applies to the current row.
                String query = "";

                //create query for updating the bill position
                String queryUpdatePosition = "UPDATE T_CreditNoteRows SET autoCreditNoteNr=@autoCreditNoteNr, productNr=@productNr, producerProductNr=@producerProductNr, productName=@productName, "
                + "categoryName=@categoryName, description=@description, productPrice=@productPrice, quantity=@quantity, unit=@unit, rabatePercent=@rabatePercent, taxPercent=@taxPercent, lagerNr=@lagerNr "
                + "WHERE creditNoteRowNr=@creditNoteRowNr";

                // create query for insert the bill position
                String queryInsertPosition = "INSERT INTO T_CreditNoteRows (autoCreditNoteNr, productNr, producerProductNr, productName, categoryName, description, productPrice, quantity, unit, rabatePercent, taxPercent, lagerNr) " +
                           "VALUES  (@autoCreditNoteNr, @productNr, @producerProductNr, @productName, @categoryName, @description, @productPrice, @quantity, @unit, @rabatePercent, @taxPercent, @lagerNr)";

                //create command
                OleDbCommand oleDbCommand;

                //this var is false if the new position is added to the database
                bool insertPosition = true;
                //current saved credit note from data base as a backup
                DocumentCreditNote currentCreditNoteFromDataBase = null;
                // The stored version of this note is loaded as a backup only with the warehouse
                // module active and LagerAbgleichMitRechnung set. The loading constructor opens
                // its own connection, and the backup supplies the old product, warehouse and
                // quantity of each stored row.
                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                {
                    if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                    {
                        //load credit note from data base
                        currentCreditNoteFromDataBase = new DocumentCreditNote(this.UniqueNr);
                    }
                }

                // Rows are processed in list order. After the first failure, success stays false
                // and the remaining rows are skipped.
                foreach (DocumentTableRow row in rows)
                {
                    //reset the flag for the current position
                    insertPosition = true;

                    if (success)
                    {
                        //check position, if this must be updated or inserted in the database
                        if (row.PositionUniqueNr > 0)
                        {
                            // A row with a positive number is updated only if that row exists
                            // under this credit note. A number from another note or from a deleted
                            // row leads to an insert and a new auto number.
                            if (DbExistPosition(autoCreditNoteNr, row.PositionUniqueNr, conn.ConnectionString))
                            {
                                query = queryUpdatePosition;
                            }
                            else
                            {
                                query = queryInsertPosition;
                                insertPosition = false;
                            }
                        }
                        else
                        {
                            // Rows numbered 0 or below are new and are inserted. insertPosition
                            // false selects the insert branch below.
                            query = queryInsertPosition;
                            insertPosition = false;
                        }

                        //create command for update or insert
                        oleDbCommand = new OleDbCommand(query, conn);
                        oleDbCommand.Transaction = transaction;

                        //set command parameters
                        oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", autoCreditNoteNr));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@productNr", row.ProductNr));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@producerProductNr", row.SupplierProductNr));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@productName", row.Name));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@categoryName", row.ProductCategoryName));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@description", row.ProductDescription));
                        OleDbParameter param = null;
                        if (ClsGlobal.cConfig.ResolveBruttoRoundingError)
                            param = new OleDbParameter("@productPrice", OleDbType.Double);
                        else
                            param = new OleDbParameter("@productPrice", OleDbType.Double);
                        ClsUtil cUtil = new ClsUtil();
                        param.Value = cUtil.RoundComercial(row.PositionPrice, 8);
                        oleDbCommand.Parameters.Add(param);
                        oleDbCommand.Parameters.Add(new OleDbParameter("@quantity", row.PositionQuantity));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@unit", row.Unit));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@rabatePercent", row.PositionRebattePercent));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@taxPercent", row.PositionTaxPercent));
                        oleDbCommand.Parameters.Add(new OleDbParameter("@lagerNr", row.WarehouseManagementDetails.WarehouseNr));
                        // @creditNoteRowNr is added last to match the WHERE placeholder of the
                        // update text. The insert text has no placeholder for it.
                        oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteRowNr", row.PositionUniqueNr));

                        // if update or insert executed correctly
                        if (oleDbCommand.ExecuteNonQuery() > 0)
                        {
                            //if positions is inserted to the database
                            if (!insertPosition)
                            {
                                // Only inserted rows read @@IDENTITY. The new auto number is
                                // stored in the row, so later updates of the same object find the
                                // row as existing.
                                oleDbCommand.CommandText = "SELECT @@IDENTITY";
                                try
                                {
                                    //get the unique position number which is stored in the database
                                    row.PositionUniqueNr = long.Parse(oleDbCommand.ExecuteScalar().ToString());
                                    success = true;

                                    //update product quantities
                                    if (!IsTraining)
                                    {
                                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                        {
                                            // Unlike SaveRows, an inserted row changes stock here
                                            // only when LagerAbgleichMitRechnung is set. Otherwise
                                            // an error is logged and success is not changed.
                                            if (ClsGlobal.cConfig.LagerAbgleichMitRechnung)
                                            {
                                                if (row.UseWarehouse)
                                                {
                                                    ClsProduct productStockLevel = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);
                                                    // Example: a stored stock of 10 and a new row with
                                                    // quantity 3 write 13.
                                                    if (row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, productStockLevel.WarehouseManagementDetails.StockLevel + row.PositionQuantity))
                                                    {
                                                        ClsLog.Instance.LOG_1(("DocumentCreditNote::UpdateRows():product quantity successfully updated."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR(("DocumentCreditNote::UpdateRows():StockLevel update is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        success = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::UpdateRows():Config Key 'LagerAbgleichMitRechnung' is not activated!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                        }
                                    }
                                    else
                                        ClsLog.Instance.LOG_1(("DocumentCreditNote::UpdateRows():The current credit note is a training credit note. Warehouse quantities will not be changed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                                catch (Exception exc)
                                {
                                    ClsLog.Instance.LOG_ERR("DocumentCreditNote::UpdateRows()::New value of 'creditNoteRowNr' could not be read from database!!!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                    ClsLog.Instance.LOG_ERR("DocumentCreditNote::UpdateRows():\n" + ClsGlobal.ExpToString( exc), ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else //update update product quantities in the warehouses, if the position were already present
                            {
                                // An updated row counts as success before any stock comparison.
                                // Only a failed final UpdateStockLevel below turns it false.
                                success = true;
                                if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                                {
                                    // The comparison needs the backup, which is null unless
                                    // LagerAbgleichMitRechnung was set. Without that setting,
                                    // updated rows do not change stock.
                                    if (row.UseWarehouse && currentCreditNoteFromDataBase != null)
                                    {
                                        ClsProduct productStockLevel = new ClsProduct(row.WarehouseManagementDetails.WarehouseNr, row.ProductNr, conn.ConnectionString);
                                        // These locals collect one pending stock write for this
                                        // row, which is applied after the search through the
                                        // backup.
                                        bool stockLevelForWarehouseChanged = false;
                                        bool inputFoundInBackupBill = false;
                                        double newStockLevel = 0;
                                        long oldWarehouse = -1;
                                        long oldProductNr = -1;
                                        // The backup row with the same PositionUniqueNr shows what
                                        // the database held before. With the same product and
                                        // warehouse, a quantity difference is booked. Otherwise
                                        // the old quantity is taken out of the old warehouse and
                                        // the new quantity put into the current one.
                                        foreach (DocumentTableRow backupRow in currentCreditNoteFromDataBase.DocumentPositions)
                                        {
                                            if (row.PositionUniqueNr == backupRow.PositionUniqueNr)
                                            {
                                                inputFoundInBackupBill = true;
                                                if (row.ProductNr == backupRow.ProductNr && row.WarehouseManagementDetails.WarehouseNr == backupRow.WarehouseManagementDetails.WarehouseNr)
                                                {
                                                    if (row.PositionQuantity > backupRow.PositionQuantity)
                                                    {
                                                        stockLevelForWarehouseChanged = true;
                                                        // Example: a stock of 10, a stored quantity of 3 and
                                                        // a new quantity of 5 give 10 + (5 - 3) = 12.
                                                        newStockLevel = productStockLevel.WarehouseManagementDetails.StockLevel + (row.PositionQuantity - backupRow.PositionQuantity);
                                                        oldWarehouse = row.WarehouseManagementDetails.WarehouseNr;
                                                        oldProductNr = row.ProductNr;
                                                    }
                                                    else if (row.PositionQuantity < backupRow.PositionQuantity)
                                                    {
                                                        stockLevelForWarehouseChanged = true;
                                                        newStockLevel = productStockLevel.WarehouseManagementDetails.StockLevel + (backupRow.PositionQuantity - row.PositionQuantity);
                                                        oldWarehouse = row.WarehouseManagementDetails.WarehouseNr;
                                                        oldProductNr = row.ProductNr;
                                                    }
                                                }
                                                else if (row.ProductNr == backupRow.ProductNr && row.WarehouseManagementDetails.WarehouseNr != backupRow.WarehouseManagementDetails.WarehouseNr)
                                                {
                                                    //update old warehouse
                                                    if (backupRow.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, backupRow.WarehouseManagementDetails.StockLevel - backupRow.PositionQuantity))
                                                    {
                                                        // The booking into the row's current warehouse runs
                                                        // only after the old warehouse was updated. A
                                                        // failure in either step is logged but does not
                                                        // change success, so the transaction can still
                                                        // commit.
                                                        if (!row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel + row.PositionQuantity))
                                                        {
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                                else if (row.ProductNr != backupRow.ProductNr && row.WarehouseManagementDetails.WarehouseNr == backupRow.WarehouseManagementDetails.WarehouseNr)
                                                {
                                                    //update old warehouse
                                                    if (backupRow.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, backupRow.WarehouseManagementDetails.StockLevel - backupRow.PositionQuantity))
                                                    {
                                                        if (!row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel + row.PositionQuantity))
                                                        {
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                                else
                                                {
                                                    //update old warehouse
                                                    if (backupRow.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, backupRow.WarehouseManagementDetails.StockLevel - backupRow.PositionQuantity))
                                                    {
                                                        if (!row.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, row.WarehouseManagementDetails.StockLevel + row.PositionQuantity))
                                                        {
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity in the new warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ClsLog.Instance.LOG_ERR("DocumentBill::UpdateRows():booking of product quantity to the old warehouse is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                                    }
                                                }
                                            }
                                        }
                                        if (!inputFoundInBackupBill) //this happens when the user has changed the product
                                        {
                                            stockLevelForWarehouseChanged = true;
                                            newStockLevel = productStockLevel.WarehouseManagementDetails.StockLevel - row.PositionQuantity;
                                        }
                                        if (stockLevelForWarehouseChanged)
                                        {
                                            // The pending write goes through the freshly loaded
                                            // product's warehouse details inside the transaction.
                                            // A failure here sets success to false.
                                            if (productStockLevel.WarehouseManagementDetails.UpdateStockLevel(conn, transaction, newStockLevel))
                                            {
                                                ClsLog.Instance.LOG_1(("DocumentCreditNote::UpdateRows():product quantity successfully updated."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                            }
                                            else
                                            {
                                                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::UpdateRows():StockLevel update is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                                success = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            //there is a problem with the following credit note position
                            ClsLog.Instance.LOG_ERR(("DocumentCreditNote::UpdateRows()::Following position could not be updated: " + row.ToString()), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }

                        // close database object
                        oleDbCommand.Dispose();
                    }
                }
            }
            catch (Exception exc)
            {
                success = false;
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::UpdateRows():\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// This method searches a document credit note in the database, which corresponds to the specified document number
        /// </summary>
        /// <param name="uniqueNumber">a document credit note unique number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if the document credit note is existing, otherwise false</returns>
        public override bool DbExist(long uniqueNumber, string connectionString)
        {
            bool isExisting = false;

            try
            {
                if (uniqueNumber > 0)
                {
                    // open database connection
                    OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                    // create query and search for existing document credit note number
                    String query = "SELECT * FROM T_CreditNote WHERE autoCreditNoteNr = @autoCreditNoteNr";
                    // The lookup is by auto number. Any returned row makes the result true.
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", uniqueNumber));

                    OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                    while (oleDbReader.Read())
                    {
                        isExisting = true;
                    }

                    // close database objects
                    oleDbReader.Close();
                    oleDbReader.Dispose();
                    oleDbCommand.Dispose();
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExist(long, string): Document unique number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExist(long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return isExisting;
        }

        /// <summary>
        /// This method searches a document credit note in the database, which corresponds to the specified credit note number
        /// </summary>
        /// <param name="creditNoteNr">a document credit note number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if the document credit note is existing, otherwise false</returns>
        public override bool DbExist(string creditNoteNr, string connectionString)
        {
            bool isExisting = false;

            try
            {
                ClsUtil cUtil = new ClsUtil();
                // The text must be non-blank, pass cUtil.IsNumeric and parse to a positive long.
                // "42" is looked up as 42; "0" is logged and returns false. A null argument makes
                // Trim throw, and the catch logs it and returns false.
                if (creditNoteNr.Trim().Length>0 && cUtil.IsNumeric(creditNoteNr))
                {
                    if (long.Parse(creditNoteNr.ToString()) > 0)
                    {
                        // open database connection
                        OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                        // create query and search for existing credit note number
                        String query = "SELECT * FROM T_CreditNote WHERE creditNoteNr = @creditNoteNr";
                        OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                        // The match is on the visible number in creditNoteNr, which lets DbSave
                        // refuse a number already in use.
                        oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteNr", long.Parse(creditNoteNr)));

                        OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                        while (oleDbReader.Read())
                        {
                            isExisting = true;
                        }

                        // close database objects
                        oleDbReader.Close();
                        oleDbReader.Dispose();
                        oleDbCommand.Dispose();
                        oleDbConnection.Close();
                        oleDbConnection.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExistCreditNote(long, string): Document credit note number must be numeric!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExist(string, string): Document credit note number must be numeric!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExistCreditNote(long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return isExisting;
        }

        /// <summary>
        /// This method searches a document credit note position of an existing document credit note
        /// in the database, which corresponds to the specified document number and position number
        /// </summary>
        /// <param name="documentUniqueNumber">a credit note unique number</param>
        /// <param name="positionUniqueNumber">a document position unique number</param>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if the document credit note position is existing, otherwise false</returns>
        public override bool DbExistPosition(long documentUniqueNumber, long positionUniqueNumber, string connectionString)
        {
            bool positionExisting = false;
            try
            {
                // Both numbers must be positive, and the row must belong to the given credit note
                // because the query filters on both keys.
                if (documentUniqueNumber > 0 && positionUniqueNumber > 0)
                {
                    // open database connection
                    OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                    // create query and search named credit note position
                    String query = "SELECT * FROM T_CreditNoteRows WHERE creditNoteRowNr = @creditNoteRowNr AND autoCreditNoteNr = @autoCreditNoteNr";
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Parameters.Add(new OleDbParameter("@creditNoteRowNr", positionUniqueNumber));
                    oleDbCommand.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", documentUniqueNumber));

                    OleDbDataReader oleDbReader = oleDbCommand.ExecuteReader();
                    while (oleDbReader.Read())
                    {
                        positionExisting = true;
                    }

                    // close database objects
                    oleDbReader.Close();
                    oleDbReader.Dispose();
                    oleDbCommand.Dispose();
                    oleDbConnection.Close();
                    oleDbConnection.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExistPosition(long, long, string): Document unique number and position unique number must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbExistPosition(long, long, string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return positionExisting;
        }

        /// <summary>
        /// Deletes the credit note with the given unique number through DbDelete(string): this credit note, or
        /// the stored credit note loaded from the database.
        /// </summary>
        public override bool DbDelete(long uniqueNumber, string connectionString)
        {
            // When the number is this object's own, the object is deleted directly, and the stock
            // reversal uses its in-memory positions.
            if (uniqueNumber == UniqueNr)
                return DbDelete(connectionString);
            // Otherwise the stored note is loaded first, so DbDelete(string) has its positions for
            // the stock reversal.
            DocumentCreditNote document = new DocumentCreditNote(uniqueNumber);
            // If the load did not produce an object with the requested number, && stops before any
            // delete and false is returned.
            return document.UniqueNr == uniqueNumber && document.DbDelete(connectionString);
        }

        /// <summary>
        /// Deletes the document credit note, which corresponds to the specified document credit note number
        /// </summary>
        /// <param name="connectionString">a string that includes all import execution information</param>
        /// <returns>true if delete is successful performed, otherwise false</returns>
        public override bool DbDelete(string connectionString)
        {
            bool success = false;

            try
            {
                // open database connection and transaction
                OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);
                // Rows, header and stock changes share one transaction, so a failed stock write
                // rolls back the deletion as well.
                OleDbTransaction oleDbTransaction = oleDbConnection.BeginTransaction();

                // For an unsaved note, with UniqueNr 0 or below, the method only logs. success
                // stays false and the empty transaction is rolled back.
                if (UniqueNr > 0)
                {
                    String query = "";

                    // delete row
                    query = "DELETE FROM T_CreditNoteRows WHERE autoCreditNoteNr = @autoCreditNoteNr";
                    // The positions are deleted before the header they refer to through
                    // autoCreditNoteNr.
                    OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand.Transaction = oleDbTransaction;
                    oleDbCommand.Parameters.Add(new OleDbParameter("autoCreditNoteNr", UniqueNr));
                    oleDbCommand.ExecuteNonQuery();

                    // delete header
                    query = "DELETE FROM T_CreditNote WHERE autoCreditNoteNr=@autoCreditNoteNr";
                    OleDbCommand oleDbCommand2 = new OleDbCommand(query, oleDbConnection);
                    oleDbCommand2.Transaction = oleDbTransaction;
                    oleDbCommand2.Parameters.Add(new OleDbParameter("@autoCreditNoteNr", UniqueNr));
                    oleDbCommand2.ExecuteNonQuery();

                    // success is set no matter how many rows the two deletes affected, so a note
                    // not stored in the database still reaches the stock step.
                    success = true;

                    //update product quantities
                    if (!IsTraining)
                    {
                        if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                        {
                            // Stock is reversed from the positions held in this object, not from
                            // the database, so the object must hold the positions that were saved.
                            foreach (DocumentTableRow currentPosition in DocumentPositions)
                            {
                                ClsProduct productStockLevel = new ClsProduct(currentPosition.WarehouseManagementDetails.WarehouseNr, currentPosition.ProductNr, ClsGlobal.cConfig.ConnectionString);
                                if (productStockLevel.UseWarehouse)
                                {
                                    // The quantity the credit note added is taken out again: a
                                    // stock of 7 and a quantity of 2 set StockLevel to 5, which
                                    // ProcessProductOrder then writes inside the transaction.
                                    productStockLevel.WarehouseManagementDetails.StockLevel = productStockLevel.WarehouseManagementDetails.StockLevel - currentPosition.PositionQuantity;
                                    if (productStockLevel.WarehouseManagementDetails.ProcessProductOrder(oleDbConnection, oleDbTransaction, ClsGlobal.cConfig.ConnectionString))
                                    {
                                        ClsLog.Instance.LOG_1(("DocumentCreditNote::DbDelete(string):product quantity removed from warehouse successfully."), ClsGlobal.COMPONENT_VERLOG_LIB);
                                    }
                                    else
                                    {
                                        ClsLog.Instance.LOG_ERR(("DocumentCreditNote::DbDelete(string):Removing of product quantity from warehouse is failed!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                                        // A failed stock write makes the whole delete roll back.
                                        success = false;
                                    }
                                }
                                else
                                {
                                    //Maintanace ready (KFZ service contract): Is number of big service or small service in the invoice then update stock number
                                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ))
                                    {
                                        // load service contract associated with the car
                                        CarData.ServiceContract = new CarServiceContract(CarData.CarNr, connectionString);

                                        if (currentPosition.ProductNr == CarData.ServiceContract.LinkedProductNrBigService) //product for bigservice in invoice
                                        {
                                            foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                            {
                                                if (!item.SmallService)
                                                {
                                                    //update warehouse stocklevel
                                                    if (item.Product.UseWarehouse)
                                                    {
                                                        // Service-contract items are booked through the
                                                        // UpdateStockLevel overload that takes a connection
                                                        // string instead of the open connection and
                                                        // transaction. Its failures are only logged and do
                                                        // not change success.
                                                        if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, ClsGlobal.cConfig.ConnectionString))
                                                            ClsLog.Instance.LOG_1("DocumentBill::DbDelete():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                        else
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::DbDelete():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                    }
                                                }
                                            }
                                        }
                                        else if (currentPosition.ProductNr == CarData.ServiceContract.LinkedProductNrSmallService) //product for small service in invoice
                                        {
                                            foreach (CarServiceContractProductListItem item in CarData.ServiceContract.ServiceProductItems)
                                            {
                                                if (item.SmallService)
                                                {
                                                    //update warehouse stocklevel
                                                    if (item.Product.UseWarehouse)
                                                    {
                                                        if (item.Product.WarehouseManagementDetails.UpdateStockLevel(item.Product.WarehouseManagementDetails.WarehouseNr, item.Product.ProductNr, item.Product.WarehouseManagementDetails.StockLevel + item.Quantity, ClsGlobal.cConfig.ConnectionString))
                                                            ClsLog.Instance.LOG_1("DocumentBill::DbDelete():product quantity successfully updated.", ClsGlobal.COMPONENT_BILL);
                                                        else
                                                            ClsLog.Instance.LOG_ERR("DocumentBill::DbDelete():StockLevel update is failed!", ClsGlobal.COMPONENT_BILL);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                        ClsLog.Instance.LOG_1(("DocumentCreditNote::DbDelete():Training mode is activ. The warehouse quantities will not be changed!"), ClsGlobal.COMPONENT_VERLOG_LIB);

                    // clean up used resources
                    oleDbCommand.Dispose();
                    oleDbCommand2.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR(("DocumentCreditNote::Delete(string):CreditNote-Nr must be positive!"), ClsGlobal.COMPONENT_VERLOG_LIB);
                }

                // restore or commit the transaction
                if (success)
                    oleDbTransaction.Commit();
                else
                    oleDbTransaction.Rollback();

                // close database connection
                oleDbConnection.Close();
                oleDbConnection.Dispose();
            }
            catch (Exception exc)
            {
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::Delete(string):\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return success;
        }

        /// <summary>
        /// This method loads the next free and valid primary key number of the table T_CreditNote (field creditNoteNr). To do
        /// this, it works through the number series until a not existing number is found and this number is returnd.
        /// </summary>
        /// <param name="connectionString">valid data base connection string</param>
        /// <returns>a number that is posible a unique number or if this number is existing, a value of -1</returns>
        public override long DbGetNextPrimaryKeyNumber(string connectionString)
        {
            // -1 is returned if the query throws. The default constructor ignores any result that
            // is not above 1.
            long pKeyNumber = -1;

            // open database connection
            OleDbConnection oleDbConnection = ClsSqlConnection.GetConnection(connectionString);

            // Clng converts each creditNoteNr to a long integer before MAX is taken, so the
            // maximum is compared as a number.
            String query = "SELECT MAX(Clng(creditNoteNr)) FROM T_CreditNote";

            try
            {
                // create command
                OleDbCommand oleDbCommand = new OleDbCommand(query, oleDbConnection);
                // A CommandTimeout of 0 lets the command run without a time limit.
                oleDbCommand.CommandTimeout = 0;
                ClsUtil cUtil = new ClsUtil();
                // A numeric result gives the maximum plus one, so 41 becomes 42. A result that
                // cUtil.IsNumeric rejects gives 1.
                if (cUtil.IsNumeric((oleDbCommand.ExecuteScalar())))
                    pKeyNumber = System.Convert.ToInt64(oleDbCommand.ExecuteScalar()) + 1;
                else
                    pKeyNumber = 1;
                // clean up used resources
                oleDbCommand.Dispose();
            }
            catch (Exception exc)
            {
                pKeyNumber = -1;
                ClsLog.Instance.LOG_ERR(("DocumentCreditNote::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString( exc)), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // close database connection
                oleDbConnection.Close();
                // The connection is closed in finally, so it is released on the error path as
                // well.
                oleDbConnection.Dispose();
            }

            return pKeyNumber;
        }

        #endregion
    }
}
