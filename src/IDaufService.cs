using System.ServiceModel;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Schnittstelle zum Druckauftrag von Backend Views.
  /// </summary>
  [ServiceContract]
  public interface IDaufService : IImplementation<Dauf>
  {
    /// <summary>
    /// Tells whether a report is still referenced, for example before its assignments are deleted.
    /// </summary>
    bool WirdReferenziert(ServerParameter serverParameter, string report);

    /// <summary>
    /// Removes all assignments of the named report and reports failures through the returned error
    /// object instead of throwing.
    /// </summary>
    FehlerObjekt LoescheReportZuordnungen(ServerParameter serverParameter, string reportName);
  }

}
