using System.Windows.Forms;
using Calmeto.Bill;

namespace Calmeto
{
}
