using System;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Höchstlänge einer Textspalte; ausgewertet von <see cref="PruefungBasis{T}"/>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class StringLaengeAttribute : Attribute
	{
		public StringLaengeAttribute(int laenge)
		{
			Laenge = laenge;
		}

		public int Laenge { get; private set; }
	}
}
