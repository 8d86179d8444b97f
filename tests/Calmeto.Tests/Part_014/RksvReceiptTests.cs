using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Calmeto.Rksv;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Registrierkasse;
using Xunit;
using static Calmeto.Tests.Part_014.CashRegisterDesk;

namespace Calmeto.Tests.Part_014
{
    /// <summary>
    /// Issue 15, part 014: the signed receipts of the cash register (RKSV), made where the program
    /// makes them (configuration screen, bill bookings, the bill list's null receipt, the monthly
    /// check) with the signature card stand-in, and seen in the module's RKSV DEP screen. The
    /// checks recompute what the receipt carries: the card's signature, the chain to the previous
    /// receipt and the encrypted turnover counter.
    /// </summary>
    [Collection(FinanzOnlineOnThisMachine.Collection)]
    public class RksvReceiptTests
    {
        readonly FinanzOnlineOnThisMachine fon;

        public RksvReceiptTests(FinanzOnlineOnThisMachine fon)
        {
            this.fon = fon;
        }

        static string B64UrlDecode(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            while (s.Length % 4 != 0) s += "=";
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }

        static byte[] B64UrlBytes(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            while (s.Length % 4 != 0) s += "=";
            return Convert.FromBase64String(s);
        }

        /// <summary>The machine-readable code (payload of the JWS), split at '_': [1]=suite, [2]=register, [3]=number, ..., [10]=turnover, [11]=certificate serial, [12]=chain.</summary>
        static string[] MachineCode(RksvReceiptPackage receipt) => B64UrlDecode(receipt.JwsCompactRepresentation.Split('.')[1]).Split('_');

        /// <summary>The card's signature over header.payload verifies with the card's certificate.</summary>
        static bool SignedByTheCard(RksvReceiptPackage receipt)
        {
            string[] parts = receipt.JwsCompactRepresentation.Split('.');
            new RKWrapper().GetInfo(out string zda, out var certificate, out var issuer);
            ISigner verifier = SignerUtilities.GetSigner("SHA-256withPLAIN-ECDSA");
            verifier.Init(false, DotNetUtilities.FromX509Certificate(certificate).GetPublicKey());
            byte[] input = Encoding.UTF8.GetBytes(parts[0] + "." + parts[1]);
            verifier.BlockUpdate(input, 0, input.Length);
            return verifier.VerifySignature(B64UrlBytes(parts[2]));
        }

        /// <summary>The turnover counter of the receipt decrypted with the register's AES key (in cents).</summary>
        static long Turnover(RksvReceiptPackage receipt)
        {
            string[] code = MachineCode(receipt);
            byte[] iv = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(code[2] + code[3])).Take(16).ToArray();
            byte[] stream;
            using (var aes = new AesManaged { Mode = CipherMode.ECB, Padding = PaddingMode.None, Key = Convert.FromBase64String(ClsGlobal.cConfig.AesKeyBase64) })
                stream = aes.CreateEncryptor().TransformFinalBlock(iv, 0, 16);
            byte[] encrypted = Convert.FromBase64String(code[10]);
            long value = 0;
            for (int i = 0; i < encrypted.Length; i++) value = (value << 8) | (byte)(encrypted[i] ^ stream[i]);
            return value;
        }

        static string ChainOf(string previous) => Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(previous)).Take(8).ToArray());

        [Fact]
        public void ActivationSignsTheStartReceiptWhichTheRksvDepShows()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();

                frmRksvDep dep = desk.OpenFromMain<frmRksvDep>("cmdRksvDep");

                RksvReceiptPackage start = Assert.Single(Rows<RksvReceiptPackage>(dep, "lvDepEntries"));
                Assert.Equal(RksvTypeOfReceipt.RKSV_START_BELEG, start.TypeOfReceipt);
                Assert.Equal(1, start.UniqueReceiptNr);
                Assert.Equal(32, Convert.FromBase64String(ClsGlobal.cConfig.AesKeyBase64).Length);
                Assert.True(SignedByTheCard(start));
                // The start receipt chains to the register's id and carries a turnover of 0.
                Assert.Equal(ChainOf(MachineCode(start)[2]), MachineCode(start)[12]);
                Assert.Equal(0, Turnover(start));
            }
        }

        [Fact]
        public void CashBookingsAreSignedChainedWithTheTurnoverCounterAndTheirQrCode()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(12.50m);
                desk.CashPayment(30m);

                frmRksvDep dep = desk.OpenFromMain<frmRksvDep>("cmdRksvDep");

                List<RksvReceiptPackage> receipts = Rows<RksvReceiptPackage>(dep, "lvDepEntries").OrderBy(r => r.UniqueReceiptNr).ToList();
                Assert.Equal(new long[] { 1, 2, 3 }, receipts.Select(r => r.UniqueReceiptNr));
                Assert.All(receipts, r => Assert.True(SignedByTheCard(r)));
                Assert.Equal(ChainOf(receipts[0].JwsCompactRepresentation), MachineCode(receipts[1])[12]);
                Assert.Equal(ChainOf(receipts[1].JwsCompactRepresentation), MachineCode(receipts[2])[12]);
                Assert.Equal(1250, Turnover(receipts[1]));
                Assert.Equal(4250, Turnover(receipts[2]));
                Assert.Equal("3", MachineCode(receipts[2])[3]);
                // The receipt's QR code holds its machine-readable code.
                var qr = new RksvQRcode(receipts[2], new RksvReceiptRepresentationForSignature().SignatureDeviceIsDamagedTextUtf8);
                Assert.True(qr.Create());
                Assert.NotNull(qr.QR_CODE_IMAGE);
            }
        }

        [Fact]
        public void ANullReceiptIsSignedWithoutTurnover()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(20m);

                // As the bill list's null receipt button makes it (part 019).
                var result = new RksvResultInfo();
                Assert.True(new RksvSpecialBills().HandleRksvNullBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, result), result.Message);

                RksvReceiptPackage nullReceipt = desk.Dep().Last();
                Assert.Equal(RksvTypeOfReceipt.RKSV_NULL_BELEG, nullReceipt.TypeOfReceipt);
                Assert.True(SignedByTheCard(nullReceipt));
                Assert.All(MachineCode(nullReceipt).Skip(5).Take(5), sum => Assert.Equal("0,00", sum));
                // The counter keeps the turnover so far.
                Assert.Equal(2000, Turnover(nullReceipt));
            }
        }

        [Fact]
        public void AMonthReceiptIsSignedWhenTheMonthHasChanged()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                desk.CashPayment(15m);
                // The first day the program sees in a later month (not January: that month gets the year receipt).
                DateTime later = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(DateTime.Today.Month == 12 ? 2 : 1);

                Assert.True(new ClsUtil().HandleMonatsBelegAndDepBackup(later, null), string.Join(" | ", desk.Messages));

                RksvReceiptPackage month = desk.Dep().Last();
                Assert.Equal(RksvTypeOfReceipt.RKSV_MONATS_BELEG, month.TypeOfReceipt);
                Assert.True(SignedByTheCard(month));
                Assert.Equal(1500, Turnover(month));
                Assert.Contains(ClsGlobal.cLanguage.Read("frmMain_msgRksvMonthReceiptCreated"), desk.Messages.Last());
                desk.Messages.Clear();

                // A second check in the same month makes no second month receipt.
                Assert.True(new ClsUtil().HandleMonatsBelegAndDepBackup(later, null));
                Assert.Equal(RksvTypeOfReceipt.RKSV_MONATS_BELEG, desk.Dep().Last().TypeOfReceipt);
                Assert.Equal(1, desk.Dep().Count(r => r.TypeOfReceipt == RksvTypeOfReceipt.RKSV_MONATS_BELEG));
            }
        }

        [Fact]
        public void AYearReceiptIsSignedWhenTheYearHasChanged()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                DateTime nextYear = new DateTime(DateTime.Today.Year + 1, 1, 2);

                Assert.True(new ClsUtil().HandleJahresBelegAndDepBackup(nextYear, null), string.Join(" | ", desk.Messages));

                RksvReceiptPackage year = desk.Dep().Last();
                Assert.Equal(RksvTypeOfReceipt.RKSV_JAHRES_BELEG, year.TypeOfReceipt);
                Assert.True(SignedByTheCard(year));
            }
        }

        [Fact]
        public void ReceiptsSignedWhileTheCardFailsAreMarkedAndACollectiveReceiptFollows()
        {
            using (var desk = new CashRegisterDesk(fon.Folder))
            {
                // Only a register in use records the failure of its signature unit.
                desk.ActivateRksv(register: true);
                // The failure's start and end are read back to the second: the failed receipt
                // falls early in a second and the card comes back in a later one.
                while (DateTime.Now.Millisecond > 500) System.Threading.Thread.Sleep(10);
                Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, null);
                try
                {
                    desk.CashPayment(8m);
                }
                finally
                {
                    Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, desk.CardFolder);
                }
                RksvReceiptPackage failed = desk.Dep().Last();
                Assert.Equal(KasseStatus.RKSV_SE_NOK, ClsGlobal.cConfig.RegKasseStatus);
                Assert.Equal("Sicherheitseinrichtung ausgefallen", B64UrlDecode(failed.JwsCompactRepresentation.Split('.')[2]));
                Assert.False(SignedByTheCard(failed));
                System.Threading.Thread.Sleep(1100);

                // With the card back, the next receipt (the bill list's null receipt) is signed and
                // the collective receipt for the failure follows.
                var specialBills = new RksvSpecialBills();
                var result = new RksvResultInfo();
                Assert.True(specialBills.HandleRksvNullBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, result), result.Message);
                Assert.True(specialBills.IsSammelBelegNotwendig);
                Assert.True(specialBills.HandleRksvSammelBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, ClsGlobal.cConfig.AesKeyBase64, result), result.Message);

                frmRksvDep dep = desk.OpenFromMain<frmRksvDep>("cmdRksvDep");
                List<RksvReceiptPackage> receipts = Rows<RksvReceiptPackage>(dep, "lvDepEntries").OrderBy(r => r.UniqueReceiptNr).ToList();
                Assert.Equal(RksvTypeOfReceipt.RKSV_SAMMEL_BELEG, receipts.Last().TypeOfReceipt);
                Assert.True(SignedByTheCard(receipts.Last()));
                Assert.Equal(new[] { false, true, false, false }, receipts.Select(r => r.IsMachineCodeSecDeviceWasDamaged));
                Assert.Equal(800, Turnover(receipts.Last()));
            }
        }

        [Fact]
        public void NoReceiptIsSignedWithoutTheRegistersKey()
        {
            using (var desk = new CashRegisterDesk())
            {
                desk.ActivateRksv();
                var result = new RksvResultInfo();

                Assert.False(new RksvSpecialBills().HandleRksvNullBeleg(ClsGlobal.cConfig.CashRegisterUniqueNr, "", result));

                Assert.True(result.ErrorOccured);
                Assert.Single(desk.Dep());
            }
        }
    }
}
