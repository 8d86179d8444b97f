/*
 * Builds a revenue report per product category for a date range from the invoice tables, in the
 * same way as the per-product report but without purchase cost. The constructor runs the query
 * once. Reading the rows fills both the line list and running totals of net revenue after cash
 * discount and of units. Errors are logged, and the lines read so far are returned.
 */
using System;
using System.Collections.Generic;
using JetOleDb;

namespace Calmeto
{
    public class StatisticProductCategoryBusinessVolumen
    {
        // class member variables
        #region class members

        private List<StatisticReportProductCategoryLine> businessVolumenList;
        /// <summary>
        /// Never reset; each call to GetProductCategoryBusinessVolumen adds to these totals.
        /// </summary>
        private double totalCountOfUnits = 0;
        private decimal totalBusinessVolumen = 0;

        #endregion

        // constructor
        #region construction / destruction

        public StatisticProductCategoryBusinessVolumen(
            DateTime startDate, DateTime endDate, int recordCount, string connectionString)
        {
            this.businessVolumenList = GetProductCategoryBusinessVolumen(startDate, endDate, recordCount, connectionString);
        }

        #endregion

        // properties
        #region properties 

        public List<StatisticReportProductCategoryLine> ProductCategoryBusinessVolumenList
        {
            get { return this.businessVolumenList; }
        }

        public decimal TotalBusinessVolumen
        {
            get { return this.totalBusinessVolumen; }
        }

        public double TotalCountOfUnits
        {
            get { return this.totalCountOfUnits; }
        }

        #endregion

        // methods
        #region methods

        public List<StatisticReportProductCategoryLine> GetProductCategoryBusinessVolumen(
            DateTime startDate, DateTime endDate, int recordCount, string connectionString)
        {
            List<StatisticReportProductCategoryLine> returnList = new List<StatisticReportProductCategoryLine>();
            
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                OleDbCommand dbCommand = new OleDbCommand();

                // There is no cancellation condition in WHERE, so cancelled lines stay in every
                // group and only the IIF terms zero them in the net and unit sums. Groups are
                // ranked by summed nettoPreis, largest first, and lines without a category form
                // one group of their own.
                string cmdTxt =
                    "SELECT TOP " + recordCount +
                    " artikelKategorie, "+                      
                    "SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, "+
                    "SUM(IIF(skontoUsed=True, "+
                    "(((nettoPreis) * skontoProcentValue)/100), "+
                    "0)) AS skontoAmountPaidBills, " +
                    "SUM(IIF(storniert=False, menge, 0)) AS countOfUnits "+
                    "FROM T_Rechnung, T_Rechnungszeilen " +
                    "WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND " +
                    "traficPeriod >= @startDate AND traficPeriod <= @endDate AND " +
                    "trainingBill = @trainingBill " +
                    "GROUP BY artikelKategorie ORDER BY SUM(nettoPreis) DESC";

                OleDbParameter param = new OleDbParameter("@startDate", OleDbType.Date);
                // Both days are taken whole: from midnight on the start day to 23:59:59 on the end
                // day.
                param.Value = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                dbCommand.Parameters.Add(param);

                param = new OleDbParameter("@endDate", OleDbType.Date);
                param.Value = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                dbCommand.Parameters.Add(param);
                         
                param = new OleDbParameter("@trainingBill", OleDbType.Boolean);
                param.Value = false;
                dbCommand.Parameters.Add(param);

                dbCommand.CommandText = cmdTxt;
                dbCommand.Connection = conn;
                                
                OleDbDataReader reader = dbCommand.ExecuteReader();

                decimal discount = 0;

                while (reader.Read())
                {
                    // Reset per row so that one category's discount never carries into the next
                    // when the column is NULL.
                    discount = 0;
                    StatisticReportProductCategoryLine tmpLine = new StatisticReportProductCategoryLine();

                    if (reader["skontoAmountPaidBills"] != DBNull.Value)
                        discount = Decimal.Parse(reader["skontoAmountPaidBills"].ToString());

                    if (reader["nettoAmount"] != DBNull.Value)
                    {
                        decimal netto = Decimal.Parse(reader["nettoAmount"].ToString());
                        // Example: nettoAmount 1000 and skontoAmountPaidBills 20 give 980 for the
                        // category, and 980 is added to the total.
                        tmpLine.BusinessVolumen = netto - discount;

                        this.totalBusinessVolumen += tmpLine.BusinessVolumen;
                    }

                    if (reader["countOfUnits"] != DBNull.Value)
                    {
                        tmpLine.CountOfUnits = double.Parse(reader["countOfUnits"].ToString());
                        this.totalCountOfUnits += tmpLine.CountOfUnits;
                    }

                    if (reader["artikelKategorie"] != DBNull.Value)
                    {                        
                        tmpLine.ProductCategoryName = reader["artikelKategorie"].ToString();
                    }

                    // Added even when the category column is NULL, so the report can contain a
                    // line without a name.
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
                    "StatistikProductCategoryBusinessVolumen::GetProductCategoryBusinessVolumen(DateTime, DateTime, string):\n" + 
                    ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return returnList;
        }

        #endregion
    }
}
