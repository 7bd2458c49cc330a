/*
 * WCF contract for Druckauftrag records on top of IImplementation<Druckauftrag>, in which every
 * operation takes a ServerParameter first and reports back through Ergebnis or Ergebnis<T>. Its
 * operations create orders from label or delivery-note parameter objects, delete them by their own
 * numbers or by Djob numbers, set a status, read them by machine name or number, and record
 * whether one was printed.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex;
using ElvoNex.Backend.Basis;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDruckauftragService : IImplementation<Druckauftrag>
    {

        [OperationContract]
        Ergebnis ErzeugeDruckauftrag(ServerParameter parameter, DruckauftragParameterEtikett druckauftragParameter);

        [OperationContract]
        Ergebnis ErzeugeDruckauftragFuerLieferscheine(ServerParameter parameter, DruckauftragParameterLieferschein druckauftragParameter);

        /// <summary>
        /// Takes a list of Druckauftrag numbers; the operation below selects by Djob numbers
        /// instead.
        /// </summary>
        [OperationContract]
        Ergebnis LoescheDruckauftraege(ServerParameter parameter, IList<int> listeDaufNummer);

        [OperationContract]
        Ergebnis LoescheDruckauftraegeAnhandDjobNummer(ServerParameter parameter, IList<int> listeDjobNummer);

        /// <summary>
        /// Applies one DaufStatusEnum value to all listed keys.
        /// </summary>
        [OperationContract]
        Ergebnis SetzeDruckauftraegeStatus(ServerParameter parameter, IList<int> druckauftragKeys, DaufStatusEnum druckauftragStatus);

        [OperationContract]
        Ergebnis<ObservableCollection<Druckauftrag>> HoleDruckauftraege(ServerParameter serverParameter);

        [OperationContract]
        Ergebnis<Druckauftrag> HoleDruckauftragFuer(ServerParameter serverParameter, string rechnerName);

        [OperationContract]
        Ergebnis<IList<EtikettDruckDaten>> HoleEtikettenFuer(ServerParameter serverParameter, int druckauftragNummer);

        [OperationContract]
        Ergebnis<EtikettenDruckauftrag> HoleEtikettenDruckauftragFuer(ServerParameter serverParameter, string rechnerName, int druckauftragNummer);

        [OperationContract]
        Ergebnis<LieferscheinDruckDaten> HoleLieferscheineFuer(ServerParameter serverParameter, int druckauftragNummer);

        [OperationContract]
        Ergebnis DruckauftragIstGedruckt(ServerParameter serverParameter, Druckauftrag druckauftrag);

        [OperationContract]
        Ergebnis DruckauftragKannNichtGedrucktWerden(ServerParameter serverParameter, Druckauftrag druckauftrag);

        /// <summary>
        /// Takes full Druckauftrag objects rather than numbers, unlike the two list-based deletions
        /// above.
        /// </summary>
        [OperationContract]
        Ergebnis LoescheManuellDruckauftraege(ServerParameter serverParameter, IList<Druckauftrag> druckauftraege);
    }
}
