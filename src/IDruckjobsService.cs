/*
 * WCF contract over Druckjobs in which each operation takes a ServerParameter first and returns
 * Ergebnis or Ergebnis<T>. It reads jobs through a DruckjobFilterParameter and reads their label
 * data by job number. It also deletes jobs or label entries and builds orders from the same
 * parameter classes that IDruckauftragService uses.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ServiceModel;
using GlobaleDefinitionen.Implementationen;
using ElvoNex;
using ElvoNex.Backend.Basis;
using ElvoNex.Datenzugriff;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IDruckjobsService : IImplementation<Druckjobs>
    {
        [OperationContract]
        Ergebnis<ObservableCollection<Druckjobs>> HoleDruckjobs(ServerParameter serverParameter, DruckjobFilterParameter filterParameter);

        [OperationContract]
        Ergebnis ErzeugeDruckauftraegeFuerEtiketten(ServerParameter serverParameter, DruckauftragParameterEtikett druckParameter);

        [OperationContract]
        Ergebnis ErzeugeDruckauftraegeFuerLieferscheine(ServerParameter serverParameter, DruckauftragParameterLieferschein druckParameter);

        [OperationContract]
        Ergebnis LoescheDruckjobs(ServerParameter serverParameter, IList<int> listeDjobnummer);

        [OperationContract]
        Ergebnis<ObservableCollection<DruckjobsEtikettenDaten>> HoleEtikettenDaten(ServerParameter serverParameter, int djobnummer);

        [OperationContract]
        Ergebnis LoescheEtikettenDaten(ServerParameter serverParameter, IEnumerable<DruckjobsEtikettenDaten> etikettenListe,
            int jobNr);

        /// <summary>
        /// Takes the label entries directly, whereas the operation below receives only job numbers
        /// plus loose print settings.
        /// </summary>
        [OperationContract]
        Ergebnis ErzeugeNeueDruckJobsUndAuftraegeFuerEtiketten(ServerParameter serverParameter,
            IEnumerable<DruckjobsEtikettenDaten> etikettenListe, DruckauftragParameterEtikett druckauftragParameter);

        /// <summary>
        /// Carries the print settings as separate primitives (server key, machine, report, start
        /// label, sort) instead of a DruckauftragParameterEtikett.
        /// </summary>
        [OperationContract]
        Ergebnis HoleDatenUndErzeugeNeueDruckJobsUndAuftraegeFuerEtiketten(ServerParameter serverParameter,
            List<int> djobnummern, int keyDsvr, string rechnerName, string reportName, int startEtikett, string sortierung);
    }
}
