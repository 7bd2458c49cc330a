namespace GlobaleDefinitionen
{
	/// <summary>
	/// Option des Standardlayouts.
	/// </summary>
	public class Opti
	{
	}
}
