using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Sammelt die Fehlermeldungen einer Prüfung oder einer Serviceoperation.
	/// </summary>
	[DataContract]
	public class FehlerObjekt
	{
		public FehlerObjekt()
		{
			Meldungen = new List<string>();
		}

		[DataMember]
		public List<string> Meldungen { get; set; }

		/// <summary>
		/// Alle Meldungen zeilenweise, <see cref="String.Empty"/> ohne Meldung.
		/// </summary>
		public string Meldungstext
		{
			get { return string.Join(Environment.NewLine, Meldungen); }
		}

		public void FuegeHinzu(string meldung)
		{
			Meldungen.Add(meldung);
		}
	}
}
