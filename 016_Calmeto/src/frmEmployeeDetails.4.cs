/*
 * Declares three private delegate types, each taking no arguments and returning nothing, nested
 * inside the employee details form.
 */
using Calmeto.Common;
using System;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmEmployeeDetails : AlgoForm
    {
        #region Delegate Methods

        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();
        private delegate void SetTextsDelegate();

        #endregion
    }
}
