using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Calmeto {
  /// <summary>
  /// Klasse für das Managen der Spezielen Produkte
  /// </summary>
  public class SpecialProducts {
    private int pos = 0;
    private string productName = "";

    /// <summary>
    /// Default Konstruktor
    /// </summary>
    public SpecialProducts() {
      pos = 0;
      productName = "";
    }

    /// <summary>
    /// Kopierkonstruktor
    /// </summary>
    /// <param name="specialProduct"></param>
    public SpecialProducts(SpecialProducts specialProduct) {
      pos = specialProduct.Pos;
      productName = specialProduct.ProductName;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="line"></param>
    public SpecialProducts(string line) {
      // Pos stays 0 here. GetAllSpecialProducts sets it afterwards.
      productName = line;
    }

    /// <summary>
    /// Property für Pos
    /// </summary>
    public int Pos {
      get { return pos; }
      set { pos = value; }
    }

    /// <summary>
    /// Property für Produktname
    /// </summary>
    public string ProductName {
      get { return productName; }
      set { productName = value; }
    }

    /// <summary>
    /// Speichert eine Liste von Produkten als "spezielle Produkte" ("Waren-Nr.-freies Produkt") anhand einer übergebenen Datei
    /// </summary>
    /// <param name="listOfProducts"></param>
    /// <param name="sourceFile"></param>
    /// <returns></returns>
    public bool Save(List<SpecialProducts> listOfProducts, string sourceFile) {
      bool ret = true;

      try {
        if (File.Exists(sourceFile)) {
          StreamWriter sw = new StreamWriter(sourceFile, false);
          // Only the names are written, so the Pos values are rebuilt from line order on the next
          // read.
          for (int i=0; i < listOfProducts.Count; i++)
            sw.WriteLine(listOfProducts[i].ProductName);
          sw.Close();
        } else {
          ret = false;
          ClsLog.Instance.LOG_ERR("SpecialProducts::Save()::File " + sourceFile + " not found!", ClsGlobal.COMPONENT_VERLOG_LIB);
        }
      } catch (Exception ex) {
        ret = false;
        ClsLog.Instance.LOG_ERR("SpecialProducts::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
      return ret;
    }

    /// <summary>
    /// Speichert ein Produkt als "spezielles Produkt" ("Waren-Nr.-freies Produkt") anhand einer übergebenen Datei
    /// </summary>
    /// <param name="productName"></param>
    /// <param name="sourceFile"></param>
    /// <returns></returns>
    public bool Save(string productName, string sourceFile) {
      bool ret = true;

      try {
        // Appends and creates the file if it is missing, unlike the list overload.
        StreamWriter sw = new StreamWriter(sourceFile, true);
        sw.WriteLine(productName);
        sw.Close();
      } catch (Exception ex) {
        ret = false;
        ClsLog.Instance.LOG_ERR("SpecialProducts::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
      }
      return ret;
    }

    /// <summary>
    /// Holt alle Produkte aus der übergebenen Datei (Waren-Nr.-freie Produkte)
    /// </summary>
    /// <param name="sourceFile"></param>
    /// <returns></returns>
    public List<SpecialProducts> GetAllSpecialProducts(string sourceFile) {
      List<SpecialProducts> tmpList = new List<SpecialProducts>();
      try {

        // A missing file gives an empty list. Null is returned only after an exception.
        if (File.Exists(sourceFile)) {
          string line = "";
          StreamReader sr = new StreamReader(sourceFile);
          // Numbering starts at 1 and is written into this instance's own pos field as a counter.
          pos = 1;
          while ((line = sr.ReadLine()) != null) {
            SpecialProducts tmp = new SpecialProducts(line);
            tmp.Pos = pos;
            tmpList.Add(tmp);
            pos++;
          }
          sr.Close();
        } else {
          ClsLog.Instance.LOG_3("SpecialProducts::GetAllSpecialProducts()::File " + sourceFile + " not found! No entries will be retourned.", ClsGlobal.COMPONENT_VERLOG_LIB);
        }

      } catch (Exception ex) {
        ClsLog.Instance.LOG_ERR("SpecialProducts::GetAllSpecialProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
        tmpList = null;
      }

      return tmpList;
    }

    /// <summary>
    /// Löscht ein spezielles Produkt
    /// </summary>
    /// <param name="line"></param>
    /// <param name="sourceFile"></param>
    public void Delete(string line, string sourceFile) {
      if (File.Exists(sourceFile)) {
        StringBuilder newText = new StringBuilder(); // leeren String holen

        foreach (string s in File.ReadAllLines(sourceFile, Encoding.Default)) {
          if (!s.Equals(line)) // string mit ".Equals" vergleichen
            newText.AppendLine(s);
        }

        File.WriteAllText(sourceFile, newText.ToString(), Encoding.Default);
      }
    }
  }
}
