namespace GlobaleDefinitionen
{
	/// <summary>
	/// Kennzeichnet die Parameter eines Presenters.
	/// </summary>
	public interface IPresenterParameter
	{
	}
}
