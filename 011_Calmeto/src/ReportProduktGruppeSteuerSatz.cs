/*
 * Plain holder for a product group name, tax percent and sales volume, starting empty and zero,
 * with no database code.
 */
namespace Calmeto {
    public class ReportProduktGruppeSteuerSatz {
        public string ProduktGruppe { get; set; }
        public double TaxPercent { get; set; }
        public decimal SalesVolume { get; set; }

        public ReportProduktGruppeSteuerSatz() {
            ProduktGruppe = "";
            TaxPercent = 0.00;
            SalesVolume = 0.00M;
        }
    }
}
