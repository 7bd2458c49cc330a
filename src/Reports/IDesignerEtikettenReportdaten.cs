using System.Collections.Generic;


namespace GlobaleDefinitionen.Reports
{
    /// <summary>
    /// Supplies label rows for the preview in the report designer, without going through a print
    /// order.
    /// </summary>
    public interface IDesignerEtikettenReportdaten
    {
        /// <summary>
        /// Erstellt die Liste der Reportdaten für die Etikettenvorschau im Designer
        /// </summary>
        /// <returns><see cref="IList{T}"/> von <see cref="EtikettDruckDaten"/></returns>
        IList<EtikettDruckDaten> ErstelleReportdaten();
    }
}
