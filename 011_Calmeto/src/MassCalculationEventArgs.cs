/*
 * Event data that carries a MassCalculation instance to handlers as Result. The setter lets a
 * handler replace the instance.
 */
using System;

namespace Calmeto
{
    public class MassCalculationEventArgs : EventArgs
    {
        public MassCalculationEventArgs(MassCalculation massCalculation)
        {
            this.massCalculation = massCalculation;
        }

        public MassCalculation Result
        {
            get { return massCalculation; }
            set { massCalculation = value; }
        }
        private MassCalculation massCalculation = null;
    }
}
