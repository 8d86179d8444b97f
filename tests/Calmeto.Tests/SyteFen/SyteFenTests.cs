using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using FinanzOnline;
using Registrierkasse;
using SyteFen;
using SyteFen.Container;
using Xunit;

namespace Calmeto.Tests
{
    /// <summary>
    /// The tax office's services on this machine: the FinanzOnline stand-in at the address App.config's
    /// FinanzOnlineEndpoint names (the setting 004 reads), with the signature card's folder as its VDA
    /// folder, and the service certificate 004 loads before it connects.
    /// </summary>
    public sealed class FinanzOnlineOnThisMachine : IDisposable
    {
        /// <summary>The test classes that call the tax office share one service, started once for them all.</summary>
        public const string Collection = "FinanzOnline";

        readonly string _oldCardDir = Environment.GetEnvironmentVariable(RKWrapper.CardDirectoryVariable);
        readonly FinanzOnlineService _service;

        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "calmeto-fon-" + Guid.NewGuid().ToString("N"));
        public string CertificateFile => Path.Combine(Folder, "finanzonline_at_cert.cer");
        public string CardFolder => Path.Combine(Folder, "card");

        public FinanzOnlineOnThisMachine()
        {
            Directory.CreateDirectory(CardFolder);
            Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, CardFolder);
            ServiceCertificate.WriteIfMissing(CertificateFile);
            _service = new FinanzOnlineService(ConfigurationManager.AppSettings["FinanzOnlineEndpoint"], CardFolder);
            _service.Start();
        }

        public void Dispose()
        {
            _service.Dispose();
            Environment.SetEnvironmentVariable(RKWrapper.CardDirectoryVariable, _oldCardDir);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition(FinanzOnlineOnThisMachine.Collection)]
    public class FinanzOnlineCollection : ICollectionFixture<FinanzOnlineOnThisMachine> { }

    /// <summary>004 SyteFen: registering with the tax office through the WebService facade, as the configuration screens call it.</summary>
    [Collection(FinanzOnlineOnThisMachine.Collection)]
    public class SyteFenTests
    {
        readonly FinanzOnlineOnThisMachine _fon;
        // Each test is a participant of its own, so what one registers does not meet another.
        readonly string _participant = "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        readonly string _register = "KASSE-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly byte[] _aesKey = new byte[32];
        readonly string _serial;

        public SyteFenTests(FinanzOnlineOnThisMachine fon)
        {
            _fon = fon;
            new Random().NextBytes(_aesKey);
            new RKWrapper().GetInfo(out string zda, out var certificate, out var issuer);
            _serial = certificate.GetSerialNumberString();
        }

        WebService Connect(string pin = "geheim123", string certificateFile = null) =>
            new WebService(ModusUebermittlung.PRODUKTIVE_UMGEBUNG, _participant, "benutzer01", pin, "ATU12345678", certificateFile ?? _fon.CertificateFile);

        static void AssertDone(Result result)
        {
            Assert.True("0" == result.ReturnCode, result.ReturnCode + " " + result.Message);
            Assert.Equal(0, result.LoginReturnCode);
            Assert.Equal(0, result.LogoutReturnCode);
        }

        WebService Registered()
        {
            WebService ws = Connect();
            ws.RegistrierenSignatureinheit("1", "1", "", "", SignaturEinheit.SignatureErsteller, VertrauensDienstAnbieter.AustriaCard, _serial);
            AssertDone(ws.ResultWebService);
            ws.RegistrierenRegKasse("1", "1", "", "", _register, "", Convert.ToBase64String(_aesKey));
            AssertDone(ws.ResultWebService);
            return ws;
        }

        /// <summary>The start receipt's machine-readable code as the register makes it: signed by the card, turnover 0.</summary>
        string StartReceipt()
        {
            byte[] iv = new byte[16], chain = new byte[8], signature;
            using (SHA256 sha = SHA256.Create())
            {
                Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(_register + "1")), iv, 16);
                Array.Copy(sha.ComputeHash(Encoding.UTF8.GetBytes(_register)), chain, 8);
            }
            byte[] counter;
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.ECB; aes.Padding = PaddingMode.None; aes.Key = _aesKey;
                counter = aes.CreateEncryptor().TransformFinalBlock(iv, 0, 16); // counter 0 XOR key stream
            }
            Array.Resize(ref counter, 8);
            string payload = "_R1-AT1_" + _register + "_1_" + DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss") + "_0,00_0,00_0,00_0,00_0,00_"
                             + Convert.ToBase64String(counter) + "_" + _serial + "_" + Convert.ToBase64String(chain);
            string jws = "eyJhbGciOiJFUzI1NiJ9." + Convert.ToBase64String(Encoding.UTF8.GetBytes(payload)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            Assert.Equal(0, new RKWrapper().Sign(Encoding.ASCII.GetBytes(jws), out signature));
            return payload + "_" + Convert.ToBase64String(signature);
        }

        [Fact]
        public void RegistersTheSignatureUnitAndTheCashRegisterOnceEach()
        {
            WebService ws = Registered();

            ws.RegistrierenSignatureinheit("1", "1", "", "", SignaturEinheit.SignatureErsteller, VertrauensDienstAnbieter.AustriaCard, _serial);

            Assert.Equal(ErrorCodes.SE_IS_ALREADY_REGISTERED, ws.ResultWebService.ReturnCode);
            Assert.Equal(0, ws.ResultWebService.LogoutReturnCode);
        }

        [Fact]
        public void ReportsTheFailureAndTheReturnToServiceOfUnitAndRegister()
        {
            WebService ws = Registered();

            ws.AusfallSignatureinheit("1", "1", "", "", _serial, AusfallSeOderRegKasseBegruendung.SIGNATUREINHEIT_DEFEKT, DateTime.Now.AddHours(-2));
            AssertDone(ws.ResultWebService);
            ws.WiederInBetriebNahmeSignatureinheit("1", "1", "", "", _serial, DateTime.Now.AddHours(-1));
            AssertDone(ws.ResultWebService);
            ws.AusfallRegKasse("1", "1", "", "", _register, AusfallSeOderRegKasseBegruendung.RKSV_STOERUNG, DateTime.Now.AddHours(-2));
            AssertDone(ws.ResultWebService);
            ws.WiederInBetriebNahmeRegKasse("1", "1", "", "", _register, DateTime.Now);
            AssertDone(ws.ResultWebService);
        }

        [Fact]
        public void DeregistersRegisterAndUnit()
        {
            WebService ws = Registered();

            ws.AusserBetriebNahmeRegKasse("1", "1", "", "", _register, AusserBetriebNahmeSeOderRegKasse.SONST_DEFEKT);
            AssertDone(ws.ResultWebService);
            ws.AusserBetriebNahmeSignatureinheit("1", "1", "", "", _serial, AusserBetriebNahmeSeOderRegKasse.ANGEREGTE_ABMELDUNG);
            AssertDone(ws.ResultWebService);
        }

        [Fact]
        public void ChecksTheStartReceiptPassAndAChangedOneFail()
        {
            WebService ws = Registered();
            string receipt = StartReceipt();

            ws.BelegPruefung("1", "1", "1", "", receipt);
            AssertDone(ws.ResultWebService);
            Assert.Equal(BrirelinVerificationState.PASS, ws.ResultWebService.VerificationState);

            ws.BelegPruefung("1", "1", "1", "", receipt.Replace("_0,00_0,00_0,00_0,00_0,00_", "_9,90_0,00_0,00_0,00_0,00_"));
            Assert.Equal(ErrorCodes.RECEIPT_CHECK_FAILED.ToString(), ws.ResultWebService.ReturnCode);
            Assert.Equal(BrirelinVerificationState.FAIL, ws.ResultWebService.VerificationState);
            Assert.Contains("Signatur ist ungültig", ws.ResultWebService.VerificationMessage);
        }

        [Fact]
        public void LoginWithEmptyCredentialsIsRefusedWithItsMessage()
        {
            WebService ws = Connect(pin: "");

            ws.RegistrierenRegKasse("1", "1", "", "", _register, "", Convert.ToBase64String(_aesKey));

            Assert.Equal(ErrorCodes.LOGIN_DATA_INVALID.ToString(), ws.ResultWebService.ReturnCode);
            Assert.Equal("WebService Login Parameter nicht vollständig.", ws.ResultWebService.Message);
        }

        [Fact]
        public void SessionRefusesAPinWithASpaceAndNothingIsSent()
        {
            WebService ws = Connect(pin: "geheim 123");

            ws.RegistrierenSignatureinheit("1", "1", "", "", SignaturEinheit.SignatureErsteller, VertrauensDienstAnbieter.AustriaCard, _serial);

            Assert.Equal(ErrorCodes.BENUETZER_PIN_INVALID, ws.ResultWebService.LoginReturnCode);
            Assert.Equal("SessionWS::CheckLoginData(...)::Benutzer-Pin ist ungültig!", ws.ResultWebService.LoginMessage);
            // The unit was not registered: a correct login registers it now.
            WebService again = Connect();
            again.RegistrierenSignatureinheit("1", "1", "", "", SignaturEinheit.SignatureErsteller, VertrauensDienstAnbieter.AustriaCard, _serial);
            AssertDone(again.ResultWebService);
        }

        [Fact]
        public void WithoutTheTaxOfficeCertificateNoSessionIsOpened()
        {
            string missing = Path.Combine(_fon.Folder, "missing.cer");
            WebService ws = Connect(certificateFile: missing);

            ws.RegistrierenRegKasse("1", "1", "", "", _register, "", Convert.ToBase64String(_aesKey));

            Assert.Equal(ErrorCodes.FINANZAMT_CERTIFICATE_NOT_AVAILABLE.ToString(), ws.ResultWebService.ReturnCode);
            Assert.Equal("Zertifikat für Session Webservice nicht vorhanden: " + missing, ws.ResultWebService.LoginMessage);
        }

        [Fact]
        public void AnEmptyCertificateSerialIsRefusedBeforeAnyCall()
        {
            WebService ws = Connect();

            ws.RegistrierenSignatureinheit("1", "1", "", "", SignaturEinheit.SIGNATURKARTE, VertrauensDienstAnbieter.AustriaCard, "  ");

            Assert.Equal(ErrorCodes.CERTIFICATE_SERIAL_NUMBER_INVALID.ToString(), ws.ResultWebService.ReturnCode);
        }

        [Fact]
        public void LogoutWithoutLoginIsRefused()
        {
            using (var session = new SessionWS(_fon.CertificateFile))
            {
                session.Logout(_participant, "benutzer01", "ABC");

                Assert.Equal(ErrorCodes.SESSION_ID_INVALID, session.RC);
                Assert.False(session.IsLoggedOn);
            }
        }
    }
}
