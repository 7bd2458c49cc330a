/*
 * Implements the PruefungBasis check for Dauf elements: FuehrePruefungenDurch creates a new
 * FehlerObjekt and returns it for any element and property name.
 */
using GlobaleDefinitionen;



namespace GlobaleDefinitionen {
	public class DaufPruefung : PruefungBasis<Dauf>
    {
	    public override FehlerObjekt FuehrePruefungenDurch(Dauf element, string propertyName)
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
