/*
 * Reads invoice rows for a date range from an OLE DB database, joining three tables, and turns
 * each row into an ExportDealerBill whose fields feed one line of a dealer CSV export.
 * GetBillOfDealerList opens a connection from the given connection string, binds the date range, a
 * document kind and a trade-mark filter, then maps each reader row. DealerId and LanguageCode come
 * from the global configuration, not the database. Columns that are null become an empty string or
 * keep the property's default, so callers can see empty, null or DateTime.MinValue values.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class ExportDealerBill
    {
        public string LanguageCode
        {
            get;
            set;
        }

        public string CustomerName
        {
            get;
            set;
        }

        public string Gender
        {
            get;
            set;
        }

        public string IdentId
        {
            get;
            set;
        }

        /// <summary>
        /// Stays at DateTime.MinValue when erstmaligeZulassung is null; the CSV writer turns such
        /// old dates into an empty field.
        /// </summary>
        public DateTime FirstTimeAllowance
        {
            get;
            set;
        }

        public DateTime ServiceDate
        {
            get;
            set;
        }

        public string TradeName
        {
            get;
            set;
        }

        public string DealerId
        {
            get;
            set;
        }

        public string CustomerMailAddress
        {
            get;
            set;
        }

        public ExportDealerBill()
        {
        }

        /// <summary>
        /// Returns one item per matching row in autoRechnungNr order, or an empty list when no row
        /// matches. After logging, it returns null when any exception occurs. It uses no state of
        /// the instance it is called on.
        /// </summary>
        public List<ExportDealerBill> GetBillOfDealerList(DateTime startDate, DateTime endDate, string connectionString)
        {
            List<ExportDealerBill> list = new List<ExportDealerBill>();
            try
            {
                // Rows are limited to datum between both bounds, inclusive, and to car details
                // whose kindOfDocument and fabrikmarke match the parameters. Invoice, customer and
                // car-detail rows are linked by kundenNr and by autoRechnungNr=uniqueDocumentNr.
                string text = "SELECT T_Rechnung.kundenname, T_Rechnung.anrede, datum, mailAdresse, identNr, erstmaligeZulassung, handelsbezeichnung FROM T_Rechnung, T_CarDetailsOfDocuments, T_Kunden WHERE datum BETWEEN @startDate AND @endDate AND T_Rechnung.kundenNr=T_Kunden.kundenNr AND autoRechnungNr=uniqueDocumentNr AND T_CarDetailsOfDocuments.kindOfDocument=@kindOfDocument AND fabrikmarke=@fabrikmarke ORDER BY autoRechnungNr";
                OleDbConnection connection = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand oleDbCommand = new OleDbCommand(text, connection);
                // Parameters are added in the same order as their placeholders appear in the query
                // text.
                OleDbParameter value = new OleDbParameter("@startDate", OleDbType.Date)
                {
                    Value = startDate
                };
                oleDbCommand.Parameters.Add(value);
                value = new OleDbParameter("@endDate", OleDbType.Date)
                {
                    Value = endDate
                };
                oleDbCommand.Parameters.Add(value);
                value = new OleDbParameter("@kindOfDocument", OleDbType.Integer)
                {
                    Value = (int)Documents.Rechnung
                };
                oleDbCommand.Parameters.Add(value);
                // The trade-mark filter comes from configuration, so only invoices for that one
                // fabrikmarke are returned.
                oleDbCommand.Parameters.Add(new OleDbParameter("@fabrikmarke", ClsGlobal.cConfig.AlertsOnlyForThisCarTradeMark));
                OleDbDataReader oleDbDataReader = oleDbCommand.ExecuteReader();
                while (oleDbDataReader.Read())
                {
                    ExportDealerBill exportDealerBill = new ExportDealerBill();
                    if (oleDbDataReader["kundenname"] != DBNull.Value)
                    {
                        exportDealerBill.CustomerName = oleDbDataReader["kundenname"].ToString();
                    }
                    else
                    {
                        exportDealerBill.CustomerName = "";
                    }
                    if (oleDbDataReader["datum"] != DBNull.Value)
                    {
                        exportDealerBill.ServiceDate = DateTime.Parse(oleDbDataReader["datum"].ToString());
                    }
                    if (oleDbDataReader["mailAdresse"] != DBNull.Value)
                    {
                        exportDealerBill.CustomerMailAddress = oleDbDataReader["mailAdresse"].ToString();
                    }
                    else
                    {
                        exportDealerBill.CustomerMailAddress = "";
                    }
                    // DealerId and LanguageCode are the same configured values on every item.
                    exportDealerBill.DealerId = ClsGlobal.cConfig.DealerId;
                    string text2 = "";
                    if (oleDbDataReader["anrede"] != DBNull.Value)
                    {
                        // Trimming and lower-casing lets values such as ' Herr ' or 'FRAU' match;
                        // any other value, or a null anrede, yields an empty Gender.
                        text2 = oleDbDataReader["anrede"].ToString().Trim().ToLower();
                    }
                    if (text2.Equals("herr"))
                    {
                        exportDealerBill.Gender = "H";
                    }
                    else if (text2.Equals("frau"))
                    {
                        exportDealerBill.Gender = "F";
                    }
                    else if (text2.Equals("firma"))
                    {
                        exportDealerBill.Gender = "C";
                    }
                    else
                    {
                        exportDealerBill.Gender = "";
                    }
                    exportDealerBill.LanguageCode = ClsGlobal.cConfig.LanguageCode;
                    // FirstTimeAllowance, IdentId and TradeName are only assigned when the column
                    // is not null, so otherwise they keep their defaults. CustomerName and
                    // CustomerMailAddress get empty strings instead.
                    if (oleDbDataReader["erstmaligeZulassung"] != DBNull.Value)
                    {
                        exportDealerBill.FirstTimeAllowance = DateTime.Parse(oleDbDataReader["erstmaligeZulassung"].ToString());
                    }
                    if (oleDbDataReader["identNr"] != DBNull.Value)
                    {
                        exportDealerBill.IdentId = oleDbDataReader["identNr"].ToString();
                    }
                    if (oleDbDataReader["handelsbezeichnung"] != DBNull.Value)
                    {
                        exportDealerBill.TradeName = oleDbDataReader["handelsbezeichnung"].ToString();
                    }
                    list.Add(exportDealerBill);
                }
                oleDbDataReader.Close();
                oleDbDataReader.Dispose();
                oleDbCommand.Dispose();
                connection.Close();
                connection.Dispose();
            }
            catch (Exception ex)
            {
                // The error is logged with the method signature, and the list is replaced by null,
                // discarding any rows read before the failure.
                ClsLog.Instance.LOG_ERR("ExportDealerBill::GetBillOfDealerList(DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                list = null;
            }
            return list;
        }
    }
}
