/*
 * Runs a List & Label list report over a list of AllHaftRuecklassReportLine rows. It either prints
 * the report (preview, or a normal print with an options dialog) or opens it in the designer. Each
 * entry point first calls RegisterVariables, which publishes report-level values as Data.*
 * variables and ends by setting AutoMasterMode to AsFields. The entry point then binds the rows as
 * DataSource, switches AutoMasterMode to AsVariables, loads AbsReportFile and starts output. A
 * user abort is ignored, and other List & Label errors are shown in a message box rather than
 * thrown to the caller.
 */
using combit.ListLabel23;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Calmeto
{
    public class HandleHaftRuecklassListReport : ReportBase
    {
		private List<HaftRuecklassListItem> allItemsList = new List<HaftRuecklassListItem>();

        #region CreateReport()

        public HandleHaftRuecklassListReport(ListLabel listLabel_) : base(listLabel_)
        { }

        public void CreateReport(List<AllHaftRuecklassReportLine> itemsList)
        {
			// Only ListLabelException is caught here, so any other exception from binding or setup
			// reaches the caller. RegisterVariables handles its own errors, so a failed
			// registration does not stop the print.
			try
			{
				// register variables for reporting
				this.RegisterVariables();

				// bind datasource to ListLabel Object
				listLabel.DataSource = itemsList;

				// This must come after RegisterVariables, which sets AsFields on its way out.
				// Reversing the two calls would leave the component in AsFields mode.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				// The inner handler wraps the output call itself, so a cancelled preview or print
				// returns quietly instead of reaching the outer message box.
				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// set the output mode to either preview or print directly
					if (this.Preview)
					{
						// Preview goes straight to the screen without the options dialog. The
						// Normal branch below shows the dialog before printing.
						this.listLabel.AutoDestination = LlPrintMode.Preview;
						this.listLabel.AutoShowPrintOptions = false;

						// do it
						this.listLabel.Print(LlProject.List);
					}
					else
					{
						this.listLabel.AutoDestination = LlPrintMode.Normal;
						this.listLabel.AutoShowPrintOptions = true;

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
						MessageBox.Show("HandleHaftRuecklassListReport::CreateReportList()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

			}
			catch (ListLabelException listLabelException)
			{
				MessageBox.Show("HandleHaftRuecklassListReport::CreateReportList()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

        public void CreateReportForDesigner(List<AllHaftRuecklassReportLine> itemsList)
        {
			// This has the same setup order as CreateReport: register, bind, switch to
			// AsVariables, then load the project file.
			try
			{
				// register variables for reporting
				this.RegisterVariables();

				// bind datasource to ListLabel Object
				listLabel.DataSource = itemsList;

				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsVariables;

				// set the report project to load
				this.listLabel.AutoProjectFile = this.AbsReportFile;

				try
				{
					// deactivate the project selection window
					this.listLabel.AutoShowSelectFile = false;

					// When Designer is true, the project opens in the designer with the variables
					// and rows already bound. When false, it falls back to a normal print with the
					// options dialog, matching CreateReport's non-preview path.
					if (this.Designer)
					{
						this.listLabel.AutoDestination = LlPrintMode.Preview;
						this.listLabel.AutoShowPrintOptions = false;

						// do it
						this.listLabel.Design();
					}
					else
					{
						this.listLabel.AutoDestination = LlPrintMode.Normal;
						this.listLabel.AutoShowPrintOptions = true;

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
						MessageBox.Show("HandleHaftRuecklassListReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}

			}
			catch (ListLabelException listLabelException)
			{
				MessageBox.Show("HandleHaftRuecklassListReport::CreateReportForDesigner()::Error: " + listLabelException.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

        #endregion

        #region RegisterVariables()

        public override void RegisterVariables()
        {
            // This runs outside the try below, so an exception from the base registration is not
            // handled here and goes to the calling method's handler or beyond.
            base.RegisterVariables();

            // Catching Exception means one failing Add skips all later ones. Variables added
            // before the failure stay registered, a message box appears, and the caller carries on
            // printing.
            try
            {
                listLabel.Variables.Add("Data.Reportname", TextBlock.ReportName);
                listLabel.Variables.Add("Data.Date", ReportCreationDate);
                listLabel.Variables.Add("Data.Footer", TextBlock.Footer);
                listLabel.Variables.Add("Data.ReportSubject", TextBlock.Subject);
                listLabel.Variables.Add("Data.PaymentTerms", TextBlock.PaymentTerms);
                listLabel.Variables.Add("Data.StartDate", StartDate);
                listLabel.Variables.Add("Data.EndDate", EndDate);
                listLabel.Variables.Add("Data.ShowReportHeadingInReports", ShowReportHeading);
                listLabel.Variables.Add("Data.TotalOpenNettoAmount", TotalNettoAmount);

				// Callers overwrite this with AsVariables right after this method returns. If an
				// Add throws first, this line is skipped entirely.
				this.listLabel.AutoMasterMode = LlAutoMasterMode.AsFields;
            }
			catch(Exception err)
			{
				MessageBox.Show("HandleHaftRuecklassListReport::RegisterVariables()::Error: " + err.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        #endregion
    }
}
