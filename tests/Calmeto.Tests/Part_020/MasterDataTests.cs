using System;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JetOleDb;
using Xunit;
using static Calmeto.Tests.Part_020.ConfigurationDesk;

namespace Calmeto.Tests.Part_020
{
    /// <summary>020 configuration: countries, payment types, units and the employees' master data
    /// (qualifications, working contracts, additional fees, absences, holidays, pauses).</summary>
    public class MasterDataTests
    {
        static OleDbParameter P(string name, object value) => new OleDbParameter(name, value);

        /// <summary>Selects the row of the model in a list of a screen and lets the screen take it.</summary>
        static void Select(Form screen, string list, Func<object, bool> row)
        {
            var lv = Control<FastObjectListView>(screen, list);
            lv.SelectedObject = lv.FilteredObjects.Cast<object>().Single(row);
            Call(screen, list + "_SelectedIndexChanged", lv, EventArgs.Empty);
        }

        [Fact]
        public void ANewCountryIsStoredAndOfferedAtOnce()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                desk.When<frmCountry>(country =>
                {
                    Control<AlgoMaskedTextBox>(country, "txtCountry").Text = "Liechtenstein";
                    Control<AlgoMaskedTextBox>(country, "txtUidText").Text = "MWST-Nr.";
                    Click(country, "cmdSave");
                    country.Close();
                });

                Click(screen, "cmdCountry");

                Assert.Empty(desk.Messages);
                Assert.Equal("MWST-Nr.", desk.Env.Scalar("SELECT uidText FROM T_States WHERE stateName=@n", P("@n", "Liechtenstein")));
                Assert.Contains("Liechtenstein", Control<ComboBox>(screen, "cmbCountry").Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void ANewPaymentTypeIsStored()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                desk.When<frmPaymentMethods>(payments =>
                {
                    Click(payments, "cmdNew");
                    Control<TextBox>(payments, "txtPaymentMethodNr").Text = "0";
                    Control<AlgoMaskedTextBox>(payments, "txtPaymentMethod").Text = "Klarna";
                    var barType = Control<ComboBox>(payments, "cmbBarPaymentType");
                    barType.SelectedIndex = barType.Items.Cast<ClsComboBoxItem>().ToList().FindIndex(i => BarPaymentType.Karten.Equals(i.Tag));
                    Click(payments, "cmdSave");
                    payments.Close();
                });

                Click(screen, "cmdPaymentTypes");

                Assert.Equal((int)BarPaymentType.Karten, Convert.ToInt32(desk.Env.Scalar("SELECT barType FROM T_PaymentTypes WHERE payment_type=@n", P("@n", "Klarna"))));
            }
        }

        [Fact]
        public void ANewUnitIsStored()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();

                Click(screen, "cmdUnits");
                frmUnits units = Open<frmUnits>();
                Control<AlgoMaskedTextBox>(units, "txtUnit").Text = "Satz";
                Click(units, "cmdSave");

                Assert.Empty(desk.Messages);
                Assert.Equal(1L, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_Units WHERE unitName=@n", P("@n", "Satz"))));
            }
        }

        [Fact]
        public void QualificationsAreAddedChangedAndDeleted()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdQualifications");
                frmQualifications qualifications = Open<frmQualifications>();
                Control<AlgoMaskedTextBox>(qualifications, "txtName").Text = "Kfz-Techniker";
                Control<AlgoMaskedTextBox>(qualifications, "txtCode").Text = "KFZ";
                Click(qualifications, "cmdSave");
                Select(qualifications, "lvQualifications", q => ((Qualification)q).Code == "KFZ");
                Control<AlgoMaskedTextBox>(qualifications, "txtName").Text = "Kfz-Techniker Meister";
                Click(qualifications, "cmdSave");

                Assert.Equal("Kfz-Techniker Meister", desk.Env.Scalar("SELECT bezeichnung FROM T_Qualifikationen WHERE kuerzel='KFZ'"));
                Select(qualifications, "lvQualifications", q => ((Qualification)q).Code == "KFZ");
                Click(qualifications, "cmdDelete");
                Assert.True(Convert.ToBoolean(desk.Env.Scalar("SELECT isDeleted FROM T_Qualifikationen WHERE kuerzel='KFZ'")));
                Assert.Equal(0, Control<FastObjectListView>(qualifications, "lvQualifications").GetItemCount());
                Assert.Single(desk.Messages); // the question before deleting
            }
        }

        [Fact]
        public void AQualificationWithoutNameIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdQualifications");
                frmQualifications qualifications = Open<frmQualifications>();
                Control<AlgoMaskedTextBox>(qualifications, "txtCode").Text = "KFZ";

                Click(qualifications, "cmdSave");

                Assert.Equal("Bitte geben Sie die Bezeichnung der Qualifikation ein.", Assert.Single(desk.Messages));
                Assert.Equal(0L, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_Qualifikationen")));
            }
        }

        [Fact]
        public void WorkingContractsAreAddedAndDeleted()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdWorkingContracts");
                frmEmployeeWorkingContract contracts = Open<frmEmployeeWorkingContract>();
                Control<AlgoMaskedTextBox>(contracts, "txtName").Text = "Vollzeit 38,5 Stunden";
                Click(contracts, "cmdSave");
                Control<AlgoMaskedTextBox>(contracts, "txtName").Text = "Teilzeit 20 Stunden";
                Click(contracts, "cmdSave");
                Select(contracts, "lvContracts", c => ((EmployeeWorkingContract)c).Name.StartsWith("Teilzeit"));
                Click(contracts, "cmdDelete");

                Assert.Equal(new[] { "Vollzeit 38,5 Stunden" }, new EmployeeWorkingContract().GetAllWorkingContracts(desk.ConnectionString).Select(c => c.Name));
            }
        }

        [Fact]
        public void AnAdditionalFeeListGivesThePercentagesTheTimeRecordingTakesPerDay()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdAdditionalFees");
                frmAdditionalFee fees = Open<frmAdditionalFee>();
                Control<AlgoMaskedTextBox>(fees, "txtFeeName").Text = "Wochenende";
                Click(fees, "cmdSave");
                var day = Control<ComboBox>(fees, "cmbDay");
                void AddPercent(int dayNumber, string percent)
                {
                    day.SelectedIndex = day.Items.Cast<ClsComboBoxItem>().ToList().FindIndex(i => (int)i.Tag == dayNumber);
                    Control<AlgoMaskedTextBox>(fees, "txtPercentValue").Text = percent;
                    Click(fees, "cmdAddRow");
                }
                AddPercent((int)DayOfWeek.Saturday, "50");
                AddPercent((int)DayOfWeek.Sunday, "100");
                AddPercent(ClsGlobal.DAY_HOLIDAY, "150");
                AddPercent((int)DayOfWeek.Saturday, "25");

                Assert.Empty(desk.Messages);
                int list = new AdditionalFee().GetAllAdditionalFees(desk.ConnectionString).Single(f => f.Name == "Wochenende").AdditionalFeeNr;
                var rows = new AdditionalFeeRow();
                Assert.Equal(25.0, rows.GetAdditionalFeePercentValue(list, (int)DayOfWeek.Saturday, desk.ConnectionString));
                Assert.Equal(100.0, rows.GetAdditionalFeePercentValue(list, (int)DayOfWeek.Sunday, desk.ConnectionString));
                Assert.Equal(150.0, rows.GetAdditionalFeePercentValue(list, ClsGlobal.DAY_HOLIDAY, desk.ConnectionString));
                Assert.Equal(0.0, rows.GetAdditionalFeePercentValue(list, (int)DayOfWeek.Monday, desk.ConnectionString));
                Assert.Equal(3, Control<FastObjectListView>(fees, "lvFeeRows").GetItemCount());
            }
        }

        [Fact]
        public void AnAdditionalFeeNeedsAListAndAValidPercentage()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdAdditionalFees");
                frmAdditionalFee fees = Open<frmAdditionalFee>();
                Control<AlgoMaskedTextBox>(fees, "txtPercentValue").Text = "50";
                Click(fees, "cmdAddRow");
                Control<AlgoMaskedTextBox>(fees, "txtFeeName").Text = "Nacht";
                Click(fees, "cmdSave");
                Control<AlgoMaskedTextBox>(fees, "txtPercentValue").Text = "viel";
                Click(fees, "cmdAddRow");

                Assert.Equal(new[] { "Bitte wählen oder speichern Sie zuerst eine Zuschlagsliste.", "Bitte geben Sie einen gültigen Zuschlag in Prozent ein." }, desk.Messages);
                Assert.Equal(0L, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_AdditionalFeeRows")));
            }
        }

        [Fact]
        public void AnAbsenceIsAddedAndTheFixedOnesStay()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdDefineAbsences");
                frmAbsences absences = Open<frmAbsences>();
                Control<AlgoMaskedTextBox>(absences, "txtName").Text = "Schulung";
                Control<AlgoMaskedTextBox>(absences, "txtCode").Text = "SC";
                Control<CheckBox>(absences, "chkProcessOnlyStartDate").Checked = true;
                Click(absences, "cmdSave");
                Select(absences, "lvAbsences", a => ((WorkingProcessStep)a).Code == "UR");
                Click(absences, "cmdDelete");
                Control<AlgoMaskedTextBox>(absences, "txtName").Text = "Ferien";
                Click(absences, "cmdSave");

                Assert.Equal(new[] { "Dieser Eintrag wird vom Programm benötigt und kann nicht gelöscht werden.", "Dieser Eintrag wird vom Programm benötigt und kann nicht geändert werden." }, desk.Messages);
                Assert.True(Convert.ToBoolean(desk.Env.Scalar("SELECT processOnlyStartDate FROM T_WorkingProcessStep WHERE code='SC' AND absenceName='Schulung'")));
                Assert.Equal("Urlaub", desk.Env.Scalar("SELECT absenceName FROM T_WorkingProcessStep WHERE code='UR'"));
            }
        }

        [Fact]
        public void AHolidayIsAddedRenamedAndCountsAsHoliday()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdHolidays");
                frmHolidays holidays = Open<frmHolidays>();
                Control<AlgoMaskedTextBox>(holidays, "txtName").Text = "Betriebsausflug";
                Control<DateTimePicker>(holidays, "dtpHolidayDate").Value = new DateTime(2026, 6, 19);
                Click(holidays, "cmdSave");
                Select(holidays, "lvHolidays", h => ((Holiday)h).Name == "Betriebsausflug");
                Control<AlgoMaskedTextBox>(holidays, "txtName").Text = "Betriebsfeier";
                Click(holidays, "cmdSave");

                Assert.Empty(desk.Messages);
                Assert.Equal(new[] { "Betriebsfeier" }, new Holiday().GetAllHolidays(desk.ConnectionString).Select(h => h.Name));
                Assert.True(new Holiday().IsHoliday(new DateTime(2026, 6, 19), desk.ConnectionString));
                Assert.False(new Holiday().IsHoliday(new DateTime(2026, 6, 18), desk.ConnectionString));
            }
        }

        [Fact]
        public void ASecondHolidayOfTheSameNameIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdHolidays");
                frmHolidays holidays = Open<frmHolidays>();
                Control<AlgoMaskedTextBox>(holidays, "txtName").Text = "Betriebsfeier";
                Click(holidays, "cmdSave");
                Click(holidays, "cmdNew");
                Control<AlgoMaskedTextBox>(holidays, "txtName").Text = "Betriebsfeier";
                Click(holidays, "cmdSave");

                Assert.Equal("Ein Feiertag mit dieser Bezeichnung ist bereits vorhanden.", Assert.Single(desk.Messages));
                Assert.Single(new Holiday().GetAllHolidays(desk.ConnectionString));
            }
        }

        [Fact]
        public void APauseIsStoredWithItsTimesOfDay()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdDefinePausen");
                frmPause pauses = Open<frmPause>();
                Control<AlgoMaskedTextBox>(pauses, "txtName").Text = "Mittag";
                Control<DateTimePicker>(pauses, "dtpPauseStart").Value = DateTime.Today.AddHours(12);
                Control<DateTimePicker>(pauses, "dtpPauseEnd").Value = DateTime.Today.AddHours(12.75);
                Click(pauses, "cmdSave");

                Assert.Empty(desk.Messages);
                Pause pause = Assert.Single(new Pause().GetAllPauseEntries(desk.ConnectionString));
                Assert.Equal("Mittag", pause.Name);
                Assert.Equal(45.0, pause.DurationInMinutes);
            }
        }

        [Fact]
        public void APauseEndingBeforeItStartsIsRefused()
        {
            using (var desk = new ConfigurationDesk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                Click(screen, "cmdDefinePausen");
                frmPause pauses = Open<frmPause>();
                Control<AlgoMaskedTextBox>(pauses, "txtName").Text = "Mittag";
                Control<DateTimePicker>(pauses, "dtpPauseStart").Value = DateTime.Today.AddHours(12.5);
                Control<DateTimePicker>(pauses, "dtpPauseEnd").Value = DateTime.Today.AddHours(12);

                Click(pauses, "cmdSave");

                Assert.Equal("Das Ende der Pause muss nach ihrem Beginn liegen.", Assert.Single(desk.Messages));
                Assert.Empty(new Pause().GetAllPauseEntries(desk.ConnectionString));
            }
        }
    }
}
