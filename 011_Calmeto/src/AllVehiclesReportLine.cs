/*
 * Holds one row of a vehicle report: mileage, registration and inspection dates, engine and drive
 * data, and battery details. Most properties store values as given, but the two engine power
 * properties are linked, so setting one recomputes the other. Date fields start at
 * DateTime.MinValue and string fields at an empty string. The empty constructor leaves these
 * initializers in place.
 */
using System;

namespace Calmeto
{
    public class AllVehiclesReportLine:ReportLine
    {
        private double kilometresMileage = 0.0;
        private DateTime allowedDate = DateTime.MinValue;
        private string identificationNr = "";
        private DateTime firstTimeAllowance = DateTime.MinValue;
        private string kindOfCar = "";
        private string typeOfCar = "";
        private string typeOfDrive = "";
        private double sweptVolume = 0.0;
        private double enginePowerKw = 0.0;
        /// <summary>
        /// Kept in step with enginePowerKw by both power setters, so neither field changes on its
        /// own through the properties.
        /// </summary>
        private double enginePowerPs = 0.0;
        private string kindOfGearUnit = "";
        private DateTime nextYearService = DateTime.MinValue;
        private DateTime nextKlimaService = DateTime.MinValue;
        private string mast = "";
        private string cabin = "";
        private string carLocation = "";
        private DateTime nextPickerlDate = DateTime.MinValue;
        private DateTime nextAuDate = DateTime.MinValue;
        private DateTime baujahr = DateTime.MinValue;
        private DateTime lastLaermzertifikatCheck = DateTime.MinValue;
        private DateTime lastTachoCheck = DateTime.MinValue;
        private DateTime nextBatteryService = DateTime.MinValue;
        /// <summary>
        /// Battery power and voltage are kept as free text rather than numbers, so units and format
        /// are up to whoever assigns them.
        /// </summary>
        private string batteryElectricityPower = "";
        private string batteryElectricalVoltage = "";
        private string batteryType = "";

        public AllVehiclesReportLine()
        {
        }

        /// <summary>
        /// Exposes the field kilometresMileage under the name CarKilometresMileage.
        /// </summary>
        public double CarKilometresMileage
        {
            get { return kilometresMileage; }
            set { kilometresMileage = value; }
        }

        public DateTime AllowedDate
        {
            get { return allowedDate; }
            set { allowedDate = value; }
        }

        public string IdentificationNr
        {
            get { return identificationNr; }
            set { identificationNr = value; }
        }

        public DateTime FirstTimeAllowance
        {
            get { return firstTimeAllowance; }
            set { firstTimeAllowance = value; }
        }

        public string KindOfCar
        {
            get { return kindOfCar; }
            set { kindOfCar = value; }
        }

        public string TypeOfCar
        {
            get { return typeOfCar; }
            set { typeOfCar = value; }
        }

        public string TypeOfDrive
        {
            get { return typeOfDrive; }
            set { typeOfDrive = value; }
        }

        public double SweptVolume
        {
            get { return sweptVolume; }
            set { sweptVolume = value; }
        }

        /// <summary>
        /// Setting kW stores the value exactly and recomputes PS rounded to a whole number with
        /// Math.Round, which by default rounds halves to even. Example: 75 kW gives 75 × 1.359622 =
        /// 101.97, stored as 102 PS.
        /// </summary>
        public double EnginePowerKw
        {
            get { return enginePowerKw; }
            set 
            { 
                enginePowerKw = value;
                // This overwrites any PS value set earlier, so whichever power property is
                // assigned last decides both values.
                enginePowerPs = Math.Round(enginePowerKw * 1.359622);
            }
        }

        /// <summary>
        /// Mirrors EnginePowerKw: PS is stored as given, and kW is recomputed and rounded. Example:
        /// 102 PS gives 102 × 0.735499 = 75.02, stored as 75 kW.
        /// </summary>
        public double EnginePowerPs
        {
            get { return enginePowerPs; }
            set 
            { 
                enginePowerPs = value;
                // The two factors are near reciprocals, but rounding to whole units loses
                // fractions and can shift a round trip. Example: 2 PS gives 1.47, stored as 1 kW,
                // and assigning that 1 kW back gives 1.36, stored as 1 PS.
                enginePowerKw = Math.Round(enginePowerPs * 0.735499);
            }
        }

        public string KindOfGearUnit
        {
            get { return kindOfGearUnit; }
            set { kindOfGearUnit = value; }
        }

        public DateTime NextYearService
        {
            get { return nextYearService; }
            set { nextYearService = value; }
        }

        public DateTime NextKlimaService
        {
            get { return nextKlimaService; }
            set { nextKlimaService = value; }
        }

        public string Mast
        {
            get { return mast; }
            set { mast = value; }
        }

        public string Cabin
        {
            get { return cabin; }
            set { cabin = value; }
        }

        public string CarLocation
        {
            get { return carLocation; }
            set { carLocation = value; }
        }

        public DateTime NextPickerlDate
        {
            get { return nextPickerlDate; }
            set { nextPickerlDate = value; }
        }

        public DateTime NextAuDate
        {
            get { return nextAuDate; }
            set { nextAuDate = value; }
        }

        public DateTime Baujahr
        {
            get { return baujahr; }
            set { baujahr = value; }
        }

        public DateTime LastLaermzertifikatCheck
        {
            get { return lastLaermzertifikatCheck; }
            set { lastLaermzertifikatCheck = value; }
        }

        public DateTime LastTachoCheck
        {
            get { return lastTachoCheck; }
            set { lastTachoCheck = value; }
        }

        public DateTime NextBatteryService
        {
            get { return nextBatteryService; }
            set { nextBatteryService = value; }
        }

        public string BatteryElectricityPower
        {
            get { return batteryElectricityPower; }
            set { batteryElectricityPower = value; }
        }

        public string BatteryElectricalVoltage
        {
            get { return batteryElectricalVoltage; }
            set { batteryElectricalVoltage = value; }
        }

        public string BatteryType
        {
            get { return batteryType; }
            set { batteryType = value; }
        }
    }
}
