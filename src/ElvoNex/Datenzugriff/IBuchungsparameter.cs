namespace ElvoNex.Datenzugriff
{
	/// <summary>
	/// Parameter einer Buchung.
	/// </summary>
	public interface IBuchungsparameter
	{
	}
}
