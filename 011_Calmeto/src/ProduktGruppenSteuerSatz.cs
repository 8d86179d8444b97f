/*
 * Holds one tax rate of a product group together with its sales volume, and reads, inserts and
 * updates these rows in T_TagesbelegProduktGruppenSteuerSaetze. Rows are read per group number,
 * with or without a transaction. Insert and Update take the group link from the
 * TagesProduktGruppeNr property, so it must be set before either call. Update finds its rows by
 * group number and tax percent rather than by SteuerSatzNr. Every database method logs its
 * exceptions and reports failure through its return value.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto {
    public class ProduktGruppenSteuerSatz {
        /// <summary>
        /// Numbers stay at -1 until read from or written to the database; percent and volume start
        /// at zero.
        /// </summary>
        public ProduktGruppenSteuerSatz() {
            SteuerSatzNr = -1;
            TagesProduktGruppeNr = -1;
            TaxPercent = 0.00;
            SalesVolume = 0.00M;
        }

        public ProduktGruppenSteuerSatz(long steuerSatzNr, long tagesProduktGruppeNr, double taxPercent, decimal salesVolume) {
            SteuerSatzNr = steuerSatzNr;
            TagesProduktGruppeNr = tagesProduktGruppeNr;
            TaxPercent = taxPercent;
            SalesVolume = salesVolume;
        }

        public long SteuerSatzNr { get; set; }
        public long TagesProduktGruppeNr { get; set; }
        public double TaxPercent { get; set; }
        public decimal SalesVolume { get; set; }

        /// <summary>
        /// Same text form as MonatsProduktGruppenSteuerSatz: percent, a colon, then volume, both in
        /// the current culture's number format.
        /// </summary>
        public override string ToString() {
            return TaxPercent.ToString() + ": " + SalesVolume.ToString();
        }

        /// <summary>
        /// Returns every row whose tagesProduktGruppeNr equals the given number, with the command
        /// not bound to any transaction. Values are parsed from their string form in the current
        /// culture, so a value that does not parse throws; the exception is logged and the entries
        /// read before it are returned, or an empty list if none were.
        /// </summary>
        public List<ProduktGruppenSteuerSatz> GetAllProduktGruppenSteuerSaetze(long receiptGroupUniqueNr, OleDbConnection conn) {
            List<ProduktGruppenSteuerSatz> steuerSaetze = new List<ProduktGruppenSteuerSatz>();
            try {
                string getSteuerSaetze = "SELECT * FROM T_TagesbelegProduktGruppenSteuerSaetze WHERE tagesProduktGruppeNr=@receiptGroupUniqueNr";
                OleDbCommand cmdGetSteuerSaetze = new OleDbCommand(getSteuerSaetze, conn);
                cmdGetSteuerSaetze.Parameters.Add(new OleDbParameter("@receiptGroupUniqueNr", receiptGroupUniqueNr));

                OleDbDataReader reader = cmdGetSteuerSaetze.ExecuteReader();
                ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();

                while (reader.Read()) {
                    steuerSatz = new ProduktGruppenSteuerSatz();
                    steuerSatz.SteuerSatzNr = long.Parse(reader["steuerSatzNr"].ToString());
                    steuerSatz.TagesProduktGruppeNr = long.Parse(reader["tagesProduktGruppeNr"].ToString());
                    steuerSatz.TaxPercent = double.Parse(reader["taxPercent"].ToString());
                    steuerSatz.SalesVolume = decimal.Parse(reader["salesVolume"].ToString());

                    steuerSaetze.Add(steuerSatz);
                }

                reader.Close();
                reader.Dispose();
                cmdGetSteuerSaetze.Dispose();
            } catch (Exception exp) {
                ClsLog.Instance.LOG_ERR("ProduktGruppenSteuerSatz::GetAllProduktGruppenSteuerSaetze(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return steuerSaetze;
        }

        /// <summary>
        /// Same query and parsing as the two-argument overload, but the command is bound to the
        /// given transaction.
        /// </summary>
        public List<ProduktGruppenSteuerSatz> GetAllProduktGruppenSteuerSaetze(long receiptGroupUniqueNr, OleDbConnection conn, OleDbTransaction transaction) {
            List<ProduktGruppenSteuerSatz> steuerSaetze = new List<ProduktGruppenSteuerSatz>();
            try {
                string getSteuerSaetze = "SELECT * FROM T_TagesbelegProduktGruppenSteuerSaetze WHERE tagesProduktGruppeNr=@receiptGroupUniqueNr";
                OleDbCommand cmdGetSteuerSaetze = new OleDbCommand(getSteuerSaetze, conn);
                cmdGetSteuerSaetze.Transaction = transaction;
                cmdGetSteuerSaetze.Parameters.Add(new OleDbParameter("@receiptGroupUniqueNr", receiptGroupUniqueNr));

                OleDbDataReader reader = cmdGetSteuerSaetze.ExecuteReader();
                ProduktGruppenSteuerSatz steuerSatz = new ProduktGruppenSteuerSatz();

                while (reader.Read()) {
                    steuerSatz = new ProduktGruppenSteuerSatz();
                    steuerSatz.SteuerSatzNr = long.Parse(reader["steuerSatzNr"].ToString());
                    steuerSatz.TagesProduktGruppeNr = long.Parse(reader["tagesProduktGruppeNr"].ToString());
                    steuerSatz.TaxPercent = double.Parse(reader["taxPercent"].ToString());
                    steuerSatz.SalesVolume = decimal.Parse(reader["salesVolume"].ToString());

                    steuerSaetze.Add(steuerSatz);
                }

                reader.Close();
                reader.Dispose();
                cmdGetSteuerSaetze.Dispose();
            } catch(Exception exp) {
                ClsLog.Instance.LOG_ERR("ProduktGruppenSteuerSatz::GetAllProduktGruppenSteuerSaetze(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return steuerSaetze;
        }

        /// <summary>
        /// Inserts this entry under its TagesProduktGruppeNr and on success stores the new
        /// autonumber in SteuerSatzNr. The percent goes in as Double and the volume as Currency.
        /// Returns true only when a row was written and its number read; any failure is logged,
        /// shown in a message box and returns false.
        /// </summary>
        public bool Insert(OleDbConnection conn, OleDbTransaction transaction) {
            bool result = false;

            try {
                string insertSteuersatz = "INSERT INTO T_TagesbelegProduktGruppenSteuerSaetze(tagesProduktGruppeNr, taxPercent, salesVolume) VALUES(@tagesProduktGruppeNr, @taxPercent, @salesVolume)";
                OleDbCommand cmdInsertSteuersatz = new OleDbCommand(insertSteuersatz, conn);
                cmdInsertSteuersatz.Transaction = transaction;
                cmdInsertSteuersatz.Parameters.Add(new OleDbParameter("@tagesProduktGruppeNr", TagesProduktGruppeNr));
                OleDbParameter paramTaxPercent = new OleDbParameter("@taxPercent", OleDbType.Double);
                paramTaxPercent.Value = TaxPercent;
                cmdInsertSteuersatz.Parameters.Add(paramTaxPercent);
                OleDbParameter paramSalesVolume = new OleDbParameter("@salesVolume", OleDbType.Currency);
                paramSalesVolume.Value = SalesVolume;
                cmdInsertSteuersatz.Parameters.Add(paramSalesVolume);

                if (cmdInsertSteuersatz.ExecuteNonQuery() > 0) {
                    // Reusing the command keeps the identity query on the insert's connection and
                    // transaction, so it returns the number just created.
                    cmdInsertSteuersatz.CommandText = "SELECT @@IDENTITY";

                    try {
                        SteuerSatzNr = long.Parse(cmdInsertSteuersatz.ExecuteScalar().ToString());
                        result = true;
                    } catch (Exception exp) {
                        ClsLog.Instance.LOG_ERR("ProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("ProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
                    }
                }

                cmdInsertSteuersatz.Dispose();
            } catch (Exception exp) {
                ClsLog.Instance.LOG_ERR("ProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("ProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
            }

            return result;
        }

		/// <summary>
		/// Overwrites, rather than adds to, salesVolume in every row with this TagesProduktGruppeNr
		/// and exactly this TaxPercent; SteuerSatzNr is not used. Example: group 12, percent 7.0
		/// and SalesVolume 250.00 set the stored volume to 250.00 whatever it held before. Returns
		/// true when at least one row changed, and false when none matched or on an exception,
		/// which is only logged, with no message box.
		/// </summary>
		public bool Update(OleDbConnection conn, OleDbTransaction transaction) {
			bool result = false;

			try {
				string updatesteuersatz = "UPDATE T_TagesbelegProduktGruppenSteuerSaetze SET salesVolume = @salesVolume WHERE tagesProduktGruppeNr = @tagesProduktGruppeNr AND taxPercent = @taxPercent";
				OleDbCommand cmdUpdateSteuersatz = new OleDbCommand(updatesteuersatz, conn);
				cmdUpdateSteuersatz.Transaction = transaction;
				// Parameters are added in the order their placeholders appear in the statement:
				// volume, group, percent. Change both together when editing either.
				OleDbParameter paramSalesVolume = new OleDbParameter("@salesVolume", OleDbType.Currency);
				paramSalesVolume.Value = SalesVolume;
				cmdUpdateSteuersatz.Parameters.Add(paramSalesVolume);
				cmdUpdateSteuersatz.Parameters.Add(new OleDbParameter("@tagesProduktGruppeNr", TagesProduktGruppeNr));
				// The percent is compared as a Double with plain equality, so only a stored value
				// exactly equal to TaxPercent matches.
				OleDbParameter paramTaxPercent = new OleDbParameter("@taxPercent", OleDbType.Double);
				paramTaxPercent.Value = TaxPercent;
				cmdUpdateSteuersatz.Parameters.Add(paramTaxPercent);

				if (cmdUpdateSteuersatz.ExecuteNonQuery() > 0) {
					result = true;
				}

				cmdUpdateSteuersatz.Dispose();
				cmdUpdateSteuersatz = null;
			} catch (Exception exp) {
				ClsLog.Instance.LOG_ERR("ProduktGruppenSteuerSatz::Update(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return result;
		}
	}
}
