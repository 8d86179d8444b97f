// Plain stand-in for the mail job of List & Label 23 (a mail client is not driven): Send writes the mail it was
// given (To, Subject, Body) as one plain UTF-8 text file in <temp>/ListLabel23 and logs the path on standard
// error. ShowDialog is kept; no dialog is shown. An unwritable file gives a ListLabelException.
using System;
using System.IO;
using System.Text;

namespace combit.ListLabel23
{
    public class MailJob : IDisposable
    {
        private static int mailCount = 0;

        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool ShowDialog { get; set; }

        /// <summary>Path of the last mail any MailJob wrote (null before the first).</summary>
        public static string LastMailFile { get; private set; }

        public void Send()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ListLabel23");
            string file = Path.Combine(folder, string.Format("mail_{0:yyyyMMdd_HHmmss}_{1}.txt", DateTime.Now, ++mailCount));
            try
            {
                Directory.CreateDirectory(folder);
                File.WriteAllText(file, "To: " + To + "\nSubject: " + Subject + "\n\n" + Body + "\n", Encoding.UTF8);
            }
            catch (Exception ex)
            {
                throw new ListLabelException("Mail could not be written to " + file + ": " + ex.Message);
            }
            LastMailFile = file;
            Console.Error.WriteLine("ListLabel23 stand-in: mail to " + To + " written to " + file);
        }

        public void Dispose()
        {
        }
    }
}
