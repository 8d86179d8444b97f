/*
 * Prints or designs a tyre storage receipt with List & Label from values set on this object:
 * storage, customer, tyre, rim, tread-depth and vehicle data. The caller fills the properties,
 * then calls CreateReport or CreateReportForDesigner. Each calls RegisterVariables to publish them
 * as Data.* and CarData.* variables, binds the DummyItem list, sets AutoMasterMode to AsVariables
 * and loads AbsReportFile. Some customer values come from this class and others from the base
 * class. User aborts are ignored, and other List & Label errors are shown in a message box.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleReifenlagerEinlagerungReceiptReport : ReportDocument
    {
        #region ctor()

        public HandleReifenlagerEinlagerungReceiptReport(ListLabel listLabel_) : base(listLabel_)
        { }

        #endregion
        
        /// <summary>
        /// PrintedOn is not filled automatically. Unless the caller sets it, Data.PrintedOn goes
        /// out as DateTime.MinValue; the same holds for CreatedOn and DatumEinlagerung.
        /// </summary>
        public DateTime PrintedOn { get; set; }
        public string Title { get; set; }
        public long LfdNr { get; set; }
        public DateTime CreatedOn { get; set; }
        public long EinlagerungNr { get; set; }
        public int DepotNr { get; set; }
        public DateTime DatumEinlagerung { get; set; }
        public string Kundenname { get; set; }
        public string Kundenort { get; set; }
        public string KundenPlz { get; set; }
        public string Lagerort { get; set; }
        public decimal AnzahlReifen { get; set; }
        public string Hersteller { get; set; }
        public string ReifenProfil { get; set; }
        public string ReifenGroesse { get; set; }
        public string Reifenart { get; set; }
        public bool IstAluFelge { get; set; }
        public decimal FelgenGroesse { get; set; }
        public int FelgenNr { get; set; }
        /// <summary>
        /// Each of the four tread depths is published as its own variable, so the project can print
        /// them per wheel position.
        /// </summary>
        public decimal ProfilTiefeVorneLinks { get; set; }
        public decimal ProfilTiefeVorneRechts { get; set; }
        public decimal ProfilTiefeHintenLinks { get; set; }
        public decimal ProfilTiefeHintenRechts { get; set; }

        #region Public methods

        /// <summary>
        /// The autoShowPrintOptions flag is used in both branches, so Preview only decides between
        /// screen and printer, while the caller decides whether the options dialog appears.
        /// </summary>
        public void CreateReport(List<DummyItem> dummyList, bool autoShowPrintOptions)
		{
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// This must follow RegisterVariables, which ends by setting AsFields. Set in the
				// other order, AsFields would stay in effect.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				
				// bind datasource to ListLabel Object
				listLabel.DataSource = dummyList;

				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// Only the print call is wrapped here, letting a cancelled preview or print end
				// silently while other errors show a warning.
				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// set the output mode to either preview or print directly
					if (this.Preview)
					{
						this.listLabel.AutoDestination = LlPrintMode.Preview;
						this.listLabel.AutoShowPrintOptions = autoShowPrintOptions;

						// do it
						this.listLabel.Print(LlProject.List);
					}
					else
					{
						this.listLabel.AutoDestination = LlPrintMode.Normal;
						this.listLabel.AutoShowPrintOptions = autoShowPrintOptions;

						// do it
						this.listLabel.Print(LlProject.List);
					}
				}
				catch (ListLabelException listLabelException)
				{
					// because user aborted operation we will do nothing here
					if (listLabelException is LL_User_Aborted_Exception)
					{ }
					else
						MessageBox.Show("HandleReifenlagerEinlagerungReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				// Failures while binding the list or loading the project are reported here with a
				// plain message box, and nothing is printed.
				MessageBox.Show("HandleReifenlagerEinlagerungReceiptReport::CreateReport()::Error: " + listLabelException.Message, "Verlog");
			}
		}

		/// <summary>
		/// Registers and binds exactly as CreateReport does, so the designer works with the same
		/// variables the print uses.
		/// </summary>
		public void CreateReportForDesigner(List<DummyItem> dummyList)
        {
			try
			{
				// register variables for reporting
				this.RegisterVariables();
				
				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// bind datasource to ListLabel Object
				this.listLabel.DataSource = dummyList;

				// Set after RegisterVariables for the same ordering reason as in CreateReport.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// There is no else branch. With Designer false, the method configures the
					// component and returns without opening or printing anything.
					if (this.Designer)
					{
						this.listLabel.AutoShowPrintOptions = false;

						// do it
						this.listLabel.Design(LlProject.List);
					}
				}
				catch (ListLabelException listLabelException)
				{
					// because user aborted operation we will do nothing here
					if (listLabelException is LL_User_Aborted_Exception)
					{ }
					else
						MessageBox.Show("HandleReifenlagerEinlagerungReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (ListLabelException listLabelException)
			{
				MessageBox.Show("HandleReifenlagerEinlagerungReceiptReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog");
			}
		}
        #endregion
        
        #region RegisterVariables()

        public override void RegisterVariables()
        {
            // The base-class registration runs outside the try, so its exceptions are not handled
            // in this method.
            base.RegisterVariables();

            // One failing Add skips every later registration, including the vehicle values and the
            // AsFields assignment. The error is shown and the caller still prints.
            try
            {
                listLabel.Variables.Add("Data.PrintedOn", PrintedOn);
                listLabel.Variables.Add("Data.Title", Title);
                listLabel.Variables.Add("Data.EinlagerungNr", EinlagerungNr);
                listLabel.Variables.Add("Data.CreatedOn", CreatedOn);
                listLabel.Variables.Add("Data.EinlagerungNr", EinlagerungNr);
                listLabel.Variables.Add("Data.DepotNr", DepotNr);
                listLabel.Variables.Add("Data.DatumEinlagerung", DatumEinlagerung);
                // Salutation, CustomerNr, Address and CustomerContactPhone are base-class members.
                // CustomerNr and CustomerContactPhone are published as Data.KundenNr and
                // Data.KundenPhone, the names the project must use.
                listLabel.Variables.Add("Data.Salutation", Salutation);
                listLabel.Variables.Add("Data.KundenNr", CustomerNr);
                listLabel.Variables.Add("Data.Kundenname", Kundenname);
                listLabel.Variables.Add("Data.Address", Address);
                listLabel.Variables.Add("Data.Kundenort", Kundenort);

                listLabel.Variables.Add("Data.KundenPlz", KundenPlz);
                listLabel.Variables.Add("Data.KundenPhone", CustomerContactPhone);
                listLabel.Variables.Add("Data.Lagerort", Lagerort);
                listLabel.Variables.Add("Data.AnzahlReifen", AnzahlReifen);
                listLabel.Variables.Add("Data.Hersteller", Hersteller);
                listLabel.Variables.Add("Data.ReifenProfil", ReifenProfil);
                listLabel.Variables.Add("Data.ReifenGroesse", ReifenGroesse);
                listLabel.Variables.Add("Data.Reifenart", Reifenart);

                listLabel.Variables.Add("Data.ProfilTiefeVorneLinks", ProfilTiefeVorneLinks);
                listLabel.Variables.Add("Data.ProfilTiefeVorneRechts", ProfilTiefeVorneRechts);
                listLabel.Variables.Add("Data.ProfilTiefeHintenLinks", ProfilTiefeHintenLinks);
                listLabel.Variables.Add("Data.ProfilTiefeHintenRechts", ProfilTiefeHintenRechts);

                // The rim values are registered together after the tread depths. IstAluFelge goes
                // out as a boolean, false when unset.
                listLabel.Variables.Add("Data.IstAluFelge", IstAluFelge);
                listLabel.Variables.Add("Data.FelgenGroesse", FelgenGroesse);
                listLabel.Variables.Add("Data.FelgenNr", FelgenNr);

                // Car Data
                listLabel.Variables.Add("CarData.CarRegistrationNumber", CarData.CarRegistrationNumber);
                // The vehicle values sit under a separate CarData prefix instead of Data, and both
                // are read from the CarData member.
                listLabel.Variables.Add("CarData.IdentificationNr", CarData.IdentificationNr);

                // Both create methods replace this with AsVariables after this method returns.
                this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
			catch(Exception err)
			{
				MessageBox.Show("HandleReifenlagerEinlagerungReceiptReport::RegisterVariables()::Error: " + err.Message, "Verlog");
			}
        }

        #endregion
    }
}
