using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Calmeto.Tests.Part_018
{
    public class ExploreTmp018
    {
        readonly ITestOutputHelper output;
        public ExploreTmp018(ITestOutputHelper o) { output = o; }

        static void Snap(Form f, string name)
        {
            WarehouseScreens.Pump(400);
            Rectangle r = Rectangle.Intersect(f.Bounds, Screen.PrimaryScreen.Bounds); if (r.Width <= 0 || r.Height <= 0) return;
            using (var bmp = new Bitmap(Math.Max(1, r.Width), Math.Max(1, r.Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp)) g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                bmp.Save("/tmp/shot018_" + name + ".png", ImageFormat.Png);
            }
        }

        [Fact]
        public void OpenAll()
        {
            using (var s = new WarehouseScreens())
            {
                s.OnDialog = f => { Snap(f, f.Name); f.Close(); };
                ClsGlobal.cConfig.IsProductImportAllowed = true;
                var m = new AlteRix();
                m.CheckLicense();
                output.WriteLine("licence " + m.IsLicenseValid);
                m.Show();
                WarehouseScreens.Pump(500);
                var hub = WarehouseScreens.Open<frmWarehouseManagement>();
                output.WriteLine("hub " + (hub != null));
                Snap(hub, "hub");
                foreach (var b in new[] { "cmdSuppliers", "cmdProductsOrders", "cmdProductsUnderMinStockLevel", "cmdProductStockTransactions", "cmdImportProducts", "cmdInventoryList", "cmdDefineLager" })
                {
                    int before = Application.OpenForms.Count;
                    WarehouseScreens.Click(hub, b);
                    WarehouseScreens.Pump(500);
                    var last = Application.OpenForms.Cast<Form>().Last();
                    output.WriteLine(b + " -> " + last.GetType().Name + " msgs=" + string.Join("|", s.Messages));
                    if (last != hub) { Snap(last, b); }
                }
                var imp = WarehouseScreens.Open<frmImportProducts>();
                WarehouseScreens.Click(imp, "cmdImportPridadorProducts");
                WarehouseScreens.Pump(500);
                var det = WarehouseScreens.Open<frmImportProductDetails>();
                output.WriteLine("details " + (det != null));
                if (det != null) Snap(det, "importdetails");
                m.ShowAlternate(new DocumentProductOrder(), false);
                WarehouseScreens.Pump(800);
                var po = WarehouseScreens.Open<frmProductOrderData>();
                output.WriteLine("po " + (po != null));
                if (po != null) Snap(po, "productorder");
                output.WriteLine("msgs=" + string.Join("|", s.Messages));
                foreach (Form f in Application.OpenForms) output.WriteLine("open " + f.GetType().Name);
            }
        }

        [Fact]
        public void OrderFlow()
        {
            using (var s = new WarehouseScreens())
            {
                var sup = s.SaveSupplier("Teile Huber");
                var prod = s.SaveProduct("Ölfilter", 12.50m, 3, 10);
                new AlteRix().ShowAlternate(new DocumentProductOrder(), false);
                WarehouseScreens.Pump(500);
                var f = WarehouseScreens.Open<frmProductOrderData>();
                WarehouseScreens.Choose<Supplier>(WarehouseScreens.Control<ComboBox>(f, "cmbSupplier"), x => x.SupplierNr == sup.SupplierNr);
                WarehouseScreens.Choose<ClsProduct>(WarehouseScreens.Control<ComboBox>(f, "cmbProduct"), x => x.ProductNr == prod.ProductNr);
                WarehouseScreens.Control<TextBox>(f, "txtPurchaseQuantity").Text = "4";
                WarehouseScreens.Click(f, "cmdNewPosition");
                output.WriteLine("netto " + WarehouseScreens.Control<TextBox>(f, "txtEndNettoPrice").Text + " brutto " + WarehouseScreens.Control<TextBox>(f, "txtEndBruttoPrice").Text);
                output.WriteLine("nr " + WarehouseScreens.Control<TextBox>(f, "txtProductOrderNr").Text);
                WarehouseScreens.Click(f, "cmdSave");
                WarehouseScreens.Pump(300);
                output.WriteLine("msgs=" + string.Join(" | ", s.Messages));
                output.WriteLine("orders " + s.Env.Scalar("SELECT COUNT(*) FROM T_ProductOrder") + " rows " + s.Env.Scalar("SELECT COUNT(*) FROM T_ProductOrderRow"));
                output.WriteLine("order " + s.Env.Scalar("SELECT productOrderNr || '/' || status || '/' || supplierName || '/' || prefix FROM T_ProductOrder"));
                Snap(f, "orderflow");
            }
        }

        [Fact]
        public void ReceiptFlow()
        {
            using (var s = new WarehouseScreens())
            {
                var sup = s.SaveSupplier("Teile Huber");
                var prod = s.SaveProduct("Ölfilter", 12.50m, 3, 10);
                new AlteRix().ShowAlternate(new DocumentProductOrder(), false);
                WarehouseScreens.Pump(500);
                var f = WarehouseScreens.Open<frmProductOrderData>();
                WarehouseScreens.Choose<Supplier>(WarehouseScreens.Control<ComboBox>(f, "cmbSupplier"), x => x.SupplierNr == sup.SupplierNr);
                WarehouseScreens.Choose<ClsProduct>(WarehouseScreens.Control<ComboBox>(f, "cmbProduct"), x => x.ProductNr == prod.ProductNr);
                WarehouseScreens.Control<TextBox>(f, "txtPurchaseQuantity").Text = "4";
                WarehouseScreens.Click(f, "cmdNewPosition");
                WarehouseScreens.Click(f, "cmdSave");
                WarehouseScreens.Pump(300);
                f.Close();
                new AlteRix().ShowAlternate();
                WarehouseScreens.Pump(500);
                var list = WarehouseScreens.Open<frmShowAllProductOrders>();
                var lv = WarehouseScreens.Control<BrightIdeasSoftware.FastObjectListView>(list, "lvAllProductOrders");
                output.WriteLine("list rows " + lv.GetItemCount());
                lv.SelectedIndex = 0; WarehouseScreens.Pump();
                WarehouseScreens.Click(list, "cmdWareneingang");
                WarehouseScreens.Pump(500);
                var we = WarehouseScreens.Open<frmWareneingang>();
                output.WriteLine("we " + (we != null));
                var lv2 = WarehouseScreens.Control<BrightIdeasSoftware.FastObjectListView>(we, "lvAllProductOrderRows");
                output.WriteLine("we rows " + lv2.GetItemCount());
                lv2.SelectedIndex = 0; WarehouseScreens.Pump();
                output.WriteLine("count " + WarehouseScreens.Control<TextBox>(we, "txtCountOfDeliveredPieces").Text + " wh " + WarehouseScreens.Control<ComboBox>(we, "cmbEndWarehouse").Text);
                WarehouseScreens.Control<TextBox>(we, "txtCountOfDeliveredPieces").Text = "3";
                WarehouseScreens.Click(we, "cmdEinlagern");
                WarehouseScreens.Pump(300);
                output.WriteLine("stock " + s.Stock(prod.ProductNr) + " trans " + s.Env.Scalar("SELECT COUNT(*) FROM T_StockTransactions") + " status " + s.Env.Scalar("SELECT status FROM T_ProductOrder"));
                WarehouseScreens.Control<TextBox>(we, "txtCountOfDeliveredPieces").Text = "1";
                lv2.SelectedIndex = 0; WarehouseScreens.Pump();
                WarehouseScreens.Click(we, "cmdEinlagern");
                WarehouseScreens.Pump(300);
                output.WriteLine("stock " + s.Stock(prod.ProductNr) + " trans " + s.Env.Scalar("SELECT COUNT(*) FROM T_StockTransactions") + " status " + s.Env.Scalar("SELECT status || '/' || closed FROM T_ProductOrder"));
                output.WriteLine("msgs=" + string.Join(" | ", s.Messages));
                Snap(we, "receipt");
            }
        }
    }
}
