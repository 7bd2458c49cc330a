/*
 * Status and print-type codes whose values are assigned explicitly and leave gaps. The numbers,
 * not the member order, define each member.
 */
namespace GlobaleDefinitionen
{
    public enum DaufStatusEnum
    {
        Offen = 0,
        Fehler = 5,
        Gedruckt = 9
    }
    public enum DetiStatusEnum
    {
        Offen = 0,
        Fehler = 5,
        Gedruckt = 9
    }
    public enum DjobDrucktypEnum
    {
        /// <summary>
        /// Etiketten einzeln aufgedruckt.
        /// </summary>
        Etikett = 1,
        Lieferschein = 2,
        Karteikarte = 3,
        /// <summary>
        /// Etiketten gesammelt aufgedruckt.
        /// </summary>
        SammelEtikett = 5
    }
    /// <summary>
    /// Unlike the two status enums above, this one has no member for 0, so default(DjobStatusEnum)
    /// is an unnamed value.
    /// </summary>
    public enum DjobStatusEnum
    {
        Offen = 1,
        Exportiert = 3,
        Fehler = 5,
        Teilgedruckt = 6,
        Warteschlange = 7,
        Gedruckt = 9
    }
}
