/*
 * Fills the configuration form's combo boxes on the UI thread and, while the cash box module is
 * active, passes configuration changes to WriteDep for the cash journal. Loading hands itself to
 * the UI thread with Invoke when called from another thread, and a failure is shown to the user
 * and logged.
 */
using System;
using System.Windows.Forms;
using SyteFen;
using JetOleDb;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        /// <summary>
        /// Load desired contents to comboBox
        /// </summary>
        void LoadContensOfComboBoxes()
        {
            try
            {
                if (InvokeRequired)
                {
                    // Re-runs this method synchronously on the UI thread, so the loaders in the
                    // else branch touch controls only from their owning thread.
                    Invoke(new LoadContensOfComboBoxesDelegate(LoadContensOfComboBoxes));
                }
                else
                {
                    LoadIntervalsForDbBackupComboBox();
                    LoadVerlogDocumentsComboBoxes();
                    LoadCountriesToComboBox();
                    LoadLanguagesToComboBox();
                    LoadLogLevelsToComboBox();
                    LoadManufacturerTradeMarkToComboBox();
                }
            }
            catch (Exception ex)
            {
                // An exception from any loader skips the loaders after it.
                MessageBox.Show("frmConfiguration::LoadContensOfComboBoxes()::Error: The Load of combo box contes is failed!\nSee verlog.log for more details." + "\n" + ex.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmConfiguration::LoadContensOfComboBoxes():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_CONFIGURATION);
            }
        }///void LoadContensOfComboBoxes()



        /// <summary>
        /// For changes in Configuration Panel which goes to cash journal.
        /// </summary>
        void ConfigChangeToJournal(bool modulCashBoxActiv, string configEntry, string valueOld, string valueNew, decimal currentGesamtKassenStand, OleDbConnection conn, OleDbTransaction transaction)
        {
            // With the module inactive nothing is written.
            if (modulCashBoxActiv)
            {
                WriteDep wDep = new WriteDep();
                // The caller's connection and transaction are passed through, so the entry can be
                // part of the caller's own database work.
                wDep.SaveConfigurationChanges(configEntry, valueOld, valueNew, currentGesamtKassenStand, conn, transaction);
            }
        }


    }///public partial class frmConfiguration : AlgoForm
}///namespace Calmeto
