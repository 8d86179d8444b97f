using System;
using System.IO;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Copies the database into a chosen folder, under the dated name of ClsUtil.GetDatabaseBackupName,
    /// and tells the main screen through DatabaseBackupFinished so the info center is updated.
    /// </summary>
    public partial class frmBackupDb : AlgoForm
    {
        public event DatabaseBackupFinishedEventHandler DatabaseBackupFinished;

        public frmBackupDb()
        {
            InitializeComponent();
            SetTexts();
            txtBackupPath.Text = ClsGlobal.cConfig.DatabaseBackupPath;
        }

        public override void SetTexts()
        {
            ClsGlobal.SetTextsRecursively(this, "frmBackupDb_");
        }

        private void cmdChoosePath_Click(object sender, EventArgs e)
        {
            ClsUtil util = new ClsUtil();
            string path = util.ChooseDirectory(ClsGlobal.cLanguage.Read("generally_choice_directory"), this);
            if (path.Length > 0)
                txtBackupPath.Text = path;
        }

        private void cmdBackup_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (RunBackupDb(txtBackupPath.Text.Trim()))
                MessageBox.Show(ClsGlobal.cLanguage.Read("frmBackupDb_msgBackupDbSuccessful"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Cursor = Cursors.Default;
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true only when the copy succeeded; then the backup date is saved and
        /// DatabaseBackupFinished is raised. Failures are shown and logged.
        /// </summary>
        private bool RunBackupDb(string destinationPath)
        {
            bool ret = false;
            try
            {
                ClsLog.Instance.LOG_1("frmBackupDb::RunBackupDb():backup of database will be executed ...", ClsGlobal.COMPONENT_VERLOG);
                if (destinationPath.Length > 0 && Directory.Exists(destinationPath))
                {
                    ClsUtil util = new ClsUtil();
                    if (util.CopyFile(ClsGlobal.cConfig.DatabasePath, Path.Combine(destinationPath, util.GetDatabaseBackupName())))
                    {
                        ClsGlobal.cConfig.UpdateDatabaseBackupDate();
                        ClsLog.Instance.LOG_1("frmBackupDb::RunBackupDb():backup of database was successfull.", ClsGlobal.COMPONENT_VERLOG);
                        if (DatabaseBackupFinished != null)
                            DatabaseBackupFinished();
                        ret = true;
                    }
                    else
                    {
                        MessageBox.Show(ClsGlobal.cLanguage.Read("frmBackupDb_msgBackupDbFailed"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ClsLog.Instance.LOG_ERR("frmBackupDb::RunBackupDb():during the backup of database is an error occured!", ClsGlobal.COMPONENT_VERLOG);
                    }
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmDep_msgDestinationPathForDbBackupNotFound"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ClsLog.Instance.LOG_ERR("frmBackupDb::RunBackupDb():Destination path for backup of database not found! Destination path: " + destinationPath, ClsGlobal.COMPONENT_VERLOG);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("frmBackupDb::RunBackupDb()::Error::" + ex.Message + "\nSee verlog.log for more details.", "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmBackupDb::RunBackupDb():\n" + ClsGlobal.ExpToString(ex), ClsGlobal.COMPONENT_VERLOG);
            }
            return ret;
        }
    }
}
