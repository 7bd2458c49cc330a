using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Erster Parameter jeder Serviceoperation.
	/// </summary>
	[DataContract]
	public class ServerParameter
	{
		/// <summary>
		/// Nummer des Bearbeiters, der die Operation auslöst.
		/// </summary>
		[DataMember]
		public short Editor { get; set; }
	}
}
