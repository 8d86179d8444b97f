/*
 * Builds a turnover report split into days, months, quarters or years from the bill tables, plus
 * an event args type that carries the finished report. GetBusinessVolumen resets the totals,
 * widens the date range and hands the SQL to CalculateBusinessVolumen, which runs the query on a
 * BackgroundWorker. The worker turns each grouped row into a StatisticReportLineBase. It then runs
 * a second query over payment bookings and merges those amounts into the lines by their Period
 * text. NewBusinessVolumen fires when the worker ends, and only then are BusinessVolumenList and
 * the totals complete, because the worker writes them in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using JetOleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace Calmeto
{
    /// <summary>
    /// Holds the state of one report run: the period lines and the five running totals are instance
    /// fields written by the background worker, so a second run started before the first finishes
    /// writes into the same fields.
    /// </summary>
    public class StatisticBusinessVolumen
    {
        /// <summary>
        /// Replaced by a new list on each GetBusinessVolumen call and again when the worker sorts
        /// Daily or Monthly results, so a caller holding an older reference may not see the final
        /// order.
        /// </summary>
        private List<StatisticReportLineBase> businessVolumenList;
        /// <summary>
        /// Sum of BusinessVolumen over all lines, that is the net of non-storno lines minus skonto.
        /// </summary>
        private decimal totalBusinessVolumen;
        /// <summary>
        /// Set from payment bookings net of tax in calculateBusinessIncomingAmount, then reduced by
        /// every line's skonto after the merge.
        /// </summary>
        private decimal totalIncomingAmount;
        private decimal totalStornoAmount;
        /// <summary>
        /// Net amount of lines that are neither storno nor paid.
        /// </summary>
        private decimal totalOpenAmount;
        private decimal totalSkontoAmount;

        /// <summary>
        /// Raised from RunWorkerCompleted after the worker has finished, including when the worker
        /// logged an exception and stopped early.
        /// </summary>
        public event EventHandler<StatisticBusinessVolumenEvent> NewBusinessVolumen;

        /// <summary>
        /// Only sets zero totals and an empty list, so the properties are usable before the first
        /// GetBusinessVolumen call; no query runs here.
        /// </summary>
        public StatisticBusinessVolumen(ClsGlobal.TimeView timeView, DateTime startDate, DateTime endDate, string connectionString)
        {
            totalBusinessVolumen = 0;
            totalIncomingAmount = 0;
            totalStornoAmount = 0;
            totalOpenAmount = 0;
            totalSkontoAmount = 0;

            businessVolumenList = new List<StatisticReportLineBase>();
        }

        public List<StatisticReportLineBase> BusinessVolumenList
        {
            get { return businessVolumenList; }
        }

        public decimal TotalBusinessVolumen
        {
            get { return totalBusinessVolumen; }
        }

        public decimal TotalIncomingPaymentVolumen
        {
            get { return totalIncomingAmount; }
        }

        public decimal TotalStornoVolumen
        {
            get { return totalStornoAmount; }
        }

        public decimal TotalOpenVolumen
        {
            get { return totalOpenAmount; }
        }

        public decimal TotalSkontoVolumen
        {
            get { return totalSkontoAmount; }
        }

        /// <summary>
        /// Starts an asynchronous calculation and returns at once. The returned list is the one the
        /// worker fills later, and it stays empty if building the SQL or starting the worker
        /// throws, since that exception is only logged.
        /// </summary>
        public List<StatisticReportLineBase> GetBusinessVolumen(ClsGlobal.TimeView timeView, DateTime startDate, DateTime endDate, string connectionString)
        {
            // Totals are reset before the worker starts because DoWork and
            // calculateBusinessIncomingAmount only add to or subtract from them.
            totalBusinessVolumen = 0;
            totalIncomingAmount = 0;
            totalStornoAmount = 0;
            totalOpenAmount = 0;
            totalSkontoAmount = 0;

            businessVolumenList = new List<StatisticReportLineBase>();
            try
            {
                string sqlString = GetBusinessVolumenSqlString(timeView);

                DateTime start = new DateTime();
                DateTime end = new DateTime();

                // Daily stretches the range to whole days: a start at 10:30 becomes 00:00:00 and
                // the end day runs to 23:59:59, so bills on the last day are included.
                if (timeView == ClsGlobal.TimeView.Daily)
                {
                    start = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                    end = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                }
                else if (timeView == ClsGlobal.TimeView.Monthly)
                {
                    // Monthly, quarterly and yearly views all widen to whole calendar years while
                    // keeping the clock time of the inputs: the start moves to 1 January of its
                    // year and the end to 31 December of its year.
                    start = new DateTime(startDate.Year, 1, 1, startDate.Hour, startDate.Minute, startDate.Second);
                    end = new DateTime(endDate.Year, 12, 31, endDate.Hour, endDate.Minute, endDate.Second);
                }
                else if (timeView == ClsGlobal.TimeView.Quartarly)
                {
                    start = new DateTime(startDate.Year, 1, 1, startDate.Hour, startDate.Minute, startDate.Second);
                    end = new DateTime(endDate.Year, 12, 31, endDate.Hour, endDate.Minute, endDate.Second);
                }
                else
                {
                    // Reached by Yearly and by any other TimeView value.
                    start = new DateTime(startDate.Year, 1, 1, startDate.Hour, startDate.Minute, startDate.Second);
                    end = new DateTime(endDate.Year, 12, 31, endDate.Hour, endDate.Minute, endDate.Second);
                }

                // Passes the SQL and the widened range on; from here the work continues on a
                // BackgroundWorker thread.
                CalculateBusinessVolumen(timeView, start, end, sqlString, connectionString);

            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("StatisticBusinessVolumen::GetBusinessVolumen(ClsGlobal.TimeView, DateTime, DateTime, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return businessVolumenList;
        }

        /// <summary>
        /// Sql string for Simple model
        /// </summary>
        private string GetBusinessVolumenSqlString(ClsGlobal.TimeView timeView)
        {
            // Stays empty for a TimeView outside the four handled views.
            string result = "";
            if (timeView == ClsGlobal.TimeView.Daily)
            {
                // Each view sums invoice lines joined to their bill. nettoAmount counts non-storno
                // lines, openNettoAmount counts unpaid non-storno lines, mwstAmountPaidBills is
                // gross minus net of paid lines, and stornoNettoAmount counts storno lines.
                // skontoAmountPaidBills is net times skontoProcentValue / 100, so 500 at 2 gives
                // 10. Bills flagged trainingBill or canceledBillCreated are left out. The range
                // tests traficPeriod while grouping uses datum, and Daily groups on Access'
                // short-date text, so each row is one calendar day.
                result = "SELECT format(datum, 'short date') AS datum, SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                                "SUM(IIF(storniert=False AND bezahlt=False, nettoPreis, 0)) AS openNettoAmount, " +
                                "SUM(IIF(bezahlt=True, bruttoPreis - (nettoPreis), 0)) AS mwstAmountPaidBills, " +
                                "SUM(IIF(skontoUsed=True, (((nettoPreis) * skontoProcentValue)/100), 0)) AS skontoAmountPaidBills, " +
                                "SUM(IIF(storniert=True, nettoPreis, 0)) AS stornoNettoAmount " +
                                "FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr " +
                                "AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND trainingBill=false AND canceledBillCreated=false " +
                                "GROUP BY format(datum, 'short date') ORDER BY format(datum, 'short date')";
            }
            else if (timeView == ClsGlobal.TimeView.Monthly)
            {
                // Groups on year and month number, which DoWork reads back as the columns jahr and
                // monat.
                result = "SELECT Year(T_Rechnung.datum) AS jahr, Month(T_Rechnung.datum) AS monat, SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                                "SUM(IIF(storniert=False AND bezahlt=False, nettoPreis, 0)) AS openNettoAmount, " +
                                "SUM(IIF(bezahlt=True, bruttoPreis - (nettoPreis), 0)) AS mwstAmountPaidBills, " +                                
                                "SUM(IIF(skontoUsed=True, (((nettoPreis) * skontoProcentValue)/100), 0)) AS skontoAmountPaidBills, " +
                                "SUM(IIF(storniert=True, nettoPreis, 0)) AS stornoNettoAmount " +
                                "FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr " +
                                "AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND trainingBill=false AND canceledBillCreated=false " +
                                "GROUP BY Year(T_Rechnung.datum), Month(T_Rechnung.datum) ORDER BY Year(T_Rechnung.datum), Month(T_Rechnung.datum)";
            }
            else if (timeView == ClsGlobal.TimeView.Quartarly)
            {
                // DatePart('q') yields the quarter 1 to 4, exposed as the column Quarter.
                result = "SELECT Year(T_Rechnung.datum) AS jahr, DatePart('q', T_Rechnung.datum) AS Quarter, SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                                "SUM(IIF(storniert=False AND bezahlt=False, nettoPreis, 0)) AS openNettoAmount, " +
                                "SUM(IIF(bezahlt=True, bruttoPreis - (nettoPreis), 0)) AS mwstAmountPaidBills, " +                                
                                "SUM(IIF(skontoUsed=True, (((nettoPreis) * skontoProcentValue)/100), 0)) AS skontoAmountPaidBills, " +
                                "SUM(IIF(storniert=True, nettoPreis, 0)) AS stornoNettoAmount " +
                                "FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr " +
                                "AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND trainingBill=false AND canceledBillCreated=false " +
                                "GROUP BY Year(T_Rechnung.datum), DatePart('q', T_Rechnung.datum) ORDER BY Year(T_Rechnung.datum), DatePart('q', T_Rechnung.datum)";
            }
            else if (timeView == ClsGlobal.TimeView.Yearly)
            {
                // One row per year, with the column jahr only.
                result = "SELECT Year(T_Rechnung.datum) AS jahr, SUM(IIF(storniert=False, nettoPreis, 0)) AS nettoAmount, " +
                                "SUM(IIF(storniert=False AND bezahlt=False, nettoPreis, 0)) AS openNettoAmount, " +
                                "SUM(IIF(bezahlt=True, bruttoPreis - (nettoPreis), 0)) AS mwstAmountPaidBills, " +                                
                                "SUM(IIF(skontoUsed=True, (((nettoPreis) * skontoProcentValue)/100), 0)) AS skontoAmountPaidBills, " +
                                "SUM(IIF(storniert=True, nettoPreis, 0)) AS stornoNettoAmount " +
                                "FROM T_Rechnung, T_Rechnungszeilen WHERE T_Rechnung.autoRechnungNr = T_Rechnungszeilen.autoRechnungNr " +
                                "AND traficPeriod >= @startDate AND traficPeriod <= @endDate AND trainingBill=false AND canceledBillCreated=false " +
                                "GROUP BY Year(T_Rechnung.datum) ORDER BY Year(T_Rechnung.datum)";
            }
            return result;
        }
        /// <summary>
        /// Sql string for Simple model
        /// </summary>
        private string GetIncomingBusinessAmountSqlString(ClsGlobal.TimeView timeView)
        {
            // Column names here must match those read in calculateBusinessIncomingAmount and the
            // period columns of GetBusinessVolumenSqlString, because lines are merged by the
            // Period text built from them.
            string result = "";
            if (timeView == ClsGlobal.TimeView.Daily)
            {
                // Sums booked payments (betrag) per period and per bill, and a correlated subquery
                // adds up gross minus net over all of each bill's invoice lines as mwst. The range
                // here tests the booking date rb.datum, not traficPeriod. Daily groups on the raw
                // rb.datum, so bookings at different times of one day form separate rows that
                // later share one Period string.
                result = "SELECT rb.datum AS datum, SUM(rb.betrag) AS incomingAmount, (SELECT SUM(bruttoPreis-nettoPreis) FROM T_Rechnungszeilen WHERE rb.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr ) AS mwst " +
                                "FROM T_Rechnungsbuchungen rb WHERE rb.datum >= @startDate AND rb.datum <= @endDate " +
                                "GROUP BY rb.datum, rb.autoRechnungNr ORDER BY rb.datum, rb.autoRechnungNr";
            }
            else if (timeView == ClsGlobal.TimeView.Monthly)
            {
                result = "SELECT Year(rb.datum) AS jahr, Month(rb.datum) AS monat, SUM(rb.betrag) AS incomingAmount, (SELECT SUM(bruttoPreis-nettoPreis) FROM T_Rechnungszeilen WHERE rb.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr ) AS mwst " +
                                "FROM T_Rechnungsbuchungen rb WHERE rb.datum >= @startDate AND rb.datum <= @endDate " +
                                "GROUP BY Year(rb.datum), Month(rb.datum), rb.autoRechnungNr ORDER BY Year(rb.datum), Month(rb.datum), rb.autoRechnungNr";
            }
            else if (timeView == ClsGlobal.TimeView.Quartarly)
            {
                result = "SELECT Year(rb.datum) AS jahr, DatePart('q', rb.datum) AS Quarter, SUM(rb.betrag) AS incomingAmount, (SELECT SUM(bruttoPreis-nettoPreis) FROM T_Rechnungszeilen WHERE rb.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr ) AS mwst " +
                                "FROM T_Rechnungsbuchungen rb WHERE rb.datum >= @startDate AND rb.datum <= @endDate " +
                                "GROUP BY Year(rb.datum), DatePart('q', rb.datum), rb.autoRechnungNr ORDER BY Year(rb.datum), DatePart('q', rb.datum), rb.autoRechnungNr";
            }
            else if (timeView == ClsGlobal.TimeView.Yearly)
            {
                result = "SELECT Year(rb.datum) AS jahr, SUM(rb.betrag) AS incomingAmount, (SELECT SUM(bruttoPreis-nettoPreis) FROM T_Rechnungszeilen WHERE rb.autoRechnungNr=T_Rechnungszeilen.autoRechnungNr ) AS mwst " +
                                "FROM T_Rechnungsbuchungen rb WHERE rb.datum >= @startDate AND rb.datum <= @endDate " +
                                "GROUP BY Year(rb.datum), rb.autoRechnungNr ORDER BY Year(rb.datum), rb.autoRechnungNr";
            }
            return result;
        }

        /// <summary>
        /// Packs its arguments into a List&lt;object&gt; and starts a BackgroundWorker. It returns
        /// before any query runs, and completion is signalled by NewBusinessVolumen.
        /// </summary>
        public void CalculateBusinessVolumen(ClsGlobal.TimeView timeView, DateTime startDate, DateTime endDate, string sqlString, string connectionString)
        {
            BackgroundWorker calculateBusinessVolumenBackgroundWorker = new BackgroundWorker();

            calculateBusinessVolumenBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(calculateBusinessVolumenBackgroundWorker_RunWorkerCompleted);
            calculateBusinessVolumenBackgroundWorker.DoWork += new DoWorkEventHandler(calculateBusinessVolumenBackgroundWorker_DoWork);

            // DoWork unpacks these by position in this index order (timeView, start, end, sql,
            // connection), so both places must change together.
            List<object> parameterList = new List<object>();
            parameterList.Add(timeView);
            parameterList.Add(startDate);
            parameterList.Add(endDate);
            parameterList.Add(sqlString);
            parameterList.Add(connectionString);
            calculateBusinessVolumenBackgroundWorker.RunWorkerAsync(parameterList);

        }

        /// <summary>
        /// Runs on a worker thread: reads the grouped business rows into lines, merges payment
        /// amounts, adjusts the incoming total, sorts, and closes the connection. Any exception is
        /// logged and ends the work early, which skips the later steps and the disposal below for
        /// that run.
        /// </summary>
        private void calculateBusinessVolumenBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                List<object> parameterList = e.Argument as List<object>;

                ClsGlobal.TimeView timeView = (ClsGlobal.TimeView)parameterList[0];
                DateTime startDate = (DateTime)parameterList[1];
                DateTime endDate = (DateTime)parameterList[2];
                string sqlString = (string)parameterList[3];
                string connectionString = (string)parameterList[4];
                
                // A fresh connection is opened for each run and closed and disposed at the end of
                // the try block.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand();
                // Parameters are added in the order @startDate then @endDate, which is the order
                // they appear in the SQL text.
                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date); parameter.Value = startDate; cmd.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date); parameter.Value = endDate; cmd.Parameters.Add(parameter);

                cmd.CommandText = sqlString;
                cmd.Connection = conn;

                OleDbDataReader aReader = cmd.ExecuteReader();
                while (aReader.Read())
                {
                    StatisticReportLineBase m = new StatisticReportLineBase();

                    // summarize taxAmount
                    if (aReader["mwstAmountPaidBills"] != DBNull.Value)
                    {
                        m.TaxAmountPaidBills = Decimal.Parse(aReader["mwstAmountPaidBills"].ToString());
                    }
                    // summarize skontoAmount
                    if (aReader["skontoAmountPaidBills"] != DBNull.Value)
                    {
                        // Skonto is read before nettoAmount because BusinessVolumen subtracts it.
                        m.SkontoAmountPaidBills = Decimal.Parse(aReader["skontoAmountPaidBills"].ToString());
                    }
                    // summarize nettoAmount
                    if (aReader["nettoAmount"] != DBNull.Value)
                    {
                        decimal nettoAmount = Decimal.Parse(aReader["nettoAmount"].ToString());
                        // Business volume is net minus skonto: nettoAmount 1000 with skonto 20
                        // gives 980, and the same value is added to the total.
                        m.BusinessVolumen = nettoAmount - m.SkontoAmountPaidBills;
                        totalBusinessVolumen += m.BusinessVolumen;
                    }
                    // summarize open nettoAmount
                    if (aReader["openNettoAmount"] != DBNull.Value)
                    {
                        m.OpenAmountVolumen = Decimal.Parse(aReader["openNettoAmount"].ToString());
                        totalOpenAmount += m.OpenAmountVolumen;
                    }
                    // summarize storno nettoAmount
                    if (aReader["stornoNettoAmount"] != DBNull.Value)
                    {
                        decimal nettoStornoAmount = Decimal.Parse(aReader["stornoNettoAmount"].ToString());
                        // Only a positive storno sum is stored, so a zero or negative sum leaves
                        // StornoVolumen untouched and out of the total.
                        if (nettoStornoAmount > 0)
                        {
                            m.StornoVolumen = nettoStornoAmount;
                            totalStornoAmount += m.StornoVolumen;
                        }
                    }
                    // calculate the period
                    if (timeView == ClsGlobal.TimeView.Daily)
                    {
                        if (aReader["datum"] != DBNull.Value)
                        {
                            // The short-date text from SQL is re-parsed and re-printed in the
                            // current culture, so it matches the Period built the same way for
                            // payment rows.
                            m.Period = DateTime.Parse(aReader["datum"].ToString()).ToShortDateString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Monthly)
                    {
                        if (aReader["jahr"] != DBNull.Value && aReader["monat"] != DBNull.Value)
                        {
                            // The month number becomes the current culture's abbreviated month
                            // name, a space and the year; the Monthly sort later parses this exact
                            // "MMM yyyy" shape back.
                            m.Period = DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(int.Parse(aReader["monat"].ToString())).ToString() + " " + aReader["jahr"].ToString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Quartarly)
                    {
                        if (aReader["jahr"] != DBNull.Value && aReader["Quarter"] != DBNull.Value)
                        {
                            // The quarter label is the year, " / Q" and the quarter number.
                            m.Period = aReader["jahr"].ToString() + " / Q" + aReader["Quarter"].ToString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Yearly)
                    {
                        if (aReader["jahr"] != DBNull.Value)
                        {
                            m.Period = aReader["jahr"].ToString();
                        }
                    }
                    // add the time overview
                    businessVolumenList.Add(m);
                }

                // now add the incoming business values
                string sqlStringIncoming = GetIncomingBusinessAmountSqlString(timeView);
                // Runs synchronously on the same worker thread with the widened range, and adds
                // the tax-free payment sum to totalIncomingAmount as a side effect.
                List<StatisticReportLineBase> incomingBusinessList = calculateBusinessIncomingAmount(timeView, startDate, endDate, sqlStringIncoming, connectionString);
                // add to the businessvolumen
                foreach (StatisticReportLineBase iTime in incomingBusinessList)
                {
                    bool bFound = false;
                    // A linear search by Period text that stops at the first match.
                    for (int i = 0; i < businessVolumenList.Count && !bFound; i++)
                    {
                        if (businessVolumenList[i].Period == iTime.Period)
                        {
                            // Each payment row for the period adds its amount minus that period's
                            // skonto: with skonto 5 and two payment rows of 100 and 50, the line
                            // gains 95 and 45, 140 in all.
                            businessVolumenList[i].IncomingPaymentVolumen += (iTime.IncomingPaymentVolumen - businessVolumenList[i].SkontoAmountPaidBills);
                            bFound = true;
                        }
                    }
                    // A payment period without business rows gets a new line with zero business
                    // and cost volume and the payment amount taken unchanged, appended after the
                    // existing lines.
                    if (!bFound)
                    {
                        // add a new one because the time-span does not exist yet
                        StatisticReportLineBase sTime = new StatisticReportLineBase();
                        sTime.Period = iTime.Period;
                        sTime.BusinessVolumen = 0;
                        sTime.CostVolumen = 0;
                        sTime.IncomingPaymentVolumen = iTime.IncomingPaymentVolumen;
                        businessVolumenList.Add(sTime);
                    }
                }

                for (int i = 0; i < businessVolumenList.Count; i++)
                {
                    // Apart from the per-row subtraction above, the incoming total is reduced by
                    // every line's skonto once: a total of 150 with one line of skonto 5 becomes
                    // 145.
                    totalIncomingAmount -= businessVolumenList[i].SkontoAmountPaidBills;
                }

                // sort the period
                if (timeView == ClsGlobal.TimeView.Daily)
                {
                    // Daily Period strings are parsed with the German short-date pattern "d"
                    // (dd.MM.yyyy) and ordered by date; a string in another shape throws and goes
                    // to the catch below.
                    businessVolumenList = businessVolumenList.OrderBy(o => DateTime.ParseExact(o.Period, "d", CultureInfo.CreateSpecificCulture("de-DE"))).ToList();
                }
                else if (timeView == ClsGlobal.TimeView.Monthly)
                {
                    // Monthly labels are parsed back with "MMM yyyy" in the current culture, the
                    // format built above. Quarterly and Yearly keep the SQL order, with
                    // payment-only periods at the end.
                    businessVolumenList = businessVolumenList.OrderBy(o => DateTime.ParseExact(o.Period, "MMM yyyy", CultureInfo.CurrentCulture)).ToList();
                }
                // The reader and command are released before the connection they use.
                aReader.Close();
                aReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("StatisticBusinessVolumen::calculateBusinessVolumenBackgroundWorker_DoWork():\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Reads one row per period and bill from the payment query and returns them as lines
        /// carrying only IncomingPaymentVolumen and Period. On an exception it logs and returns the
        /// rows read so far, possibly none.
        /// </summary>
        private List<StatisticReportLineBase> calculateBusinessIncomingAmount(ClsGlobal.TimeView timeView, DateTime startDate, DateTime endDate, string sqlString, string connectionString)
        {
            List<StatisticReportLineBase> result = new List<StatisticReportLineBase>();
            try
            {

                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                OleDbCommand cmd = new OleDbCommand();
                OleDbParameter parameter = new OleDbParameter("@startDate", OleDbType.Date); parameter.Value = startDate; cmd.Parameters.Add(parameter);
                parameter = new OleDbParameter("@endDate", OleDbType.Date); parameter.Value = endDate; cmd.Parameters.Add(parameter);

                cmd.CommandText = sqlString;
                cmd.Connection = conn;

                OleDbDataReader aReader = cmd.ExecuteReader();
                while (aReader.Read())
                {

                    StatisticReportLineBase m = new StatisticReportLineBase();

                    // summarize incomingAmount
                    if (aReader["incomingAmount"] != DBNull.Value)
                    {
                        // Payment is taken net of tax: 119 booked with mwst 19 gives 100, and
                        // without mwst the full amount is kept.
                        m.IncomingPaymentVolumen = Decimal.Parse(aReader["incomingAmount"].ToString());
                        // clalculate the tax
                        if (aReader["mwst"] != DBNull.Value)
                            m.IncomingPaymentVolumen -= Decimal.Parse(aReader["mwst"].ToString());
                        // Adds to the shared field, so this must run after GetBusinessVolumen has
                        // reset the totals.
                        totalIncomingAmount += m.IncomingPaymentVolumen;
                    }
                    // calculate the period
                    if (timeView == ClsGlobal.TimeView.Daily)
                    {
                        if (aReader["datum"] != DBNull.Value)
                        {
                            m.Period = DateTime.Parse(aReader["datum"].ToString()).ToShortDateString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Monthly)
                    {
                        if (aReader["jahr"] != DBNull.Value && aReader["monat"] != DBNull.Value)
                        {
                            // Uses the same label rules as DoWork so both lists share Period text
                            // for the merge.
                            m.Period = DateTimeFormatInfo.CurrentInfo.GetAbbreviatedMonthName(int.Parse(aReader["monat"].ToString())).ToString() + " " + aReader["jahr"].ToString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Quartarly)
                    {
                        if (aReader["jahr"] != DBNull.Value && aReader["Quarter"] != DBNull.Value)
                        {
                            m.Period = aReader["jahr"].ToString() + " / Q" + aReader["Quarter"].ToString();
                        }
                    }
                    else if (timeView == ClsGlobal.TimeView.Yearly)
                    {
                        if (aReader["jahr"] != DBNull.Value)
                        {
                            m.Period = aReader["jahr"].ToString();
                        }
                    }
                    // add the time overview
                    result.Add(m);
                }
                aReader.Close();
                aReader.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception err)
            {
                ClsLog.Instance.LOG_ERR("StatisticBusinessVolumen::calculateBusinessIncomingAmount(DateTime, DateTime, string, string):\n" + ClsGlobal.ExpToString(err), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return result;
        }

        /// <summary>
        /// BackgroundWorker raises this when DoWork returns. When the worker was started from a
        /// thread with a Windows Forms synchronization context, it runs on that thread, so handlers
        /// can update controls.
        /// </summary>
        private void calculateBusinessVolumenBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (NewBusinessVolumen != null)
                NewBusinessVolumen(this, new StatisticBusinessVolumenEvent(this));
        }
    }

    /// <summary>
    /// Event data for NewBusinessVolumen, carrying the finished calculator itself, whose list and
    /// totals the handler reads.
    /// </summary>
    public class StatisticBusinessVolumenEvent : EventArgs
    {
        private StatisticBusinessVolumen sbv;

        public StatisticBusinessVolumenEvent(StatisticBusinessVolumen sbv)
        {
            this.sbv = sbv;
        }

        public StatisticBusinessVolumen BusinessVolumen
        {
            get { return sbv; }
        }
    }
}
