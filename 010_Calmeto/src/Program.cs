using System;
using System.Windows.Forms;

namespace Calmeto
{
    static class Verlog
    {

        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool noInstance = false;
            // The named mutex stays held until the using block ends, so a second start gets
            // noInstance false and only shows the message.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(true, "1985fa31-0254-4cb9-862c-e5eb311dddb9", out noInstance))//Mutex mit GUID, um nur eine Kopie von Verlog zu erlauben
            // Mono keeps a named mutex inside its process: a lock on a file shows a start in another process.
            using (System.IO.FileStream instanceLock = new System.IO.FileStream(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "1985fa31-0254-4cb9-862c-e5eb311dddb9.lock"), System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
            {
                try { instanceLock.Lock(0, 1); }
                catch (System.IO.IOException) { noInstance = false; }
                if (noInstance)                                 //Nur eine Instanz möglich
                {
                    GC.Collect();
                    Application.EnableVisualStyles();
                    // Must run before any window is created, so it precedes the frmMain
                    // constructor.
                    Application.SetCompatibleTextRenderingDefault(false);
                    frmMain newStart = new frmMain();
                    if(newStart.StartupError == false)
                        Application.Run(newStart);
                }
                else
                {
                    MessageBox.Show("Verlog is running already. Only one instance of Verlog is allowed!", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);       
                }
            }    
        }
              
    } 
}
