using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Lists the active employees with a search field. Choosing a row (button, double click or
    /// Enter) raises ChoosedEmployee with the state ShowForUpdate and the chosen ClsEmployee,
    /// then closes the screen. Abort closes it without raising the event.
    /// </summary>
    public partial class frmSearchEmployees : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedEmployee;

        #endregion

        public frmSearchEmployees()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvEmployees);
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmSearchEmployees_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetEmployeesToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        private void SetEmployeesToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvEmployees.SuspendLayout();

                colEmployeeNr.AspectGetter = delegate (object x) { return ((ClsEmployee)x).EmployeeNr; };
                colEmployeeName.AspectGetter = delegate (object x) { return ((ClsEmployee)x).WholeName; };
                colDepartment.AspectGetter = delegate (object x) { return ((ClsEmployee)x).Department; };
                colPhone.AspectGetter = delegate (object x) { return ((ClsEmployee)x).Phone; };

                List<ClsEmployee> list = new ClsEmployee().GetAllActiveEmployees(ClsGlobal.cConfig.ConnectionString);
                lvEmployees.SetObjects(list);

                lvEmployees.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmSearchEmployees::SetEmployeesToListView()::Error: The load of employees to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchEmployees::SetEmployeesToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchEmployees_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchEmployees::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchEmployees::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        private void ChooseEmployee()
        {
            try
            {
                ClsEmployee cEmployee = (ClsEmployee)lvEmployees.SelectedObject;
                if (cEmployee != null)
                {
                    FireChoosedEmployee(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed employee", cEmployee));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchEmployees_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchEmployees::ChooseEmployee()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchEmployees::ChooseEmployee():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvEmployees, txtSearchItem.Text, 0);
        }

        private void lvEmployees_DoubleClick(object sender, EventArgs e)
        {
            ChooseEmployee();
        }

        private void lvEmployees_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseEmployee();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseEmployee();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedEmployee(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedEmployee;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchEmployees::FireChoosedEmployee()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchEmployees::FireChoosedEmployee():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_EMPLOYEES);
            }
        }

        #endregion
    }
}
