/*
 * Implements the PruefungBasis check for Deti elements: FuehrePruefungenDurch creates a new
 * FehlerObjekt and returns it for any element and property name.
 */
using GlobaleDefinitionen;



namespace GlobaleDefinitionen {
	public class DetiPruefung : PruefungBasis<Deti>
    {
	    public override FehlerObjekt FuehrePruefungenDurch(Deti element, string propertyName)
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
