/*
 * Implements the PruefungBasis check for Dale elements: FuehrePruefungenDurch creates a new
 * FehlerObjekt and returns it for any element and property name.
 */
using GlobaleDefinitionen;



namespace GlobaleDefinitionen {
	public class DalePruefung : PruefungBasis<Dale>
    {
	    public override FehlerObjekt FuehrePruefungenDurch(Dale element, string propertyName)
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
