using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Calmeto.Rksv;
using Calmeto.Tests.Part_020;
using Calmeto.Tests.VerlogLib;
using JetOleDb;
using Registrierkasse;
using Xunit;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Test helper for part 014 (cash register module): the configuration desk of part 020 (fresh
    /// database and settings, shipped language file, modal dialogs answered), the cash register
    /// module recorded as loaded with its licence passed (what the host records after the check;
    /// the licence stand-in refuses, so the module's screens are reached behind it), the blank
    /// report layouts in the reports folder and a signature card of the test's own.
    /// </summary>
    public sealed class CashRegisterDesk : IDisposable
    {
        public ConfigurationDesk Desk { get; }
        public LibEnvironment Env => Desk.Env;
        public List<string> Messages => Desk.Messages;
        public List<ClsModuleEventArgs> ModuleEvents { get; } = new List<ClsModuleEventArgs>();
        public string CardFolder { get; }
        readonly string oldCardFolder = Environment.GetEnvironmentVariable(RKWrapper.CardDirectoryVariable);

        public static readonly string Layouts = Path.Combine(SettingsFolder.Bin, "..", "011_Calmeto", "Reports");

        /// <param name="applicationFolder">The program's folder (where the tax office's certificate is); bin/ when null.</param>
        public CashRegisterDesk(string applicationFolder = null)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-AT");
            Desk = new ConfigurationDesk(applicationFolder);
            ClsGlobal.LoadedVerlogModules.Add(new ClsModule(null, ClsGlobal.cConfig.ModuleNameCashRegister, true, true));
            foreach (string layout in Directory.GetFiles(Layouts, "*.lst"))
                File.Copy(layout, Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, Path.GetFileName(layout)), true);
            CardFolder = Directory.CreateDirectory(Path.Combine(Env.Settings.Home, "card")).FullName;
            Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, CardFolder);
        }

        public string Cs => ClsGlobal.cConfig.ConnectionString;

        /// <summary>Opens the cash register as the main window's button does (the module's Show).</summary>
        public frmCashRegisterMain OpenMain()
        {
            var module = new Verlog_m_CashRegister();
            module.ModuleEvent += (s, e) => ModuleEvents.Add(e);
            module.Show();
            Pump(200);
            frmCashRegisterMain main = Open<frmCashRegisterMain>();
            Assert.True(main != null, "the cash register did not open: " + string.Join(" | ", Messages));
            return main;
        }

        /// <summary>Clicks a button of the cash register menu and returns the screen it opened (loaded).</summary>
        public T OpenFromMain<T>(string button) where T : Form
        {
            frmCashRegisterMain main = Open<frmCashRegisterMain>() ?? OpenMain();
            Click(main, button);
            Pump(400);
            T screen = Open<T>();
            Assert.True(screen != null, typeof(T).Name + " did not open: " + string.Join(" | ", Messages));
            return screen;
        }

        /// <summary>
        /// An Austrian company whose register (number 7) is initialised for RKSV from the
        /// configuration screen, as the user does it: new AES key and register id, start receipt
        /// signed with the card and stored in the DEP. With register, the signature unit and the
        /// register are then registered at the tax office (the FinanzOnline stand-in must run): the
        /// register is in use.
        /// </summary>
        public void ActivateRksv(bool register = false)
        {
            frmConfiguration screen = Desk.OpenConfiguration();
            ClsGlobal.cConfig.CashRegisterUniqueNr = 7;
            ConfigurationDesk.Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = "Autohaus Berger";
            var country = ConfigurationDesk.Control<ComboBox>(screen, "cmbCountry");
            country.SelectedIndex = country.FindStringExact("Österreich");
            Click(screen, "cmdSave");
            Desk.ChooseFolder(Directory.CreateDirectory(Path.Combine(Env.Settings.Home, "dep")).FullName);
            Click(screen, "cmdRksvRegistrierkasseInitialisieren");
            Assert.True(KasseStatus.RKSV_INITIALIZED == ClsGlobal.cConfig.RegKasseStatus, string.Join(" | ", Messages));
            if (register)
            {
                string participant = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
                foreach (string button in new[] { "cmdRegKasseSeAnmelden", "cmdRegKasseAnmelden" })
                {
                    Desk.When<frmWebServiceBmf>(login =>
                    {
                        Control<AlgoMaskedTextBox>(login, "txtTeilnehmerId").Text = participant;
                        Control<AlgoMaskedTextBox>(login, "txtBenutzerId").Text = "benutzer01";
                        Control<AlgoMaskedTextBox>(login, "txtBenutzerPin").Text = "geheim123";
                        Control<AlgoMaskedTextBox>(login, "txtHerstellerUid").Text = "ATU12345678";
                        Click(login, "cmdOk");
                    });
                    Click(screen, button);
                }
                Assert.True(KasseStatus.RKSV_IN_USE == ClsGlobal.cConfig.RegKasseStatus, string.Join(" | ", Messages));
            }
            screen.Dispose();
            Messages.Clear();
        }

        /// <summary>A cash payment of a bill, signed as the open-bills screen books it (part 024).</summary>
        public BillBookings CashPayment(decimal amount, CashRegisterPaymentType paymentType = CashRegisterPaymentType.Bar)
        {
            OleDbConnection conn = ClsSqlConnection.GetConnection(Cs);
            OleDbTransaction trans = conn.BeginTransaction();
            var booking = new BillBookings { AutoBillNr = 1, BookingAmount = amount, PaymentType = "Bar", BarType = BarPaymentType.Bargeld };
            var result = new RksvResultInfo();
            bool signed = new RksvSpecialBills().HandleRksvBookingBeleg(new DocumentBill(), booking, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, result, paymentType, conn, trans);
            if (signed) trans.Commit(); else trans.Rollback();
            conn.Close();
            Assert.True(signed, result.Message);
            return booking;
        }

        /// <summary>
        /// A bill of the given positions (name, product group, net price, tax percent) for a new
        /// customer, saved as the bill screen saves it.
        /// </summary>
        public DocumentBill Bill(params (string name, string group, decimal netto, double tax)[] positions)
        {
            var customer = new ClsCustomer { CustomerName = "Huber GmbH", Address = "Hauptstraße 1", Zip = "1010", Place = "Wien", Country = "Österreich" };
            customer.CustomerNr = customer.GetNextPrimaryKeyNumber(Cs);
            Assert.True(customer.Save());
            var bill = new DocumentBill { Receiver = customer, Date = DateTime.Today, CalculateTaxActiv = true };
            bill.NumberCycle = new ClsNumberCycles(Documents.Rechnung);
            while (bill.DbExist(bill.NumberCycle.StartNr.ToString(), Cs))
                bill.NumberCycle.StartNr++;
            bill.TextBlock = new ClsTextBlocks(Documents.Rechnung);
            foreach (var p in positions)
            {
                var row = new DocumentTableRow { Name = p.name, ProductCategoryName = p.group, CalculateTax = true, PositionTaxPercent = p.tax };
                row.PositionPrice = p.netto;
                row.PositionQuantity = 1;
                Assert.True(bill.AddPosition(row));
            }
            Assert.True(bill.DbSave(Cs), "bill not saved");
            return bill;
        }

        /// <summary>The whole bill paid in cash on the open bills' booking screen (part 024).</summary>
        public void PayInCash(DocumentBill bill)
        {
            new verlogDLL_openBills().Show();
            Pump(300);
            frmShowAllOpenBills list = Open<frmShowAllOpenBills>();
            var bills = Control<BrightIdeasSoftware.ObjectListView>(list, "lvAllOpenedBills");
            bills.SelectedObject = bills.FilteredObjects.Cast<DocumentBill>().First(b => b.UniqueNr == bill.UniqueNr);
            Call(list, "cmdEdit_Click", null, EventArgs.Empty);
            Pump(300);
            frmBillBookings booking = Open<frmBillBookings>();
            Call(booking, "cmdPaymentTypeBar_Click", null, EventArgs.Empty);
            Call(booking, "cmdSave_Click", null, EventArgs.Empty);
            Pump(100);
            booking.Dispose();
            list.Dispose();
            Assert.True(new DocumentBill(bill.UniqueNr, Cs, false).IsPaid, string.Join(" | ", Messages));
        }

        /// <summary>The receipts stored in the RKSV DEP, oldest first.</summary>
        public List<RksvReceiptPackage> Dep() =>
            new RksvDepModule().GetStoredReceipts(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, DateTime.Today.AddYears(-2), DateTime.Today.AddYears(1), false, Cs);

        public object Scalar(string sql, params OleDbParameter[] parameters) => Env.Scalar(sql, parameters);

        public static T Open<T>() where T : Form => ConfigurationDesk.Open<T>();
        public static void Pump(int ms = 0) => ConfigurationDesk.Pump(ms);
        public static T Control<T>(object owner, string name) where T : class => ConfigurationDesk.Control<T>(owner, name);
        public static void Click(object owner, string control) => ConfigurationDesk.Click(owner, control);
        public static object Call(object owner, string name, params object[] args) => ConfigurationDesk.Call(owner, name, args);

        /// <summary>What the user types into the next InputBox and confirms (or cancels, for null).</summary>
        public void TypeIntoInputBox(string text)
        {
            Desk.When<Form>(box =>
            {
                TextBox input = box.Controls.OfType<TextBox>().Single();
                input.Text = text ?? "";
                box.DialogResult = text != null ? DialogResult.OK : DialogResult.Cancel;
            });
        }

        /// <summary>The rows a list screen shows.</summary>
        public static List<TRow> Rows<TRow>(Form screen, string list) =>
            Control<BrightIdeasSoftware.ObjectListView>(screen, list).FilteredObjects.Cast<TRow>().ToList();

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, oldCardFolder);
            Desk.Dispose();
        }
    }
}
