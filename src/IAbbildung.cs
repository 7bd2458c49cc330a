namespace GlobaleDefinitionen
{
	/// <summary>
	/// Kennzeichnet die Abbildung eines Datensatzes.
	/// </summary>
	public interface IAbbildung
	{
	}
}
