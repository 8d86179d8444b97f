/*
 * Turns rows of T_FahrzeugKundeRechnung into objects holding bill, customer and car numbers,
 * annahmeDatum, km_stand and kennzeichen. GetAllData reads the whole table inside the caller's
 * transaction and hands each row to the reader constructor. That constructor parses the columns
 * and maps nulls, and dates more than a century old, to neutral values. The private
 * GetBillUniqueNr looks up autoRechnungNr in T_Rechnung on a connection it gets and closes itself,
 * returning -1 when nothing numeric comes back.
 */
using Calmeto;
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Data.SqlClient;

namespace Calmeto
{
    // Class for temporary use to create documents
    // Only containing the data of T_FahrzeugKundeRechnung table
    public class FahrzeugKundeRechnung
    {
        private long uniqueBillNr;
        private long customerNr;
        private long carNr;
        private DateTime annahmeDatum;
        private long km_stand;
        private string kennzeichen;

        /// <summary>
        /// The -1 numbers mean no row. DateTime.MinValue means no date, zero means no km_stand, and
        /// an empty kennzeichen means none.
        /// </summary>
        public FahrzeugKundeRechnung()
        {
            this.uniqueBillNr = -1;
            this.customerNr = -1;
            this.carNr = -1;
            this.annahmeDatum = DateTime.MinValue;
            this.km_stand = 0;
            this.kennzeichen = "";
        }

        public FahrzeugKundeRechnung(FahrzeugKundeRechnung fahrzeugKundeRechnung)
        {
            this.uniqueBillNr = fahrzeugKundeRechnung.UniqueBillNr;
            this.customerNr = fahrzeugKundeRechnung.CustomerNr;
            this.carNr = fahrzeugKundeRechnung.CarNr;
            this.annahmeDatum = fahrzeugKundeRechnung.AnnahmeDatum;
            this.km_stand = fahrzeugKundeRechnung.Km_stand;
            this.kennzeichen = fahrzeugKundeRechnung.Kennzeichen;
        }

        /// <summary>
        /// Reads the current row of the caller's reader. billNr, kundenNr and autoNr have no DBNull
        /// check, so a null there fails Int64.Parse and lands in the catch. The catch logs the
        /// error and leaves unassigned fields at type defaults (0, MinValue, null kennzeichen), not
        /// the -1 and empty values of the parameterless constructor.
        /// </summary>
        public FahrzeugKundeRechnung(OleDbDataReader sqlReader)
        {
            try
            {
                // The cut-off is 100 years before today. A stored date earlier than that is
                // treated as no date and replaced by DateTime.MinValue, the same value a DBNull
                // date leaves behind.
                DateTime date = DateTime.Today.AddYears(-100);

                this.uniqueBillNr = Int64.Parse(sqlReader["billNr"].ToString());

                this.customerNr = Int64.Parse(sqlReader["kundenNr"].ToString());

                this.carNr = Int64.Parse(sqlReader["autoNr"].ToString());

                if (sqlReader["annahmeDatum"] != DBNull.Value)
                {
                    // DateTime.Parse reads the value's text form using the current culture's
                    // rules.
                    this.annahmeDatum = DateTime.Parse(sqlReader["annahmeDatum"].ToString());

                    if (this.annahmeDatum < date)
                        this.annahmeDatum = DateTime.MinValue;
                }

                if (sqlReader["km_stand"] != DBNull.Value)
                    this.km_stand = Int64.Parse(sqlReader["km_stand"].ToString());
                else
                    this.km_stand = 0;

                if (sqlReader["kennzeichen"] != DBNull.Value)
                    this.kennzeichen = sqlReader["kennzeichen"].ToString();
                else
                    this.kennzeichen = "";

            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("FahrzeugKundeRechnung::FahrzeugKundeRechnung(OleDbDataReader):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// Returns autoRechnungNr for the T_Rechnung row whose rechnungNr equals the given number,
        /// passed as text. A missing row or a non-numeric result gives -1. Any exception also gives
        /// -1 and is logged.
        /// </summary>
        private long GetBillUniqueNr(long numberCycleNr, string connectionString)
        {
            long result = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            string query = "SELECT autoRechnungNr FROM T_Rechnung WHERE rechnungNr=@rechnungNr";

            try
            {
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@rechnungNr", numberCycleNr.ToString()));
                cmd.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                // The value is converted only after ClsUtil.IsNumeric accepts the scalar result.
                if (util.IsNumeric(cmd.ExecuteScalar()))
                    result = Convert.ToInt64(cmd.ExecuteScalar());
                else
                    result = -1;

                cmd.Dispose();
            }
            catch (Exception exp)
            {
                result = -1;
                ClsLog.Instance.LOG_ERR("FahrzeugKundeRechnung::GetBillUniqueNr():\n" + ClsGlobal.ExpToString(exp),
                       ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes this method's own connection on both the success and
                // the error path.
                conn.Close();
                conn.Dispose();
            }

            return result;
        }


        // *** Getter and Setter ***

        public long UniqueBillNr
        {
            get
            {
                return this.uniqueBillNr;
            }
            set
            {
                this.uniqueBillNr = value;
            }
        }

        public long CustomerNr
        {
            get
            {
                return this.customerNr;
            }
            set
            {
                this.customerNr = value;
            }
        }

        public long CarNr
        {
            get
            {
                return this.carNr;
            }
            set
            {
                this.carNr = value;
            }
        }

        public DateTime AnnahmeDatum
        {
            get
            {
                return this.annahmeDatum;
            }
            set
            {
                this.annahmeDatum = value;
            }
        }

        public long Km_stand
        {
            get
            {
                return this.km_stand;
            }
            set
            {
                this.km_stand = value;
            }
        }

        public string Kennzeichen
        {
            get
            {
                return this.kennzeichen;
            }
            set
            {
                this.kennzeichen = value;
            }
        }

        // ############################################################################
        // Other methods
        public List<FahrzeugKundeRechnung> GetAllData(OleDbConnection conn, OleDbTransaction trans)
        {
            // Reads the whole table, with no filter, inside the caller's transaction, producing
            // one object per row. No rows give an empty list, and any error gives null, so callers
            // must check for null before iterating.
            List<FahrzeugKundeRechnung> car = new List<FahrzeugKundeRechnung>();
            try
            {
                string query = "SELECT * FROM T_FahrzeugKundeRechnung";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Transaction = trans;
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    FahrzeugKundeRechnung carTemp = new FahrzeugKundeRechnung(sqlReader);
                    car.Add(carTemp);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("Car::GetAllData(OleDbConnection):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                car = null;
            }
            return car;
        }


    }
}
