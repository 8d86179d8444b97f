/*
 * Month names numbered 1 to 12, matching DateTime.Month; no member has the value 0.
 */
namespace Calmeto.Common
{ 
    public enum Months
    {
        Januar = 1,
        Februar = 2,
        Maerz = 3,
        April = 4,
        Mai =5,
        Juni = 6,
        Juli = 7,
        August = 8,
        September = 9,
        Oktober = 10,
        November = 11,
        Dezember = 12
    }
}
