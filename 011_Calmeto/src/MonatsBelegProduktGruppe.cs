/*
 * Loads and stores the product groups of a monthly receipt in T_MonatsbelegProduktGruppen, each
 * with its list of MonatsProduktGruppenSteuerSatz entries. Reading goes group by group: for every
 * group row, the tax-rate rows are fetched with that group's ProduktGruppeNr. Writing goes the
 * other way: Insert writes the group row, reads its new autonumber, then inserts each tax-rate
 * entry under that number on the same connection and transaction. Every database method catches
 * its own exceptions, logs them and reports failure through an empty or partial list or a false
 * result instead of throwing.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto {
    public class MonatsBelegProduktGruppe {
		/// <summary>
		/// Starts as an empty list, so AddSteuerSatz and Insert work without a list being assigned
		/// first; the setter replaces the whole list reference.
		/// </summary>
		private List<MonatsProduktGruppenSteuerSatz> monatsProduktGruppenSteuerSatzList = new List<MonatsProduktGruppenSteuerSatz>();

		/// <summary>
		/// Numbers stay at -1 until a database read or Insert sets them; the name starts as an
		/// empty string rather than null.
		/// </summary>
		public MonatsBelegProduktGruppe() {
			ProduktGruppeNr = -1;
			BelegUniqueNr = -1;
			ProduktGruppe = "";
		}

		public long ProduktGruppeNr { get; set; }
		public long BelegUniqueNr { get; set; }
		public string ProduktGruppe { get; set; }

		public List<MonatsProduktGruppenSteuerSatz> MonatsProduktGruppenSteuerSatzList	{
			get { return this.monatsProduktGruppenSteuerSatzList; }
			set { this.monatsProduktGruppenSteuerSatzList = value; }
		}

		/// <summary>
		/// Merges by MonatsProduktGruppeNr, ignoring TaxPercent: the first entry with the same
		/// number gets the new SalesVolume added and the call returns, otherwise the passed object
		/// itself is appended. Example: an entry with number 5 and 10.00, plus an added entry with
		/// number 5 and 2.50, leaves one entry with 12.50; adding number 7 instead grows the list
		/// to two entries.
		/// </summary>
		public void AddSteuerSatz(MonatsProduktGruppenSteuerSatz produktGruppenSteuerSatz) {
			bool isInList = false;
			foreach (MonatsProduktGruppenSteuerSatz steuerSatz in this.monatsProduktGruppenSteuerSatzList) {
				if (steuerSatz.MonatsProduktGruppeNr == produktGruppenSteuerSatz.MonatsProduktGruppeNr) {
					steuerSatz.SalesVolume += produktGruppenSteuerSatz.SalesVolume;
					isInList = true;
					return;
				}
			}

			if (!isInList)
				this.monatsProduktGruppenSteuerSatzList.Add(produktGruppenSteuerSatz);
		}

        /// <summary>
        /// Returns every group row of the given monthly receipt, each with its tax-rate entries
        /// loaded by a second query while the group reader is still open on the same connection.
        /// Numbers are parsed from their string form, so a value that does not parse throws and
        /// ends the loop; the exception is logged and the groups read before it are still returned.
        /// No matching rows gives an empty list.
        /// </summary>
        public List<MonatsBelegProduktGruppe> GetAllMonatsProduktGruppen(long monatsBelegUniqueNr, OleDbConnection conn) {
            List<MonatsBelegProduktGruppe> monatsProduktGruppen = new List<MonatsBelegProduktGruppe>();
            try {
                string getMonatsProduktGruppen = "SELECT * FROM T_MonatsbelegProduktGruppen WHERE monatsBelegUniqueNr=@monatsBelegUniqueNr";
                OleDbCommand cmdGetMonatsProduktGruppen = new OleDbCommand(getMonatsProduktGruppen, conn);
                cmdGetMonatsProduktGruppen.Parameters.Add(new OleDbParameter("@monatsBelegUniqueNr", monatsBelegUniqueNr));

                OleDbDataReader reader = cmdGetMonatsProduktGruppen.ExecuteReader();
                MonatsBelegProduktGruppe monatsBelegProduktGruppe = new MonatsBelegProduktGruppe();

                while (reader.Read()) {
                    monatsBelegProduktGruppe = new MonatsBelegProduktGruppe();
                    monatsBelegProduktGruppe.ProduktGruppeNr = long.Parse(reader["produktGruppeNr"].ToString());
                    monatsBelegProduktGruppe.BelegUniqueNr = long.Parse(reader["monatsBelegUniqueNr"].ToString());
                    monatsBelegProduktGruppe.ProduktGruppe = reader["produktGruppe"].ToString();
                    // Tax-rate rows are linked through the group's own number, so ProduktGruppeNr
                    // has to be set before this lookup.
                    monatsBelegProduktGruppe.MonatsProduktGruppenSteuerSatzList = new MonatsProduktGruppenSteuerSatz().GetAllMonatsProduktGruppenSteuerSaetze(monatsBelegProduktGruppe.ProduktGruppeNr, conn);

                    monatsProduktGruppen.Add(monatsBelegProduktGruppe);
                }

                reader.Close();
                reader.Dispose();

                cmdGetMonatsProduktGruppen.Dispose();
            } catch (Exception exp) {
                ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::GetAllMonatsProduktGruppen(long, conn):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return monatsProduktGruppen;
        }

		/// <summary>
		/// Same as the two-argument overload, except that the group query is bound to the given
		/// transaction through its Transaction property.
		/// </summary>
		public List<MonatsBelegProduktGruppe> GetAllMonatsProduktGruppen(long monatsBelegUniqueNr, OleDbConnection conn, OleDbTransaction transaction) {
			List<MonatsBelegProduktGruppe> monatsProduktGruppen = new List<MonatsBelegProduktGruppe>();
			try {
				string getMonatsProduktGruppen = "SELECT * FROM T_MonatsbelegProduktGruppen WHERE monatsBelegUniqueNr=@monatsBelegUniqueNr";
				OleDbCommand cmdGetMonatsProduktGruppen = new OleDbCommand(getMonatsProduktGruppen, conn);
				cmdGetMonatsProduktGruppen.Transaction = transaction;
				cmdGetMonatsProduktGruppen.Parameters.Add(new OleDbParameter("@monatsBelegUniqueNr", monatsBelegUniqueNr));

				OleDbDataReader reader = cmdGetMonatsProduktGruppen.ExecuteReader();
				MonatsBelegProduktGruppe monatsBelegProduktGruppe = new MonatsBelegProduktGruppe();

				while (reader.Read()) {
					monatsBelegProduktGruppe = new MonatsBelegProduktGruppe();
					monatsBelegProduktGruppe.ProduktGruppeNr = long.Parse(reader["produktGruppeNr"].ToString());
					monatsBelegProduktGruppe.BelegUniqueNr = long.Parse(reader["monatsBelegUniqueNr"].ToString());
					monatsBelegProduktGruppe.ProduktGruppe = reader["produktGruppe"].ToString();
					monatsBelegProduktGruppe.MonatsProduktGruppenSteuerSatzList = new MonatsProduktGruppenSteuerSatz().GetAllMonatsProduktGruppenSteuerSaetze(monatsBelegProduktGruppe.ProduktGruppeNr, conn);

					monatsProduktGruppen.Add(monatsBelegProduktGruppe);
				}

				reader.Close();
				reader.Dispose();

				cmdGetMonatsProduktGruppen.Dispose();
			} catch (Exception exp) {
				ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::GetAllMonatsProduktGruppen(long, OleDbConnection, oleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return monatsProduktGruppen;
		}

		/// <summary>
		/// Looks for a group row with this object's BelegUniqueNr and ProduktGruppe name;
		/// ProduktGruppeNr plays no part. The loop stops at the first row, so duplicates still give
		/// true. A null connection is logged and shown in a message box, and that case, like any
		/// exception, returns false, so false means either absent or not checked.
		/// </summary>
		public bool Exist(OleDbConnection conn, OleDbTransaction transaction) {
			bool found = false;
			try {
                if (conn != null) {
			    string getGruppeSql = "SELECT * FROM T_MonatsbelegProduktGruppen WHERE monatsBelegUniqueNr=@monatsBelegUniqueNr AND produktGruppe=@produktGruppe";
				OleDbCommand cmdGetGruppe = new OleDbCommand(getGruppeSql, conn);
				cmdGetGruppe.Transaction = transaction;
			    cmdGetGruppe.Parameters.Add(new OleDbParameter("@monatsBelegUniqueNr", BelegUniqueNr));
			    cmdGetGruppe.Parameters.Add(new OleDbParameter("@produktGruppe", ProduktGruppe));

			    OleDbDataReader reader = cmdGetGruppe.ExecuteReader();
			    while (reader.Read() && !found) {
					found = true;
			    }

			    reader.Close();
			    reader.Dispose();
			    cmdGetGruppe.Dispose();
                } else {
                    ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::Exist(OleDbConnection, OleDbTransation)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
			} catch (Exception exp) {
				ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::Exist(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
			}

			return found;
		}

		/// <summary>
		/// Writes this group, then each of its tax-rate entries, inside the given transaction.
		/// Returns true only when the group insert affected a row, its new number was read, and
		/// every entry insert succeeded; with an empty entry list the group insert alone decides. A
		/// failed entry does not stop the loop, and rows already written stay in the transaction
		/// for the caller to commit or roll back.
		/// </summary>
		public bool Insert(long monatsProduktGruppenNr, OleDbConnection conn, OleDbTransaction transaction) {
			bool result = false;

			try {
				string insertGruppe = "INSERT INTO T_MonatsbelegProduktGruppen(monatsBelegUniqueNr, produktGruppe) VALUES(@monatsBelegUniqueNr, @produktGruppe)";
				OleDbCommand cmdInsertGruppe = new OleDbCommand(insertGruppe, conn);
				cmdInsertGruppe.Transaction = transaction;
				cmdInsertGruppe.Parameters.Add(new OleDbParameter("@monatsBelegUniqueNr", BelegUniqueNr));
				cmdInsertGruppe.Parameters.Add(new OleDbParameter("@produktGruppe", ProduktGruppe));

				if (cmdInsertGruppe.ExecuteNonQuery() > 0) {
					// Reusing the command keeps the identity query on the insert's connection and
					// transaction, so @@IDENTITY yields the autonumber just created.
					cmdInsertGruppe.CommandText = "SELECT @@IDENTITY";

					try {
						ProduktGruppeNr = long.Parse(cmdInsertGruppe.ExecuteScalar().ToString());
						bool hasError = false;

						foreach (MonatsProduktGruppenSteuerSatz produktGruppenSteuerSatz in MonatsProduktGruppenSteuerSatzList) {
							// The entry's MonatsProduktGruppeNr property takes the parameter,
							// while its row's link column is written from the new ProduktGruppeNr
							// passed to Insert.
							produktGruppenSteuerSatz.MonatsProduktGruppeNr = monatsProduktGruppenNr;
							if(!produktGruppenSteuerSatz.Insert(ProduktGruppeNr, conn, transaction)) {
								hasError = true;
							}
						}

						if (!hasError)
							result = true;
					} catch (Exception exp) {
						ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
						MessageBox.Show("MonatsBelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
					}
				}

				cmdInsertGruppe.Dispose();
			} catch (Exception exp) {
				// Both failure paths also open a modal message box, which blocks until the user
				// closes it.
				ClsLog.Instance.LOG_ERR("MonatsBelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
				MessageBox.Show("MonatsBelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):Error\n" + exp.Message);
			}

			return result;
		}

		/// <summary>
		/// The text form is the group name alone, e.g. wherever a list control calls ToString.
		/// </summary>
		public override string ToString() {
			return this.ProduktGruppe;
		}
	}
}
