using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.Part_018
{
    /// <summary>
    /// Part 018: the warehouse management module (AlteRix) and its screens: the hub
    /// (frmWarehouseManagement), suppliers (frmSupplier), product orders (frmProductOrderData,
    /// frmShowAllProductOrders), goods receipt (frmWareneingang), products under minimum stock,
    /// stock transactions, the product import, the inventory list and the storage places.
    /// </summary>
    public class WarehouseTests
    {
        static T Ctl<T>(object owner, string name) where T : class => WarehouseScreens.Control<T>(owner, name);
        static void Click(object owner, string button) => WarehouseScreens.Click(owner, button);
        static void Pump(int ms = 100) => WarehouseScreens.Pump(ms);
        static string Text(string key) => ClsGlobal.cLanguage.Read(key);
        static Tuple<ClsProduct, double> Pos(ClsProduct product, double quantity) => Tuple.Create(product, quantity);

        static object Value(WarehouseScreens s, string sql, long nr) => s.Env.Scalar(sql, new OleDbParameter("@nr", nr));

        static List<T> Rows<T>(object screen, string list) => Ctl<ObjectListView>(screen, list).FilteredObjects.Cast<T>().ToList();

        static string NewFolder(WarehouseScreens s, string name)
        {
            string folder = Path.Combine(s.Env.Settings.Home, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        #region module

        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensItsScreensAndReportsNotLicenced()
        {
            using (var s = new WarehouseScreens())
            {
                var events = new List<ClsModuleEventArgs>();
                VerlogModule module = ModuleFile.Load("Verlog_M_WarehouseManagement.dll", "AlteRix", events);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameWarehouseManagement, module.NameVerlogModule);

                module.Show();
                module.Show();
                module.ShowAlternate();
                Pump(300);

                // The loaded file is a copy of its own, so its forms are told by the type name.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmWarehouseManagement");
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmShowAllProductOrders");
                Assert.Equal(2, events.Count);
                Assert.All(events, e => Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, e.StateInfo));
                Assert.Empty(s.Messages);
            }
        }

        #endregion

        #region suppliers

        static frmSupplier OpenSuppliers()
        {
            new AlteRix().Show();
            Pump(300);
            Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdSuppliers");
            Pump(300);
            return WarehouseScreens.Open<frmSupplier>();
        }

        [Fact]
        public void SupplierIsCreatedEditedListedAndDeletedOnTheSupplierScreen()
        {
            using (var s = new WarehouseScreens())
            {
                frmSupplier screen = OpenSuppliers();
                Ctl<TextBox>(screen, "txtSupplierName").Text = "Autoteile Berger";
                Ctl<TextBox>(screen, "txtPlace").Text = "Graz";
                Click(screen, "cmdSave");

                Supplier saved = Assert.Single(Rows<Supplier>(screen, "lvAllSuppliers"));
                Assert.Equal("Autoteile Berger", saved.SupplierName);
                Assert.Equal("Graz", Value(s, "SELECT ort FROM T_Supplier WHERE supplierNr=@nr", saved.SupplierNr));
                Assert.Contains(Text("frmSupplier_msgSaveNeweSupplierSuccessfully"), s.Messages);

                WarehouseScreens.SelectRow<Supplier>(Ctl<ObjectListView>(screen, "lvAllSuppliers"), x => x.SupplierNr == saved.SupplierNr);
                Assert.Equal("Autoteile Berger", Ctl<TextBox>(screen, "txtSupplierName").Text);
                Ctl<TextBox>(screen, "txtPlace").Text = "Leoben";
                Click(screen, "cmdSave");
                Assert.Equal("Leoben", Value(s, "SELECT ort FROM T_Supplier WHERE supplierNr=@nr", saved.SupplierNr));
                Assert.Contains(Text("frmSupplier_msgUpdateSupplierDataSuccessfully"), s.Messages);
                Assert.Single(Rows<Supplier>(screen, "lvAllSuppliers"));

                WarehouseScreens.SelectRow<Supplier>(Ctl<ObjectListView>(screen, "lvAllSuppliers"), x => x.SupplierNr == saved.SupplierNr);
                Click(screen, "cmdDelete");
                Assert.Contains(Text("frmSupplier_msgQuestionDeleteSupplier"), s.Messages);
                Assert.Empty(Rows<Supplier>(screen, "lvAllSuppliers"));
                // Deleting keeps the row as inactive; the screen, opened again, no longer lists it.
                Assert.False(Convert.ToBoolean(Value(s, "SELECT activ FROM T_Supplier WHERE supplierNr=@nr", saved.SupplierNr)));
                screen.Close();
                Pump();
                Assert.Empty(Rows<Supplier>(OpenSuppliers(), "lvAllSuppliers"));
            }
        }

        [Fact]
        public void SupplierWithoutNameIsRefusedWithItsMessage()
        {
            using (var s = new WarehouseScreens())
            {
                frmSupplier screen = OpenSuppliers();
                Ctl<TextBox>(screen, "txtSupplierName").Text = "   ";
                Ctl<TextBox>(screen, "txtPlace").Text = "Graz";
                Click(screen, "cmdSave");

                Assert.Equal(new[] { Text("frmSupplier_msgSupplierNameNotEntered") }, s.Messages);
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Supplier")));
            }
        }

        [Fact]
        public void SecondSupplierOfTheSameNameIsSavedOnlyWhenTheUserConfirms()
        {
            using (var s = new WarehouseScreens())
            {
                s.SaveSupplier("Autoteile Berger");
                frmSupplier screen = OpenSuppliers();
                s.Answer = text => DialogResult.No;
                Ctl<TextBox>(screen, "txtSupplierName").Text = "Autoteile Berger";
                Click(screen, "cmdSave");
                Assert.Equal(new[] { Text("frmSupplier_msgSupplierIsDouble") }, s.Messages);
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Supplier")));

                s.Answer = text => DialogResult.Yes;
                Click(screen, "cmdSave");
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Supplier")));
            }
        }

        #endregion

        #region product orders

        [Fact]
        public void ProductOrderForASupplierIsSavedWithItsPositionsTotalsAndNumber()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                ClsProduct lamp = s.SaveProduct("Glühlampe H7", 4.00m);

                frmProductOrderData order = WarehouseScreens.OpenNewOrder();
                WarehouseScreens.Choose<Supplier>(Ctl<ComboBox>(order, "cmbSupplier"), x => x.SupplierNr == supplier.SupplierNr);
                WarehouseScreens.AddPosition(order, filter, 4);
                WarehouseScreens.AddPosition(order, lamp, 10);

                // 4 x 12.50 + 10 x 4.00 = 90.00 net, 20 % tax.
                Assert.Equal(string.Format("{0:N2}", 90m), Ctl<TextBox>(order, "txtEndNettoPrice").Text);
                Assert.Equal(string.Format("{0:N2}", 18m), Ctl<TextBox>(order, "txtEndTaxPrice").Text);
                Assert.Equal(string.Format("{0:N2}", 108m), Ctl<TextBox>(order, "txtEndBruttoPrice").Text);
                string number = Ctl<TextBox>(order, "txtProductOrderNr").Text;

                Click(order, "cmdSave");

                Assert.Equal(Text("frmProductOrderData_msgSaveQuestion"), s.Messages.First());
                long nr = Convert.ToInt64(s.Env.Scalar("SELECT productOrderNr FROM T_ProductOrder"));
                Assert.Equal(number, ((ClsNumberCycles)Ctl<TextBox>(order, "txtProductOrderNr").Tag).ToString());
                Assert.EndsWith("/" + nr, number);
                Assert.Equal("Teile Huber", Value(s, "SELECT supplierName FROM T_ProductOrder WHERE productOrderNr=@nr", nr));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.Ordered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.Equal(2L, Convert.ToInt64(Value(s, "SELECT COUNT(*) FROM T_ProductOrderRow WHERE productOrderNr=@nr", nr)));
                Assert.Equal(108m, Convert.ToDecimal(Value(s, "SELECT SUM(bruttoPrice) FROM T_ProductOrderRow WHERE productOrderNr=@nr", nr)));

                // The next order takes the next number.
                order.Close();
                long second = s.SaveOrderThroughScreen(supplier, Pos(lamp, 1));
                Assert.Equal(nr + 1, second);
            }
        }

        [Fact]
        public void SupplierChosenInTheSearchDialogBecomesTheOrdersSupplier()
        {
            using (var s = new WarehouseScreens())
            {
                s.SaveSupplier("Teile Huber");
                Supplier berger = s.SaveSupplier("Autoteile Berger");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                frmProductOrderData order = WarehouseScreens.OpenNewOrder();
                s.OnDialog = dialog =>
                {
                    Ctl<TextBox>(dialog, "txtSearchItem").Text = "Berger";
                    Pump(600);
                    WarehouseScreens.SelectRow<Supplier>(Ctl<ObjectListView>(dialog, "lvSuppliers"), x => true);
                    Click(dialog, "cmdChooseSupplier");
                };
                Click(order, "cmdSearchSupplier");

                Assert.Equal("Autoteile Berger", Ctl<ComboBox>(order, "cmbSupplier").Text);
                Assert.Equal("Linz", Ctl<TextBox>(order, "txtSupplierPlace").Text);
                WarehouseScreens.AddPosition(order, filter, 1);
                Click(order, "cmdSave");
                Assert.Equal(berger.SupplierNr, Convert.ToInt64(s.Env.Scalar("SELECT supplierNr FROM T_ProductOrder")));
            }
        }

        [Fact]
        public void ProductOrderWithoutPositionsOrWithoutSupplierIsNotSaved()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);

                frmProductOrderData order = WarehouseScreens.OpenNewOrder();
                WarehouseScreens.Choose<Supplier>(Ctl<ComboBox>(order, "cmbSupplier"), x => x.SupplierNr == supplier.SupplierNr);
                Click(order, "cmdSave");
                Assert.Equal(new[] { Text("frmProductOrderData_msgPositionsNotAvailable") }, s.Messages);

                // The blank supplier entry has no name.
                s.Messages.Clear();
                Ctl<ComboBox>(order, "cmbSupplier").SelectedIndex = 0;
                Pump();
                WarehouseScreens.AddPosition(order, filter, 1);
                Click(order, "cmdSave");
                Assert.Equal(new[] { Text("frmSupplier_msgSupplierNameNotAvailable") }, s.Messages);

                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ProductOrder")));
            }
        }

        [Fact]
        public void PositionWithoutProductOrWithNegativeQuantityIsRefused()
        {
            using (var s = new WarehouseScreens())
            {
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                frmProductOrderData order = WarehouseScreens.OpenNewOrder();

                Click(order, "cmdNewPosition");
                WarehouseScreens.Choose<ClsProduct>(Ctl<ComboBox>(order, "cmbProduct"), x => x.ProductNr == filter.ProductNr);
                Ctl<TextBox>(order, "txtPurchaseQuantity").Text = "-2";
                Click(order, "cmdNewPosition");

                Assert.Equal(new[] { Text("frmProductOrderData_msgNoProductChoosed"), Text("frmProductOrderData_msgProductQuantityNotValid") }, s.Messages);
                Assert.Empty(Rows<DocumentTableRow>(order, "lvAllProductOrderRows"));
            }
        }

        [Fact]
        public void ProductOrderIsEditedFromTheListAndTheListShowsTheChange()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4));
                s.Messages.Clear();

                frmShowAllProductOrders list = WarehouseScreens.OpenOrderList();
                WarehouseScreens.SelectRow<DocumentProductOrder>(Ctl<ObjectListView>(list, "lvAllProductOrders"), o => o.UniqueNr == nr);
                Click(list, "cmdEdit");
                Pump(300);
                frmProductOrderData order = WarehouseScreens.Open<frmProductOrderData>();
                DocumentTableRow row = Assert.Single(Rows<DocumentTableRow>(order, "lvAllProductOrderRows"));
                Assert.Equal(4, row.PositionQuantity);

                WarehouseScreens.SelectRow<DocumentTableRow>(Ctl<ObjectListView>(order, "lvAllProductOrderRows"), r => true);
                Ctl<TextBox>(order, "txtPurchaseQuantity").Text = "6";
                Click(order, "cmdChangePosition");
                Click(order, "cmdSave");

                Assert.Contains(Text("frmProductOrderData_msgUpdateProductOrderIsNotPrinted"), s.Messages);
                Assert.Contains(Text("frmProductOrderData_msgProductOrderSuccessfullyChanged"), s.Messages);
                Assert.Equal(6.0, Convert.ToDouble(Value(s, "SELECT purchaseQuantity FROM T_ProductOrderRow WHERE productOrderNr=@nr", nr)));
                // The list reloaded on the order screen's change event.
                DocumentProductOrder listed = Assert.Single(Rows<DocumentProductOrder>(list, "lvAllProductOrders"));
                Assert.Equal(75m, listed.TotalNettoAmount);
            }
        }

        [Fact]
        public void ProductOrderIsDeletedFromTheList()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4));
                s.Messages.Clear();

                frmShowAllProductOrders list = WarehouseScreens.OpenOrderList();
                Click(list, "cmdDelete");
                Assert.Equal(new[] { Text("frmShowAllProductOrders_msgNoSelectedRowAvailable") }, s.Messages);

                WarehouseScreens.SelectRow<DocumentProductOrder>(Ctl<ObjectListView>(list, "lvAllProductOrders"), o => o.UniqueNr == nr);
                Click(list, "cmdDelete");

                Assert.Contains(Text("frmShowAllProductOrders_msgQuestionDelete"), s.Messages);
                Assert.Empty(Rows<DocumentProductOrder>(list, "lvAllProductOrders"));
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ProductOrder")));
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ProductOrderRow")));
            }
        }

        [Fact]
        public void ProductOrderIsClosedAndReopenedFromTheListMenu()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4));
                s.Messages.Clear();

                frmShowAllProductOrders list = WarehouseScreens.OpenOrderList();
                var lv = Ctl<ObjectListView>(list, "lvAllProductOrders");
                WarehouseScreens.SelectRow<DocumentProductOrder>(lv, o => o.UniqueNr == nr);
                Click(list, "menuItemBestellungSchliessen");
                Assert.True(Convert.ToBoolean(Value(s, "SELECT closed FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.FullDelivered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));

                // A closed order takes no goods receipt and cannot be closed again.
                WarehouseScreens.SelectRow<DocumentProductOrder>(lv, o => o.UniqueNr == nr);
                Click(list, "cmdWareneingang");
                Click(list, "menuItemBestellungSchliessen");
                Assert.Equal(new[] { Text("frmShowAllProductOrders_msgProductOrderIsClosed"), "Die selektierte Bestellung ist bereits geschloßen!" }, s.Messages);

                Click(list, "menuItemBestellungOeffnen");
                Assert.False(Convert.ToBoolean(Value(s, "SELECT closed FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.PartialDelivered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.False(Assert.Single(Rows<DocumentProductOrder>(list, "lvAllProductOrders")).IsClosed);
            }
        }

        #endregion

        #region goods receipt

        static frmWareneingang OpenGoodsReceipt(long nr)
        {
            frmShowAllProductOrders list = WarehouseScreens.OpenOrderList();
            WarehouseScreens.SelectRow<DocumentProductOrder>(Ctl<ObjectListView>(list, "lvAllProductOrders"), o => o.UniqueNr == nr);
            Click(list, "cmdWareneingang");
            Pump(300);
            return WarehouseScreens.Open<frmWareneingang>();
        }

        static void Receive(frmWareneingang receipt, ClsProduct product, double quantity)
        {
            WarehouseScreens.SelectRow<DocumentTableRow>(Ctl<ObjectListView>(receipt, "lvAllProductOrderRows"), r => r.ProductNr == product.ProductNr);
            Ctl<TextBox>(receipt, "txtCountOfDeliveredPieces").Text = quantity.ToString();
            Click(receipt, "cmdEinlagern");
        }

        [Fact]
        public void GoodsReceiptBooksTheDeliveredQuantitiesIntoStockAndSetsTheOrderState()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m, stock: 3, minStock: 10);
                ClsProduct lamp = s.SaveProduct("Glühlampe H7", 4.00m, stock: 0);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4), Pos(lamp, 10));
                s.Messages.Clear();

                frmWareneingang receipt = OpenGoodsReceipt(nr);
                Receive(receipt, filter, 3);

                Assert.Equal(new[] { Text("frmWareneingang_msgDataSuccessfullySaved") }, s.Messages);
                Assert.Equal(6, s.Stock(filter.ProductNr));
                Assert.Equal(0, s.Stock(lamp.ProductNr));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.PartialDelivered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.Equal(3.0, Convert.ToDouble(s.Env.Scalar("SELECT deliveredQuantity FROM T_ProductOrderRow WHERE productNr=@p", new OleDbParameter("@p", filter.ProductNr))));
                // One stock transaction: 3 before, 3 booked, 6 after.
                Assert.Equal(new[] { 3.0, 3.0, 6.0 }, new[] { "previousQuantity", "productOrderQuantity", "currentQuantity" }.Select(c => Convert.ToDouble(s.Env.Scalar("SELECT " + c + " FROM T_StockTransactions WHERE productNr=@p", new OleDbParameter("@p", filter.ProductNr)))));

                Receive(receipt, filter, 1);
                Receive(receipt, lamp, 10);

                Assert.Equal(7, s.Stock(filter.ProductNr));
                Assert.Equal(10, s.Stock(lamp.ProductNr));
                Assert.Equal(3L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_StockTransactions")));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.FullDelivered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                Assert.True(Convert.ToBoolean(Value(s, "SELECT closed FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
                // The list reloaded on the receipt's change event.
                Assert.True(Assert.Single(Rows<DocumentProductOrder>(WarehouseScreens.Open<frmShowAllProductOrders>(), "lvAllProductOrders")).IsClosed);
            }
        }

        [Fact]
        public void GoodsReceiptRefusesMoreThanIsStillOpenAndAZeroCount()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m, stock: 3);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4));
                s.Messages.Clear();

                frmWareneingang receipt = OpenGoodsReceipt(nr);
                Receive(receipt, filter, 5);
                Receive(receipt, filter, 0);

                Assert.Equal(new[] { Text("frmWareneingang_msgPurchasedquantityNotValid") + " 4", Text("frmWareneingang_msgCountOfDeliveredProductsNotValid") }, s.Messages);
                Assert.Equal(3, s.Stock(filter.ProductNr));
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_StockTransactions")));
                Assert.Equal((int)DocumentProductOrder.ProductOrderState.Ordered, Convert.ToInt32(Value(s, "SELECT status FROM T_ProductOrder WHERE productOrderNr=@nr", nr)));
            }
        }

        #endregion

        #region products under minimum stock

        static frmProductsUnderMinStockLevel OpenMinStock()
        {
            new AlteRix().Show();
            Pump(300);
            Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdProductsUnderMinStockLevel");
            Pump(300);
            return WarehouseScreens.Open<frmProductsUnderMinStockLevel>();
        }

        [Fact]
        public void ProductsUnderMinimumStockAreListedPrintedExportedAndOrdered()
        {
            using (var s = new WarehouseScreens())
            {
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m, stock: 3, minStock: 10);
                s.SaveProduct("Glühlampe H7", 4.00m, stock: 20, minStock: 5);
                s.PrinterAvailable();

                frmProductsUnderMinStockLevel screen = OpenMinStock();
                ClsProduct listed = Assert.Single(Rows<ClsProduct>(screen, "lvAllProducts"));
                Assert.Equal(filter.ProductNr, listed.ProductNr);

                string printed = WarehouseScreens.ReportOf(() => Click(screen, "cmdPrint"));
                Assert.NotNull(printed);
                Assert.Contains("Ölfilter", File.ReadAllText(printed));

                string folder = NewFolder(s, "export");
                s.OnDialog = dialog => WarehouseScreens.ConfirmExport(dialog, folder);
                Click(screen, "cmdExport");
                string exported = Assert.Single(Directory.GetFiles(folder));
                Assert.StartsWith("export_mindestbestand_", Path.GetFileName(exported));
                Assert.Contains("Ölfilter", File.ReadAllText(exported));

                // Ordering without a checked product is refused; with one, the order screen opens with it.
                Click(screen, "cmdProductOrder");
                Pump(300);
                Assert.Equal(new[] { Text("frmProductsUnderMinStockLevel_msgNoProductsSelected") }, s.Messages);
                listed.IsChecked = true;
                Click(screen, "cmdProductOrder");
                Pump(500);
                frmProductOrderData order = WarehouseScreens.Open<frmProductOrderData>();
                DocumentTableRow row = Assert.Single(Rows<DocumentTableRow>(order, "lvAllProductOrderRows"));
                Assert.Equal(filter.ProductNr, row.ProductNr);
                Assert.Equal(1, row.PositionQuantity);
            }
        }

        #endregion

        #region stock transactions

        [Fact]
        public void StockTransactionsAreSearchedByPeriodAndProductPrintedAndExported()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m, stock: 3);
                ClsProduct lamp = s.SaveProduct("Glühlampe H7", 4.00m);
                long nr = s.SaveOrderThroughScreen(supplier, Pos(filter, 4), Pos(lamp, 10));
                frmWareneingang receipt = OpenGoodsReceipt(nr);
                Receive(receipt, filter, 4);
                Receive(receipt, lamp, 10);
                // An older booking, outside this month.
                s.Env.Execute("UPDATE T_StockTransactions SET bookingDate=@d WHERE productNr=@p", new OleDbParameter("@d", DateTime.Today.AddMonths(-2)), new OleDbParameter("@p", lamp.ProductNr));
                s.PrinterAvailable();

                new AlteRix().Show();
                Pump(300);
                Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdProductStockTransactions");
                Pump(300);
                frmProductStockTransactions screen = WarehouseScreens.Open<frmProductStockTransactions>();

                // The screen opens on the current month.
                Assert.Equal(new[] { filter.ProductNr }, Rows<StockTransaction>(screen, "lvProducts").Select(t => t.ProductNr));

                Ctl<DateTimePicker>(screen, "txtStartDate").Value = DateTime.Today.AddMonths(-3);
                Click(screen, "cmdSearch");
                Assert.Equal(2, Rows<StockTransaction>(screen, "lvProducts").Count);

                Ctl<TextBox>(screen, "txtSearchItem").Text = "Glühlampe";
                Pump(600);
                StockTransaction found = Assert.Single(Rows<StockTransaction>(screen, "lvProducts"));
                Assert.Equal(lamp.ProductNr, found.ProductNr);

                string printed = WarehouseScreens.ReportOf(() => Click(screen, "cmdPrint"));
                Assert.Contains("Glühlampe H7", File.ReadAllText(printed));
                Assert.DoesNotContain("Ölfilter", File.ReadAllText(printed));

                string folder = NewFolder(s, "export");
                s.OnDialog = dialog => WarehouseScreens.ConfirmExport(dialog, folder);
                Click(screen, "cmdExport");
                string exported = Assert.Single(Directory.GetFiles(folder));
                Assert.StartsWith("export_wareneingangsliste_", Path.GetFileName(exported));
                Assert.Contains("Glühlampe H7", File.ReadAllText(exported));
            }
        }

        #endregion

        #region product import

        /// <summary>One 284-character record of a Pridador price list.</summary>
        static string PridadorLine(long nr, string supplierNr, string name, string description, decimal knp, decimal wvp, decimal lvp, decimal evp)
        {
            Func<decimal, string> price = d => d.ToString("0.00", CultureInfo.CurrentCulture).PadLeft(14);
            string line = nr.ToString().PadLeft(14) + supplierNr.PadRight(25) + name.PadRight(40) + "".PadRight(13) + description.PadRight(60)
                          + price(knp) + price(wvp) + price(lvp) + price(evp) + price(0) + "Nein" + "Nein" + "".PadRight(25) + "".PadRight(14) + "42".PadLeft(15);
            Assert.Equal(284, line.Length);
            return line;
        }

        static frmImportProductDetails OpenPridadorImport()
        {
            ClsGlobal.cConfig.IsProductImportAllowed = true;
            new AlteRix().Show();
            Pump(300);
            Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdImportProducts");
            Pump(300);
            Click(WarehouseScreens.Open<frmImportProducts>(), "cmdImportPridadorProducts");
            Pump(300);
            return WarehouseScreens.Open<frmImportProductDetails>();
        }

        static void ReadFile(frmImportProductDetails screen, string file)
        {
            Ctl<TextBox>(screen, "txtImportFile").Text = file;
            Click(screen, "cmdReadFile");
            for (int i = 0; i < 100 && !Ctl<Button>(screen, "cmdReadFile").Enabled; i++) Pump(50);
        }

        [Fact]
        public void ProductsOfAPridadorFileAreImportedAndShownInTheProductList()
        {
            using (var s = new WarehouseScreens())
            {
                // An existing product of the same supplier number is updated, not doubled.
                s.SaveProduct("Bremsbelag alt", 20m, supplierProductNr: "PR-200");
                string file = Path.Combine(s.Env.Settings.Home, "pridador.txt");
                File.WriteAllLines(file, new[] {
                    PridadorLine(1001, "PR-100", "Zuendkerze", "Zuendkerze Nickel", 3.10m, 4.00m, 6.50m, 5.90m),
                    PridadorLine(1002, "PR-200", "Bremsbelag vorne", "Satz Bremsbelaege", 21.00m, 25.00m, 39.00m, 35.00m) }, Encoding.UTF8);

                frmImportProductDetails screen = OpenPridadorImport();
                Assert.True(Ctl<ComboBox>(screen, "cmbPriceColumn").Visible);
                ReadFile(screen, file);
                Assert.Equal(new[] { "PR-100", "PR-200" }, Rows<ImportProductBase>(screen, "lvProducts").Select(p => p.LieferantenArtikelNr));
                Assert.Empty(s.Messages);

                Click(screen, "cmdSelectAll");
                Click(screen, "cmdImport");

                Assert.Equal(new[] { "1 Artikel neu angelegt, 1 Artikel aktualisiert." }, s.Messages);
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Artikel")));
                // Purchase price: the customer net price; sales price: the recommended one (the default column).
                Assert.Equal("Zuendkerze|3.1|5.9|Stk", Convert.ToString(s.Env.Scalar("SELECT bezeichnung || '|' || einkaufspreis || '|' || einzelpreis || '|' || einheit FROM T_Artikel WHERE producerArtikelNr='PR-100'"), CultureInfo.InvariantCulture));
                Assert.Equal("Bremsbelag vorne|21|35", Convert.ToString(s.Env.Scalar("SELECT bezeichnung || '|' || einkaufspreis || '|' || einzelpreis FROM T_Artikel WHERE producerArtikelNr='PR-200'"), CultureInfo.InvariantCulture));

                Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdAllProducts");
                Pump(500);
                var products = Rows<ClsProduct>(WarehouseScreens.Open<frmShowAllProducts>(), "lvAllProducts");
                Assert.Equal(new[] { "Bremsbelag vorne", "Zuendkerze" }, products.Select(p => p.Name).OrderBy(n => n));
            }
        }

        [Fact]
        public void ImportRefusesAMissingFileAFileOfAnotherFormatAndAnEmptySelection()
        {
            using (var s = new WarehouseScreens())
            {
                frmImportProductDetails screen = OpenPridadorImport();
                ReadFile(screen, Path.Combine(s.Env.Settings.Home, "missing.txt"));
                string other = Path.Combine(s.Env.Settings.Home, "other.txt");
                File.WriteAllText(other, "kein Pridador-Format\n");
                ReadFile(screen, other);
                Click(screen, "cmdImport");

                Assert.Equal(new[] { "Wählen Sie eine vorhandene Importdatei aus und wiederholen Sie den Vorgang!",
                                     "Die Datei ist keine Pridador-Importdatei. Format ist falsch!",
                                     "Es sind keine Artikel ausgewählt. Lesen Sie die Importdatei, wählen Sie die Artikel aus und wiederholen Sie den Vorgang!" }, s.Messages);
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Artikel")));
            }
        }

        #endregion

        #region inventory list and storage places

        [Fact]
        public void InventoryListShowsTheStockAndValueOfAWarehouseAndIsPrinted()
        {
            using (var s = new WarehouseScreens())
            {
                s.SaveProduct("Ölfilter", 12.50m, stock: 4);
                s.SaveProduct("Glühlampe H7", 4.00m, stock: 10);
                s.PrinterAvailable();
                new AlteRix().Show();
                Pump(300);
                frmInventoryList shown = null;
                string printed = null, preview = null;
                s.OnDialog = dialog =>
                {
                    shown = (frmInventoryList)dialog;
                    preview = WarehouseScreens.ReportOf(() => Click(dialog, "cmdPreview"));
                    printed = WarehouseScreens.ReportOf(() => Click(dialog, "cmdPrint"));
                    Click(dialog, "cmdClose");
                };
                Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdInventoryList");

                Assert.NotNull(shown);
                Assert.Equal("Zentrallager", Ctl<ComboBox>(shown, "cmbLager").Text);
                Assert.Equal(2, Rows<ClsProduct>(shown, "lvInventory").Count);
                // 4 x 12.50 + 10 x 4.00
                Assert.Contains(string.Format("{0:N2}", 90m) + " EUR", Ctl<Label>(shown, "lblTotalWarehouseValue").Text);
                Assert.Contains("Ölfilter", File.ReadAllText(preview));
                Assert.Contains("Glühlampe H7", File.ReadAllText(printed));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void StoragePlacesAreCreatedChangedAndDeletedButTheCentralWarehouseStays()
        {
            using (var s = new WarehouseScreens())
            {
                new AlteRix().Show();
                Pump(300);
                s.OnDialog = dialog =>
                {
                    Click(dialog, "cmdSave");                                   // no name
                    Ctl<TextBox>(dialog, "txtLagerName").Text = "Außenlager";
                    Ctl<TextBox>(dialog, "txtShortDescription").Text = "Halle 2";
                    Click(dialog, "cmdSave");
                    WarehouseScreens.SelectRow<Lager>(Ctl<ObjectListView>(dialog, "lvLager"), l => l.IsCentralWarehouse);
                    Click(dialog, "cmdDelete");                                 // central warehouse
                    WarehouseScreens.SelectRow<Lager>(Ctl<ObjectListView>(dialog, "lvLager"), l => l.LagerName == "Außenlager");
                    Ctl<TextBox>(dialog, "txtShortDescription").Text = "Halle 3";
                    Click(dialog, "cmdSave");
                    Click(dialog, "cmdClose");
                };
                Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdDefineLager");

                Assert.Equal(new[] { "Geben Sie einen Namen für das Lager ein und wiederholen Sie den Vorgang!", "Das Zentrallager kann nicht gelöscht werden!" }, s.Messages);
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Lager")));
                Assert.Equal("Halle 3", s.Env.Scalar("SELECT shortDescription FROM T_Lager WHERE lagerName='Außenlager'"));

                // A warehouse that holds products is not deleted; an empty one is.
                long outside = Convert.ToInt64(s.Env.Scalar("SELECT lagerNr FROM T_Lager WHERE lagerName='Außenlager'"));
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                s.Env.Execute("INSERT INTO T_WarehouseManagement (lagerNr, productNr, warehouseStock, minStock, warehousePlace) VALUES (@l, @p, 1, 0, '-')", new OleDbParameter("@l", outside), new OleDbParameter("@p", filter.ProductNr));
                s.Messages.Clear();
                s.OnDialog = dialog =>
                {
                    WarehouseScreens.SelectRow<Lager>(Ctl<ObjectListView>(dialog, "lvLager"), l => l.LagerNr == outside);
                    Click(dialog, "cmdDelete");
                    s.Env.Execute("DELETE FROM T_WarehouseManagement WHERE lagerNr=@l", new OleDbParameter("@l", outside));
                    Click(dialog, "cmdDelete");
                    Click(dialog, "cmdClose");
                };
                Click(WarehouseScreens.Open<frmWarehouseManagement>(), "cmdDefineLager");

                Assert.Equal(new[] { "Im Lager Außenlager sind noch Artikel eingelagert. Es kann nicht gelöscht werden!", "Möchten Sie das Lager Außenlager wirklich löschen?" }, s.Messages);
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Lager")));
            }
        }

        #endregion

        #region order documents

        [Fact]
        public void ProductOrderIsPreviewedPrintedAndWrittenAsPdf()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                s.PrinterAvailable();

                frmProductOrderData order = WarehouseScreens.OpenNewOrder();
                WarehouseScreens.Choose<Supplier>(Ctl<ComboBox>(order, "cmbSupplier"), x => x.SupplierNr == supplier.SupplierNr);
                WarehouseScreens.AddPosition(order, filter, 4);

                // Before saving: a preview, but no print and no PDF.
                string preview = WarehouseScreens.ReportOf(() => Click(order, "cmdPreview"));
                Assert.Contains("Ölfilter", File.ReadAllText(preview));
                Click(order, "cmdPrint");
                Click(order, "cmdCreatePdf");
                Assert.Equal(new[] { Text("frmProductOrderData_msgPrintReportNotPossible"), Text("frmProductOrderData_msgCreatePdfFileNotPossible") }, s.Messages);

                // Saved, and printed when the save asks for it.
                s.Messages.Clear();
                string printed = WarehouseScreens.ReportOf(() => Click(order, "cmdSave"));
                Assert.Contains("Teile Huber", File.ReadAllText(printed));

                s.Answer = text => DialogResult.No;
                string pdf = WarehouseScreens.ReportOf(() => Click(order, "cmdCreatePdf"));
                Assert.Equal(Path.Combine(ClsGlobal.cConfig.VerlogPdfPath, "productOrders"), Path.GetDirectoryName(pdf));
                Assert.Equal(".pdf", Path.GetExtension(pdf).ToLowerInvariant());
                Assert.Contains("Ölfilter", File.ReadAllText(pdf));
                Assert.Contains(Text("frmProductOrderData_msgPdfDocumentSuccessfullyCreated"), s.Messages);
            }
        }

        [Fact]
        public void OrderListIsPreviewedAndPrinted()
        {
            using (var s = new WarehouseScreens())
            {
                Supplier supplier = s.SaveSupplier("Teile Huber");
                ClsProduct filter = s.SaveProduct("Ölfilter", 12.50m);
                s.SaveOrderThroughScreen(supplier, Pos(filter, 4));
                s.Messages.Clear();

                frmShowAllProductOrders list = WarehouseScreens.OpenOrderList();
                string preview = WarehouseScreens.ReportOf(() => Click(list, "cmdPreview"));
                Assert.Contains("Teile Huber", File.ReadAllText(preview));
                Click(list, "cmdPrint");
                Assert.Equal(new[] { Text("generally_msgPrinterNotAvailable") }, s.Messages);
                s.PrinterAvailable();
                string printed = WarehouseScreens.ReportOf(() => Click(list, "cmdPrint"));
                Assert.Contains("Teile Huber", File.ReadAllText(printed));
            }
        }

        #endregion
    }
}
