/*
 * Maps rows of the T_Lager table to Lager objects and writes them back through OleDb commands. An
 * instance serves both as one record and as the entry point for queries. GetLager, GetAllLager and
 * GetCentralWarehouse build new instances from a data reader through SetProperties, while Save,
 * Update and Delete work on this instance or on a given number. Methods that take a connection
 * string open their own connection via ClsSqlConnection and close it on success. The overloads
 * that take an OleDbConnection leave that connection to the caller. Failures are logged through
 * ClsLog and reported as false or null rather than thrown, and a missing connection also shows a
 * message box.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto {
  public class Lager {
    /// <summary>
    /// A lagerNr of -1 marks an object that has not been loaded from the table; Update, Exist and
    /// Delete only proceed for numbers greater than zero.
    /// </summary>
    private long lagerNr = -1;
    private string lagerName = "";
    private string shortDescription = "";
    /// <summary>
    /// There is no public setter for this flag, so it changes only through the constructors and
    /// SetProperties.
    /// </summary>
    private bool centralWarehouse = false;
    private bool activ = false;

    /// <summary>
    /// Gives the same state as the field initializers: number -1, empty texts and both flags false.
    /// </summary>
    public Lager() {
      lagerNr = -1;
      lagerName = "";
      shortDescription = "";
      centralWarehouse = false;
      activ = false;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="lagerName"></param>
    /// <param name="shortDescription"></param>
    /// <param name="centralWarehouse"></param>
    /// <param name="activ"></param>
    public Lager(string lagerName, string shortDescription, bool centralWarehouse, bool activ) {
      // lagerNr keeps its initial -1 here, and Save inserts without a lagerNr and does not read
      // one back, so an object built this way must be reloaded before Update will accept it.
      this.lagerName = lagerName;
      this.shortDescription = shortDescription;
      this.centralWarehouse = centralWarehouse;
      this.activ = activ;
    }

    /// <summary>
    /// Kopierkonstruktor
    /// </summary>
    /// <param name="lager"></param>
    public Lager(Lager lager) {
      // The number is copied too, so Update on the copy writes to the same row as the source.
      lagerNr = lager.LagerNr;
      lagerName = lager.LagerName;
      shortDescription = lager.ShortDescription;
      centralWarehouse = lager.IsCentralWarehouse;
      activ = lager.IsActiv;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="sqlReader"></param>
    public Lager(OleDbDataReader sqlReader) {
      // The reader must already be positioned on a row by a call to Read, as the query methods do;
      // this constructor never advances it. Errors are logged and leave an object with whatever
      // fields were set so far.
      try {
        SetProperties(sqlReader);
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::Lager(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
    }

    /// <summary>
    /// Setzt die Eigenschaften anhand des übergebenen Readers
    /// </summary>
    /// <param name="sqlReader"></param>
    private void SetProperties(OleDbDataReader sqlReader) {
      try {
        // HasRows only tells whether the result has any rows, not whether the reader is on one;
        // the callers ensure that by constructing inside their Read loops.
        if (sqlReader.HasRows) {
          // Each column falls back to a default on DBNull. Values pass through ToString and Parse,
          // so bool.Parse accepts only text such as "True" or "False" in any case; other text
          // throws, is logged below, and leaves that field and every later one at its earlier
          // value.
          if (sqlReader["lagerNr"] != System.DBNull.Value) lagerNr = long.Parse(sqlReader["lagerNr"].ToString()); else lagerNr = -1;
          if (sqlReader["lagerName"] != System.DBNull.Value) lagerName = sqlReader["lagerName"].ToString(); else lagerName = "";
          if (sqlReader["shortDescription"] != System.DBNull.Value) shortDescription = sqlReader["shortDescription"].ToString(); else shortDescription = "";
          if (sqlReader["centralWarehouse"] != System.DBNull.Value) centralWarehouse = bool.Parse(sqlReader["centralWarehouse"].ToString()); else centralWarehouse = false;
          if (sqlReader["activ"] != System.DBNull.Value) activ = bool.Parse(sqlReader["activ"].ToString()); else activ = false;
        }
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::SetProperties(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
    }

    /// <summary>
    /// Property für LagerNr
    /// </summary>
    public long LagerNr {
      set { this.lagerNr = value; }
      get { return lagerNr; }
    }

    /// <summary>
    /// Property für lagerName
    /// </summary>
    public string LagerName {
      set { this.lagerName = value; }
      get { return lagerName; }
    }

    /// <summary>
    /// Property für ShortDescription
    /// </summary>
    public string ShortDescription {
      set { this.shortDescription = value; }
      get { return shortDescription; }
    }

    /// <summary>
    /// Property für CentralWarehouse
    /// </summary>
    public bool IsCentralWarehouse {
      get { return centralWarehouse; }
    }

    /// <summary>
    /// Property für Activ
    /// </summary>
    public bool IsActiv {
      set { this.activ = value; }
      get { return activ; }
    }

    /// <summary>
    /// To string override
    /// </summary>
    /// <returns></returns>
    public override string ToString() {
      // Returns the name alone, so a row with lagerName "Nord" appears as "Nord" wherever the
      // object is converted to text.
      return lagerName;
    }

    /// <summary>
    /// Speichert eine neues Lager in der Datenbank
    /// </summary>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public bool Save(string connectionString) {
      bool ret = false;

      // Each call opens its own connection; null means none could be obtained, which leads to the
      // log entry and message box below.
      OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
      if (conn != null) {
        try {
          // lagerNr is not in the column list, so the table must supply it, and this instance's
          // own number stays unchanged after the insert.
          String sql = "INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES (@lagerName, @shortDescription, @centralWarehouse, @activ)";

          OleDbCommand cmd = new OleDbCommand(sql, conn);
          // Parameters are added in the order their placeholders appear in the statement.
          cmd.Parameters.Add(new OleDbParameter("@lagerName", LagerName));
          cmd.Parameters.Add(new OleDbParameter("@shortDescription", ShortDescription));
          cmd.Parameters.Add(new OleDbParameter("@centralWarehouse", IsCentralWarehouse));
          cmd.Parameters.Add(new OleDbParameter("@activ", IsActiv));

          // Success means at least one row was affected; otherwise ret stays false.
          if (cmd.ExecuteNonQuery() > 0)
            ret = true;
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        } catch (Exception ex) {
          ClsLog.Instance.LOG_ERR("Lager::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      } else {
        ClsLog.Instance.LOG_ERR("Lager::Save(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
          "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
          "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
      }

      return ret;
    }

    /// <summary>
    /// Speichert ein neues Lager in die Datenbank mit übergebener Verbindung (Transaktion)
    /// </summary>
    /// <param name="conn"></param>
    /// <param name="transaction"></param>
    /// <returns></returns>
    public bool Save(OleDbConnection conn, OleDbTransaction transaction) {
      // Unlike the overload with a connection string, this one neither opens nor closes the
      // connection; the caller owns it and decides on commit or rollback of the transaction.
      bool ret = false;

      try {
        if (conn != null) {
          String sql = "INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES (@lagerName, @shortDescription, @centralWarehouse, @activ)";

          OleDbCommand cmd = new OleDbCommand(sql, conn);
          // Binding the command to the transaction makes the insert part of the caller's unit of
          // work.
          cmd.Transaction = transaction;
          cmd.Parameters.Add(new OleDbParameter("@lagerName", lagerName));
          cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
          cmd.Parameters.Add(new OleDbParameter("@centralWarehouse", IsCentralWarehouse));
          cmd.Parameters.Add(new OleDbParameter("@activ", IsActiv));

          if (cmd.ExecuteNonQuery() > 0)
            ret = true;
          cmd.Dispose();
        } else {
          ClsLog.Instance.LOG_ERR("Lager::Save(OleDbConnection, OleDbTransaction)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
          MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
        }
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::Save(OleDbConnection, OleDbTransaction):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
      return ret;
    }

    /// <summary>
    /// Aktualisiert das Lager in der Datenbank
    /// </summary>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public bool Update(string connectionString) {
      bool ret = false;

      // Only objects with a stored number can be updated; one created by the four-value
      // constructor still has -1 and is rejected with a log entry.
      if (lagerNr > 0) {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
        if (conn != null) {
          try {
            String sql = "UPDATE T_Lager SET lagerName=@lagerName, shortDescription=@shortDescription, centralWarehouse=@centralWarehouse, activ=@activ WHERE lagerNr=@lagerNr";
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            cmd.Parameters.Add(new OleDbParameter("@lagerName", lagerName));
            cmd.Parameters.Add(new OleDbParameter("@shortDescription", shortDescription));
            cmd.Parameters.Add(new OleDbParameter("@centralWarehouse", IsCentralWarehouse));
            cmd.Parameters.Add(new OleDbParameter("@activ", IsActiv));
            // @lagerNr comes last, matching its place in the WHERE clause after the SET list.
            cmd.Parameters.Add(new OleDbParameter("@lagerNr", LagerNr));

            if (cmd.ExecuteNonQuery() > 0)
              ret = true;
            cmd.Dispose();
            cmd = null;
            conn.Close();
            conn.Dispose();
          } catch (Exception ex) {
            ClsLog.Instance.LOG_ERR("Lager::Update(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
          }
        } else {
          ClsLog.Instance.LOG_ERR("Lager::Update(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
          MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
        }
      } else {
        ClsLog.Instance.LOG_ERR("Lager::Update(string): lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return ret;
    }

    /// <summary>
    /// Prüft, ob das Lager existiert
    /// </summary>
    /// <param name="lagerNr"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public bool Exist(long lagerNr, string connectionString) {
      // The lagerNr parameter, not this instance's field, selects the row, so any instance can
      // check any number.
      bool ret = false;
      try {
        if (lagerNr > 0) {
          OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
          if (conn != null) {
            // All columns are selected although only the presence of a row affects the result.
            String sql = "SELECT * FROM T_Lager WHERE lagerNr = @lagerNr";
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            cmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
            OleDbDataReader reader = cmd.ExecuteReader();
            // Any returned row sets ret to true; reading one row or several gives the same answer,
            // and no row leaves it false.
            while (reader.Read()) {
              ret = true;
            }
            reader.Close();
            reader.Dispose();
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
          } else {
            ClsLog.Instance.LOG_ERR("Lager::Exist(int, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
              "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
            MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
              "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
          }
        } else {
          ClsLog.Instance.LOG_ERR("Lager::Exist(int, string): lagerNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::Exist(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
      return ret;
    }

    /// <summary>
    /// Löscht ein Lager in der Datenbank
    /// </summary>
    /// <param name="lagerNr"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public bool Delete(long lagerNr, string connectionString) {
      bool ret = false;
      // The connection is obtained before the number check and closed at the end on both paths.
      OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

      if (lagerNr > 0) {
        try {
          String sql = "DELETE FROM T_Lager WHERE lagerNr=@lagerNr";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));

          if (cmd.ExecuteNonQuery() > 0)
            ret = true;
          cmd.Dispose();
        } catch (Exception ex) {
          ClsLog.Instance.LOG_ERR("Lager::Delete(int, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      } else {
        ClsLog.Instance.LOG_ERR("Lager::Delete(int, string): lagerNr mut be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      conn.Close();
      conn.Dispose();
      return ret;
    }

    /// <summary>
    /// Holt alle Lager aus der Datenbank
    /// </summary>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public List<Lager> GetAllLager(string connectionString) {
      // Passing false selects every row, active or not.
      bool onlyActiveWarehouses = false;
      return GetLagerList(onlyActiveWarehouses, connectionString);
    }

    /// <summary>
    /// Holt alle Lager aus der Datenbank auf basis der Activströge, Aktiv oder Alle Lager
    /// </summary>
    /// <param name="onlyActiveWarehouses"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public List<Lager> GetAllLager(bool onlyActiveWarehouses, string connectionString) {
      return GetLagerList(onlyActiveWarehouses, connectionString);
    }

    /// <summary>
    /// Holt alle Lager aus der Datenbank auf basis der Activströge, Aktiv oder Alle Lager
    /// </summary>
    /// <param name="onlyActiveWarehouses"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    private List<Lager> GetLagerList(bool onlyActiveWarehouses, string connectionString) {
      // Callers can tell the outcomes apart: an empty list means no matching rows, null means an
      // exception occurred.
      List<Lager> lagerList = new List<Lager>();
      try {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

        String sql = "";
        // With the flag set only rows whose activ equals true are read; without it the statement
        // has no placeholder at all.
        if (onlyActiveWarehouses)
          sql = "SELECT * FROM T_Lager WHERE activ=@activ"; // holt alle Lager die aktiv sind
        else
          sql = "SELECT * FROM T_Lager"; // holt alle vorhanden Lager

        OleDbCommand cmd = new OleDbCommand(sql, conn);
        cmd.Parameters.Add(new OleDbParameter("@activ", true));

        OleDbDataReader sqlReader = cmd.ExecuteReader();
        while (sqlReader.Read()) {
          // Each row becomes a new instance filled by the reader constructor while the reader
          // stands on that row.
          Lager lager = new Lager(sqlReader);
          lagerList.Add(lager);
        }
        sqlReader.Close();
        sqlReader.Dispose();
        cmd.Dispose();
        conn.Close();
        conn.Dispose();
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::GetLagerList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        // Rows read before the error are dropped, so the caller gets null rather than a partial
        // list.
        lagerList = null; // fehler daher lager-liste auf null setzen
      }
      return lagerList;
    }

    /// <summary>
    /// Gibt ein Lager-Object basierend auf einer übergebenen Lagernummer zurück
    /// </summary>
    /// <param name="lagerNr"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public Lager GetLager(long lagerNr, string connectionString) {
      // No matching row returns this default object with lagerNr -1, an exception returns null,
      // and if several rows match, the last one read wins.
      Lager lager = new Lager();
      try {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
        String sql = "SELECT * FROM T_Lager WHERE lagerNr=@lagerNr";
        OleDbCommand cmd = new OleDbCommand(sql, conn);
        cmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));

        OleDbDataReader sqlReader = cmd.ExecuteReader();
        while (sqlReader.Read()) {
          lager = new Lager(sqlReader);
        }
        sqlReader.Close();
        sqlReader.Dispose();
        cmd.Dispose();
        conn.Close();
        conn.Dispose();
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::GetLager():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        lager = null; // bei fehler auf null setzen
      }
      return lager;
    }

    /// <summary>
    /// Gibt ein Lager-Object basierend auf einer übergebenen Lagernummer und einer Datenbankverbindung zurück
    /// </summary>
    /// <param name="lagerNr"></param>
    /// <param name="conn"></param>
    /// <returns></returns>
    public Lager GetLager(long lagerNr, OleDbConnection conn) {
      // Gives the same results as the other GetLager, and a null connection also yields null; the
      // passed connection is left open for the caller.
      Lager lager = new Lager();
      try {
        if (conn != null) {
          String sql = "SELECT * FROM T_Lager WHERE lagerNr=@lagerNr";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));

          OleDbDataReader sqlReader = cmd.ExecuteReader();
          while (sqlReader.Read()) {
            lager = new Lager(sqlReader);
          }
          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
        } else {
          ClsLog.Instance.LOG_ERR("Lager::GetLager(long, OleDbConnection)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
          MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\n" +
            "Überprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");

          lager = null; // bei fehler auf null setzen
        }
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::GetLager(long, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        lager = null; // bei fehler auf null setzen
      }
      return lager;
    }

    /// <summary>
    /// Gibt das Zentrallager zurück
    /// </summary>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public Lager GetCentralWarehouse(string connectionString) {
      // Starting at null means that when no row carries the centralWarehouse flag the result is
      // null; if several rows carry it, the last one read is returned.
      Lager retValue = null;
      try {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
        string sql = "SELECT * FROM T_Lager WHERE centralWarehouse=@centralWarehouse";
        OleDbCommand cmd = new OleDbCommand(sql, conn);
        cmd.Parameters.Add(new OleDbParameter("@centralWarehouse", true));

        OleDbDataReader sqlReader = cmd.ExecuteReader();
        while (sqlReader.Read()) {
          retValue = new Lager(sqlReader);
        }
        sqlReader.Close();
        sqlReader.Dispose();
        cmd.Dispose();
        conn.Close();
        conn.Dispose();
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::GetCentralWarehouse():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        retValue = null;
      }
      return retValue;
    }

    /// <summary>
    /// Prüft, ob es sich bei einem Lager um das Zentral Lager handelt
    /// </summary>
    /// <param name="lagerNr"></param>
    /// <param name="connectionString"></param>
    /// <returns></returns>
    public bool WarehouseIsCentral(long lagerNr, string connectionString) {
      bool ret = false;

      try {
        // If GetLager returns null after an error, reading IsCentralWarehouse throws and the catch
        // turns that into false. An unknown number yields the default object, whose flag is false
        // as well.
        Lager tmpLager = GetLager(lagerNr, connectionString);
        if (tmpLager.IsCentralWarehouse)
          ret = true;
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("Lager::WarehouseIsCentral():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        ret = false;
      }

      return ret;
    }
  }
}
