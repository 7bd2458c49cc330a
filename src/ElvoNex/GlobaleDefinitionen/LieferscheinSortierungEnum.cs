namespace ElvoNex.GlobaleDefinitionen
{
    /// <summary>
    /// Sortierung der Artikel auf dem Lieferschein.
    /// </summary>
    public enum LieferscheinSortierungEnum
    {
        /// <summary>
        /// Sort keys for delivery note items; the names give the order of the keys, such as
        /// manufacturer, article, then from/to branch.
        /// </summary>
        HerstArtVonAn = 1,
        VonAnArt = 2,
        VonAnLagr = 3,
        AnVonArt = 4
    }
}
