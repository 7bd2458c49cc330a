using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.Backend.Basis;

namespace GlobaleDefinitionen
{
	/// <summary>
	/// Drucker auf Clientrechnern
	/// Tabelle: dsvr
	/// </summary>
 
	public class Dsvr : AbbildungBasis, IAbbildung
	{
		/// <summary>
		/// One shared rule object serves every instance, so it must hold no per-record state; Error
		/// and the column indexer both delegate to it.
		/// </summary>
		private static readonly IPruefung _Pruefung = new DsvrPruefung();
		#region Properties zu Spalten

		private int _dsvr_key_dsvr; // int(32) NOT NULL
		private byte _dsvr_mandant; // usmallint(8) NOT NULL
		private string _dsvr_rechnername; // varchar(100) NOT NULL
		private string _dsvr_reportname; // varchar(100) NOT NULL
		private bool _dsvr_direktdruck; // bit(1) NOT NULL
		/// <summary>
		/// The column allows NULL, but a short cannot hold null, so a missing editor reads as 0.
		/// </summary>
		private short _dsvr_editor; // smallint(16) NULL
		private DateTime _dsvr_editdat; // datetime NOT NULL
		private byte _dsvr_typ; // usmallint(8) NOT NULL
		private string _dsvr_feldliste; // varchar(100) NOT NULL

		#endregion

		#region IAbbildung Members

		/// <summary>
		/// Kept out of the data contract because the value is computed and carries no column data.
		/// </summary>
		[IgnoreDataMember]
		public override IComparable Kennzeichen
		{
			// Kennzeichen, Schluessel and Bezeichnung always return string.Empty, so two records
			// never differ by these members.
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override object Schluessel
		{
			get { return string.Empty; }
		}

		[IgnoreDataMember]
		public override string Bezeichnung
		{
			get { return string.Empty; }
		}

		public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
		{
			base.AktualisiereZuletztgeaendert(serverParameter);
			// Runs after the base stamping so the editor number from the server parameters is the
			// last value set for this record.
			dsvr_editor = serverParameter.Editor;
		}

		protected override Dictionary<string, object> _ErmittleID()
		{
			// The record is identified solely by dsvr_key_dsvr; client name and tenant do not form
			// part of the ID.
			return base.ErzeugeID("dsvr_key_dsvr", dsvr_key_dsvr);
		}

		#endregion

		#region Properties zu mehrfach verwendeten Spalten

		/// <summary>
		/// Mandant
		/// </summary>
		public byte Mandant
		{
			// Alias for dsvr_mandant under the name shared by other tables; setting it raises the
			// change for dsvr_mandant.
			get { return dsvr_mandant; }
			set { dsvr_mandant = value; }
		}

		#endregion

		#region Tabellenspalten

		public int dsvr_key_dsvr
		{
			get { return _dsvr_key_dsvr; }
			// Each setter goes through CheckPropertyChanged with the column name, so the name
			// string must match the property name exactly.
			set { CheckPropertyChanged("dsvr_key_dsvr", ref _dsvr_key_dsvr, ref value); }
		}
		public byte dsvr_mandant
		{
			get { return _dsvr_mandant; }
			set { CheckPropertyChanged("dsvr_mandant", ref _dsvr_mandant, ref value); }
		}

		[StringLaenge(100)]
		public string dsvr_rechnername
		{
			get { return _dsvr_rechnername; }
			set { CheckPropertyChanged("dsvr_rechnername", ref _dsvr_rechnername, ref value); }
		}

		[StringLaenge(100)]
		public string dsvr_reportname
		{
			get { return _dsvr_reportname; }
			set { CheckPropertyChanged("dsvr_reportname", ref _dsvr_reportname, ref value); }
		}

		public bool dsvr_direktdruck
		{
			get { return _dsvr_direktdruck; }
			set { CheckPropertyChanged("dsvr_direktdruck", ref _dsvr_direktdruck, ref value); }
		}
		
		public Int16 dsvr_editor
		{
			get { return _dsvr_editor; }
			set { CheckPropertyChanged("dsvr_editor", ref _dsvr_editor, ref value); }
		}

		public DateTime dsvr_editdat
		{
			get { return _dsvr_editdat; }
			set { CheckPropertyChanged("dsvr_editdat", ref _dsvr_editdat, ref value); }
		}
		public byte dsvr_typ
		{
			get { return _dsvr_typ; }
			set { CheckPropertyChanged("dsvr_typ", ref _dsvr_typ, ref value); }
		}

		/// <summary>
		/// Unlike the two name columns, this one has no StringLaenge attribute, although the column
		/// is varchar(100).
		/// </summary>
		public string dsvr_feldliste
		{
			get { return _dsvr_feldliste; }
			set { CheckPropertyChanged("dsvr_feldliste", ref _dsvr_feldliste, ref value); }
		}


		#endregion

		#region Validierung

		/// <summary>
		/// Eigenschaft zur Informationsbeschaffung bzgl. des gesamten Objekts.
		/// Die Informationsbeschaffung wird an ein
		/// externes Regelobjekt (<see cref="_Pruefung" />) delegiert.
		/// </summary>
		public string Error
		{
			get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
		}

		/// <summary>
		/// String-Indexer zur Validierung von Änderungen bzgl. einer Eigenschaft.
		/// Wenn die Änderung akzeptiert wird, liefert die Methode <see langword="string.Empty" /> zurück.
		/// Wenn die Änderung zurückgewiesen wird, liefert die Methode eine Fehlermeldung zurück.
		/// <br />
		/// Die Validierung wird an ein externes Regelobjekt (<see cref="_Pruefung" />) delegiert.
		/// </summary>
		/// <param name="columnName">Name der Eigenschaft, die zu prüfen ist.</param>
		/// <returns>Wenn die Eigenschaft gültig ist: <see langword="string.Empty" />.
		/// sonst: String, der den Grund für die Ungültigkeit beschreibt.</returns>
		public string this[string columnName]
		{
			get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
		}
		#endregion


	}
}
