namespace GlobaleDefinitionen.Interfaces
{
	/// <summary>
	/// Kennzeichnet eine Abbildung mit den Membern von <see cref="AbbildungBasis"/>.
	/// </summary>
	public interface IAbbildungBasis
	{
	}
}
