namespace ElvoNex.Datenzugriff
{
	/// <summary>
	/// Ergebnis einer Buchung.
	/// </summary>
	public interface IBuchungsergebnis
	{
	}
}
