/*
 * Holds a tax percentage and an amount that can be built up: AddBetrag adds to the current amount,
 * so starting at 10.00 and adding 2.50 leaves SteuerBetrag at 12.50. The default constructor
 * starts both at zero.
 */
namespace Calmeto {
    public class SteuerSatz {
        private double steuerProzent;
        private decimal steuerBetrag;

        public SteuerSatz() {
            steuerProzent = 0.0;
            steuerBetrag = 0.0M;
        }

        public SteuerSatz(double steuerProzent, decimal steuerBetrag) {
            this.steuerProzent = steuerProzent;
            this.steuerBetrag = steuerBetrag;
        }

        public double SteuerProzent {
            get { return this.steuerProzent; }
            set { this.steuerProzent = value; }
        }

        public decimal SteuerBetrag {
            get { return this.steuerBetrag; }
            set { this.steuerBetrag = value; }
        }

        public void AddBetrag(decimal steuerBetrag) {
            this.steuerBetrag += steuerBetrag;
        }
    }
}
