/*
 * Represents a record identified by eight fields: deti_jobnr, deti_key_agru, deti_key_aaus,
 * deti_key_fili, deti_pos_ref, deti_buchart, deti_aktion and the date deti_vk_ab. _ErmittleID
 * passes these to ErzeugeID as name/value pairs. The other fields hold two decimals, five nullable
 * decimals, a status byte, mandant and creation and edit stamps. Each field is exposed as a
 * property whose setter hands field and value by reference to the inherited CheckPropertyChanged.
 * Unlike Daee, Dale and Dauf, the class declares no Equals, GetHashCode or equality operators of
 * its own, and IDataErrorInfo queries go to one shared DetiPruefung instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
	public class Deti : AbbildungBasis, IAbbildung, IDataErrorInfo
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

		private int _deti_jobnr = 0;
		private int _deti_key_agru = 0;
		private byte _deti_key_aaus = 0;
		private int _deti_key_fili = 0;
		private byte _deti_pos_ref = 0;
		private byte _deti_buchart = 0;
		private int _deti_aktion = 0;
		/// <summary>
		/// Part of the identifying key; until it is set, it holds the DateTime default, and that
		/// value then enters the ID.
		/// </summary>
		private DateTime _deti_vk_ab;
		/// <summary>
		/// deti_menge and deti_vk_akt start at 0, whereas the nullable decimals below start as
		/// null, so an unset value stays distinct from an explicit 0.
		/// </summary>
		private decimal _deti_menge = 0;
		private decimal _deti_vk_akt = 0m;
		private decimal? _deti_mond = null;
		private decimal? _deti_soll = null;
		private decimal? _deti_redu = null;
		private DateTime _deti_anlagedatum;
		private DateTime _deti_editdat;
		private decimal? _deti_ek_netto = null;
		private decimal? _deti_ek_brutto = null;
		private byte _deti_status = 0;
		/// <summary>
		/// No initializer, so mandant starts at 0; it is not part of the identifying key.
		/// </summary>
		private byte _deti_mandant;
		#endregion Member

		protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
		{
			// Names and values alternate, and each name matches its property name. deti_mandant,
			// deti_status, the stamps and the decimal fields are left out, so changing them leaves
			// the key values unchanged.
			return ErzeugeID("deti_jobnr", deti_jobnr,
			"deti_key_agru",deti_key_agru,
			"deti_key_aaus",deti_key_aaus,
			"deti_key_fili",deti_key_fili,
			"deti_pos_ref",deti_pos_ref,
			"deti_buchart",deti_buchart,
			"deti_aktion",deti_aktion,
			"deti_vk_ab",deti_vk_ab);
		}
		#region Properties
		public byte Mandant
		{
			get
			{
				return deti_mandant;
			}
			set
			{
				// Goes through the deti_mandant property, so the change passes
				// CheckPropertyChanged.
				deti_mandant = value;
			}
		}
		public byte deti_mandant
		{
			get
			{
				return _deti_mandant;
			}
			set
			{
				CheckPropertyChanged("deti_mandant", ref _deti_mandant, ref value);
			}
		}
		public int deti_jobnr
		{
			get
			{
				return _deti_jobnr;
			}
			set
			{
				// The setter passes the new value by ref together with the backing field. Because
				// _ErmittleID reads these properties, setting any of the eight key properties
				// changes what it hands to ErzeugeID.
				CheckPropertyChanged("deti_jobnr", ref _deti_jobnr, ref value);
			}
		}
		public int deti_key_agru
		{
			get
			{
				return _deti_key_agru;
			}
			set
			{
				CheckPropertyChanged("deti_key_agru", ref _deti_key_agru, ref value);
			}
		}
		public byte deti_key_aaus
		{
			get
			{
				return _deti_key_aaus;
			}
			set
			{
				CheckPropertyChanged("deti_key_aaus", ref _deti_key_aaus, ref value);
			}
		}
		public int deti_key_fili
		{
			get
			{
				return _deti_key_fili;
			}
			set
			{
				CheckPropertyChanged("deti_key_fili", ref _deti_key_fili, ref value);
			}
		}
		public byte deti_pos_ref
		{
			get
			{
				return _deti_pos_ref;
			}
			set
			{
				CheckPropertyChanged("deti_pos_ref", ref _deti_pos_ref, ref value);
			}
		}
		public byte deti_buchart
		{
			get
			{
				return _deti_buchart;
			}
			set
			{
				CheckPropertyChanged("deti_buchart", ref _deti_buchart, ref value);
			}
		}
		public int deti_aktion
		{
			get
			{
				return _deti_aktion;
			}
			set
			{
				CheckPropertyChanged("deti_aktion", ref _deti_aktion, ref value);
			}
		}
		public DateTime deti_vk_ab
		{
			get
			{
				return _deti_vk_ab;
			}
			set
			{
				CheckPropertyChanged("deti_vk_ab", ref _deti_vk_ab, ref value);
			}
		}
		public decimal deti_menge
		{
			get
			{
				return _deti_menge;
			}
			set
			{
				CheckPropertyChanged("deti_menge", ref _deti_menge, ref value);
			}
		}
		public decimal deti_vk_akt
		{
			get
			{
				return _deti_vk_akt;
			}
			set
			{
				CheckPropertyChanged("deti_vk_akt", ref _deti_vk_akt, ref value);
			}
		}
		public decimal? deti_mond
		{
			get
			{
				return _deti_mond;
			}
			set
			{
				// The decimal? field and value are passed by ref in the same way as the
				// non-nullable ones.
				CheckPropertyChanged("deti_mond", ref _deti_mond, ref value);
			}
		}
		public decimal? deti_soll
		{
			get
			{
				return _deti_soll;
			}
			set
			{
				CheckPropertyChanged("deti_soll", ref _deti_soll, ref value);
			}
		}
		public decimal? deti_redu
		{
			get
			{
				return _deti_redu;
			}
			set
			{
				CheckPropertyChanged("deti_redu", ref _deti_redu, ref value);
			}
		}
		public DateTime deti_anlagedatum
		{
			get
			{
				return _deti_anlagedatum;
			}
			set
			{
				CheckPropertyChanged("deti_anlagedatum", ref _deti_anlagedatum, ref value);
			}
		}
		public DateTime deti_editdat
		{
			get
			{
				return _deti_editdat;
			}
			set
			{
				CheckPropertyChanged("deti_editdat", ref _deti_editdat, ref value);
			}
		}
		public decimal? deti_ek_netto
		{
			get
			{
				return _deti_ek_netto;
			}
			set
			{
				CheckPropertyChanged("deti_ek_netto", ref _deti_ek_netto, ref value);
			}
		}
		public decimal? deti_ek_brutto
		{
			get
			{
				return _deti_ek_brutto;
			}
			set
			{
				CheckPropertyChanged("deti_ek_brutto", ref _deti_ek_brutto, ref value);
			}
		}
		public byte deti_status
		{
			get
			{
				return _deti_status;
			}
			set
			{
				CheckPropertyChanged("deti_status", ref _deti_status, ref value);
			}
		}
		#endregion // Properties

		#region IDataErrorInfo Members

		/// <summary>
		/// Static, so every Deti shares this one validator.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DetiPruefung();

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
	} // class Deti
} // namespace GlobaleDefinitionen
