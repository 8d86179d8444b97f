/*
 * A small Windows Forms program that writes a fixed XML settings file and then exits. Main shows
 * frmStart, and its Load handler calls Run. Run builds a folder under the user's application data,
 * creates it, and puts the database path next to the executable. CreateConfigFile then writes the
 * XML line by line and replaces any existing file. The form closes itself inside Load, so the
 * window is gone as soon as the file is written.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Calmeto
{
    /// <summary>
    /// The form's only work happens in its Load event, which runs inside the message loop started
    /// by Application.Run; closing the form ends that loop and the process.
    /// </summary>
    public class frmStart : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        public frmStart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent wires this handler. Run comes before Close so the file is written
        /// first; closing during Load tears the form down after the handler returns, which ends
        /// Application.Run in Main.
        /// </summary>
        private void frmStart_Load(object sender, System.EventArgs e)
        {
            Run();
            this.Close();
        }

        private void Run()
        {

            // An exception from building paths or creating the folder is caught here, and one from
            // writing is caught in CreateConfigFile; either way nothing is shown and the program
            // exits exactly as it does on success.
            try
            {
                // The settings file goes where Verlog reads it: <ApplicationData>\VerlogNet\verlog.exe.config.
                // StartupPath is the folder of the executable, so the database path sits next to it
                // whatever the working directory is.
                string sAppPath = Application.StartupPath;
                string configFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VerlogNet");
                // CreateDirectory does nothing when the folder already exists, and it has to run
                // before the writer opens the file because StreamWriter does not create missing
                // folders.
                Directory.CreateDirectory(configFolder);
                string configFilePath = Path.Combine(configFolder, "verlog.exe.config");
                string databaseFilePath = Path.Combine(sAppPath, "verlog.mdb");

                // create the xml settings file
                CreateConfigFile(configFilePath, databaseFilePath);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Writes one element per line in a fixed order, and every value except DbPath is
        /// hard-coded. StreamWriter(path) truncates an existing file, so settings from an earlier
        /// run are replaced, not merged. Its default encoding is UTF-8, which matches what XML
        /// readers assume when the declaration names no encoding.
        /// </summary>
        private void CreateConfigFile(string configFilePath, string databaseFilePath)
        {
            try
            {
                StreamWriter swXmlFile = new StreamWriter(configFilePath);

                string sXMLContent = "";
                sXMLContent = "<?xml version=\"1.0\"?>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<XmlConfiguration xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">";
                swXmlFile.WriteLine(sXMLContent);
                // Escape keeps characters in the path from breaking the XML, e.g.
                // C:\R&D\verlog.mdb becomes C:\R&amp;D\verlog.mdb.
                sXMLContent = "<DbPath>" + System.Security.SecurityElement.Escape(databaseFilePath) + "</DbPath>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<LogLevel>1</LogLevel>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<FullScreenMode>true</FullScreenMode>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<UpdateSpecificIdentifier></UpdateSpecificIdentifier>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModulePartBillValue>0</ModulePartBillValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleProjectsValue>0</ModuleProjectsValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleTermineValue>0</ModuleTermineValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModulePersonalValue>0</ModulePersonalValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleWarehouseManagementValue>0</ModuleWarehouseManagementValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleKfzValue>0</ModuleKfzValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleAccountingValue>0</ModuleAccountingValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleTransporteValue>0</ModuleTransporteValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleDeliveryNoteValue>0</ModuleDeliveryNoteValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleCashRegisterValue>0</ModuleCashRegisterValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleRegieValue>0</ModuleRegieValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ModuleCarTyreWarehouseValue>0</ModuleCarTyreWarehouseValue>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<DatabaseToRestore />";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<IsImportOfExternalFilesActivated>false</IsImportOfExternalFilesActivated>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<LeasingEmployees>false</LeasingEmployees>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<StackerKfzActivated>false</StackerKfzActivated>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<IsBillNrChangeAllowed>false</IsBillNrChangeAllowed>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<CreatePdfAfterBillSaving>false</CreatePdfAfterBillSaving>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ShowCustomerListInDocuments>true</ShowCustomerListInDocuments>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "<ShowProductListInDocuments>true</ShowProductListInDocuments>";
                swXmlFile.WriteLine(sXMLContent);
                sXMLContent = "</XmlConfiguration>";
                swXmlFile.WriteLine(sXMLContent);
                // Close flushes the buffered text to disk; until it runs, the file on disk may be
                // empty or hold only part of the document.
                swXmlFile.Close();
            }
            catch (Exception)
            {
                return;
            }
        }
        
        /// <summary>
        /// InitializeComponent adds nothing to components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(62, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Calmeto, CreateXmlConfig, Vs-1.0.0.0";
            // 
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 61);
            this.Controls.Add(this.label1);
            this.Name = "frmStart";
            this.Text = "CreateXmlConfig";
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // SetCompatibleTextRenderingDefault must be called before any window is created, so
            // both settings come before frmStart is constructed.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until frmStart closes, which its Load handler does right away.
            Application.Run(new frmStart());
        }
    }
}
