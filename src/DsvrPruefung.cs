/*
 * Runs the per-property check for a Dsvr element and returns the FehlerObjekt created fresh inside
 * that call.
 */
namespace GlobaleDefinitionen
{
    public class DsvrPruefung :PruefungBasis<Dsvr>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Dsvr element, string propertyName)
        {
            var ergebnis = new FehlerObjekt();
            if(propertyName == "FeldName")
            {

            }
            return ergebnis;
        }    
    }
}
