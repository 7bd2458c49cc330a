/*
 * Extends IImplementation<Dsvr> with an id-based delete that returns a FehlerObjekt and a fetch of
 * Dsvr items as an ObservableCollection.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex;
using ElvoNex.Backend.Basis;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDsvrService : IImplementation<Dsvr>
    {
        FehlerObjekt LoescheWennNichtInDruckauftragReferenziert(ServerParameter serverParameter, Int32 id);
        ObservableCollection<Dsvr> HoleAlleDistinct(ServerParameter serverParameter);
    }
}
