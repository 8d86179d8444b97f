using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using combit.ListLabel23;
using JetOleDb;
using Xunit;
using Calmeto.Tests.Part_007;
using static Calmeto.Tests.Part_007.Screens;

namespace Calmeto.Tests.Part_008
{
    /// <summary>
    /// Issue 11: the product plug-in (verlogDLL_products) and the product screens it opens
    /// (frmShowAllProducts, frmProductData, categories, units, stock transfer, buyers, report).
    /// </summary>
    public class ProductTests
    {
        /// <summary>Opens the product list as the main window's product button does (warehouse module off).</summary>
        static frmShowAllProducts ShowList()
        {
            new verlogDLL_products().Show();
            FormHost.Pump(300);
            return Open<frmShowAllProducts>();
        }

        static void AddProduct(Screens s, long nr, string name, decimal purchase, decimal sale, bool stocked = false)
        {
            s.Env.Execute("INSERT INTO T_Artikel (artikelNr, activ, producerArtikelNr, bezeichnung, artikelKategorie, beschreibung, einkaufspreis, einzelpreis, einheit, mwst, artikelRabatt, useWarehouseManagement) " +
                          "VALUES (@nr, True, '', @name, 'Kleinteile', '', @purchase, @sale, 'Stk', 20, 0, @stocked)",
                new OleDbParameter("@nr", nr), new OleDbParameter("@name", name), new OleDbParameter("@purchase", purchase), new OleDbParameter("@sale", sale), new OleDbParameter("@stocked", stocked));
        }

        static void AddStock(Screens s, long warehouse, long product, double stock)
        {
            s.Env.Execute("INSERT INTO T_WarehouseManagement (lagerNr, productNr, warehouseStock, minStock, warehousePlace) VALUES (@w, @p, @stock, 0, 'A1')",
                new OleDbParameter("@w", warehouse), new OleDbParameter("@p", product), new OleDbParameter("@stock", stock));
        }

        static ObjectListView List(frmShowAllProducts list) => Field<ObjectListView>(list, "lvAllProducts");

        static void Select(frmShowAllProducts list, string name)
        {
            ObjectListView lv = List(list);
            lv.SelectedObject = lv.FilteredObjects.Cast<ClsProduct>().First(p => p.Name == name);
        }

        static string Stocks(Screens s) => (string)s.Env.Scalar("SELECT group_concat(lagerNr || ':' || warehouseStock) FROM (SELECT * FROM T_WarehouseManagement ORDER BY lagerNr)");

        [Fact]
        public void ProductListOpensFromThePlugInAndIsSearched()
        {
            using (var s = new Screens())
            {
                AddProduct(s, 1, "Schraube M8", 1m, 2m);
                AddProduct(s, 2, "Mutter M8", 0.2m, 0.5m);
                Assembly assembly = Assembly.LoadFile(Path.Combine(SettingsFolder.Bin, "DLL", "verlogDLL_products.dll"));
                var plugIn = (VerlogDLL)Activator.CreateInstance(assembly.GetTypes().Single(t => t.IsClass && t.IsPublic && t.BaseType.Name == "VerlogDLL"));
                Assert.Equal(ClsGlobal.cConfig.DllNameProducts, plugIn.NameVerlogDLL);

                plugIn.Show();
                FormHost.Pump(300);
                frmShowAllProducts list = Open<frmShowAllProducts>();
                Assert.Equal(2, List(list).GetItemCount());

                Type(list, "txtSearchItem", "mutter");
                FormHost.Pump(300);
                Assert.Equal("Mutter M8", List(list).FilteredObjects.Cast<ClsProduct>().Single().Name);
                Assert.EndsWith(" 1", Field<Label>(list, "lblCountOfItems").Text);
                // Without the warehouse module, stock cannot be moved from the list.
                Assert.False(Field<Button>(list, "cmdTransferQuantity").Enabled);
            }
        }

        [Fact]
        public void NewProductIsCreatedAndSaved()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_ArtikelKategorie (artikelKategorieNr, artikelKategorie, categoryIsService) VALUES (1, 'Kleinteile', False)");
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                Assert.Equal("1", Field<Control>(data, "txtProductNr").Text);

                Type(data, "txtProductNr", "4711");
                Type(data, "txtSupplierProductNr", "SCH-8");
                Type(data, "txtProductName", "Schraube M8");
                Type(data, "txtProductDescription", "verzinkt");
                Field<ComboBox>(data, "cmbProductCategory").SelectedIndex = Field<ComboBox>(data, "cmbProductCategory").FindStringExact("Kleinteile");
                Field<ComboBox>(data, "cmbProductUnit").SelectedIndex = Field<ComboBox>(data, "cmbProductUnit").FindStringExact("Stk");
                Field<ComboBox>(data, "cmbProductTax").SelectedIndex = 1;
                Type(data, "txtPurchasePrice", (1.5m).ToString());
                Type(data, "txtSalesPrice", (2.5m).ToString());
                Type(data, "txtProductRebate", "5");
                s.Dialogs.Answer(DialogResult.No);    // no further product
                Click(data, "cmdSave_Click");

                Assert.Equal(Text("frmProductData_msgNewProductSuccessfullySaved"), s.Dialogs.Messages.Single());
                var saved = new ClsProduct(4711, ClsGlobal.cConfig.ConnectionString);
                Assert.Equal(new object[] { "SCH-8", "Schraube M8", "verzinkt", "Kleinteile", "Stk" },
                             new object[] { saved.SupplierProductNr, saved.Name, saved.ProductDescription, saved.ProductCategoryName, saved.Unit });
                Assert.Equal(new object[] { 1.5m, 2.5m, ClsGlobal.cConfig.TaxReduced_1, 5.0 }, new object[] { saved.PurchasePrice, saved.SalesPrice, saved.TaxPercent, saved.Rebatte });
                // Stock is kept only with the warehouse module.
                Assert.False(saved.UseWarehouse);
                Assert.Equal("Schraube M8", List(list).FilteredObjects.Cast<ClsProduct>().Single().Name);
            }
        }

        [Fact]
        public void ProductWithoutNameOrWithANonNumericPriceIsRefused()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_ArtikelKategorie (artikelKategorieNr, artikelKategorie, categoryIsService) VALUES (1, 'Kleinteile', False)");
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                Field<ComboBox>(data, "cmbProductCategory").SelectedIndex = 1;
                Field<ComboBox>(data, "cmbProductUnit").SelectedIndex = 1;
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmProductData_msgProductNameNotValid"), s.Dialogs.Messages.Last());

                Type(data, "txtProductName", "Schraube M8");
                Type(data, "txtPurchasePrice", "zwei");
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmProductData_msgPurchasePriceNotValid"), s.Dialogs.Messages.Last());

                Type(data, "txtPurchasePrice", "1");
                Field<ComboBox>(data, "cmbProductUnit").SelectedIndex = 0;
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmProductData_msgProductUnitNotValid"), s.Dialogs.Messages.Last());
                Assert.Equal(3, s.Dialogs.Messages.Count);
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Artikel"));
            }
        }

        [Fact]
        public void SalePriceBelowPurchasePriceIsSavedOnlyWhenConfirmed()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_ArtikelKategorie (artikelKategorieNr, artikelKategorie, categoryIsService) VALUES (1, 'Kleinteile', False)");
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                Field<ComboBox>(data, "cmbProductCategory").SelectedIndex = 1;
                Field<ComboBox>(data, "cmbProductUnit").SelectedIndex = 1;
                Type(data, "txtProductName", "Schraube M8");
                Type(data, "txtPurchasePrice", "3");
                Type(data, "txtSalesPrice", "2");
                s.Dialogs.Answer(DialogResult.No);
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmProductData_msgPurchasePriceIsBigerThanSalesPrice"), s.Dialogs.Messages.Single());
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Artikel"));

                s.Dialogs.Answer(DialogResult.Yes).Answer(DialogResult.No);
                Click(data, "cmdSave_Click");
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Artikel"));
            }
        }

        [Fact]
        public void ProductNumberInUseIsRefused()
        {
            using (var s = new Screens())
            {
                AddProduct(s, 7, "Schraube M8", 1m, 2m);
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                Type(data, "txtProductNr", "7");
                Type(data, "txtProductName", "Mutter");
                Click(data, "cmdSave_Click");

                Assert.Equal(Text("frmProductData_msgUsedProductNrExistAlready"), s.Dialogs.Messages.Single());
                Assert.Equal("Schraube M8", s.Env.Scalar("SELECT bezeichnung FROM T_Artikel WHERE artikelNr = 7"));
            }
        }

        [Fact]
        public void ProductIsEditedSavedAndDeleted()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_ArtikelKategorie (artikelKategorieNr, artikelKategorie, categoryIsService) VALUES (1, 'Kleinteile', False)");
                AddProduct(s, 1, "Schraube M8", 1m, 2m);
                AddProduct(s, 2, "Mutter M8", 0.2m, 0.5m);
                frmShowAllProducts list = ShowList();
                Select(list, "Schraube M8");
                Click(list, "cmdEdit_Click");
                frmProductData data = Open<frmProductData>();
                Assert.Equal("Schraube M8", Field<Control>(data, "txtProductName").Text);

                Type(data, "txtSalesPrice", "3");
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmProductData_msgProductSuccessfullyChanged"), s.Dialogs.Messages.Single());
                Assert.Equal(3m, Convert.ToDecimal(s.Env.Scalar("SELECT einzelpreis FROM T_Artikel WHERE artikelNr = 1")));
                Assert.Equal(3m, List(list).FilteredObjects.Cast<ClsProduct>().Single(p => p.ProductNr == 1).SalesPrice);
                data.Close();

                Select(list, "Mutter M8");
                s.Dialogs.Answer(DialogResult.No);
                Click(list, "cmdDelete_Click");
                Assert.Equal(2, s.Count("SELECT COUNT(*) FROM T_Artikel"));
                Select(list, "Mutter M8");
                Click(list, "cmdDelete_Click");
                Assert.Equal("Schraube M8", s.Env.Scalar("SELECT bezeichnung FROM T_Artikel"));
                Assert.Equal(new[] { "Schraube M8" }, List(list).FilteredObjects.Cast<ClsProduct>().Select(p => p.Name));
            }
        }

        [Fact]
        public void CategoriesAreAddedRenamedIntoTheirProductsAndDeleted()
        {
            using (var s = new Screens())
            {
                AddProduct(s, 1, "Schraube M8", 1m, 2m);
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                s.Dialogs.When<frmProductCategory>(f =>
                {
                    Click(f, "cmdNew_Click");
                    Type(f, "txtProductCategory", "Kleinteile");
                    Click(f, "cmdSave_Click");
                    Click(f, "cmdNew_Click");
                    Type(f, "txtProductCategory", "Kleinteile");
                    Click(f, "cmdSave_Click");                      // the name is taken
                    Type(f, "txtProductCategory", "Montage");
                    Field<CheckBox>(f, "chkIsService").Checked = true;
                    Click(f, "cmdSave_Click");
                    ObjectListView lv = Field<ObjectListView>(f, "lvProductCategories");
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsProductCategory>().Single(c => c.CategoryName == "Kleinteile");
                    Click(f, "lvProductCategories_SelectedIndexChanged");
                    Type(f, "txtProductCategory", "Befestigung");
                    Click(f, "cmdSave_Click");
                    lv.SelectedObject = lv.FilteredObjects.Cast<ClsProductCategory>().Single(c => c.CategoryName == "Montage");
                    Click(f, "cmdDelete_Click");
                    Click(f, "cmdClose_Click");
                });
                Click(data, "cmdProductCategory_Click");

                Assert.Equal(Text("frmProductCategory_msgProductCategoryExistAlready"), s.Dialogs.Messages.First());
                Assert.Equal("Befestigung", s.Env.Scalar("SELECT group_concat(artikelKategorie) FROM T_ArtikelKategorie"));
                Assert.Equal("Befestigung", s.Env.Scalar("SELECT artikelKategorie FROM T_Artikel WHERE artikelNr = 1"));
                // The product screen offers the categories as they are now.
                Assert.Equal(new[] { "", "Befestigung" }, Field<ComboBox>(data, "cmbProductCategory").Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void UnitsAreAddedAndDeleted()
        {
            using (var s = new Screens())
            {
                frmShowAllProducts list = ShowList();
                Click(list, "cmdNew_Click");
                frmProductData data = Open<frmProductData>();
                Click(data, "cmdProductUnit_Click");
                frmUnits units = Open<frmUnits>();
                Click(units, "cmdNew_Click");
                Type(units, "txtUnit", "Pkg");
                Click(units, "cmdSave_Click");
                Click(units, "cmdNew_Click");
                Type(units, "txtUnit", "Stk");
                Click(units, "cmdSave_Click");                      // already there
                Assert.Equal(Text("frmUnits_msgUnitExistAlready"), s.Dialogs.Messages.Single());

                ObjectListView lv = Field<ObjectListView>(units, "lvUnits");
                lv.SelectedObject = lv.FilteredObjects.Cast<ClsProductUnit>().Single(u => u.UnitName == "Std");
                Click(units, "cmdDelete_Click");
                Click(units, "cmdClose_Click");

                Assert.Equal("Pkg,Stk", s.Env.Scalar("SELECT group_concat(unitName) FROM (SELECT unitName FROM T_Units ORDER BY unitName)"));
                Assert.Contains("Pkg", Field<ComboBox>(data, "cmbProductUnit").Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void QuantityIsMovedBetweenStoragePlaces()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES ('Filiale', 'Filiale', False, True)");
                AddProduct(s, 3, "Schraube M8", 1m, 2m, stocked: true);
                AddStock(s, 1, 3, 10);
                // A warehouse-module job: started directly (the module's licence check stays in force).
                var transfer = new frmTransferQuantity(new ClsProduct(3, ClsGlobal.cConfig.ConnectionString));
                transfer.Show();
                FormHost.Pump(200);
                Assert.Equal("10 Stk", Field<Label>(transfer, "lblStockLevelValue").Text);

                Field<ComboBox>(transfer, "cmbToWarehouse").SelectedIndex = 1;
                Type(transfer, "txtQuantity", "4");
                Click(transfer, "cmdTransfer_Click");

                Assert.Empty(s.Dialogs.Messages);
                Assert.Equal("1:6.0,2:4.0", Stocks(s));
            }
        }

        [Fact]
        public void TransferOfMoreThanTheStockOrIntoTheSameStoragePlaceIsRefused()
        {
            using (var s = new Screens())
            {
                s.Env.Execute("INSERT INTO T_Lager (lagerName, shortDescription, centralWarehouse, activ) VALUES ('Filiale', 'Filiale', False, True)");
                AddProduct(s, 3, "Schraube M8", 1m, 2m, stocked: true);
                AddStock(s, 1, 3, 10);
                var transfer = new frmTransferQuantity(new ClsProduct(3, ClsGlobal.cConfig.ConnectionString));
                transfer.Show();
                FormHost.Pump(200);

                Field<ComboBox>(transfer, "cmbToWarehouse").SelectedIndex = 0;
                Type(transfer, "txtQuantity", "4");
                Click(transfer, "cmdTransfer_Click");
                Field<ComboBox>(transfer, "cmbToWarehouse").SelectedIndex = 1;
                Type(transfer, "txtQuantity", "11");
                Click(transfer, "cmdTransfer_Click");
                Type(transfer, "txtQuantity", "-1");
                Click(transfer, "cmdTransfer_Click");

                Assert.Equal(new[] { Text("frmTransferQuantity_msgChooseTwoWarehouses"), Text("frmTransferQuantity_msgStockLevelTooLow"), Text("frmTransferQuantity_msgQuantityNotValid") }, s.Dialogs.Messages);
                Assert.Equal("1:10.0", Stocks(s));
            }
        }

        [Fact]
        public void CustomersWhoBoughtAProductAreShown()
        {
            using (var s = new Screens())
            {
                AddProduct(s, 3, "Schraube M8", 1m, 2m);
                s.Env.Execute("INSERT INTO T_Rechnung (datum, rechnungNr, kundenNr, kundenname, storniert, bezahlt) VALUES (@d, 100, 7, 'Huber GmbH', False, True)", new OleDbParameter("@d", new DateTime(2026, 3, 1)));
                s.Env.Execute("INSERT INTO T_Rechnung (datum, rechnungNr, kundenNr, kundenname, storniert, bezahlt) VALUES (@d, 101, 8, 'Maier KG', False, True)", new OleDbParameter("@d", new DateTime(2026, 4, 1)));
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis) VALUES (1, 3, 'Schraube M8', 4, 'Stk', 2, 8)");
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis) VALUES (2, 3, 'Schraube M8', 6, 'Stk', 2, 12)");
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis) VALUES (2, 9, 'Mutter', 1, 'Stk', 1, 1)");
                frmShowAllProducts list = ShowList();
                Select(list, "Schraube M8");
                Click(list, "cmdShowProductCunsumers_Click");

                frmProductConsumer buyers = Open<frmProductConsumer>();
                Assert.Equal(new[] { "Maier KG", "Huber GmbH" }, Field<ObjectListView>(buyers, "lvConsumers").FilteredObjects.Cast<object>()
                    .Select(r => (string)r.GetType().GetProperty("CustomerName").GetValue(r)));
                // Quantity and net sum of all its bill lines.
                Assert.StartsWith("10 ", Field<Label>(buyers, "lblTotalValue").Text);
                Assert.EndsWith("/ " + (20m).ToString("N2"), Field<Label>(buyers, "lblTotalValue").Text);
            }
        }

        [Fact]
        public void ProductListIsPreviewedAndPrintedThroughTheReport()
        {
            using (var s = new Screens())
            {
                AddProduct(s, 1, "Schraube M8", 1m, 2m);
                AddProduct(s, 2, "Mutter M8", 0.2m, 0.5m);
                PutReport(ClsGlobal.REPORT_PRODUCTS_LIST);
                frmShowAllProducts list = ShowList();
                Type(list, "txtSearchItem", "schraube");
                FormHost.Pump(300);

                Click(list, "cmdPreview_Click");
                string preview = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("Name = Schraube M8", preview);
                Assert.DoesNotContain("Mutter M8", preview);

                Click(list, "cmdPrint_Click");
                Assert.Contains("Destination: Normal", File.ReadAllText(ListLabel.LastOutputFile));
                Assert.Empty(s.Dialogs.Messages);
            }
        }
    }
}
