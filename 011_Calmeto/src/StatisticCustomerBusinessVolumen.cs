/*
 * Ranks customers by turnover for a date range and keeps one line per customer plus two totals.
 * The constructor runs the query synchronously through GetCustomerBusinessVolumen, which adds each
 * customer's net-minus-skonto amount and bill count to the totals as it reads rows.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public class StatisticCustomerBusinessVolumen
    {
        private List<StatisticReportCustomerLine> businessVolumenList;
        private int totalCountOfBills;
        private decimal totalBusinessVolumen;

        /// <summary>
        /// Totals are zeroed before the query because GetCustomerBusinessVolumen only adds to them;
        /// calling it again later adds on top of the existing totals.
        /// </summary>
        public StatisticCustomerBusinessVolumen(DateTime startDate, DateTime endDate, int recordCount, string connectionString)
        {
            totalCountOfBills = 0;
            totalBusinessVolumen = 0;

            businessVolumenList = GetCustomerBusinessVolumen(startDate, endDate, recordCount, connectionString);
        }

        public List<StatisticReportCustomerLine> CustomerBusinessVolumenList
        {
            get { return businessVolumenList; }
        }

        public decimal TotalBusinessVolumen
        {
            get { return totalBusinessVolumen; }
        }

        public int TotalCountOfBills
        {
            get { return totalCountOfBills; }
        }

        /// <summary>
        /// Returns up to recordCount customers, highest first; on an exception it logs and returns
        /// the lines read so far.
        /// </summary>
        public List<StatisticReportCustomerLine> GetCustomerBusinessVolumen(DateTime startDate, DateTime endDate, int recordCount, string connectionString)
        {
            List<StatisticReportCustomerLine> customerBusinessVolumenLifist = new List<StatisticReportCustomerLine>();
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand();

                // recordCount is written into the SQL text as TOP n. For each customer the query
                // sums non-storno net prices and skonto (net times skontoProcentValue / 100), and
                // a correlated subquery counts that customer's non-storno bills in the range as
                // countOfBills. Ranking uses the sum of all net prices, storno lines included,
                // while nettoAmount counts only non-storno lines.
                string sqlString = "SELECT TOP " + recordCount.ToString() + " kundenname, SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                                        "SUM(IIF(skontoUsed=True, (((nettoPreis) * skontoProcentValue)/100), 0)) AS skontoAmountPaidBills, " +
                                        "(SELECT COUNT(*) FROM T_Rechnung r WHERE r.kundenname=T_Rechnung.kundenname AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND storniert=@storniert " +
                                            "GROUP BY r.kundenname" +
                                            ") AS countOfBills " +
                                        "FROM T_Rechnung, T_Rechnungszeilen " +
                                        "WHERE T_Rechnung.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND trainingBill = @trainingBill " +
                                        "GROUP BY kundenname ORDER BY SUM(nettoPreis) DESC";

                // The range covers whole days: the start moves to 00:00:00 and the end to
                // 23:59:59.
                DateTime start = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                DateTime end = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);

                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date); parameter.Value = start; cmd.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date); parameter.Value = end; cmd.Parameters.Add(parameter);
                // Both flags are bound to false, so only non-storno bills are counted and training
                // bills are left out.
                parameter = new OleDbParameter("@storniert", OleDbType.Boolean); parameter.Value = false; cmd.Parameters.Add(parameter);
                parameter = new OleDbParameter("@trainingBill", OleDbType.Boolean); parameter.Value = false; cmd.Parameters.Add(parameter);

                cmd.CommandText = sqlString;
                cmd.Connection = conn;

                OleDbDataReader aReader = cmd.ExecuteReader();

                decimal skontoAmount = 0;
                while (aReader.Read())
                {
                    // Reset for each row so a customer with NULL skonto does not inherit the
                    // previous customer's value.
                    skontoAmount = 0;
                    StatisticReportCustomerLine m = new StatisticReportCustomerLine();

                    if (aReader["skontoAmountPaidBills"] != DBNull.Value)
                        skontoAmount = Decimal.Parse(aReader["skontoAmountPaidBills"].ToString());

                    if (aReader["nettoAmount"] != DBNull.Value)
                    {
                        decimal nettoAmount = Decimal.Parse(aReader["nettoAmount"].ToString());
                        // Volume is net minus skonto, so 800 with skonto 16 gives 784.
                        m.BusinessVolumen = nettoAmount - skontoAmount;
                        totalBusinessVolumen += m.BusinessVolumen;
                    }

                    if (aReader["countOfBills"] != DBNull.Value)
                    {
                        m.CountOfBills = int.Parse(aReader["countOfBills"].ToString());
                        totalCountOfBills += m.CountOfBills;
                    }

                    if (aReader["kundenname"] != DBNull.Value)
                    {
                        m.CustomerName = aReader["kundenname"].ToString();
                    }
                    customerBusinessVolumenLifist.Add(m);
                }
                aReader.Close();
                aReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();

            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("DocumentBill::GetCustomerBusinessVolumen(long, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return customerBusinessVolumenLifist;
        }
    }
}
