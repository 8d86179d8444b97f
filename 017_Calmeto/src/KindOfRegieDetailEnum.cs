/*
 * Defines the kinds of regie detail, numbered one to five.
 */
namespace Calmeto
{
    public enum KindOfRegieDetailEnum
    {
        /// <summary>
        /// None is 1, so the default value 0 matches no member.
        /// </summary>
        None = 1,
        RegieStunden = 2,
        Mehraufwand = 3,
        Restarbeiten = 4,
        Sonstiges = 5
    }
}
