using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Basis aller Abbildungen von Datensätzen und Sichten: Änderungsbenachrichtigung, ID aus den
	/// Schlüsselspalten, Stempel der letzten Änderung und Fehlermeldungen der Prüfung.
	/// </summary>
	[DataContract]
	public abstract class AbbildungBasis : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		#region Änderungsbenachrichtigung
		/// <summary>
		/// Übernimmt den neuen Wert nur, wenn er sich vom alten unterscheidet, und meldet dann die
		/// Änderung unter propertyName.
		/// </summary>
		protected void CheckPropertyChanged<T>(string propertyName, ref T feld, ref T wert)
		{
			if (EqualityComparer<T>.Default.Equals(feld, wert))
			{
				return;
			}
			feld = wert;
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region ID
		/// <summary>
		/// Das ID-Dictionary: Spaltenname und Wert jeder Schlüsselspalte.
		/// </summary>
		[IgnoreDataMember]
		public Dictionary<string, object> ID
		{
			get { return _ErmittleID(); }
		}

		protected abstract Dictionary<string, object> _ErmittleID();

		/// <summary>
		/// Erzeugt das ID-Dictionary aus Paaren von Spaltenname und Wert.
		/// </summary>
		protected Dictionary<string, object> ErzeugeID(params object[] namenUndWerte)
		{
			var id = new Dictionary<string, object>();
			for (int index = 0; index + 1 < namenUndWerte.Length; index += 2)
			{
				id.Add((string)namenUndWerte[index], namenUndWerte[index + 1]);
			}
			return id;
		}
		#endregion

		#region IAbbildungBasis Member
		public abstract IComparable Kennzeichen { get; }
		public abstract object Schluessel { get; }
		public abstract string Bezeichnung { get; }

		/// <summary>
		/// Setzt die Spalte des Änderungsdatums (*_editdat) auf die aktuelle Zeit.
		/// </summary>
		public virtual void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
		{
			PropertyInfo editdat = GetType().GetProperties()
				.FirstOrDefault(p => p.PropertyType == typeof(DateTime) && p.CanWrite && p.Name.EndsWith("_editdat"));
			if (editdat != null)
			{
				editdat.SetValue(this, DateTime.Now);
			}
		}
		#endregion

		#region Validierung
		/// <summary>
		/// Liefert den Meldungstext der Prüfung für propertyName, bei leerem Namen für das ganze
		/// Objekt, oder <see cref="String.Empty"/>.
		/// </summary>
		protected string ErmittleFehlermeldung(string propertyName, IPruefung pruefung, object element)
		{
			return pruefung.Pruefe(element, propertyName).Meldungstext;
		}
		#endregion
	}
}
