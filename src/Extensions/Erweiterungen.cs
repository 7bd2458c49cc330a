using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GlobaleDefinitionen.Extensions
{
	public static class Erweiterungen
	{
		#region IstGleich
		/// <summary>
		/// Gleich, wenn beide dieselben Schlüssel mit gleichen Werten enthalten; null ist nur null gleich.
		/// </summary>
		public static bool IstGleich<TSchluessel, TWert>(this IDictionary<TSchluessel, TWert> links, IDictionary<TSchluessel, TWert> rechts)
		{
			if (ReferenceEquals(links, rechts))
			{
				return true;
			}
			if (links == null || rechts == null || links.Count != rechts.Count)
			{
				return false;
			}
			foreach (KeyValuePair<TSchluessel, TWert> eintrag in links)
			{
				TWert wert;
				if (!rechts.TryGetValue(eintrag.Key, out wert) || !Equals(eintrag.Value, wert))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Gleich, wenn beide dieselben Einträge in derselben Reihenfolge enthalten; null ist nur null gleich.
		/// </summary>
		public static bool IstGleich<T>(this IList<T> links, IList<T> rechts)
		{
			if (ReferenceEquals(links, rechts))
			{
				return true;
			}
			return links != null && rechts != null && links.SequenceEqual(rechts);
		}
		#endregion

		#region Artikelnummer
		/// <summary>
		/// Die Artikelnummer ohne Trennzeichen, z.B. "123.45.007" als "12345007".
		/// </summary>
		public static string LiefereArtNrOhneTrennzeichen(this string artikelnummer)
		{
			if (artikelnummer == null)
			{
				return null;
			}
			var ohneTrennzeichen = new StringBuilder();
			foreach (char zeichen in artikelnummer)
			{
				if (char.IsLetterOrDigit(zeichen))
				{
					ohneTrennzeichen.Append(zeichen);
				}
			}
			return ohneTrennzeichen.ToString();
		}

		/// <summary>
		/// Formatiert eine achtstellige Artikelnummer als 3.2.3, z.B. "12345007" als "123.45.007";
		/// andere Längen bleiben, wie sie sind.
		/// </summary>
		public static string FormatiereArtikelnummer(this string artikelnummer)
		{
			if (artikelnummer == null || artikelnummer.Length != 8)
			{
				return artikelnummer;
			}
			return string.Format("{0}.{1}.{2}", artikelnummer.Substring(0, 3), artikelnummer.Substring(3, 2), artikelnummer.Substring(5, 3));
		}
		#endregion
	}
}
