using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace Calmeto
{
    /// <summary>
    /// Search screen used instead of frmSearchCustomer when the vehicle module is active.
    /// Without a list it shows every car with its customer, followed by the customers that have
    /// no car; with a list it shows only the given cars (the cars of one customer). Choosing a
    /// row raises ChoosedCar with the state ShowForUpdate and either the chosen Car (read again
    /// in full) or, for a customer without a car, the ClsCustomer. Abort raises nothing.
    /// </summary>
    public partial class frmSearchCustomerCar : AlgoForm
    {
        #region Events

        public event EventHandler<ClsObjectEventArgs> ChoosedCar;

        #endregion

        /// <summary>
        /// The cars handed in by the caller; null when all cars and customers are searched.
        /// </summary>
        private List<Car> givenCars = null;

        public frmSearchCustomerCar()
        {
            this.SuspendLayout();
            InitializeComponent();
            ClsUtil cUtil = new ClsUtil();
            cUtil.ObjectListViewFormatter(this.lvCars);
            this.ResumeLayout();
        }

        public frmSearchCustomerCar(List<Car> cars) : this()
        {
            this.givenCars = cars;
        }

        #region Methods to view

        private void frmSearchCustomerCar_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetCarsToListView();
            SetTexts();
            txtSearchItem.Focus();
        }

        private void SetCarsToListView()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                lvCars.SuspendLayout();

                colCarRegistrationNumber.AspectGetter = delegate (object x) { return (x is Car) ? ((Car)x).CarRegistrationNumber : ""; };
                colTradeMark.AspectGetter = delegate (object x) { return (x is Car && ((Car)x).ManufacturerTradeMark != null) ? ((Car)x).ManufacturerTradeMark.TradeMark : ""; };
                colTradeName.AspectGetter = delegate (object x) { return (x is Car) ? ((Car)x).TradeName : ""; };
                colIdentificationNr.AspectGetter = delegate (object x) { return (x is Car) ? ((Car)x).IdentificationNr : ""; };
                colCustomerNr.AspectGetter = delegate (object x)
                {
                    ClsCustomer c = GetCustomerOfRow(x);
                    return (c != null) ? c.CustomerNr.ToString() : "";
                };
                colCustomerName.AspectGetter = delegate (object x)
                {
                    ClsCustomer c = GetCustomerOfRow(x);
                    if (c == null) return "";
                    if (c.CustomerName.Trim().Length > 0) return c.CustomerName;
                    return (c.LastName + " " + c.FirstName).Trim();
                };
                colPlace.AspectGetter = delegate (object x)
                {
                    ClsCustomer c = GetCustomerOfRow(x);
                    return (c != null) ? c.Place : "";
                };

                List<object> rows = new List<object>();
                if (givenCars != null)
                {
                    rows.AddRange(givenCars);
                }
                else
                {
                    // The same selection as the car overview: every car joined with its customer.
                    string strSql = @"SELECT lfdNr, kennzeichen, identNr, erstmaligeZulassung, fahrzeugArt, fabrikmarke, handelsbezeichnung, fahrzeugType, carLocation, staplerId, T_Kunden.kundenNr, kundenname, firstName, lastName, kontaktperson, adresse, plz, ort, telefonFirma, telefonMobil, mailAdresse, collectiveAgreement, customerCategoryNr, telefonPrivat " +
                                    " FROM T_Fahrzeuge, T_Kunden" +
                                    " WHERE T_Fahrzeuge.kundenNr=T_Kunden.kundenNr ORDER BY lfdNr DESC";
                    List<Car> cars = new Car().GetAllCarsScreenAllCars(strSql, ClsGlobal.cConfig.ConnectionString);
                    HashSet<long> customersWithCar = new HashSet<long>();
                    if (cars != null)
                    {
                        foreach (Car car in cars)
                        {
                            rows.Add(car);
                            if (car.Customer != null)
                                customersWithCar.Add(car.Customer.CustomerNr);
                        }
                    }

                    // Customers without a car can be chosen too; they come back as ClsCustomer.
                    List<ClsCustomer> customers = new ClsCustomer().GetAllCustomers(ClsGlobal.cConfig.ConnectionString, false, false);
                    if (customers != null)
                    {
                        foreach (ClsCustomer customer in customers)
                        {
                            if (!customersWithCar.Contains(customer.CustomerNr))
                                rows.Add(customer);
                        }
                    }
                }
                lvCars.SetObjects(rows);

                lvCars.ResumeLayout();
                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("frmSearchCustomerCar::SetCarsToListView()::Error: The load of cars to the table failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomerCar::SetCarsToListView():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private static ClsCustomer GetCustomerOfRow(object row)
        {
            if (row is Car)
                return ((Car)row).Customer;
            return row as ClsCustomer;
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmSearchCustomerCar_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomerCar::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomerCar::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        private void ChooseRow()
        {
            try
            {
                object selected = lvCars.SelectedObject;
                if (selected != null)
                {
                    // The overview rows hold only the list columns, so the chosen car is read
                    // again with all its data. Cars handed in by the caller are complete already.
                    if (selected is Car && givenCars == null)
                        selected = new Car(((Car)selected).CarNr, ClsGlobal.cConfig.ConnectionString);

                    FireChoosedCar(new ClsObjectEventArgs(ClsGlobal.ObjectEventState.ShowForUpdate, "Return choosed car", selected));
                    this.Close();
                }
                else
                {
                    MessageBox.Show(ClsGlobal.cLanguage.Read("frmSearchCustomerCar_msgNoSelectedRowAvailable"), "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomerCar::ChooseRow()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomerCar::ChooseRow():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion

        #region user action events

        private void txtSearchItem_TextChanged(object sender, EventArgs e)
        {
            ClsGlobal.TimedFilter(lvCars, txtSearchItem.Text, 0);
        }

        private void lvCars_DoubleClick(object sender, EventArgs e)
        {
            ChooseRow();
        }

        private void lvCars_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ChooseRow();
        }

        private void cmdChoose_Click(object sender, EventArgs e)
        {
            cmdChoose.Enabled = false;
            ChooseRow();
            cmdChoose.Enabled = true;
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region FireEvent

        protected void FireChoosedCar(ClsObjectEventArgs e)
        {
            try
            {
                EventHandler<ClsObjectEventArgs> handler = this.ChoosedCar;
                if (handler != null)
                    handler(this, e);
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmSearchCustomerCar::FireChoosedCar()::Error is occured!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmSearchCustomerCar::FireChoosedCar():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_CARS);
            }
        }

        #endregion
    }
}
