/*
 * Maps a row of the DSVB table, which pairs a computer name with an alias and a client number, and
 * exposes validation through IDataErrorInfo. Both the whole-object Error and the per-column
 * indexer pass this instance to ErmittleFehlermeldung together with one static DsvbPruefung shared
 * by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung eines Datensatzes der Tabelle DSVB
    /// </summary>
    public class Dsvb : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private string _dsvb_rechnername;
        private string _dsvb_alias;
        private byte _dsvb_mandant;

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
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

        /// <summary>
        /// Identity for the data layer is the computer name alone, so alias and client do not
        /// affect it.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("dsvb_rechnername", dsvb_rechnername);
        }

        /// <summary>
        /// Mandant maps onto dsvb_mandant, so writes through it are change-tracked like the column
        /// itself.
        /// </summary>
        public byte Mandant
        {
            get { return dsvb_mandant; }
            set { dsvb_mandant = value; }
        }

        [StringLaenge(100)]
        public string dsvb_rechnername
        {
            get { return _dsvb_rechnername; }
            set { CheckPropertyChanged("dsvb_rechnername", ref _dsvb_rechnername, ref value); }
        }

        [StringLaenge(255)]
        public string dsvb_alias
        {
            get { return _dsvb_alias; }
            set { CheckPropertyChanged("dsvb_alias", ref _dsvb_alias, ref value); }
        }

        public byte dsvb_mandant
        {
            get { return _dsvb_mandant; }
            set { CheckPropertyChanged("dsvb_mandant", ref _dsvb_mandant, ref value); }
        }

        private static readonly IPruefung _Pruefung = new DsvbPruefung();

        #region IDataErrorInfo

        public string Error
        {
            get
            {
                // Error is IDataErrorInfo's object-level message, so it passes an empty column
                // name where the indexer passes the requested one.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
        #endregion
    }
}
