using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calmeto.Reifenlager;
using Xunit;

namespace Calmeto.Tests.Part_013
{
    /// <summary>
    /// Part 013: the tyre storage module (Verlog_m_CarTyreWarehouse), its storage list
    /// (frmStartReifenlager), the storage screen (frmEinlagerung) and the screens for storage
    /// places, depots and manufacturers.
    /// </summary>
    public class TyreStorageTests
    {
        static frmEinlagerung NewStorage(frmStartReifenlager list)
        {
            TyreScreens.Click(list, "cmdNew");
            TyreScreens.Pump(300);
            return TyreScreens.Open<frmEinlagerung>();
        }

        static object Column(TyreScreens s, string sql, long nr) =>
            s.Env.Scalar(sql, new JetOleDb.OleDbParameter("@nr", nr));

        /// <summary>Columns of the record's row in the table (and the condition), joined by "|".</summary>
        static string Columns(TyreScreens s, string table, string condition, long nr, params string[] columns) =>
            string.Join("|", columns.Select(c => Convert.ToString(Column(s, "SELECT " + c + " FROM " + table + " WHERE " + condition + " AND reifenEinlagerungNr=@nr", nr), System.Globalization.CultureInfo.InvariantCulture)));

        [Fact]
        public void ModuleRefusedByTheLicenceCheckStillOpensTheStorageListOnceAndReportsNotLicenced()
        {
            using (var s = new TyreScreens())
            {
                var events = new List<ClsModuleEventArgs>();
                VerlogModule module = ModuleFile.Load("Verlog_M_CarTyreWarehouse.dll", "Verlog_m_CarTyreWarehouse", events);

                module.CheckLicense();
                Assert.False(module.IsLicenseValid);
                Assert.Equal(ClsGlobal.cConfig.ModuleNameCarTyreWarehouse, module.NameVerlogModule);

                module.Show();
                module.Show();
                TyreScreens.Pump(300);

                // The loaded file is a copy of its own, so its form is told by the type name.
                Assert.Single(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmStartReifenlager");
                Assert.Equal(ClsModuleEventArgs.ModuleEventState.NotLicenced, Assert.Single(events).StateInfo);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void ListShowsTheRecordsOfThePeriodByKindAndTheSearchNarrowsThem()
        {
            using (var s = new TyreScreens())
            {
                var huber = s.SaveCustomer("Huber GmbH");
                var maier = s.SaveCustomer("Maier KG");
                var stored = s.SaveStorage(huber, "W-111A", 6m);
                var returned = s.SaveStorage(maier, "G-222B", 2m, takenOut: true);
                var lastYear = s.SaveStorage(huber, "W-333C", 5m, storedOn: DateTime.Today.AddYears(-1));

                frmStartReifenlager list = s.OpenStorageList();
                Func<IEnumerable<long>> shown = () => TyreScreens.Rows(list).Select(r => r.ReifenEinlagerungNr).OrderBy(n => n);
                Assert.Equal(new[] { stored.ReifenEinlagerungNr, returned.ReifenEinlagerungNr }, shown());

                TyreScreens.Control<RadioButton>(list, "optShowStatusEingelagert").Checked = true;
                TyreScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { stored.ReifenEinlagerungNr }, shown());

                TyreScreens.Control<RadioButton>(list, "optShowStatusAusgelagert").Checked = true;
                TyreScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { returned.ReifenEinlagerungNr }, shown());

                TyreScreens.Control<RadioButton>(list, "optShowStatusProfilKleinerAls").Checked = true;
                TyreScreens.Control<NumericUpDown>(list, "txtShowStatusProfilKleinerAls").Value = 3m;
                TyreScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { returned.ReifenEinlagerungNr }, shown());

                TyreScreens.Control<RadioButton>(list, "optShowAllStatus").Checked = true;
                TyreScreens.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddYears(-2);
                TyreScreens.Click(list, "cmdSearch");
                Assert.Equal(new[] { stored.ReifenEinlagerungNr, returned.ReifenEinlagerungNr, lastYear.ReifenEinlagerungNr }, shown());

                TyreScreens.Control<TextBox>(list, "txtSearchItem").Text = "Maier";
                TyreScreens.Pump(300);
                Assert.Equal(new[] { returned.ReifenEinlagerungNr }, shown());
                Assert.Equal("Anzahl: 1", TyreScreens.Control<Label>(list, "lblCountOfItems").Text);
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void SearchWithStartAfterEndIsRefusedAndKeepsTheList()
        {
            using (var s = new TyreScreens())
            {
                var stored = s.SaveStorage(s.SaveCustomer("Huber GmbH"), "W-111A", 6m);
                frmStartReifenlager list = s.OpenStorageList();

                TyreScreens.Control<DateTimePicker>(list, "txtStartDate").Value = DateTime.Today.AddDays(1);
                TyreScreens.Click(list, "cmdSearch");

                Assert.Equal(new[] { "Datumsangaben sind falsch. Korrigieren Sie Startdatum und wiederholen Sie den Vorgang!" }, s.Messages);
                Assert.Equal(new[] { stored.ReifenEinlagerungNr }, TyreScreens.Rows(list).Select(r => r.ReifenEinlagerungNr));
            }
        }

        [Fact]
        public void NewStorageSavesCustomerCarBothSetsDepotAndLocksTheDepot()
        {
            using (var s = new TyreScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                frmStartReifenlager list = s.OpenStorageList();
                frmEinlagerung frm = NewStorage(list);

                TyreScreens.Choose<ClsCustomer>(TyreScreens.Control<ComboBox>(frm, "cmbCustomer"), c => c.CustomerNr == customer.CustomerNr);
                Assert.Equal("Wien", TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtCustomerPlace").Text);
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtKennzeichen").Text = "W-111A";
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtMobilePhoneNr").Text = "0664 999999";

                // Summer set: complete wheels on aluminium rims, bolts stored with them.
                TyreScreens.Control<RadioButton>(frm, "optKomplettRaeder").PerformClick();
                TyreScreens.Control<NumericUpDown>(frm, "txtAnzahlReifenRaeder").Value = 4;
                TyreScreens.Control<NumericUpDown>(frm, "txtVorneLinks").Value = 6.5m;
                TyreScreens.Control<NumericUpDown>(frm, "txtVorneRechts").Value = 6.4m;
                TyreScreens.Control<NumericUpDown>(frm, "txtHintenLinks").Value = 5.5m;
                TyreScreens.Control<NumericUpDown>(frm, "txtHintenRechts").Value = 5.4m;
                TyreScreens.Choose<ReifenHersteller>(TyreScreens.Control<ComboBox>(frm, "cmbHersteller"), h => h.Name == "Michelin");
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtReifenGroesse").Text = "205/55 R16";
                TyreScreens.Control<RadioButton>(frm, "optAluFelge").PerformClick();
                TyreScreens.Control<RadioButton>(frm, "optRadschaubenMitReifenEingelagert").PerformClick();

                // Winter set: loose tyres on steel rims, bolts at the customer.
                TyreScreens.Control<RadioButton>(frm, "optLoseReifenWinter").PerformClick();
                TyreScreens.Control<NumericUpDown>(frm, "txtAnzahlReifenRaederWinter").Value = 4;
                TyreScreens.Control<NumericUpDown>(frm, "txtVorneLinksWinter").Value = 4.0m;
                TyreScreens.Choose<ReifenHersteller>(TyreScreens.Control<ComboBox>(frm, "cmbHerstellerWinter"), h => h.Name == "Continental");
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtReifenAlterWinter").Text = "2319";
                TyreScreens.Control<RadioButton>(frm, "optStahlfelgeWinter").PerformClick();
                TyreScreens.Control<RadioButton>(frm, "optRadschraubenBeimKundenWinter").PerformClick();

                // The winter set is the one stored now; the summer box follows.
                TyreScreens.Control<CheckBox>(frm, "chkWinterReifenEingelagert").Checked = true;
                Assert.False(TyreScreens.Control<CheckBox>(frm, "chkSommerReifenEingelagert").Checked);

                // Depot 5 from the search of free depots.
                TyreScreens.Click(frm, "cmdSearchDepotNr");
                TyreScreens.Pump(300);
                frmSearchDepots search = TyreScreens.Open<frmSearchDepots>();
                var lvDepots = TyreScreens.Control<BrightIdeasSoftware.FastObjectListView>(search, "lvDepots");
                lvDepots.SelectedIndex = lvDepots.FilteredObjects.Cast<ReifenDepot>().ToList().FindIndex(d => d.CustomerDepotNr == 5);
                TyreScreens.Click(search, "cmdChoose");
                Assert.Equal("5", TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtCustomerDeportNr").Text);
                Assert.Equal("Reifenlager-1", TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtLagerOrt").Text);

                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal(new[] { "Möchten Sie die Daten speichern?", "Die Daten wurden erfolgreich gespeichert." }, s.Messages);
                long nr = Convert.ToInt64(s.Env.Scalar("SELECT MAX(reifenEinlagerungNr) FROM T_ReifenEinlagerung"));
                long depotNr = Convert.ToInt64(s.Env.Scalar("SELECT depotNr FROM T_ReifenDepot WHERE customerDepotNr=5"));
                Assert.Equal(depotNr, Convert.ToInt64(Column(s, "SELECT depotNr FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr)));
                Assert.Equal(customer.CustomerNr, Convert.ToInt64(Column(s, "SELECT customerNr FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr)));
                Assert.Equal("W-111A", Column(s, "SELECT kennzeichen FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr));
                Assert.Equal(4.0, Convert.ToDouble(Column(s, "SELECT profilTiefeVorneLinks FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr)));
                Assert.Equal("False", Column(s, "SELECT isSommerReifenInUse FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr).ToString());
                Assert.Equal("False", s.Env.Scalar("SELECT isFree FROM T_ReifenDepot WHERE customerDepotNr=5").ToString());
                Assert.Equal("0664 999999", s.Env.Scalar("SELECT telefonMobil FROM T_Kunden WHERE kundenNr=" + customer.CustomerNr));

                Assert.Equal("6.5|6.4|5.5|5.4|4|True", Columns(s, "T_Reifen", "isSommerReifen=True", nr, "profilTiefeVorneLinks", "profilTiefeVorneRechts", "profilTiefeHintenLinks", "profilTiefeHintenRechts", "anzahlReifenGesamt", "komplettRaeder"));
                Assert.Equal("205/55 R16", Column(s, "SELECT groesse FROM T_Reifen WHERE isSommerReifen=True AND reifenEinlagerungNr=@nr", nr));
                Assert.Equal(s.Env.Scalar("SELECT herstellerNr FROM T_ReifenHersteller WHERE name='Michelin'").ToString(), Column(s, "SELECT hersteller FROM T_Reifen WHERE isSommerReifen=True AND reifenEinlagerungNr=@nr", nr).ToString());
                Assert.Equal(s.Env.Scalar("SELECT herstellerNr FROM T_ReifenHersteller WHERE name='Continental'").ToString(), Column(s, "SELECT hersteller FROM T_Reifen WHERE isSommerReifen=False AND reifenEinlagerungNr=@nr", nr).ToString());
                Assert.Equal("2319|True", Columns(s, "T_Reifen", "isSommerReifen=False", nr, "reifenAlter", "loseReifen"));
                Assert.Equal("True|True", Columns(s, "T_Felgen", "isSommerReifen=True", nr, "aluFelgen", "radSchraubenEingelagert"));
                Assert.Equal("True|True", Columns(s, "T_Felgen", "isSommerReifen=False", nr, "stahlFelgen", "radSchraubenBeimKunden"));

                // The list heard of the new record and shows it.
                Assert.Equal(new[] { nr }, TyreScreens.Rows(list).Select(r => r.ReifenEinlagerungNr));
            }
        }

        [Fact]
        public void NewStorageWithoutCustomerIsRefusedAndNothingIsSaved()
        {
            using (var s = new TyreScreens())
            {
                s.SaveCustomer("Huber GmbH");
                frmEinlagerung frm = NewStorage(s.OpenStorageList());
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtKennzeichen").Text = "W-111A";

                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal(new[] { "Möchten Sie die Daten speichern?", "Wählen Sie einen Kunden aus und wiederholen Sie den Vorgang!" }, s.Messages);
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenEinlagerung")));
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenDepot WHERE isFree=False")));
            }
        }

        [Fact]
        public void NewStorageAnsweredNoIsNotSaved()
        {
            using (var s = new TyreScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                frmEinlagerung frm = NewStorage(s.OpenStorageList());
                TyreScreens.Choose<ClsCustomer>(TyreScreens.Control<ComboBox>(frm, "cmbCustomer"), c => c.CustomerNr == customer.CustomerNr);
                s.Answer = text => DialogResult.No;

                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal(new[] { "Möchten Sie die Daten speichern?" }, s.Messages);
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenEinlagerung")));
            }
        }

        [Fact]
        public void EditedStorageIsUpdatedAndTakingItOutFreesTheDepotAndClosesTheRecord()
        {
            using (var s = new TyreScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                var record = s.SaveStorage(customer, "W-111A", 6m);
                frmStartReifenlager list = s.OpenStorageList();

                TyreScreens.SelectRow(list, record.ReifenEinlagerungNr);
                TyreScreens.Click(list, "cmdEdit");
                frmEinlagerung frm = TyreScreens.Open<frmEinlagerung>();
                Assert.Equal("Huber GmbH", TyreScreens.Control<ComboBox>(frm, "cmbCustomer").Text);
                Assert.Equal(6m, TyreScreens.Control<NumericUpDown>(frm, "txtVorneLinks").Value);
                Assert.False(TyreScreens.Control<Button>(frm, "cmdSearchDepotNr").Enabled);

                TyreScreens.Control<NumericUpDown>(frm, "txtVorneLinks").Value = 3m;
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtNotiz").Text = "Felge vorne links zerkratzt";
                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal(new[] { "Die Daten wurden erfolgreich aktualisiert." }, s.Messages);
                long nr = record.ReifenEinlagerungNr;
                Assert.Equal("3|Felge vorne links zerkratzt|True", Columns(s, "T_ReifenEinlagerung", "True", nr, "profilTiefeVorneLinks", "notiz", "isReifenEingelagert"));

                // Take the tyres out: a removal date marks the record as no longer stored.
                TyreScreens.Control<DateTimePicker>(frm, "txtDatumAuslagerung").Value = DateTime.Today;
                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal("False", Column(s, "SELECT isReifenEingelagert FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr).ToString());
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Column(s, "SELECT auslagerungDatum FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr)).Date);
                Assert.Equal("True", s.Env.Scalar("SELECT isFree FROM T_ReifenDepot WHERE depotNr=" + record.Depot.DepotNr).ToString());
                Assert.False(TyreScreens.Control<CheckBox>(frm, "chkIsReifenEingelagert").Checked);

                // A closed record cannot be changed any more.
                TyreScreens.Control<AlgoMaskedTextBox>(frm, "txtNotiz").Text = "später geändert";
                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal("Die aktuelle Einlagerung ist abgeschloßen. Die abgeschloßene Einlagerungen können nicht mehr verändert werden!", s.Messages.Last());
                Assert.Equal("Felge vorne links zerkratzt", Column(s, "SELECT notiz FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", nr));
            }
        }

        [Fact]
        public void CopiedStorageIsSavedAsANewRecordInAnotherFreeDepot()
        {
            using (var s = new TyreScreens())
            {
                var customer = s.SaveCustomer("Huber GmbH");
                var record = s.SaveStorage(customer, "W-111A", 6m, takenOut: true);
                frmStartReifenlager list = s.OpenStorageList();

                TyreScreens.SelectRow(list, record.ReifenEinlagerungNr);
                TyreScreens.Click(list, "cmdCopyEntry");
                frmEinlagerung frm = TyreScreens.Open<frmEinlagerung>();
                Assert.Equal("Huber GmbH", TyreScreens.Control<ComboBox>(frm, "cmbCustomer").Text);
                Assert.Equal(6m, TyreScreens.Control<NumericUpDown>(frm, "txtVorneLinks").Value);
                Assert.Equal(" ", TyreScreens.Control<DateTimePicker>(frm, "txtDatumAuslagerung").Text);

                TyreScreens.Click(frm, "cmdSave");

                Assert.Equal(new[] { "Möchten Sie die Daten speichern?", "Die Daten wurden erfolgreich gespeichert." }, s.Messages);
                long copy = Convert.ToInt64(s.Env.Scalar("SELECT MAX(reifenEinlagerungNr) FROM T_ReifenEinlagerung"));
                Assert.NotEqual(record.ReifenEinlagerungNr, copy);
                Assert.Equal(customer.CustomerNr + "|True", Columns(s, "T_ReifenEinlagerung", "True", copy, "customerNr", "isReifenEingelagert"));
                Assert.Equal("6|4", Columns(s, "T_Reifen", "isSommerReifen=True", copy, "profilTiefeVorneLinks", "anzahlReifenGesamt"));
                long copyDepot = Convert.ToInt64(Column(s, "SELECT depotNr FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", copy));
                Assert.Equal("False", s.Env.Scalar("SELECT isFree FROM T_ReifenDepot WHERE depotNr=" + copyDepot).ToString());
                Assert.Equal("False", Column(s, "SELECT isReifenEingelagert FROM T_ReifenEinlagerung WHERE reifenEinlagerungNr=@nr", record.ReifenEinlagerungNr).ToString());
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_Reifen WHERE reifenEinlagerungNr=" + copy)));
            }
        }

        [Fact]
        public void ManufacturersAreAddedToTheOpenStorageScreenAndAnEmptyNameIsRefused()
        {
            using (var s = new TyreScreens())
            {
                frmEinlagerung frm = NewStorage(s.OpenStorageList());
                TyreScreens.Click(frm, "cmdCreateHerstellerWinter");
                frmReifenHersteller dialog = TyreScreens.Open<frmReifenHersteller>();

                TyreScreens.Click(dialog, "cmdSave");
                Assert.Equal(new[] { "Geben Sie den Namen des Herstellers ein und wiederholen Sie den Vorgang!" }, s.Messages);

                TyreScreens.Control<TextBox>(dialog, "txtName").Text = "Nokian";
                TyreScreens.Click(dialog, "cmdSave");

                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenHersteller WHERE name='Nokian'")));
                Func<string, List<string>> names = cmb => TyreScreens.Control<ComboBox>(frm, cmb).Items.Cast<ClsComboBoxItem>().Select(i => i.ComboContent).ToList();
                Assert.Contains("Nokian", names("cmbHerstellerWinter"));
                Assert.Contains("Nokian", names("cmbHersteller"));

                var lv = TyreScreens.Control<BrightIdeasSoftware.FastObjectListView>(dialog, "lvHersteller");
                lv.SelectedIndex = lv.FilteredObjects.Cast<ReifenHersteller>().ToList().FindIndex(h => h.Name == "Nokian");
                TyreScreens.Pump();
                TyreScreens.Click(dialog, "cmdDelete");

                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenHersteller WHERE name='Nokian'")));
                Assert.DoesNotContain("Nokian", names("cmbHersteller"));
            }
        }

        [Fact]
        public void DepotsAreAddedWithAFreeNumberInAStoragePlaceAndUsedNumbersOrOccupiedDepotsAreRefused()
        {
            using (var s = new TyreScreens())
            {
                var record = s.SaveStorage(s.SaveCustomer("Huber GmbH"), "W-111A", 6m);
                frmEinlagerung frm = NewStorage(s.OpenStorageList());
                TyreScreens.Click(frm, "cmdDepots");
                TyreScreens.Pump(300);
                frmReifenDepot dialog = TyreScreens.Open<frmReifenDepot>();
                var nr = TyreScreens.Control<NumericUpDown>(dialog, "txtCustomerDepotNr");
                // The fresh database has the depots 1 to 2000; one more is offered.
                Assert.Equal(2001m, nr.Value);

                // A storage place of its own, made in the storage places screen opened from here.
                TyreScreens.Click(dialog, "cmdReifenLager");
                frmReifenLager places = TyreScreens.Open<frmReifenLager>();
                TyreScreens.Control<AlgoMaskedTextBox>(places, "txtLagerBezeichnung").Text = "Halle 2";
                TyreScreens.Control<AlgoMaskedTextBox>(places, "txtDescription").Text = "Hinter der Werkstatt";
                TyreScreens.Click(places, "cmdSave");
                TyreScreens.Click(places, "cmdClose");
                TyreScreens.Choose<ReifenLager>(TyreScreens.Control<ComboBox>(dialog, "cmbLager"), l => l.LagerName == "Halle 2");

                TyreScreens.Click(dialog, "cmdSave");
                Assert.Equal("Halle 2", s.Env.Scalar("SELECT lagerName FROM T_ReifenLager INNER JOIN T_ReifenDepot ON T_ReifenDepot.lagerNr = T_ReifenLager.reifenLagerNr WHERE customerDepotNr=2001"));
                Assert.Equal("True", s.Env.Scalar("SELECT isFree FROM T_ReifenDepot WHERE customerDepotNr=2001").ToString());

                nr.Value = 5;
                TyreScreens.Click(dialog, "cmdSave");
                Assert.Equal("Die Depot-Nr 5 ist bereits vergeben. Ändern Sie die Depot-Nr und wiederholen Sie den Vorgang!", s.Messages.Last());
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenDepot WHERE customerDepotNr=5")));

                var lv = TyreScreens.Control<BrightIdeasSoftware.FastObjectListView>(dialog, "lvDepots");
                lv.SelectedIndex = lv.FilteredObjects.Cast<ReifenDepot>().ToList().FindIndex(d => d.DepotNr == record.Depot.DepotNr);
                TyreScreens.Pump();
                TyreScreens.Click(dialog, "cmdDelete");
                Assert.Equal("Das Depot ist belegt und kann nicht gelöscht werden!", s.Messages.Last());
                Assert.Equal(2001L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenDepot")));

                lv.SelectedIndex = lv.FilteredObjects.Cast<ReifenDepot>().ToList().FindIndex(d => d.CustomerDepotNr == 2001);
                TyreScreens.Pump();
                TyreScreens.Click(dialog, "cmdDelete");
                Assert.Equal(0L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenDepot WHERE customerDepotNr=2001")));
            }
        }

        [Fact]
        public void StoragePlacesAreSavedAndDeletedButAFixedPlaceIsKept()
        {
            using (var s = new TyreScreens())
            {
                frmEinlagerung frm = NewStorage(s.OpenStorageList());
                TyreScreens.Click(frm, "cmdDepots");
                TyreScreens.Pump(300);
                TyreScreens.Click(TyreScreens.Open<frmReifenDepot>(), "cmdReifenLager");
                frmReifenLager places = TyreScreens.Open<frmReifenLager>();
                TyreScreens.Pump(300);
                var lv = TyreScreens.Control<BrightIdeasSoftware.FastObjectListView>(places, "lvReifenLager");

                lv.SelectedIndex = 0;
                TyreScreens.Pump();
                TyreScreens.Click(places, "cmdDelete");
                Assert.Equal("Der selektierte Reifenlager ist ein fixer Lager und kann nicht gelöscht werden!!!", s.Messages.Last());

                TyreScreens.Click(places, "cmdNew");
                TyreScreens.Control<AlgoMaskedTextBox>(places, "txtLagerBezeichnung").Text = "Container";
                TyreScreens.Control<AlgoMaskedTextBox>(places, "txtDescription").Text = "Hof";
                TyreScreens.Control<CheckBox>(places, "chkIsFix").Checked = false;
                TyreScreens.Click(places, "cmdSave");
                Assert.Equal(2L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenLager")));

                TyreScreens.Pump(300);
                lv.SelectedIndex = lv.FilteredObjects.Cast<ReifenLager>().ToList().FindIndex(l => l.LagerName == "Container");
                TyreScreens.Pump();
                TyreScreens.Click(places, "cmdDelete");
                Assert.Equal(1L, Convert.ToInt64(s.Env.Scalar("SELECT COUNT(*) FROM T_ReifenLager")));
            }
        }

        [Fact]
        public void ReceiptPreviewAndPrintHandTheStoredSetToTheReport()
        {
            using (var s = new TyreScreens())
            {
                var record = s.SaveStorage(s.SaveCustomer("Huber GmbH"), "W-111A", 6m);
                frmStartReifenlager list = s.OpenStorageList();
                TyreScreens.SelectRow(list, record.ReifenEinlagerungNr);
                TyreScreens.Click(list, "cmdEdit");
                frmEinlagerung frm = TyreScreens.Open<frmEinlagerung>();

                string preview = TyreScreens.ReportOf(() => TyreScreens.Click(frm, "cmdPreview"));
                string print = TyreScreens.ReportOf(() => TyreScreens.Click(frm, "cmdPrint"));

                string text = File.ReadAllText(preview);
                Assert.Contains(ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_REPORT, text);
                Assert.Contains("Destination: Preview", text);
                Assert.Contains("Huber GmbH", text);
                Assert.Contains("Reifenlager-1", text);
                Assert.Contains("Destination: Normal", File.ReadAllText(print));
                Assert.Empty(s.Messages);
            }
        }

        [Fact]
        public void ListPreviewAndPrintHandTheShownRecordsToTheReportAndPrintNeedsAPrinter()
        {
            using (var s = new TyreScreens())
            {
                s.SaveStorage(s.SaveCustomer("Huber GmbH"), "W-111A", 6m);
                s.SaveStorage(s.SaveCustomer("Maier KG"), "G-222B", 2m);
                frmStartReifenlager list = s.OpenStorageList();
                TyreScreens.Control<TextBox>(list, "txtSearchItem").Text = "Huber";
                TyreScreens.Pump(300);

                string preview = TyreScreens.ReportOf(() => TyreScreens.Click(list, "cmdPreview"));
                string refused = TyreScreens.ReportOf(() => TyreScreens.Click(list, "cmdPrint"));
                s.PrinterAvailable();
                string print = TyreScreens.ReportOf(() => TyreScreens.Click(list, "cmdPrint"));

                string text = File.ReadAllText(preview);
                Assert.Contains(ClsGlobal.REPORT_REIFENLAGER_EINLAGERUNG_LIST, text);
                Assert.Contains("Destination: Preview", text);
                Assert.Contains("Huber GmbH", text);
                Assert.DoesNotContain("Maier KG", text);
                Assert.Null(refused);
                Assert.Equal(new[] { TyreScreens.Text("generally_msgPrinterNotAvailable") }, s.Messages);
                Assert.Contains("Destination: Normal", File.ReadAllText(print));
            }
        }
    }
}
