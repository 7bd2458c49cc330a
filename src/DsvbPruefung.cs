/*
 * Runs the per-property check for a Dsvb element; each call builds a new FehlerObjekt and returns
 * it.
 */
namespace GlobaleDefinitionen
{
    public class DsvbPruefung :PruefungBasis<Dsvb>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Dsvb element, string propertyName)
        {
            var ergebnis = new FehlerObjekt();
            if (propertyName == "FeldName")
            {

            }

            return ergebnis;
        }
    }
}
