using System;
using System.Globalization;
using System.Windows.Forms;

namespace Calmeto
{
    /// <summary>
    /// Calculates a quantity from pieces and up to three dimensions (height, width, length) with
    /// their units through MassCalculation, e.g. 100 pieces of 95 mm x 95 mm x 5 m. Taking the
    /// result raises CalculationResult with the calculation; Abort raises Canceled.
    /// </summary>
    public partial class frmMassCalculation : AlgoForm
    {
        #region Events

        public event EventHandler<MassCalculationEventArgs> CalculationResult;
        public event EventHandler<EventArgs> Canceled;

        #endregion

        private MassCalculation massCalculation = new MassCalculation();

        public frmMassCalculation()
        {
            this.SuspendLayout();
            InitializeComponent();
            cmbUnitPieces.Items.AddRange(new object[] { "Stk", "" });
            foreach (ComboBox cmb in new ComboBox[] { cmbUnitHeight, cmbUnitWidth, cmbUnitLength })
                cmb.Items.AddRange(new object[] { "mm", "cm", "m" });
            cmbUnitPieces.SelectedIndex = 0;
            cmbUnitHeight.SelectedIndex = 0;
            cmbUnitWidth.SelectedIndex = 0;
            cmbUnitLength.SelectedIndex = 2;
            txtPieces.Text = "1";
            this.ResumeLayout();
        }

        #region Methods to view

        private void frmMassCalculation_Load(object sender, EventArgs e)
        {
            ClsGlobal.SetAlgoMaskedBoxMessages(this);
            SetTexts();
            Calculate();
        }

        public override void SetTexts()
        {
            try
            {
                ClsGlobal.SetTextsRecursively(this, "frmMassCalculation_");
            }
            catch (Exception exp)
            {
                MessageBox.Show("frmMassCalculation::SetTexts()::Error: The Load of language strings failed!\n" +
                    "See verlog.log for more details.\n" + exp.Message, "Verlog", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ClsLog.Instance.LOG_ERR("frmMassCalculation::SetTexts():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
        }

        /// <summary>
        /// An empty or invalid field counts as 0, which MassCalculation leaves out of the product.
        /// </summary>
        private static double GetValue(TextBox txt)
        {
            double value;
            if (double.TryParse(txt.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return value;
            return 0;
        }

        /// <summary>
        /// The units are set before the values, because MassCalculation recalculates when a value
        /// is set but not when a unit is.
        /// </summary>
        private void Calculate()
        {
            massCalculation = new MassCalculation();
            massCalculation.UnitPieces = cmbUnitPieces.Text;
            massCalculation.UnitHeight = cmbUnitHeight.Text;
            massCalculation.UnitWidth = cmbUnitWidth.Text;
            massCalculation.UnitLength = cmbUnitLength.Text;
            massCalculation.DimensionPieces = GetValue(txtPieces);
            massCalculation.DimensionHeight = GetValue(txtHeight);
            massCalculation.DimensionWidth = GetValue(txtWidth);
            massCalculation.DimensionLength = GetValue(txtLength);

            lblResultValue.Text = massCalculation.Result.ToString("N3");
            lblContentValue.Text = massCalculation.ContentString;
        }

        #endregion

        #region user action events

        private void OnValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            try
            {
                Calculate();
                EventHandler<MassCalculationEventArgs> handler = this.CalculationResult;
                if (handler != null)
                    handler(this, new MassCalculationEventArgs(massCalculation));
            }
            catch (Exception exp)
            {
                ClsLog.Instance.LOG_ERR("frmMassCalculation::cmdOk_Click():\n" + ClsGlobal.ExpToString(exp), ClsGlobal.COMPONENT_VERLOG_LIB);
            }
            this.Close();
        }

        private void cmdAbort_Click(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = this.Canceled;
            if (handler != null)
                handler(this, EventArgs.Empty);
            this.Close();
        }

        #endregion
    }
}
