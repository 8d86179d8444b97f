// Start of the stand-in for the tax office's web services (see FinanzOnlineService.cs):
//   mono FinanzOnline.exe [--url URL] [--vda-dir FOLDER] [--certificate FILE]
// --url         address the program's setting FinanzOnlineEndpoint names (default
//               http://127.0.0.1:8733/fonws/ws/regKasseService); it must be plain http
// --vda-dir     folder of the certificates the trust service provider issued (default: the
//               signature card's folder, environment variable RKSV_CARD_DIR)
// --certificate the service's certificate file the program loads (default
//               finanzonline_at_cert.cer beside this program); written when missing
// It serves until it is stopped (Ctrl+C or a signal).
using System;
using System.IO;
using System.Threading;

namespace FinanzOnline
{
    internal static class Program
    {
        internal const string DefaultUrl = "http://127.0.0.1:8733/fonws/ws/regKasseService";

        private static int Main(string[] args)
        {
            string url = DefaultUrl;
            string vdaDirectory = Environment.GetEnvironmentVariable("RKSV_CARD_DIR");
            string certificate = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "finanzonline_at_cert.cer");

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--url" && i + 1 < args.Length)
                    url = args[++i];
                else if (args[i] == "--vda-dir" && i + 1 < args.Length)
                    vdaDirectory = args[++i];
                else if (args[i] == "--certificate" && i + 1 < args.Length)
                    certificate = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: FinanzOnline.exe [--url URL] [--vda-dir FOLDER] [--certificate FILE]");
                    return 2;
                }
            }

            ServiceCertificate.WriteIfMissing(certificate);
            using (FinanzOnlineService service = new FinanzOnlineService(url, vdaDirectory))
            {
                service.Start();
                Console.WriteLine("FinanzOnline stand-in serves " + service.Endpoint + " (certificate " + certificate
                                  + ", VDA folder " + (vdaDirectory ?? "none") + ")");
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
