/*
 * Represents a record identified by daee_key_dauf whose six private fields are exposed as
 * properties, each setter handing its field and the new value by reference to the inherited
 * CheckPropertyChanged. Equals compares all six fields, GetHashCode mixes five of them, and the ==
 * and != operators route through the same comparison. _ErmittleID builds the identity from
 * daee_key_dauf alone, while Kennzeichen, Schluessel and Bezeichnung return empty strings.
 * IDataErrorInfo queries go to one shared DaeePruefung instance through ErmittleFehlermeldung.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Daee : AbbildungBasis, IEquatable<Daee>, IAbbildung, IDataErrorInfo
	{
		public override string ToString()
		{
			// string.Format prints a null daee_sortierung as empty text, so a new instance shows
			// key 0 and nothing after Sortierung.
			return string.Format("KeyDauf {0}, Sortierung {1}", daee_key_dauf, daee_sortierung);
		}

		public bool Equals(Daee other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// string.Equals counts two null sort texts as equal without dereferencing either, and
			// the DateTime is compared by value.
			return _daee_key_dauf == other._daee_key_dauf &&
				_daee_mandant == other._daee_mandant &&
				_daee_start_etikett == other._daee_start_etikett &&
				string.Equals(_daee_sortierung, other._daee_sortierung) &&
				_daee_editor == other._daee_editor &&
				_daee_editdat.Equals(other._daee_editdat);
		}
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj))
			{
				return false;
			}
			if (ReferenceEquals(this, obj))
			{
				return true;
			}
			// Compares the exact runtime type, so an instance of a class derived from Daee never
			// equals a plain Daee, even with identical fields.
			if (obj.GetType() != GetType())
			{
				return false;
			}
			return Equals((Daee)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// _daee_start_etikett is left out of the hash, yet equal objects still hash alike
				// because Equals checks a superset of these fields. Under unchecked, the
				// multiplications by 397 wrap instead of throwing. Example: key 5 and mandant 1
				// give 5*397 = 1985, then 1985 ^ 1 = 1984.
				int hashCode = _daee_key_dauf;
				hashCode = (hashCode * 397) ^ _daee_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ (_daee_sortierung != null ? _daee_sortierung.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _daee_editor;
				hashCode = (hashCode * 397) ^ _daee_editdat.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Daee left, Daee right)
		{
			// The static object.Equals returns true for two nulls or the same reference and false
			// when only one side is null. Otherwise it calls the virtual Equals(object) above.
			return Equals(left, right);
		}

		public static bool operator !=(Daee left, Daee right)
		{
			return !Equals(left, right);
		}

		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			return ErzeugeID("daee_key_dauf", daee_key_dauf);
		}

		public byte Mandant
		{
			get
			{
				return daee_mandant;
			}
			set
			{
				// Writes through the daee_mandant property, so a change made via Mandant also
				// reaches CheckPropertyChanged.
				daee_mandant = value;
			}
		}

		#region IAbbildungBasis Member
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			get
			{
				return string.Empty;
			}
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			get
			{
				return string.Empty;
			}
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get
			{
				return string.Empty;
			}
		}
		#endregion

		#region Member

		private int _daee_key_dauf = 0;
		private byte _daee_mandant = 0;
		private string _daee_sortierung;
		private int _daee_editor = 0;
		private DateTime _daee_editdat;
		private byte _daee_start_etikett = 0;
		#endregion // Member

		#region Properties
		public int daee_key_dauf
		{
			get
			{
				return _daee_key_dauf;
			}
			set
			{
				CheckPropertyChanged("daee_key_dauf", ref _daee_key_dauf, ref value);
			}
		}
		public byte daee_mandant
		{
			get
			{
				return _daee_mandant;
			}
			set
			{
				CheckPropertyChanged("daee_mandant", ref _daee_mandant, ref value);
			}
		}
		public string daee_sortierung
		{
			get
			{
				return _daee_sortierung;
			}
			set
			{
				CheckPropertyChanged("daee_sortierung", ref _daee_sortierung, ref value);
			}
		}
		public int daee_editor
		{
			get
			{
				return _daee_editor;
			}
			set
			{
				CheckPropertyChanged("daee_editor", ref _daee_editor, ref value);
			}
		}
		public DateTime daee_editdat
		{
			get
			{
				return _daee_editdat;
			}
			set
			{
				CheckPropertyChanged("daee_editdat", ref _daee_editdat, ref value);
			}
		}
		public byte daee_start_etikett
		{
			get
			{
				return _daee_start_etikett;
			}
			set
			{
				CheckPropertyChanged("daee_start_etikett", ref _daee_start_etikett, ref value);
			}
		}
		#endregion // Properties

		#region IDataErrorInfo Members

		/// <summary>
		/// Static, so every Daee shares this one validator.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DaeePruefung();

		/// <summary>
		/// Liefert bei Par_Column = nullOderEmpty einen String für eine Fehlermeldung.
		/// </summary>
		/// <returns>Fehlermeldungstext oder <see cref="String.Empty"/></returns>
		public string Error
		{
			get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		/// <summary>
		/// Liefert bei Par_Column = nullOderEmpty einen String für eine Fehlermeldung.
		/// </summary>
		/// <param name="columnName">Der Name der Spalte bzw. des Properties von dem die Fehlermeldungen abgefragt werden sollen.</param>
		/// <returns>Fehlermeldungstext oder <see cref="String.Empty"/></returns>
		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
		#endregion // IDataErrorInfo Members
	} // class Daee
} // namespace GlobaleDefinitionen
