/*
 * Declares four private parameterless void delegate types inside the partial frmConfiguration form
 * class.
 */
using combit.ListLabel23;
using BrightIdeasSoftware;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Calmeto
{
    public partial class frmConfiguration : AlgoForm
    {
        #region >----------------- DELEGATES ------------------------    

        /// <summary>
        /// Being private and nested, these delegate types can be used only inside frmConfiguration,
        /// including its other partial files, and wrap any method taking no arguments and returning
        /// nothing.
        /// </summary>
        private delegate void SetConfigurationToGUIDelegate();
        private delegate void SetTextsDelegate();
        private delegate void LoadContensOfComboBoxesDelegate();
        private delegate void SetTextsAlgoMaskedBoxDelegate();

        #endregion

    }
}
