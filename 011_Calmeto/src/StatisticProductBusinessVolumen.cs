/*
 * Builds a per-product revenue report for a date range from the invoice tables of an OleDb
 * database. The constructor runs the query once and stores the resulting lines. The same pass over
 * the rows adds each line's net revenue after cash discount, its unit count and its purchase cost
 * to running totals exposed as properties. Whether cancelled lines are filtered in WHERE depends
 * on whether the delivery-note module is activated. Failures are logged and yield the lines read
 * before the error.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class StatisticProductBusinessVolumen
    {
        // class member variables
        #region class members

        private List<StatisticReportProductLine> businessVolumenList;
        /// <summary>
        /// These totals are only ever added to and never reset, so a second call to the public
        /// GetProductBusinessVolumen adds its rows on top of the first.
        /// </summary>
        private double totalCountOfUnits = 0;
        private decimal totalBusinessVolumen = 0;
        private decimal totalPurchaseVolumen = 0;

        #endregion

        // constructor
        #region construction / destruction
        
        public StatisticProductBusinessVolumen(DateTime startDate, DateTime endDate, int recordCount, string connectionString)
        {
            // The list is computed once here; the totals are filled as a side effect of the same
            // call.
            this.businessVolumenList = this.GetProductBusinessVolumen(startDate, endDate, recordCount, connectionString);
        }

        #endregion

        // properties
        #region properties 

        public List<StatisticReportProductLine> ProductBusinessVolumenList
        {
            get { return this.businessVolumenList; }
        }

        public decimal TotalBusinessVolumen
        {
            get { return this.totalBusinessVolumen; }
        }

        public decimal TotalPurchaseVolumen
        {
            get { return this.totalPurchaseVolumen; }
        }

        public double TotalCountOfUnits
        {
            get { return this.totalCountOfUnits; }
        }

        #endregion

        // methods
        #region methods

        public List<StatisticReportProductLine> GetProductBusinessVolumen(DateTime startDate, DateTime endDate, int dataRecordCount, string connectionString)
        {
            // Returned even when an exception occurs, then holding only the lines read before the
            // failure.
            List<StatisticReportProductLine> returnList = new List<StatisticReportProductLine>();
            
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand dbCommand = new OleDbCommand();

                string tmpCommand = "";
                // With the delivery-note module active, cancelled lines stay in the rows, and the
                // storniert IIF terms make them zero in the net, unit and purchase sums; a product
                // with only cancelled lines still appears. Otherwise the extra storniert condition
                // drops them before grouping.
                if(ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameDeliveryNote))
                {
                    // TOP takes the record count as literal text, and rows are ranked by summed
                    // nettoPreis, largest first. Grouping is by number and name together, so one
                    // article number under two names gives two lines. The cash discount per line
                    // is nettoPreis times skontoProcentValue over 100, for example 200 at 3 gives
                    // 6.
                    tmpCommand = 
                        "SELECT TOP " + dataRecordCount.ToString() + 
                        " artikelNr, bezeichnung, "+
                        "SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, "+
                        "SUM(IIF(skontoUsed=True, "+
                        "(((nettoPreis) * skontoProcentValue)/100), "+
                        "0)) AS skontoAmountPaidBills, " +
                        "SUM(IIF(storniert=False, menge, 0)) AS countOfUnits, "+
                        "SUM(IIF(storniert=False, purchasePrice * menge, 0)) AS purchasePrice " +
                        "FROM T_Rechnung, T_Rechnungszeilen " +
                        "WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND " +
                        "traficPeriod >= @startDate AND traficPeriod <= @endDate AND " +
                        "trainingBill=@trainingBill " +
                        "GROUP BY artikelNr, bezeichnung ORDER BY SUM(nettoPreis) DESC";
                }
                else
                {
                    tmpCommand =
                        "SELECT TOP " + dataRecordCount.ToString() +
                        " artikelNr, bezeichnung, " +
                        "SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                        "SUM(IIF(skontoUsed=True, " +
                        "(((nettoPreis) * skontoProcentValue)/100), " +
                        "0)) AS skontoAmountPaidBills, " +
                        "SUM(IIF(storniert=False, menge, 0)) AS countOfUnits, " +
                        "SUM(IIF(storniert=False, purchasePrice * menge, 0)) AS purchasePrice " +
                        "FROM T_Rechnung, T_Rechnungszeilen " +
                        "WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND " +
                        "traficPeriod >= @startDate AND traficPeriod <= @endDate AND " +
                        "trainingBill=@trainingBill AND storniert=@storniert " +
                        "GROUP BY artikelNr, bezeichnung ORDER BY SUM(nettoPreis) DESC";
                }

                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                // Time parts of the inputs are dropped: the range runs from 00:00:00 on the start
                // day to 23:59:59 on the end day, so both days are included whole.
                param.Value = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                dbCommand.Parameters.Add(param);

                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                dbCommand.Parameters.Add(param);

                param = new OleDbParameter("@trainingBill", OleDbType.Boolean);
                // Training bills are excluded in both query variants.
                param.Value = false;
                dbCommand.Parameters.Add(param);

                param = new OleDbParameter("@storniert", OleDbType.Boolean);
                param.Value = false;
                dbCommand.Parameters.Add(param);

                dbCommand.CommandText = tmpCommand;
                dbCommand.Connection = conn;
                                
                OleDbDataReader reader = dbCommand.ExecuteReader();

                decimal purchasePrice = 0;
                decimal discount = 0;

                while (reader.Read())
                {
                    // Both are reset per row so that a NULL column cannot carry the previous
                    // product's value into this line.
                    discount = 0;
                    purchasePrice = 0;
                    StatisticReportProductLine tmpLine = new StatisticReportProductLine();

                    if (reader["skontoAmountPaidBills"] != DBNull.Value)
                        discount = Decimal.Parse(reader["skontoAmountPaidBills"].ToString());

                    if (reader["nettoAmount"] != DBNull.Value)
                    {
                        decimal netto = Decimal.Parse(reader["nettoAmount"].ToString());
                        // Example: nettoAmount 500 and skontoAmountPaidBills 15 give a
                        // BusinessVolumen of 485, and 485 is added to the total. A NULL net leaves
                        // the line's volume unset and the total unchanged.
                        tmpLine.BusinessVolumen = netto - discount;
                        this.totalBusinessVolumen += tmpLine.BusinessVolumen;
                    }

                    if (reader["countOfUnits"] != DBNull.Value)
                    {
                        // Units are parsed as a double, so fractional quantities are kept.
                        tmpLine.CountOfUnits = double.Parse(reader["countOfUnits"].ToString());
                        this.totalCountOfUnits += tmpLine.CountOfUnits;                        
                    }

                    if(reader["purchasePrice"] != DBNull.Value)
                    {
                        // This column is purchase price times quantity, summed per product, so it
                        // is a cost volume rather than a unit price.
                        purchasePrice = Decimal.Parse(reader["purchasePrice"].ToString());
                        tmpLine.PurchaseVolumen = purchasePrice;
                        this.totalPurchaseVolumen += tmpLine.PurchaseVolumen;
                    }

                    if (reader["bezeichnung"] != DBNull.Value)
                    {
                        tmpLine.ProductName = reader["bezeichnung"].ToString();
                    }

                    // Every row becomes a line, even one whose columns were all NULL.
                    returnList.Add(tmpLine);
                }

                reader.Close();
                reader.Dispose();
                dbCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch(Exception ex)
            {
                ClsLog.Instance.LOG_ERR(
                    "StatistikProductBusinessVolumen::GetProductBusinessVolumen(DateTime, DateTime, string):\n" + 
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnList;
        }

        #endregion
    }
}
