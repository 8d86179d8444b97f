using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ClosedXML.Excel;
using Xunit;

namespace Calmeto.Tests.VerlogLib
{
    /// <summary>Issue 8: customer import from an Excel file (ClsImportCustomers) and export to a CSV file (ExportCustomer).</summary>
    public class CustomerImportExportTests
    {
        /// <summary>An import file in the column order of the import wizard: number, salutation, name, phones, …</summary>
        static string ImportFile(string folder, params object[][] rows)
        {
            string file = Path.Combine(folder, "kunden.xlsx");
            using (var workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.AddWorksheet("Kunden");
                string[] header = { "Nr", "Anrede", "Name", "Telefon Firma", "Fax", "Mobil", "Privat", "Mail", "Web", "z.H.", "Kontakt", "Titel",
                                    "Position", "Geburtstag", "Adresse", "PLZ", "Ort", "Land", "Lieferadresse", "Liefer-PLZ", "Lieferort", "Lieferland" };
                for (int c = 0; c < header.Length; c++) sheet.Cell(1, c + 1).Value = header[c];
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) sheet.Cell(r + 2, c + 1).Value = rows[r][c];
                workbook.SaveAs(file);
            }
            return file;
        }

        static object[] Row(object nr, string name, string place, string deliveryPlace = "")
        {
            return new object[] { nr, "Firma", name, "01 234", "", "", "", name.Split(' ')[0].ToLower() + "@example.at", "", "", "", "",
                                  "", "", "Hauptstraße 1", "1010", place, "Österreich", deliveryPlace.Length > 0 ? "Lagerweg 2" : "", "", deliveryPlace, "" };
        }

        static ClsImportCustomers Import(string file, bool deleteExisting = false)
        {
            var import = new ClsImportCustomers { FileToImport = file, FirstLineIsHeader = true, DeleteExistingCustomers = deleteExisting };
            import.ReadImportFile();
            Assert.True(import.ImportFileIsSuccessfully);
            import.WriteToDatabase(ClsGlobal.cConfig.ConnectionString);
            return import;
        }

        [Fact]
        public void CustomersAreImportedFromFileAndExported()
        {
            using (var env = new LibEnvironment())
            {
                string file = ImportFile(env.Settings.Home, Row(1001, "Huber GmbH", "Wien", "Graz"), Row("", "Maier KG", "Linz"));
                var import = new ClsImportCustomers { FileToImport = file, FirstLineIsHeader = true };
                import.ReadImportFile();
                Assert.Equal(2, import.CountOfRecordsForImport);
                var counted = new List<object>();
                import.OnCountImportedCustomerEvent += (s, e) => counted.Add(e.Object);
                import.WriteToDatabase(ClsGlobal.cConfig.ConnectionString);

                Assert.True(import.ResultOfImportProcess);
                Assert.Equal(2, import.CountOfImportedRecords);
                Assert.Equal(new object[] { 1, 2 }, counted);
                var huber = new ClsCustomer(1001, "");
                Assert.Equal("Huber GmbH", huber.CustomerName);
                Assert.Equal("Wien", huber.Place);
                huber.GetListOfDeliveryAddresses(1001, ClsGlobal.cConfig.ConnectionString);
                Assert.Equal("Graz", huber.ListOfDeliveryAddresses.Single().Place);
                // The row without a number got the next free one.
                Assert.Equal("Maier KG", new ClsCustomer(1002, "").CustomerName);

                List<ClsCustomer> customers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, true);
                string exportFolder = Path.Combine(env.Settings.Home, "export");
                Assert.True(new ExportCustomer(customers).ExportCustomerList(exportFolder));
                string[] lines = File.ReadAllLines(Directory.GetFiles(exportFolder).Single(), Encoding.Default);
                Assert.Equal(3, lines.Length);
                Assert.StartsWith("1;1001;", lines.Single(l => l.Contains("Huber GmbH")).Substring(0, 7));
            }
        }

        [Fact]
        public void ExistingCustomersAreDeletedBeforeImportWhenAsked()
        {
            using (var env = new LibEnvironment())
            {
                Import(ImportFile(env.Settings.Home, Row(5, "Alt AG", "Wels")));
                Import(ImportFile(env.Settings.Home, Row(7, "Neu AG", "Steyr")), deleteExisting: true);

                Assert.Equal(new[] { "Neu AG" }, new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false).Select(c => c.CustomerName));
            }
        }

        [Fact]
        public void RowWithExistingNumberUpdatesThatCustomer()
        {
            using (var env = new LibEnvironment())
            {
                Import(ImportFile(env.Settings.Home, Row(5, "Alt AG", "Wels")));
                Import(ImportFile(env.Settings.Home, Row(5, "Alt AG", "Linz")));

                var customers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
                Assert.Equal("Linz", customers.Single().Place);
            }
        }

        [Fact]
        public void RowWithoutNameIsNotImported()
        {
            using (var env = new LibEnvironment())
            {
                var import = Import(ImportFile(env.Settings.Home, Row(5, "Alt AG", "Wels"), Row(6, "", "Linz")));

                Assert.False(import.ResultOfImportProcess);
                Assert.Equal(1, import.CountOfImportedRecords);
                Assert.False(new ClsCustomer().Exist(6, ClsGlobal.cConfig.ConnectionString));
            }
        }

        [Fact]
        public void FileThatIsNoWorkbookIsNotRead()
        {
            using (var env = new LibEnvironment())
            {
                string file = Path.Combine(env.Settings.Home, "kunden.xlsx");
                File.WriteAllText(file, "Nr;Name");
                var import = new ClsImportCustomers { FileToImport = file };
                import.ReadImportFile();
                Assert.False(import.ImportFileIsSuccessfully);
            }
        }
    }
}
