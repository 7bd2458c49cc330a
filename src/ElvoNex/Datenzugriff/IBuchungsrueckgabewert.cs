namespace ElvoNex.Datenzugriff
{
	/// <summary>
	/// Rückgabewert einer Buchung.
	/// </summary>
	public interface IBuchungsrueckgabewert
	{
	}
}
