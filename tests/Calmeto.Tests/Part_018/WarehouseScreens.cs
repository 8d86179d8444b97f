using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Tests.VerlogLib;

namespace Calmeto.Tests.Part_018
{
    /// <summary>
    /// Test helper for part 018 (warehouse management): a fresh database and settings
    /// (LibEnvironment), the shipped language file, no plug-in or module loaded, the report
    /// templates of the part in the settings folder's reports folder (the stand-in renderer only
    /// needs the file), and the modal dialogs of the screens answered from a timer on the screen's
    /// thread: message boxes by Answer (their texts are kept in Messages), other modal forms by
    /// OnDialog.
    /// </summary>
    public sealed class WarehouseScreens : IDisposable
    {
        public LibEnvironment Env { get; } = new LibEnvironment();
        public List<string> Messages { get; } = new List<string>();
        /// <summary>Answer to a message box with a choice (Yes/No); a box with only OK gets OK.</summary>
        public Func<string, DialogResult> Answer { get; set; } = text => DialogResult.Yes;
        /// <summary>Handles a modal form other than a message box (fill it, click its buttons).</summary>
        public Action<Form> OnDialog { get; set; }

        readonly Timer timer = new Timer { Interval = 25 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public WarehouseScreens()
        {
            ClsLanguage.Instance.ResetLanguageObject();
            ClsGlobal.cLanguage = ClsLanguage.Instance;
            ClsGlobal.cLanguage.AddLanguage(Path.Combine(SettingsFolder.Bin, "verlog_ger.xml"));
            ClsGlobal.LoadedVerlogDLLs = new ArrayList();
            ClsGlobal.LoadedVerlogModules = new ArrayList();
            foreach (string report in new[] { ClsGlobal.REPORT_PRODUCT_ORDER, ClsGlobal.REPORT_ALL_PRODUCT_ORDERS_LIST, ClsGlobal.REPORT_ALL_PRODUCT_MIN_STOCK_LEVELS_LIST,
                                              ClsGlobal.REPORT_INVENTORY_LIST, ClsGlobal.REPORT_GOODS_RECEIPT_LIST, ClsGlobal.REPORT_GOODS_RECEIPT_LIST_PRODUCT_ORDER })
                File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, report), "");
            Directory.CreateDirectory(ClsGlobal.cConfig.VerlogPdfPath);
            timer.Tick += (s, e) => AnswerDialogs();
            timer.Start();
        }

        public string ConnectionString => ClsGlobal.cConfig.ConnectionString;

        /// <summary>The machine has a printer (the configuration found a default printer).</summary>
        public void PrinterAvailable() => typeof(ClsConfiguration).GetField("_isPrinterAvailable", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ClsGlobal.cConfig, true);


        /// <summary>A supplier stored in the database, as the supplier screen saves one.</summary>
        public Supplier SaveSupplier(string name)
        {
            var supplier = new Supplier { SupplierName = name, Address = "Industriestraße 5", Zip = "4020", Place = "Linz", Country = "Österreich" };
            supplier.SupplierNr = supplier.GetNextPrimaryKeyNumber(ConnectionString);
            if (!supplier.Save(ConnectionString)) throw new InvalidOperationException("supplier not saved");
            return supplier;
        }

        /// <summary>
        /// A product stored in the database as the product screen saves one, kept in stock in the
        /// central warehouse (number 1) with the given stock and minimum stock.
        /// </summary>
        public ClsProduct SaveProduct(string name, decimal purchasePrice, double stock = 0, double minStock = 0, string supplierProductNr = "")
        {
            var product = new ClsProduct { Name = name, PurchasePrice = purchasePrice, SalesPrice = purchasePrice * 2, Unit = "Stk", TaxPercent = 20, SupplierProductNr = supplierProductNr, UseWarehouse = true };
            product.ProductNr = product.GetNextPrimaryKeyNumber(ConnectionString);
            product.WarehouseManagementDetails = new WarehouseManagement(product.ProductNr, stock, minStock, "A-1", 1, "Zentrallager");
            if (!product.Save(ConnectionString)) throw new InvalidOperationException("product not saved");
            return product;
        }

        /// <summary>The stock of a product in the central warehouse as stored.</summary>
        public double Stock(long productNr) => Convert.ToDouble(Env.Scalar("SELECT warehouseStock FROM T_WarehouseManagement WHERE lagerNr=1 AND productNr=@p", new JetOleDb.OleDbParameter("@p", productNr)));

        /// <summary>Chooses the entry of a combo box whose item is the object the predicate picks.</summary>
        public static void Choose<T>(ComboBox cmb, Func<T, bool> pick)
        {
            cmb.SelectedIndex = Enumerable.Range(0, cmb.Items.Count).First(i => ((ClsComboBoxItem)cmb.Items[i]).Tag is T && pick((T)((ClsComboBoxItem)cmb.Items[i]).Tag));
            Pump();
        }


        /// <summary>Opens the new-order screen as the main window's new-product-order button does: AlteRix.ShowAlternate(order, false).</summary>
        public static frmProductOrderData OpenNewOrder()
        {
            new AlteRix().ShowAlternate(new DocumentProductOrder(), false);
            Pump(300);
            return Open<frmProductOrderData>();
        }

        /// <summary>Enters a position on the order screen: the product chosen from its list, the quantity typed, "new position" clicked.</summary>
        public static void AddPosition(frmProductOrderData order, ClsProduct product, double quantity)
        {
            Choose<ClsProduct>(Control<ComboBox>(order, "cmbProduct"), x => x.ProductNr == product.ProductNr);
            Control<TextBox>(order, "txtPurchaseQuantity").Text = quantity.ToString();
            Click(order, "cmdNewPosition");
        }

        /// <summary>
        /// An order of the supplier with the given positions, entered and saved on the order
        /// screen; the screen is closed afterwards. Returns the order's unique number.
        /// </summary>
        public long SaveOrderThroughScreen(Supplier supplier, params Tuple<ClsProduct, double>[] positions)
        {
            frmProductOrderData order = OpenNewOrder();
            Choose<Supplier>(Control<ComboBox>(order, "cmbSupplier"), x => x.SupplierNr == supplier.SupplierNr);
            foreach (var position in positions) AddPosition(order, position.Item1, position.Item2);
            Click(order, "cmdSave");
            order.Close();
            Pump();
            return Convert.ToInt64(Env.Scalar("SELECT MAX(productOrderNr) FROM T_ProductOrder"));
        }

        /// <summary>Opens the list of product orders as the main window's product-orders button does: AlteRix.ShowAlternate().</summary>
        public static frmShowAllProductOrders OpenOrderList()
        {
            new AlteRix().ShowAlternate();
            Pump(300);
            return Open<frmShowAllProductOrders>();
        }

        /// <summary>Selects the row of a list whose object the predicate picks, as a click on it does.</summary>
        public static void SelectRow<T>(BrightIdeasSoftware.ObjectListView lv, Func<T, bool> pick)
        {
            lv.SelectedIndex = lv.FilteredObjects.Cast<object>().ToList().FindIndex(o => pick((T)o));
            Pump();
        }

        /// <summary>Fills the export dialog with a folder and confirms it.</summary>
        public static void ConfirmExport(Form dialog, string folder)
        {
            Control<TextBox>(dialog, "txtDestinationDirectory").Text = folder;
            ((Button)Field(dialog, "cmdOk")).PerformClick();
        }

        /// <summary>Runs an action and returns the report file the List &amp; Label stand-in wrote for it (null: none).</summary>
        public static string ReportOf(Action action)
        {
            string before = combit.ListLabel23.ListLabel.LastOutputFile;
            action();
            string after = combit.ListLabel23.ListLabel.LastOutputFile;
            return after != before ? after : null;
        }

        void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || seen.Contains(form)) continue;
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    seen.Add(form);
                    string text = (string)Field(form, "msgbox_text");
                    Messages.Add(text);
                    var buttons = (MessageBoxButtons)Field(form, "msgbox_buttons");
                    form.DialogResult = buttons == MessageBoxButtons.OK ? DialogResult.OK : Answer(text);
                }
                else if (form.Modal && OnDialog != null)
                {
                    seen.Add(form);
                    // Run from the dialog's own message loop, so that this timer goes on answering
                    // the message boxes the dialog shows meanwhile.
                    Form dialog = form;
                    Action<Form> handle = OnDialog;
                    dialog.BeginInvoke(new Action(() => handle(dialog)));
                }
            }
        }

        /// <summary>A field of a form (the program's screens keep their controls in private fields).</summary>
        public static object Field(object owner, string name) => FormHost.Field(owner, name);

        public static T Control<T>(object owner, string name) where T : class => (T)Field(owner, name);

        /// <summary>Calls a private method of a screen, as its button or event would.</summary>
        public static object Call(object owner, string name, params object[] args) => FormHost.Call(owner, name, args);

        /// <summary>Clicks a button or menu item of a screen and lets the screen handle what follows.</summary>
        public static void Click(object owner, string button)
        {
            object control = Field(owner, button);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 100) => FormHost.Pump(ms);

        public static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public void Dispose()
        {
            timer.Stop();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            timer.Dispose();
            Env.Dispose();
        }
    }
}
