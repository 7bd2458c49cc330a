/*
 * Checks an object against the StringLaengeAttribute limits on the public properties of T, then
 * appends the checks of the derived class. A non-empty propertyName limits the length check to
 * that one property. All messages end up in one FehlerObjekt, whose Meldungstext
 * AbbildungBasis.ErmittleFehlermeldung returns.
 */
using System.Linq;
using System.Reflection;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Prüft die Längen aus <see cref="StringLaengeAttribute"/> und ergänzt die Prüfungen der
	/// abgeleiteten Klasse.
	/// </summary>
	public abstract class PruefungBasis<T> : IPruefung
	{
		public abstract FehlerObjekt FuehrePruefungenDurch(T element, string propertyName);

		public FehlerObjekt Pruefe(object element, string propertyName)
		{
			var ergebnis = new FehlerObjekt();
			// Properties are taken from typeof(T), not from the element's runtime type.
			foreach (PropertyInfo property in typeof(T).GetProperties())
			{
				if (!string.IsNullOrEmpty(propertyName) && property.Name != propertyName)
				{
					continue;
				}
				var laenge = property.GetCustomAttributes(typeof(StringLaengeAttribute), true).Cast<StringLaengeAttribute>().FirstOrDefault();
				// A property is read only when it has the attribute; a null value or a value that
				// is not a string is skipped.
				var text = laenge == null ? null : property.GetValue(element) as string;
				// With a limit of 10, a text of 11 characters adds one message, and exactly 10
				// characters passes.
				if (text != null && text.Length > laenge.Laenge)
				{
					ergebnis.FuegeHinzu(string.Format("{0}: Der Text ist länger als {1} Zeichen.", property.Name, laenge.Laenge));
				}
			}
			// The cast throws if the element is not a T. The derived check gets the same
			// propertyName and may return null.
			FehlerObjekt weitere = FuehrePruefungenDurch((T)element, propertyName);
			if (weitere != null)
			{
				// The derived class's messages come after the length messages.
				ergebnis.Meldungen.AddRange(weitere.Meldungen);
			}
			return ergebnis;
		}
	}
}
