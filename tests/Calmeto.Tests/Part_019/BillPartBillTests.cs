using System;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Xunit;

namespace Calmeto.Tests.Part_019
{
    /// <summary>Issue 20, part 019: part bills and the final bill through the part bill screen (011 frmPartBillDetails).</summary>
    public class BillPartBillTests
    {
        /// <summary>Chooses the kind of part bill (1 first, 2 further, 3 final) and, for a final bill, the earlier part bills.</summary>
        static Action<Form> PartBillDialog(int kind, bool chooseEarlierBills) => form =>
        {
            if (form is frmPartBillDetails)
            {
                BillScreens.Control<ComboBox>(form, "cmbKindOfPartBill").SelectedIndex = kind;
                if (chooseEarlierBills) BillScreens.Control<Button>(form, "cmdChooseBills").PerformClick();
                BillScreens.Control<Button>(form, "cmdOk").PerformClick();
            }
            else if (form is frmChooseBills)
            {
                var bills = BillScreens.Control<FastObjectListView>(form, "lvBills");
                bills.SelectedObject = bills.FilteredObjects.Cast<object>().First();
                BillScreens.Control<Button>(form, "cmdChoose").PerformClick();
            }
        };

        static frmBillDetails PartBill(BillScreens s, ClsCustomer customer, string price, int kind, bool chooseEarlierBills)
        {
            frmBillDetails details = BillDetailsTests.NewBillFromList();
            BillDetailsTests.ChooseCustomer(details, customer);
            BillDetailsTests.AddPosition(details, "Bauleistung", "1", price);
            s.OnDialog = PartBillDialog(kind, chooseEarlierBills);
            BillScreens.Click(details, "cmdPartBillDetails");
            BillScreens.Pump(300);
            BillScreens.Click(details, "cmdSave");
            return details;
        }

        [Fact]
        public void PartBillAndFinalBillAreSavedWithTheirKindAndTheFinalBillListsThePartBill()
        {
            using (var s = new BillScreens())
            {
                s.ModuleActive(ClsGlobal.cConfig.ModuleNamePartBill);
                ClsCustomer customer = s.Customer("Bau AG");

                frmBillDetails first = PartBill(s, customer, "1000,00", 1, false);
                Assert.True(BillScreens.Control<Button>(first, "cmdPartBillDetails").Visible);
                DocumentBill firstBill = BillDetailsTests.StoredBill(s);
                Assert.Equal(ClsGlobal.KindOfBill.FirstPartBill, firstBill.KindOfBill);
                Assert.Equal(1, s.Count("SELECT COUNT(*) FROM T_Teilrechnungen WHERE uniqueBillNr=" + firstBill.UniqueNr));
                first.Close();
                BillScreens.Pump();

                PartBill(s, customer, "3000,00", 3, true);
                DocumentBill finalBill = BillDetailsTests.StoredBill(s);
                Assert.Equal(ClsGlobal.KindOfBill.EndPartBill, finalBill.KindOfBill);
                PartBillListItem included = Assert.Single(finalBill.PartBillDetails.PartBillItemList.PartBillListItems);
                Assert.Equal(firstBill.NumberCycle.ToString(), included.FormattedChoosedBillNr);
            }
        }

        [Fact]
        public void PartBillScreenIsOnlyOfferedWithThePartBillModule()
        {
            using (var s = new BillScreens())
            {
                frmBillDetails details = BillDetailsTests.NewBillFromList();
                Assert.False(BillScreens.Control<Button>(details, "cmdPartBillDetails").Visible);
            }
        }
    }
}
