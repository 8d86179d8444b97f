/*
 * Immutable holder of a double percent, a decimal amount and a validity flag, all set once by the
 * constructor and read through getters.
 */
namespace Calmeto
{
    public class Skonto
    {
        private double skontoPercent = 0.0;
        private decimal skontoAmount = 0;
        private bool isValid = false;

        /// <summary>
        /// Arguments are stored as given; nothing checks the amount against the percent.
        /// </summary>
        public Skonto(double skontoPercent, decimal skontoAmount, bool isValid)            
        {
            this.skontoPercent = skontoPercent;
            this.skontoAmount = skontoAmount;
            this.isValid = isValid;
        }

        public double SkontoPercent
        { get { return this.skontoPercent;  } }

        public decimal SkontoAmount
        { get { return this.skontoAmount; } }

        public bool IsValid
        { get { return this.isValid; } }

    }
}
