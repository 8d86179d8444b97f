using System.Collections.Generic;

namespace Calmeto {
  /// <summary>
  /// Produkte einer Kategorie
  /// </summary>
  public class ProductsOfCategory {
    // ********************************** Konstruktoren **********************************

    /// <summary>
    /// Default Konstruktor
    /// </summary>
    public ProductsOfCategory() {
      // Starts with an empty list, never null, so callers can add items without checking.
      Category = "";
      ProductList = new List<ClsProduct>();
    }

    // ********************************** Eigenschaften **********************************

    /// <summary>
    /// Property für die Kategorie
    /// </summary>
    public string Category { get; set; }

    /// <summary>
    /// Property für die Produktliste
    /// </summary>
    public List<ClsProduct> ProductList { get; set; }

    // ********************************** Methoden ***************************************

    /// <summary>
    /// ToString-Override
    /// </summary>
    /// <returns></returns>
    public override string ToString() {
      return Category;
    }
  }
}
