/*
 * Extends the WCF contract IImplementation<Djob> with copying a Djob entry under a given layout
 * and fetching a single Djob.
 */
using System.ServiceModel;
using ElvoNex.Backend.Basis;
using ElvoNex;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDjobService : IImplementation<Djob>
    {
        int KopiereDjobEintrag(ServerParameter serverParameter, int aktuelleDjobNr, string layout);

        Djob HoleLetztenEtikettenDruckjobFuerEditor(ServerParameter serverParameter);
    }
}
