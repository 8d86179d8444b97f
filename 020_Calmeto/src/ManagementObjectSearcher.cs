/*
 * Keeps the single string passed to its constructor in a private field.
 */
namespace Calmeto
{
    class ManagementObjectSearcher
    {
        private string v;

        public ManagementObjectSearcher(string v)
        {
            this.v = v;
        }
    }
}
