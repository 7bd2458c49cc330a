namespace GlobaleDefinitionen
{
	/// <summary>
	/// Zeitraum der Kerliste.
	/// </summary>
	public class KerZeitraeume
	{
	}
}
