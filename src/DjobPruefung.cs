/*
 * Implements the PruefungBasis check for Djob elements: FuehrePruefungenDurch creates a new
 * FehlerObjekt and returns it for any element and property name.
 */
using GlobaleDefinitionen;



namespace GlobaleDefinitionen {
	public class DjobPruefung : PruefungBasis<Djob>
    {
	    public override FehlerObjekt FuehrePruefungenDurch(Djob element, string propertyName)
        {
		    FehlerObjekt fehlerpruefung = new FehlerObjekt();

            if (propertyName == "FeldName" || string.IsNullOrEmpty(propertyName))
            {
                ;
            }
		    return fehlerpruefung;
	    }

    }

}
