using System;
using System.Collections.Generic;
using JetOleDb;
using System.Windows.Forms;

namespace Calmeto {
  /// <summary>
  /// Subklasse enthält Daten zur Erstellung der Lagerberichte (Bestandsübersicht, Umbuchungen, die alle
  /// auch Änderungen im Bestand hervorgerufen haben). Bei Bestandsübersicht wird der aktuelle Bestand angezeigt und
  /// bei den Umbuchungen und Änderungen die Bewegungen, die den bookingDate als Buchungsdatum im ausgewählten 
  /// Bereich liegen
  /// </summary>
  public class StockTransaction {
    public long pos;
    long lagerbewegungNr;
    long productNr;
    string productName;
    DateTime bookingDate; // Bereich in dem das Produkt seit der letzten Bestandsübersicht geändert wurde

    double previousQuantity; // bisherige Menge des Artikels
    decimal previousPrice; // bisheriger Preis des Artikels

    double productOrderQuantity; // letzte Bestellmenge des Artikels
    decimal productOrderPrice; // letzter Preis des Artikels

    double currentQuantity; // aktuelle Menge des Artikels
    decimal currentPrice; // derzeitiger Preis des (Artikels)
    decimal currentStockAmountValue; // Warenwert eines oder mehrerer Produkte über alle Lager hinweg (Aktuelle Menge * Aktueller Preis)

    /// <summary>
    /// -1 numbers and DateTime.MinValue mark values that were not set. The list query keeps these
    /// defaults for NULL columns.
    /// </summary>
    public StockTransaction() {
      pos = -1;
      lagerbewegungNr = -1;
      productNr = -1;
      productName = "";
      bookingDate = DateTime.MinValue;
      previousQuantity = 0;
      previousPrice = 0;
      productOrderQuantity = 0;
      productOrderPrice = 0;
      currentQuantity = 0;
      currentPrice = 0;
      currentStockAmountValue = 0;
    }

    /// <summary>
    /// Property für Pos
    /// </summary>
    public long Pos {
      get { return pos; }
      set { pos = value; }
    }

    /// <summary>
    /// Property für LagerbewegungNr
    /// </summary>
    public long LagerbewegungNr {
      get { return lagerbewegungNr; }
      set { lagerbewegungNr = value; }
    }

    /// <summary>
    /// Property für productNr
    /// </summary>
    public long ProductNr {
      get { return productNr; }
      set { productNr = value; }
    }

    /// <summary>
    /// Property für ProductName
    /// </summary>
    public string ProductName {
      get { return productName; }
      set { productName = value; }
    }

    /// <summary>
    /// Property für bookingDate
    /// </summary>
    public DateTime BookingDate {
      get { return bookingDate; }
      set { bookingDate = value; }
    }

    /// <summary>
    /// Property für PreviousQuantity
    /// </summary>
    public double PreviousQuantity {
      get { return previousQuantity; }
      set { previousQuantity = value; }
    }

    /// <summary>
    /// Property für PreviousPrice
    /// </summary>
    public decimal PreviousPrice {
      get { return previousPrice; }
      set { previousPrice = value; }
    }

    /// <summary>
    /// Property für ProductOrderQuantity
    /// </summary>
    public double ProductOrderQuantity {
      get { return productOrderQuantity; }
      set { productOrderQuantity = value; }
    }

    /// <summary>
    /// Property für ProductOrderPrice
    /// </summary>
    public decimal ProductOrderPrice {
      get { return productOrderPrice; }
      set { productOrderPrice = value; }
    }

    /// <summary>
    /// Property für CurrentQuantity
    /// </summary>
    public double CurrentQuantity {
      get { return currentQuantity; }
      set { currentQuantity = value; }
    }

    /// <summary>
    /// Property für CurrentPrice
    /// </summary>
    public decimal CurrentPrice {
      get { return currentPrice; }
      set { currentPrice = value; }
    }

    /// <summary>
    /// Property für CurrentStockAmountValue
    /// </summary>
    public decimal CurrentStockAmountValue {
      get { return currentStockAmountValue; }
      set { currentStockAmountValue = value; }
    }

    /// <summary>
    /// Speichert einen neuen Eintrag in die Datenbank
    /// </summary>
    /// <param name="connectionString"></param>
    public bool Save(string connectionString) {
      bool ret = false;

      // A movement needs a product. Numbers of zero or below are logged and not saved.
      if (productNr > 0) {
        // This method does not check for a null connection. In that case the command fails inside
        // the try and the error is logged.
        OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

        try {
          String sql = "INSERT INTO T_StockTransactions (productNr, bookingDate, previousQuantity, previousPrice, productOrderQuantity, " +
            "productOrderPrice, currentQuantity, currentPrice, currentStockAmountValue) VALUES (@productNr, @bookingDate, @previousQuantity, @previousPrice, " +
            "@productOrderQuantity, @productOrderPrice, @currentQuantity, @currentPrice, @currentStockAmountValue)";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          cmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
          // Typed parameters keep the Date and Currency column types, independent of any type the
          // provider would infer. Their Add order must follow the placeholders in the statement,
          // because OleDb binds by position.
          OleDbParameter par = new OleDbParameter("@bookingDate", OleDbType.Date);
          par.Value = bookingDate;
          cmd.Parameters.Add(par);
          cmd.Parameters.Add(new OleDbParameter("@previousQuantity", previousQuantity));
          par = new OleDbParameter("@previousPrice", OleDbType.Currency);
          par.Value = previousPrice;
          cmd.Parameters.Add(par);
          cmd.Parameters.Add(new OleDbParameter("@productOrderQuantity", productOrderQuantity));
          par = new OleDbParameter("@productOrderPrice", OleDbType.Currency);
          par.Value = productOrderPrice;
          cmd.Parameters.Add(par);
          cmd.Parameters.Add(new OleDbParameter("@currentQuantity", currentQuantity));
          par = new OleDbParameter("@currentPrice", OleDbType.Currency);
          par.Value = currentPrice;
          cmd.Parameters.Add(par);
          par = new OleDbParameter("@currentStockAmountValue", OleDbType.Currency);
          par.Value = currentStockAmountValue;
          cmd.Parameters.Add(par);

          if (cmd.ExecuteNonQuery() > 0) ret = true;
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        } catch (Exception ex) {
          ClsLog.Instance.LOG_ERR("StockTransaction::Save(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        }

      } else {
        ClsLog.Instance.LOG_ERR("StockTransaction::Save(string): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
      }

      return ret;
    }

    /// <summary>
    /// Holt alle Bestandsübersichten aus der Datenbank und gibt diese als Liste zurück
    /// </summary>
    /// <param name="startDate"></param>
    /// <param name="endDate"></param>
    /// <param name="connString"></param>
    /// <returns></returns>
    public List<StockTransaction> GetAllProducts(DateTime startDate, DateTime endDate, string connString) {
      List<StockTransaction> retValue = new List<StockTransaction>();
      try {
        OleDbConnection conn = ClsSqlConnection.GetConnection(connString);

        if (conn != null) {
          // BETWEEN includes both ends. An endDate at midnight leaves out bookings made later on
          // that day.
          string sql = "SELECT * FROM T_StockTransactions LEFT OUTER JOIN T_Artikel ON T_StockTransactions.productNr = T_Artikel.artikelNr WHERE bookingDate BETWEEN @startDate AND @endDate";
          OleDbCommand cmd = new OleDbCommand(sql, conn);
          OleDbParameter par = new OleDbParameter("@startDate", OleDbType.Date);
          par.Value = startDate;
          cmd.Parameters.Add(par);
          par = new OleDbParameter("@endDate", OleDbType.Date);
          par.Value = endDate;
          cmd.Parameters.Add(par);

          OleDbDataReader sqlReader = cmd.ExecuteReader();
          // Pos numbers the returned rows from 1, in the order the reader delivers them.
          long count = 1;
          while (sqlReader.Read()) {
            StockTransaction tmpData = new StockTransaction();
            tmpData.Pos = count;

            if (sqlReader["lagerbewegungNr"] != System.DBNull.Value) tmpData.LagerbewegungNr = long.Parse(sqlReader["lagerbewegungNr"].ToString());
            if (sqlReader["productNr"] != System.DBNull.Value) tmpData.ProductNr = long.Parse(sqlReader["productNr"].ToString());
            // Because of the LEFT OUTER JOIN, a missing article leaves bezeichnung NULL, and the
            // name then stays empty.
            if (sqlReader["bezeichnung"] != System.DBNull.Value) tmpData.ProductName = sqlReader["bezeichnung"].ToString();
            // Values are read back through ToString and parsed, so they depend on the current
            // culture's date and number format.
            if (sqlReader["bookingDate"] != System.DBNull.Value) tmpData.BookingDate = DateTime.Parse(sqlReader["bookingDate"].ToString());

            if (sqlReader["previousQuantity"] != System.DBNull.Value) tmpData.PreviousQuantity = double.Parse(sqlReader["previousQuantity"].ToString());
            if (sqlReader["previousPrice"] != System.DBNull.Value) tmpData.PreviousPrice = decimal.Parse(sqlReader["previousPrice"].ToString());

            if (sqlReader["productOrderQuantity"] != System.DBNull.Value) tmpData.ProductOrderQuantity = double.Parse(sqlReader["productOrderQuantity"].ToString());
            if (sqlReader["productOrderPrice"] != System.DBNull.Value) tmpData.ProductOrderPrice = decimal.Parse(sqlReader["productOrderPrice"].ToString());

            if (sqlReader["currentQuantity"] != System.DBNull.Value) tmpData.CurrentQuantity = double.Parse(sqlReader["currentQuantity"].ToString());
            if (sqlReader["currentPrice"] != System.DBNull.Value) tmpData.CurrentPrice = decimal.Parse(sqlReader["currentPrice"].ToString());
            if (sqlReader["currentStockAmountValue"] != System.DBNull.Value) tmpData.CurrentStockAmountValue = decimal.Parse(sqlReader["currentStockAmountValue"].ToString());

            count++;
            retValue.Add(tmpData);
          }
          sqlReader.Close();
          sqlReader.Dispose();
          cmd.Dispose();
          conn.Close();
          conn.Dispose();
        } else {
          // A missing connection returns null, just as an exception does, while an empty date
          // range returns an empty list.
          MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          retValue = null;
        }
      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("StockTransactions::GetAllProducts(string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        retValue = null;
      }

      return retValue;
    }
  }
}
