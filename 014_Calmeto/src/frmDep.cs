using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// The journal of the cash box before RKSV (DEP 2016, table T_Dep): lists its entries for a
    /// date range with search and their positions, and exports them as a CSV file. After the export
    /// the database is backed up into the same folder and DatabaseBackupFinished is raised.
    /// </summary>
    public partial class frmDep : AlgoForm
    {
        public event EventHandler DatabaseBackupFinished;

        private delegate void SetDepEntriesToListViewDelegate();

        public frmDep()
        {
            this.SuspendLayout();
            InitializeComponent();

            ClsUtil cu = new ClsUtil();
            cu.ObjectListViewFormatter(lvDepEntries);
            cu.ObjectListViewFormatter(lvDepEntryPositions);

            if (ClsGlobal.cConfig.FullScreenMode)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;

            this.ResumeLayout();
        }

        private void frmDep_Load(object sender, EventArgs e)
        {
            // The default range runs from the first day of the current month to today.
            txtStartDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            txtEndDate.Value = DateTime.Today;

            colLfdNr.AspectGetter = delegate (object x) { return ((Dep)x).LfdNr; };
            colDateTime.AspectGetter = delegate (object x) { return ((Dep)x).ErstelltAm; };
            colAktion.AspectGetter = delegate (object x) { return ((Dep)x).Aktion.ToString(); };
            colBereich.AspectGetter = delegate (object x) { return ((Dep)x).Bereich.ToString(); };
            colZahlungsart.AspectGetter = delegate (object x) { return ((Dep)x).Zahlungsart.ToString(); };
            colDocumentNr.AspectGetter = delegate (object x) { return ((Dep)x).DokumentNr; };
            colCustomerName.AspectGetter = delegate (object x) { return ((Dep)x).KundenName; };
            colBelegBetragBrutto.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Dep)x).BelegBetragBrutto); };
            colSummeAlleBarBelege.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((Dep)x).SummeAlleBarBelege); };
            colDescription.AspectGetter = delegate (object x) { return ((Dep)x).Beschreibung_1; };

            colPositionNr.AspectGetter = delegate (object x) { return ((DepRow)x).PositionNr; };
            colProductNr.AspectGetter = delegate (object x) { return ((DepRow)x).ProduktNr > 0 ? (object)((DepRow)x).ProduktNr : ""; };
            colProductName.AspectGetter = delegate (object x) { return ((DepRow)x).ProduktName; };
            colQuantity.AspectGetter = delegate (object x) { return ((DepRow)x).Menge; };
            colSteuerSatz.AspectGetter = delegate (object x) { return ((DepRow)x).Steuersatz; };
            colBetragBrutto.AspectGetter = delegate (object x) { return string.Format("{0:N2}", ((DepRow)x).BetragBrutto); };

            SetTexts();
            SetDepEntriesToListView();
        }

        public override void SetTexts()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetTextsDelegate(this.SetTexts), new object[] { });
                }
                else
                {
                    ClsGlobal.SetTextsRecursively(this, "frmDep_");
                    lvDepEntries.EmptyListMsg = ClsGlobal.cLanguage.Read("frmDep_msgNoEntriesAvailable");
                    lvDepEntryPositions.EmptyListMsg = ClsGlobal.cLanguage.Read("frmDep_msgNoEntriesAvailable");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDep::SetTexts()::Error: The Load of language strings failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDep::SetTexts():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        /// <summary>
        /// The start of the range counts from midnight, the end up to 23:59:59 of its day.
        /// </summary>
        private DateTime StartDate
        {
            get { return new DateTime(txtStartDate.Value.Year, txtStartDate.Value.Month, txtStartDate.Value.Day, 0, 0, 0); }
        }

        private DateTime EndDate
        {
            get { return new DateTime(txtEndDate.Value.Year, txtEndDate.Value.Month, txtEndDate.Value.Day, 23, 59, 59); }
        }

        private void SetDepEntriesToListView()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetDepEntriesToListViewDelegate(SetDepEntriesToListView), new object[] { });
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                ClearDepDetails();

                List<Dep> depEntries = new Dep().GetAllDepEntries(true, StartDate, EndDate, ClsGlobal.cConfig.ConnectionString);
                if (depEntries != null)
                {
                    lvDepEntries.SetObjects(depEntries);
                    // The search term stays applied to the newly loaded rows.
                    if (txtSearchItem.Text.Length > 0)
                        ClsGlobal.TimedFilter(lvDepEntries, txtSearchItem.Text, 0);
                }
                else
                {
                    lvDepEntries.SetObjects(new List<Dep>());
                }
                lblCountOfItems.Text = "Anzahl: " + lvDepEntries.GetItemCount().ToString();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmDep::SetDepEntriesToListView()::Error: The Load of available DEP entries to the table failed!\nSee verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDep::SetDepEntriesToListView():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
        }

        private void ClearDepDetails()
        {
            lvDepEntryPositions.SetObjects(new List<DepRow>());
            txtDescription.Text = "";
        }

        private void lvDepEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearDepDetails();
            Dep selDep = (Dep)lvDepEntries.SelectedObject;
            if (selDep != null)
            {
                lvDepEntryPositions.SetObjects(selDep.PositionList);
                txtDescription.Text = (selDep.Beschreibung_1 + Environment.NewLine + selDep.Beschreibung_2 + Environment.NewLine + selDep.Beschreibung_3).Trim();
            }
        }

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClearDepDetails();
            ClsGlobal.TimedFilter(lvDepEntries, txtSearchItem.Text, 0);
            lblCountOfItems.Text = "Anzahl: " + lvDepEntries.GetItemCount().ToString();
        }

        private void cmdSearch_Click(object sender, EventArgs e)
        {
            cmdSearch.Enabled = false;
            SetDepEntriesToListView();
            cmdSearch.Enabled = true;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports the entries of the chosen range (not only the filtered rows) as CSV into a
        /// folder the user picks, then backs up the database there.
        /// </summary>
        private void cmdExportDep_Click(object sender, EventArgs e)
        {
            cmdExportDep.Enabled = false;
            try
            {
                if (lvDepEntries.GetItemCount() > 0)
                {
                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepQuestion"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ClsUtil cu = new ClsUtil();
                        string destinationPath;
                        if (ClsGlobal.cConfig.CashRegisterJournalPath.Length > 0 && Directory.Exists(ClsGlobal.cConfig.CashRegisterJournalPath))
                            destinationPath = cu.ChooseDirectory(ClsGlobal.cConfig.CashRegisterJournalPath, ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));
                        else
                            destinationPath = cu.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory_for_dep_message"));

                        if (destinationPath.Equals(""))
                        {
                            ClsLog.Instance.LOG_1("frmDep::cmdExportDep_Click()::Dep-Export canceled by user.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        }
                        else
                        {
                            this.Cursor = Cursors.WaitCursor;
                            List<Dep> depEntries = new Dep().GetAllDepEntries(true, StartDate, EndDate, ClsGlobal.cConfig.ConnectionString);
                            string depExportPath = Path.Combine(destinationPath, "DEP_" + StartDate.ToString("yyyyMMdd") + "_" + EndDate.ToString("yyyyMMdd") + ".csv");
                            if (depEntries != null && WriteCsv(depEntries, depExportPath))
                            {
                                ClsLog.Instance.LOG_1("frmDep::cmdExportDep_Click()::DEP-Export successfully executed: " + depExportPath, ClsGlobal.COMPONENT_CASH_REGISTER);
                                this.Cursor = Cursors.Default;
                                if (!ClsGlobal.cConfig.UpdateCashRegisterJournalBackupDate())
                                {
                                    ClsLog.Instance.LOG_ERR("frmDep::cmdExportDep_Click()::Datum des letzen DEP-Exportes konnte nicht in der Datenbank aktualisiert werden.", ClsGlobal.COMPONENT_CASH_REGISTER);
                                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgUpdateCashRegisterJournalBackupDateFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                if (RunBackupDb(destinationPath))
                                {
                                    if (MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepSuccessfuly"), "Verlog", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        cu.OpenDirectoryWithExplorer(destinationPath);
                                }
                            }
                            else
                            {
                                this.Cursor = Cursors.Default;
                                ClsLog.Instance.LOG_ERR("frmDep::cmdExportDep_Click()::DEP-Export failed!!!", ClsGlobal.COMPONENT_CASH_REGISTER);
                                MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportDepFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_1("frmDep::cmdExportDep_Click()::The table contains no dep entries. Dep-Export can not be executed!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgExportNotPossibleNothingToDo"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDep::cmdExportDep_Click()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDep::cmdExportDep_Click():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
            cmdExportDep.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// One line per journal entry ("Beleg") followed by one line per position ("Position"),
        /// separated by semicolons, amounts with two decimals in the current culture.
        /// </summary>
        private bool WriteCsv(List<Dep> depEntries, string fileName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Satzart;LfdNr;ErstelltAm;VerlogVersion;FirmenName;KassenIdentNr;KassenTyp;SoftwareModus;Aktion;Bereich;Zahlungsart;DokumentNr;BarRechnungNr;DokumentDatum;"
                    + "KundenNr;KundenName;UidNummer;Adresse;Plz;Ort;Land;BetragNetto;BetragUst;BetragBrutto;SummeAlleBarBelege;"
                    + "Steuersatz_1;Betrag_1;Steuersatz_2;Betrag_2;Steuersatz_3;Betrag_3;Steuersatz_4;Betrag_4;Steuersatz_5;Betrag_5;Beschreibung_1;Beschreibung_2;Beschreibung_3");
                foreach (Dep dep in depEntries)
                {
                    sb.AppendLine(string.Join(";", new string[] { "Beleg", dep.LfdNr.ToString(), dep.ErstelltAm.ToString(), Csv(dep.VerlogVersion), Csv(dep.FirmenName),
                        dep.KassenidentifikationNr.ToString(), Csv(dep.KassenType), Csv(dep.SoftwareModus), dep.Aktion.ToString(), dep.Bereich.ToString(), dep.Zahlungsart.ToString(),
                        Csv(dep.DokumentNr), dep.BarRechnungNr.ToString(), dep.DokumentDatum.ToString(), dep.KundenNr.ToString(), Csv(dep.KundenName), Csv(dep.UidNummer),
                        Csv(dep.Kundenadresse), Csv(dep.KundenPlz), Csv(dep.KundenOrt), Csv(dep.KundenLand), Amount(dep.BelegBetragNetto), Amount(dep.BelegBetragUst),
                        Amount(dep.BelegBetragBrutto), Amount(dep.SummeAlleBarBelege),
                        dep.Steuersatz_1.SteuerProzent.ToString(), Amount(dep.Steuersatz_1.SteuerBetrag), dep.Steuersatz_2.SteuerProzent.ToString(), Amount(dep.Steuersatz_2.SteuerBetrag),
                        dep.Steuersatz_3.SteuerProzent.ToString(), Amount(dep.Steuersatz_3.SteuerBetrag), dep.Steuersatz_4.SteuerProzent.ToString(), Amount(dep.Steuersatz_4.SteuerBetrag),
                        dep.Steuersatz_5.SteuerProzent.ToString(), Amount(dep.Steuersatz_5.SteuerBetrag), Csv(dep.Beschreibung_1), Csv(dep.Beschreibung_2), Csv(dep.Beschreibung_3) }));
                    foreach (DepRow row in dep.PositionList)
                    {
                        sb.AppendLine(string.Join(";", new string[] { "Position", dep.LfdNr.ToString(), row.PositionNr.ToString(), row.Aktion.ToString(), row.ProduktNr.ToString(),
                            Csv(row.ProduktName), row.Menge.ToString(), Amount(row.Einzelpreis), row.Rabattsatz.ToString(), Amount(row.Rabattbetrag), Amount(row.BetragNetto),
                            row.Steuersatz.ToString(), Amount(row.Steuerbetrag), Amount(row.BetragBrutto) }));
                    }
                }
                File.WriteAllText(fileName, sb.ToString(), Encoding.UTF8);
                return true;
            }
            catch (Exception ex)
            {
                ClsLog.Instance.LOG_ERR("frmDep::WriteCsv():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
                return false;
            }
        }

        private static string Amount(decimal value)
        {
            return value.ToString("N2", CultureInfo.CurrentCulture).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, "");
        }

        /// <summary>
        /// A text with a separator, quote or line break is quoted, quotes doubled.
        /// </summary>
        private static string Csv(string value)
        {
            if (value == null)
                return "";
            if (value.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) >= 0)
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }

        /// <summary>
        /// Copies the database into the export folder; on success the backup date is stored and
        /// DatabaseBackupFinished is raised.
        /// </summary>
        private bool RunBackupDb(string destinationPath)
        {
            bool ret = false;
            try
            {
                ClsUtil us = new ClsUtil();
                if (Directory.Exists(destinationPath))
                {
                    string dbBackupName = us.GetDatabaseBackupName();
                    if (us.CopyFile(ClsGlobal.cConfig.DatabasePath, Path.Combine(destinationPath, dbBackupName)))
                    {
                        ClsGlobal.cConfig.UpdateDatabaseBackupDate();
                        ClsLog.Instance.LOG_1("frmDep::RunBackupDb():backup of database was successfull.", ClsGlobal.COMPONENT_CASH_REGISTER);
                        EventHandler handler = DatabaseBackupFinished;
                        if (handler != null)
                            handler(this, EventArgs.Empty);
                        ret = true;
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBackupDb_msgBackupDbFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmDep::RunBackupDb():during the backup of database is an error occured!", ClsGlobal.COMPONENT_CASH_REGISTER);
                    }
                }
                else
                {
                    ClsLog.Instance.LOG_ERR("frmDep::RunBackupDb():Destination path for backup of database not found! Destination path: " + destinationPath, ClsGlobal.COMPONENT_CASH_REGISTER);
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgDestinationPathForDbBackupNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmDep::RunBackupDb()::Error::See verlog.log for more details.\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmDep::RunBackupDb():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CASH_REGISTER);
            }
            return ret;
        }
    }
}
