namespace GlobaleDefinitionen
{
	/// <summary>
	/// Bearbeitungsstatus eines Elements.
	/// </summary>
	public enum ElementStatus
	{
		Unveraendert = 0
	}
}
