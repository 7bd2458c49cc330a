/*
 * Bundles the list of Lieferschein rows with the LieferscheinVariablen that go with them.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class LieferscheinDruckDaten
    {
        public List<Lieferschein> DatenQuelle { get; set; }
        public LieferscheinVariablen Variablen { get; set; }
    }
}
