namespace GlobaleDefinitionen
{
	/// <summary>
	/// Regelobjekt, an das die Abbildungen ihre Validierung delegieren.
	/// </summary>
	public interface IPruefung
	{
		/// <summary>
		/// Prüft propertyName des Elements, bei leerem Namen das ganze Element.
		/// </summary>
		FehlerObjekt Pruefe(object element, string propertyName);
	}
}
