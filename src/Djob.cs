/*
 * Represents a record identified by djob_jobnr alone. It holds djob_userid, djob_ettyp, the
 * djob_druck_typ byte, a date, a nullable status, three printer texts, a nullable print date and
 * the djob_key_fili, djob_kasse and djob_kasse_jobnr fields. Each field is exposed as a property
 * whose setter hands field and value by reference to the inherited CheckPropertyChanged. The class
 * declares no equality members of its own, and IDataErrorInfo queries go to one shared
 * DjobPruefung instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Djob : AbbildungBasis, IAbbildung, IDataErrorInfo
	{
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

		private byte _djob_mandant = 0;
		private int _djob_jobnr = 0;
		private short _djob_userid = 0;
		/// <summary>
		/// djob_ettyp has no initializer, so it starts null, like the three printer texts that are
		/// set to null explicitly.
		/// </summary>
		private string _djob_ettyp;
		private byte _djob_druck_typ = 0;
		private DateTime _djob_datum;
		/// <summary>
		/// Status and print date are nullable, so an unset value stays distinct from 0 or the
		/// DateTime default.
		/// </summary>
		private byte? _djob_status = null;
		private string _djob_printername = null;
		private string _djob_printerdriver = null;
		private string _djob_printerport = null;
		private DateTime? _djob_drdatum = null;

		/// <summary>
		/// These three fields have no initializer and start at 0.
		/// </summary>
		private int _djob_key_fili;
		private byte _djob_kasse;
		private int _djob_kasse_jobnr;
		#endregion // Member

		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			// Only djob_jobnr identifies the record; djob_kasse_jobnr and djob_mandant are not
			// part of the ID.
			return ErzeugeID("djob_jobnr", djob_jobnr);
		}
		#region Properties
		public byte Mandant
		{
			get
			{
				return djob_mandant;
			}
			set
			{
				// Goes through the djob_mandant property, so the change passes
				// CheckPropertyChanged.
				djob_mandant = value;
			}
		}
		public byte djob_mandant
		{
			get
			{
				return _djob_mandant;
			}
			set
			{
				CheckPropertyChanged("djob_mandant", ref _djob_mandant, ref value);
			}
		}
		public int djob_jobnr
		{
			get
			{
				return _djob_jobnr;
			}
			set
			{
				CheckPropertyChanged("djob_jobnr", ref _djob_jobnr, ref value);
			}
		}
		public short djob_userid
		{
			get
			{
				return _djob_userid;
			}
			set
			{
				CheckPropertyChanged("djob_userid", ref _djob_userid, ref value);
			}
		}
		[StringLaenge(40)]
		public string djob_ettyp
		{
			get
			{
				return _djob_ettyp;
			}
			set
			{
				CheckPropertyChanged("djob_ettyp", ref _djob_ettyp, ref value);
			}
		}
		public byte djob_druck_typ
		{
			get
			{
				return _djob_druck_typ;
			}
			set
			{
				CheckPropertyChanged("djob_druck_typ", ref _djob_druck_typ, ref value);
			}
		}
		public DateTime djob_datum
		{
			get
			{
				return _djob_datum;
			}
			set
			{
				CheckPropertyChanged("djob_datum", ref _djob_datum, ref value);
			}
		}
		public byte? djob_status
		{
			get
			{
				return _djob_status;
			}
			set
			{
				// The byte? field and value are passed by ref in the same way as the non-nullable
				// ones.
				CheckPropertyChanged("djob_status", ref _djob_status, ref value);
			}
		}
		[StringLaenge(80)]
		public string djob_printername
		{
			get
			{
				return _djob_printername;
			}
			set
			{
				CheckPropertyChanged("djob_printername", ref _djob_printername, ref value);
			}
		}
		[StringLaenge(80)]
		public string djob_printerdriver
		{
			get
			{
				return _djob_printerdriver;
			}
			set
			{
				CheckPropertyChanged("djob_printerdriver", ref _djob_printerdriver, ref value);
			}
		}
		[StringLaenge(80)]
		public string djob_printerport
		{
			get
			{
				return _djob_printerport;
			}
			set
			{
				CheckPropertyChanged("djob_printerport", ref _djob_printerport, ref value);
			}
		}
		public DateTime? djob_drdatum
		{
			get
			{
				return _djob_drdatum;
			}
			set
			{
				CheckPropertyChanged("djob_drdatum", ref _djob_drdatum, ref value);
			}
		}
		public int djob_key_fili
		{
			get
			{
				return _djob_key_fili;
			}
			set
			{
				CheckPropertyChanged("djob_key_fili", ref _djob_key_fili, ref value);
			}
		}
		public byte djob_kasse
		{
			get
			{
				return _djob_kasse;
			}
			set
			{
				CheckPropertyChanged("djob_kasse", ref _djob_kasse, ref value);
			}
		}
		public int djob_kasse_jobnr
		{
			get
			{
				return _djob_kasse_jobnr;
			}
			set
			{
				CheckPropertyChanged("djob_kasse_jobnr", ref _djob_kasse_jobnr, ref value);
			}
		}
		#endregion // Properties

		#region IDataErrorInfo Members

		/// <summary>
		/// Static, so every Djob shares this one validator.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DjobPruefung();

		/// <summary>
		/// Liefert bei Par_Column = nullOderEmpty einen String für eine Fehlermeldung.
		/// </summary>
		/// <returns>Fehlermeldungstext oder <see cref="String.Empty"/></returns>
		public string Error
		{
			// Passes an empty column name, where the indexer below passes the requested property
			// name to the same validator.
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
	} // class Djob
} // namespace GlobaleDefinitionen
