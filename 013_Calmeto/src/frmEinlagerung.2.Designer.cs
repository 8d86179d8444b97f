using System.Windows.Forms;
namespace Calmeto
{
    public partial class frmEinlagerung : AlgoForm
    {
        private delegate void LoadContensOfComboBoxesDelegate();
    }
}
