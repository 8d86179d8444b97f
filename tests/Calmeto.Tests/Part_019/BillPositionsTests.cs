using System;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>Issue 20, part 019: positions, text block and delivery address of a bill on the bill screen.</summary>
    public class BillPositionsTests
    {
        static FastObjectListView Rows(frmBillDetails details) => BillScreens.Control<FastObjectListView>(details, "lvBillRows");

        [Fact]
        public void ProductFromTheSearchAndTheMassCalculationFillThePosition()
        {
            using (var s = new BillScreens())
            {
                var product = new ClsProduct { Name = "Kantholz", Unit = "m", SalesPrice = 12.5m, TaxPercent = 20, Activ = true };
                product.ProductNr = product.GetNextPrimaryKeyNumber(s.Cs);
                Assert.True(product.Save(s.Cs));
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.ChooseCustomer(details, customer);
                s.OnDialog = form =>
                {
                    if (form is frmSearchProduct)
                    {
                        var lv = BillScreens.Control<FastObjectListView>(form, "lvProducts");
                        BillScreens.Until(() => lv.GetItemCount() > 0);
                        lv.SelectedObject = lv.FilteredObjects.Cast<ClsProduct>().First(p => p.Name == "Kantholz");
                        BillScreens.Control<Button>(form, "cmdChoose").PerformClick();
                    }
                    else if (form is frmMassCalculation)
                    {
                        BillScreens.Control<TextBox>(form, "txtPieces").Text = "2";
                        BillScreens.Control<TextBox>(form, "txtLength").Text = "3";
                        BillScreens.Control<Button>(form, "cmdOk").PerformClick();
                    }
                };

                BillScreens.Click(details, "cmdSearchProduct");
                Assert.Equal("Kantholz", BillScreens.Control<ComboBox>(details, "cmbProduct").Text);
                Assert.Equal("12,50", BillScreens.Control<TextBox>(details, "txtPrice").Text);
                BillScreens.Call(details, "cmdMassCalculation_Click", null, EventArgs.Empty);
                BillScreens.Pump();
                Assert.Equal("6", BillScreens.Control<TextBox>(details, "txtQuantity").Text.TrimEnd('0').TrimEnd(','));
                BillScreens.Click(details, "cmdNewPosition");
                BillScreens.Click(details, "cmdSave");

                DocumentTableRow row = Assert.Single(BillDetailsTests.StoredBill(s).DocumentPositions);
                Assert.Equal(product.ProductNr, row.ProductNr);
                Assert.Equal(6.0, row.PositionQuantity);
                Assert.Equal(75m, row.PositionNettoAmount);
            }
        }

        [Fact]
        public void SelectedPositionIsChangedMovedAndDeleted()
        {
            using (var s = new BillScreens())
            {
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.AddPosition(details, "Service", "1", "10,00");
                BillDetailsTests.AddPosition(details, "Filter", "1", "20,00");

                Rows(details).SelectedObject = Rows(details).FilteredObjects.Cast<DocumentTableRow>().First(r => r.Name == "Service");
                BillScreens.Pump();
                BillScreens.Control<TextBox>(details, "txtQuantity").Text = "3";
                BillScreens.Click(details, "cmdChangePosition");
                Assert.Equal("50,00", BillScreens.Control<TextBox>(details, "txtEndNettoPrice").Text);

                Rows(details).SelectedObject = Rows(details).FilteredObjects.Cast<DocumentTableRow>().First(r => r.Name == "Service");
                BillScreens.Call(details, "cmdMovePositionDown_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Filter", "Service" }, Rows(details).FilteredObjects.Cast<DocumentTableRow>().Select(r => r.Name));
                Assert.Equal(new[] { 1, 2 }, Rows(details).FilteredObjects.Cast<DocumentTableRow>().Select(r => r.Pos));

                Rows(details).SelectedObject = Rows(details).FilteredObjects.Cast<DocumentTableRow>().First(r => r.Name == "Filter");
                BillScreens.Click(details, "cmdDeletePosition");
                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgQuestionDeletePosition"), s.Messages);
                DocumentTableRow left = Assert.Single(Rows(details).FilteredObjects.Cast<DocumentTableRow>());
                Assert.Equal(1, left.Pos);
                Assert.Equal("36,00", BillScreens.Control<TextBox>(details, "txtEndBruttoPrice").Text);
            }
        }

        [Fact]
        public void ChosenTextBlockIsSavedWithTheBill()
        {
            using (var s = new BillScreens())
            {
                var block = new ClsTextBlocks(Documents.Rechnung) { Name = "Rechnung Bau", ReportName = "Schlussrechnung Bau", Subject = "", PaymentTerms = "", Footer = "", StandardForThisDocument = false };
                block.TextBlockNr = block.GetNextPrimaryKeyNumber();
                Assert.True(block.Save());
                // the text blocks as the main window reads them at start
                ClsGlobal.cConfig.TextBlocksArray = new ClsTextBlocks().GetAllTextBlocks(s.Cs);
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.ChooseCustomer(details, customer);
                BillDetailsTests.AddPosition(details, "Service", "1", "10,00");
                s.OnDialog = form =>
                {
                    if (form is frmSearchTextBlock)
                    {
                        var lv = BillScreens.Control<FastObjectListView>(form, "lvTextBlocks");
                        BillScreens.Until(() => lv.GetItemCount() > 0);
                        lv.SelectedObject = lv.FilteredObjects.Cast<ClsTextBlocks>().First(b => b.Name == "Rechnung Bau");
                        BillScreens.Control<Button>(form, "cmdChoose").PerformClick();
                    }
                };

                // the button is on the tab of addresses and texts
                BillScreens.Control<TabControl>(details, "tabBill").SelectedIndex = 1;
                BillScreens.Click(details, "cmdChooseTextBlock");
                Assert.Equal("Schlussrechnung Bau", BillScreens.Control<TextBox>(details, "txtNameForReport").Text);
                BillScreens.Click(details, "cmdSave");

                Assert.Equal("Schlussrechnung Bau", BillDetailsTests.StoredBill(s).TextBlock.ReportName);
            }
        }

        [Fact]
        public void CustomersDeliveryAddressIsSavedWithTheBill()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                s.Env.Execute("INSERT INTO T_CustomerDeliveryAddress (customerNr, companyName, address, zip, place, country) VALUES (@c, 'Huber Lager', 'Lagerweg 5', '2000', 'Stockerau', 'Österreich')",
                    new OleDbParameter("@c", customer.CustomerNr));
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.ChooseCustomer(details, customer);
                BillDetailsTests.AddPosition(details, "Service", "1", "10,00");

                BillScreens.Control<CheckBox>(details, "chkUseDeliveryAddress").Checked = true;
                BillScreens.Pump();
                BillScreens.Click(details, "cmdSave");

                DocumentBill bill = BillDetailsTests.StoredBill(s);
                Assert.False(bill.UseCustomerBillAddress);
                Assert.Equal("Lagerweg 5", s.Scalar("SELECT address FROM T_DocumentDeliveryAddress WHERE uniqueDocumentNr=" + bill.UniqueNr));
            }
        }

        [Fact]
        public void DeliveryAddressOfACustomerWithoutOneIsRefused()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.ChooseCustomer(details, customer);

                BillScreens.Control<CheckBox>(details, "chkUseDeliveryAddress").Checked = true;
                BillScreens.Pump();

                Assert.Contains(ClsGlobal.cLanguage.Read("frmBillDetails_msgDeliveryAddressDataNotAvailable"), s.Messages);
                Assert.False(BillScreens.Control<CheckBox>(details, "chkUseDeliveryAddress").Checked);
            }
        }

        [Fact]
        public void CustomersSkontoIsTakenAndSaved()
        {
            using (var s = new BillScreens())
            {
                ClsCustomer customer = s.Customer("Huber GmbH");
                customer.CustomerSkonto = 3;
                Assert.True(customer.Update());
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                BillDetailsTests.ChooseCustomer(details, customer);
                BillDetailsTests.AddPosition(details, "Service", "1", "100,00");

                Assert.Equal("3", BillScreens.Control<TextBox>(details, "txtSkontoPercent").Text);
                Assert.Equal("3,60", BillScreens.Control<TextBox>(details, "txtEndSkontoAmount").Text);
                BillScreens.Click(details, "cmdSave");

                Assert.Equal(3.0, BillDetailsTests.StoredBill(s).SkontoPercent);
            }
        }
    }
}
