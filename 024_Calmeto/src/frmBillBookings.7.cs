/*
 * Adds two private delegate type declarations to the frmBillBookings partial class.
 */
namespace Calmeto;

public partial class frmBillBookings : AlgoForm
{
    private delegate void SetBookingsToListViewDelegate(long autoBillNr);
    private delegate void SetTextsDelegate();
}
