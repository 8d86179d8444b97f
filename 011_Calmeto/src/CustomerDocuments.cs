using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// This class represent a structure which includes all customer related documents such as invoices, credit notes, job reports, etc..
    /// This class is used whe information about all customer documents are required.
    /// </summary>
    public class CustomerDocuments
    {
        #region private fields
        private int pos;
        private long autoNr;
        private string document;
        private long documentNr;
        private DateTime date;
        #endregion private fields

        #region public - functions (public cosntructor >2< & 1 public method)
        /// <summary>
        /// Empty constructor
        /// </summary>
        public CustomerDocuments()
        {
            // Pos stays -1 until the list builder assigns a 1-based position.
            pos = -1;
            autoNr = -1;                                // A UNIQUE autonumber generatd by database management system
            document = "";                              // An indication which kind of document has to be processed (e.g.: Invoice, Credit Note, Job Report..)
            documentNr = -1;                            // Unique number for a kind of document (e.g. invoice number, credit note number, ...)
            date = DateTime.Today;                      // (Completion) date of a job, JUST set to date of today!!
        }

        public CustomerDocuments(OleDbDataReader sqlReader)
        {
            try
            {
                pos = -1;
                // Only lfdNr is checked for DBNull. A null nr or dtm makes Parse throw, and the
                // catch then leaves the remaining fields unset.
                if (sqlReader["lfdNr"] != DBNull.Value)
                {
                    autoNr = long.Parse(sqlReader["lfdNr"].ToString());
                    document = sqlReader["txt"].ToString();
                    documentNr = long.Parse(sqlReader["nr"].ToString());
                    // The date goes through ToString and Parse, so it depends on the current
                    // culture's date format.
                    date = DateTime.Parse(sqlReader["dtm"].ToString());
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CustomerDocuments::CustomerDocuments(OleDbDataReader)::SqlReader has no required values. Probably error in application!!!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch(Exception eha)
            {
                ClsLog.Instance.LOG_ERR("CustomerDocuments::CustomerDocuments(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(eha), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        #endregion public - functions (public cosntructor >2< & 1 public method)

        #region Definition of properties
        public int Pos { get { return pos; }
                         set { pos = value; }     }

        public long AutoNr { get { return autoNr; }
                             set { autoNr = value; } }

        public string KindOfDocument { get { return document; }
                                       set { document = value; }      }

        public long DocumentNr { get { return documentNr; }
                                 set { documentNr = value; }       }

        public DateTime Date { get { return date; }
                               set { date = value; }         }
        #endregion Definition of properties


        #region public - functions (1 public method)
        /// <summary>
        /// Read out information about all documents from database which belong to a certain customer.
        /// The data are read out from all document types that have a customer field in the corresponding data table.
        /// </summary>
        /// <param name="customerNr">The number of the customer who has to issue for...</param>
        /// <param name="connectionString">Connection string for database class.</param>
        /// <returns>Returns a list of CustomerDocuments or null.
        /// If null is returned, the process from outside of this method must be stopped or customer must be informed.</returns>
        public List<CustomerDocuments> GetAllCustomerDocuments(long customerNr, string connectionString)
        {
            // Starts as an empty list, so a customer with no documents yields an empty list, not
            // null. Null is returned only when no connection is available or an exception is
            // thrown.
            List<CustomerDocuments> resultList = new List<CustomerDocuments>();

            try
            {
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                if (connection != null)
                {
                    // All five SELECTs must alias their columns to lfdNr, nr, dtm and txt in the
                    // same order, because the reader constructor reads these names. UNION also
                    // removes rows that are identical in all four columns.
                    string sqlQueryLine = "SELECT autoAngebotNr AS lfdNr, angebotNr AS nr, datum AS dtm, reportDescTextOffer AS txt FROM T_Angebot " +
                        "WHERE kundenNr=@customerNr UNION SELECT autoRechnungNr AS lfdNr, rechnungNr AS nr, datum AS dtm, reportDescTextBill AS txt FROM T_Rechnung " +
                        "WHERE kundenNr=@customerNr UNION SELECT autoCreditNoteNr AS lfdNr, creditNoteNr AS nr, creationDate AS dtm, reportName AS txt FROM T_CreditNote " +
                        "WHERE customerNr=@customerNr UNION SELECT autoDeliveryNoteNr AS lfdNr, deliveryNoteNr AS nr, creationDate AS dtm, reportName AS txt FROM T_DeliveryNote " +
                        "WHERE customerNr=@customerNr UNION SELECT lfdNr AS lfdNr, auftragNr AS nr, acceptanceDate AS dtm, reportDescJob AS txt FROM T_Auftrag " +
                        "WHERE kundenNr=@customerNr ORDER BY dtm";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlQueryLine, connection);
                    // OLE DB binds parameters by position, not by name. The single parameter is
                    // added once but @customerNr appears five times, so this relies on the
                    // provider resolving the repeated name.
                    sqlCmd.Parameters.Add(new OleDbParameter("@customerNr", (object)customerNr));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    // Positions are 1-based and follow the ORDER BY dtm order, e.g. three rows get
                    // Pos 1, 2 and 3.
                    int actuellPos = 1;               // Current position and shuld be increased on every insert
                    while (sqlReader.Read())
                    {
                        // A row with a null lfdNr keeps the default values of its fields (0, null,
                        // DateTime.MinValue) rather than those of the empty constructor, yet it is
                        // still added with a position.
                        CustomerDocuments cdocs = new CustomerDocuments(sqlReader);

                        cdocs.Pos = actuellPos;     resultList.Add(cdocs);
                        ++actuellPos;
                    }
                    // Close and dispose run only when no exception occurs. If the query or the
                    // loop throws, the reader, command and connection are left open.
                    sqlReader.Close();                                      sqlReader.Dispose();
                    sqlCmd.Dispose();                               
                    connection.Close();                                     connection.Dispose();
                }
                else
                {
                    // The warning is shown from library code, so the caller must be on the UI
                    // thread.
                    System.Windows.Forms.MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"),
                        "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    resultList = null;
                }
            }
            catch(Exception eha)
            {
                ClsLog.Instance.LOG_ERR("CustomerDocuments::GetAllCustomerDocuments(long, string):\n" +
                    ClsGlobal.ExpToString(eha), ClsGlobal.COMPONENT_VERLOG_LIB);
                resultList = null;
            }

            return resultList;
        }
        #endregion public - functions (1 public method)
    }      // End of Class CustomerDocuments
}
