/*
 * WCF service contract over Deti records, adding one integer-returning query on top of
 * IImplementation<Deti>.
 */
using System.ServiceModel;
using ElvoNex;
using ElvoNex.Backend.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDetiService : IImplementation<Deti>
    {
        int ErmittleAnzahlDetis(ServerParameter serverParameter, int djobNr, int ungleichStatus);
    }
}
