/*
 * Represents a record identified by dauf_key_dauf that also carries dauf_key_dsvr, dauf_jobnr, a
 * status byte, creation and edit stamps, an error text, dauf_anlageEditor and dauf_direktdruck.
 * Each field is exposed as a property whose setter hands field and value by reference to the
 * inherited CheckPropertyChanged. Equals and GetHashCode cover nine of the eleven fields, and
 * dauf_anlageEditor and dauf_direktdruck take part in neither. The == and != operators route
 * through that comparison, _ErmittleID uses dauf_key_dauf alone, and IDataErrorInfo queries go to
 * one shared DaufPruefung instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Dauf : AbbildungBasis, IEquatable<Dauf>, IAbbildung, IDataErrorInfo
	{
		public bool Equals(Dauf other)
		{
			if (ReferenceEquals(null, other))
			{
				return false;
			}
			if (ReferenceEquals(this, other))
			{
				return true;
			}
			// The error text comes first, compared with string.Equals so two nulls match. Two
			// instances that differ only in dauf_anlageEditor or dauf_direktdruck still compare
			// equal.
			return string.Equals(_dauf_fehler, other._dauf_fehler) &&
				_dauf_key_dauf == other._dauf_key_dauf &&
				_dauf_mandant == other._dauf_mandant &&
				_dauf_key_dsvr == other._dauf_key_dsvr &&
				_dauf_jobnr == other._dauf_jobnr &&
				_dauf_anlagedatum.Equals(other._dauf_anlagedatum) &&
				_dauf_status == other._dauf_status &&
				_dauf_editor == other._dauf_editor &&
				_dauf_editdat.Equals(other._dauf_editdat);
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
			// Compares the exact runtime type, so a derived instance never equals a plain Dauf.
			if (obj.GetType() != GetType())
			{
				return false;
			}
			return Equals((Dauf)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// The hash starts from the error text, or 0 when it is null, then folds in the
				// same eight other fields Equals compares. Under unchecked, the products by 397
				// wrap. Example: a null text and key 7 give 0*397 ^ 7 = 7.
				int hashCode = (_dauf_fehler != null ? _dauf_fehler.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ _dauf_key_dauf;
				hashCode = (hashCode * 397) ^ _dauf_mandant.GetHashCode();
				hashCode = (hashCode * 397) ^ _dauf_key_dsvr;
				hashCode = (hashCode * 397) ^ _dauf_jobnr;
				hashCode = (hashCode * 397) ^ _dauf_anlagedatum.GetHashCode();
				hashCode = (hashCode * 397) ^ _dauf_status.GetHashCode();
				hashCode = (hashCode * 397) ^ _dauf_editor.GetHashCode();
				hashCode = (hashCode * 397) ^ _dauf_editdat.GetHashCode();
				return hashCode;
			}
		}

		public static bool operator ==(Dauf left, Dauf right)
		{
			// object.Equals returns true for two nulls, false when only one side is null, and
			// otherwise calls Equals(object).
			return Equals(left, right);
		}

		public static bool operator !=(Dauf left, Dauf right)
		{
			return !Equals(left, right);
		}

		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			// Only the key identifies the record; dauf_key_dsvr and dauf_jobnr are not part of the
			// ID.
			return ErzeugeID("dauf_key_dauf", dauf_key_dauf);
		}

		public byte Mandant
		{
			get
			{
				return dauf_mandant;
			}
			set
			{
				// Goes through the dauf_mandant property, so the change passes
				// CheckPropertyChanged.
				dauf_mandant = value;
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

		private int _dauf_key_dauf = 0;
		private byte _dauf_mandant = 0;
		private int _dauf_key_dsvr = 0;
		private int _dauf_jobnr = 0;
		private DateTime _dauf_anlagedatum;
		private byte _dauf_status = 0;
		private short _dauf_editor = 0;
		private DateTime _dauf_editdat;
		/// <summary>
		/// Starts null, a case both Equals and GetHashCode handle.
		/// </summary>
		private string _dauf_fehler = null;
		/// <summary>
		/// These two fields have no initializer, so they start at 0 and false.
		/// </summary>
		private short _dauf_anlageEditor;
		private bool _dauf_direktdruck;
		#endregion // Member

		#region Properties
		public int dauf_key_dauf
		{
			get
			{
				return _dauf_key_dauf;
			}
			set
			{
				CheckPropertyChanged("dauf_key_dauf", ref _dauf_key_dauf, ref value);
			}
		}
		public byte dauf_mandant
		{
			get
			{
				return _dauf_mandant;
			}
			set
			{
				CheckPropertyChanged("dauf_mandant", ref _dauf_mandant, ref value);
			}
		}
		public int dauf_key_dsvr
		{
			get
			{
				return _dauf_key_dsvr;
			}
			set
			{
				CheckPropertyChanged("dauf_key_dsvr", ref _dauf_key_dsvr, ref value);
			}
		}
		public int dauf_jobnr
		{
			get
			{
				return _dauf_jobnr;
			}
			set
			{
				CheckPropertyChanged("dauf_jobnr", ref _dauf_jobnr, ref value);
			}
		}
		public DateTime dauf_anlagedatum
		{
			get
			{
				return _dauf_anlagedatum;
			}
			set
			{
				CheckPropertyChanged("dauf_anlagedatum", ref _dauf_anlagedatum, ref value);
			}
		}
		public byte dauf_status
		{
			get
			{
				return _dauf_status;
			}
			set
			{
				CheckPropertyChanged("dauf_status", ref _dauf_status, ref value);
			}
		}
		public short dauf_editor
		{
			get
			{
				return _dauf_editor;
			}
			set
			{
				CheckPropertyChanged("dauf_editor", ref _dauf_editor, ref value);
			}
		}
		public DateTime dauf_editdat
		{
			get
			{
				return _dauf_editdat;
			}
			set
			{
				CheckPropertyChanged("dauf_editdat", ref _dauf_editdat, ref value);
			}
		}

		[StringLaenge(4000)]
		public string dauf_fehler
		{
			get
			{
				return _dauf_fehler;
			}
			set
			{
				CheckPropertyChanged("dauf_fehler", ref _dauf_fehler, ref value);
			}
		}

		public short dauf_anlageEditor
		{
			get
			{
				return _dauf_anlageEditor;
			}
			set
			{
				CheckPropertyChanged("dauf_anlageEditor", ref _dauf_anlageEditor, ref value);
			}
		}

		public bool dauf_direktdruck
		{
			get
			{
				return _dauf_direktdruck;
			}
			set
			{
				CheckPropertyChanged("dauf_direktdruck", ref _dauf_direktdruck, ref value);
			}
		}
		#endregion // Properties

		#region IDataErrorInfo Members

		/// <summary>
		/// Static, so every Dauf shares this one validator.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DaufPruefung();

		/// <summary>
		/// Liefert bei Par_Column = nullOderEmpty einen String für eine Fehlermeldung.
		/// </summary>
		/// <returns>Fehlermeldungstext oder <see cref="String.Empty"/></returns>
		public string Error
		{
			// Passes an empty column name, where the indexer passes the requested property name.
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
	} // class Dauf
} // namespace GlobaleDefinitionen
