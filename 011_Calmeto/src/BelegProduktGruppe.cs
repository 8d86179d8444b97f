/*
 * Models one product group attached to a day receipt and moves it to and from the
 * T_TagesbelegProduktGruppen table through JetOleDb commands. Each group owns a list of
 * ProduktGruppenSteuerSatz entries. AddSteuerSatz merges these entries in memory, while the
 * loaders fill them from the database group by group. Exist looks for a row with the same receipt
 * number and group name, and Insert performs no such check itself. Errors are logged through
 * ClsLog and swallowed, so callers get an empty or partial list, or false, instead of an
 * exception.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto
{
    public class BelegProduktGruppe
    {
        /// <summary>
        /// Every instance starts with its own empty list. The setter replaces the list reference as
        /// a whole.
        /// </summary>
        List<ProduktGruppenSteuerSatz> produktGruppenSteuerSatzList = new List<ProduktGruppenSteuerSatz>();

        /// <summary>
        /// The value -1 marks both numbers as unassigned. Insert later fills ProduktGruppeNr with
        /// the key that the database generates.
        /// </summary>
        public BelegProduktGruppe()
        {
            ProduktGruppeNr = -1;
            BelegUniqueNr = -1;
            ProduktGruppe = "";
        }
    
        public long ProduktGruppeNr { get; set; }
        public long BelegUniqueNr { get; set; }
        public string ProduktGruppe { get; set; }
        public List<ProduktGruppenSteuerSatz> ProduktGruppenSteuerSatzList
        {
            get { return produktGruppenSteuerSatzList; }
            set { produktGruppenSteuerSatzList = value; }
        }

        /// <summary>
        /// Merges by TagesProduktGruppeNr. If the list already holds an entry with that number, the
        /// incoming SalesVolume is added to it and the passed object is not stored. Otherwise the
        /// passed object itself is appended. Example: an existing volume of 10 and an incoming 5
        /// give 15 in the existing entry, and the list count stays the same.
        /// </summary>
        public void AddSteuerSatz(ProduktGruppenSteuerSatz produktGruppenSteuerSatz)
        {
            bool existsAlready = false;
            foreach (ProduktGruppenSteuerSatz produktGruppeSteuerSatz in produktGruppenSteuerSatzList)
            {
                if (produktGruppeSteuerSatz.TagesProduktGruppeNr == produktGruppenSteuerSatz.TagesProduktGruppeNr)
                {
                    produktGruppeSteuerSatz.SalesVolume += produktGruppenSteuerSatz.SalesVolume;
                    existsAlready = true;
                    // Only the first matching entry receives the volume.
                    break;
                }
            }
            if (!existsAlready)
                produktGruppenSteuerSatzList.Add(produktGruppenSteuerSatz);
        }
        /// <summary>
        /// Reads every group row for the given receipt number. For each row it loads that group's
        /// ProduktGruppenSteuerSatz entries by ProduktGruppeNr, issuing the nested query on the
        /// same connection while this reader is still open. If an exception occurs, it is logged
        /// and the groups read so far are returned. An empty result can therefore mean either no
        /// rows or a failure.
        /// </summary>
        public List<BelegProduktGruppe> GetAllProduktGruppen(long tagesBelegUniqueNr, OleDbConnection conn)
        {
            List<BelegProduktGruppe> retList = new List<BelegProduktGruppe>();
            try
            {
                string strCmd = "SELECT * FROM T_TagesbelegProduktGruppen WHERE tagesBelegUniqueNr=@tagesBelegUniqueNr";
                OleDbCommand selCmd = new JetOleDb.OleDbCommand(strCmd, conn);
                selCmd.Parameters.Add(new OleDbParameter("@tagesBelegUniqueNr", tagesBelegUniqueNr));
                OleDbDataReader dataReader = selCmd.ExecuteReader();
                BelegProduktGruppe belegProduktGruppe;
                while (dataReader.Read())
                { 
                    belegProduktGruppe = new BelegProduktGruppe();
                    // The numbers are parsed from the text form of each column. A missing or
                    // non-numeric value makes long.Parse throw, which ends the loop through the
                    // catch.
                    belegProduktGruppe.ProduktGruppeNr = long.Parse(dataReader["produktGruppeNr"].ToString());
                    belegProduktGruppe.BelegUniqueNr = long.Parse(dataReader["tagesBelegUniqueNr"].ToString());
                    belegProduktGruppe.ProduktGruppe = dataReader["produktGruppe"].ToString();
                    belegProduktGruppe.ProduktGruppenSteuerSatzList = new ProduktGruppenSteuerSatz().GetAllProduktGruppenSteuerSaetze(belegProduktGruppe.ProduktGruppeNr, conn);
                    retList.Add(belegProduktGruppe);
                }
                dataReader.Close();
                dataReader.Dispose();
                selCmd.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("BelegProduktGruppe::GetAllProduktGruppen(long, conn):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retList;
        }
        /// <summary>
        /// Works like the two-argument overload, but both the select and the nested load of each
        /// group's entries are bound to the given transaction.
        /// </summary>
        public List<BelegProduktGruppe> GetAllProduktGruppen(long tagesBelegUniqueNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<BelegProduktGruppe> retList = new List<BelegProduktGruppe>();
            try
            {
                string strCmd = "SELECT * FROM T_TagesbelegProduktGruppen WHERE tagesBelegUniqueNr=@tagesBelegUniqueNr";
                OleDbCommand selCmd = new JetOleDb.OleDbCommand(strCmd, conn);
                selCmd.Transaction = transaction;
                selCmd.Parameters.Add(new OleDbParameter("@tagesBelegUniqueNr", tagesBelegUniqueNr));
                OleDbDataReader dataReader = selCmd.ExecuteReader();
                BelegProduktGruppe belegProduktGruppe;
                while (dataReader.Read())
                {
                    belegProduktGruppe = new BelegProduktGruppe();
                    belegProduktGruppe.ProduktGruppeNr = long.Parse(dataReader["produktGruppeNr"].ToString());
                    belegProduktGruppe.BelegUniqueNr = long.Parse(dataReader["tagesBelegUniqueNr"].ToString());
                    belegProduktGruppe.ProduktGruppe = dataReader["produktGruppe"].ToString();
                    belegProduktGruppe.ProduktGruppenSteuerSatzList = new ProduktGruppenSteuerSatz().GetAllProduktGruppenSteuerSaetze(belegProduktGruppe.ProduktGruppeNr, conn, transaction);
                    retList.Add(belegProduktGruppe);
                }
                dataReader.Close();
                dataReader.Dispose();
                selCmd.Dispose();
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("BelegProduktGruppe::GetAllProduktGruppen(long, conn):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retList;
        }

        /// <summary>
        /// Returns true as soon as one row matches this object's BelegUniqueNr and ProduktGruppe,
        /// and the loop stops at that first row. A null connection is logged and shown in a message
        /// box. That case and any exception both return false, so false does not prove that the row
        /// is absent.
        /// </summary>
        public bool Exist(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            try
            {
                if (conn != null)
                {
                    string strCmd = "SELECT * FROM T_TagesbelegProduktGruppen WHERE tagesBelegUniqueNr=@tagesBelegUniqueNr AND produktGruppe=@produktGruppe";
                    OleDbCommand selCmd = new JetOleDb.OleDbCommand(strCmd, conn);
                    selCmd.Transaction = transaction;
                    selCmd.Parameters.Add(new OleDbParameter("@tagesBelegUniqueNr", BelegUniqueNr));
                    selCmd.Parameters.Add(new OleDbParameter("@produktGruppe", ProduktGruppe));
                    OleDbDataReader dataReader = selCmd.ExecuteReader();
                    while (dataReader.Read() && !retVal)
                    {
                        retVal = true;
                    }
                    dataReader.Close();
                    dataReader.Dispose();
                    selCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("BelegProduktGruppe::Exist(OleDbConnection, OleDbTransation)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            catch (System.Exception ex)
            {
                ClsLog.Instance.LOG_ERR("BelegProduktGruppe::Exist(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return retVal;
        }
        public bool Insert(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool retVal = false;
            try
            {
                string strCmd = "INSERT INTO T_TagesbelegProduktGruppen(tagesBelegUniqueNr, produktGruppe) VALUES(@tagesBelegUniqueNr, @produktGruppe)";
                OleDbCommand insCmd = new JetOleDb.OleDbCommand(strCmd, conn);
                insCmd.Transaction = transaction;
                insCmd.Parameters.Add(new OleDbParameter("@tagesBelegUniqueNr", BelegUniqueNr));
                insCmd.Parameters.Add(new OleDbParameter("@produktGruppe", ProduktGruppe));
                if (insCmd.ExecuteNonQuery() > 0)
                {
                    // Reusing the command keeps the identity query on the same connection and
                    // transaction as the insert. This matters because @@IDENTITY reports the last
                    // key generated on that connection.
                    insCmd.CommandText = "SELECT @@IDENTITY";
                    try
                    {
                        ProduktGruppeNr = long.Parse(insCmd.ExecuteScalar().ToString());
                        retVal = true;
                    }
                    catch (System.Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("BelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("BelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):Error\n" + ex.Message);
                    }
                }
                insCmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("BelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                MessageBox.Show("BelegProduktGruppe::Insert(OleDbConnection, OleDbTransaction):Error\n" + ex.Message);
            }
            return retVal;
        }
        /// <summary>
        /// Returns the bare group name, so code that displays this object through ToString shows
        /// that name.
        /// </summary>
        public override string ToString()
        {
            return ProduktGruppe;
        }
    }
}
