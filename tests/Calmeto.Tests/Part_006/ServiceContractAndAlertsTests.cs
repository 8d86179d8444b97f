using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_006
{
    /// <summary>
    /// Part 006: a car's service contract with its products (011 frmCarDetails and
    /// frmServiceContractProducts) and the alerts list of due cars (011 frmAlerts).
    /// </summary>
    public class ServiceContractAndAlertsTests
    {
        static ClsProduct SaveProduct(string name)
        {
            var product = new ClsProduct { Name = name, SalesPrice = 12.5m, TaxPercent = 20 };
            product.ProductNr = product.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            if (!product.Save(ClsGlobal.cConfig.ConnectionString)) throw new InvalidOperationException("product not saved");
            return product;
        }

        /// <summary>
        /// Answers the product dialogs as a person does: in the contract's product list, New product;
        /// in the product search, the named product; in the quantity box, the quantity (null: Cancel).
        /// </summary>
        static Action<Form> AddProduct(string name, string quantity) => f =>
        {
            if (f is frmServiceContractProducts)
            {
                CarScreens.Click(f, "cmdNewProduct");
                CarScreens.Click(f, "cmdClose");
            }
            else if (f is frmSearchProduct)
            {
                var lv = CarScreens.Control<FastObjectListView>(f, "lvProducts");
                CarScreens.Until(() => lv.GetItemCount() > 0);
                lv.SelectedIndex = lv.FilteredObjects.Cast<ClsProduct>().ToList().FindIndex(p => p.Name == name);
                CarScreens.Click(f, "cmdChoose");
            }
            else if (quantity != null)
            {
                f.Controls.OfType<TextBox>().Single().Text = quantity;
                f.AcceptButton.PerformClick();
            }
            else
                f.CancelButton.PerformClick();
        };

        /// <summary>Opens the car from the list and turns to its service contract page.</summary>
        static frmCarDetails OpenContract(CarScreens s, string registration)
        {
            frmCarDetails details = CarScreens.EditCar(s.OpenCarList(), registration);
            CarScreens.Control<TabControl>(details, "tabCarData").SelectedTab = CarScreens.Control<TabPage>(details, "tpServiceContract");
            CarScreens.Pump();
            return details;
        }

        static List<string> StoredProducts(CarScreens s) => new CarServiceContract(Convert.ToInt64(s.Env.Scalar("SELECT lfdNr FROM T_Fahrzeuge")), ClsGlobal.cConfig.ConnectionString)
            .ServiceProductItems.Select(i => i.Product.Name + " x" + i.Quantity + (i.SmallService ? " small" : " big")).ToList();

        [Fact]
        public void ProductsAddedToTheSmallAndBigServiceAreSavedWithTheCarsContract()
        {
            using (var s = new CarScreens())
            {
                SaveProduct("Ölfilter");
                SaveProduct("Zahnriemen");
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = OpenContract(s, "W-111A");

                s.OnDialog = AddProduct("Ölfilter", "2");
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");
                s.OnDialog = AddProduct("Zahnriemen", "1");
                CarScreens.Click(details, "cmdChooseProductsServiceGross");
                CarScreens.Click(details, "cmdSave");

                Assert.Equal(CarScreens.Text("frmCarDetails_msgUpdateSuccessfully"), s.Messages.Last());
                Assert.Equal(new[] { "Ölfilter x2 small", "Zahnriemen x1 big" }, StoredProducts(s));
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_CarServiceContract")));
            }
        }

        [Fact]
        public void ProductWithoutQuantityIsNotAddedToTheContract()
        {
            using (var s = new CarScreens())
            {
                SaveProduct("Ölfilter");
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = OpenContract(s, "W-111A");

                s.OnDialog = AddProduct("Ölfilter", null);
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");
                s.OnDialog = AddProduct("Ölfilter", "0");
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");
                CarScreens.Click(details, "cmdSave");

                Assert.Empty(StoredProducts(s));
            }
        }

        [Fact]
        public void RemovedProductLeavesTheContractOfTheShownCar()
        {
            using (var s = new CarScreens())
            {
                SaveProduct("Ölfilter");
                SaveProduct("Zahnriemen");
                s.SaveCar(s.SaveCustomer("Huber GmbH"), "W-111A");
                frmCarDetails details = OpenContract(s, "W-111A");
                s.OnDialog = AddProduct("Ölfilter", "2");
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");
                s.OnDialog = AddProduct("Zahnriemen", "1");
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");
                var contract = (CarServiceContract)CarScreens.Field(CarScreens.Field(details, "currentCar"), "carServiceContract");
                Assert.Equal(2, contract.ServiceProductItems.Count);

                s.OnDialog = f =>
                {
                    var lv = CarScreens.Control<FastObjectListView>(f, "lvProducts");
                    CarScreens.Until(() => lv.GetItemCount() == 2);
                    CarScreens.Click(f, "cmdDeleteProduct");              // no row chosen
                    lv.SelectedIndex = lv.FilteredObjects.Cast<CarServiceContractProductListItem>().ToList().FindIndex(i => i.Product.Name == "Ölfilter");
                    CarScreens.Click(f, "cmdDeleteProduct");
                    CarScreens.Click(f, "cmdClose");
                };
                CarScreens.Click(details, "cmdChooseProductsServiceKlein");

                Assert.Equal(new[] { CarScreens.Text("frmServiceContractProducts_msgNoSelectedRowFound"), CarScreens.Text("frmServiceContractProducts_msgQuestionDelete") }, s.Messages);
                Assert.Equal(new[] { "Zahnriemen" }, contract.ServiceProductItems.Select(i => i.Product.Name));
            }
        }

        static frmAlerts OpenAlerts()
        {
            var alerts = new frmAlerts();
            alerts.Show();
            CarScreens.Pump(300);
            return alerts;
        }

        static List<string> AlertRows(frmAlerts alerts) => CarScreens.Control<FastObjectListView>(alerts, "lvAlerts").FilteredObjects.Cast<Car>()
            .Select(c => c.CarRegistrationNumber + " " + c.Notice + " " + c.AlertAppointedDate.ToString("yyyy-MM-dd")).OrderBy(x => x).ToList();

        [Fact]
        public void AlertsListShowsTheCarsWhoseServiceOrInspectionIsDueWithinThirtyDays()
        {
            using (var s = new CarScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                DateTime today = DateTime.Today;
                s.SaveCar(customer, "W-1A", nextYearService: today.AddDays(5));
                s.SaveCar(customer, "W-2B", nextPickerlDate: today.AddDays(20));
                s.SaveCar(customer, "W-3C", nextYearService: today.AddDays(45));
                s.SaveCar(customer, "W-4D", nextYearService: today.AddDays(-1));

                frmAlerts alerts = OpenAlerts();

                Assert.Equal(new[]
                {
                    "W-1A " + CarScreens.Text("generally_nextYearServiceAlertStr") + " " + today.AddDays(5).ToString("yyyy-MM-dd"),
                    "W-2B " + CarScreens.Text("generally_pickerlAlertStr") + " " + today.AddDays(20).ToString("yyyy-MM-dd"),
                }, AlertRows(alerts));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void AlertsMarkedAsDoneStayAwayForThirtyDays()
        {
            using (var s = new CarScreens())
            {
                ClsCustomer customer = s.SaveCustomer("Huber GmbH");
                s.SaveCar(customer, "W-1A", nextYearService: DateTime.Today.AddDays(5));
                s.SaveCar(customer, "W-2B", nextPickerlDate: DateTime.Today.AddDays(20));
                frmAlerts alerts = OpenAlerts();
                foreach (Car car in CarScreens.Control<FastObjectListView>(alerts, "lvAlerts").FilteredObjects)
                    car.IsChecked = true;

                CarScreens.Call(alerts, "menuItemSetFlagItemFinished_Click", null, EventArgs.Empty);
                CarScreens.Click(alerts, "cmdSearchCustomer");

                Assert.Equal(new[] { CarScreens.Text("frmAlerts_msgQuestionSetFlagItemsFinished") }, s.Messages);
                Assert.Empty(AlertRows(alerts));
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Fahrzeuge WHERE alertCompletedDate = @d", new JetOleDb.OleDbParameter("@d", DateTime.Today))));
            }
        }
    }
}
