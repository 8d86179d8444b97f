/*
 * Holds one tax rate of a monthly product group together with its sales volume, and reads and
 * writes these entries in T_MonatsbelegProduktGruppenSteuerSaetze. MonatsBelegProduktGruppe loads
 * them per group through GetAllMonatsProduktGruppenSteuerSaetze and inserts them through Insert
 * after the group row exists, passing the group's new autonumber. Failures are logged and end in
 * an empty or partial list or a false result.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;


namespace Calmeto {
	public class MonatsProduktGruppenSteuerSatz {
		/// <summary>
		/// Numbers stay at -1 until read from or written to the database; percent and volume start
		/// at zero.
		/// </summary>
		public MonatsProduktGruppenSteuerSatz() {
			SteuerSatzNr = -1;
			MonatsProduktGruppeNr = -1;
			TaxPercent = 0.00;
			SalesVolume = 0.00M;
		}

		public MonatsProduktGruppenSteuerSatz(long steuerSatzNr, long monatsProduktGruppeNr, double taxPercent, decimal salesVolume) {
			SteuerSatzNr = steuerSatzNr;
			MonatsProduktGruppeNr = monatsProduktGruppeNr;
			TaxPercent = taxPercent;
			SalesVolume = salesVolume;
		}

		public long SteuerSatzNr { get; set; }
		public long MonatsProduktGruppeNr { get; set; }
		public double TaxPercent { get; set; }
		public decimal SalesVolume { get; set; }

		/// <summary>
		/// Percent and volume joined by a colon, each formatted in the current culture; e.g.
		/// TaxPercent 19 and SalesVolume 100.50M give "19: 100.50" where the decimal separator is a
		/// point.
		/// </summary>
		public override string ToString() {
			return TaxPercent.ToString() + ": " + SalesVolume.ToString();
		}

		/// <summary>
		/// Returns every row whose monatsProduktGruppeNr equals the given number. Values are parsed
		/// from their string form in the current culture, so a value that does not parse throws;
		/// the exception is logged and the entries read before it are returned.
		/// </summary>
		public List<MonatsProduktGruppenSteuerSatz> GetAllMonatsProduktGruppenSteuerSaetze(long receiptGroupUniqueNr, OleDbConnection conn) {
			List<MonatsProduktGruppenSteuerSatz> steuerSaetze = new List<MonatsProduktGruppenSteuerSatz>();
			try {
				string getSteuerSaetze = "SELECT * FROM T_MonatsbelegProduktGruppenSteuerSaetze WHERE monatsProduktGruppeNr=@receiptGroupUniqueNr";
				OleDbCommand cmdGetSteuerSaetze = new OleDbCommand(getSteuerSaetze, conn);
				cmdGetSteuerSaetze.Parameters.Add(new OleDbParameter("@receiptGroupUniqueNr", receiptGroupUniqueNr));

				OleDbDataReader reader = cmdGetSteuerSaetze.ExecuteReader();
				MonatsProduktGruppenSteuerSatz steuerSatz = new MonatsProduktGruppenSteuerSatz();

				while (reader.Read()) {
					steuerSatz = new MonatsProduktGruppenSteuerSatz();
					steuerSatz.SteuerSatzNr = long.Parse(reader["steuerSatzNr"].ToString());
					steuerSatz.MonatsProduktGruppeNr = long.Parse(reader["monatsProduktGruppeNr"].ToString());
					steuerSatz.TaxPercent = double.Parse(reader["taxPercent"].ToString());
					steuerSatz.SalesVolume = decimal.Parse(reader["salesVolume"].ToString());

					steuerSaetze.Add(steuerSatz);
				}

				reader.Close();
				reader.Dispose();
				cmdGetSteuerSaetze.Dispose();
			} catch (Exception exp) {
				ClsLog.Instance.LOG_ERR("MonatsProduktGruppenSteuerSatz::GetAllMonatsProduktGruppenSteuerSaetze(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return steuerSaetze;
		}
		
		/// <summary>
		/// Inserts this entry under the group number passed in, not under the MonatsProduktGruppeNr
		/// property, then stores the new autonumber in SteuerSatzNr. The percent is sent as Double
		/// and the volume as Currency. Returns true only when a row was written and its number
		/// read; errors are logged and shown in a message box.
		/// </summary>
		public bool Insert(long monatsProduktGruppeNr, OleDbConnection conn, OleDbTransaction transaction) {
			bool result = false;

			try {
				string insertSteuersatz = "INSERT INTO T_MonatsbelegProduktGruppenSteuerSaetze(monatsProduktGruppeNr, taxPercent, salesVolume) VALUES(@monatsProduktGruppeNr, @taxPercent, @salesVolume)";
				OleDbCommand cmdInsertSteuersatz = new OleDbCommand(insertSteuersatz, conn);
				cmdInsertSteuersatz.Transaction = transaction;
				cmdInsertSteuersatz.Parameters.Add(new OleDbParameter("@monatsProduktGruppeNr", monatsProduktGruppeNr));
				OleDbParameter paramTaxPercent = new OleDbParameter("@taxPercent", OleDbType.Double);
				paramTaxPercent.Value = TaxPercent;
				cmdInsertSteuersatz.Parameters.Add(paramTaxPercent);
				OleDbParameter paramSalesVolume = new OleDbParameter("@salesVolume", OleDbType.Currency);
				paramSalesVolume.Value = SalesVolume;
				cmdInsertSteuersatz.Parameters.Add(paramSalesVolume);

				if (cmdInsertSteuersatz.ExecuteNonQuery() > 0) {
					// Same command, so @@IDENTITY runs on the insert's connection and transaction
					// and returns the number just created.
					cmdInsertSteuersatz.CommandText = "SELECT @@IDENTITY";

					try {
						SteuerSatzNr = long.Parse(cmdInsertSteuersatz.ExecuteScalar().ToString());
						result = true;
					} catch (Exception exp) {
						ClsLog.Instance.LOG_ERR("MonatsProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
						MessageBox.Show("MonatsProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
					}
				}

				cmdInsertSteuersatz.Dispose();
			} catch (Exception exp) {
				ClsLog.Instance.LOG_ERR("MonatsProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("MonatsProduktGruppenSteuerSatz::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
			}

			return result;
		}
	}
}
