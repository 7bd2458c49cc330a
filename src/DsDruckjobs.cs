/*
 * Defines three mapping types on AbbildungBasis for print-job data: Druckjobs for one row of the
 * DRUCKJOBS table plus some counters, DruckjobsEtikettenDaten for per-article label data tied to a
 * job number, and DruckLayout for a list of layout names with a default option. Backed properties
 * pass the property name, the field and the new value by reference to CheckPropertyChanged, while
 * the plain auto-properties skip it. Artikelnummer is the one property that transforms its value:
 * it stores the number without separators and formats it again on read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung eines Datensatzes der Tabelle DRUCKJOBS
    /// </summary>
    [DataContract]
    public class Druckjobs : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Backing fields are written only through CheckPropertyChanged in the matching setters
        /// below.
        /// </summary>
        private int _DjobNr;
        private string _DjobEtTyp;
        private int _DjobDruckTyp;
        private DateTime _DjobDatum;
        private byte _DjobStatus;
        private string _DjobStatusText;
        private string _DjobDruckTypText;
        private string _DjobBenutzer;
        /// <summary>
        /// Nullable, unlike DjobDatum, so a job can carry no print date at all.
        /// </summary>
        private DateTime? _DjobDruckDatum;
        private int _DjobKeyFili;
        private decimal _DjobFiliFili;
        private string _DjobKasse;
        private short _DjobUserId;

        [DataMember]
        public int DjobNr
        {
            get { return _DjobNr; }
            set
            {
                base.CheckPropertyChanged("DjobNr", ref _DjobNr, ref value);
            }
        }
        [DataMember]
        public string DjobEtTyp { get { return _DjobEtTyp; } set { base.CheckPropertyChanged("DjobEtTyp", ref _DjobEtTyp, ref value); } }
        [DataMember]
        public int DjobDruckTyp { get { return _DjobDruckTyp; } set { base.CheckPropertyChanged("DjobDruckTyp", ref _DjobDruckTyp, ref value); } }
        [DataMember]
        public DateTime DjobDatum
        {
            get { return _DjobDatum; }
            set {
                base.CheckPropertyChanged("DjobDatum", ref _DjobDatum, ref value);
            }
        }
        [DataMember]
        public byte DjobStatus { get { return _DjobStatus; } set { base.CheckPropertyChanged("DjobStatus", ref _DjobStatus, ref value); } }
        [DataMember]
        public string DjobStatusText { get { return _DjobStatusText; } set { base.CheckPropertyChanged("DjobStatusText", ref _DjobStatusText, ref value); } }
        [DataMember]
        public string DjobDruckTypText { get { return _DjobDruckTypText; } set { base.CheckPropertyChanged("DjobDruckTypText", ref _DjobDruckTypText, ref value); } }
        [DataMember]
        public string DjobBenutzer { get { return _DjobBenutzer; } set { base.CheckPropertyChanged("DjobBenutzer", ref _DjobBenutzer, ref value); } }
        [DataMember]
        public DateTime? DjobDruckDatum { get { return _DjobDruckDatum; } set { base.CheckPropertyChanged("DjobDruckDatum", ref _DjobDruckDatum, ref value); } }
        [DataMember]
        public int DjobKeyFili { get { return _DjobKeyFili; } set { base.CheckPropertyChanged("DjobKeyFili", ref _DjobKeyFili, ref value); } }
        [DataMember]
        public decimal DjobFiliFili { get { return _DjobFiliFili; } set { base.CheckPropertyChanged("DjobFiliFili", ref _DjobFiliFili, ref value); } }
        [DataMember]
        public string DjobKasse { get { return _DjobKasse; } set { base.CheckPropertyChanged("DjobKasse", ref _DjobKasse, ref value); } }
        [DataMember]
        public short DjobUserId { get { return _DjobUserId; } set { base.CheckPropertyChanged("DjobUserId", ref _DjobUserId, ref value); } }
        /// <summary>
        /// The four count properties from here on are auto-implemented and bypass
        /// CheckPropertyChanged, so assigning them never runs that change check.
        /// </summary>
        [DataMember]
        public int DjobAnzahlArtikel { get; set; }
        [DataMember]
        public decimal DjobAnzahl { get; set; }
        [DataMember]
        public int DjobAnzahlErstellterAuftraege { get; set; }
        [DataMember]
        public decimal DjobAnzahlOffen { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { return "Test"; }
        }

        /// <summary>
        /// Mandant is a plain auto-property with no backing field, and unlike the properties above
        /// it is not marked DataMember.
        /// </summary>
        public byte Mandant { get; set; }
    }

    /// <summary>
    /// Abbildung von Daten, die sich auf dieselben besziehen wie der DAUF
    /// </summary>
    public class DruckjobsEtikettenDaten : AbbildungBasis, IAbbildung
    {
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        #region DataMember
        /// <summary>
        /// Every property in this region is marked DataMember, and apart from Artikelnummer each
        /// hands its value unchanged to CheckPropertyChanged.
        /// </summary>
        [DataMember]
        public int DjobNr
        {
            get { return _DjobNr; }
            set
            {
                base.CheckPropertyChanged("DjobNr", ref _DjobNr, ref value);
            }
        }
        [DataMember]
        public string DjobEttyp
        {
            get { return _DjobEttyp; }
            set
            {
                base.CheckPropertyChanged("DjobEttyp", ref _DjobEttyp, ref value);
            }
        }
        [DataMember]
        public int KeyAgru
        {
            get { return _KeyAgru; }
            set
            {
                base.CheckPropertyChanged("KeyAgru", ref _KeyAgru, ref value);
            }
        }
        [DataMember]
        public string Bildname
        {
            get { return _Bildname; }
            set
            {
                base.CheckPropertyChanged("Bildname", ref _Bildname, ref value);
            }
        }
        [DataMember]
        public string HerstellerArtikelnummer
        {
            get { return _HerstellerArtikelnummer; }
            set
            {
                base.CheckPropertyChanged("HerstellerArtikelnummer", ref _HerstellerArtikelnummer, ref value);
            }
        }
        [DataMember]
        public string Artikelnummer
        {
            // Returns the stored separator-free number run through FormatiereArtikelnummer, so a
            // caller reads back the formatted form rather than the text it assigned. How a
            // still-null field is handled depends on that extension.
            get { return _Artikelnummer.FormatiereArtikelnummer(); }
            set
            {
                // The extension call runs on value directly, so whether null is accepted depends
                // on LiefereArtNrOhneTrennzeichen. The change check compares and stores the
                // stripped text.
                var ohneTrennzeichen = value.LiefereArtNrOhneTrennzeichen();
                base.CheckPropertyChanged("Artikelnummer", ref _Artikelnummer, ref ohneTrennzeichen);
            }
        }
        [DataMember]
        public string Hersteller { get { return _Hersteller; } set { base.CheckPropertyChanged("Hersteller", ref _Hersteller, ref value); } }
        [DataMember]
        public string Druckgroesse
        {
            get { return _Druckgroesse; }
            set
            {
                base.CheckPropertyChanged("Druckgroesse", ref _Druckgroesse, ref value);
            }
        }
        [DataMember]
        public byte KeyAaus { get { return _KeyAaus; } set { base.CheckPropertyChanged("KeyAaus", ref _KeyAaus, ref value); } }
        [DataMember]
        public int KeyFili { get { return _KeyFili; } set { base.CheckPropertyChanged("KeyFili", ref _KeyFili, ref value); } }
        [DataMember]
        public byte PosRef { get { return _PosRef; } set { base.CheckPropertyChanged("PosRef", ref _PosRef, ref value); } }
        [DataMember]
        public byte Buchart { get { return _Buchart; } set { base.CheckPropertyChanged("Buchart", ref _Buchart, ref value); } }
        [DataMember]
        public int Aktion { get { return _Aktion; } set { base.CheckPropertyChanged("Aktion", ref _Aktion, ref value); } }
        [DataMember]
        public decimal Menge { get { return _Menge; } set { base.CheckPropertyChanged("Menge", ref _Menge, ref value); } }
        [DataMember]
        public decimal Uvp { get { return _Uvp; } set { base.CheckPropertyChanged("Uvp", ref _Uvp, ref value); } }
        [DataMember]
        public decimal VkRedu { get { return _VkRedu; } set { base.CheckPropertyChanged("VkRedu", ref _VkRedu, ref value); } }
        [DataMember]
        public decimal VkSoll { get { return _VkSoll; } set { base.CheckPropertyChanged("VkSoll", ref _VkSoll, ref value); } }
        [DataMember]
        public DateTime VkAb { get { return _VkAb; } set { base.CheckPropertyChanged("VkAb", ref _VkAb, ref value); } }
        [DataMember]
        public string Filiale { get { return _Filiale; } set { base.CheckPropertyChanged("Filiale", ref _Filiale, ref value); } }
        [DataMember]
        public string Modell { get { return _Modell; } set { base.CheckPropertyChanged("Modell", ref _Modell, ref value); } }
        [DataMember]
        public decimal VkAkt { get { return _VkAkt; } set { base.CheckPropertyChanged("VkAkt", ref _VkAkt, ref value); } }
        [DataMember]
        public DateTime Anlagedatum { get { return _Anlagedatum; } set { base.CheckPropertyChanged("Anlagedatum", ref _Anlagedatum, ref value); } }
        [DataMember]
        public DateTime EditDat { get { return _EditDat; } set { base.CheckPropertyChanged("EditDat", ref _EditDat, ref value); } }
        [DataMember]
        public decimal EkBrutto { get { return _EkBrutto; } set { base.CheckPropertyChanged("EkBrutto", ref _EkBrutto, ref value); } }
        [DataMember]
        public decimal EkNetto { get { return _EkNetto; } set { base.CheckPropertyChanged("EkNetto", ref _EkNetto, ref value); } }
        [DataMember]
        public byte DetiStatus { get { return _DetiStatus; } set { base.CheckPropertyChanged("DetiStatus", ref _DetiStatus, ref value); } }
        #endregion

        #region Membervariablen
        /// <summary>
        /// Backing fields for the region above hold values as stored, which for _Artikelnummer
        /// means the text without separators.
        /// </summary>
        private int _DjobNr;
        private string _DjobEttyp;
        private int _KeyAgru;
        private string _Bildname;
        private string _HerstellerArtikelnummer;
        private string _Artikelnummer;
        private string _Hersteller;
        private string _Druckgroesse;
        private byte _KeyAaus;
        private int _KeyFili;
        private byte _PosRef;
        private byte _Buchart;
        private int _Aktion;
        private decimal _Menge;
        private decimal _Uvp;
        private decimal _VkRedu;
        private decimal _VkSoll;
        private DateTime _VkAb;
        private string _Filiale;
        private string _Modell;
        private decimal _VkAkt;
        private DateTime _Anlagedatum;
        private DateTime _EditDat;
        private decimal _EkBrutto;
        private decimal _EkNetto;
        private byte _DetiStatus;
        #endregion

        #region Abstrakte Memberdefinitionen
        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Unlike the data members above, Mandant has no backing field and bypasses
        /// CheckPropertyChanged.
        /// </summary>
        public byte Mandant { get; set; }
        #endregion
    }

    /// <summary>
    /// With DataContract applied, only Layouts and StandardLayoutOption, the two members marked
    /// DataMember, take part in contract serialization.
    /// </summary>
    [DataContract]
    public class DruckLayout : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Layouts is settable and stays null until assigned. Because it is an
        /// ObservableCollection, adding or removing names raises collection-change notifications
        /// for anything bound to it.
        /// </summary>
        [DataMember]
        public ObservableCollection<string> Layouts { get; set; }

        [DataMember]
        public Opti StandardLayoutOption { get; set; }

        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotImplementedException();
        }

        public override IComparable Kennzeichen
        {
            get { throw new NotImplementedException(); }
        }

        public override object Schluessel
        {
            get { throw new NotImplementedException(); }
        }

        public override string Bezeichnung
        {
            get { throw new NotImplementedException(); }
        }

        public byte Mandant { get; set; }
    }
}
