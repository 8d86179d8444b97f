using System;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Shows the program version, the licence state, the company and the database in use.
    /// </summary>
    public partial class frmInfo : AlgoForm
    {
        public frmInfo()
        {
            InitializeComponent();
            SetTexts();

            Version version = new Version(Application.ProductVersion);
            lblVersionValue.Text = version.ToString();
            lblLicenseStateValue.Text = ClsGlobal.SW_STATE_MSG;
            lblCompanyValue.Text = ClsGlobal.cConfig.CompanyName;
            lblDatabaseValue.Text = ClsGlobal.cConfig.DatabasePath;
        }

        public override void SetTexts()
        {
            ClsGlobal.SetTextsRecursively(this, "frmInfo_");
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
