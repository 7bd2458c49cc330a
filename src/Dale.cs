/*
 * Represents a record identified by dale_key_dauf, holding the flags dale_kopie and
 * dale_seitenumbruch and a byte dale_sortierung next to mandant and edit fields. Each field is
 * exposed as a property whose setter hands field and value by reference to the inherited
 * CheckPropertyChanged. Equals and GetHashCode both use all seven fields, and the == and !=
 * operators route through them. _ErmittleID identifies the record by dale_key_dauf alone, and
 * IDataErrorInfo queries go to one shared DalePruefung instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Dale : AbbildungBasis, IEquatable<Dale>, IAbbildung, IDataErrorInfo
	{
		public override string ToString()
		{
			// The two bool values print as True or False, and dale_sortierung prints as a number.
			return string.Format("KeyDauf {0}, Kopie {1}, Seitenumbruch {2}, Sortierung {3}", dale_key_dauf, dale_kopie, dale_seitenumbruch, dale_sortierung);
		}
		public bool Equals(Dale other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// dale_sortierung is a byte, so == compares values directly and no null case exists.
			return _dale_key_dauf == other._dale_key_dauf &&
				_dale_mandant == other._dale_mandant &&
				_dale_kopie.Equals(other._dale_kopie) &&
				_dale_seitenumbruch.Equals(other._dale_seitenumbruch) &&
				_dale_sortierung == other._dale_sortierung &&
				_dale_editor == other._dale_editor &&
				_dale_editdat.Equals(other._dale_editdat);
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
			// Compares the exact runtime type, so a derived instance never equals a plain Dale.
			if (obj.GetType() != GetType())
			{
				return false;
			}
			return Equals((Dale)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Every field checked in Equals is folded in, which keeps the hash and Equals in
				// step. Under unchecked, the products by 397 wrap on overflow. Example: key 2 and
				// mandant 3 give 2*397 = 794, then 794 ^ 3 = 793.
				int hashCode = _dale_key_dauf;
				hashCode = (hashCode * 397) ^ _dale_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ _dale_kopie.GetHashCode();
				hashCode = (hashCode * 397) ^ _dale_seitenumbruch.GetHashCode();
				hashCode = (hashCode * 397) ^ _dale_sortierung.GetHashCode();
				hashCode = (hashCode * 397) ^ _dale_editor;
				hashCode = (hashCode * 397) ^ _dale_editdat.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Dale left, Dale right)
		{
			// object.Equals handles null on either side before calling the virtual Equals(object).
			return Equals(left, right);
		}

		public static bool operator !=(Dale left, Dale right)
		{
			return !Equals(left, right);
		}

		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			return ErzeugeID("dale_key_dauf", dale_key_dauf);
		}

		public byte Mandant
		{
			get
			{
				return dale_mandant;
			}
			set
			{
				// Goes through the dale_mandant property, so the change passes
				// CheckPropertyChanged.
				dale_mandant = value;
			}
		}
		#region IAbbildungBasis Member
		/// <summary>
		/// IgnoreDataMember keeps these three empty-string members out of data contract
		/// serialization.
		/// </summary>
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

		private int _dale_key_dauf = 0;
		private byte _dale_mandant = 0;
		/// <summary>
		/// Both flags start false and the sort byte starts at 0, so two new instances compare equal
		/// while their editdat is still the DateTime default.
		/// </summary>
		private bool _dale_kopie = false;
		private bool _dale_seitenumbruch = false;
		private byte _dale_sortierung = 0;
		private int _dale_editor = 0;
		private DateTime _dale_editdat;
		#endregion // Member

		#region Properties
		public int dale_key_dauf
		{
			get
			{
				return _dale_key_dauf;
			}
			set
			{
				CheckPropertyChanged("dale_key_dauf", ref _dale_key_dauf, ref value);
			}
		}
		public byte dale_mandant
		{
			get
			{
				return _dale_mandant;
			}
			set
			{
				CheckPropertyChanged("dale_mandant", ref _dale_mandant, ref value);
			}
		}
		public bool dale_kopie
		{
			get
			{
				return _dale_kopie;
			}
			set
			{
				CheckPropertyChanged("dale_kopie", ref _dale_kopie, ref value);
			}
		}
		public bool dale_seitenumbruch
		{
			get
			{
				return _dale_seitenumbruch;
			}
			set
			{
				CheckPropertyChanged("dale_seitenumbruch", ref _dale_seitenumbruch, ref value);
			}
		}
		public byte dale_sortierung
		{
			get
			{
				return _dale_sortierung;
			}
			set
			{
				CheckPropertyChanged("dale_sortierung", ref _dale_sortierung, ref value);
			}
		}
		public int dale_editor
		{
			get
			{
				return _dale_editor;
			}
			set
			{
				CheckPropertyChanged("dale_editor", ref _dale_editor, ref value);
			}
		}
		public DateTime dale_editdat
		{
			get
			{
				return _dale_editdat;
			}
			set
			{
				CheckPropertyChanged("dale_editdat", ref _dale_editdat, ref value);
			}
		}
		#endregion // Properties

		#region IDataErrorInfo Members

		/// <summary>
		/// Static, so every Dale shares this one validator.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DalePruefung();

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
			// Passes the requested property name, whereas Error passes an empty one; both use the
			// same validator and target.
			get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
		#endregion // IDataErrorInfo Members
	} // class Dale
} // namespace GlobaleDefinitionen
