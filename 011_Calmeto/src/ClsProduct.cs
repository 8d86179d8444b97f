/*
 * Maps rows of the T_Artikel table, sometimes joined with T_WarehouseManagement and T_Lager, onto
 * ClsProduct objects and writes them back. Constructors and reader-based factory methods each fill
 * the same private fields from a query, an open data reader or another instance. Most of them load
 * stock details into a WarehouseManagement object only for products that are active and use
 * warehouse management. Save, Update and Delete write the product row first and then the matching
 * stock row through that WarehouseManagement object. Overloads taking a connection string open and
 * close their own connection, while overloads taking an OleDbConnection leave it open for the
 * caller. Most failures are logged through ClsLog and reported as false, -1, 0 or null rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using JetOleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;



namespace Calmeto
{
    /// <summary>
    /// Instances act both as data holders and as the entry point for queries. List methods such as
    /// GetAllProducts are called on any instance and return new objects, but GetAllProducts and
    /// GetAllProductsForInventoryList also add to the calling instance's totalWarehouseValue.
    /// </summary>
    public class ClsProduct
    {
        /// <summary>
        /// Only read and written through IsChecked. No database code in this class touches it, and
        /// the copy constructor does not carry it over, so a copy always starts unchecked.
        /// </summary>
        private bool isChecked = false;

        /// <summary>
        /// -1 marks an object not yet placed in a list. Every loading path resets it to -1, and
        /// only the copy constructor and the Pos setter give it another value.
        /// </summary>
        private int pos  = -1;
        /// <summary>
        /// -1 means no number has been assigned yet. Save, Update, Delete and the loading
        /// constructors treat 0 or below as invalid and skip their database work.
        /// </summary>
        private long productNr = -1;
        /// <summary>
        /// Serves as a second lookup key. Two constructors, the Update(string, ...) overloads and
        /// ExistSupplierProductNr select by it with an exact match, while GetAllProducts(string,
        /// string) searches it with LIKE.
        /// </summary>
        private string supplierProductNr = "";

        /// <summary>
        /// Stored as bezeichnung. List queries sort by it and ToString returns it.
        /// </summary>
        private string name = "";
        private string productCategoryName = "";
        private string description = "";
        /// <summary>
        /// Kept as decimal and written with OleDbType.Currency. ProcessProductOrder replaces the
        /// stored einkaufspreis with a weighted average of the old and the ordered price.
        /// </summary>
        private decimal purchasePrice = 0;
        private decimal salesPrice = 0;
        private string unit = "";     
        /// <summary>
        /// Starts from the configured normal tax rate, read once when the field initializer runs,
        /// so a later change to the configuration does not alter existing objects.
        /// </summary>
        private double taxPercent = ClsGlobal.cConfig.TaxNormal;
        /// <summary>
        /// Loading code assigns it only when artikelRabatt is not null, so a null column leaves
        /// this 0.
        /// </summary>
        private double rebatte = 0;

        /// <summary>
        /// Decides whether Save, Update and Delete also touch the stock row, and whether the list
        /// methods add the product's stock value into a total.
        /// </summary>
        private bool useWarehouse = false;
        /// <summary>
        /// Assigning the field directly keeps any path, but the ImagePath setter replaces a path to
        /// a missing file with an empty string. Which one applies depends on the loading path used.
        /// </summary>
        private string imagePath = "";
        /// <summary>
        /// No constructor here leaves this null: each one either keeps this empty instance or
        /// replaces it with a loaded or copied one.
        /// </summary>
        private WarehouseManagement warehouseManagement = new WarehouseManagement();

        /// <summary>
        /// Save and Save(conn) always insert activ as true, and no Update writes it, so this field
        /// only reflects what was read from the database.
        /// </summary>
        private bool activ = true;
        /// <summary>
        /// Accumulates stock level times purchase price. GetAllProducts and
        /// GetAllProductsForInventoryList add to the calling instance's value without resetting it
        /// first, so repeated calls on one instance keep adding.
        /// </summary>
        private decimal totalWarehouseValue = 0;



        /// <summary>
        /// Repeats the field initializer values, so a new object has productNr -1 and empty texts,
        /// and no database access takes place.
        /// </summary>
        public ClsProduct()
        {
            this.pos = -1;
            this.productNr = -1;
            this.supplierProductNr = "";
            this.name = "";
            this.productCategoryName = "";
            this.description = "";
            this.purchasePrice = 0;
            this.salesPrice = 0;
            this.unit = "";
            this.taxPercent = ClsGlobal.cConfig.TaxNormal;
            this.rebatte = 0;
            this.imagePath = "";
            this.warehouseManagement = new WarehouseManagement();

            this.useWarehouse = false;
            this.activ = true;
            this.totalWarehouseValue = 0;
        }


        /// <summary>
        /// Same defaults as the parameterless constructor, except that productNr is taken from
        /// GetNextPrimaryKeyNumber on the given connection. That connection is left open.
        /// </summary>
        public ClsProduct(OleDbConnection conn)
        {
            this.pos = -1;
            // The lookup yields the highest active artikelNr plus one, or 1 when the scalar is not
            // numeric. It yields -1 on an error, which Save later rejects.
            this.productNr = GetNextPrimaryKeyNumber(conn);
            this.supplierProductNr = "";
            this.name = "";
            this.productCategoryName = "";
            this.description = "";
            this.purchasePrice = 0;
            this.salesPrice = 0;
            this.unit = "";
            this.taxPercent = ClsGlobal.cConfig.TaxNormal;
            this.rebatte = 0;
            this.imagePath = "";
            this.warehouseManagement = new WarehouseManagement();

            this.useWarehouse = false;
            this.activ = true;
            this.totalWarehouseValue = 0;
        }


        /// <summary>
        /// Copies every field except isChecked from another product. With a null argument the
        /// object keeps the field initializer values, including productNr -1.
        /// </summary>
        public ClsProduct(ClsProduct product)
        {
            if (product != null)
            {
                this.pos = product.Pos;

                this.productNr = product.productNr;
                this.supplierProductNr = product.supplierProductNr;
                this.name = product.name;
                this.productCategoryName = product.productCategoryName;
                this.description = product.description;
                this.purchasePrice = product.purchasePrice;
                this.salesPrice = product.salesPrice;
                this.unit = product.unit;
                this.taxPercent = product.taxPercent;
                this.rebatte = product.rebatte;
                this.imagePath = product.imagePath;
                // The copy gets a new WarehouseManagement built from the source's instance, so the
                // two products do not hold the same reference.
                this.warehouseManagement = new WarehouseManagement(product.warehouseManagement);

                this.useWarehouse = product.useWarehouse;
                this.activ = product.activ;
                this.totalWarehouseValue = product.TotalWarehouseValue;
            }
        }


        /// <summary>
        /// Loads one active product by number from T_Artikel through a connection it opens itself.
        /// For a product that uses warehouse management it also loads the stock details of lager
        /// lagerNr. If productNr is 0 or below, or no active row matches, the defaults remain.
        /// Exceptions are logged and leave whatever fields were set before the failure.
        /// </summary>
        public ClsProduct(long lagerNr, long productNr, string connectionString)
        {
            try
            {
                if (productNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);
                    
                    // Only active rows are selected, so an inactive product number yields an
                    // object with default values, including productNr -1.
                    string sqlString = "SELECT * FROM T_Artikel WHERE artikelNr = @productNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    // With one row per artikelNr the loop body runs once. If several rows matched,
                    // each would overwrite the fields and the last row read would win.
                    while (sqlReader.Read())
                    {                        
                        this.Pos = -1;
                        
                        this.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();
                        this.Name = sqlReader["bezeichnung"].ToString();
                        this.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.ProductDescription = sqlReader["beschreibung"].ToString();
                        this.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.Unit = sqlReader["einheit"].ToString();
                        this.TaxPercent = double.Parse(sqlReader["mwst"].ToString());
                        // Going through the ImagePath property means a stored path is kept only if
                        // the file exists on this machine. A null column gives an empty string.
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.ImagePath = sqlReader["imagePath"].ToString();
                        else
                            this.ImagePath = "";
                        // Since the query already filtered on activ = true, this normally reads
                        // true. A null column would give false and take the branch that assigns an
                        // empty WarehouseManagement.
                        if (!(sqlReader["activ"] == System.DBNull.Value))
                            this.Activ = bool.Parse(sqlReader["activ"].ToString());
                        else
                            this.Activ = false;
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.Rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());

                        // Only active products read useWarehouseManagement. bool.Parse throws on
                        // an empty or non-boolean text, which ends the loading in the catch below.
                        if (Activ)
                        {
                            this.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            // lagerNr is passed through unchanged, so the stock details are those
                            // of that lager. Loading them is left to the WarehouseManagement
                            // constructor.
                            if (UseWarehouse)
                                warehouseManagement = new WarehouseManagement(lagerNr, ProductNr, connectionString);
                        }
                        else
                        {
                            warehouseManagement = new WarehouseManagement();
                        }
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }                    
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. A caller can only tell a failed load
                // from a missing row by inspecting the loaded fields, for example productNr still
                // being -1.
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Erstellt ein neues Artikeobjekt und sucht anhand der ProduktNr nach folgenden Eigenschaften.
        /// </summary>
        /// <param name="lagerNr"></param>
        /// <param name="productNr"></param>
        /// <param name="conn"></param>
        public ClsProduct(long lagerNr, long productNr, OleDbConnection conn)
        {
            // Same loading as the connection-string overload, but on a caller-owned connection
            // that is left open. Fields are assigned directly instead of through the properties,
            // so imagePath keeps a stored path even when the file is missing.
            try
            {
                if (productNr > 0)
                {
                    string sqlString = "SELECT * FROM T_Artikel WHERE artikelNr = @productNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    // The reader stays open on conn until it is closed below. The
                    // WarehouseManagement constructor called inside the loop receives the same
                    // conn while this reader is still open.
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        this.pos = -1;
                        this.productNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.supplierProductNr = sqlReader["producerArtikelNr"].ToString();
                        this.name = sqlReader["bezeichnung"].ToString();
                        this.productCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.description = sqlReader["beschreibung"].ToString();
                        this.purchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.salesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.unit = sqlReader["einheit"].ToString();
                        this.taxPercent = double.Parse(sqlReader["mwst"].ToString());
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.imagePath = sqlReader["imagePath"].ToString();
                        else
                            this.imagePath = "";
                        if (!(sqlReader["activ"] == System.DBNull.Value))
                            this.activ = bool.Parse(sqlReader["activ"].ToString());
                        else
                            this.activ = false;
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());

                        if (Activ)
                        {
                            this.useWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            // Passes this.productNr, the value just read from the row, together
                            // with the caller's connection.
                            if (useWarehouse)
                                warehouseManagement = new WarehouseManagement(lagerNr, this.productNr, conn);
                        }
                        else
                        {
                            warehouseManagement = new WarehouseManagement();
                        }
                    }

                    // The reader and command are released here, but conn is left open because the
                    // caller owns it.
                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Erstellt ein neues Artikeobjekt und sucht anhand der ProduktNr nach folgenden Eigenschaften.
        /// </summary>
        /// <param name="lagerNr"></param>
        /// <param name="productNr"></param>
        /// <param name="conn"></param>
        /// <param name="trans"></param>
        public ClsProduct(long lagerNr, long productNr, OleDbConnection conn, OleDbTransaction trans)
        {
            // Variant for use inside a transaction. The select is enlisted in trans, and the stock
            // details are loaded with the same conn and trans, so both reads run as part of the
            // caller's transaction. Fields go through the properties, including the File.Exists
            // check on ImagePath.
            try
            {
                if (productNr > 0)
                {
                    string sqlString = "SELECT * FROM T_Artikel WHERE artikelNr = @productNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    // Enlists the select in the caller's transaction before it runs.
                    sqlCmd.Transaction = trans;
                    sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        this.Pos = -1;
                        this.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();                        
                        this.Name = sqlReader["bezeichnung"].ToString();
                        this.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.ProductDescription = sqlReader["beschreibung"].ToString();
                        this.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.Unit = sqlReader["einheit"].ToString();
                        this.TaxPercent = double.Parse(sqlReader["mwst"].ToString());
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.ImagePath = sqlReader["imagePath"].ToString();
                        else
                            this.ImagePath = "";
                        if (!(sqlReader["activ"] == System.DBNull.Value))
                            this.Activ = bool.Parse(sqlReader["activ"].ToString());
                        else
                            this.Activ = false;
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.Rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());

                        if (Activ)
                        {
                            this.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            // Hands the transaction on to WarehouseManagement, so the stock lookup
                            // joins the same transaction as the product lookup.
                            if (UseWarehouse)
                                warehouseManagement = new WarehouseManagement(lagerNr, ProductNr, conn, trans);
                        }
                        else
                        {
                            warehouseManagement = new WarehouseManagement();
                        }
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Loads an active product by its producerArtikelNr instead of artikelNr. An empty supplier
        /// number skips the query. A null one throws on Length inside the try, and the exception is
        /// logged.
        /// </summary>
        public ClsProduct(long lagerNr, string supplierProductNr_, string connectionString)
        {
            try
            {
                if (supplierProductNr_.Length > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                    // producerArtikelNr is not declared unique here. When several active rows
                    // share it, the last row read fills the object.
                    string sqlString = "SELECT * FROM T_Artikel WHERE producerArtikelNr = @supplierProductNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierProductNr", supplierProductNr_));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        this.Pos = -1;
                        this.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();                        
                        this.Name = sqlReader["bezeichnung"].ToString();
                        this.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.ProductDescription = sqlReader["beschreibung"].ToString();
                        this.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.Unit = sqlReader["einheit"].ToString();
                        this.TaxPercent = double.Parse(sqlReader["mwst"].ToString());
                        // Unlike the artikelNr overloads, artikelRabatt is read before imagePath
                        // and activ. The order has no effect on the result because each column is
                        // read independently.
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.Rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.ImagePath = sqlReader["imagePath"].ToString();
                        else
                            this.ImagePath = "";
                        if (!(sqlReader["activ"] == System.DBNull.Value))
                            this.Activ = bool.Parse(sqlReader["activ"].ToString());
                        else
                            this.Activ = false;

                        if (Activ)
                        {
                            this.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            // The stock details are loaded through
                            // ClsGlobal.cConfig.ConnectionString rather than the connectionString
                            // argument, using the ProductNr just read from the row.
                            if (UseWarehouse)
                                warehouseManagement = new WarehouseManagement(lagerNr, ProductNr, ClsGlobal.cConfig.ConnectionString);
                        }
                        else
                        {
                            warehouseManagement = new WarehouseManagement();
                        }
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(supplierProductNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Looks up an active product by producerArtikelNr on the configured default connection. It
        /// reads useWarehouseManagement but never loads stock details: both branches assign an
        /// empty WarehouseManagement.
        /// </summary>
        public ClsProduct(string supplierProductNr_)
        {
            try
            {
                if (supplierProductNr_.Length > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);

                    string sqlString = "SELECT * FROM T_Artikel WHERE producerArtikelNr = @supplierProductNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierProductNr", supplierProductNr_));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        this.Pos = -1;
                        this.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();                        
                        this.Name = sqlReader["bezeichnung"].ToString();
                        this.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.ProductDescription = sqlReader["beschreibung"].ToString();
                        this.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.Unit = sqlReader["einheit"].ToString();
                        this.TaxPercent = double.Parse(sqlReader["mwst"].ToString());
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.Rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.ImagePath = sqlReader["imagePath"].ToString();
                        else
                            this.ImagePath = "";
                        if (!(sqlReader["activ"] == System.DBNull.Value))
                            this.Activ = bool.Parse(sqlReader["activ"].ToString());
                        else
                            this.Activ = false;

                        if (Activ)
                        {
                            // UseWarehouse can end up true here while WarehouseManagementDetails
                            // holds only an empty object. Callers that need stock figures must use
                            // one of the lagerNr overloads.
                            this.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            warehouseManagement = new WarehouseManagement();
                        }
                        else
                        {
                            warehouseManagement = new WarehouseManagement();
                        }                        
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(supplierProductNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Builds a product from the current row of a reader the caller has already advanced with
        /// Read. It neither calls Read nor closes the reader, and conn is not used. It accepts rows
        /// from plain T_Artikel queries and from the joins with T_WarehouseManagement and T_Lager
        /// used by GetAllProducts.
        /// </summary>
        public ClsProduct(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            try
            {
                this.pos = -1;
                this.productNr = long.Parse(sqlReader["artikelNr"].ToString());
                this.supplierProductNr = sqlReader["producerArtikelNr"].ToString();                
                this.name = sqlReader["bezeichnung"].ToString();
                this.productCategoryName = sqlReader["artikelKategorie"].ToString();
                this.description = sqlReader["beschreibung"].ToString();
                this.purchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                this.salesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                this.unit = sqlReader["einheit"].ToString();
                this.taxPercent = double.Parse(sqlReader["mwst"].ToString());
                if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                    this.rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());
                if (!(sqlReader["imagePath"] == System.DBNull.Value))
                    this.imagePath = sqlReader["imagePath"].ToString();
                else
                    this.imagePath = "";

                // Joined rows can expose activ under the qualified name T_Artikel.activ. If
                // reading that name throws, the plain activ column is tried, so the same code
                // serves joined and single-table readers.
                try
                {
                    if (!(sqlReader["T_Artikel.activ"] == System.DBNull.Value))
                        this.activ = bool.Parse(sqlReader["T_Artikel.activ"].ToString());
                    else
                        this.activ = false; 
                }
                catch (Exception)
                {
                    if (!(sqlReader["activ"] == System.DBNull.Value))
                        this.activ = bool.Parse(sqlReader["activ"].ToString());
                    else
                        this.activ = false; 
                }
                
                
                // Inactive products get an empty WarehouseManagement. Active products without
                // warehouse use keep the instance from the field initializer.
                if (Activ)
                {
                    this.useWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                    if (useWarehouse)
                    {
                        // The locals default to -1, 0 and empty text. For a product without a
                        // stock row, the left outer join delivers null columns, and these defaults
                        // still yield a WarehouseManagement object.
                        long warehouseNr = -1;
                        double warehouseStock = 0;
                        double minStock = 0;
                        string warehousePlace = "";
                        long lagerNr = -1;
                        string lagerName = "";
                        // The first WarehouseManagement argument receives the product's own
                        // number, and only when the joined productNr column is not null. For a
                        // product with no stock row it stays -1.
                        if (!(sqlReader["productNr"] == System.DBNull.Value))
                            warehouseNr = productNr;

                        // Same fallback from qualified to plain name as for activ, here for
                        // lagerNr, which exists in both T_WarehouseManagement and T_Lager.
                        try
                        {
                            if (!(sqlReader["T_Lager.lagerNr"] == System.DBNull.Value))
                                lagerNr = long.Parse(sqlReader["T_Lager.lagerNr"].ToString());
                        }
                        catch (Exception)
                        {
                            if (!(sqlReader["lagerNr"] == System.DBNull.Value))
                                lagerNr = long.Parse(sqlReader["lagerNr"].ToString());
                        }

                        // lagerName comes only from T_Lager. A reader without that column throws
                        // on access, which is caught here and leaves the name empty.
                        try
                        {
                            if (!(sqlReader["lagerName"] == System.DBNull.Value))
                                lagerName = sqlReader["lagerName"].ToString();
                        }
                        catch (Exception)
                        {
                            lagerName = "";
                        }

                        if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                            warehouseStock = double.Parse(sqlReader["warehouseStock"].ToString());
                        if (!(sqlReader["minStock"] == System.DBNull.Value))
                            minStock = double.Parse(sqlReader["minStock"].ToString());
                        // A place stored as a single dash counts as no place and becomes an empty
                        // string. Every method here that reads warehousePlace applies the same
                        // rule.
                        if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                        {
                            warehousePlace = sqlReader["warehousePlace"].ToString();
                            if (warehousePlace.Equals("-"))
                                warehousePlace = "";
                        }
                        // The stock object is built from columns already present in the row, so no
                        // further query runs per product.
                        this.warehouseManagement = new WarehouseManagement(warehouseNr, warehouseStock, minStock, warehousePlace, lagerNr, lagerName);
                    }
                }
                else
                {
                    this.warehouseManagement = new WarehouseManagement();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(OleDbDataReader):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        /// <summary>
        /// Loads a product by number together with its stock row and lager in one joined query,
        /// while the lagerNr overloads leave stock loading to WarehouseManagement. The statement
        /// does not filter on activ, so inactive products load too, but they get an empty
        /// WarehouseManagement.
        /// </summary>
        public ClsProduct(long productNr, string connectionString)
        {
            try
            {
                if (productNr > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(connectionString);

                    if (sqlConn != null)
                    {
                        // The derived table joins T_WarehouseManagement with T_Lager first, and
                        // the left outer join keeps products without any stock row. A product with
                        // stock in several lager produces several rows, and only the first is read
                        // below.
                        string sqlString = "SELECT * FROM T_Artikel LEFT OUTER JOIN (SELECT * FROM T_WarehouseManagement, T_Lager WHERE T_WarehouseManagement.lagerNr=T_Lager.lagerNr) AS T_WarehouseManagement ON T_Artikel.artikelNr = T_WarehouseManagement.productNr WHERE T_Artikel.artikelNr=@productNr";
                        OleDbCommand sqlCmd = new OleDbCommand(sqlString, sqlConn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                        // Only the first row is read. When no row matches, the first column access
                        // below throws, the catch logs it, and the object keeps its defaults.
                        sqlReader.Read();

                        this.pos = -1;                            

                        this.productNr = long.Parse(sqlReader["artikelNr"].ToString());
                        this.supplierProductNr = sqlReader["producerArtikelNr"].ToString();                            
                        this.name = sqlReader["bezeichnung"].ToString();
                        this.productCategoryName = sqlReader["artikelKategorie"].ToString();
                        this.description = sqlReader["beschreibung"].ToString();
                        this.purchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        this.salesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        this.unit = sqlReader["einheit"].ToString();
                        this.taxPercent = double.Parse(sqlReader["mwst"].ToString());
                        if (!(sqlReader["artikelRabatt"] == System.DBNull.Value))
                            this.rebatte = double.Parse(sqlReader["artikelRabatt"].ToString());
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            this.imagePath = sqlReader["imagePath"].ToString();
                        else
                            this.imagePath = "";

                        try
                        {
                            if (!(sqlReader["T_Artikel.activ"] == System.DBNull.Value))
                                this.activ = bool.Parse(sqlReader["T_Artikel.activ"].ToString());
                            else
                                this.activ = false;
                        }
                        catch (Exception)
                        {
                            if (!(sqlReader["activ"] == System.DBNull.Value))
                                this.activ = bool.Parse(sqlReader["activ"].ToString());
                            else
                                this.activ = false;
                        }
                        

                        if (Activ)
                        {
                            this.useWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                            if (useWarehouse)
                            {
                                long warehouseNr = -1;
                                long lagerNr = -1;
                                double warehouseStock = 0;
                                double minStock = 0;
                                string warehousePlace = "";
                                string lagerName = "";
                                // As in the reader constructor, the first WarehouseManagement
                                // argument is the product number, and it is used only when a stock
                                // row was joined.
                                if (!(sqlReader["productNr"] == System.DBNull.Value))
                                    warehouseNr = this.productNr;                                    

                                try
                                {
                                    if (!(sqlReader["T_Lager.lagerNr"] == System.DBNull.Value))
                                        lagerNr = long.Parse(sqlReader["T_Lager.lagerNr"].ToString());
                                }
                                catch (Exception)
                                {
                                    if (!(sqlReader["lagerNr"] == System.DBNull.Value))
                                        lagerNr = long.Parse(sqlReader["lagerNr"].ToString());
                                }

                                try
                                {
                                    if (!(sqlReader["lagerName"] == System.DBNull.Value))
                                        lagerName = sqlReader["lagerName"].ToString();
                                }
                                catch (Exception)
                                {
                                    lagerName = "";
                                }

                                if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                                    warehouseStock = double.Parse(sqlReader["warehouseStock"].ToString());
                                if (!(sqlReader["minStock"] == System.DBNull.Value))
                                    minStock = double.Parse(sqlReader["minStock"].ToString());
                                if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                                {
                                    warehousePlace = sqlReader["warehousePlace"].ToString();
                                    if (warehousePlace.Equals("-"))
                                        warehousePlace = "";
                                }

                                // Stock level, minimum stock, place, lager number and lager name
                                // all come from the same joined row.
                                this.warehouseManagement = new WarehouseManagement(warehouseNr, warehouseStock, minStock, warehousePlace, lagerNr, lagerName);
                            }
                        }
                        else
                        {
                            this.warehouseManagement = new WarehouseManagement();
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        sqlConn.Close();
                        sqlConn.Dispose();
                    }
                    else
                    {
                        // A null connection shows a localized warning box and logs nothing. The
                        // box blocks the calling thread until the user closes it.
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ClsProduct(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }


        public ClsProduct GetProductUnderMinStockLevel(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // Builds a new product from the current row of a T_Artikel and T_WarehouseManagement
            // reader, filling only the fields GetAllProductsUnderStockLevel needs. The instance it
            // is called on is not changed, and conn is not used. lagerName stays empty here
            // because the caller sets WarehouseName afterwards.
            ClsProduct productClass = new ClsProduct();

            try
            {
                productClass.pos = -1;
                productClass.productNr = long.Parse(sqlReader["artikelNr"].ToString());
                productClass.supplierProductNr = sqlReader["producerArtikelNr"].ToString();
                productClass.name = sqlReader["bezeichnung"].ToString();
                productClass.productCategoryName = sqlReader["artikelKategorie"].ToString();
                productClass.purchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                // activ is read by its plain name and parsed without a null check. A null value
                // makes bool.Parse throw, and the product is then returned with only the fields
                // set so far.
                productClass.activ = bool.Parse(sqlReader["activ"].ToString());
               

                if (productClass.activ)
                {
                    productClass.useWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                    if (productClass.useWarehouse)
                    {
                        long warehouseNr = -1;
                        double warehouseStock = 0;
                        double minStock = 0;
                        string warehousePlace = "";
                        long lagerNr = -1;
                        string lagerName = "";
                        if (!(sqlReader["productNr"] == System.DBNull.Value))
                            warehouseNr = productClass.productNr;
                        // lagerNr is read by its plain name only, without the qualified-name
                        // fallback used in the constructors.
                        if (!(sqlReader["lagerNr"] == System.DBNull.Value))
                            lagerNr = long.Parse(sqlReader["lagerNr"].ToString());
                        if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                            warehouseStock = double.Parse(sqlReader["warehouseStock"].ToString());
                        if (!(sqlReader["minStock"] == System.DBNull.Value))
                            minStock = double.Parse(sqlReader["minStock"].ToString());
                        if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                        {
                            warehousePlace = sqlReader["warehousePlace"].ToString();
                            if (warehousePlace.Equals("-"))
                                warehousePlace = "";
                        }

                        // Assigned through WarehouseManagementDetails, which sets the same field
                        // the constructors assign directly.
                        productClass.WarehouseManagementDetails = new WarehouseManagement(warehouseNr, warehouseStock, minStock, warehousePlace, lagerNr, lagerName);
                    }
                }
                else
                {
                    productClass.WarehouseManagementDetails = new WarehouseManagement();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetProductUnderMinStockLevel(OleDbDataReader, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            // Returned even after an exception, so callers always receive an object, possibly only
            // partly filled.
            return productClass;
        }



        /// <summary>
        /// Liest die Produktdaten aus dem SqlReader aus und erzeugt ein Artikel-Objekt mit den Informationen.
        /// Erstellt wenn angefordert ein Artikelbestandsobjekt.
        /// </summary>
        /// <param name="sqlReader"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public ClsProduct GetProductsForInventoryList(OleDbDataReader sqlReader, OleDbConnection conn)
        {
            // Works like GetProductUnderMinStockLevel but also fills description and unit. Sales
            // price, tax, discount and image path keep their defaults.
            // GetAllProductsForInventoryList calls it once per row of its reader.
            ClsProduct productClass = new ClsProduct();

            try
            {
                productClass.pos = -1;
                productClass.productNr = long.Parse(sqlReader["artikelNr"].ToString());
                productClass.supplierProductNr = sqlReader["producerArtikelNr"].ToString();                
                productClass.name = sqlReader["bezeichnung"].ToString();
                productClass.productCategoryName = sqlReader["artikelKategorie"].ToString();
                productClass.description = sqlReader["beschreibung"].ToString();
                productClass.unit = sqlReader["einheit"].ToString();
                productClass.purchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                // The inventory query already restricts activ to true, so the branch below
                // normally takes the active path.
                productClass.activ = bool.Parse(sqlReader["activ"].ToString());


                if (productClass.activ)
                {
                    productClass.useWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                    if (productClass.useWarehouse)
                    {
                        long warehouseNr = -1;
                        double warehouseStock = 0;
                        double minStock = 0;
                        string warehousePlace = "";
                        long lagerNr = -1;
                        string lagerName = "";
                        if (!(sqlReader["productNr"] == System.DBNull.Value))
                            warehouseNr = productClass.productNr;
                        if (!(sqlReader["lagerNr"] == System.DBNull.Value))
                            lagerNr = long.Parse(sqlReader["lagerNr"].ToString());
                        if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                            warehouseStock = double.Parse(sqlReader["warehouseStock"].ToString());
                        if (!(sqlReader["minStock"] == System.DBNull.Value))
                            minStock = double.Parse(sqlReader["minStock"].ToString());
                        if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                        {
                            warehousePlace = sqlReader["warehousePlace"].ToString();
                            if (warehousePlace.Equals("-"))
                                warehousePlace = "";
                        }

                        productClass.WarehouseManagementDetails = new WarehouseManagement(warehouseNr, warehouseStock, minStock, warehousePlace, lagerNr, lagerName);
                    }
                }
                else
                {
                    productClass.WarehouseManagementDetails = new WarehouseManagement();
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetProductsForInventoryList(OleDbDataReader, OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return productClass;
        }

        
        
        /// <summary>
        /// Die normale Position des Produkts in einer Liste.
        /// </summary>
        public int Pos
        {
            get
            {
                return this.pos;
            }
            set
            {
                this.pos = value;
            }
        }


        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                this.isChecked = value;
            }
        }


        public long ProductNr
        {
            get
            {
                return this.productNr;
            }
            set
            {
                this.productNr = value;
            }
        }


        public string SupplierProductNr
        {
            get
            {
                return this.supplierProductNr;
            }
            set
            {
                this.supplierProductNr = value;
            }
        }


        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }


        public string ProductCategoryName
        {
            get
            {
                return this.productCategoryName;
            }
            set
            {
                this.productCategoryName = value;
            }
        }


        public string ProductDescription
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }


        public decimal PurchasePrice
        {
            get
            {
                return this.purchasePrice;
            }
            set
            {
                this.purchasePrice = value;
            }
        }


        public decimal SalesPrice
        {
            get
            {
                return this.salesPrice;
            }
            set
            {
                this.salesPrice = value;
            }
        }


        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                this.unit = value;
            }
        }


        public double TaxPercent
        {
            get
            {
                return this.taxPercent;
            }
            set
            {
                this.taxPercent = value;
            }
        }


        public double Rebatte
        {
            get
            {
                return this.rebatte;
            }
            set
            {
                this.rebatte = value;
            }
        }

        /// <summary>
        /// Changing this flag alone does not load stock details. Save, Update and Delete then act
        /// on whatever WarehouseManagementDetails holds.
        /// </summary>
        public bool UseWarehouse
        {
            get
            {
                return this.useWarehouse;
            }
            set
            {
                this.useWarehouse = value;
            }
        }


        public string ImagePath
        {
            get
            {
                return this.imagePath;
            }
            set
            {
                // File.Exists returns false for null, empty or inaccessible paths, so each of
                // these clears the path. For example, assigning a path whose file was deleted
                // stores an empty string, and ProductImage then returns null.
                if (File.Exists(value))
                    this.imagePath = value;
                else
                    this.imagePath = "";
            }
        }


        /// <summary>
        /// Saving ignores this value; only the loading paths set it from the activ column.
        /// </summary>
        public bool Activ
        {
            get
            {
                return this.activ;
            }

            set
            {
                this.activ = value;
            }
        }


        public WarehouseManagement WarehouseManagementDetails 
        {
            get
            {
                return this.warehouseManagement;
            }
            set
            {
                this.warehouseManagement = value;
            }
        }


        /// <summary>
        /// Besides the copy constructor and outside callers, only GetAllProductsOfOneCategory sets
        /// this, storing stock level times purchase price for each product it builds.
        /// </summary>
        public decimal TotalWarehouseValue 
        {
            get
            {
                return this.totalWarehouseValue;
            }
            set
            {
                this.totalWarehouseValue = value;
            }
        }

        
        /// <summary>
        /// Trägt die Attrubute des ClsProduct-Objektes in die Datenbank ein
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool Save(string connectionString)
        {
            // Inserts this product as a new T_Artikel row and then creates or updates its stock
            // row. The result is true only when the insert affected a row and, for warehouse
            // products, the stock write also succeeded. The two writes run without a transaction,
            // so a failed stock write leaves the product row inserted while false is returned.
            bool inserted = false;

            // A productNr of 0 or below means no number was assigned, as in a default-constructed
            // object with -1. The method then only logs and returns false.
            if (productNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        // Parameters are added in exactly the order in which the placeholders
                        // appear in the INSERT. Keep both lists in step when a column is added.
                        string insertString = "INSERT INTO T_Artikel ( artikelNr, producerArtikelNr, bezeichnung, artikelKategorie, beschreibung, einkaufspreis, einzelpreis, einheit, mwst, artikelRabatt, imagePath, activ, useWarehouseManagement) VALUES ( @artikelNr, @producerArtikelNr, @bezeichnung, @artikelKategorie, @beschreibung, @einkaufspreis, @einzelpreis, @einheit, @mwst, @artikelRabatt, @imagePath, @activ, @useWarehouseManagement)";
                        OleDbCommand insertCommand = new OleDbCommand(insertString, conn);
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                        insertCommand.Parameters.Add(new OleDbParameter("@producerArtikelNr", supplierProductNr));
                        insertCommand.Parameters.Add(new OleDbParameter("@bezeichnung", name));
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelKategorie", productCategoryName));
                        insertCommand.Parameters.Add(new OleDbParameter("@beschreibung", description));
                        // Both prices are typed explicitly as Currency. The other parameters take
                        // their type from the value passed in.
                        OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                        param.Value = purchasePrice;
                        insertCommand.Parameters.Add(param);
                        param = new OleDbParameter("@einzelpreis", OleDbType.Currency);
                        param.Value = salesPrice;
                        insertCommand.Parameters.Add(param);
                        insertCommand.Parameters.Add(new OleDbParameter("@einheit", unit));
                        insertCommand.Parameters.Add(new OleDbParameter("@mwst", taxPercent));
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelRabatt", rebatte));
                        insertCommand.Parameters.Add(new OleDbParameter("@imagePath", imagePath));
                        // activ is always written as true, whatever the activ field holds.
                        insertCommand.Parameters.Add(new OleDbParameter("@activ", true));
                        insertCommand.Parameters.Add(new OleDbParameter("@useWarehouseManagement", useWarehouse));

                        if (insertCommand.ExecuteNonQuery() > 0) // wenn mindestens ein Datensatz in der Tabellen gespeichert wurde
                        {
                            if (UseWarehouse)
                            {
                                // Exist is called with the stock object's WarehouseNr and this
                                // ProductNr. An existing stock row is updated, otherwise a new one
                                // is saved, both on the same open connection.
                                if (warehouseManagement.Exist(warehouseManagement.WarehouseNr, ProductNr, conn))
                                {
                                    if (warehouseManagement.Update(conn))
                                        inserted = true;
                                }
                                else
                                {
                                    if (warehouseManagement.Save(conn))
                                        inserted = true;
                                }
                            }
                            else
                            {
                                inserted = true;
                            }
                        }

                        insertCommand.Dispose();
                        // The connection opened by this overload is closed here, once the insert
                        // and stock write have run.
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    // The failure is both logged and shown in a message box, so this overload
                    // blocks on the UI when no connection is available.
                    ClsLog.Instance.LOG_ERR("ClsProduct::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Save(): productNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return inserted;
        }


        /// <summary>
        /// Trägt die Attrubute des ClsProduct-Objektes in die Datenbank ein
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool Save(OleDbConnection conn)
        {
            // Same insert and stock write as Save(string), but on a caller-owned connection that
            // is left open. A null connection is logged, shown in a message box, and gives false.
            bool inserted = false;

            if (productNr > 0)
            {
                if (conn != null)
                {
                    try
                    {
                        string insertString = "INSERT INTO T_Artikel ( artikelNr, producerArtikelNr, bezeichnung, artikelKategorie, beschreibung, einkaufspreis, einzelpreis, einheit, mwst, artikelRabatt, imagePath, activ, useWarehouseManagement) VALUES ( @artikelNr, @producerArtikelNr, @bezeichnung, @artikelKategorie, @beschreibung, @einkaufspreis, @einzelpreis, @einheit, @mwst, @artikelRabatt, @imagePath, @activ, @useWarehouseManagement)";
                        OleDbCommand insertCommand = new OleDbCommand(insertString, conn);
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                        insertCommand.Parameters.Add(new OleDbParameter("@producerArtikelNr", supplierProductNr));
                        insertCommand.Parameters.Add(new OleDbParameter("@bezeichnung", name));
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelKategorie", productCategoryName));
                        insertCommand.Parameters.Add(new OleDbParameter("@beschreibung", description));
                        OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                        param.Value = purchasePrice;
                        insertCommand.Parameters.Add(param);
                        param = new OleDbParameter("@einzelpreis", OleDbType.Currency);
                        param.Value = salesPrice;
                        insertCommand.Parameters.Add(param);
                        insertCommand.Parameters.Add(new OleDbParameter("@einheit", unit));
                        insertCommand.Parameters.Add(new OleDbParameter("@mwst", taxPercent));
                        insertCommand.Parameters.Add(new OleDbParameter("@artikelRabatt", rebatte));
                        insertCommand.Parameters.Add(new OleDbParameter("@imagePath", imagePath));
                        insertCommand.Parameters.Add(new OleDbParameter("@activ", true));
                        insertCommand.Parameters.Add(new OleDbParameter("@useWarehouseManagement", useWarehouse));

                        if (insertCommand.ExecuteNonQuery() > 0) // wenn mindestens ein Datensatz in der Tabellen gespeichert wurde
                        {
                            if (UseWarehouse)
                            {
                                if (warehouseManagement.Exist(warehouseManagement.WarehouseNr, ProductNr, conn))
                                {
                                    if (warehouseManagement.Update(conn))
                                        inserted = true;
                                }
                                else
                                {
                                    if (warehouseManagement.Save(conn))
                                        inserted = true;
                                }
                            }
                            else
                            {
                                inserted = true;
                            }
                        }

                        // Only the command is disposed; the connection stays with the caller.
                        insertCommand.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Save():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Save()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Save(): productNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return inserted;
        }
        

        /// <summary>
        /// Aktuallisiert das Produkt mit den im Konto gespeicherten Werten
        /// </summary>
        /// <param name="newProductNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool Update(long newProductNr, string connectionString)
        {
            // Rewrites every column of the row whose artikelNr equals this object's productNr,
            // including renumbering it to newProductNr, then writes the stock row as Save does.
            // activ is not in the SET list, so an update never changes the active flag. Both
            // numbers must be above 0, otherwise the method only logs and returns false.
            bool updated = false;

            if (productNr > 0)
            {
                if (newProductNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    if (conn != null)
                    {
                        try
                        {
                            // The old number in the WHERE clause is the last placeholder, so its
                            // parameter is added last, after all SET values.
                            string updateStr = "UPDATE T_Artikel SET artikelNr = @newArtikelNr, producerArtikelNr = @producerArtikelNr, bezeichnung = @bezeichnung, artikelKategorie = @artikelKategorie, beschreibung = @beschreibung, einkaufspreis = @einkaufspreis, einzelpreis = @einzelpreis, einheit = @einheit, mwst = @mwst, artikelRabatt = @artikelRabatt, imagePath = @imagePath, useWarehouseManagement = @useWarehouseManagement WHERE artikelNr = @artikelNr";
                            OleDbCommand updateCommand = new OleDbCommand(updateStr, conn);
                            updateCommand.Parameters.Add(new OleDbParameter("@newArtikelNr", newProductNr));
                            updateCommand.Parameters.Add(new OleDbParameter("@producerArtikelNr", supplierProductNr));
                            updateCommand.Parameters.Add(new OleDbParameter("@bezeichnung", name));
                            updateCommand.Parameters.Add(new OleDbParameter("@artikelKategorie", productCategoryName));
                            updateCommand.Parameters.Add(new OleDbParameter("@beschreibung", description));
                            OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                            param.Value = purchasePrice;
                            updateCommand.Parameters.Add(param);
                            param = new OleDbParameter("@einzelpreis", OleDbType.Currency);
                            param.Value = salesPrice;
                            updateCommand.Parameters.Add(param);
                            updateCommand.Parameters.Add(new OleDbParameter("@einheit", unit));
                            updateCommand.Parameters.Add(new OleDbParameter("@mwst", taxPercent));
                            updateCommand.Parameters.Add(new OleDbParameter("@artikelRabatt", rebatte));
                            updateCommand.Parameters.Add(new OleDbParameter("@imagePath", imagePath));
                            updateCommand.Parameters.Add(new OleDbParameter("@useWarehouseManagement", useWarehouse));

                            updateCommand.Parameters.Add(new OleDbParameter("@artikelNr", productNr));

                            if (updateCommand.ExecuteNonQuery() > 0)
                            {
                                // For a product without warehouse use the result is true as soon
                                // as the row update affected a row. Zero affected rows, for
                                // example when no row has the old number, leaves false.
                                if (UseWarehouse)
                                {
                                    if (warehouseManagement.Exist(warehouseManagement.WarehouseNr, ProductNr, conn))
                                    {
                                        if (warehouseManagement.Update(conn))
                                            updated = true;
                                    }
                                    else
                                    {
                                        if (warehouseManagement.Save(conn))
                                            updated = true;
                                    }
                                }
                                else
                                {
                                    updated = true;
                                }
                            }

                            // The command is dropped and the connection opened for this update is
                            // closed.
                            updateCommand.Dispose();
                            updateCommand = null;
                            conn.Close();
                            conn.Dispose();
                        }
                        catch (Exception ex)
                        {
                            ClsLog.Instance.LOG_ERR("ClsProduct::Update():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                        }
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Update()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Update(): newProductNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Update(): productNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return updated;
        }


        public bool Update(string supplierProductNr, string connectionString)
        {
            bool updated = false;

            // A blank argument is rejected before connecting, because it would match every row
            // whose producerArtikelNr is empty.
            if (supplierProductNr.Trim().Length > 0)
            {
                // Updates only name, prices and, when given, description of every row whose
                // producerArtikelNr equals the argument. The argument shadows the
                // supplierProductNr field, whose value is not used. Rows of any activ state match,
                // and no stock row is touched.
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                if (conn != null)
                {
                    try
                    {
                        string updateStr = "";
                        // A blank description leaves the stored one unchanged. For example, a
                        // description of three spaces selects the shorter statement, and the
                        // description parameter is skipped below, so the parameter count still
                        // matches the placeholders.
                        if (description.Trim().Length > 0)
                            updateStr = "UPDATE T_Artikel SET bezeichnung = @bezeichnung, beschreibung = @beschreibung, einkaufspreis = @einkaufspreis, einzelpreis = @einzelpreis WHERE producerArtikelNr = @producerArtikelNr";
                        else
                            updateStr = "UPDATE T_Artikel SET bezeichnung = @bezeichnung, einkaufspreis = @einkaufspreis, einzelpreis = @einzelpreis WHERE producerArtikelNr = @producerArtikelNr";
                        OleDbCommand updateCommand = new OleDbCommand(updateStr, conn);
                        updateCommand.Parameters.Add(new OleDbParameter("@bezeichnung", name));
                        if (description.Trim().Length > 0)
                            updateCommand.Parameters.Add(new OleDbParameter("@beschreibung", description));
                        OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                        param.Value = purchasePrice;
                        updateCommand.Parameters.Add(param);
                        param = new OleDbParameter("@einzelpreis", OleDbType.Currency);
                        param.Value = salesPrice;
                        updateCommand.Parameters.Add(param);
                        // The WHERE value comes from the argument and is added last, matching its
                        // position in both statements.
                        updateCommand.Parameters.Add(new OleDbParameter("@producerArtikelNr", supplierProductNr));

                        if (updateCommand.ExecuteNonQuery() > 0)
                            updated = true;

                        updateCommand.Dispose();
                        updateCommand = null;
                        conn.Close();
                        conn.Dispose();
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string): supplierProductNr is empty!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return updated;
        }


        public bool Update(string supplierProductNr, OleDbConnection conn)
        {
            bool updated = false;

            // Same partial update as the connection-string overload, on a caller-owned connection
            // that is left open. Its log texts name the (string, string) overload.
            if (supplierProductNr.Trim().Length > 0)
            {
                if (conn != null)
                {
                    try
                    {
                        string updateStr = "";
                        if (description.Trim().Length > 0)
                            updateStr = "UPDATE T_Artikel SET bezeichnung = @bezeichnung, beschreibung = @beschreibung, einkaufspreis = @einkaufspreis, einzelpreis = @einzelpreis WHERE producerArtikelNr = @producerArtikelNr";
                        else
                            updateStr = "UPDATE T_Artikel SET bezeichnung = @bezeichnung, einkaufspreis = @einkaufspreis, einzelpreis = @einzelpreis WHERE producerArtikelNr = @producerArtikelNr";
                        OleDbCommand updateCommand = new OleDbCommand(updateStr, conn);
                        updateCommand.Parameters.Add(new OleDbParameter("@bezeichnung", name));
                        if (description.Trim().Length > 0)
                            updateCommand.Parameters.Add(new OleDbParameter("@beschreibung", description));
                        OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                        param.Value = purchasePrice;
                        updateCommand.Parameters.Add(param);
                        param = new OleDbParameter("@einzelpreis", OleDbType.Currency);
                        param.Value = salesPrice;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@producerArtikelNr", supplierProductNr));

                        if (updateCommand.ExecuteNonQuery() > 0)
                            updated = true;

                        updateCommand.Dispose();
                        updateCommand = null;
                    }
                    catch (Exception ex)
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                    MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Update(string, string): supplierProductNr is empty!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return updated;
        }


        public bool UpdateCategoryOfProducts(string oldCategoryName, string newCategoryName, string connectionString)
        {
            // Renames a category on all products that carry it, active or not. Returns true when
            // at least one row changed, so an unused old name gives false without an error. The
            // instance's own fields are neither used nor updated.
            bool updated = false;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string updateStr = "UPDATE T_Artikel SET artikelKategorie = @newCategoryName WHERE artikelKategorie = @oldCategoryName";
                OleDbCommand updateCommand = new OleDbCommand(updateStr, conn);
                updateCommand.Parameters.Add(new OleDbParameter("@newCategoryName", newCategoryName));
                updateCommand.Parameters.Add(new OleDbParameter("@oldCategoryName", oldCategoryName));
                if (updateCommand.ExecuteNonQuery() > 0)
                    updated = true;

                updateCommand.Dispose();
                updateCommand = null;
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::UpdateCategoryOfProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return updated;
        }


        /// <summary>
        /// Löscht das Produkt aus der Datenbank
        /// </summary>
        /// <param name="productNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool Delete(long productNr, string connectionString)
        {
            // Deletes the product row with the given number, then removes stock rows according to
            // this object's UseWarehouse and warehouseManagement. Those are not loaded from the
            // productNr argument, so the method must be called on the loaded object for that
            // product to remove the right stock.
            bool deleted = false;
            // The connection is obtained before the productNr check and closed at the end of the
            // method, including on the invalid-number path.
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

            if (productNr > 0)
            {
                try
                {
                    // Deletes the row whatever its activ state.
                    string deleteQuery = "DELETE FROM T_Artikel WHERE artikelNr = @productNr";                    
                    OleDbCommand deleteCommand = new OleDbCommand(deleteQuery, conn);
                    deleteCommand.Parameters.Add(new OleDbParameter("@productNr", productNr));

                    if (deleteCommand.ExecuteNonQuery() > 0)
                    {
                        // Success is written through LOG_ERR, so each deletion appears in the
                        // error log.
                        ClsLog.Instance.LOG_ERR("ClsProduct::Delete(productNr): " + productNr.ToString() + " deleted from produkt table.", ClsGlobal.COMPONENT_VERLOG_LIB);
                        if (UseWarehouse)
                        {
                            Lager lager = new Lager();
                            // For a central lager, all stock rows of the product are removed
                            // through the productNr-only Delete. For any other lager only the row
                            // of that lager is removed. When WarehouseNr is 0 or below there is no
                            // stock row to remove, and the result is true.
                            if (lager.WarehouseIsCentral(warehouseManagement.WarehouseNr, connectionString))
                            {
                                if (warehouseManagement.Delete(productNr, connectionString))
                                {
                                    deleted = true;
                                    ClsLog.Instance.LOG_ERR("ClsProduct::Delete(productNr): " + productNr.ToString() + " deleted from central warehouse.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                }
                            }
                            else // wenn Zweiglager
                            {
                                if (warehouseManagement.WarehouseNr > 0)
                                {
                                    if (warehouseManagement.Delete(warehouseManagement.WarehouseNr, productNr, connectionString))
                                        deleted = true;
                                }
                                else
                                {
                                    deleted = true;
                                }
                            }                            
                        }
                        else
                        {
                            deleted = true;
                        }
                    }

                    deleteCommand.Dispose();
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Delete(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Delete(productNr): productNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            conn.Close();
            conn.Dispose();

            return deleted;
        }


        public bool Delete(long warehouseNr, long productNr, string connectionString)
        {
            // Removes only the stock row of one lager; the T_Artikel row stays. For a product
            // without warehouse use nothing is removed, and true is returned without database
            // access.
            bool deleted = false;

            if (productNr > 0 && warehouseNr > 0)
            {
                try
                {
                    if (UseWarehouse)
                    {
                        if (warehouseManagement.Delete(warehouseNr, productNr, connectionString))
                            deleted = true;
                    }
                    else
                    {
                        deleted = true;
                    }
                }
                catch (Exception ex)
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Delete(long, long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Delete(long, long, string): productNr and warehouseNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return deleted;
        }


        /// <summary>
        /// Ermittelt die Nummer des nächsten Datensatzes und gibt diese zurück
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public long GetNextPrimaryKeyNumber(string connectionString)
        {
            // Returns one more than the highest active artikelNr, so 1042 yields 1043. Inactive
            // rows are ignored by the MAX. When the scalar is not numeric, for example when no
            // active row exists, the start number of the article number cycle is used instead. -1
            // signals an error.
            long newPrimaryKeyNr = -1;
            OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
            string selectString = "SELECT MAX(artikelNr) FROM T_Artikel WHERE activ=@activ";

            try
            {
                OleDbCommand selectCommand = new OleDbCommand(selectString, conn);
                selectCommand.Parameters.Add(new OleDbParameter("@activ", true));
                selectCommand.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();                
                // ExecuteScalar runs twice, once for the check and once for the value. Both read
                // the same MAX unless rows change in between.
                if (util.IsNumeric(selectCommand.ExecuteScalar()))
                {
                    newPrimaryKeyNr = Convert.ToInt64(selectCommand.ExecuteScalar()) + 1;
                }
                else
                {
                    // Documents.Artikel selects the number cycle whose StartNr becomes the first
                    // product number.
                    ClsNumberCycles number = new ClsNumberCycles(Documents.Artikel);
                    newPrimaryKeyNr = number.StartNr;
                }                    
                selectCommand.Dispose();
            }
            catch (Exception ex)
            {
                newPrimaryKeyNr = -1;
                ClsLog.Instance.LOG_ERR("ClsProduct::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            finally
            {
                // The finally block closes the connection on both the success and the error path.
                conn.Close();
                conn.Dispose();
            }

            return newPrimaryKeyNr;
        }


        /// <summary>
        /// Ermittelt die Nummer des nächsten Datensatzes und gibt diese zurück
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public long GetNextPrimaryKeyNumber(OleDbConnection conn)
        {
            // Same MAX-plus-one lookup on a caller-owned connection that is left open. Here a
            // non-numeric result gives 1 instead of the number cycle start.
            long newPrimaryKeyNr = -1;            
            string selectString = "SELECT MAX(artikelNr) FROM T_Artikel WHERE activ=@activ";

            try
            {
                OleDbCommand selectCommand = new OleDbCommand(selectString, conn);
                selectCommand.Parameters.Add(new OleDbParameter("@activ", true));
                selectCommand.CommandTimeout = 0;
                ClsUtil util = new ClsUtil();
                if (util.IsNumeric(selectCommand.ExecuteScalar()))
                    newPrimaryKeyNr = Convert.ToInt64(selectCommand.ExecuteScalar()) + 1;
                else
                    newPrimaryKeyNr = 1;
                selectCommand.Dispose();
            }
            catch (Exception ex)
            {
                newPrimaryKeyNr = -1;
                ClsLog.Instance.LOG_ERR("ClsProduct::GetNextPrimaryKeyNumber():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return newPrimaryKeyNr;
        }


        public bool IsUseWarehouseActive(long productNr, string connectionString)
        {
            // The WHERE clause already requires useWarehouseManagement = true, so finding any row
            // is the answer. The activ flag is not checked. A number of 0 or below is logged and
            // gives false.
            bool useWarehouseActivated = false;

            try
            {
                if (productNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_Artikel WHERE artikelNr = @productNr AND useWarehouseManagement=@useWarehouseManagement";
                        OleDbCommand selectCommand = new OleDbCommand(selectStr, conn);
                        selectCommand.Parameters.Add(new OleDbParameter("@productNr", productNr));
                        selectCommand.Parameters.Add(new OleDbParameter("@useWarehouseManagement", true));

                        OleDbDataReader sqlReader = selectCommand.ExecuteReader();
                        bool found = false;
                        while (sqlReader.Read() && !found)
                        {
                            // HasRows is true whenever Read returned true, so the first row sets
                            // found and ends the loop.
                            if (sqlReader.HasRows)
                            {
                                useWarehouseActivated = true;
                                found = true;
                            }
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        selectCommand.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        useWarehouseActivated = false;
                    }

                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::IsUseWarehouseActive(long, string): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::IsUseWarehouseActive(long):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return useWarehouseActivated;
        }


        public bool IsServiceCategory(string categoryName, string connectionString)
        {
            // Reads categoryIsService of the T_ArtikelKategorie row with the given name. With
            // several rows the last one wins. No row, an empty name or an error give false, and a
            // null name throws on Length and is handled as an error.
            bool isService = false;

            try
            {
                if (categoryName.Length > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);

                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_ArtikelKategorie WHERE artikelKategorie = @categoryName";
                        OleDbCommand selectCommand = new OleDbCommand(selectStr, conn);
                        selectCommand.Parameters.Add(new OleDbParameter("@categoryName", categoryName));

                        OleDbDataReader sqlReader = selectCommand.ExecuteReader();
                        while (sqlReader.Read())
                        {
                            isService = bool.Parse(sqlReader["categoryIsService"].ToString());                            
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        selectCommand.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        isService = false;
                    }
                }
            }
            catch (Exception ex)
            {
                isService = false;
                ClsLog.Instance.LOG_ERR("ClsProduct::IsServiceCategory(string, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return isService;
        }

        /// <summary>
        /// Prüft, ob die angegebene productNr bereits vergeben ist
        /// </summary>
        /// <param name="productNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public bool Exist(long productNr, string connectionString)
        {
            // True when an active T_Artikel row has this number. A number of 0 or below, a missing
            // connection or an error give false.
            bool exist = false;
            try
            {
                if (productNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_Artikel WHERE artikelNr=@productNr AND activ=@activ";
                        OleDbCommand sqlCmd = new OleDbCommand(selectStr, conn);
                        // The parameter is added as @artikelNr while the statement names
                        // @productNr. It is added first, in the same position as that placeholder,
                        // before @activ.
                        sqlCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                        // Any row sets exist; the loop only drains the reader.
                        while (sqlReader.Read())
                        {
                            exist = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Exist()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Exist(productNr): productNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Exist(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }


        public bool Exist(long lagerNr, long productNr, string connectionString)
        {
            // True when the active product has a stock row in lager lagerNr. The comma join on
            // artikelNr=productNr keeps only products with such a row. Both numbers must be above
            // 0.
            bool exist = false;
            try
            {
                if (productNr > 0 && lagerNr > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE artikelNr=@productNr AND artikelNr=productNr AND lagerNr=@lagerNr AND activ=@activ";
                        OleDbCommand sqlCmd = new OleDbCommand(selectStr, conn);
                        // Parameters follow the placeholder order productNr, lagerNr, activ. The
                        // first is added under the name @artikelNr.
                        sqlCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                        sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();                        

                        while (sqlReader.Read())
                        {
                            exist = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Exist()::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Exist(productNr): productNr and warehouseNr must be greater than 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Exist(productNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }

        public bool Exist(string productName, string connectionString)
        {
            // Compares bezeichnung exactly with the given name among active products. An empty
            // name is logged and gives false, and a null name throws on Length and is logged as an
            // error.
            bool exist = false;

            try
            {
                if (productName.Length > 0)
                {
                    OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                    if (conn != null)
                    {
                        string selectStr = "SELECT * FROM T_Artikel WHERE bezeichnung=@productName AND activ=@activ";
                        OleDbCommand sqlCmd = new OleDbCommand(selectStr, conn);
                        sqlCmd.Parameters.Add(new OleDbParameter("@productName", productName));
                        sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                        OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                        while (sqlReader.Read())
                        {
                            exist = true;
                        }

                        sqlReader.Close();
                        sqlReader.Dispose();
                        sqlCmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("ClsProduct::Exist(string)::Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!", ClsGlobal.COMPONENT_VERLOG_LIB);
                        MessageBox.Show("Die Verbindung zur Datenbank ist fehlgeschlagen!\n\nÜberprüfen Sie Ihre Netzwerkverbindung und wiederholen Sie den Vorgang zu einem späteren Zeitpunkt!");
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Exist(string): The length of productName must be greater 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Exist(productName):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }


        /// <summary>
        /// Prüft, ob die angegebene supplierProductNr  bereits vergeben ist
        /// </summary>
        /// <param name="supplierProductNr_"></param>
        /// <returns></returns>
        public bool ExistSupplierProductNr(string supplierProductNr_)
        {
            // Checks the active rows for this producerArtikelNr on the configured default
            // connection, which it opens and closes itself. An empty argument only logs and
            // returns false.
            bool exist = false;
            try
            {
                if (supplierProductNr_.Length > 0)
                {
                    OleDbConnection sqlConn = ClsSqlConnection.GetConnection(ClsGlobal.cConfig.ConnectionString);
                    string sqlString = "SELECT * FROM T_Artikel WHERE producerArtikelNr=@supplierProductNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, sqlConn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierProductNr", supplierProductNr_));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Exist(supplierProductNr): The length of supplierProductNr must be greater 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Exist(supplierProductNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }


        /// <summary>
        /// Prüft, ob die angegebene supplierProductNr bereits vergeben ist
        /// </summary>
        /// <param name="supplierProductNr_"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
        public bool ExistSupplierProductNr(string supplierProductNr_, OleDbConnection conn)
        {
            // Same check on a caller-owned connection, which is left open. Only the reader and
            // command are released.
            bool exist = false;
            try
            {
                if (supplierProductNr_.Length > 0)
                {
                    string sqlString = "SELECT * FROM T_Artikel WHERE producerArtikelNr=@supplierProductNr AND activ=@activ";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@supplierProductNr", supplierProductNr_));
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        exist = true;
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("ClsProduct::Exist(supplierProductNr): The length of supplierProductNr must be greater 0!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::Exist(supplierProductNr):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return exist;
        }


        public List<ClsProduct> GetAllProducts(string connString)
        {
            // Returns every active product ordered by bezeichnung, each built by the reader
            // constructor, and adds each warehouse product's stock value to this instance's
            // totalWarehouseValue. Because of the left outer join, a product with stock rows in
            // several lager appears once per row, each carrying that row's stock. Null is returned
            // when the connection is missing or any error occurs, so callers must check for null
            // as well as for an empty list.
            List<ClsProduct> allProducts = new List<ClsProduct>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                if (conn != null)
                {
                    string sqlString = "";
                    sqlString = "SELECT * FROM T_Artikel LEFT OUTER JOIN (SELECT * FROM T_WarehouseManagement, T_Lager WHERE T_WarehouseManagement.lagerNr=T_Lager.lagerNr) AS T_WarehouseManagement ON T_Artikel.artikelNr = T_WarehouseManagement.productNr WHERE T_Artikel.activ=@activ ORDER BY bezeichnung";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));                    
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        ClsProduct product = new ClsProduct(sqlReader, conn);

                        if (product.UseWarehouse)
                        {
                            // For example, a stock of 12.5 at a purchase price of 4.00 adds 50.00.
                            // StockLevel is a double and is cast to decimal before the
                            // multiplication.
                            totalWarehouseValue += (decimal)product.warehouseManagement.StockLevel * product.purchasePrice;
                        }


                        allProducts.Add(product);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A missing connection returns null after the warning box, the same as an
                    // exception does.
                    allProducts = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProducts = null;
            }

            return allProducts;
        }


        /// <summary>
        /// Die Methode wird NUR in der Maske "Alle Produkte" verwendet!
        /// </summary>
        /// <param name="connString"></param>
        /// <param name="totalWarehouseValue"></param>
        /// <returns></returns>
        public List<ClsProduct> GetAllProductsForScreenShowAllProducts(string connString, ref decimal totalWarehouseValue)
        {
            // Same query as GetAllProducts, but builds lighter objects through the properties and
            // adds values to the caller's ref total instead of this instance's field. The caller
            // must initialise that total, since it is not reset here. Tax, unit, image path and
            // discount keep their defaults.
            List<ClsProduct> allProducts = new List<ClsProduct>();            

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                if (conn != null)
                {
                    string sqlString = "";
                    sqlString = "SELECT * FROM T_Artikel LEFT OUTER JOIN (SELECT * FROM T_WarehouseManagement, T_Lager WHERE T_WarehouseManagement.lagerNr=T_Lager.lagerNr) AS T_WarehouseManagement ON T_Artikel.artikelNr = T_WarehouseManagement.productNr WHERE T_Artikel.activ=@activ ORDER BY bezeichnung";
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        ClsProduct product = new ClsProduct();

                        product.Pos = -1;
                        product.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        product.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();
                        product.Name = sqlReader["bezeichnung"].ToString();
                        product.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        product.ProductDescription = sqlReader["beschreibung"].ToString();
                        product.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        product.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());

                        // useWarehouseManagement is read for every row; the query has already
                        // removed inactive products.
                        product.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                        if (product.UseWarehouse)
                        {
                            // Only stock level, place and lager name are kept for display. Lager
                            // number, minimum stock and the first number are passed as -1.
                            double warehouseStockLevel = 0;                            

                            if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                                warehouseStockLevel = double.Parse(sqlReader["warehouseStock"].ToString());
                            string warehousePlace = "";
                            if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                            {
                                warehousePlace = sqlReader["warehousePlace"].ToString();
                                if (warehousePlace.Equals("-"))
                                    warehousePlace = "";
                            }
                            string lagerName = "";
                            try
                            {
                                if (!(sqlReader["lagerName"] == System.DBNull.Value))
                                    lagerName = sqlReader["lagerName"].ToString();
                            }
                            catch (Exception)
                            {
                                lagerName = "";
                            }

                            // alle Lagerbestände werden hier angezeigt im Gesamtwert:
                            product.WarehouseManagementDetails = new WarehouseManagement(-1, warehouseStockLevel, -1, warehousePlace, -1, lagerName);
                        }



                                                
                        // Products without warehouse use add nothing. Each joined row adds its own
                        // value, so rows with 10 at 2.00 and 5 at 2.00 for one product add 30.00
                        // in total.
                        if (product.UseWarehouse)
                        {
                            totalWarehouseValue += (decimal)product.WarehouseManagementDetails.StockLevel * product.PurchasePrice;
                        }


                        allProducts.Add(product);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    allProducts = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProducts = null;
            }

            return allProducts;
        }


        public List<ProductsOfCategory> GetAllGroupedProducts(string connString)
        {
            // Reads every category from T_ArtikelKategorie and, on the same connection while the
            // category reader is still open, loads that category's products. Only categories with
            // a name and at least one product are kept. The ClsProductCategory built per row is
            // used only for its name.
            List<ProductsOfCategory> allGroupedProducts = new List<ProductsOfCategory>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                if (conn != null)
                {
                    // Categories are read without ORDER BY, so the grouped list follows the order
                    // in which the database returns them.
                    string selectStr = "SELECT * FROM T_ArtikelKategorie";
                    OleDbCommand selectCommand = new OleDbCommand(selectStr, conn);
                    OleDbDataReader sqlReader = selectCommand.ExecuteReader();
                    while (sqlReader.Read())
                    {
                        ClsProductCategory prodCategory = new ClsProductCategory();
                        prodCategory.CategoryNr = long.Parse(sqlReader["artikelKategorieNr"].ToString());
                        prodCategory.CategoryName = sqlReader["artikelKategorie"].ToString();
                        prodCategory.IsService = bool.Parse(sqlReader["categoryIsService"].ToString());

                        ProductsOfCategory category = GetAllProductsOfOneCategory(prodCategory.CategoryName, conn);
                        // Category and ProductList are checked together. A failed category load
                        // returns an object whose fields were not assigned by
                        // GetAllProductsOfOneCategory.
                        if (category.ProductList.Count > 0 && category.Category.Length > 0)
                        {
                            allGroupedProducts.Add(category);
                        }
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    selectCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    allGroupedProducts = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllGroupedProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allGroupedProducts = null;
            }

            return allGroupedProducts;
        }

        public ProductsOfCategory GetAllProductsOfOneCategory(string categoryName, OleDbConnection conn)
        {
            // Loads the active products of one category that have a stock row; the comma join with
            // T_WarehouseManagement drops products without one. A product with rows in several
            // lager appears once per row. conn belongs to the caller and is left open.
            ProductsOfCategory productsOfCategory = new ProductsOfCategory();
            List<ClsProduct> products = new List<ClsProduct>();

            try
            {
                if (conn != null)
                {
                    string selectStr = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE T_Artikel.artikelNr = T_WarehouseManagement.productNr AND T_Artikel.artikelKategorie=@categoryName AND T_Artikel.activ=@activ";
                    OleDbCommand selectCmd = new OleDbCommand(selectStr, conn);
                    selectCmd.Parameters.Add(new OleDbParameter("@categoryName", categoryName));
                    selectCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    
                    OleDbDataReader sqlReader = selectCmd.ExecuteReader();

                    while (sqlReader.Read())
                    {
                        ClsProduct product = new ClsProduct();
                        product.Pos = -1;
                        product.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        product.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();                        
                        product.Name = sqlReader["bezeichnung"].ToString();
                        product.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                        product.ProductDescription = sqlReader["beschreibung"].ToString();
                        product.PurchasePrice = decimal.Parse(sqlReader["einkaufspreis"].ToString());
                        product.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                        // The ImagePath property drops paths whose file does not exist.
                        if (!(sqlReader["imagePath"] == System.DBNull.Value))
                            product.ImagePath = sqlReader["imagePath"].ToString();
                        else
                            product.ImagePath = "";
                                                
                        product.UseWarehouse = bool.Parse(sqlReader["useWarehouseManagement"].ToString());
                        if (product.UseWarehouse)
                        {
                            double warehouseStockLevel = 0;
                            string warehousePlace = "";
                            string lagerName = "";

                            try
                            {
                                if (!(sqlReader["lagerName"] == System.DBNull.Value))
                                    lagerName = sqlReader["lagerName"].ToString();
                            }
                            catch (Exception)
                            {
                                lagerName = "";
                            }

                            if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                                warehouseStockLevel = double.Parse(sqlReader["warehouseStock"].ToString());                            
                            if (!(sqlReader["warehousePlace"] == System.DBNull.Value))
                            {
                                warehousePlace = sqlReader["warehousePlace"].ToString();
                                if (warehousePlace.Equals("-"))
                                    warehousePlace = "";
                            }

                            // Lager number, minimum stock and the first number are passed as -1.
                            // Only stock level, place and lager name matter for the grouped view.
                            product.WarehouseManagementDetails = new WarehouseManagement(-1, warehouseStockLevel, -1, warehousePlace, -1, lagerName);
                        }

                        
                        if (product.UseWarehouse)
                        {
                            // TotalWarehouseValue starts at 0 for a new product, so this stores
                            // stock times purchase price for that row; a stock of 3 at 9.50 gives
                            // 28.50.
                            product.TotalWarehouseValue += (decimal)product.WarehouseManagementDetails.StockLevel * product.PurchasePrice;
                        }

                        products.Add(product);
                    }

                    // Category is set to the argument even when no row matched. Callers therefore
                    // filter on ProductList.Count, as GetAllGroupedProducts does.
                    productsOfCategory.Category = categoryName;
                    productsOfCategory.ProductList = products;

                    sqlReader.Close();
                    sqlReader.Dispose();
                    selectCmd.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting products to null does not reach the returned object, whose Category
                    // and ProductList stay as ProductsOfCategory created them.
                    products = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProductsOfOneCategory():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                products = null;
            }

            return productsOfCategory;
        }


        public List<ClsProduct> GetAllProductsForComboBox(string connString)
        {
            // Returns active products with only number and name set, ordered by bezeichnung. When
            // the warehouse module is active, the joined statement is used, which can return a
            // product once per stock row. Otherwise each product appears once.
            List<ClsProduct> allProducts = new List<ClsProduct>();            

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                if (conn != null)
                {
                    string sqlString = "";
                    if (ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameWarehouseManagement))
                    {
                        sqlString = "SELECT artikelNr, bezeichnung, T_Artikel.activ FROM T_Artikel LEFT OUTER JOIN (SELECT * FROM T_WarehouseManagement, T_Lager WHERE T_WarehouseManagement.lagerNr=T_Lager.lagerNr) AS T_WarehouseManagement ON T_Artikel.artikelNr = T_WarehouseManagement.productNr WHERE T_Artikel.activ=@activ ORDER BY bezeichnung";
                    }
                    else
                    {                        
                        sqlString = "SELECT artikelNr, bezeichnung FROM T_Artikel WHERE activ=@activ ORDER BY bezeichnung";
                    }
                    OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                    sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                    OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                    // A fresh object is created for every row, so the entries in the list are
                    // independent of each other.
                    ClsProduct product = null;
                    while (sqlReader.Read())
                    {
                        product = new ClsProduct();
                        product.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                        product.Name = sqlReader["bezeichnung"].ToString();
                        allProducts.Add(product);
                    }

                    sqlReader.Close();
                    sqlReader.Dispose();
                    sqlCmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("generally_msgConnectionObjectInvalid"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    allProducts = null;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProductsForComboBox():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProducts = null;
            }           

            return allProducts;
        }


        public List<ClsProduct> GetAllProducts(string supplierProductNr, string connString)
        {
            // Runs a substring search on producerArtikelNr among active products. The argument is
            // wrapped in % signs, so AB matches XAB12, and an empty argument matches every
            // non-null supplier number. Only number, supplier number, name, category and sales
            // price are filled.
            List<ClsProduct> allProducts = new List<ClsProduct>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                
                string sqlString = "SELECT artikelNr, producerArtikelNr, bezeichnung, artikelKategorie, einzelpreis FROM T_Artikel WHERE activ=@activ AND producerArtikelNr LIKE @supplierProductNr ORDER BY bezeichnung";
                // The wildcards are added to the parameter value, not to the SQL text, so the
                // argument cannot change the statement. A % or _ inside it still acts as a
                // wildcard, though.
                string filterStr = String.Format("%{0}%", supplierProductNr);
                OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                sqlCmd.Parameters.Add(new OleDbParameter("@supplierProductNr", filterStr));
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();

                while (sqlReader.Read())
                {
                    ClsProduct product = new ClsProduct();
                    product.Pos = -1;
                    product.ProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                    product.SupplierProductNr = sqlReader["producerArtikelNr"].ToString();                    
                    product.Name = sqlReader["bezeichnung"].ToString();
                    product.ProductCategoryName = sqlReader["artikelKategorie"].ToString();
                    product.SalesPrice = decimal.Parse(sqlReader["einzelpreis"].ToString());
                    allProducts.Add(product);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProducts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProducts = null;
            }

            return allProducts;
        }
        

        public List<ClsProduct> GetAllProductsForInventoryList(long warehouseNr, string productCategory, string connString)
        {
            // Lists the active warehouse products stocked in one lager, optionally limited to one
            // category, ordered by artikelNr, and adds each stock value to this instance's
            // totalWarehouseValue. A blank category selects the unfiltered statement. A null
            // category throws on Trim and returns null through the catch.
            List<ClsProduct> allProducts = new List<ClsProduct>();

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                string sqlString = "";
                if (productCategory.Trim().Length > 0)
                {
                    sqlString = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE artikelNr = productNr AND lagerNr=@lagerNr AND artikelKategorie=@artikelKategorie AND useWarehouseManagement=@useWarehouseManagement AND activ=@activ ORDER BY artikelNr";
                }
                else
                {
                    sqlString = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE artikelNr = productNr AND lagerNr=@lagerNr AND useWarehouseManagement=@useWarehouseManagement AND activ=@activ ORDER BY artikelNr";
                }

                OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                sqlCmd.Parameters.Add(new OleDbParameter("@lagerNr", warehouseNr));
                // The category parameter is added only when its placeholder is in the statement,
                // which keeps the counts equal. @activ and @useWarehouseManagement are added in
                // the reverse of their order in the SQL, which makes no difference because both
                // are true.
                if (productCategory.Trim().Length > 0)
                    sqlCmd.Parameters.Add(new OleDbParameter("@artikelKategorie", productCategory));
                sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                sqlCmd.Parameters.Add(new OleDbParameter("@useWarehouseManagement", true));

                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    ClsProduct product = GetProductsForInventoryList(sqlReader, conn);

                    // GetProductsForInventoryList sets useWarehouse from the row, which the query
                    // already restricts to true, so every active product with parseable values
                    // adds its stock value here.
                    if (product.useWarehouse)
                    {
                        totalWarehouseValue += (decimal)product.warehouseManagement.StockLevel * product.purchasePrice;
                    }

                    allProducts.Add(product);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProductsForInventoryList():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProducts = null;
            }

            return allProducts;
        }


        public List<ClsProduct> GetAllProductsUnderStockLevel(string connString)
        {
            // Returns active products whose stock in some lager is below that row's minStock, one
            // entry per such stock row, with the lager name looked up for each row.
            List<ClsProduct> allProductsUnderStockLevel = new List<ClsProduct>();
            
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connString);
                // The strict less-than means a stock equal to the minimum is not listed: with
                // minStock 5, a stock of 5 is not reported but a stock of 4 is.
                string sqlString = "SELECT * FROM T_Artikel, T_WarehouseManagement WHERE T_Artikel.artikelNr = T_WarehouseManagement.productNr AND T_WarehouseManagement.warehouseStock < T_WarehouseManagement.minStock AND T_Artikel.activ=@activ";                                
                
                OleDbCommand sqlCmd = new OleDbCommand(sqlString, conn);
                sqlCmd.Parameters.Add(new OleDbParameter("@activ", true));
                OleDbDataReader sqlReader = sqlCmd.ExecuteReader();
                
                while (sqlReader.Read())
                {
                    ClsProduct productUnderMinStock = GetProductUnderMinStockLevel(sqlReader, conn);

                    Lager warehouse = new Lager();
                    // GetLager runs another lookup on conn while the outer reader is open. Its
                    // LagerName fills in the name that GetProductUnderMinStockLevel left empty.
                    productUnderMinStock.WarehouseManagementDetails.WarehouseName = warehouse.GetLager(productUnderMinStock.WarehouseManagementDetails.WarehouseNr, conn).LagerName;

                    allProductsUnderStockLevel.Add(productUnderMinStock);
                }

                sqlReader.Close();
                sqlReader.Dispose();
                sqlCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetAllProductsUnderStockLevel():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                allProductsUnderStockLevel = null;
            }

            return allProductsUnderStockLevel;
        }


        public double GetStockLevel(long lagerNr, string connectionString)
        {
            // Reads warehouseStock for this object's productNr in lager lagerNr. No stock row, a
            // null value or an error all give 0, so 0 does not tell an empty stock apart from a
            // missing row.
            double stockLevel = 0;
            
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string sqlString = "SELECT warehouseStock FROM T_Artikel, T_WarehouseManagement WHERE T_Artikel.artikelNr = @artikelNr AND T_Artikel.artikelNr = T_WarehouseManagement.productNr AND T_WarehouseManagement.lagerNr=@lagerNr AND T_Artikel.activ=@activ";
                OleDbCommand selectCmd = new OleDbCommand(sqlString, conn);
                selectCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                selectCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                selectCmd.Parameters.Add(new OleDbParameter("@activ", true));

                OleDbDataReader sqlReader = selectCmd.ExecuteReader();
                while (sqlReader.Read())
                {                    
                    if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                        stockLevel = double.Parse(sqlReader["warehouseStock"].ToString());
                    else
                        stockLevel = 0;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetStockLevel():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                stockLevel = 0;
            }

            return stockLevel;
        }


        /// <summary>
        /// Holt den aktuellen Lagerbestand aus der Lagerbestandstabelle ab bezogen auf das lagerNr angegebene Lager
        /// </summary>
        /// <param name="lagerNr"></param>
        /// <param name="conn"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public double GetStockLevel(long lagerNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            // Same lookup enlisted in the caller's transaction, on a connection it leaves open.
            // Only the reader and command are released.
            double stockLevel = 0;

            try
            {
                string sqlString = "SELECT warehouseStock FROM T_Artikel, T_WarehouseManagement WHERE T_Artikel.artikelNr = @artikelNr AND T_Artikel.artikelNr = T_WarehouseManagement.productNr AND T_WarehouseManagement.lagerNr=@lagerNr AND T_Artikel.activ=@activ";
                OleDbCommand selectCmd = new OleDbCommand(sqlString, conn);
                selectCmd.Transaction = transaction;
                selectCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                selectCmd.Parameters.Add(new OleDbParameter("@lagerNr", lagerNr));
                selectCmd.Parameters.Add(new OleDbParameter("@activ", true));

                OleDbDataReader sqlReader = selectCmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (!(sqlReader["warehouseStock"] == System.DBNull.Value))
                        stockLevel = double.Parse(sqlReader["warehouseStock"].ToString());
                    else
                        stockLevel = 0;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetStockLevel():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                stockLevel = 0;
            }

            return stockLevel;
        }


        public string GetImagePath(OleDbConnection conn)
        {
            // Reads the stored imagePath column for this productNr directly, without the
            // File.Exists check of the ImagePath setter, so it can return a path to a missing
            // file. It is empty when no active row matches or the value is null.
            string imagePath = "";

            try
            {                
                string sqlString = "SELECT imagePath FROM T_Artikel WHERE artikelNr = @artikelNr AND activ=@activ";
                OleDbCommand selectCmd = new OleDbCommand(sqlString, conn);
                selectCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                selectCmd.Parameters.Add(new OleDbParameter("@activ", true));
                OleDbDataReader sqlReader = selectCmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (!(sqlReader["imagePath"] == System.DBNull.Value))
                        imagePath = sqlReader["imagePath"].ToString();
                    else
                        imagePath = "";
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCmd.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetImagePath(OleDbConnection):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                imagePath = "";
            }

            return imagePath;
        }

        
        public double GetCurrentTax(long productNr, string connectionString)
        {
            // Returns the mwst of the given active product and uses two sentinels: -2 when no row
            // was found, and -1 when the column is null or an error occurred. A product with mwst
            // 19 returns 19, while an unknown number returns -2.
            double currentTax = -2;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                string sqlString = "SELECT mwst FROM T_Artikel WHERE artikelNr = @artikelNr AND activ=@activ";
                OleDbCommand selectCmd = new OleDbCommand(sqlString, conn);
                selectCmd.Parameters.Add(new OleDbParameter("@artikelNr", productNr));
                selectCmd.Parameters.Add(new OleDbParameter("@activ", true));
                OleDbDataReader sqlReader = selectCmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    if (!(sqlReader["mwst"] == System.DBNull.Value))
                        currentTax = double.Parse(sqlReader["mwst"].ToString());
                    else
                        currentTax = -1;
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetCurrentTax(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                currentTax = -1;
            }

            return currentTax;
        }


        /// <summary>
        /// Bucht den Bestellartikel auf das angegebene Lager
        /// </summary>
        /// <param name="productOrderRow"></param>
        /// <returns></returns>
        public bool ProcessProductOrder(DocumentTableRow productOrderRow, double bookingQuantity, string connectionString)
        {
            // Books an ordered quantity into stock. It computes a new average purchase price,
            // updates the product row and the stock row inside one transaction, then records a
            // StockTransaction and commits only if that record was saved. The price calculation
            // and the reload of the product run on separate connections opened from
            // connectionString, outside the transaction.
            bool processed = false;
            
            if (productOrderRow.ProductNr > 0)
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                // The transaction is opened on the new connection before the price is calculated.
                OleDbTransaction transaction = conn.BeginTransaction();

                try
                {                    
                    decimal newPurchasePrice = CalculateNewProductPurchasePrice(productOrderRow.WarehouseManagementDetails.WarehouseNr, productOrderRow.ProductNr, productOrderRow.PositionPrice, bookingQuantity, connectionString);
                    // A negative result means the calculation failed, so nothing is written.
                    if (newPurchasePrice >= 0)
                    {
                        // Booking stock also switches useWarehouseManagement on for the product.
                        string updateStr = "UPDATE T_Artikel SET einkaufspreis = @einkaufspreis, useWarehouseManagement = @useWarehouseManagement WHERE artikelNr = @artikelNr";
                        OleDbCommand updateCommand = new OleDbCommand(updateStr, conn);
                        updateCommand.Transaction = transaction;

                        OleDbParameter param = new OleDbParameter("@einkaufspreis", OleDbType.Currency);
                        param.Value = newPurchasePrice;
                        updateCommand.Parameters.Add(param);
                        updateCommand.Parameters.Add(new OleDbParameter("@useWarehouseManagement", true));
                        updateCommand.Parameters.Add(new OleDbParameter("@artikelNr", productOrderRow.ProductNr));

                        if (updateCommand.ExecuteNonQuery() > 0)
                        {
                            // The order row's stock object is changed in memory first: its stock
                            // level grows by the booked quantity and it gets the product number.
                            // It is then written with ProcessProductOrder if a stock row exists,
                            // or saved as new otherwise, both with conn and the transaction.
                            productOrderRow.WarehouseManagementDetails.StockLevel += bookingQuantity;
                            productOrderRow.WarehouseManagementDetails.ProductNr = productOrderRow.ProductNr;
                            if (productOrderRow.WarehouseManagementDetails.Exist(productOrderRow.WarehouseManagementDetails.WarehouseNr, productOrderRow.ProductNr, connectionString))
                            {
                                if (productOrderRow.WarehouseManagementDetails.ProcessProductOrder(conn, transaction, connectionString))
                                    processed = true;
                            }
                            else
                            {
                                if (productOrderRow.WarehouseManagementDetails.Save(conn, transaction, connectionString))
                                    processed = true;
                            }
                        }

                        if (processed)
                        {
                            StockTransaction newStockTransactionClass = new StockTransaction();
                            // This reload uses this.productNr and the order row's lager, through
                            // its own connection, to supply the previous quantity and price for
                            // the record.
                            ClsProduct currentProduct = new ClsProduct(productOrderRow.WarehouseManagementDetails.WarehouseNr, this.productNr, connectionString);

                            newStockTransactionClass.ProductNr = productOrderRow.ProductNr;
                            newStockTransactionClass.BookingDate = DateTime.Today;
                            newStockTransactionClass.PreviousQuantity = currentProduct.warehouseManagement.StockLevel;
                            newStockTransactionClass.PreviousPrice = currentProduct.PurchasePrice;
                            newStockTransactionClass.ProductOrderQuantity = bookingQuantity; // product quantity from productorder
                            newStockTransactionClass.ProductOrderPrice = productOrderRow.PositionNettoAmount; // product purchaseprice from productorder
                            // For example, a previous stock of 10 and a booking of 5 give
                            // CurrentQuantity 15. With a net position amount of 8.00,
                            // CurrentStockAmountValue becomes 120.00.
                            newStockTransactionClass.CurrentQuantity = bookingQuantity + currentProduct.warehouseManagement.StockLevel;
                            newStockTransactionClass.CurrentPrice = productOrderRow.PositionNettoAmount;
                            newStockTransactionClass.CurrentStockAmountValue = (decimal)((newStockTransactionClass.CurrentQuantity) * (double)productOrderRow.PositionNettoAmount);
                            
                            if (newStockTransactionClass.Save(connectionString))
                            {
                                processed = true;
                                ClsLog.Instance.LOG_1("ClsProduct::ProcessProductOrder(): New stock transaction record is saved.", ClsGlobal.COMPONENT_VERLOG_LIB);
                                // Commit happens only after the stock transaction record was
                                // saved. A failed save rolls back both the price update and the
                                // stock write.
                                transaction.Commit();
                            }
                            else
                            {
                                processed = false;
                                ClsLog.Instance.LOG_ERR("ClsProduct::ProcessProductOrder(): Insert new stock transaction is failed!", ClsGlobal.COMPONENT_VERLOG_LIB);
                                transaction.Rollback();
                            }
                        }
                        else
                        {
                            // When the stock write failed, the price update made in this
                            // transaction is rolled back as well.
                            transaction.Rollback();
                        }

                        updateCommand.Dispose();
                        updateCommand = null;
                        conn.Close();
                        conn.Dispose();
                    }
                }
                catch (Exception ex)
                {
                    processed = false;
                    ClsLog.Instance.LOG_ERR("ClsProduct::ProcessProductOrder():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::ProcessProductOrder(): productNr must be positive!", ClsGlobal.COMPONENT_VERLOG_LIB);
            }

            return processed;
        }

        private decimal CalculateNewProductPurchasePrice(long warehouseNr, long productNr, decimal newPurchasePrice, double bookingQuantity, string connectionString)
        {
            /* 1. currentSum = Alter Einkaufspreis aus Artikelkonto * Aktueller Bestand Lagerbestand 
             * 2. neuerSum = neuer Einkaufspreis aus Bestellung * BuchungsBestand
             * 
             * (currentSum + neuerSum) / (Aktueller Bestand Lagerbestand + BuchungsBestand)
             */
            decimal calculatedPurchasePrice = -1;

            // For example, 10 in stock at 5.00 gives currentSum 50, an order of 5 at 8.00 gives
            // orderSum 40, and the result is 90 / 15 = 6.00. The stored product is reloaded for
            // lager warehouseNr. If it does not use warehouse management, or no active row is
            // found, the order price is returned unchanged.
            try
            {
                ClsProduct currentProduct = new ClsProduct(warehouseNr, productNr, connectionString);

                if (currentProduct.UseWarehouse)
                {
                    decimal currentSum = 0; // alter Einkaufspreis aus Artikelkonto
                    decimal orderSum = 0; // neuer Einkaufspreis aus Bestellung
                    double stockLevel = 0;

                    currentSum = (decimal)(currentProduct.WarehouseManagementDetails.StockLevel * (double)currentProduct.PurchasePrice);
                    orderSum = (decimal)((double)newPurchasePrice * bookingQuantity);

                    stockLevel = currentProduct.WarehouseManagementDetails.StockLevel + bookingQuantity;
                    // The division is done in double. When stock plus booking is 0, the result is
                    // infinity or NaN, the cast to decimal throws OverflowException, and the catch
                    // returns -1, which makes ProcessProductOrder skip the booking.
                    calculatedPurchasePrice = (decimal)(((double)(currentSum + orderSum)) / stockLevel);
                }
                else
                {
                    calculatedPurchasePrice = newPurchasePrice;
                }
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetNewProductPurchasePrice(long, decimal, double):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                calculatedPurchasePrice = -1;
            }            

            return calculatedPurchasePrice;
        }
                

        public override string ToString()
        {
            // Returns only the name, so formatting the object as text shows its bezeichnung.
            return this.name;
        }


        public System.Drawing.Image ProductImage()
        {
            // Checks the field but loads through the ImagePath property, which returns the same
            // field. Image.FromFile keeps the file open until the returned image is disposed, so
            // the caller owns the image. Null means there is no file at the stored path.
            if (File.Exists(imagePath))
                return Image.FromFile(ImagePath);
            else
                return null;
        }


        /// <summary>
        /// Liefert die nächst größere Artikelnr ausgehend von der angegebenen Artikelnr
        /// </summary>
        /// <param name="productNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public long GetNextProductNr(long productNr, string connectionString)
        {
            // Finds the smallest artikelNr above the given one, active or not, so with numbers 3,
            // 7 and 9, starting at 7 gives 9. Starting from the largest number, MIN over no rows
            // yields null and -1 is returned, the same as on an error.
            long nextProductNr = -1;
            
            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                bool cashierDeskOn = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);
                
                string selectString = "SELECT TOP 1 MIN(artikelNr) as artikelNr FROM T_Artikel WHERE artikelNr>@prodNr";
                OleDbCommand selectCommand = new OleDbCommand(selectString, conn);                
                selectCommand.Parameters.Add(new OleDbParameter("@prodNr", productNr));

                OleDbDataReader sqlReader = selectCommand.ExecuteReader();

                // The aggregate returns exactly one row, so the loop runs once and HasRows is true
                // inside it. The null check is what detects that no higher number exists.
                while (sqlReader.Read())
                {
                    if (sqlReader.HasRows)
                    {
                        if (!(sqlReader["artikelNr"] == System.DBNull.Value))
                            nextProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetNextProductNr(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                nextProductNr = -1;
            }

            return nextProductNr;
        }


        /// <summary>
        /// Liefert die nächstkleiner Artikelnr ausgehend von der angegebenen Artikelnr
        /// </summary>
        /// <param name="productNr"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public long GetPreviousProductNr(long productNr, string connectionString)
        {
            // Mirror of GetNextProductNr using MAX and less-than: with numbers 3, 7 and 9,
            // starting at 7 gives 3, and starting at 3 gives -1. Inactive numbers are included as
            // well.
            long nextProductNr = -1;

            try
            {
                OleDbConnection conn = ClsSqlConnection.GetConnection(connectionString);
                bool cashierDeskOn = ClsGlobal.IsModulActivated(ClsGlobal.cConfig.ModuleNameKFZ);

                string selectString = "SELECT TOP 1 MAX(artikelNr) as artikelNr FROM T_Artikel WHERE artikelNr<@prodNr";
                OleDbCommand selectCommand = new OleDbCommand(selectString, conn);
                selectCommand.Parameters.Add(new OleDbParameter("@prodNr", productNr));

                OleDbDataReader sqlReader = selectCommand.ExecuteReader();

                while (sqlReader.Read())
                {
                    if (sqlReader.HasRows)
                    {
                        if (!(sqlReader["artikelNr"] == System.DBNull.Value))
                            nextProductNr = long.Parse(sqlReader["artikelNr"].ToString());
                    }
                }

                sqlReader.Close();
                sqlReader.Dispose();
                selectCommand.Dispose();
                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("ClsProduct::GetPreviousProductNr(long, string):\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG_LIB);
                nextProductNr = -1;
            }

            return nextProductNr;
        }
                      
    }

}
