using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Calmeto.Rksv;
using combit.ListLabel23;
using Registrierkasse;
using Xunit;
using static Calmeto.Tests.Part_020.ConfigurationDesk;

namespace Calmeto.Tests.Part_020
{
    /// <summary>
    /// 020 configuration, cash register (RKSV): initialising the register (start receipt), the tax
    /// office actions through part 004 with the FinanzOnline stand-in and the signature card stand-in
    /// on this machine, and printing the register's data. The register tab belongs to the licensed
    /// cash register module, so its buttons are clicked on the screen behind that check.
    /// </summary>
    [Collection(FinanzOnlineOnThisMachine.Collection)]
    public class RksvTests : IDisposable
    {
        readonly FinanzOnlineOnThisMachine fon;
        // Each test is a participant of its own at the tax office, so what one registers does not meet another.
        readonly string participant = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);

        public RksvTests(FinanzOnlineOnThisMachine fon)
        {
            this.fon = fon;
            // Part 004 calls the tax office synchronously on the screen's thread. Under Mono the
            // HTTP stack then posts its continuations to that thread's WinForms synchronization
            // context, which is blocked waiting: now and then a call hangs until its 60 s timeout
            // (reported to the lead as a part-004 fault). The tests run the screens without that
            // context so that they check the configuration's own rules.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
        }

        public void Dispose()
        {
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        /// <summary>The program folder holds the tax office's certificate, as the installation does.</summary>
        ConfigurationDesk Desk() => new ConfigurationDesk(fon.Folder);

        /// <summary>
        /// An Austrian company whose register has number 7 (as the licensed cash register tab stores
        /// it), saved on the screen: the save sets up the register's counters.
        /// </summary>
        static void AustrianRegister(ConfigurationDesk desk, frmConfiguration screen, string company = "Autohaus Berger")
        {
            ClsGlobal.cConfig.CashRegisterUniqueNr = 7;
            Control<AlgoMaskedTextBox>(screen, "txtCompanyName").Text = company;
            var country = Control<ComboBox>(screen, "cmbCountry");
            country.SelectedIndex = country.FindStringExact("Österreich");
            Click(screen, "cmdSave");
            desk.Messages.Clear();
        }

        /// <summary>The FinanzOnline login dialog is filled in and confirmed (with the reason given, if any).</summary>
        void LogIn(ConfigurationDesk desk, string reason = null)
        {
            desk.When<frmWebServiceBmf>(login =>
            {
                Control<AlgoMaskedTextBox>(login, "txtTeilnehmerId").Text = participant;
                Control<AlgoMaskedTextBox>(login, "txtBenutzerId").Text = "benutzer01";
                Control<AlgoMaskedTextBox>(login, "txtBenutzerPin").Text = "geheim123";
                Control<AlgoMaskedTextBox>(login, "txtHerstellerUid").Text = "ATU12345678";
                if (reason != null) Control<ComboBox>(login, "cmbBegruendung").SelectedItem = reason;
                Click(login, "cmdOk");
            });
        }

        frmConfiguration Initialised(ConfigurationDesk desk)
        {
            frmConfiguration screen = desk.OpenConfiguration();
            AustrianRegister(desk, screen);
            File.WriteAllText(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_INFORMATION_REPORT), "");
            desk.ChooseFolder(Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "dep")).FullName);
            Click(screen, "cmdRksvRegistrierkasseInitialisieren");
            Assert.Equal(KasseStatus.RKSV_INITIALIZED, ClsGlobal.cConfig.RegKasseStatus);
            desk.Messages.Clear();
            return screen;
        }

        frmConfiguration Registered(ConfigurationDesk desk)
        {
            frmConfiguration screen = Initialised(desk);
            LogIn(desk);
            Click(screen, "cmdRegKasseSeAnmelden");
            LogIn(desk);
            Click(screen, "cmdRegKasseAnmelden");
            Assert.Equal(KasseStatus.RKSV_IN_USE, ClsGlobal.cConfig.RegKasseStatus);
            desk.Messages.Clear();
            return screen;
        }

        [Fact]
        public void InitialisingTheRegisterSignsTheStartReceiptAndPrintsTheRegistersData()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                AustrianRegister(desk, screen);
                string report = Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_INFORMATION_REPORT);
                File.WriteAllText(report, "");
                desk.ChooseFolder(Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "dep")).FullName);

                Click(screen, "cmdRksvRegistrierkasseInitialisieren");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterInitialisationDone"), desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_INITIALIZED, ClsGlobal.cConfig.RegKasseStatus);
                string aesKey = ClsGlobal.cConfig.AesKeyBase64;
                Assert.Equal(32, Convert.FromBase64String(aesKey).Length);
                Assert.Equal(aesKey, Control<AlgoMaskedTextBox>(screen, "txtAesKey").Text);
                // The register gets its RKSV number (Kassen-ID) from the number the user gave.
                RksvReceiptPackage start = new RksvDepModule().GetLastStoredStartReceipt(ClsGlobal.cConfig.CashRegisterUniqueNr, aesKey, desk.ConnectionString);
                Assert.Equal(ClsGlobal.cConfig.CashRegisterUniqueNr, start.KassenIdentNr);
                Assert.Equal(3, start.JwsCompactRepresentation.Split('.').Length);
                // The register's data went to the printer (the report renderer's output).
                Assert.Contains(aesKey, File.ReadAllText(ListLabel.LastOutputFile));
            }
        }

        [Fact]
        public void ARegisterIsInitialisedOnlyOnceAndOnlyWithACompanyName()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                AustrianRegister(desk, screen);
                ClsGlobal.cConfig.CompanyName = " ";
                Click(screen, "cmdRksvRegistrierkasseInitialisieren");
                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCompanyNameInvalid"), desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_NOT_ACTIV, ClsGlobal.cConfig.RegKasseStatus);
                desk.Messages.Clear();
                Initialised(desk);

                Click(screen, "cmdRksvRegistrierkasseInitialisieren");

                Assert.Equal("Die Registrierkasse wurde bereits initialisiert!", Assert.Single(desk.Messages));
            }
        }

        [Fact]
        public void WithoutTheSignatureCardTheRegisterIsNotInitialised()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = desk.OpenConfiguration();
                AustrianRegister(desk, screen);
                desk.ChooseFolder(Directory.CreateDirectory(Path.Combine(desk.Env.Settings.Home, "dep")).FullName);
                Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, null);
                try
                {
                    Click(screen, "cmdRksvRegistrierkasseInitialisieren");
                }
                finally
                {
                    Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, fon.CardFolder);
                }

                Assert.Contains("Sicherheitseinrichtung ist ausgefallen", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_NOT_ACTIV, ClsGlobal.cConfig.RegKasseStatus);
                Assert.Equal(0L, Convert.ToInt64(desk.Env.Scalar("SELECT COUNT(*) FROM T_RksvDep")));
            }
        }

        [Fact]
        public void TheSignatureUnitAndThenTheRegisterAreRegisteredWithTheTaxOffice()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Initialised(desk);
                LogIn(desk);
                Click(screen, "cmdRegKasseSeAnmelden");
                Assert.Equal("Die Signatureinheit wurde erfolgreich beim Finanzamt registriert.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_SE_REGISTERED, ClsGlobal.cConfig.RegKasseStatus);
                Assert.True(ClsGlobal.cConfig.RksvRegistrationOfSecurityDeviceByFonIsDone);

                LogIn(desk);
                Click(screen, "cmdRegKasseAnmelden");

                Assert.Equal("Ihre Registrierkasse wurde erfolgreich beim Finanzamt registriert.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_IN_USE, ClsGlobal.cConfig.RegKasseStatus);
                Assert.True(ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone);
                Assert.Equal(participant, ClsGlobal.cConfig.WebServiceTid);
            }
        }

        [Fact]
        public void TheRegisterIsNotRegisteredBeforeItsSignatureUnit()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Initialised(desk);

                Click(screen, "cmdRegKasseAnmelden");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCashBoxActivationCanceled"), Assert.Single(desk.Messages));
                Assert.False(ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone);
            }
        }

        [Fact]
        public void ACancelledLoginSendsNothing()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Initialised(desk);
                desk.When<frmWebServiceBmf>(login => Click(login, "cmdCancel"));

                Click(screen, "cmdRegKasseSeAnmelden");

                Assert.Equal(2, desk.Messages.Count); // the two questions, no result
                Assert.Equal(KasseStatus.RKSV_INITIALIZED, ClsGlobal.cConfig.RegKasseStatus);
                Assert.False(ClsGlobal.cConfig.RksvRegistrationOfSecurityDeviceByFonIsDone);
            }
        }

        [Fact]
        public void TheStartReceiptIsCheckedAtTheTaxOffice()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                LogIn(desk);

                Click(screen, "cmdRegKasseCheckStartReceipt");

                Assert.StartsWith("Der Startbeleg wurde erfolgreich überprüft.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_KASSE_REGISTERED, ClsGlobal.cConfig.RegKasseStatus);
            }
        }

        [Fact]
        public void TheStartReceiptIsCheckedOnlyForARegisteredRegister()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Initialised(desk);

                Click(screen, "cmdRegKasseCheckStartReceipt");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmConfiguration_rksvCashRegisterCheckOfStartReceiptCanceled"), Assert.Single(desk.Messages));
            }
        }

        /// <summary>A cash payment of a bill, signed as the open-bills screen books it (part 024).</summary>
        static BillBookings CashPayment(ConfigurationDesk desk, decimal amount)
        {
            JetOleDb.OleDbConnection conn = ClsSqlConnection.GetConnection(desk.ConnectionString);
            JetOleDb.OleDbTransaction trans = conn.BeginTransaction();
            var booking = new BillBookings { AutoBillNr = 1, BookingAmount = amount, PaymentType = "Bar", BarType = BarPaymentType.Bargeld };
            var result = new RksvResultInfo();
            bool signed = new RksvSpecialBills().HandleRksvBookingBeleg(new DocumentBill(), booking, ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, result, CashRegisterPaymentType.Bar, conn, trans);
            trans.Commit();
            conn.Close();
            Assert.True(signed, result.Message);
            return booking;
        }

        [Fact]
        public void AChosenReceiptIsCheckedAtTheTaxOffice()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                BillBookings first = CashPayment(desk, 12.50m);
                BillBookings second = CashPayment(desk, 30m);
                long[] listed = null;
                desk.When<frmSearchRksvReceipts>(search =>
                {
                    var list = Control<BrightIdeasSoftware.FastObjectListView>(search, "lvReceipts");
                    listed = list.FilteredObjects.Cast<BillBookings>().Select(b => b.ReceiptNr).ToArray();
                    list.SelectedObject = list.FilteredObjects.Cast<BillBookings>().FirstOrDefault(b => b.ReceiptNr == second.ReceiptNr);
                    Click(search, list.SelectedObject != null ? "cmdChoose" : "cmdCancel");
                });
                LogIn(desk);

                Click(screen, "cmdRegKasseCheckReceipt");

                Assert.Contains(first.ReceiptNr, listed);
                Assert.Contains(second.ReceiptNr, listed);
                Assert.StartsWith("Der RKSV Beleg wurde erfolgreich überprüft.", desk.Messages.Last());
            }
        }

        [Fact]
        public void LeavingTheReceiptChoiceChecksNothing()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                CashPayment(desk, 12.50m);
                desk.When<frmSearchRksvReceipts>(search => Click(search, "cmdCancel"));

                Click(screen, "cmdRegKasseCheckReceipt");

                Assert.Equal("Die Überprüfung des Beleges wurde abgebrochen!", desk.Messages.Last());
                Assert.Null(Open<frmWebServiceBmf>());
            }
        }

        [Fact]
        public void TheRegistersFailureAndItsReturnToServiceAreReported()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                LogIn(desk, "REGISTRIERKASSE DEFEKT");
                Click(screen, "cmdRegKasseAusfall");
                Assert.Equal("Der Ausfall Ihrer Registrierkasse wurde erfolgreich beim Finanzamt gemeldet.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_KASSE_NOK, ClsGlobal.cConfig.RegKasseStatus);

                LogIn(desk);
                Click(screen, "cmdRegKasseWiederInBetriebNahme");

                Assert.Contains("erfolgreich beim Finanzamt gemeldet", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_IN_USE, ClsGlobal.cConfig.RegKasseStatus);
            }
        }

        [Fact]
        public void TheSignatureUnitsFailureIsReportedFromWhenItFailedAndItsReturnToService()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                // The card is taken out and a receipt is signed: the register notes the failure and its start.
                Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, null);
                try
                {
                    new RksvSpecialBills().HandleRksvNullBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, new RksvResultInfo());
                }
                finally
                {
                    Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, fon.CardFolder);
                }
                Assert.Equal(KasseStatus.RKSV_SE_NOK, ClsGlobal.cConfig.RegKasseStatus);
                LogIn(desk, "SIGNATUREINHEIT DEFEKT");
                Click(screen, "cmdSignaturEinheitAusfall");
                Assert.Equal("Der Ausfall Ihrer Signatureinheit wurde erfolgreich beim Finanzamt gemeldet.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_SE_NOK, ClsGlobal.cConfig.RegKasseStatus);
                // The return to service is recorded as reported by hand.
                desk.Answer = text => text == ClsGlobal.cLanguage.Read("frmConfiguration_questionSecurityDeviceAgainInOrderManuallyOrAutomatically") ? DialogResult.No : DialogResult.Yes;

                Click(screen, "cmdSignaturEinheitWiederInBetriebNahme");

                Assert.Equal("Die Wiederinbetriebnahme Ihrer Signatureinheit wurde manuell beim Finanzamt gemeldet.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_IN_USE, ClsGlobal.cConfig.RegKasseStatus);
            }
        }

        [Fact]
        public void ASignatureUnitFailureWithoutKnownStartIsNotReported()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                LogIn(desk, "SIGNATUREINHEIT DEFEKT");

                Click(screen, "cmdSignaturEinheitAusfall");

                Assert.StartsWith("Begin des Ausfalles Ihrer Signatireinheit konnte nicht ermittelt werden.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_IN_USE, ClsGlobal.cConfig.RegKasseStatus);
            }
        }

        [Fact]
        public void AFailureReportedByHandOnlyChangesTheState()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                desk.Answer = text => text == ClsGlobal.cLanguage.Read("frmConfiguration_questionCashBoxOutOfOrderManuallyOrAutomatically") ? DialogResult.No : DialogResult.Yes;

                Click(screen, "cmdRegKasseAusfall");

                Assert.Equal("Der Ausfall Ihrer Registrierkasse wurde manuell beim Finanzamt gemeldet.", desk.Messages.Last());
                Assert.Equal(KasseStatus.RKSV_KASSE_NOK, ClsGlobal.cConfig.RegKasseStatus);
            }
        }

        [Fact]
        public void TheSignatureUnitAndThenTheRegisterAreDeregisteredWithAnEndReceipt()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Registered(desk);
                LogIn(desk, "DEFEKT");
                Click(screen, "cmdRegKasseSeDeaktivieren");
                Assert.Equal("Ihre Signatureinheit wurde erfolgreich beim Finanzamt abgemeldet.", desk.Messages.Last());
                int register = ClsGlobal.cConfig.CashRegisterUniqueNr;
                string aesKey = ClsGlobal.cConfig.AesKeyBase64;

                LogIn(desk, "DEFEKT");
                Click(screen, "cmdRegKasseDeaktivieren");

                Assert.StartsWith("Ihre Registrierkasse wurde erfolgreich beim Finanzamt abgemeldet und der Schlussbeleg wurde erfolgreich erstellt.", desk.Messages.Last());
                Assert.False(ClsGlobal.cConfig.RksvRegistrationOfCashBoxByFonDone);
                // The end receipt is the register's last signed receipt.
                Assert.Equal((int)RksvTypeOfReceipt.RKSV_SCHLUSS_BELEG, Convert.ToInt32(desk.Env.Scalar("SELECT typeOfReceipt FROM T_RksvDep WHERE kassenIdentNr=@k ORDER BY rksvDepNr DESC", new JetOleDb.OleDbParameter("@k", register))));
            }
        }

        [Fact]
        public void TheRegistersDataArePrintedAgainAndAMissingReportIsTold()
        {
            using (var desk = Desk())
            {
                frmConfiguration screen = Initialised(desk);
                Click(screen, "cmdPrintRksvInfos");
                Assert.Contains(ClsGlobal.cConfig.AesKeyBase64, File.ReadAllText(ListLabel.LastOutputFile));
                Assert.Single(desk.Messages); // the question whether to print
                File.Delete(Path.Combine(ClsGlobal.cConfig.VerlogReportsPath, ClsGlobal.REPORT_RKSV_CASH_REGISTER_INFORMATION_REPORT));

                Click(screen, "cmdPrintRksvInfos");

                Assert.Equal(ClsGlobal.cLanguage.Read("frmBillDetails_msgReportNotExist"), desk.Messages.Last());
            }
        }
    }
}
