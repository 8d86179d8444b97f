/*
 * Models one product line of a car service contract and moves it between memory and the
 * T_CarServiceContractProductList table. Items come from the parameterless constructor with a -1
 * number, from a copy, or from the reader constructor, which GetAllItems calls once per row. Save
 * inserts an item whose number is still non-positive and then fills in the generated number.
 * Update rewrites the row of an item whose number is positive. Both refuse items that fail IsValid
 * and run on the caller's connection and transaction, which they never open, commit or close;
 * failures are logged and reported as false or null.
 */
using System;
using System.Windows.Forms;
using JetOleDb;
using System.Collections.Generic;


namespace Calmeto
{
    /// <summary>
    /// An item is identified by carServiceContractProductListNr. Zero or below means no row exists
    /// yet, and the sign of that number decides whether Save or Update will accept the item.
    /// </summary>
    public class CarServiceContractProductListItem
    {
        // private member variables
        private long carServiceContractProductListNr;
        private long carServiceContractNr;
        private Boolean smallService;
        /// <summary>
        /// Save and Update write this object's ProductNr and its
        /// WarehouseManagementDetails.WarehouseNr as the productNr and lagerNr columns. The reader
        /// constructor passes lagerNr back when it builds the product.
        /// </summary>
        private ClsProduct product;
        private double quantity;

        /// <summary>
        /// True once the item matches a stored row. The reader constructor sets it after every
        /// column has parsed, and Save sets it after reading back the new number; the copy
        /// constructor carries it over and Update leaves it unchanged.
        /// </summary>
        private Boolean existingItem;

        /// <summary>
        /// The -1 numbers mark an unsaved item, which Save will accept.
        /// </summary>
        public CarServiceContractProductListItem()
        {
            carServiceContractProductListNr = -1;
            carServiceContractNr = -1;
            smallService = false;
            product = new ClsProduct();
            quantity = 0.0;

            existingItem = false;
        }

        public CarServiceContractProductListItem(CarServiceContractProductListItem carServiceContractProductList)
        {
            this.carServiceContractProductListNr = carServiceContractProductList.CarServiceContractProductListNr;
            this.carServiceContractNr = carServiceContractProductList.CarServiceContractNr;
            this.smallService = carServiceContractProductList.SmallService;
            // The copy gets a new ClsProduct built from the source's product instead of sharing
            // the product reference. The row number and ExistingItem are copied as they are, so
            // Save refuses a copy of a saved item while Update writes to the same row.
            this.product = new ClsProduct(carServiceContractProductList.Product);
            this.quantity = carServiceContractProductList.Quantity;

            this.existingItem = carServiceContractProductList.ExistingItem;
        }

        /// <summary>
        /// Reads the current row of a reader that the caller has positioned, as GetAllItems does.
        /// Every value goes through ToString and a Parse call, so a DBNull column, whose text is
        /// empty, fails the parse. The catch logs the error, and any field not yet assigned keeps
        /// its type default (0, false, null product).
        /// </summary>
        public CarServiceContractProductListItem(OleDbDataReader sqlReader)
        {
            try
            {
                this.carServiceContractProductListNr = Int64.Parse(sqlReader["carServiceContractProductListNr"].ToString());
                this.carServiceContractNr = Int64.Parse(sqlReader["carServiceContractNr"].ToString());
                // Boolean.Parse accepts only true or false text, in any case, so the column must
                // render as one of those.
                this.smallService = Boolean.Parse(sqlReader["smallService"].ToString());
                long lagerNr = Int64.Parse(sqlReader["lagerNr"].ToString());
                try
                {
                    // Only a failure in building the product is caught here. The item then falls
                    // back to an empty ClsProduct, and the remaining columns are still read.
                    this.product = new ClsProduct(lagerNr, Int64.Parse(sqlReader["productNr"].ToString()), ClsGlobal.cConfig.ConnectionString);
                }
                catch (Exception)
                {
                    this.product = new ClsProduct();
                }
                this.quantity = Double.Parse(sqlReader["quantity"].ToString());
                // Reached only when every column has parsed, so a partially read row leaves
                // ExistingItem false.
                this.existingItem = true;
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::CarServiceContractProductListItem(OleDbDataReader):\n" +
                    ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }
        
        public long CarServiceContractProductListNr    // read/write
        {
            get
            {
                return this.carServiceContractProductListNr;
            }
            set
            {
                this.carServiceContractProductListNr = value;
            }
        }

        public long CarServiceContractNr    // read/write
        {
            get
            {
                return this.carServiceContractNr;
            }
            set
            {
                this.carServiceContractNr = value;
            }
        }

        public Boolean SmallService     // read/write
        {
            get
            {
                return this.smallService;
            }
            set
            {
                this.smallService = value;
            }
        }

        public ClsProduct Product       // read/write
        {
            get
            {
                return this.product;
            }
            set
            {
                this.product = value;
            }
        }

        public Double Quantity          // read/write
        {
            get
            {
                return this.quantity;
            }
            set
            {
                this.quantity = value;
            }
        }

        public Boolean ExistingItem     // read/write
        {
            get
            {
                return this.existingItem;
            }
            set
            {
                this.existingItem = value;
            }
        }

        /// <summary>
        /// Shows the row number, so an unsaved item displays as -1.
        /// </summary>
        public override string ToString()
        {
            return this.carServiceContractProductListNr.ToString();
        }

        /// <summary>
        /// Valid means the product has a ProductNr above zero. Save and Update check this before
        /// writing, and otherwise they log GetServiceContractProductItemString.
        /// </summary>
        public bool IsValid()
        {
            if (this.product.ProductNr > 0)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Builds the text appended to the not-valid log entries. It lists the contract number,
        /// smallService, productNr and quantity, but not the row number.
        /// </summary>
        private string GetServiceContractProductItemString()
        {
            return "carServiceContractNr: " + this.carServiceContractNr.ToString() + ", smallService: " +
                this.smallService.ToString() + ", productNr: " + this.product.ProductNr.ToString() + ", quantity: " + this.quantity.ToString();
        }
        
        public bool Save(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;

            if (IsValid())
            {
                // Zero or negative means the item is not stored yet; a positive number belongs to
                // Update.
                if (carServiceContractProductListNr <= 0)
                {
                    try
                    {
                        string query = "INSERT INTO T_CarServiceContractProductList (carServiceContractNr, smallService, " +
                                        "productNr, quantity, lagerNr) VALUES (@carServiceContractNr, @smallService, " +
                                        "@productNr, @quantity, @lagerNr)";
                        // Parameters are added in the order their placeholders appear in the query
                        // text, so keep the two in step when changing either.
                        OleDbCommand cmd = new OleDbCommand(query, conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@carServiceContractNr", this.carServiceContractNr));
                        cmd.Parameters.Add(new OleDbParameter("@smallService", this.smallService));
                        cmd.Parameters.Add(new OleDbParameter("@productNr", this.product.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@quantity", this.quantity));
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", this.product.WarehouseManagementDetails.WarehouseNr));

                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // Reuses the same command, still on the caller's connection and
                            // transaction, to ask for the identity value the insert just created.
                            cmd.CommandText = "SELECT @@IDENTITY";
                            try
                            {
                                // If this read fails, the row is already inserted, but the item
                                // keeps its non-positive number and Save returns false. Calling
                                // Save again would then write a second row.
                                this.carServiceContractProductListNr = Int64.Parse(cmd.ExecuteScalar().ToString());
                                this.existingItem = true;

                                success = true;
                            }
                            catch (Exception exp)
                            {
                                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Save()::New value of 'carServiceContractProductListNr' could not be read from database!!!",
                                    ClsGlobal.COMPONENT_VERLOG_LIB);

                                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Save():\n" + ClsGlobal.ExpToString(exp),
                                    ClsGlobal.COMPONENT_VERLOG_LIB);
                            }
                        }
                        cmd.Dispose();
                    }
                    catch (Exception exp1)
                    {
                        ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Save():\n" + ClsGlobal.ExpToString(exp1),
                            ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Save()::new car service contract product number must be zero or " +
                        "negative!", ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            else
            {
                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Save()::this product item is not valid!" + GetServiceContractProductItemString(),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Rewrites every column of the row whose key equals this item's positive number, inside
        /// the caller's transaction. Returns true when at least one row changed. A number that
        /// matches no row returns false without a log entry, while an invalid item or a
        /// non-positive number is logged.
        /// </summary>
        public bool Update(OleDbConnection conn, OleDbTransaction transaction)
        {
            bool success = false;

            try
            {
                if (IsValid())
                {
                    if (this.carServiceContractProductListNr > 0) // Update an existing item
                    {
                        string query = "UPDATE T_CarServiceContractProductList SET "
                                    + "carServiceContractNr=@carServiceContractNr, "
                                    + "smallService=@smallService, "
                                    + "productNr=@productNr, "
                                    + "quantity=@quantity, "
                                    + "lagerNr=@lagerNr "
                                    + "WHERE carServiceContractProductListNr = @carServiceContractProductListNr";


                        OleDbCommand cmd = new OleDbCommand(query, conn);
                        cmd.Transaction = transaction;
                        cmd.Parameters.Add(new OleDbParameter("@carServiceContractNr", this.carServiceContractNr));
                        cmd.Parameters.Add(new OleDbParameter("@smallService", this.smallService));
                        cmd.Parameters.Add(new OleDbParameter("@productNr", this.product.ProductNr));
                        cmd.Parameters.Add(new OleDbParameter("@quantity", this.quantity));
                        cmd.Parameters.Add(new OleDbParameter("@lagerNr", this.product.WarehouseManagementDetails.WarehouseNr));

                        // The key parameter comes last because its placeholder sits in the WHERE
                        // clause, after the five SET placeholders.
                        cmd.Parameters.Add(new OleDbParameter("@carServiceContractProductListNr", this.carServiceContractProductListNr));

                        if (cmd.ExecuteNonQuery() > 0)
                            success = true;

                        cmd.Dispose();
                        cmd = null;
                    }
                    else
                    {
                        ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Update(): The carServiceContractProductListNr of existing item must be positive!",
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Update()::this product item is not valid!" + GetServiceContractProductItemString(),
                        ClsGlobal.COMPONENT_VERLOG_LIB);
                }
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::Update():\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            return success;
        }

        /// <summary>
        /// Loads every item of the given contract. The parameter shadows the field of the same
        /// name, so the instance this is called on plays no part. Each row goes through the reader
        /// constructor, so a row that fails to parse is still added, partly filled.
        /// </summary>
        public List<CarServiceContractProductListItem> GetAllItems(long carServiceContractNr, OleDbConnection conn)
        {
            List<CarServiceContractProductListItem> carServiceContractProductItemList = new List<CarServiceContractProductListItem>();
            try
            {
                string query = "SELECT * FROM T_CarServiceContractProductList WHERE carServiceContractNr=@carServiceContractNr";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Parameters.Add(new OleDbParameter("@carServiceContractNr", carServiceContractNr));
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    CarServiceContractProductListItem carServiceContractProductListItem = new CarServiceContractProductListItem(sqlReader);
                    carServiceContractProductItemList.Add(carServiceContractProductListItem);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::GetAllItems(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                // Null instead of a partial list signals that the read failed; an empty list means
                // only that no rows matched.
                carServiceContractProductItemList = null;
            }
            return carServiceContractProductItemList;
        }

        /// <summary>
        /// Same query and result rules as the overload above, but the command joins the caller's
        /// transaction.
        /// </summary>
        public List<CarServiceContractProductListItem> GetAllItems(long carServiceContractNr, OleDbConnection conn, OleDbTransaction transaction)
        {
            List<CarServiceContractProductListItem> carServiceContractProductItemList = new List<CarServiceContractProductListItem>();
            try
            {
                string query = "SELECT * FROM T_CarServiceContractProductList WHERE carServiceContractNr=@carServiceContractNr";
                OleDbCommand cmd = new OleDbCommand(query, conn);
                cmd.Transaction = transaction;
                cmd.Parameters.Add(new OleDbParameter("@carServiceContractNr", carServiceContractNr));
                OleDbDataReader sqlReader = cmd.ExecuteReader();
                while (sqlReader.Read())
                {
                    CarServiceContractProductListItem carServiceContractProductListItem = new CarServiceContractProductListItem(sqlReader);
                    carServiceContractProductItemList.Add(carServiceContractProductListItem);
                }
                sqlReader.Close();
                sqlReader.Dispose();
                cmd.Dispose();
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("CarServiceContractProductListItem::GetAllItems(long, OleDbConnection):\n" + ClsGlobal.ExpToString(exp),
                    ClsGlobal.COMPONENT_VERLOG_LIB);
                carServiceContractProductItemList = null;
            }
            return carServiceContractProductItemList;
        }
    }
}
