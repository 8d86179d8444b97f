using System;

namespace Calmeto {
  #region Deklarationen

  /// <summary>
  /// Event-Argumente mit einer Anzahl
  /// </summary>
  public class CountEventArgs : System.EventArgs {
    private int count = 0;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="count"></param>
    public CountEventArgs(int count) {
      this.count = count;
    }

    /// <summary>
    /// Property für Zählung
    /// </summary>
    public int Count {
      get { return count; }
    }
  }

  /// <summary>
  /// Event wird ausgelöst wenn ein Produkt einer Kategorie bearbeitet wird
  /// </summary>
  public class ProductCategoryEventArgs : System.EventArgs {
    private string oldCategoryName = "";
    private string newCategoryName = "";

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="oldCategoryName"></param>
    /// <param name="newCategoryName"></param>
    public ProductCategoryEventArgs(string oldCategoryName, string newCategoryName) {
      this.oldCategoryName = oldCategoryName;
      this.newCategoryName = newCategoryName;
    }

    /// <summary>
    /// Property für oldCategoryName
    /// </summary>
    public string OldCategoryName {
      get { return oldCategoryName; }
    }

    /// <summary>
    /// Property für newCategoryName
    /// </summary>
    public string NewCategoryName {
      get { return newCategoryName; }
    }
  }
  #endregion
}
