/*
 * Holds one print-job record as a change-tracked mapping object on AbbildungBasis. Every settable
 * property passes its new value through CheckPropertyChanged. The data-layer ID is built from
 * dauf_key_dauf alone. Equality is by value over eleven compared terms, and GetHashCode mixes the
 * same fields. The == and != operators route through those overrides, so instances compare by
 * content rather than by reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Druckauftrag : AbbildungBasis, IAbbildung, IEquatable<Druckauftrag>
    {
        private int _dauf_key_dauf;
        private byte _dauf_mandant;
        private int _dauf_jobnr;
        private string _dsvr_reportname;
        private DateTime _dauf_anlagedatum;
        private byte _dauf_status;
        private DateTime _dauf_editdat;
        private int _dsvr_key_dsvr;
        private string _dsvr_rechnername;
        private string _dsvb_alias;
        private string _dauf_fehler;
        private byte _dsvr_typ;
        private short _dauf_anlageEditor;
        private string _DaufStatusText;
        private bool _dauf_direktdruck;

        /// <summary>
        /// The ID dictionary holds the single entry dauf_key_dauf, so data-layer identity depends
        /// on the key only, while Equals compares many more fields.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("dauf_key_dauf", dauf_key_dauf);
        }

        /// <summary>
        /// Mandant reads and writes dauf_mandant, so setting it goes through the same change check
        /// and the two always agree.
        /// </summary>
        public byte Mandant
        {
            get { return dauf_mandant; }
            set { dauf_mandant = value; }
        }

        public int dauf_key_dauf
        {
            get { return _dauf_key_dauf; }
            set { CheckPropertyChanged("dauf_key_dauf", ref _dauf_key_dauf, ref value); }
        }

        public byte dauf_mandant
        {
            get { return _dauf_mandant; }
            set { CheckPropertyChanged("dauf_mandant", ref _dauf_mandant, ref value); }
        }

        public int dauf_jobnr
        {
            get { return _dauf_jobnr; }
            set { CheckPropertyChanged("dauf_jobnr", ref _dauf_jobnr, ref value); }
        }

        public string dsvr_reportname
        {
            get { return _dsvr_reportname; }
            set { CheckPropertyChanged("dsvr_reportname", ref _dsvr_reportname, ref value); }
        }

        public DateTime dauf_anlagedatum
        {
            get { return _dauf_anlagedatum; }
            set { CheckPropertyChanged("dauf_anlagedatum", ref _dauf_anlagedatum, ref value); }
        }

        public byte dauf_status
        {
            get { return _dauf_status; }
            set { CheckPropertyChanged("dauf_status", ref _dauf_status, ref value); }
        }

        public DateTime dauf_editdat
        {
            get { return _dauf_editdat; }
            set { CheckPropertyChanged("dauf_editdat", ref _dauf_editdat, ref value); }
        }

        public int dsvr_key_dsvr
        {
            get { return _dsvr_key_dsvr; }
            set { CheckPropertyChanged("dsvr_key_dsvr", ref _dsvr_key_dsvr, ref value); }
        }

        public string dsvr_rechnername
        {
            get { return _dsvr_rechnername; }
            set { CheckPropertyChanged("dsvr_rechnername", ref _dsvr_rechnername, ref value); }
        }

        public string dsvb_alias
        {
            get { return _dsvb_alias; }
            set { CheckPropertyChanged("dsvb_alias", ref _dsvb_alias, ref value); }
        }

        public string dauf_fehler
        {
            get { return _dauf_fehler; }
            set { CheckPropertyChanged("dauf_fehler", ref _dauf_fehler, ref value); }
        }

        public byte dsvr_typ
        {
            get { return _dsvr_typ; }
            set { CheckPropertyChanged("dsvr_typ", ref _dsvr_typ, ref value); }
        }

        public short dauf_anlageEditor
        {
            get { return _dauf_anlageEditor; }
            set { CheckPropertyChanged("dauf_anlageEditor", ref _dauf_anlageEditor, ref value); }
        }

        [DataMember]
        public string DaufStatusText
        {
            get { return _DaufStatusText; }
            set
            {
                CheckPropertyChanged("DaufStatusText", ref _DaufStatusText, ref value);
            }
        }

        [DataMember]
        public bool dauf_direktdruck
        {
            get { return _dauf_direktdruck; }
            set
            {
                CheckPropertyChanged("dauf_direktdruck", ref _dauf_direktdruck, ref value);
            }
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string and are excluded from
        /// serialization, so every instance reports the same values for them.
        /// </summary>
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
        /// Compares key, client, job number, report name, both timestamps, status, server key,
        /// computer name, Mandant and alias. dauf_fehler, dsvr_typ, dauf_anlageEditor,
        /// DaufStatusText and dauf_direktdruck take no part, so records that differ only there are
        /// equal. Strings are compared ordinally and case-sensitively, and two nulls count as
        /// equal.
        /// </summary>
        public bool Equals(Druckauftrag other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Mandant returns dauf_mandant, so its term repeats the dauf_mandant comparison.
            return _dauf_key_dauf == other._dauf_key_dauf && _dauf_mandant == other._dauf_mandant
                   && _dauf_jobnr == other._dauf_jobnr && string.Equals(_dsvr_reportname, other._dsvr_reportname)
                   && _dauf_anlagedatum.Equals(other._dauf_anlagedatum) && _dauf_status == other._dauf_status
                   && _dauf_editdat.Equals(other._dauf_editdat) && _dsvr_key_dsvr == other._dsvr_key_dsvr
                   && string.Equals(_dsvr_rechnername, other._dsvr_rechnername) && Mandant == other.Mandant
                   && string.Equals(_dsvb_alias, other.dsvb_alias);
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
            // The exact runtime type is required, so a derived instance never equals a base
            // instance even with identical fields, which keeps the comparison symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Druckauftrag)obj);
        }

        /// <summary>
        /// Combines the same fields that Equals compares, so equal instances hash alike. Each step
        /// multiplies by 397 and XORs the next field's hash, and unchecked lets the product wrap
        /// instead of throwing on overflow. Example: key 5 and client 1 give 5*397 = 1985, then
        /// 1985 ^ 1 = 1984, before the job number is mixed in.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _dauf_key_dauf;
                hashCode = (hashCode * 397) ^ _dauf_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _dauf_jobnr;
                // A null string contributes 0, matching Equals, where two null names are equal.
                hashCode = (hashCode * 397) ^ (_dsvr_reportname != null ? _dsvr_reportname.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _dauf_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _dauf_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _dauf_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _dsvr_key_dsvr;
                hashCode = (hashCode * 397) ^ (_dsvr_rechnername != null ? _dsvr_rechnername.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_dsvb_alias != null ? _dsvb_alias.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false if only one is null;
        /// otherwise it calls the overridden Equals, so neither operator throws on null operands.
        /// </summary>
        public static bool operator ==(Druckauftrag left, Druckauftrag right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Druckauftrag left, Druckauftrag right)
        {
            return !Equals(left, right);
        }
    }
}
