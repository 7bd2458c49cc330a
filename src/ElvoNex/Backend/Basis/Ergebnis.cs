using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace ElvoNex.Backend.Basis
{
	/// <summary>
	/// Ergebnis einer Serviceoperation mit ihrem Fehlerobjekt.
	/// </summary>
	[DataContract]
	public class Ergebnis
	{
		[DataMember]
		public FehlerObjekt Fehler { get; set; }
	}

	/// <summary>
	/// Ergebnis einer Serviceoperation mit ihrem Fehlerobjekt und ihren Daten.
	/// </summary>
	[DataContract]
	public class Ergebnis<T> : Ergebnis
	{
		[DataMember]
		public T Daten { get; set; }
	}
}
