/*
 * Button layouts and return values for a custom message box, each enum starting at 0.
 */
namespace CustomMessageBox
{
    public enum CustomMessageButtons
    {
        A4POS = 0,
        A4POSNotSet = 1
    }

    public enum CustomMessageReturn
    {
        A4 = 0,
        POS = 1,
        NotSet = 2
    }

}
