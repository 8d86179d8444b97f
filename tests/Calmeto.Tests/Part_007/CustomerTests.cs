using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ClosedXML.Excel;
using combit.ListLabel23;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.Part_007.Screens;

namespace Calmeto.Tests.Part_007
{
    /// <summary>
    /// Issue 10: the customer plug-in (verlogDLL_customer) and the customer screens it opens
    /// (frmAllCustomers, frmCustomerData, delivery addresses, bought products, import, export, report).
    /// </summary>
    public class CustomerTests
    {
        /// <summary>The plug-in as the main window loads it: from bin/DLL, the public class whose direct base is VerlogDLL.</summary>
        static VerlogDLL LoadPlugIn(string file)
        {
            Assembly assembly = Assembly.LoadFile(Path.Combine(SettingsFolder.Bin, "DLL", file));
            Type type = assembly.GetTypes().Single(t => t.IsClass && t.IsPublic && t.BaseType.Name == "VerlogDLL");
            return (VerlogDLL)Activator.CreateInstance(type);
        }

        /// <summary>Opens the customer list as the main window's customer button does.</summary>
        static frmAllCustomers ShowList()
        {
            new verlogDLL_customer().Show();
            FormHost.Pump(300);
            return Open<frmAllCustomers>();
        }

        static void AddCustomer(Screens s, long nr, string name, string place)
        {
            s.Env.Execute("INSERT INTO T_Kunden (kundenNr, kundenname, adresse, plz, ort, land, creationDate, customerCategoryNr, reportLanguage, mwStVerrechnen, allowMahnung) " +
                          "VALUES (@nr, @name, 'Hauptstraße 1', '1010', @place, 'Österreich', @date, 1, 0, True, True)",
                new OleDbParameter("@nr", nr), new OleDbParameter("@name", name), new OleDbParameter("@place", place), new OleDbParameter("@date", DateTime.Today));
        }

        static ObjectListView List(frmAllCustomers list) => Field<ObjectListView>(list, "lvAllCustomers");

        static void Select(frmAllCustomers list, string name)
        {
            ObjectListView lv = List(list);
            lv.SelectedObject = lv.FilteredObjects.Cast<ClsCustomer>().Single(c => c.CustomerName == name);
        }

        [Fact]
        public void CustomerListOpensFromThePlugInAndIsSearched()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                AddCustomer(s, 2, "Maier KG", "Linz");
                VerlogDLL plugIn = LoadPlugIn("verlogDLL_customer.dll");
                Assert.Equal(ClsGlobal.cConfig.DllNameCustomers, plugIn.NameVerlogDLL);

                plugIn.Show();
                FormHost.Pump(300);
                frmAllCustomers list = Open<frmAllCustomers>();
                Assert.Equal(2, List(list).GetItemCount());

                Type(list, "txtSearchItem", "linz");
                FormHost.Pump(300);
                Assert.Equal("Maier KG", List(list).FilteredObjects.Cast<ClsCustomer>().Single().CustomerName);
                Assert.EndsWith(" 1", Field<Label>(list, "lblCountOfItems").Text);

                // A second press of the button brings the open list forward instead of opening another.
                plugIn.Show();
                Assert.Single(Application.OpenForms.OfType<frmAllCustomers>());
            }
        }

        [Fact]
        public void ListIsFilteredByBillsInThePeriodAndByDoubleNames()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                AddCustomer(s, 2, "Maier KG", "Linz");
                AddCustomer(s, 3, "Huber GmbH", "Graz");
                s.Env.Execute("INSERT INTO T_Rechnung (datum, rechnungNr, kundenNr, kundenname, storniert, trainingBill, bezahlt) VALUES (@d, 100, 2, 'Maier KG', False, False, True)",
                    new OleDbParameter("@d", DateTime.Today.AddDays(-10)));
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis) VALUES (1, 3, 'Schraube', 50, 'Stk', 2, 100)");
                frmAllCustomers list = ShowList();
                Func<string, string[]> shown = option =>
                {
                    Field<RadioButton>(list, option).Checked = true;
                    Click(list, "cmdSearchCustomer_Click");
                    return List(list).FilteredObjects.Cast<ClsCustomer>().Select(c => c.CustomerNr + " " + c.CustomerName).OrderBy(n => n).ToArray();
                };

                Assert.Equal(new[] { "2 Maier KG" }, shown("optActiveCustomers"));
                Assert.Equal(100m, List(list).FilteredObjects.Cast<ClsCustomer>().Single().BusinessVolume);
                Assert.Equal(new[] { "1 Huber GmbH", "3 Huber GmbH" }, shown("optInactiveCustomers"));
                Assert.Equal(new[] { "1 Huber GmbH", "3 Huber GmbH" }, shown("optDoublyCustomers"));

                // A period that ends before the bill leaves no active customer.
                Field<DateTimePicker>(list, "txtEndDate").Value = DateTime.Today.AddDays(-20);
                Assert.Empty(shown("optActiveCustomers"));
                Assert.Equal(3, shown("optShowAll").Length);
            }
        }

        [Fact]
        public void ColumnWidthsAreKeptWhenTheListIsOpenedAgain()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                OLVColumn name = Field<OLVColumn>(list, "colCustomerName");
                name.Width = 333;
                list.Close();
                FormHost.Pump(100);

                list = ShowList();
                Assert.Equal(333, Field<OLVColumn>(list, "colCustomerName").Width);
            }
        }

        [Fact]
        public void NewCustomerIsCreatedAndSaved()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                Click(list, "cmdNew_Click");
                frmCustomerData data = Open<frmCustomerData>();
                Assert.Equal("1", Field<Control>(data, "txtCustomerNr").Text);

                Field<ComboBox>(data, "cmbSalutation").SelectedIndex = Field<ComboBox>(data, "cmbSalutation").FindStringExact("Firma");
                Field<ComboBox>(data, "cmbCustomerCategory").SelectedIndex = 2;
                Field<ComboBox>(data, "cmbReportLanguage").SelectedIndex = 1;
                Type(data, "txtCustomerName", "Huber GmbH");
                Type(data, "txtAddress", "Hauptstraße 1");
                Type(data, "txtZip", "1010");
                Type(data, "txtPlace", "Wien");
                Type(data, "txtPhoneCompany", "01 234 56");
                Type(data, "txtMailAddress", "office@huber.at");
                Type(data, "txtContactPerson", "Franz Huber");
                Type(data, "txtUidNumber", "ATU12345678");
                Type(data, "txtSkonto", "2");
                Type(data, "txtSkontoPaymentDate", "14");
                Type(data, "txtRebatte", "5");
                Click(data, "cmdSave_Click");

                Assert.Equal(new[] { Text("frmCustomerData_msgNewCustomerSaveSuccessfully") }, s.Dialogs.Messages);
                var saved = new ClsCustomer(1, "");
                Assert.Equal("Huber GmbH", saved.CustomerName);
                Assert.Equal("Firma", saved.Salutation);
                Assert.Equal("Hauptstraße 1 1010 Wien", saved.Address + " " + saved.Zip + " " + saved.Place);
                Assert.Equal("office@huber.at", saved.MailAddress);
                Assert.Equal("Franz Huber", saved.ContactPerson);
                Assert.Equal("ATU12345678", saved.UIDNumber);
                Assert.Equal(new object[] { 2.0, 14, 5.0 }, new object[] { saved.CustomerSkonto, saved.SkontoMaturity, saved.Rabatt });
                Assert.Equal("Potenzieller Kunde", saved.CustomerCategoryItem.CustomerCategoryName);
                Assert.Equal(ReportLanguages.Englisch, saved.ReportLanguage);
                // The list shows the new customer.
                Assert.Equal("Huber GmbH", List(list).FilteredObjects.Cast<ClsCustomer>().Single().CustomerName);
            }
        }

        [Fact]
        public void CustomerWithoutNameIsRefused()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                Click(list, "cmdNew_Click");
                frmCustomerData data = Open<frmCustomerData>();
                Type(data, "txtPlace", "Wien");
                Click(data, "cmdSave_Click");

                Assert.Equal(Text("frmCustomerData_msgCustomerNameNotAvailable"), s.Dialogs.Messages.Single());
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Kunden"));
            }
        }

        [Fact]
        public void SkontoWithoutPaymentDaysIsRefused()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                Click(list, "cmdNew_Click");
                frmCustomerData data = Open<frmCustomerData>();
                Type(data, "txtCustomerName", "Huber GmbH");
                Type(data, "txtSkonto", "3");
                Type(data, "txtSkontoPaymentDate", "0");
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmCustomerData_msgSkontoPaymentDateHasWrongValue"), s.Dialogs.Messages.Last());

                Type(data, "txtSkonto", "101");
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmCustomerData_msgSkontoWrongValue"), s.Dialogs.Messages.Last());
                Assert.Equal(0, s.Count("SELECT COUNT(*) FROM T_Kunden"));
            }
        }

        [Fact]
        public void SecondCustomerWithTheSameNameIsSavedOnlyWhenConfirmed()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                frmAllCustomers list = ShowList();
                Click(list, "cmdNew_Click");
                frmCustomerData data = Open<frmCustomerData>();
                Type(data, "txtCustomerName", "Huber GmbH");
                s.Dialogs.Answer(DialogResult.No);
                Click(data, "cmdSave_Click");

                Assert.Equal(Text("frmCustomerData_msgSameCustomerNameExistAlready"), s.Dialogs.Messages.Single());
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Kunden"));

                Click(data, "cmdSave_Click");
                Assert.Equal(2, s.Count("SELECT COUNT(*) FROM T_Kunden WHERE kundenname = 'Huber GmbH'"));
            }
        }

        [Fact]
        public void CustomerIsEditedAndSaved()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                frmAllCustomers list = ShowList();
                Select(list, "Huber GmbH");
                Click(list, "cmdEdit_Click");
                frmCustomerData data = Open<frmCustomerData>();
                Assert.Equal("Huber GmbH", Field<Control>(data, "txtCustomerName").Text);

                Type(data, "txtPlace", "Graz");
                Click(data, "cmdSave_Click");

                Assert.Equal(Text("frmCustomerData_msgCustomerUpdateSuccessfully"), s.Dialogs.Messages.Single());
                Assert.Equal("Graz", s.Env.Scalar("SELECT ort FROM T_Kunden WHERE kundenNr = 1"));
                Assert.Equal("Graz", List(list).FilteredObjects.Cast<ClsCustomer>().Single().Place);
            }
        }

        [Fact]
        public void CustomerIsDeletedOnlyWhenConfirmed()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                AddCustomer(s, 2, "Maier KG", "Linz");
                frmAllCustomers list = ShowList();

                Select(list, "Maier KG");
                s.Dialogs.Answer(DialogResult.No);
                Click(list, "cmdDelete_Click");
                Assert.Equal(2, s.Count("SELECT COUNT(*) FROM T_Kunden"));

                Select(list, "Maier KG");
                Click(list, "cmdDelete_Click");
                Assert.Equal(new[] { Text("frmAllCustomers_msgQuestionDeleteCustomer"), Text("frmAllCustomers_msgQuestionDeleteCustomer") }, s.Dialogs.Messages);
                Assert.Equal("Huber GmbH", s.Env.Scalar("SELECT kundenname FROM T_Kunden"));
                Assert.Equal("Huber GmbH", List(list).FilteredObjects.Cast<ClsCustomer>().Single().CustomerName);
            }
        }

        [Fact]
        public void DeliveryAddressesAreAddedChangedAndRemoved()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                frmAllCustomers list = ShowList();
                Select(list, "Huber GmbH");
                Click(list, "cmdEdit_Click");
                frmCustomerData data = Open<frmCustomerData>();

                s.Dialogs.When<frmCustomerDeliveryAddresses>(f =>
                {
                    Click(f, "cmdNew_Click");
                    Click(f, "cmdApply_Click");                       // no company name: refused
                    Type(f, "txtCompanyName", "Lager Graz"); Type(f, "txtPlace", "Graz"); Click(f, "cmdApply_Click");
                    Type(f, "txtCompanyName", "Lager Linz"); Type(f, "txtPlace", "Linz"); Click(f, "cmdApply_Click");
                    Click(f, "cmdOk_Click");
                });
                Click(data, "cmdCustomerDeliveryAddresses_Click");
                Click(data, "cmdSave_Click");
                Assert.Equal(Text("frmCustomerDeliveryAddresses_msgCompanyNameNotEntered"), s.Dialogs.Messages.First());
                Assert.Equal("Graz,Linz", s.Env.Scalar("SELECT group_concat(place) FROM (SELECT place FROM T_CustomerDeliveryAddress WHERE customerNr = 1 ORDER BY place)"));

                Select(list, "Huber GmbH");
                Click(list, "cmdEdit_Click");
                s.Dialogs.When<frmCustomerDeliveryAddresses>(f =>
                {
                    ObjectListView lv = Field<ObjectListView>(f, "lvDeliveryAddresses");
                    lv.SelectedObject = lv.FilteredObjects.Cast<CustomerDeliveryAddress>().Single(a => a.Place == "Graz");
                    Click(f, "lvDeliveryAddresses_SelectedIndexChanged");
                    Type(f, "txtAddress", "Lagerweg 5"); Click(f, "cmdApply_Click");
                    lv.SelectedObject = lv.FilteredObjects.Cast<CustomerDeliveryAddress>().Single(a => a.Place == "Linz");
                    Click(f, "cmdDelete_Click");
                    Click(f, "cmdOk_Click");
                });
                Click(data, "cmdCustomerDeliveryAddresses_Click");
                Click(data, "cmdSave_Click");
                Assert.Equal("Lager Graz|Lagerweg 5|Graz", s.Env.Scalar("SELECT companyName || '|' || address || '|' || place FROM T_CustomerDeliveryAddress WHERE customerNr = 1"));
            }
        }

        [Fact]
        public void ProductsTheCustomerBoughtAreShownWithTheirTotal()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 7, "Huber GmbH", "Wien");
                s.Env.Execute("INSERT INTO T_Rechnung (datum, rechnungNr, kundenNr, kundenname, storniert, bezahlt) VALUES (@d, 100, 7, 'Huber GmbH', False, True)", new OleDbParameter("@d", new DateTime(2026, 3, 1)));
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis, rabattProcent) VALUES (1, 3, 'Schraube', 4, 'Stk', 2, 8, 0)");
                s.Env.Execute("INSERT INTO T_Rechnungszeilen (autoRechnungNr, artikelNr, bezeichnung, menge, einheit, einzelpreis, nettoPreis, rabattProcent) VALUES (1, 4, 'Mutter', 10, 'Stk', 0.5, 4.5, 10)");
                frmAllCustomers list = ShowList();
                Select(list, "Huber GmbH");
                Click(list, "cmdEdit_Click");
                Click(Open<frmCustomerData>(), "cmdCustomerProductList_Click");
                FormHost.Pump(500);

                frmCustomerProductList bought = Open<frmCustomerProductList>();
                Assert.Equal(new[] { "Mutter", "Schraube" }, Field<ObjectListView>(bought, "lvProducts").FilteredObjects.Cast<CustomerConsumedProduct>().Select(p => p.ProductName).OrderBy(n => n));
                Assert.Equal((12.5m).ToString("N2"), Field<Control>(bought, "txtEndNettoPrice").Text);
            }
        }

        [Fact]
        public void NewCustomerHasNoBoughtProductsYet()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                Click(list, "cmdNew_Click");
                Click(Open<frmCustomerData>(), "cmdCustomerProductList_Click");

                Assert.Equal(Text("frmCustomerData_msgCutomerProductListNotAvailable"), s.Dialogs.Messages.Single());
                Assert.Null(Open<frmCustomerProductList>());
            }
        }

        static string ImportFile(Screens s, params object[][] rows)
        {
            string file = Path.Combine(s.Env.Settings.Home, "kunden.xlsx");
            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.AddWorksheet("Kunden");
                string[] header = { "Nr", "Anrede", "Name" };
                for (int c = 0; c < header.Length; c++) sheet.Cell(1, c + 1).Value = header[c];
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) sheet.Cell(r + 2, c + 1).Value = rows[r][c];
                workbook.SaveAs(file);
            }
            return file;
        }

        /// <summary>Goes through the import wizard with the file (as chosen in its file dialog) and returns the count it showed.</summary>
        static string RunImportWizard(Screens s, frmAllCustomers list, string file, bool replace)
        {
            string shown = null;
            s.Dialogs.When<frmImportCustomers>(f =>
            {
                Click(f, "cmdNext_step_1_Click");
                Type(f, "txtFileToImport", file);
                Field<CheckBox>(f, "chkDeleteExistingCustomers").Checked = replace;
                Click(f, "cmdNext_step_2_Click");
                Click(f, "cmdNext_step_3_Click");
                Click(f, "cmdStartImport_Click");
                shown = Field<Control>(f, "lblMessageStep_5_2").Text;
                f.Close();
            });
            Click(list, "cmdImport_Click");
            return shown;
        }

        [Fact]
        public void CustomersAreImportedFromAFileAndTheCountIsShown()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                frmAllCustomers list = ShowList();
                string shown = RunImportWizard(s, list, ImportFile(s, new object[] { 5, "Firma", "Alt AG" }, new object[] { 6, "Firma", "Neu AG" }), replace: false);

                Assert.Equal(Text("frmImportCustomers_lblMessageStep_5_4") + "2", shown);
                Assert.Equal(3, s.Count("SELECT COUNT(*) FROM T_Kunden"));

                shown = RunImportWizard(s, list, ImportFile(s, new object[] { 8, "Firma", "Neuer AG" }), replace: true);
                Assert.Equal(Text("frmImportCustomers_lblMessageStep_5_4") + "1", shown);
                Assert.Equal("Neuer AG", s.Env.Scalar("SELECT kundenname FROM T_Kunden"));
            }
        }

        [Fact]
        public void ImportWizardStaysOnItsStepWhenTheFileIsNoExcelFile()
        {
            using (var s = new Screens())
            {
                frmAllCustomers list = ShowList();
                string file = Path.Combine(s.Env.Settings.Home, "kunden.csv");
                File.WriteAllText(file, "Nr;Name");
                s.Dialogs.When<frmImportCustomers>(f =>
                {
                    Click(f, "cmdNext_step_1_Click");
                    Type(f, "txtFileToImport", file);
                    Click(f, "cmdNext_step_2_Click");
                    Assert.True(Field<Control>(f, "algoGbImport_step_2").Visible);
                    f.Close();
                });
                Click(list, "cmdImport_Click");
                Assert.Equal(Text("frmImportCustomers_msgInvalidImportFile"), s.Dialogs.Messages.Single());
            }
        }

        [Fact]
        public void CustomersAreExportedToTheChosenFolder()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                AddCustomer(s, 2, "Maier KG", "Linz");
                frmAllCustomers list = ShowList();
                Type(list, "txtSearchItem", "wien");
                FormHost.Pump(300);
                string folder = Path.Combine(s.Env.Settings.Home, "export");
                Directory.CreateDirectory(folder);
                s.Dialogs.WhenCommon<FolderBrowserDialog>(d => { d.SelectedPath = folder; return DialogResult.OK; })
                         .Answer(DialogResult.No)     // only the columns shown
                         .Answer(DialogResult.No);    // do not open the folder
                Click(list, "cmdExport_Click");

                Assert.Equal(Text("frmAllCustomers_msgExportSuccessfully"), s.Dialogs.Messages.Last());
                string[] lines = File.ReadAllLines(Directory.GetFiles(folder).Single(), System.Text.Encoding.Default);
                Assert.Equal(2, lines.Length);
                Assert.Contains("Huber GmbH", lines[1]);
            }
        }

        [Fact]
        public void ExportWizardExportsAllCustomersThroughTheReport()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                PutReport(ClsGlobal.REPORT_EXPORT_CUSTOMER_LIST);
                var wizard = new frmExportCustomers();
                wizard.Show();
                FormHost.Pump(200);
                Click(wizard, "cmdNext_step_1_Click");
                Type(wizard, "txtDirectoryToExport", s.Env.Settings.Home);
                Click(wizard, "cmdStartExport_step_2_Click");

                Assert.Equal(Text("frmExportCustomers_msgExportSuccessfully"), Field<Control>(wizard, "lblMessageStep_3_1").Text);
                Assert.Contains("CustomerName = Huber GmbH", File.ReadAllText(Directory.GetFiles(s.Env.Settings.Home, "export*").Single()));
            }
        }

        [Fact]
        public void CustomerListIsPreviewedAndPrintedThroughTheReport()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                AddCustomer(s, 2, "Maier KG", "Linz");
                PutReport(ClsGlobal.REPORT_CUSTOMER_LIST);
                frmAllCustomers list = ShowList();
                Type(list, "txtSearchItem", "huber");
                FormHost.Pump(300);

                Click(list, "cmdPreview_Click");
                string preview = File.ReadAllText(ListLabel.LastOutputFile);
                Assert.Contains("Destination: Preview", preview);
                Assert.Contains("Data.Reportname = " + Text("frmAllCustomers_reportName"), preview);
                Assert.Contains("CustomerName = Huber GmbH", preview);
                Assert.DoesNotContain("Maier KG", preview);

                Click(list, "cmdPrint_Click");
                Assert.Contains("Destination: Normal", File.ReadAllText(ListLabel.LastOutputFile));
                Assert.Empty(s.Dialogs.Messages);
            }
        }

        [Fact]
        public void MissingReportLayoutIsReported()
        {
            using (var s = new Screens())
            {
                AddCustomer(s, 1, "Huber GmbH", "Wien");
                frmAllCustomers list = ShowList();
                Click(list, "cmdPreview_Click");
                Assert.Equal(Text("frmAllCustomers_msgReportNotExist"), s.Dialogs.Messages.Single());
            }
        }
    }
}
