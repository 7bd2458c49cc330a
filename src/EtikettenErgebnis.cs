/*
 * Holds the outcome of a label run: a FehlerObjekt for errors and the list of Etikettendaten rows.
 */
using System.Collections.Generic;
using ElvoNex.Datenzugriff;

namespace GlobaleDefinitionen
{
    public class EtikettenErgebnis : IBuchungsergebnis, IEtikettenErgebnis
    {
        public FehlerObjekt Buchungsfehler { get; set; }
        public IList<Etikettendaten> Daten { get; set; }
    }
}
