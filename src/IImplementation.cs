namespace GlobaleDefinitionen
{
	/// <summary>
	/// Basis der Servicekontrakte für die Abbildung T; implementiert vom Druckserver.
	/// </summary>
	public interface IImplementation<T>
	{
	}
}
