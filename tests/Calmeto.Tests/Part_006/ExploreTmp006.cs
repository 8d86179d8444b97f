using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;
using BrightIdeasSoftware;

namespace Calmeto.Tests.Part_006
{
    public class ExploreTmp006
    {
        readonly ITestOutputHelper output;
        public ExploreTmp006(ITestOutputHelper o) { output = new FileOut(); }
        class FileOut : ITestOutputHelper { public void WriteLine(string m) { System.IO.File.AppendAllText("/tmp/006_out_" + System.Diagnostics.Process.GetCurrentProcess().Id + ".txt", m + "\n"); } public void WriteLine(string f, params object[] a) { WriteLine(string.Format(f, a)); } }

        void Shot(string name) { System.Diagnostics.Process.Start("sh", "-c \"import -window root /tmp/006_" + name + ".png\"").WaitForExit(); }
        void Forms() { foreach (Form f in Application.OpenForms) output.WriteLine("open: " + f.GetType().Name + " " + f.Visible + " " + f.Text); }

        Car NewCar(CarScreens s, ClsCustomer cust, string reg, DateTime nextService)
        {
            var car = new Car();
            car.Customer = cust; car.CarRegistrationNumber = reg; car.NextYearService = nextService; car.TradeName = "Golf";
            car.CarNr = car.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
            output.WriteLine("car save " + car.Save(ClsGlobal.cConfig.ConnectionString));
            return car;
        }

        [Fact]
        public void Explore()
        {
            using (var s = new CarScreens())
            {
                try
                {
                    var cust = s.SaveCustomer("Huber GmbH");
                    var cust2 = s.SaveCustomer("Maier KG");
                    NewCar(s, cust, "W-111A", DateTime.Today.AddDays(5));
                    NewCar(s, cust2, "G-222B", DateTime.Today.AddDays(100));
                    var m = new Verlog_m_KFZ();
                    m.Show();
                    CarScreens.Pump(1000);
                    var list = CarScreens.Open<frmShowAllCars>();
                    var lv = CarScreens.Control<FastObjectListView>(list, "lvAllCars");
                    output.WriteLine("rows " + lv.GetItemCount() + " " + CarScreens.Control<Label>(list, "lblCountOfItems").Text);
                    CarScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                    CarScreens.Pump(1500);
                    output.WriteLine("rows after search " + lv.GetItemCount() + " " + CarScreens.Control<Label>(list, "lblCountOfItems").Text);
                    Shot("search");
                    CarScreens.Control<TextBox>(list, "txtSearchItem").Text = "";
                    CarScreens.Pump(1500);
                    output.WriteLine("rows after clear " + lv.GetItemCount());
                    // preview list
                    CarScreens.Click(list, "cmdPreview");
                    output.WriteLine("LL " + combit.ListLabel23.ListLabel.LastOutputFile);
                    if (combit.ListLabel23.ListLabel.LastOutputFile != null) output.WriteLine(System.IO.File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile));
                    CarScreens.Click(list, "cmdPrint");
                    s.PrinterAvailable();
                    CarScreens.Click(list, "cmdPrint");
                    output.WriteLine("LL " + combit.ListLabel23.ListLabel.LastOutputFile);
                    // edit
                    lv.SelectedIndex = 1;
                    CarScreens.Pump();
                    output.WriteLine("selected " + ((Car)lv.SelectedObject)?.CarRegistrationNumber);
                    CarScreens.Click(list, "cmdEdit");
                    CarScreens.Pump(1000);
                    var d = CarScreens.Open<frmCarDetails>();
                    output.WriteLine("details reg " + CarScreens.Control<TextBox>(d, "txtRegistrationNumber").Text + " cust " + CarScreens.Control<ComboBox>(d, "cmbCustomer").Text + " nr " + CarScreens.Control<TextBox>(d, "txtCarNr").Text);
                    Shot("edit");
                    CarScreens.Control<TextBox>(d, "txtKilometresMileage").Text = "99000";
                    CarScreens.Click(d, "cmdSave");
                    CarScreens.Pump(500);
                    output.WriteLine("km " + s.Env.Scalar("SELECT km_stand FROM T_Fahrzeuge WHERE kennzeichen='W-111A'"));
                    // preview details
                    CarScreens.Call(d, "toolStripCarData_Click", null, EventArgs.Empty);
                    output.WriteLine("LL " + combit.ListLabel23.ListLabel.LastOutputFile);
                    if (combit.ListLabel23.ListLabel.LastOutputFile != null) output.WriteLine(System.IO.File.ReadAllText(combit.ListLabel23.ListLabel.LastOutputFile).Substring(0, 1500));
                    // trade mark
                    s.OnDialog = f =>
                    {
                        output.WriteLine("dialog " + f.GetType().Name);
                        Shot("dialog_" + f.GetType().Name);
                        if (f is frmManufacturerTradeMark)
                        {
                            CarScreens.Control<TextBox>(f, "txtTradeMark").Text = "Zastava";
                            CarScreens.Click(f, "cmdSave");
                            CarScreens.Click(f, "cmdClose");
                        }
                        else f.Close();
                    };
                    CarScreens.Click(d, "cmdManufacturerTradeMark");
                    CarScreens.Pump(500);
                    output.WriteLine("tm " + s.Env.Scalar("SELECT COUNT(*) FROM T_ManufactureTradeMark WHERE manufactureTradeMark='Zastava'"));
                    var cmbTm = CarScreens.Control<ComboBox>(d, "cmbManufacturerTradeMark");
                    output.WriteLine("tm combo " + cmbTm.Items.Count + " sel " + cmbTm.SelectedIndex);
                    cmbTm.SelectedIndex = Enumerable.Range(0, cmbTm.Items.Count).First(i => cmbTm.Items[i].ToString() == "Zastava");
                    // service contract
                    var prod = new ClsProduct { Name = "Ölfilter", SalesPrice = 12.5m, TaxPercent = 20 };
                    prod.ProductNr = prod.GetNextPrimaryKeyNumber(ClsGlobal.cConfig.ConnectionString);
                    output.WriteLine("prod save " + prod.Save(ClsGlobal.cConfig.ConnectionString));
                    s.OnDialog = f =>
                    {
                        output.WriteLine("dialog " + f.GetType().Name + " " + f.Text);
                        Shot("dialog_" + f.GetType().Name);
                        if (f is frmServiceContractProducts)
                        {
                            CarScreens.Click(f, "cmdNewProduct");
                            CarScreens.Pump(500);
                            var lvp = CarScreens.Control<FastObjectListView>(f, "lvProducts");
                            output.WriteLine("contract rows " + lvp.GetItemCount());
                            Shot("contract");
                            CarScreens.Click(f, "cmdClose");
                        }
                        else if (f is frmSearchProduct)
                        {
                            CarScreens.Pump(1000);
                            var lvs = CarScreens.Control<FastObjectListView>(f, "lvProducts");
                            output.WriteLine("search rows " + lvs.GetItemCount());
                            lvs.SelectedIndex = 0; CarScreens.Pump();
                            CarScreens.Click(f, "cmdChoose");
                        }
                        else
                        {
                            output.WriteLine("ctrls " + string.Join(",", f.Controls.Cast<Control>().Select(c => c.GetType().Name + ":" + c.Text)));
                            f.Controls.OfType<TextBox>().First().Text = "2";
                            f.AcceptButton.PerformClick();
                        }
                    };
                    CarScreens.Call(d, "cmdChooseProductsServiceKlein_Click", null, EventArgs.Empty);
                    CarScreens.Pump(500);
                    CarScreens.Click(d, "cmdSave");
                    CarScreens.Pump(500);
                    output.WriteLine("contract " + s.Env.Scalar("SELECT COUNT(*) FROM T_CarServiceContract"));
                    output.WriteLine("contract items " + s.Env.Scalar("SELECT COUNT(*) FROM T_CarServiceContractProductList"));
                    // delete
                    lv.SelectedIndex = 0; CarScreens.Pump();
                    CarScreens.Click(list, "cmdDelete");
                    output.WriteLine("cars " + s.Env.Scalar("SELECT COUNT(*) FROM T_Fahrzeuge") + " rows " + lv.GetItemCount());
                    output.WriteLine("contract row " + s.Env.Scalar("SELECT carNr & '|' & startDate & '|' & endDate FROM T_CarServiceContract"));
                    output.WriteLine("tm saved " + s.Env.Scalar("SELECT fabrikmarke FROM T_Fahrzeuge"));
                    // alerts
                    var al = new frmAlerts(); al.Show(); CarScreens.Pump(1500);
                    var lva = CarScreens.Control<FastObjectListView>(al, "lvAlerts");
                    output.WriteLine("alerts " + lva.GetItemCount());
                    foreach (Car c in lva.FilteredObjects) output.WriteLine(" alert " + c.CarRegistrationNumber + " " + c.Notice + " " + c.AlertAppointedDate + " " + c.DaysUtilAlertExpiration);
                    Shot("alerts");
                    Forms();
                }
                finally
                {
                    foreach (var msg in s.Messages) output.WriteLine("MSG: " + msg);
                    foreach (var f in System.IO.Directory.GetFiles(s.Env.Settings.Home, "*.log", System.IO.SearchOption.AllDirectories)) output.WriteLine(f + "\n" + System.IO.File.ReadAllText(f));
                }
            }
        }

        [Fact]
        public void Explore2()
        {
            using (var s = new CarScreens())
            {
                try
                {
                    ClsGlobal.cConfig.StackerKfzActivated = true;
                    var cust = s.SaveCustomer("Huber GmbH");
                    var m = new Verlog_m_KFZ();
                    m.Show();
                    CarScreens.Pump(1000);
                    var list = CarScreens.Open<frmShowAllCars>();
                    Shot("stacker_list");
                    CarScreens.Click(list, "cmdNew");
                    CarScreens.Pump(1000);
                    var d = CarScreens.Open<frmCarDetails>();
                    Shot("stacker_new");
                    foreach (var n in new[]{"cmbMast","cmbCabin"}) { var c = CarScreens.Control<ComboBox>(d, n); output.WriteLine(n + " " + c.Items.Count + " sel " + c.SelectedIndex + " " + c.Text + " vis " + c.Visible); }
                    s.OnDialog = f =>
                    {
                        CarScreens.Pump(300);
                        output.WriteLine("dialog " + f.GetType().Name);
                        Shot("dialog2_" + f.GetType().Name);
                        if (f is frmCarMast) { CarScreens.Control<TextBox>(f, "txtMast").Text = "Triplex 4m"; CarScreens.Click(f, "cmdSave"); }
                        if (f is frmCarCabin) { CarScreens.Control<TextBox>(f, "txtCabin").Text = "Vollkabine"; CarScreens.Click(f, "cmdSave"); }
                        f.Close();
                    };
                    CarScreens.Click(d, "cmdMast");
                    CarScreens.Pump(500);
                    CarScreens.Click(d, "cmdCabin");
                    CarScreens.Pump(500);
                    foreach (var n in new[]{"cmbMast","cmbCabin"}) { var c = CarScreens.Control<ComboBox>(d, n); output.WriteLine(n + " " + c.Items.Count + " sel " + c.SelectedIndex + " " + c.Text); }
                    var tab = d.Controls.Find("tabControl1", true);
                    foreach (var tc in d.Controls.Cast<Control>().SelectMany(Flat).OfType<TabControl>())
                    {
                        output.WriteLine("tabcontrol " + tc.Name + " " + tc.TabPages.Count);
                        for (int i = 0; i < tc.TabPages.Count; i++) { tc.SelectedIndex = i; CarScreens.Pump(500); Shot("tab" + i); }
                        tc.SelectedIndex = 0;
                    }
                    // TabCarData
                    var tcd = new TabCarData();
                    var host = new Form { Size = new System.Drawing.Size(1000, 700) };
                    host.Controls.Add(tcd); tcd.Dock = DockStyle.Fill;
                    host.Show(); CarScreens.Pump(1000);
                    var car = new Car(); car.CarRegistrationNumber = "K-1"; car.TradeName = "Polo"; car.Customer = cust;
                    tcd.CurrentCar = car; CarScreens.Pump(500);
                    Shot("tabcardata");
                    output.WriteLine("tcd reg " + CarScreens.Control<Control>(tcd, "txtRegistrationNumber").Text);
                    Forms();
                }
                finally
                {
                    foreach (var msg in s.Messages) output.WriteLine("MSG: " + msg);
                    foreach (var f in System.IO.Directory.GetFiles(s.Env.Settings.Home, "*.log", System.IO.SearchOption.AllDirectories)) output.WriteLine(f + "\n" + System.IO.File.ReadAllText(f));
                }
            }
        }
        static System.Collections.Generic.IEnumerable<Control> Flat(Control c) { yield return c; foreach (Control x in c.Controls) foreach (var y in Flat(x)) yield return y; }
    }
}
